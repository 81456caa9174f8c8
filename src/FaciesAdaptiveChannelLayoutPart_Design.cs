/*
 * Builds a form part of labeled inputs: min, med and max edit boxes plus a distribution drop-down
 * for each of the amp, length, direction and sinuosity groups, along with a reset button, a
 * tooltip-bearing hint and a background picture. The controls are created either by the
 * constructor, only when running in the designer, or by createControls at runtime. Layout and text
 * come from the class's resource file, keyed by each control's name.
 */
namespace USP_NS {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using UiBase_NS;
    using UiRoot_NS;
    using UiBaseResources_NS;

    using UiBaseControls_NS;
    using UiBaseDialogs_NS;
    using UiSubjectBaseControls_NS;
    using Infragistics.Win.UltraWinTabControl;
    using Syncfusion.Windows.Forms.Grid;

    // A part could be designed on its own
    internal class FaciesAdaptiveChannelLayoutPart_Design : FaciesBodyPart {
        protected internal UiBaseControls_NS.UiEdit ed_amp_min_;
        protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
        protected internal UiBaseControls_NS.UiEdit ed_length_min_;
        protected internal UiBaseControls_NS.UiEdit ed_amp_med_;
        protected internal UiBaseControls_NS.UiEdit ed_length_med_;
        protected internal UiBaseControls_NS.UiEdit ed_amp_max_;
        protected internal UiBaseControls_NS.UiEdit ed_length_max_;
        protected internal System.Windows.Forms.Label lbl_length_label_;
        protected internal System.Windows.Forms.Label lbl_amp_label_;
        protected internal System.Windows.Forms.Label lbl_static_3_;
        protected internal UiBaseControls_NS.UiButton btn_reset_;
        protected internal UiBaseControls_NS.UiEdit ed_direction_min_;
        protected internal UiBaseControls_NS.UiEdit ed_direction_med_;
        protected internal UiBaseControls_NS.UiEdit ed_direction_max_;
        protected internal System.Windows.Forms.Label lbl_direction_label_;
        protected internal UiBaseControls_NS.UiComboBox cb_direction_dist_;
        protected internal UiBaseControls_NS.UiComboBox cb_amp_dist_;
        protected internal UiBaseControls_NS.UiComboBox cb_length_dist_;
        protected internal System.Windows.Forms.Label lbl_static_4_;
        protected internal System.Windows.Forms.Label lbl_static_6_;
        protected internal System.Windows.Forms.Label lbl_static_7_;
        protected internal System.Windows.Forms.Label lbl_static_8_;
        protected internal UiBaseControls_NS.UiEdit ed_sinuosity_min_;
        protected internal UiBaseControls_NS.UiEdit ed_sinuosity_med_;
        protected internal UiBaseControls_NS.UiEdit ed_sinuosity_max_;
        protected internal System.Windows.Forms.Label lbl_sinuosity_label_;
        protected internal UiBaseControls_NS.UiComboBox cb_sinuosity_dist_;
        protected internal System.Windows.Forms.Label lbl_static_9_;
        protected internal UiBaseControls_NS.UiHelper hint_dist_no_surf_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
        protected internal System.Windows.Forms.Label lbl_static_;
        protected internal System.Windows.Forms.Label lbl_static_1_;
        protected internal System.Windows.Forms.Label lbl_static_2_;
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds controls here only under the designer; at runtime the early return leaves that to
        /// createControls. The flag is set on both paths, so base.Dispose runs in the finally block
        /// only if InitializeComponent throws.
        /// </summary>
        public FaciesAdaptiveChannelLayoutPart_Design() {
            bool bCallBaseDispose = false;
            try {
                if (!IsInDesigner) {
                    bCallBaseDispose = true;
                    return;
                }

                // REQUIRED GUI INITIALISATION !
                InitializeComponent();

                bCallBaseDispose = true;
            }
            finally {
                if (!bCallBaseDispose) {
                    base.Dispose(true);
                }
            }
        }





        /// <summary>
        /// Runtime entry point: the base part's setup runs first, then this part's controls are
        /// created and added.
        /// </summary>
        public override void createControls() {
            base.createControls();

            // REQUIRED GUI INITIALISATION !
            InitializeComponent();
        }



