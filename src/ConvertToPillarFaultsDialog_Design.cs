/*
 * Builds the dialog's layout. InitializeComponent creates the labels, edit boxes, picture boxes,
 * buttons and track bar, gives each picture box a bitmap id, and takes positions and texts from
 * the form's resources. The derived dialog reaches these controls through the protected internal
 * fields. Dispose frees the component container before handing off to the base dialog.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace USP_NS
{
    internal class ConvertToPillarFaultsDialog_Design
        : UiBaseDialogs_NS.UiSimpleDialog
    {
        protected internal System.Windows.Forms.Label lbl_static_11_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_3_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_2_;
        protected internal UiBaseControls_NS.UiPictureBox pic_white_bitmap_;
        protected internal System.Windows.Forms.Label lbl_l1_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_1_;
        protected internal UiBaseControls_NS.UiPictureBox pic_subject_bitmap_1_;
        protected internal UiBaseControls_NS.UiPictureBox pic_subject_bitmap_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
        protected internal System.Windows.Forms.Label lbl_static_10_;
        protected internal System.Windows.Forms.Label lbl_static_9_;
        protected internal System.Windows.Forms.Label lbl_static_8_;
        protected internal System.Windows.Forms.Label lbl_static_7_;
        protected internal System.Windows.Forms.Label lbl_static_6_;
        protected internal System.Windows.Forms.Label lbl_static_5_;
        protected internal System.Windows.Forms.Label lbl_static_4_;
        protected internal System.Windows.Forms.Label lbl_static_3_;
        protected internal System.Windows.Forms.Label lbl_static_2_;
        protected internal UiBaseControls_NS.UiEdit ed_max_distance_;
        protected internal System.Windows.Forms.Label lbl_static_1_;
        protected internal UiBaseControls_NS.UiEdit ed_skip_no_;
        protected internal System.Windows.Forms.Label lbl_static_;
        protected internal UiBaseControls_NS.UiButton btn_cancel_;
        protected internal UiBaseControls_NS.UiTrackBar track_extra_height_;
        protected internal System.Windows.Forms.Label lbl_static_12_;
        protected internal System.Windows.Forms.Label lbl_l2_;
        protected internal UiBaseControls_NS.UiButton btn_ok_;
        #region Windows Form Designer generated code

        /// <summary>
        /// Not assigned in InitializeComponent, so DisposeThis checks it for null.
        /// </summary>
        private System.ComponentModel.Container components;

        public ConvertToPillarFaultsDialog_Design()
        {
            // Set only after InitializeComponent returns. If it throws, the finally block disposes
            // the partly built form before the exception propagates.
            bool complete = false;
            try
            {
                InitializeComponent();
                complete = true;
            }
            finally
            {
                if (!complete)
                    base.Dispose(true);
            }
        }

        private void DisposeThis()
        {
            if (components != null)
                components.Dispose();
        }

        /// <summary>
        /// The picture boxes and the track bar are wrapped in BeginInit and EndInit, and layout is
        /// suspended, so all settings take effect together. The track bar's Maximum is set to 100.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConvertToPillarFaultsDialog_Design));
            this.lbl_static_11_ = new System.Windows.Forms.Label();
            this.pic_bg_bitmap_3_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap_2_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_white_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_l1_ = new System.Windows.Forms.Label();
            this.pic_bg_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_subject_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_subject_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_10_ = new System.Windows.Forms.Label();
            this.lbl_static_9_ = new System.Windows.Forms.Label();
            this.lbl_static_8_ = new System.Windows.Forms.Label();
            this.lbl_static_7_ = new System.Windows.Forms.Label();
            this.lbl_static_6_ = new System.Windows.Forms.Label();
            this.lbl_static_5_ = new System.Windows.Forms.Label();
            this.lbl_static_4_ = new System.Windows.Forms.Label();
            this.lbl_static_3_ = new System.Windows.Forms.Label();
            this.lbl_static_2_ = new System.Windows.Forms.Label();
            this.ed_max_distance_ = new UiBaseControls_NS.UiEdit();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            this.ed_skip_no_ = new UiBaseControls_NS.UiEdit();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.btn_cancel_ = new UiBaseControls_NS.UiButton();
            this.btn_ok_ = new UiBaseControls_NS.UiButton();
            this.track_extra_height_ = new UiBaseControls_NS.UiTrackBar();
            this.lbl_static_12_ = new System.Windows.Forms.Label();
            this.lbl_l2_ = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_1_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_extra_height_)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_static_11_
            // 
            resources.ApplyResources(this.lbl_static_11_, "lbl_static_11_");
            this.lbl_static_11_.Name = "lbl_static_11_";
            // 
            // pic_bg_bitmap_3_
            // 
            this.pic_bg_bitmap_3_.Appearance.BitmapId = "IDB_BUTTON_MS_WARNING";
            resources.ApplyResources(this.pic_bg_bitmap_3_, "pic_bg_bitmap_3_");
            this.pic_bg_bitmap_3_.Name = "pic_bg_bitmap_3_";
            this.pic_bg_bitmap_3_.TabStop = false;
            // 
            // pic_bg_bitmap_2_
            // 
            this.pic_bg_bitmap_2_.Appearance.BitmapId = "IDB_ARROW_BLUE_MED_RIGHT";
            resources.ApplyResources(this.pic_bg_bitmap_2_, "pic_bg_bitmap_2_");
            this.pic_bg_bitmap_2_.Name = "pic_bg_bitmap_2_";
            this.pic_bg_bitmap_2_.TabStop = false;
            // 
            // pic_white_bitmap_
            // 
            this.pic_white_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_FAULT";
            resources.ApplyResources(this.pic_white_bitmap_, "pic_white_bitmap_");
            this.pic_white_bitmap_.Name = "pic_white_bitmap_";
            this.pic_white_bitmap_.TabStop = false;
            // 
            // lbl_l1_
            // 
            this.lbl_l1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lbl_l1_, "lbl_l1_");
            this.lbl_l1_.Name = "lbl_l1_";
            // 
            // pic_bg_bitmap_1_
            // 
            this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_SUBJECT_FOLDER_YELLOW_EXPAND";
            resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
            this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
            this.pic_bg_bitmap_1_.TabStop = false;
            // 
            // pic_subject_bitmap_1_
            // 
            this.pic_subject_bitmap_1_.Appearance.BitmapId = "IDB_SUBJECT_INTERP_FAULT";
            resources.ApplyResources(this.pic_subject_bitmap_1_, "pic_subject_bitmap_1_");
            this.pic_subject_bitmap_1_.Name = "pic_subject_bitmap_1_";
            this.pic_subject_bitmap_1_.TabStop = false;
            // 
            // pic_subject_bitmap_
            // 
            this.pic_subject_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_POLYGONS_STICKS";
            resources.ApplyResources(this.pic_subject_bitmap_, "pic_subject_bitmap_");
            this.pic_subject_bitmap_.Name = "pic_subject_bitmap_";
            this.pic_subject_bitmap_.TabStop = false;
            // 
            // pic_bg_bitmap_
            // 
            this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_SURFACE_BLUE";
            resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
            this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
            this.pic_bg_bitmap_.TabStop = false;
            // 
            // lbl_static_10_
            // 
            resources.ApplyResources(this.lbl_static_10_, "lbl_static_10_");
            this.lbl_static_10_.Name = "lbl_static_10_";
            // 
            // lbl_static_9_
            // 
            resources.ApplyResources(this.lbl_static_9_, "lbl_static_9_");
            this.lbl_static_9_.Name = "lbl_static_9_";
            // 
            // lbl_static_8_
            // 
            resources.ApplyResources(this.lbl_static_8_, "lbl_static_8_");
            this.lbl_static_8_.Name = "lbl_static_8_";
            // 
            // lbl_static_7_
            // 
            resources.ApplyResources(this.lbl_static_7_, "lbl_static_7_");
            this.lbl_static_7_.Name = "lbl_static_7_";
            // 
            // lbl_static_6_
            // 
            resources.ApplyResources(this.lbl_static_6_, "lbl_static_6_");
            this.lbl_static_6_.Name = "lbl_static_6_";
            // 
            // lbl_static_5_
            // 
            resources.ApplyResources(this.lbl_static_5_, "lbl_static_5_");
            this.lbl_static_5_.Name = "lbl_static_5_";
            // 
            // lbl_static_4_
            // 
            resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
            this.lbl_static_4_.Name = "lbl_static_4_";
            // 
            // lbl_static_3_
            // 
            resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
            this.lbl_static_3_.Name = "lbl_static_3_";
            // 
            // lbl_static_2_
            // 
            resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
            this.lbl_static_2_.Name = "lbl_static_2_";
            // 
            // ed_max_distance_
            // 
            resources.ApplyResources(this.ed_max_distance_, "ed_max_distance_");
            this.ed_max_distance_.Name = "ed_max_distance_";
            // 
            // lbl_static_1_
            // 
            resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
            this.lbl_static_1_.Name = "lbl_static_1_";
            // 
            // ed_skip_no_
            // 
            resources.ApplyResources(this.ed_skip_no_, "ed_skip_no_");
            this.ed_skip_no_.Name = "ed_skip_no_";
            // 
            // lbl_static_
            // 
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // 
            // btn_cancel_
            // 
            resources.ApplyResources(this.btn_cancel_, "btn_cancel_");
            this.btn_cancel_.Name = "btn_cancel_";
            // 
            // btn_ok_
            // 
            resources.ApplyResources(this.btn_ok_, "btn_ok_");
            this.btn_ok_.Name = "btn_ok_";
            // 
            // track_extra_height_
            // 
            resources.ApplyResources(this.track_extra_height_, "track_extra_height_");
            this.track_extra_height_.Maximum = 100;
            this.track_extra_height_.Name = "track_extra_height_";
            this.track_extra_height_.TickFrequency = 0;
            this.track_extra_height_.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            // 
            // lbl_static_12_
            // 
            resources.ApplyResources(this.lbl_static_12_, "lbl_static_12_");
            this.lbl_static_12_.Name = "lbl_static_12_";
            // 
            // lbl_l2_
            // 
            this.lbl_l2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lbl_l2_, "lbl_l2_");
            this.lbl_l2_.Name = "lbl_l2_";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_cancel_);
            this.Controls.Add(this.btn_ok_);
            this.Controls.Add(this.lbl_l2_);
            this.Controls.Add(this.ed_skip_no_);
            this.Controls.Add(this.ed_max_distance_);
            this.Controls.Add(this.lbl_static_12_);
            this.Controls.Add(this.track_extra_height_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.lbl_static_1_);
            this.Controls.Add(this.lbl_static_2_);
            this.Controls.Add(this.lbl_static_3_);
            this.Controls.Add(this.lbl_static_4_);
            this.Controls.Add(this.lbl_static_5_);
            this.Controls.Add(this.lbl_static_6_);
            this.Controls.Add(this.lbl_static_7_);
            this.Controls.Add(this.lbl_static_8_);
            this.Controls.Add(this.lbl_static_9_);
            this.Controls.Add(this.lbl_static_10_);
            this.Controls.Add(this.pic_bg_bitmap_);
            this.Controls.Add(this.pic_subject_bitmap_);
            this.Controls.Add(this.pic_subject_bitmap_1_);
            this.Controls.Add(this.pic_bg_bitmap_1_);
            this.Controls.Add(this.lbl_l1_);
            this.Controls.Add(this.pic_white_bitmap_);
            this.Controls.Add(this.pic_bg_bitmap_2_);
            this.Controls.Add(this.pic_bg_bitmap_3_);
            this.Controls.Add(this.lbl_static_11_);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ConvertToPillarFaultsDialog_Design";
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_1_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_extra_height_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// With bDisposing true, the container is freed first, and the finally block still calls
        /// the base Dispose(true) if that step throws. The false path goes straight to the base.
        /// </summary>
        protected override void Dispose(bool bDisposing)
        {
            if (bDisposing)
            {
                try
                {
                    DisposeThis();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }

        #endregion
    }
}
