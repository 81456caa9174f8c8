namespace USP_NS
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using UiBaseControls_NS;
    using UiBaseDialogs_NS;
    using UiRoot;

    class FaciesSisimFractionPartIk3d_Design : FaciesSisimFractionPartBase
    {
        protected internal System.Windows.Forms.Label lbl_line_;
        protected internal UiBaseControls_NS.UiHelper hint_trust_;
        protected internal System.Windows.Forms.CheckBox chk_trust_fraction_;
        protected internal System.Windows.Forms.Label lbl_no_cells_;
        protected internal UiBaseControls_NS.UiEdit ed_no_cells_;
        protected internal UiBaseControls_NS.UiButton btn_reset_;
        protected internal UiBaseControls_NS.UiEdit ed_cell_fraction_;
        protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
        protected internal UiBaseControls_NS.UiHelper hint_global_fraction_;
        protected internal System.Windows.Forms.Label lbl_percent_label2_;
        protected internal UiBaseControls_NS.UiEdit ed_log_fraction_;
        protected internal System.Windows.Forms.RadioButton radio_use_manual_;
        protected internal System.Windows.Forms.RadioButton radio_use_upscaled_;
        protected internal System.Windows.Forms.RadioButton radio_use_well_log_;
        protected internal System.Windows.Forms.Label lbl_percent_label4_;
        protected internal UiBaseControls_NS.UiEdit ed_no_samples_;
        protected internal System.Windows.Forms.Label lbl_no_samples_;
        protected internal System.Windows.Forms.Label lbl_fraction_label_;
        protected internal System.Windows.Forms.Label lbl_percent_label1_;
        protected internal UiBaseControls_NS.UiEdit ed_fraction_;
        private IContainer components;

        public FaciesSisimFractionPartIk3d_Design()
        {
            try
            {
				if (!IsInDesigner) 
				{ 
					return; 
				}
            
				InitializeComponent();
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public override void createControls()
        {
            base.createControls();
            InitializeComponent();
        }

        public override System.Type getDesignPageType()
        {
            return typeof(FaciesSisimFractionPartIk3d_Design);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaciesSisimFractionPartIk3d_Design));
            UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
            this.lbl_line_ = new System.Windows.Forms.Label();
            this.hint_trust_ = new UiBaseControls_NS.UiHelper();
            this.chk_trust_fraction_ = new System.Windows.Forms.CheckBox();
            this.lbl_no_cells_ = new System.Windows.Forms.Label();
            this.ed_no_cells_ = new UiBaseControls_NS.UiEdit();
            this.btn_reset_ = new UiBaseControls_NS.UiButton();
            this.ed_cell_fraction_ = new UiBaseControls_NS.UiEdit();
            this.lbl_percent_label1_ = new System.Windows.Forms.Label();
            this.ed_fraction_ = new UiBaseControls_NS.UiEdit();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            this.hint_global_fraction_ = new UiBaseControls_NS.UiHelper();
            this.lbl_percent_label2_ = new System.Windows.Forms.Label();
            this.ed_log_fraction_ = new UiBaseControls_NS.UiEdit();
            this.radio_use_manual_ = new System.Windows.Forms.RadioButton();
            this.radio_use_upscaled_ = new System.Windows.Forms.RadioButton();
            this.radio_use_well_log_ = new System.Windows.Forms.RadioButton();
            this.lbl_percent_label4_ = new System.Windows.Forms.Label();
            this.ed_no_samples_ = new UiBaseControls_NS.UiEdit();
            this.lbl_no_samples_ = new System.Windows.Forms.Label();
            this.lbl_fraction_label_ = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.hint_trust_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_global_fraction_)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_line_
            // 
            resources.ApplyResources(this.lbl_line_, "lbl_line_");
            this.lbl_line_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_line_.Name = "lbl_line_";
            // 
            // hint_trust_
            // 
            resources.ApplyResources(this.hint_trust_, "hint_trust_");
            this.hint_trust_.Name = "hint_trust_";
            this.hint_trust_.TabStop = false;
            // 
            // chk_trust_fraction_
            // 
            resources.ApplyResources(this.chk_trust_fraction_, "chk_trust_fraction_");
            this.chk_trust_fraction_.Name = "chk_trust_fraction_";
            // 
            // lbl_no_cells_
            // 
            resources.ApplyResources(this.lbl_no_cells_, "lbl_no_cells_");
            this.lbl_no_cells_.Name = "lbl_no_cells_";
            // 
            // ed_no_cells_
            // 
            resources.ApplyResources(this.ed_no_cells_, "ed_no_cells_");
            this.ed_no_cells_.Name = "ed_no_cells_";
            this.ed_no_cells_.ReadOnly = true;
            // 
            // btn_reset_
            // 
            resources.ApplyResources(this.btn_reset_, "btn_reset_");
            this.btn_reset_.Name = "btn_reset_";
            // 
            // tooltipInfo1
            // 
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            this.tooltips_.GetTooltip(this.btn_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1});
            // 
            // ed_cell_fraction_
            // 
            resources.ApplyResources(this.ed_cell_fraction_, "ed_cell_fraction_");
            this.ed_cell_fraction_.Name = "ed_cell_fraction_";
            this.ed_cell_fraction_.ReadOnly = true;
            // 
            // lbl_percent_label1_
            // 
            resources.ApplyResources(this.lbl_percent_label1_, "lbl_percent_label1_");
            this.lbl_percent_label1_.Name = "lbl_percent_label1_";
            // 
            // ed_fraction_
            // 
            resources.ApplyResources(this.ed_fraction_, "ed_fraction_");
            this.ed_fraction_.Name = "ed_fraction_";
            // 
            // hint_global_fraction_
            // 
            resources.ApplyResources(this.hint_global_fraction_, "hint_global_fraction_");
            this.hint_global_fraction_.Name = "hint_global_fraction_";
            this.hint_global_fraction_.TabStop = false;
            // 
            // lbl_percent_label2_
            // 
            resources.ApplyResources(this.lbl_percent_label2_, "lbl_percent_label2_");
            this.lbl_percent_label2_.Name = "lbl_percent_label2_";
            // 
            // ed_log_fraction_
            // 
            resources.ApplyResources(this.ed_log_fraction_, "ed_log_fraction_");
            this.ed_log_fraction_.Name = "ed_log_fraction_";
            this.ed_log_fraction_.ReadOnly = true;
            // 
            // radio_use_manual_
            // 
            resources.ApplyResources(this.radio_use_manual_, "radio_use_manual_");
            this.radio_use_manual_.Name = "radio_use_manual_";
            // 
            // radio_use_upscaled_
            // 
            resources.ApplyResources(this.radio_use_upscaled_, "radio_use_upscaled_");
            this.radio_use_upscaled_.Name = "radio_use_upscaled_";
            // 
            // radio_use_well_log_
            // 
            resources.ApplyResources(this.radio_use_well_log_, "radio_use_well_log_");
            this.radio_use_well_log_.Name = "radio_use_well_log_";
            // 
            // lbl_percent_label4_
            // 
            resources.ApplyResources(this.lbl_percent_label4_, "lbl_percent_label4_");
            this.lbl_percent_label4_.Name = "lbl_percent_label4_";
            // 
            // ed_no_samples_
            // 
            resources.ApplyResources(this.ed_no_samples_, "ed_no_samples_");
            this.ed_no_samples_.Name = "ed_no_samples_";
            this.ed_no_samples_.ReadOnly = true;
            // 
            // lbl_no_samples_
            // 
            resources.ApplyResources(this.lbl_no_samples_, "lbl_no_samples_");
            this.lbl_no_samples_.Name = "lbl_no_samples_";
            // 
            // lbl_fraction_label_
            // 
            resources.ApplyResources(this.lbl_fraction_label_, "lbl_fraction_label_");
            this.lbl_fraction_label_.Name = "lbl_fraction_label_";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ed_no_samples_);
            this.Controls.Add(this.lbl_no_samples_);
            this.Controls.Add(this.hint_global_fraction_);
            this.Controls.Add(this.lbl_percent_label2_);
            this.Controls.Add(this.ed_log_fraction_);
            this.Controls.Add(this.radio_use_manual_);
            this.Controls.Add(this.radio_use_upscaled_);
            this.Controls.Add(this.radio_use_well_log_);
            this.Controls.Add(this.lbl_percent_label4_);
            this.Controls.Add(this.ed_fraction_);
            this.Controls.Add(this.lbl_percent_label1_);
            this.Controls.Add(this.ed_cell_fraction_);
            this.Controls.Add(this.btn_reset_);
            this.Controls.Add(this.ed_no_cells_);
            this.Controls.Add(this.lbl_no_cells_);
            this.Controls.Add(this.chk_trust_fraction_);
            this.Controls.Add(this.hint_trust_);
            this.Controls.Add(this.lbl_line_);
            this.Controls.Add(this.lbl_fraction_label_);
            this.Name = "FaciesSisimFractionPartIk3d_Design";
            ((System.ComponentModel.ISupportInitialize)(this.hint_trust_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_global_fraction_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    disposeComponents();
                }
                
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        private void disposeComponents()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
    }

    class FaciesSisimFractionPartIk3d : FaciesSisimFractionPartIk3d_Design
    {
        public FaciesSisimFractionPartIk3d()
        {
        }

        protected override Control getBtnReset()
        {
            return btn_reset_;
        }

        protected override CheckBox getChkTrustFraction()
        {
            return chk_trust_fraction_;
        }

        protected override RadioButton getRadioUseManual()
        {
            return radio_use_manual_;
        }

        protected override RadioButton getRadioUseUpscaled()
        {
            return radio_use_upscaled_;
        }

        protected override RadioButton getRadioUseWellLog()
        {
            return radio_use_well_log_;
        }

        protected override UiEdit getEdCellFraction()
        {
            return ed_cell_fraction_;
        }

        protected override UiEdit getEdLogFraction()
        {
            return ed_log_fraction_;
        }

        protected override UiEdit getEdNoCells()
        {
            return ed_no_cells_;
        }

        protected override UiEdit getEdNoSamples()
        {
            return ed_no_samples_;
        }

        protected override UiEdit getEdFraction()
        {
            return ed_fraction_;
        }

        protected override Control getHintTrust()
        {
            return hint_trust_;
        }

        protected override Control getHintGlobalFraction()
        {
            return hint_global_fraction_;
        }
    }
}