        // This function will create an instance of the design in a xtraPage.
        public override System.Type getDesignPageType() {
            // Returns this class itself, so the design page is built from this same layout.
            return typeof(FaciesAdaptiveChannelLayoutPart_Design);
        }

        /// <summary>
        /// components stays null until InitializeComponent runs, so a part never initialized
        /// disposes nothing here.
        /// </summary>
        private void  disposeComponents() {
            if (components != null) 
                components.Dispose();
        }



        /// <summary>
        /// Each control gets its layout and text through ApplyResources under its own name, so
        /// renaming a field also requires renaming its resource keys. BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout bracket the setup so the controls apply settings and layout
        /// once, at the end.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaciesAdaptiveChannelLayoutPart_Design));
            this.ed_amp_min_ = new UiBaseControls_NS.UiEdit();
            this.ed_length_min_ = new UiBaseControls_NS.UiEdit();
            this.ed_amp_med_ = new UiBaseControls_NS.UiEdit();
            this.ed_length_med_ = new UiBaseControls_NS.UiEdit();
            this.ed_amp_max_ = new UiBaseControls_NS.UiEdit();
            this.ed_length_max_ = new UiBaseControls_NS.UiEdit();
            this.lbl_length_label_ = new System.Windows.Forms.Label();
            this.lbl_amp_label_ = new System.Windows.Forms.Label();
            this.lbl_static_3_ = new System.Windows.Forms.Label();
            this.btn_reset_ = new UiBaseControls_NS.UiButton();
            this.ed_direction_min_ = new UiBaseControls_NS.UiEdit();
            this.ed_direction_med_ = new UiBaseControls_NS.UiEdit();
            this.ed_direction_max_ = new UiBaseControls_NS.UiEdit();
            this.lbl_direction_label_ = new System.Windows.Forms.Label();
            this.cb_direction_dist_ = new UiBaseControls_NS.UiComboBox();
            this.cb_amp_dist_ = new UiBaseControls_NS.UiComboBox();
            this.cb_length_dist_ = new UiBaseControls_NS.UiComboBox();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            this.hint_dist_no_surf_ = new UiBaseControls_NS.UiHelper();
            this.lbl_static_4_ = new System.Windows.Forms.Label();
            this.lbl_static_6_ = new System.Windows.Forms.Label();
            this.lbl_static_7_ = new System.Windows.Forms.Label();
            this.lbl_static_8_ = new System.Windows.Forms.Label();
            this.ed_sinuosity_min_ = new UiBaseControls_NS.UiEdit();
            this.ed_sinuosity_med_ = new UiBaseControls_NS.UiEdit();
            this.ed_sinuosity_max_ = new UiBaseControls_NS.UiEdit();
            this.cb_sinuosity_dist_ = new UiBaseControls_NS.UiComboBox();
            this.lbl_sinuosity_label_ = new System.Windows.Forms.Label();
            this.lbl_static_9_ = new System.Windows.Forms.Label();
            this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            this.lbl_static_2_ = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_dist_no_surf_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
            this.SuspendLayout();
            // 
            // ed_amp_min_
            // 
            resources.ApplyResources(this.ed_amp_min_, "ed_amp_min_");
            this.ed_amp_min_.Name = "ed_amp_min_";
            // 
            // ed_length_min_
            // 
            resources.ApplyResources(this.ed_length_min_, "ed_length_min_");
            this.ed_length_min_.Name = "ed_length_min_";
            // 
            // ed_amp_med_
            // 
            resources.ApplyResources(this.ed_amp_med_, "ed_amp_med_");
            this.ed_amp_med_.Name = "ed_amp_med_";
            // 
            // ed_length_med_
            // 
            resources.ApplyResources(this.ed_length_med_, "ed_length_med_");
            this.ed_length_med_.Name = "ed_length_med_";
            // 
            // ed_amp_max_
            // 
            resources.ApplyResources(this.ed_amp_max_, "ed_amp_max_");
            this.ed_amp_max_.Name = "ed_amp_max_";
            // 
            // ed_length_max_
            // 
            resources.ApplyResources(this.ed_length_max_, "ed_length_max_");
            this.ed_length_max_.Name = "ed_length_max_";
            // 
            // lbl_length_label_
            // 
            resources.ApplyResources(this.lbl_length_label_, "lbl_length_label_");
            this.lbl_length_label_.Name = "lbl_length_label_";
            // 
            // lbl_amp_label_
            // 
            resources.ApplyResources(this.lbl_amp_label_, "lbl_amp_label_");
            this.lbl_amp_label_.Name = "lbl_amp_label_";
            // 
            // lbl_static_3_
            // 
            resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
            this.lbl_static_3_.Name = "lbl_static_3_";
            // 
            // btn_reset_
            // 
            resources.ApplyResources(this.btn_reset_, "btn_reset_");
            this.btn_reset_.Name = "btn_reset_";
            UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            UiBaseDialogs_NS.TooltipInfo[] tooltips_tooltip_arr0 = new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1};
            this.tooltips_.GetTooltip(this.btn_reset_).AddRange(tooltips_tooltip_arr0);
            // 
            // ed_direction_min_
            // 
            resources.ApplyResources(this.ed_direction_min_, "ed_direction_min_");
            this.ed_direction_min_.Name = "ed_direction_min_";
            // 
            // ed_direction_med_
            // 
            resources.ApplyResources(this.ed_direction_med_, "ed_direction_med_");
            this.ed_direction_med_.Name = "ed_direction_med_";
            // 
            // ed_direction_max_
            // 
            resources.ApplyResources(this.ed_direction_max_, "ed_direction_max_");
            this.ed_direction_max_.Name = "ed_direction_max_";
            // 
            // lbl_direction_label_
            // 
            resources.ApplyResources(this.lbl_direction_label_, "lbl_direction_label_");
            this.lbl_direction_label_.Name = "lbl_direction_label_";
            // 
            // cb_direction_dist_
            // 
            this.cb_direction_dist_.DropDownHeight = 480;
            this.cb_direction_dist_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_direction_dist_, "cb_direction_dist_");
            this.cb_direction_dist_.Name = "cb_direction_dist_";
            // 
            // cb_amp_dist_
            // 
            this.cb_amp_dist_.DropDownHeight = 480;
            this.cb_amp_dist_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_amp_dist_, "cb_amp_dist_");
            this.cb_amp_dist_.Name = "cb_amp_dist_";
            // 
            // cb_length_dist_
            // 
            this.cb_length_dist_.DropDownHeight = 480;
            this.cb_length_dist_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_length_dist_, "cb_length_dist_");
            this.cb_length_dist_.Name = "cb_length_dist_";
            // 
            // hint_dist_no_surf_
            // 
            resources.ApplyResources(this.hint_dist_no_surf_, "hint_dist_no_surf_");
            System.Drawing.Color color1 = System.Drawing.Color.Transparent;
            this.hint_dist_no_surf_.BackColor = color1;
            this.hint_dist_no_surf_.Name = "hint_dist_no_surf_";
            this.hint_dist_no_surf_.TabStop = false;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.Separator;
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Normal;
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.Normal;
            resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
            UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.Normal;
            resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
            UiBaseDialogs_NS.TooltipInfo tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.Normal;
            resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
            UiBaseDialogs_NS.TooltipInfo tooltipInfo7 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.Separator;
            resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
            UiBaseDialogs_NS.TooltipInfo tooltipInfo8 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.Normal;
            resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
            UiBaseDialogs_NS.TooltipInfo tooltipInfo9 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo9.ItemType = UiBaseDialogs_NS.TooltipType.Normal;
            resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
            UiBaseDialogs_NS.TooltipInfo[] tooltips_tooltip_arr1 = new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo2,
            tooltipInfo3,
            tooltipInfo4,
            tooltipInfo5,
            tooltipInfo6,
            tooltipInfo7,
            tooltipInfo8,
            tooltipInfo9};
            this.tooltips_.GetTooltip(this.hint_dist_no_surf_).AddRange(tooltips_tooltip_arr1);
            // 
            // lbl_static_4_
            // 
            resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
            this.lbl_static_4_.Name = "lbl_static_4_";
            // 
            // lbl_static_6_
            // 
            resources.ApplyResources(this.lbl_static_6_, "lbl_static_6_");
            this.lbl_static_6_.Name = "lbl_static_6_";
            // 
            // lbl_static_7_
            // 
            resources.ApplyResources(this.lbl_static_7_, "lbl_static_7_");
            this.lbl_static_7_.Name = "lbl_static_7_";
            // 
            // lbl_static_8_
            // 
            resources.ApplyResources(this.lbl_static_8_, "lbl_static_8_");
            this.lbl_static_8_.Name = "lbl_static_8_";
            // 
            // ed_sinuosity_min_
            // 
            resources.ApplyResources(this.ed_sinuosity_min_, "ed_sinuosity_min_");
            this.ed_sinuosity_min_.Name = "ed_sinuosity_min_";
            // 
            // ed_sinuosity_med_
            // 
            resources.ApplyResources(this.ed_sinuosity_med_, "ed_sinuosity_med_");
            this.ed_sinuosity_med_.Name = "ed_sinuosity_med_";
            // 
            // ed_sinuosity_max_
            // 
            resources.ApplyResources(this.ed_sinuosity_max_, "ed_sinuosity_max_");
            this.ed_sinuosity_max_.Name = "ed_sinuosity_max_";
            // 
            // cb_sinuosity_dist_
            // 
            this.cb_sinuosity_dist_.DropDownHeight = 480;
            this.cb_sinuosity_dist_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_sinuosity_dist_, "cb_sinuosity_dist_");
            this.cb_sinuosity_dist_.Name = "cb_sinuosity_dist_";
            // 
            // lbl_sinuosity_label_
            // 
            resources.ApplyResources(this.lbl_sinuosity_label_, "lbl_sinuosity_label_");
            this.lbl_sinuosity_label_.Name = "lbl_sinuosity_label_";
            // 
            // lbl_static_9_
            // 
            resources.ApplyResources(this.lbl_static_9_, "lbl_static_9_");
            this.lbl_static_9_.Name = "lbl_static_9_";
            // 
            // pic_bg_bitmap_
            // 
            this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_PIC_FACIES_GEOMETRY";
            resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
            this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
            this.pic_bg_bitmap_.TabStop = false;
            // 
            // lbl_static_
            // 
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // 
            // lbl_static_1_
            // 
            resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
            this.lbl_static_1_.Name = "lbl_static_1_";
            // 
            // lbl_static_2_
            // 
            resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
            this.lbl_static_2_.Name = "lbl_static_2_";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pic_bg_bitmap_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.lbl_static_1_);
            this.Controls.Add(this.lbl_static_2_);
            this.Controls.Add(this.hint_dist_no_surf_);
            this.Controls.Add(this.lbl_static_9_);
            this.Controls.Add(this.lbl_sinuosity_label_);
            this.Controls.Add(this.ed_sinuosity_min_);
            this.Controls.Add(this.ed_sinuosity_med_);
            this.Controls.Add(this.ed_sinuosity_max_);
            this.Controls.Add(this.cb_sinuosity_dist_);
            this.Controls.Add(this.ed_amp_min_);
            this.Controls.Add(this.ed_length_min_);
            this.Controls.Add(this.ed_amp_med_);
            this.Controls.Add(this.ed_length_med_);
            this.Controls.Add(this.ed_amp_max_);
            this.Controls.Add(this.ed_length_max_);
            this.Controls.Add(this.lbl_length_label_);
            this.Controls.Add(this.lbl_amp_label_);
            this.Controls.Add(this.lbl_static_3_);
            this.Controls.Add(this.btn_reset_);
            this.Controls.Add(this.ed_direction_min_);
            this.Controls.Add(this.ed_direction_med_);
            this.Controls.Add(this.ed_direction_max_);
            this.Controls.Add(this.lbl_direction_label_);
            this.Controls.Add(this.cb_direction_dist_);
            this.Controls.Add(this.cb_amp_dist_);
            this.Controls.Add(this.cb_length_dist_);
            this.Controls.Add(this.lbl_static_4_);
            this.Controls.Add(this.lbl_static_6_);
            this.Controls.Add(this.lbl_static_7_);
            this.Controls.Add(this.lbl_static_8_);
            this.Name = "FaciesAdaptiveChannelLayoutPart_Design";
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_dist_no_surf_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        /// Clean up any resources being used.
        protected override void Dispose(bool disposing) {
            // With disposing true, the finally block still calls base.Dispose(true) if component
            // disposal throws; the false path leaves the managed components alone.
            if (disposing)
            {
                try {
                    disposeComponents();
                }
                finally {
                    base.Dispose(true);
                }
            } else
                base.Dispose(false);
        }





    }
}
