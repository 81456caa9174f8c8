/*
 * Designer-built layout for an execute page: prev and next buttons, two static labels, an interval
 * drop-down, two picture boxes that show bitmaps by id, and a tab control, all placed from
 * resources. The constructor builds the controls only inside the designer; at run time
 * createControls builds them after the base call. Dispose frees the components container only when
 * disposing is true.
 */
namespace USP_NS
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using UiBaseControls_NS;
    using UiBaseDialogs_NS;

    /// <summary>
    /// Summary description for MzoExecutePage_Design.
    /// </summary>
    internal class MzoExecutePage_Design : UiPage
    {
        protected internal UiButton btn_prev_;
        protected internal UiButton btn_next_;
        protected internal Label lbl_static_1_;
        protected internal Label lbl_static_;
        protected internal UiPictureBox pic_white_bitmap_;
        protected internal UiPictureBox pic_subject_bitmap_;
        /// <summary>
        /// Set as a drop-down list, so only listed items can be picked and no value can be typed.
        /// </summary>
        protected internal UiComboBox cb_interval_;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        protected internal UiTabs tabs_;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private Container components = null;

        public MzoExecutePage_Design()
        {
            // This call is required by the Windows.Forms Designer.
            // Check whether we are in designer
            if (IsInDesigner)
                InitializeComponent();
        }

        public override void createControls()
        {
            // add InitComponents here because it is not called under ctor
            // during multithreaded batch run (so exception avoided)
            base.createControls();
            InitializeComponent();
        }
        /// <summary>
        /// Returns this design type itself, not the type of a derived page.
        /// </summary>
        public override Type getDesignPageType()
        {
            return (typeof(MzoExecutePage_Design));
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit dispose releases components; the finalizer path goes straight to
            // the base.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MzoExecutePage_Design));
            this.btn_prev_ = new UiBaseControls_NS.UiButton();
            this.btn_next_ = new UiBaseControls_NS.UiButton();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.cb_interval_ = new UiBaseControls_NS.UiComboBox();
            this.pic_white_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_subject_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.tabs_ = new UiBaseDialogs_NS.UiTabs();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_)).BeginInit();
            this.SuspendLayout();
            //
            //btn_prev_
            //
            resources.ApplyResources(this.btn_prev_, "btn_prev_");
            this.btn_prev_.Name = "btn_prev_";
            //
            //btn_next_
            //
            resources.ApplyResources(this.btn_next_, "btn_next_");
            this.btn_next_.Name = "btn_next_";
            //
            //lbl_static_1_
            //
            resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
            this.lbl_static_1_.Name = "lbl_static_1_";
            //
            //lbl_static_
            //
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            //
            //cb_interval_
            //
            this.cb_interval_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_interval_, "cb_interval_");
            this.cb_interval_.Name = "cb_interval_";
            //
            //pic_white_bitmap_
            //
            this.pic_white_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_ZONE_FOLDER";
            this.pic_white_bitmap_.BackColor = System.Drawing.Color.White;
            this.pic_white_bitmap_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pic_white_bitmap_, "pic_white_bitmap_");
            this.pic_white_bitmap_.Name = "pic_white_bitmap_";
            this.pic_white_bitmap_.TabStop = false;
            //
            //pic_subject_bitmap_
            //
            this.pic_subject_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_ZONE";
            resources.ApplyResources(this.pic_subject_bitmap_, "pic_subject_bitmap_");
            this.pic_subject_bitmap_.Name = "pic_subject_bitmap_";
            this.pic_subject_bitmap_.TabStop = false;
            this.tabs_.ActiveTab = null;
            resources.ApplyResources(this.tabs_, "tabs_");
            this.tabs_.Name = "tabs_";
            this.tabs_.SelectedIndex = 0;
            this.tabs_.TabStop = false;
            //
            //UltraTabSharedControlsPage1
            //
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            //
            //MzoExecutePage_Design
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pic_subject_bitmap_);
            this.Controls.Add(this.pic_white_bitmap_);
            this.Controls.Add(this.cb_interval_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.lbl_static_1_);
            this.Controls.Add(this.btn_next_);
            this.Controls.Add(this.btn_prev_);
            this.Controls.Add(this.tabs_);
            this.Name = "MzoExecutePage_Design";
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
