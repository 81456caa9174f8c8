/*
 * Builds a settings panel for a two-dimensional interpolation style and moves values between its
 * controls and a surface style. Interp2dSimplePart_Design declares the controls and lays them out
 * from the resource file. It builds them in its constructor only inside the designer; at run time
 * they are built when createControls is called. Interp2dSimplePart hands each control to the base
 * class through overridden getters. It loads the controls from a style handle in resetStyle and
 * writes them back in apply, both through StyleControlsKit.
 */
namespace USP_NS {
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using UiRoot_NS;
    using UiBase_NS;
    using UiSubjectBaseControls_NS;
    using UiBaseControls_NS;
    using UiResources_NS;
    using UiSubjectModels_NS;
    using UiSubjectCases_NS;
    using UiBaseDialogs_NS;
    using UiSubjectBaseDialogs_NS;
    using UiSubjectShapes_NS;
    using UiSubjectWells_NS;
    
    
    /// <summary>
    /// Summary description for Interp2dSimplePart.
    /// </summary>
    internal class Interp2dSimplePart_Design : UiPartInterpSettings
    {
        /// <summary>
        /// Each UiHelper field gets TabStop false in InitializeComponent, so keyboard focus skips
        /// these helpers.
        /// </summary>
        protected internal UiBaseControls_NS.UiHelper hint_max_search_radius_hint_;
        
        protected internal UiBaseControls_NS.UiHelper hint_function_;
        
        protected internal UiBaseControls_NS.UiHelper hint_interp_exp_;
        
        protected internal UiBaseControls_NS.UiHelper hint_range_;
        
        /// <summary>
        /// Despite the cb prefix, this field is a UiEdit, not a combo box, and getEdAzimuth returns
        /// it.
        /// </summary>
        protected internal UiBaseControls_NS.UiEdit cb_azimuth_;
        
        protected internal UiBaseControls_NS.UiEdit ed_ratio_;
        
        protected internal UiBaseControls_NS.UiEdit ed_max_search_radius_;
        
        protected internal UiBaseControls_NS.UiEllipse ellipse_trend_figure_;
        
        protected internal System.Windows.Forms.CheckBox chk_use_max_search_radius_;
        
        protected internal System.Windows.Forms.Label lbl_function_label_;
        
        protected internal UiBaseControls_NS.UiComboBox cb_interp_exp_;
        
        protected internal System.Windows.Forms.Label lbl_interp_exp_label_;
        
        protected internal UiBaseControls_NS.UiComboBox cb_function_;
        
        protected internal System.Windows.Forms.Label lbl_no_name_10_;
        
        protected internal System.Windows.Forms.Label lbl_algo_header_;
        
        protected internal System.Windows.Forms.Label lbl_algo_line_;
        
        protected internal System.Windows.Forms.Label lbl_no_name_8_;
        
        protected internal System.Windows.Forms.Label lbl_no_name_7_;
        
        protected internal System.Windows.Forms.Label lbl_no_name_6_;
        
        protected internal System.Windows.Forms.Label lbl_azimuth_label_;
        
        protected internal System.Windows.Forms.Label lbl_ratio_label_;
        
        protected internal System.Windows.Forms.Label lbl_no_name_5_;
        
        protected internal System.Windows.Forms.Label lbl_no_name_4_;
        
        protected internal System.Windows.Forms.Label lbl_no_name_3_;
        
        protected internal System.Windows.Forms.Label lbl_no_name_2_;
        
        protected internal System.Windows.Forms.Label lbl_no_name_1_;
        
        protected internal System.Windows.Forms.Label lbl_no_name_;
        
        /// <summary>
        /// The ratio and azimuth track bars start at Value 10 with a tick every 10 units. Their
        /// ranges come from the resource file.
        /// </summary>
        protected internal UiBaseControls_NS.UiTrackBar track_ratio_scroll_;
        
        protected internal UiBaseControls_NS.UiTrackBar track_azimuth_scroll_;
        
        protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
        
        protected internal UiBaseControls_NS.UiButton btn_reset_;
        
