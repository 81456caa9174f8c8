/*
 * Two settings parts for interpolation, each split into a designer class that builds the controls
 * and a derived class that adds behaviour. InterpEstimationPart_Design lays out a drop site, a
 * table, three toggle buttons, two buttons and tooltips from its resources. It does this in the
 * constructor only inside the designer; at run time it waits for createControls.
 * InterpEstimationPart moves its settings to and from a native style handle through
 * StyleControlsKit, and handleInternalEvents wires its button clicks and drop deletion to handlers
 * that run inside a DisableEventScope. It also owns a small native block that its constructors
 * allocate and Dispose(true) releases. InterpHintPart shows, in one label, the text for a stored
 * interpolation method whenever updateDependencies runs.
 */
using System;
using System.Collections.Generic;

namespace USP_NS {
    internal class InterpEstimationPart_Design : GeneralInterpPart {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// At run time IsInDesigner is false, so the constructor returns with the flag already true
        /// and leaves control creation to createControls. The finally block disposes the base only
        /// if InitializeComponent throws.
        /// </summary>
        public InterpEstimationPart_Design() {
            bool init_success = false;
            try {
                if (!IsInDesigner) {
                    init_success = true;
                    return;
                }

                InitializeComponent();
                init_success = true;
            } finally {
                if (!init_success) {
                    base.Dispose(true);
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // The component container (tooltip provider) is disposed first; the finally makes sure
            // base.Dispose(true) still runs if that throws.
            if (disposing)
                try {
                    if (components != null) {
                        components.Dispose();
                    }
                } finally {
                    base.Dispose(true);
                }
            else
                base.Dispose(false);
        }

        /// <summary>
        /// The base creates its own controls before this part's controls are added and laid out, so
        /// this must run after construction at run time.
        /// </summary>
        public override void createControls() {
            base.createControls();
            InitializeComponent();
        }
        /// <summary>
        /// Returns the designer class itself, so the derived InterpEstimationPart also reports
        /// InterpEstimationPart_Design.
        /// </summary>
        public override Type getDesignPageType() {
            return typeof(InterpEstimationPart_Design);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InterpEstimationPart_Design));
            UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
            this.cb_use_multiple_drop_ = new UiBaseControls_NS.UiToggleButton();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.drop_model_ = new UiBaseControls_NS.UiDropSite();
            this.btn_get_model_ = new UiBaseControls_NS.UiButton();
            this.tbl_table_ = new UiSubjectShapes_NS.EstimationInputTable();
            this.chk_create_probability_ = new UiBaseControls_NS.UiToggleButton();
            this.chk_create_pc_ = new UiBaseControls_NS.UiToggleButton();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            this.btn_reset_ = new UiBaseControls_NS.UiButton();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_table_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.SuspendLayout();
            //
            // cb_use_multiple_drop_
            //
            this.cb_use_multiple_drop_.Appearances.BitmapId = "IDB_BUTTON_GET_MANY";
            resources.ApplyResources(this.cb_use_multiple_drop_, "cb_use_multiple_drop_");
            this.cb_use_multiple_drop_.Name = "cb_use_multiple_drop_";

            tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.Large;
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            tooltipInfo3.BitmapId = "IDB_BUTTON_GET";
            tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Standard;
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            this.tooltips_.GetTooltip(this.cb_use_multiple_drop_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
                                                                                                                       tooltipInfo1,
                                                                                                                       tooltipInfo2,
                                                                                                                       tooltipInfo3});
            //
            // lbl_static_
            //
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            //
            // drop_model_
            //
            this.drop_model_.AllowDrop = true;
            resources.ApplyResources(this.drop_model_, "drop_model_");
            this.drop_model_.Name = "drop_model_";
            //
            // btn_get_model_
            //
            resources.ApplyResources(this.btn_get_model_, "btn_get_model_");
            this.btn_get_model_.Name = "btn_get_model_";
            //
            // tbl_table_
            //
            resources.ApplyResources(this.tbl_table_, "tbl_table_");
            this.tbl_table_.HighlightFrozenLine = false;
            this.tbl_table_.Name = "tbl_table_";
            this.tbl_table_.SmartSizeBox = false;
            //
            // chk_create_probability_
            //
            resources.ApplyResources(this.chk_create_probability_, "chk_create_probability_");
            this.chk_create_probability_.Appearances.BitmapId = "IDB_BUTTON_USE_PROBABILITIES";
            this.chk_create_probability_.Name = "chk_create_probability_";

            tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.Large;
            resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
            this.tooltips_.GetTooltip(this.chk_create_probability_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
                                                                                                                    tooltipInfo4});
            //
            // chk_create_pc_
            //
            resources.ApplyResources(this.chk_create_pc_, "chk_create_pc_");
            this.chk_create_pc_.Appearances.BitmapId = "IDB_BUTTON_USE_PRINCIPAL_COMPONENT";
            System.Drawing.Color color1 = System.Drawing.Color.Red;
            this.chk_create_pc_.Appearances.ReplacementColor = color1;
            this.chk_create_pc_.Name = "chk_create_pc_";

            tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.Large;
            resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
            this.tooltips_.GetTooltip(this.chk_create_pc_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
                                                                                                           tooltipInfo5});
            //
            // btn_reset_
            //
            resources.ApplyResources(this.btn_reset_, "btn_reset_");
            this.btn_reset_.Name = "btn_reset_";

            resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
            this.tooltips_.GetTooltip(this.btn_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
                                                                                                      tooltipInfo6});
            //
            // InterpEstimationPart
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_reset_);
            this.Controls.Add(this.chk_create_probability_);
            this.Controls.Add(this.chk_create_pc_);
            this.Controls.Add(this.btn_get_model_);
            this.Controls.Add(this.drop_model_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.cb_use_multiple_drop_);
            this.Controls.Add(this.tbl_table_);
            this.Name = "InterpEstimationPart_Design";
            ((System.ComponentModel.ISupportInitialize)(this.tbl_table_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// These fields stay null at run time until createControls builds them, which is why
        /// handleInternalEvents checks each one for null.
        /// </summary>
        protected internal UiBaseControls_NS.UiToggleButton cb_use_multiple_drop_;
        protected internal System.Windows.Forms.Label lbl_static_;
        protected internal UiBaseControls_NS.UiDropSite drop_model_;
        protected internal UiBaseControls_NS.UiButton btn_get_model_;
        protected internal UiBaseControls_NS.UiToggleButton chk_create_probability_;
        protected internal UiBaseControls_NS.UiToggleButton chk_create_pc_;
        protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
        protected internal UiBaseControls_NS.UiButton btn_reset_;
        protected internal UiSubjectShapes_NS.EstimationInputTable tbl_table_;
    }

    internal partial class InterpEstimationPart : InterpEstimationPart_Design {
        /// <summary>
        /// Shows the settings the surface style (style is its handle) keeps for this part.
        /// </summary>
        public override unsafe void resetStyle(int style)
        {
            base.resetStyle(style);
            // StyleControlsKit fills the drop site and the three toggles from the interpolate
            // style behind the handle. The table is then told the restored multiple-drop state, so
            // it matches the toggle without waiting for a Click.
            StyleControlsKit.reset(Module1.ptr_interpolate_style((Identifyable*)style), this, drop_model_, chk_create_probability_, chk_create_pc_, cb_use_multiple_drop_);
            tbl_table_.useMultipleDrop(cb_use_multiple_drop_.Checked);
        }

        /// <summary>
        /// Writes the part's settings into the surface style.
        /// </summary>
        public override unsafe bool apply(int style)
        {
            // The controls are written into the style before base.apply runs, and the base's
            // result is what is returned.
            StyleControlsKit.apply(Module1.ptr_interpolate_style((Identifyable*)style), this, drop_model_, chk_create_probability_, chk_create_pc_, cb_use_multiple_drop_);
            return base.apply(style);
        }

        protected override System.Windows.Forms.Control getBtnReset() {
            return btn_reset_;
        }

        protected void onUseMultipleDrop(Object sender, EventArgs e) {
            UiBaseControls_NS.UiUserControl.DisableEventScope event_scope = null;
            // The scope is disposed when the using block ends. The table switches to multiple-drop
            // mode exactly when the toggle is checked after its click.
            using (UiBaseControls_NS.UiUserControl.DisableEventScope ev_scope = new UiBaseControls_NS.UiUserControl.DisableEventScope(this)) {
                event_scope = ev_scope;
                onEvent();
                UiBaseControls_NS.UiTable table = tbl_table_;
                table.useMultipleDrop(cb_use_multiple_drop_.Checked);
            }
        }



        /// <summary>
        /// Takes the host's selected model into the drop site.
        /// </summary>
        protected void onGetModel(Object sender, EventArgs e) {
            // Order matters: onEvent first, then the drop site takes the host's selected subject,
            // and only then are dependencies updated so they see the new model.
            using (new UiBaseControls_NS.UiUserControl.DisableEventScope(this)) {
                onEvent();
                drop_model_.setSelectedSubject();
                updateDependencies();
            }
        }

        /// <summary>
        /// Wired to DropDeleted: no new subject is set, and dependent controls are only refreshed
        /// for the now-emptied drop site.
        /// </summary>
        protected void onDropModel(Object sender, EventArgs e) {
            using (new UiBaseControls_NS.UiUserControl.DisableEventScope(this)) {
                onEvent();
                updateDependencies();
            }
        }

        /// <summary>
        /// true maps to DISCRETE and false to NONDISCRETE. A 4-byte native block is allocated for
        /// style_, and its count is zeroed only if NEW returned non-null; a null result leaves
        /// style_ null, which Dispose skips.
        /// </summary>
        public InterpEstimationPart(bool is_discrete) : base() {
            bool init_success = false;
            try {
                is_discrete_ = is_discrete ? DiscreteEnum.DISCRETE : DiscreteEnum.NONDISCRETE;
                unsafe {
                    style_ = (shared.ma*)Module1.NEW(4);
                    bool mem_success = false;
                    try {
                        if (style_ != null) {
                            style_->count = 0;
                        }
                        mem_success = true;
                    } finally {
                        // The block is deleted only when zeroing the count threw, so a
                        // half-initialised part does not keep it.
                        if (!mem_success) {
                            Module1.DELETE((int)style_);
                        }
                    }
                }
                init_success = true;
            } finally {
                if (!init_success) {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Same allocation as the bool constructor, but marks the part as accepting BOTH kinds.
        /// </summary>
        public InterpEstimationPart() : base() {
            bool init_success = false;
            try {
                is_discrete_ = DiscreteEnum.BOTH;

                unsafe {
                    style_ = (shared.ma*)Module1.NEW(4);
                    bool mem_success = false;
                    try {
                        if (style_ != null) {
                            style_->count = 0;
                        }
                        mem_success = true;
                    } finally {
                        if (!mem_success) {
                            Module1.DELETE((int)style_);
                        }
                    }
                }

                init_success = true;
            } finally {
                if (!init_success) {
                    base.Dispose(true);
                }
            }
        }


        /// <summary>
        /// If the base refuses, false is returned before any local handler is touched.
        /// Unsubscribing with new EventHandler instances works because delegates compare equal by
        /// target and method.
        /// </summary>
        public override bool handleInternalEvents(bool subscribe) {
            if (!base.handleInternalEvents(subscribe)) return false;

            // subscribe to local events

            if (drop_model_ != null) {
                if (subscribe) {
                    drop_model_.DropDeleted += new EventHandler(onDropModel);
                } else {
                    drop_model_.DropDeleted -= new EventHandler(onDropModel);
                }
            }

            if (btn_get_model_ != null) {
                if (subscribe) {
                    btn_get_model_.Click += new EventHandler(onGetModel);
                } else {
                    btn_get_model_.Click -= new EventHandler(onGetModel);
                }
            }

            if (cb_use_multiple_drop_ != null) {
                if (subscribe) {
                    cb_use_multiple_drop_.Click += new EventHandler(onUseMultipleDrop);
                } else {
                    cb_use_multiple_drop_.Click -= new EventHandler(onUseMultipleDrop);
                }
            }


            return true;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // FREE is passed 0 when count is zero, otherwise count + 4; for example, a count of 10
            // passes 14. The block is then deleted and the field nulled, so a second Dispose(true)
            // skips this step.
            if (disposing) {
                try {
                    unsafe {
                        if (style_ != null) {
                            int size = 0;
                            if (style_->count != 0) {
                                size = style_->count + 4;
                            }
                            Module1.FREE(size);
                            Module1.DELETE((int)style_);
                            style_ = null;
                        }
                    }
                } finally {
                    base.Dispose(true);
                }
            } else {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Set once by the constructors: DISCRETE or NONDISCRETE from the bool overload, BOTH from
        /// the parameterless one.
        /// </summary>
        private DiscreteEnum is_discrete_;

        /// <summary>
        /// Native block owned by this part: allocated in the constructors, freed and nulled in
        /// Dispose(true).
        /// </summary>
        unsafe private shared.ma* style_;

        /// <summary>
        /// Factory for the part creator. A first parameter is converted with Convert.ToBoolean, so
        /// true or a non-zero number gives a discrete part, and a string that is not a boolean
        /// throws FormatException. Parameters after the first are ignored, and a null or empty
        /// array gives the BOTH variant.
        /// </summary>
        public static void create(object sender, UiBaseControls_NS.PartCreatorEventArgs e)
        {
            object[] param_values = e.getParams();

            if (param_values != null && param_values.Length > 0) {
                InterpEstimationPart part = new InterpEstimationPart(Convert.ToBoolean(param_values[0]));
                e.setPart(part);
            } else {
                InterpEstimationPart part = new InterpEstimationPart();
                e.setPart(part);
            }

        }

    }
}

namespace USP_NS {
    internal class InterpHintPart_Design : GeneralInterpPart {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components;

        /// <summary>
        /// Same designer-only pattern as the estimation part: at run time the label is built later
        /// by createControls.
        /// </summary>
        public InterpHintPart_Design() {
            bool init_success = false;
            try {
                if (!IsInDesigner) {
                    init_success = true;
                    return;
                }

                InitializeComponent();
                init_success = true;
            } finally {
                if (!init_success) {
                    base.Dispose(true);
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing)
                try {
                    if (components != null) {
                        components.Dispose();
                    }
                } finally {
                    base.Dispose(true);
                }
            else
                base.Dispose(false);
        }

        public override void createControls() {
            base.createControls();
            InitializeComponent();
        }
        public override Type getDesignPageType() {
            return typeof(InterpHintPart_Design);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InterpHintPart_Design));
            this.lbl_interp_hint_ = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // lbl_interp_hint_
            //
            resources.ApplyResources(this.lbl_interp_hint_, "lbl_interp_hint_");
            this.lbl_interp_hint_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_interp_hint_.Name = "lbl_interp_hint_";
            //
            // InterpHintPart
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbl_interp_hint_);
            this.Name = "InterpHintPart_Design";
            this.ResumeLayout(false);

        }
        #endregion

        protected internal System.Windows.Forms.Label lbl_interp_hint_;
    }

    /// <summary>
    /// method_ holds the enum's default value until setMethod is called.
    /// </summary>
    internal class InterpHintPart : InterpHintPart_Design {
        private geoEnums.GlobalInterpType method_;

        // constructor
        public InterpHintPart() : base() {
        }

        public override void onInitialize() {
            base.onInitialize();
        }

        public override bool isValid() {
            return base.isValid();
        }

        // change Hint
        public override void updateDependencies() {
            // The label is refreshed only here, so a new method set through setMethod appears only
            // after the next updateDependencies.
            base.updateDependencies();

            unsafe {
                lbl_interp_hint_.Text = Module1.forwardGlobalMethodToStr(method_);
            }
        }

        /// <summary>
        /// Stores the method without touching the label; updateDependencies must follow for the
        /// hint text to change.
        /// </summary>
        public void setMethod(geoEnums.GlobalInterpType method) {
            method_ = method;
        }
    }

}
