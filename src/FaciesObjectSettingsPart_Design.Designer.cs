namespace USP_NS
{
	using System.Windows.Forms;
	using UiBaseControls_NS;
	using UiBaseDialogs_NS;

	class FaciesObjectSettingsPart_Design : FaciesSettingsPartBase
	{
		protected internal UiBaseControls_NS.UiHelper hint_seed_;
		protected internal System.Windows.Forms.Label lbl_static_2_;
		protected internal System.Windows.Forms.RadioButton radio_test_only_;
		protected internal System.Windows.Forms.RadioButton radio_outside_wells_;
		protected internal System.Windows.Forms.RadioButton radio_inside_wells_;
		protected internal System.Windows.Forms.RadioButton radio_normal_run_;
		protected internal System.Windows.Forms.CheckBox chk_seed_use_;
		protected internal UiBaseControls_NS.UiEdit ed_seed_;

		protected internal System.Windows.Forms.Label lbl_static_1_;
		protected internal System.Windows.Forms.Label lbl_l1_;
		protected internal System.Windows.Forms.Label lbl_static_;
		protected internal System.Windows.Forms.Label lbl_l2_;
		protected internal UiTooltipProvider tooltips_;
        protected internal UiHelper hint_alternative_simulation_;

		protected internal UiBaseControls_NS.UiButton btn_reset_;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///	Public constructor
        /// </summary>
        public FaciesObjectSettingsPart_Design()
        {
            bool initialized = false;

            try
            {
                if (!IsInDesigner)
                {
                    initialized = true;
                    return;
                }

                // This call is required by the Windows Form Designer.
                InitializeComponent();
                initialized = true;
            }
            finally
            {
                if (!initialized)
                {
                    // Dispose UI controls that has been possibly created in base class constructor
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        ///	Create contained controls
        /// </summary>
        public override void createControls()
        {
            base.createControls();

            // This call is required by the Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Get design type
        /// </summary>
        /// <returns>Design type</returns>
        public override System.Type getDesignPageType()
        {
            return typeof(FaciesObjectSettingsPart_Design);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        private void disposeInternal()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaciesObjectSettingsPart_Design));
            UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
            this.lbl_static_2_ = new System.Windows.Forms.Label();
            this.radio_test_only_ = new System.Windows.Forms.RadioButton();
            this.radio_outside_wells_ = new System.Windows.Forms.RadioButton();
            this.radio_inside_wells_ = new System.Windows.Forms.RadioButton();
            this.radio_normal_run_ = new System.Windows.Forms.RadioButton();
            this.hint_seed_ = new UiBaseControls_NS.UiHelper();
            this.chk_seed_use_ = new System.Windows.Forms.CheckBox();
            this.ed_seed_ = new UiBaseControls_NS.UiEdit();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            this.lbl_l1_ = new System.Windows.Forms.Label();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.lbl_l2_ = new System.Windows.Forms.Label();
            this.btn_reset_ = new UiBaseControls_NS.UiButton();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            this.hint_alternative_simulation_ = new UiBaseControls_NS.UiHelper();
            ((System.ComponentModel.ISupportInitialize)(this.hint_seed_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_alternative_simulation_)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_static_2_
            // 
            resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
            this.lbl_static_2_.Name = "lbl_static_2_";
            // 
            // radio_test_only_
            // 
            resources.ApplyResources(this.radio_test_only_, "radio_test_only_");
            this.radio_test_only_.Name = "radio_test_only_";
            // 
            // radio_outside_wells_
            // 
            resources.ApplyResources(this.radio_outside_wells_, "radio_outside_wells_");
            this.radio_outside_wells_.Name = "radio_outside_wells_";
            // 
            // radio_inside_wells_
            // 
            resources.ApplyResources(this.radio_inside_wells_, "radio_inside_wells_");
            this.radio_inside_wells_.Name = "radio_inside_wells_";
            // 
            // radio_normal_run_
            // 
            resources.ApplyResources(this.radio_normal_run_, "radio_normal_run_");
            this.radio_normal_run_.Name = "radio_normal_run_";
            // 
            // hint_seed_
            // 
            resources.ApplyResources(this.hint_seed_, "hint_seed_");
            this.hint_seed_.BackColor = System.Drawing.Color.Transparent;
            this.hint_seed_.Name = "hint_seed_";
            this.hint_seed_.TabStop = false;
            // 
            // chk_seed_use_
            // 
            resources.ApplyResources(this.chk_seed_use_, "chk_seed_use_");
            this.chk_seed_use_.Name = "chk_seed_use_";
            // 
            // ed_seed_
            // 
            resources.ApplyResources(this.ed_seed_, "ed_seed_");
            this.ed_seed_.Name = "ed_seed_";
            // 
            // lbl_static_1_
            // 
            resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
            this.lbl_static_1_.Name = "lbl_static_1_";
            // 
            // lbl_l1_
            // 
            resources.ApplyResources(this.lbl_l1_, "lbl_l1_");
            this.lbl_l1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_l1_.Name = "lbl_l1_";
            // 
            // lbl_static_
            // 
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // 
            // lbl_l2_
            // 
            resources.ApplyResources(this.lbl_l2_, "lbl_l2_");
            this.lbl_l2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_l2_.Name = "lbl_l2_";
            // 
            // btn_reset_
            // 
            resources.ApplyResources(this.btn_reset_, "btn_reset_");
            this.btn_reset_.Name = "btn_reset_";
            // 
            // tooltipInfo1
            // 
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo1s = new UiBaseDialogs_NS.TooltipInfo[1] {
        tooltipInfo1};
            this.tooltips_.GetTooltip(this.btn_reset_).AddRange(tooltipInfo1s);
            // 
            // hint_alternative_simulation_
            // 
            resources.ApplyResources(this.hint_alternative_simulation_, "hint_alternative_simulation_");
            this.hint_alternative_simulation_.BackColor = System.Drawing.Color.Transparent;
            this.hint_alternative_simulation_.Name = "hint_alternative_simulation_";
            this.hint_alternative_simulation_.TabStop = false;
            // 
            // tooltipInfo2
            // 
            tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.TABLE_TYPE_HEADER;
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            // 
            // tooltipInfo3
            // 
            tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.TABLE_TYPE_BALLOON;
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            // 
            // tooltipInfo4
            // 
            tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.TABLE_TYPE_BALLOON;
            resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo3s = new UiBaseDialogs_NS.TooltipInfo[3] {
        tooltipInfo2,
        tooltipInfo3,
        tooltipInfo4};
            this.tooltips_.GetTooltip(this.hint_alternative_simulation_).AddRange(tooltipInfo3s);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.hint_alternative_simulation_);
            this.Controls.Add(this.btn_reset_);
            this.Controls.Add(this.lbl_l2_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.lbl_l1_);
            this.Controls.Add(this.lbl_static_1_);
            this.Controls.Add(this.ed_seed_);
            this.Controls.Add(this.chk_seed_use_);
            this.Controls.Add(this.hint_seed_);
            this.Controls.Add(this.radio_normal_run_);
            this.Controls.Add(this.radio_inside_wells_);
            this.Controls.Add(this.radio_outside_wells_);
            this.Controls.Add(this.radio_test_only_);
            this.Controls.Add(this.lbl_static_2_);
            this.Name = "FaciesObjectSettingsPart_Design";
            ((System.ComponentModel.ISupportInitialize)(this.hint_seed_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_alternative_simulation_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Implementation of IDisposable
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    disposeInternal();
                }
                finally
                {
                    base.Dispose(true);
                }
                return;
            }

            base.Dispose(false);
        }
        #endregion
    }
}
