/*
 * Builds and exposes the controls of a facies fraction settings page whose behaviour lives in
 * FaciesSisimFractionPartBase. FaciesSisimFractionPart_Design creates the controls and applies
 * localized layout from resources. FaciesSisimFractionPart hands those controls to the base class
 * through accessor overrides and three fields it sets in onInitialize. At runtime the controls
 * exist only after createControls has run InitializeComponent, so createControls must come before
 * onInitialize or any accessor call; otherwise they return null.
 */
namespace USP_NS
{
    using System.Collections.Generic;
    /// <summary>
    /// Layout half of the page: it owns every control field and the component container, and it
    /// creates controls only on the designer path or when createControls is called.
    /// </summary>
    internal class FaciesSisimFractionPart_Design : FaciesSisimFractionPartBase
    {
        /// <summary>
        /// The fields are protected internal so the runtime subclass can return them from its
        /// accessor overrides; each stays null until InitializeComponent assigns it.
        /// </summary>
        protected internal UiBaseControls_NS.UiButton btn_edit_function_;
        protected internal UiBaseControls_NS.UiHelper hint_function_;
        protected internal UiBaseControls_NS.UiDropSite drop_drop_function_;
        protected internal UiBaseControls_NS.UiButton btn_get_function_;
        protected internal System.Windows.Forms.CheckBox chk_use_function_;
        protected internal System.Windows.Forms.Label lbl_max_prob_label_;
        protected internal UiBaseControls_NS.UiEdit ed_max_prob_;
        protected internal UiBaseControls_NS.UiHelper hint_scale_;
        protected internal System.Windows.Forms.CheckBox chk_scale_trends_;
        protected internal System.Windows.Forms.Label lbl_line_;
        protected internal UiBaseControls_NS.UiHelper hint_trust_;
        protected internal System.Windows.Forms.CheckBox chk_trust_fraction_;
        protected internal UiBaseControls_NS.UiHelper hint_property_;
        protected internal UiBaseControls_NS.UiHelper hint_surface_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_1_;
        protected internal UiBaseControls_NS.UiDropSite drop_drop_surface_;
        protected internal UiBaseControls_NS.UiButton btn_get_surface_;
        protected internal System.Windows.Forms.CheckBox chk_use_surface_;
        protected internal System.Windows.Forms.CheckBox chk_use_property_;
        protected internal UiSubjectModels_NS.UiPropertyComboBox cb_property_list_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
        protected internal UiBaseControls_NS.UiEdit ed_no_cells_;
        protected internal UiBaseControls_NS.UiButton btn_reset_;
        protected internal System.Windows.Forms.Label lbl_percent_label4_;
        protected internal System.Windows.Forms.Label lbl_fraction_label_;
        protected internal System.Windows.Forms.Label lbl_trends_label_;
        protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
        protected internal System.Windows.Forms.RadioButton radio_use_upscaled_;
        protected internal System.Windows.Forms.RadioButton radio_use_well_log_;
        protected internal System.Windows.Forms.RadioButton radio_use_property_;
        protected internal System.Windows.Forms.RadioButton radio_use_manual_;
        protected internal UiBaseControls_NS.UiEdit ed_cell_fraction_;
        protected internal System.Windows.Forms.Label lbl_percent_label1_;
        protected internal System.Windows.Forms.Label lbl_percent_label2_;
        protected internal UiBaseControls_NS.UiEdit ed_log_fraction_;
        protected internal UiBaseControls_NS.UiEdit ed_no_samples_;
        protected internal System.Windows.Forms.Label lbl_no_samples_;
        protected internal System.Windows.Forms.Label lbl_percent_label3_;
        protected internal UiBaseControls_NS.UiEdit ed_property_fraction_;
        protected internal UiBaseControls_NS.UiHelper hint_global_fraction_;
        protected internal UiBaseControls_NS.UiEdit ed_fraction_;
        /// <summary>
        /// Container passed to the tooltip provider's constructor; it is assigned only in
        /// InitializeComponent and is released in disposeComponents.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// At runtime the constructor builds nothing and leaves every control field null, so
        /// construction stays cheap and createControls supplies the controls later; only a designer
        /// host gets controls here.
        /// </summary>
        public FaciesSisimFractionPart_Design() :
            base()
        {
            try
            {
                // IsInDesigner comes from the base class; when it is false the method returns
                // early, and the try block then completes without running InitializeComponent.
                if (!base.IsInDesigner)
                {
                    return;
                }
                this.InitializeComponent();
            }
            catch
            {
                // If InitializeComponent throws partway, disposing here releases whatever the
                // container already holds before the original exception is rethrown unchanged.
                this.Dispose(true);
                throw;
            }
        }
        