        /// <summary>
        /// Holds the container that InitializeComponent creates and passes to tooltips_. It stays
        /// null until InitializeComponent runs, so the null check in disposeComponents is needed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        public Interp2dSimplePart_Design() {
            // Starts false so that the finally block can tell a thrown exception apart from a
            // normal exit.
            bool sucessfullInit = false;
            try {
                // Outside the designer no controls are built here, and every control field stays
                // null until createControls runs.
                if (!IsInDesigner) {
                    // Set before the early return so that finally does not dispose an object that
                    // has correctly skipped initialisation.
                    sucessfullInit = true;
                    return;
                }
                // Required for Windows.Forms Class Composition Designer support
                InitializeComponent();
                // Set only after InitializeComponent returns. An exception thrown from it leaves
                // this false, and the object is then disposed.
                sucessfullInit = true;
            }
            finally {
                // Reached only when InitializeComponent threw in the designer. It calls
                // base.Dispose directly, so disposeComponents does not run on the half-built container.
                if (!sucessfullInit) {
                    // This prevent to have an object that is wrong initialized
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Runs the base setup first and then builds this part's controls. Each call creates new
        /// controls, adds them to Controls and replaces the container, so it should run once per
        /// instance.
        /// </summary>
        public override void createControls() {
            base.createControls();
            InitializeComponent();
        }
        
        /// <summary>
        /// Returns the design class itself, so an Interp2dSimplePart instance also reports
        /// Interp2dSimplePart_Design as its design page type.
        /// </summary>
        public override System.Type getDesignPageType() {
            return typeof(Interp2dSimplePart_Design);
        }
        
        //Clean up any resources being used.
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1811:AvoidUncalledPrivateCode", Justification="Method required by framework")]
        private void disposeComponents() {
            // The container is null when InitializeComponent never ran, for example when the
            // object is disposed before createControls.
            if ((components != null)) {
                components.Dispose();
            }
        }
        
        #region Windows.Forms Class Composition Designer generated code
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Interp2dSimplePart_Design));
            UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
            this.chk_use_max_search_radius_ = new System.Windows.Forms.CheckBox();
            this.ed_max_search_radius_ = new UiBaseControls_NS.UiEdit();
            this.hint_max_search_radius_hint_ = new UiBaseControls_NS.UiHelper();
            this.lbl_function_label_ = new System.Windows.Forms.Label();
            this.hint_function_ = new UiBaseControls_NS.UiHelper();
            this.cb_interp_exp_ = new UiBaseControls_NS.UiComboBox();
            this.lbl_interp_exp_label_ = new System.Windows.Forms.Label();
            this.cb_function_ = new UiBaseControls_NS.UiComboBox();
            this.hint_interp_exp_ = new UiBaseControls_NS.UiHelper();
            this.lbl_no_name_10_ = new System.Windows.Forms.Label();
            this.lbl_algo_header_ = new System.Windows.Forms.Label();
            this.lbl_algo_line_ = new System.Windows.Forms.Label();
            this.lbl_no_name_8_ = new System.Windows.Forms.Label();
            this.lbl_no_name_7_ = new System.Windows.Forms.Label();
            this.lbl_no_name_6_ = new System.Windows.Forms.Label();
            this.lbl_azimuth_label_ = new System.Windows.Forms.Label();
            this.cb_azimuth_ = new UiBaseControls_NS.UiEdit();
            this.lbl_ratio_label_ = new System.Windows.Forms.Label();
            this.ed_ratio_ = new UiBaseControls_NS.UiEdit();
            this.hint_range_ = new UiBaseControls_NS.UiHelper();
            this.lbl_no_name_5_ = new System.Windows.Forms.Label();
            this.lbl_no_name_4_ = new System.Windows.Forms.Label();
            this.lbl_no_name_3_ = new System.Windows.Forms.Label();
            this.lbl_no_name_2_ = new System.Windows.Forms.Label();
            this.lbl_no_name_1_ = new System.Windows.Forms.Label();
            this.ellipse_trend_figure_ = new UiBaseControls_NS.UiEllipse();
            this.lbl_no_name_ = new System.Windows.Forms.Label();
            this.btn_reset_ = new UiBaseControls_NS.UiButton();
            this.track_ratio_scroll_ = new UiBaseControls_NS.UiTrackBar();
            this.track_azimuth_scroll_ = new UiBaseControls_NS.UiTrackBar();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.hint_max_search_radius_hint_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_function_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_interp_exp_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_range_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_ratio_scroll_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_azimuth_scroll_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.SuspendLayout();
            // chk_use_max_search_radius_
            // 
            resources.ApplyResources(this.chk_use_max_search_radius_, "chk_use_max_search_radius_");
            this.chk_use_max_search_radius_.Name = "chk_use_max_search_radius_";
            // 
            // ed_max_search_radius_
            // 
            resources.ApplyResources(this.ed_max_search_radius_, "ed_max_search_radius_");
            this.ed_max_search_radius_.Name = "ed_max_search_radius_";
            // 
            // hint_max_search_radius_hint_
            // 
            resources.ApplyResources(this.hint_max_search_radius_hint_, "hint_max_search_radius_hint_");
            this.hint_max_search_radius_hint_.Name = "hint_max_search_radius_hint_";
            this.hint_max_search_radius_hint_.TabStop = false;
            // 
            // lbl_function_label_
            // 
            resources.ApplyResources(this.lbl_function_label_, "lbl_function_label_");
            this.lbl_function_label_.Name = "lbl_function_label_";
            // 
            // hint_function_
            // 
            resources.ApplyResources(this.hint_function_, "hint_function_");
            this.hint_function_.Name = "hint_function_";
            this.hint_function_.TabStop = false;
            // 
            // cb_interp_exp_
            // 
            this.cb_interp_exp_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_interp_exp_, "cb_interp_exp_");
            this.cb_interp_exp_.Name = "cb_interp_exp_";
            // 
            // lbl_interp_exp_label_
            // 
            resources.ApplyResources(this.lbl_interp_exp_label_, "lbl_interp_exp_label_");
            this.lbl_interp_exp_label_.Name = "lbl_interp_exp_label_";
            // 
            // cb_function_
            // 
            this.cb_function_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_function_, "cb_function_");
            this.cb_function_.Name = "cb_function_";
            // 
            // hint_interp_exp_
            // 
            resources.ApplyResources(this.hint_interp_exp_, "hint_interp_exp_");
            this.hint_interp_exp_.Name = "hint_interp_exp_";
            this.hint_interp_exp_.TabStop = false;
            // 
            // lbl_no_name_10_
            // 
            resources.ApplyResources(this.lbl_no_name_10_, "lbl_no_name_10_");
            this.lbl_no_name_10_.Name = "lbl_no_name_10_";
            // 
            // lbl_algo_header_
            // 
            resources.ApplyResources(this.lbl_algo_header_, "lbl_algo_header_");
            this.lbl_algo_header_.Name = "lbl_algo_header_";
            // 
            // lbl_algo_line_
            // 
            resources.ApplyResources(this.lbl_algo_line_, "lbl_algo_line_");
            this.lbl_algo_line_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_algo_line_.Name = "lbl_algo_line_";
            // 
            // lbl_no_name_8_
            // 
            resources.ApplyResources(this.lbl_no_name_8_, "lbl_no_name_8_");
            this.lbl_no_name_8_.Name = "lbl_no_name_8_";
            // 
            // lbl_no_name_7_
            // 
            resources.ApplyResources(this.lbl_no_name_7_, "lbl_no_name_7_");
            this.lbl_no_name_7_.Name = "lbl_no_name_7_";
            // 
            // lbl_no_name_6_
            // 
            resources.ApplyResources(this.lbl_no_name_6_, "lbl_no_name_6_");
            this.lbl_no_name_6_.Name = "lbl_no_name_6_";
            // 
            // lbl_azimuth_label_
            // 
            resources.ApplyResources(this.lbl_azimuth_label_, "lbl_azimuth_label_");
            this.lbl_azimuth_label_.Name = "lbl_azimuth_label_";
            // 
            // cb_azimuth_
            // 
            resources.ApplyResources(this.cb_azimuth_, "cb_azimuth_");
            this.cb_azimuth_.Name = "cb_azimuth_";
            // 
            // lbl_ratio_label_
            // 
            resources.ApplyResources(this.lbl_ratio_label_, "lbl_ratio_label_");
            this.lbl_ratio_label_.Name = "lbl_ratio_label_";
            // 
            // ed_ratio_
            // 
            resources.ApplyResources(this.ed_ratio_, "ed_ratio_");
            this.ed_ratio_.Name = "ed_ratio_";
            // 
            // hint_range_
            // 
            resources.ApplyResources(this.hint_range_, "hint_range_");
            this.hint_range_.Name = "hint_range_";
            this.hint_range_.TabStop = false;
            // 
            // lbl_no_name_5_
            // 
            resources.ApplyResources(this.lbl_no_name_5_, "lbl_no_name_5_");
            this.lbl_no_name_5_.Name = "lbl_no_name_5_";
            // 
            // lbl_no_name_4_
            // 
            resources.ApplyResources(this.lbl_no_name_4_, "lbl_no_name_4_");
            this.lbl_no_name_4_.Name = "lbl_no_name_4_";
            // 
            // lbl_no_name_3_
            // 
            resources.ApplyResources(this.lbl_no_name_3_, "lbl_no_name_3_");
            this.lbl_no_name_3_.Name = "lbl_no_name_3_";
            // 
            // lbl_no_name_2_
            // 
            resources.ApplyResources(this.lbl_no_name_2_, "lbl_no_name_2_");
            this.lbl_no_name_2_.Name = "lbl_no_name_2_";
            // 
            // lbl_no_name_1_
            // 
            resources.ApplyResources(this.lbl_no_name_1_, "lbl_no_name_1_");
            this.lbl_no_name_1_.Name = "lbl_no_name_1_";
            // 
            // ellipse_trend_figure_
            // 
            this.ellipse_trend_figure_.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ellipse_trend_figure_, "ellipse_trend_figure_");
            this.ellipse_trend_figure_.Name = "ellipse_trend_figure_";
            this.ellipse_trend_figure_.TabStop = false;
            // 
            // lbl_no_name_
            // 
            resources.ApplyResources(this.lbl_no_name_, "lbl_no_name_");
            this.lbl_no_name_.Name = "lbl_no_name_";
            // 
            // btn_reset_
            // 
            resources.ApplyResources(this.btn_reset_, "btn_reset_");
            this.btn_reset_.Name = "btn_reset_";
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            this.tooltips_.GetTooltip(this.btn_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
                        tooltipInfo1});
            // 
            // track_ratio_scroll_
            // 
            resources.ApplyResources(this.track_ratio_scroll_, "track_ratio_scroll_");
            this.track_ratio_scroll_.Name = "track_ratio_scroll_";
            this.track_ratio_scroll_.TickFrequency = 10;
            this.track_ratio_scroll_.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.track_ratio_scroll_.Value = 10;
            // 
            // track_azimuth_scroll_
            // 
            resources.ApplyResources(this.track_azimuth_scroll_, "track_azimuth_scroll_");
            this.track_azimuth_scroll_.Name = "track_azimuth_scroll_";
            this.track_azimuth_scroll_.TickFrequency = 10;
            this.track_azimuth_scroll_.Value = 10;
            // 
            // Interp2dSimplePart_Design
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_reset_);
            this.Controls.Add(this.lbl_no_name_);
            this.Controls.Add(this.ellipse_trend_figure_);
            this.Controls.Add(this.lbl_no_name_1_);
            this.Controls.Add(this.lbl_no_name_2_);
            this.Controls.Add(this.lbl_no_name_3_);
            this.Controls.Add(this.lbl_no_name_4_);
            this.Controls.Add(this.lbl_no_name_5_);
            this.Controls.Add(this.hint_range_);
            this.Controls.Add(this.ed_ratio_);
            this.Controls.Add(this.lbl_ratio_label_);
            this.Controls.Add(this.cb_azimuth_);
            this.Controls.Add(this.lbl_azimuth_label_);
            this.Controls.Add(this.lbl_no_name_6_);
            this.Controls.Add(this.lbl_no_name_7_);
            this.Controls.Add(this.lbl_no_name_8_);
            this.Controls.Add(this.lbl_algo_line_);
            this.Controls.Add(this.lbl_algo_header_);
            this.Controls.Add(this.lbl_no_name_10_);
            this.Controls.Add(this.hint_interp_exp_);
            this.Controls.Add(this.cb_function_);
            this.Controls.Add(this.lbl_interp_exp_label_);
            this.Controls.Add(this.cb_interp_exp_);
            this.Controls.Add(this.hint_function_);
            this.Controls.Add(this.lbl_function_label_);
            this.Controls.Add(this.hint_max_search_radius_hint_);
            this.Controls.Add(this.ed_max_search_radius_);
            this.Controls.Add(this.chk_use_max_search_radius_);
            this.Controls.Add(this.track_ratio_scroll_);
            this.Controls.Add(this.track_azimuth_scroll_);
            this.Name = "Interp2dSimplePart_Design";
            ((System.ComponentModel.ISupportInitialize)(this.hint_max_search_radius_hint_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_function_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_interp_exp_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_range_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_ratio_scroll_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_azimuth_scroll_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            // On the disposing path, components are released before the base class cleans up the
            // control.
            if (disposing) {
                try {
                    disposeComponents();
                }
                finally {
                    // Placed in finally so the base class is disposed even if disposing the
                    // container throws.
                    base.Dispose(disposing);
                }
            }
            else {
                // Dispose no managed resources.
                base.Dispose(disposing);
            }
        }
    }
    
    /// <summary>
    /// Summary description for Interp2dSimplePart.
    /// </summary>
    internal class Interp2dSimplePart : Interp2dSimplePart_Design {
        /// <summary>
        /// Shows the settings the surface style (style is its handle) keeps for this part.
        /// </summary>
        public override unsafe void resetStyle(int style)
        {
            base.resetStyle(style);
            // Runs base.resetStyle first, then loads the six controls from the interpolation style
            // that Module1.ptr_interpolate_style gets from the handle cast to Identifyable*.
            // resetStyle and apply pass the same controls in the same order.
            StyleControlsKit.reset(Module1.ptr_interpolate_style((Identifyable*)style), this, cb_azimuth_, cb_function_, cb_interp_exp_, chk_use_max_search_radius_, ed_max_search_radius_, ed_ratio_);
        }

        /// <summary>
        /// Writes the part's settings into the surface style.
        /// </summary>
        public override unsafe bool apply(int style)
        {
            // Writes the six controls into the interpolation style before base.apply runs. The
            // value base.apply returns is passed back unchanged.
            StyleControlsKit.apply(Module1.ptr_interpolate_style((Identifyable*)style), this, cb_azimuth_, cb_function_, cb_interp_exp_, chk_use_max_search_radius_, ed_max_search_radius_, ed_ratio_);
            return base.apply(style);
        }

        
        /// <summary>
        /// Builds no controls itself. The base design constructor decides, based on IsInDesigner,
        /// whether they are built now or later in createControls.
        /// </summary>
        public Interp2dSimplePart() {
        }
        
        /// <summary>
        /// These overrides give the base class the concrete controls. Outside the designer, any
        /// getter called before createControls returns null.
        /// </summary>
        protected override System.Windows.Forms.Control getBtnReset() {
            return btn_reset_;
        }
        
        protected override UiBaseControls_NS.UiEdit getEdRatio() {
            return ed_ratio_;
        }
        
        protected override UiBaseControls_NS.UiEdit getEdMaxSearchRadius() {
            return ed_max_search_radius_;
        }
        
        /// <summary>
        /// Returns the UiEdit field cb_azimuth_, which is the edit box paired with
        /// lbl_azimuth_label_ and track_azimuth_scroll_.
        /// </summary>
        protected override UiBaseControls_NS.UiEdit getEdAzimuth() {
            return cb_azimuth_;
        }
        
        protected override UiBaseControls_NS.UiHelper getHintFunction() {
            return hint_function_;
        }
        
        protected override UiBaseControls_NS.UiHelper getHintInterpExp() {
            return hint_interp_exp_;
        }
        
        protected override UiBaseControls_NS.UiHelper getHintRange() {
            return hint_range_;
        }
        
        protected override UiBaseControls_NS.UiHelper getHintMaxSearchRadiusHint() {
            return hint_max_search_radius_hint_;
        }
        
        protected override System.Windows.Forms.CheckBox getChkUseMaxSearchRadius() {
            return chk_use_max_search_radius_;
        }
        
        protected override System.Windows.Forms.Label getLblRatioLabel() {
            return lbl_ratio_label_;
        }
        
        protected override System.Windows.Forms.Label getLblAzimuthLabel() {
            return lbl_azimuth_label_;
        }
        
        protected override System.Windows.Forms.Label getLblAlgoHeader() {
            return lbl_algo_header_;
        }
        
        protected override System.Windows.Forms.Label getLblAlgoLine() {
            return lbl_algo_line_;
        }
        
        protected override System.Windows.Forms.Label getLblFunctionLabel() {
            return lbl_function_label_;
        }
        
        protected override System.Windows.Forms.Label getLblInterpExpLabel() {
            return lbl_interp_exp_label_;
        }
        
        protected override UiBaseControls_NS.UiComboBox getCbFunction() {
            return cb_function_;
        }
        
        protected override UiBaseControls_NS.UiComboBox getCbInterpExp() {
            return cb_interp_exp_;
        }
        
        protected override UiBaseControls_NS.UiTrackBar getTrackRatioScroll() {
            return track_ratio_scroll_;
        }
        
        protected override UiBaseControls_NS.UiTrackBar getTrackAzimuthScroll() {
            return track_azimuth_scroll_;
        }
        
        /// <summary>
        /// Returns the ellipse control, created with a white background and TabStop false.
        /// </summary>
        protected override UiBaseControls_NS.UiEllipse getEllipseTrendFigure() {
            return ellipse_trend_figure_;
        }
    }
}