        /// <summary>
        /// Base setup runs first, then the controls are built, so anything the base prepares is in
        /// place before the controls exist.
        /// </summary>
        public override void createControls()
        {
            base.createControls();
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Returns the design class even when the instance is a FaciesSisimFractionPart, so callers
        /// get the layout type rather than the runtime subclass.
        /// </summary>
        public override System.Type getDesignPageType()
        {
            return typeof(FaciesSisimFractionPart_Design);
        }
        
        /// <summary>
        /// The null check covers pages whose InitializeComponent never ran, such as a runtime
        /// instance disposed before createControls, where components was never assigned.
        /// </summary>
        private void disposeComponents()
        {
            System.IDisposable temp_book = this.components;
            if ((temp_book != null))
            {
                temp_book.Dispose();
            }
        }
        
        /// <summary>
        /// Creates every control, then configures each one with ApplyResources keyed by its own
        /// name, so text, size and position come from the localized resource file.
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout keep layout and initialization from
        /// running per property. The number-of-cells label is a local rather than a field, so after
        /// this method it can be reached only through Controls. The reset button's tooltip is
        /// loaded from the resource key tooltipInfo1 and added through tooltips_. The edits for
        /// cell count, sample count and the cell, log and property fractions are set read-only; the
        /// fraction and maximum-probability edits are not.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaciesSisimFractionPart_Design));
            System.Windows.Forms.Label lbl_no_cells_;
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo1;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
            this.btn_edit_function_ = new UiBaseControls_NS.UiButton();
            this.hint_function_ = new UiBaseControls_NS.UiHelper();
            this.drop_drop_function_ = new UiBaseControls_NS.UiDropSite();
            this.btn_get_function_ = new UiBaseControls_NS.UiButton();
            this.chk_use_function_ = new System.Windows.Forms.CheckBox();
            this.lbl_max_prob_label_ = new System.Windows.Forms.Label();
            this.ed_max_prob_ = new UiBaseControls_NS.UiEdit();
            this.hint_scale_ = new UiBaseControls_NS.UiHelper();
            this.chk_scale_trends_ = new System.Windows.Forms.CheckBox();
            this.lbl_line_ = new System.Windows.Forms.Label();
            this.hint_trust_ = new UiBaseControls_NS.UiHelper();
            this.chk_trust_fraction_ = new System.Windows.Forms.CheckBox();
            this.hint_property_ = new UiBaseControls_NS.UiHelper();
            this.hint_surface_ = new UiBaseControls_NS.UiHelper();
            this.pic_bg_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
            this.drop_drop_surface_ = new UiBaseControls_NS.UiDropSite();
            this.btn_get_surface_ = new UiBaseControls_NS.UiButton();
            this.chk_use_surface_ = new System.Windows.Forms.CheckBox();
            this.chk_use_property_ = new System.Windows.Forms.CheckBox();
            this.cb_property_list_ = new UiSubjectModels_NS.UiPropertyComboBox();
            this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.ed_no_cells_ = new UiBaseControls_NS.UiEdit();
            this.btn_reset_ = new UiBaseControls_NS.UiButton();
            this.lbl_percent_label4_ = new System.Windows.Forms.Label();
            this.ed_fraction_ = new UiBaseControls_NS.UiEdit();
            this.lbl_fraction_label_ = new System.Windows.Forms.Label();
            this.lbl_trends_label_ = new System.Windows.Forms.Label();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            this.radio_use_upscaled_ = new System.Windows.Forms.RadioButton();
            this.radio_use_well_log_ = new System.Windows.Forms.RadioButton();
            this.radio_use_property_ = new System.Windows.Forms.RadioButton();
            this.radio_use_manual_ = new System.Windows.Forms.RadioButton();
            this.ed_cell_fraction_ = new UiBaseControls_NS.UiEdit();
            this.lbl_percent_label1_ = new System.Windows.Forms.Label();
            this.lbl_percent_label2_ = new System.Windows.Forms.Label();
            this.ed_log_fraction_ = new UiBaseControls_NS.UiEdit();
            this.ed_no_samples_ = new UiBaseControls_NS.UiEdit();
            this.lbl_no_samples_ = new System.Windows.Forms.Label();
            this.lbl_percent_label3_ = new System.Windows.Forms.Label();
            this.ed_property_fraction_ = new UiBaseControls_NS.UiEdit();
            this.hint_global_fraction_ = new UiBaseControls_NS.UiHelper();
            lbl_no_cells_ = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.hint_function_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_scale_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_trust_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_property_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_surface_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_global_fraction_)).BeginInit();
            this.SuspendLayout();
            // lbl_no_cells_
            // 
            resources.ApplyResources(lbl_no_cells_, "lbl_no_cells_");
            lbl_no_cells_.Name = "lbl_no_cells_";
            // 
            // btn_edit_function_
            // 
            resources.ApplyResources(this.btn_edit_function_, "btn_edit_function_");
            this.btn_edit_function_.Name = "btn_edit_function_";
            // 
            // hint_function_
            // 
            this.hint_function_.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.hint_function_, "hint_function_");
            this.hint_function_.Name = "hint_function_";
            this.hint_function_.TabStop = false;
            // 
            // drop_drop_function_
            // 
            this.drop_drop_function_.AllowDrop = true;
            resources.ApplyResources(this.drop_drop_function_, "drop_drop_function_");
            this.drop_drop_function_.Name = "drop_drop_function_";
            // 
            // btn_get_function_
            // 
            resources.ApplyResources(this.btn_get_function_, "btn_get_function_");
            this.btn_get_function_.Name = "btn_get_function_";
            // 
            // chk_use_function_
            // 
            resources.ApplyResources(this.chk_use_function_, "chk_use_function_");
            this.chk_use_function_.Name = "chk_use_function_";
            // 
            // lbl_max_prob_label_
            // 
            resources.ApplyResources(this.lbl_max_prob_label_, "lbl_max_prob_label_");
            this.lbl_max_prob_label_.Name = "lbl_max_prob_label_";
            // 
            // ed_max_prob_
            // 
            resources.ApplyResources(this.ed_max_prob_, "ed_max_prob_");
            this.ed_max_prob_.Name = "ed_max_prob_";
            // 
            // hint_scale_
            // 
            this.hint_scale_.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.hint_scale_, "hint_scale_");
            this.hint_scale_.Name = "hint_scale_";
            this.hint_scale_.TabStop = false;
            // 
            // chk_scale_trends_
            // 
            resources.ApplyResources(this.chk_scale_trends_, "chk_scale_trends_");
            this.chk_scale_trends_.Name = "chk_scale_trends_";
            // 
            // lbl_line_
            // 
            resources.ApplyResources(this.lbl_line_, "lbl_line_");
            this.lbl_line_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_line_.Name = "lbl_line_";
            // 
            // hint_trust_
            // 
            this.hint_trust_.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.hint_trust_, "hint_trust_");
            this.hint_trust_.Name = "hint_trust_";
            this.hint_trust_.TabStop = false;
            // 
            // chk_trust_fraction_
            // 
            resources.ApplyResources(this.chk_trust_fraction_, "chk_trust_fraction_");
            this.chk_trust_fraction_.Name = "chk_trust_fraction_";
            // 
            // hint_property_
            // 
            this.hint_property_.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.hint_property_, "hint_property_");
            this.hint_property_.Name = "hint_property_";
            this.hint_property_.TabStop = false;
            // 
            // hint_surface_
            // 
            this.hint_surface_.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.hint_surface_, "hint_surface_");
            this.hint_surface_.Name = "hint_surface_";
            this.hint_surface_.TabStop = false;
            // 
            // pic_bg_bitmap_1_
            // 
            this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_SUBJECT_SURFACE_BLUE";
            resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
            this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
            this.pic_bg_bitmap_1_.TabStop = false;
            // 
            // drop_drop_surface_
            // 
            this.drop_drop_surface_.AllowDrop = true;
            resources.ApplyResources(this.drop_drop_surface_, "drop_drop_surface_");
            this.drop_drop_surface_.Name = "drop_drop_surface_";
            // 
            // btn_get_surface_
            // 
            resources.ApplyResources(this.btn_get_surface_, "btn_get_surface_");
            this.btn_get_surface_.Name = "btn_get_surface_";
            // 
            // chk_use_surface_
            // 
            resources.ApplyResources(this.chk_use_surface_, "chk_use_surface_");
            this.chk_use_surface_.Name = "chk_use_surface_";
            // 
            // chk_use_property_
            // 
            resources.ApplyResources(this.chk_use_property_, "chk_use_property_");
            this.chk_use_property_.Name = "chk_use_property_";
            // 
            // cb_property_list_
            // 
            resources.ApplyResources(this.cb_property_list_, "cb_property_list_");
            this.cb_property_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_property_list_.DropDownHeight = 480;
            this.cb_property_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_property_list_.Name = "cb_property_list_";
            // 
            // pic_bg_bitmap_
            // 
            this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_PROPERTY";
            resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
            this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
            this.pic_bg_bitmap_.TabStop = false;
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
            resources.ApplyResources(tooltipInfo2, "tooltipInfo1");
            tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo[] {
                    tooltipInfo2};
            this.tooltips_.GetTooltip(this.btn_reset_).AddRange(tooltipInfo1);
            // 
            // lbl_percent_label4_
            // 
            resources.ApplyResources(this.lbl_percent_label4_, "lbl_percent_label4_");
            this.lbl_percent_label4_.Name = "lbl_percent_label4_";
            // 
            // ed_fraction_
            // 
            resources.ApplyResources(this.ed_fraction_, "ed_fraction_");
            this.ed_fraction_.Name = "ed_fraction_";
            // 
            // lbl_fraction_label_
            // 
            resources.ApplyResources(this.lbl_fraction_label_, "lbl_fraction_label_");
            this.lbl_fraction_label_.Name = "lbl_fraction_label_";
            // 
            // lbl_trends_label_
            // 
            resources.ApplyResources(this.lbl_trends_label_, "lbl_trends_label_");
            this.lbl_trends_label_.Name = "lbl_trends_label_";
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
            // radio_use_property_
            // 
            resources.ApplyResources(this.radio_use_property_, "radio_use_property_");
            this.radio_use_property_.Name = "radio_use_property_";
            // 
            // radio_use_manual_
            // 
            resources.ApplyResources(this.radio_use_manual_, "radio_use_manual_");
            this.radio_use_manual_.Name = "radio_use_manual_";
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
            // lbl_percent_label3_
            // 
            resources.ApplyResources(this.lbl_percent_label3_, "lbl_percent_label3_");
            this.lbl_percent_label3_.Name = "lbl_percent_label3_";
            // 
            // ed_property_fraction_
            // 
            resources.ApplyResources(this.ed_property_fraction_, "ed_property_fraction_");
            this.ed_property_fraction_.Name = "ed_property_fraction_";
            this.ed_property_fraction_.ReadOnly = true;
            // 
            // hint_global_fraction_
            // 
            this.hint_global_fraction_.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.hint_global_fraction_, "hint_global_fraction_");
            this.hint_global_fraction_.Name = "hint_global_fraction_";
            this.hint_global_fraction_.TabStop = false;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.hint_global_fraction_);
            this.Controls.Add(this.lbl_percent_label3_);
            this.Controls.Add(this.ed_property_fraction_);
            this.Controls.Add(this.lbl_percent_label2_);
            this.Controls.Add(this.ed_log_fraction_);
            this.Controls.Add(this.ed_no_samples_);
            this.Controls.Add(this.lbl_no_samples_);
            this.Controls.Add(this.lbl_percent_label1_);
            this.Controls.Add(this.radio_use_manual_);
            this.Controls.Add(this.radio_use_property_);
            this.Controls.Add(this.radio_use_upscaled_);
            this.Controls.Add(this.radio_use_well_log_);
            this.Controls.Add(this.lbl_trends_label_);
            this.Controls.Add(this.lbl_fraction_label_);
            this.Controls.Add(this.ed_fraction_);
            this.Controls.Add(this.lbl_percent_label4_);
            this.Controls.Add(this.ed_cell_fraction_);
            this.Controls.Add(this.btn_reset_);
            this.Controls.Add(this.ed_no_cells_);
            this.Controls.Add(lbl_no_cells_);
            this.Controls.Add(this.pic_bg_bitmap_);
            this.Controls.Add(this.cb_property_list_);
            this.Controls.Add(this.chk_use_property_);
            this.Controls.Add(this.chk_use_surface_);
            this.Controls.Add(this.btn_get_surface_);
            this.Controls.Add(this.drop_drop_surface_);
            this.Controls.Add(this.pic_bg_bitmap_1_);
            this.Controls.Add(this.hint_surface_);
            this.Controls.Add(this.hint_property_);
            this.Controls.Add(this.chk_trust_fraction_);
            this.Controls.Add(this.hint_trust_);
            this.Controls.Add(this.lbl_line_);
            this.Controls.Add(this.chk_scale_trends_);
            this.Controls.Add(this.hint_scale_);
            this.Controls.Add(this.ed_max_prob_);
            this.Controls.Add(this.lbl_max_prob_label_);
            this.Controls.Add(this.chk_use_function_);
            this.Controls.Add(this.btn_get_function_);
            this.Controls.Add(this.drop_drop_function_);
            this.Controls.Add(this.hint_function_);
            this.Controls.Add(this.btn_edit_function_);
            this.Name = "FaciesSisimFractionPart_Design";
            ((System.ComponentModel.ISupportInitialize)(this.hint_function_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_scale_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_trust_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_property_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_surface_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_global_fraction_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        /// <summary>
        /// With disposing true the container is released first, and base.Dispose(true) runs in
        /// finally so the base cleanup still happens if the container's disposal throws. With
        /// disposing false only the base is called and the managed container is left alone.
        /// </summary>
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.disposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
    
    /// <summary>
    /// Runtime half of the page: it adds no controls of its own and only maps the inherited design
    /// fields onto the accessors and fields the base class reads.
    /// </summary>
    internal class FaciesSisimFractionPart : FaciesSisimFractionPart_Design
    {
        public FaciesSisimFractionPart() :
            base()
        {
        }
        
        /// <summary>
        /// The three assignments must come before base.onInitialize so the base sees the combo box
        /// and both drop sites during its own initialization; if createControls has not run, it
        /// receives nulls.
        /// </summary>
        public override void onInitialize()
        {
            this.property_list_ = this.cb_property_list_;
            this.drop_surface_ = this.drop_drop_surface_;
            this.drop_function_ = this.drop_drop_function_;
            base.onInitialize();
        }
        
        /// <summary>
        /// Each accessor override returns its field directly with no null check, so the base class
        /// reads whatever InitializeComponent stored.
        /// </summary>
        protected override System.Windows.Forms.Control getBtnReset()
        {
            return this.btn_reset_;
        }
        
        protected override System.Windows.Forms.CheckBox getChkTrustFraction()
        {
            return this.chk_trust_fraction_;
        }
        
        protected override System.Windows.Forms.CheckBox getChkScaleTrends()
        {
            return this.chk_scale_trends_;
        }
        
        protected override System.Windows.Forms.CheckBox getChkUseProperty()
        {
            return this.chk_use_property_;
        }
        
        protected override System.Windows.Forms.CheckBox getChkUseSurface()
        {
            return this.chk_use_surface_;
        }
        
        protected override System.Windows.Forms.CheckBox getChkUseFunction()
        {
            return this.chk_use_function_;
        }
        
        protected override System.Windows.Forms.RadioButton getRadioUseManual()
        {
            return this.radio_use_manual_;
        }
        
        protected override System.Windows.Forms.RadioButton getRadioUseUpscaled()
        {
            return this.radio_use_upscaled_;
        }
        
        protected override System.Windows.Forms.RadioButton getRadioUseWellLog()
        {
            return this.radio_use_well_log_;
        }
        
        protected override System.Windows.Forms.RadioButton getRadioUseProperty()
        {
            return this.radio_use_property_;
        }
        
        protected override UiBaseControls_NS.UiEdit getEdCellFraction()
        {
            return this.ed_cell_fraction_;
        }
        
        protected override UiBaseControls_NS.UiEdit getEdLogFraction()
        {
            return this.ed_log_fraction_;
        }
        
        protected override UiBaseControls_NS.UiEdit getEdNoCells()
        {
            return this.ed_no_cells_;
        }
        
        protected override UiBaseControls_NS.UiEdit getEdPropertyFraction()
        {
            return this.ed_property_fraction_;
        }
        
        protected override UiBaseControls_NS.UiEdit getEdNoSamples()
        {
            return this.ed_no_samples_;
        }
        
        protected override UiBaseControls_NS.UiEdit getEdFraction()
        {
            return this.ed_fraction_;
        }
        
        protected override UiBaseControls_NS.UiEdit getEdMaxProb()
        {
            return this.ed_max_prob_;
        }
        
        /// <summary>
        /// Unlike the other accessors, the three button accessors have no get prefix in their names
        /// but work the same way.
        /// </summary>
        protected override UiBaseControls_NS.UiButton btnGetSurface()
        {
            return this.btn_get_surface_;
        }
        
        protected override UiBaseControls_NS.UiButton btnGetFunction()
        {
            return this.btn_get_function_;
        }
        
        protected override UiBaseControls_NS.UiButton btnEditFunction()
        {
            return this.btn_edit_function_;
        }
        
        protected override UiSubjectModels_NS.UiPropertyComboBox getCbPropertyList()
        {
            return this.cb_property_list_;
        }
        
        protected override System.Windows.Forms.Control getHintProperty()
        {
            return this.hint_property_;
        }
        
        protected override System.Windows.Forms.Control getHintSurface()
        {
            return this.hint_surface_;
        }
        
        protected override System.Windows.Forms.Control getHintFunction()
        {
            return this.hint_function_;
        }
        
        protected override System.Windows.Forms.Control getHintScale()
        {
            return this.hint_scale_;
        }
        
        protected override System.Windows.Forms.Control getPicBgBitmap()
        {
            return this.pic_bg_bitmap_;
        }
        
        protected override System.Windows.Forms.Control getLblTrendsLabel()
        {
            return this.lbl_trends_label_;
        }
        
        /// <summary>
        /// The surface and function drop sites are exposed both here, typed as Control, and through
        /// drop_surface_ and drop_function_, which onInitialize sets to the same objects.
        /// </summary>
        protected override System.Windows.Forms.Control getDropDropSurface()
        {
            return this.drop_drop_surface_;
        }
        
        protected override System.Windows.Forms.Control getDropDropFunction()
        {
            return this.drop_drop_function_;
        }
        
        /// <summary>
        /// This is the picture box whose bitmap id is IDB_SUBJECT_SURFACE_BLUE; getPicBgBitmap
        /// returns the one using IDB_SUBJECT_PROPERTY.
        /// </summary>
        protected override System.Windows.Forms.Control getPicBgBitmap1()
        {
            return this.pic_bg_bitmap_1_;
        }
        
        protected override System.Windows.Forms.Control getLblPercentLabel3()
        {
            return this.lbl_percent_label3_;
        }
        
        protected override System.Windows.Forms.Control getLblMaxProbLabel()
        {
            return this.lbl_max_prob_label_;
        }
        
        protected override System.Windows.Forms.Control getHintTrust()
        {
            return this.hint_trust_;
        }
        
        /// <summary>
        /// The global fraction hint is the last control added to Controls in InitializeComponent
        /// and the first one listed there.
        /// </summary>
        protected override System.Windows.Forms.Control getHintGlobalFraction()
        {
            return this.hint_global_fraction_;
        }
    }
}
