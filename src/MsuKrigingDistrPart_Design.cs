/*
 * Builds the settings panel for a kriging distribution part and connects it to a surface style.
 * MsuKrigingDistrPart_Design creates the controls: min/max mode combos and edits, a reset button,
 * a normal-score checkbox, hints and a tooltip provider. MsuKrigingDistrPart binds these controls
 * to two kits. resetStyle loads the kits from a style handle, apply writes them back, and
 * onInitialize attaches the controls to the kits with events disabled. Clicking the normal-score
 * checkbox runs updateDependencies, which passes the normal-score state on to the min/max kit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiBase_NS;
using UiSubjectWells_NS;
using UiSubjectCases_NS;
using UiSubjectModels_NS;
using UiSubjectBaseDialogs_NS;
using UiRoot_NS;
using UiResources;


using UiSubjectModels_NS.Crit;

namespace USP_NS
{
    /// <summary>
    /// Variogram/kriging distributor partitioner class.
    /// </summary>
    internal class MsuKrigingDistrPart_Design : GeneralInterpPart
    {
        /// <summary>
        /// Outside the designer these fields stay null until createControls runs
        /// InitializeComponent, so code that touches them must run after that call.
        /// </summary>
        protected internal UiHelper hint_limits_;
        protected internal UiComboBox cb_max_mode_;
        protected internal UiEdit ed_max_;
        protected internal Label lbl_max_label_;
        protected internal UiComboBox cb_min_mode_;
        protected internal UiEdit ed_min_;
        protected internal Label lbl_min_label_;
        protected internal UiButton btn_reset_;
        protected internal UiPictureBox pic_bg_bitmap_;
        protected internal Label lbl_static_;
        protected internal UiHelper hint_do_normal_score_;
        protected internal CheckBox chk_do_normal_score_;
        protected internal UiTooltipProvider tooltips_;
        protected internal GroupBox gb_do_normal_score_line_;
        private System.ComponentModel.IContainer components = null;

        #region Construction and destruction

        /// <summary>
        /// Class default constructor.
        /// </summary>
        public MsuKrigingDistrPart_Design()
        {
            bool ok = false;
            try
            {
                // At runtime the constructor builds no controls and leaves that to createControls;
                // only the designer path builds them here.
                if (!IsInDesigner)
                {
                    ok = true;
                    return;
                }

                InitializeComponent();

                ok = true;
            }
            finally
            {
                // If InitializeComponent throws, ok stays false and the partly built control is
                // disposed before the exception propagates.
                if (!ok)
                    base.Dispose(true);
            }
        }

        /// <see cref="GeneralInterpPart.createControls"/>
        public override void createControls()
        {
            // The base part creates its controls first, then this part's controls are built and
            // added to Controls.
            base.createControls();
            InitializeComponent();
        }

        /// <see cref="UiBase.getDesignPageType"/>
        public override Type getDesignPageType()
        {
            // MsuKrigingDistrPart inherits this method, so it reports this design class as its
            // page type.
            return typeof(MsuKrigingDistrPart_Design);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing the container also releases the tooltip provider created with it; the
            // finally block still runs base disposal if that throws.
            if (disposing)
            {
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
                // Returning here keeps base.Dispose(false) from also running after
                // base.Dispose(true).
                return;
            }
            base.Dispose(false);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MsuKrigingDistrPart_Design));
            this.hint_limits_ = new UiHelper();
            this.cb_max_mode_ = new UiComboBox();
            this.ed_max_ = new UiEdit();
            this.lbl_max_label_ = new System.Windows.Forms.Label();
            this.cb_min_mode_ = new UiComboBox();
            this.ed_min_ = new UiEdit();
            this.lbl_min_label_ = new System.Windows.Forms.Label();
            this.btn_reset_ = new UiButton();
            this.pic_bg_bitmap_ = new UiPictureBox();
            this.gb_do_normal_score_line_ = new System.Windows.Forms.GroupBox();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.hint_do_normal_score_ = new UiHelper();
            this.chk_do_normal_score_ = new System.Windows.Forms.CheckBox();
            this.tooltips_ = new UiTooltipProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.hint_limits_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_do_normal_score_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.SuspendLayout();
            //
            // hint_limits_
            //
            resources.ApplyResources(this.hint_limits_, "hint_limits_");
            this.hint_limits_.Name = "hint_limits_";
            this.hint_limits_.TabStop = false;
            //
            // cb_max_mode_
            //
            this.cb_max_mode_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_max_mode_, "cb_max_mode_");
            this.cb_max_mode_.Name = "cb_max_mode_";
            //
            // ed_max_
            //
            resources.ApplyResources(this.ed_max_, "ed_max_");
            this.ed_max_.Name = "ed_max_";
            //
            // lbl_max_label_
            //
            resources.ApplyResources(this.lbl_max_label_, "lbl_max_label_");
            this.lbl_max_label_.Name = "lbl_max_label_";
            //
            // cb_min_mode_
            //
            this.cb_min_mode_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_min_mode_, "cb_min_mode_");
            this.cb_min_mode_.Name = "cb_min_mode_";
            //
            // ed_min_
            //
            resources.ApplyResources(this.ed_min_, "ed_min_");
            this.ed_min_.Name = "ed_min_";
            //
            // lbl_min_label_
            //
            resources.ApplyResources(this.lbl_min_label_, "lbl_min_label_");
            this.lbl_min_label_.Name = "lbl_min_label_";
            //
            // btn_reset_
            //
            resources.ApplyResources(this.btn_reset_, "btn_reset_");
            this.btn_reset_.Name = "btn_reset_";
            TooltipInfo tooltipInfo1 = new TooltipInfo();
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            this.tooltips_.GetTooltip(this.btn_reset_).AddRange(new TooltipInfo[] {
            tooltipInfo1});
            //
            // pic_bg_bitmap_
            //
            this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_BUTTON_NORMALIZE";
            resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
            this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
            this.pic_bg_bitmap_.TabStop = false;
            //
            // gb_do_normal_score_line_
            //
            resources.ApplyResources(this.gb_do_normal_score_line_, "gb_do_normal_score_line_");
            this.gb_do_normal_score_line_.Name = "gb_do_normal_score_line_";
            this.gb_do_normal_score_line_.TabStop = false;
            //
            // lbl_static_
            //
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            //
            // hint_do_normal_score_
            //
            resources.ApplyResources(this.hint_do_normal_score_, "hint_do_normal_score_");
            this.hint_do_normal_score_.Name = "hint_do_normal_score_";
            this.hint_do_normal_score_.TabStop = false;
            //
            // chk_do_normal_score_
            //
            resources.ApplyResources(this.chk_do_normal_score_, "chk_do_normal_score_");
            this.chk_do_normal_score_.Name = "chk_do_normal_score_";
            //
            // $this
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chk_do_normal_score_);
            this.Controls.Add(this.hint_do_normal_score_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.gb_do_normal_score_line_);
            this.Controls.Add(this.pic_bg_bitmap_);
            this.Controls.Add(this.btn_reset_);
            this.Controls.Add(this.lbl_min_label_);
            this.Controls.Add(this.ed_min_);
            this.Controls.Add(this.cb_min_mode_);
            this.Controls.Add(this.lbl_max_label_);
            this.Controls.Add(this.ed_max_);
            this.Controls.Add(this.cb_max_mode_);
            this.Controls.Add(this.hint_limits_);
            this.Name = "MsuKrigingDistrPart_Design";
            ((System.ComponentModel.ISupportInitialize)(this.hint_limits_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_do_normal_score_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }

    /// <summary>
    /// Variogram/kriging distributor partitioner class.
    /// </summary>
    internal class MsuKrigingDistrPart : MsuKrigingDistrPart_Design
    {
        /// <summary>
        /// Shows the settings the surface style (style is its handle) keeps for this part.
        /// </summary>
        public override unsafe void resetStyle(int style)
        {
            // Base settings are reset first, then the normal-score kit reads the style directly,
            // and the min/max controls are filled from the interpolation style derived from the
            // same handle.
            base.resetStyle(style);
            interp_do_normal_score_kit_.reset((Identifyable*)style);
            StyleControlsKit.reset(Module1.ptr_interpolate_style((Identifyable*)style), this, cb_min_mode_, cb_max_mode_, ed_min_, ed_max_);
        }

        /// <summary>
        /// Writes the part's settings into the surface style.
        /// </summary>
        public override unsafe bool apply(int style)
        {
            // Both kits write their values before base.apply runs, so the returned result is only
            // the base part's.
            interp_do_normal_score_kit_.apply((Identifyable*)style);
            StyleControlsKit.apply(Module1.ptr_interpolate_style((Identifyable*)style), this, cb_min_mode_, cb_max_mode_, ed_min_, ed_max_);
            return base.apply(style);
        }

        #region Construction and destruction

        /// <summary>
        /// Gives the base part the reset button that this design class created.
        /// </summary>
        protected override Control getBtnReset() { return (btn_reset_); }

        /// <summary>
        /// Class default constructor.
        /// </summary>
        public MsuKrigingDistrPart()
        {
            bool ok = false;
            try
            {
                // The kits are created here so that they exist before onInitialize binds them to
                // controls.
                interp_do_normal_score_kit_ = new InterpDoNormalScoreKit();
                interp_min_max_kit_ = new InterpMinMaxKit();

                ok = true;
            }
            finally
            {
                if (!ok)
                    base.Dispose(true);
            }
        }

        #endregion

        /// <see cref="UiSubjectModels_NS.Crit.DistrPart.isValid"/>
        public override bool isValid()
        {
            // A missing kit or one that is not ok makes the part invalid before the base check
            // runs.
            InterpMinMaxKit interp_min_max_kit = interp_min_max_kit_;
            if (interp_min_max_kit == null)
                return (false);
            if (!interp_min_max_kit.isOk(false))
                return (false);

            return (base.isValid());
        }

        /// <see cref="UiSubjectModels_NS.Crit.DistrPart.initialize"/>
        public override void onInitialize()
        {
            // All kit initialization runs inside this scope, which ends when the using block
            // exits, even if an exception is thrown.
            using (UiUserControl.DisableEventScope e = new UiUserControl.DisableEventScope(this))
            {
                base.onInitialize();

                InterpDoNormalScoreKit interp_do_normal_score_kit = interp_do_normal_score_kit_;
                if (interp_do_normal_score_kit != null)
                    interp_do_normal_score_kit.initialize(hint_do_normal_score_, chk_do_normal_score_, null);

                InterpMinMaxKit interp_min_max_kit = interp_min_max_kit_;
                if (interp_min_max_kit != null)
                    interp_min_max_kit.initialize("z-coords", true, cb_min_mode_, cb_max_mode_, ed_min_, ed_max_, hint_limits_, lbl_min_label_, lbl_max_label_, null, null, null);
            }
        }

        /// <see cref="UiSubjectModels_NS.Crit.DistrPart.updateDependencies"/>
        public override void updateDependencies()
        {
            InterpDoNormalScoreKit interp_do_normal_score_kit = interp_do_normal_score_kit_;
            if (interp_do_normal_score_kit != null)
                interp_do_normal_score_kit.updateDependencies(true);

            // A checked but disabled checkbox counts as false. The value is read after the
            // normal-score kit has updated, so the min/max kit sees any enable change that kit
            // made.
            bool do_normal_score = chk_do_normal_score_.Enabled && chk_do_normal_score_.Checked;

            InterpMinMaxKit interp_min_max_kit = interp_min_max_kit_;
            if (interp_min_max_kit != null)
                interp_min_max_kit.updateDependencies(true, do_normal_score, true);
        }

        /// <see cref="UiBase.handleInternalEvents"/>
        public override bool handleInternalEvents(bool subscribe)
        {
            // If the base part fails, the method returns false without touching the checkbox
            // handler.
            if (!base.handleInternalEvents(subscribe))
                return (false);

            // The checkbox is null until createControls has run, so there may be nothing to
            // subscribe to.
            if (chk_do_normal_score_ != null)
            {
                // The same handler is added or removed so that repeated subscribe and unsubscribe
                // calls stay balanced.
                if (subscribe)
                    chk_do_normal_score_.Click += new EventHandler(onUpdateDependencies);
                else
                    chk_do_normal_score_.Click -= new EventHandler(onUpdateDependencies);
            }

            return (true);
        }

        /// <summary>
        /// Both kits are null only if construction failed, which is why every use checks for null
        /// first.
        /// </summary>
        private InterpDoNormalScoreKit interp_do_normal_score_kit_;
        private InterpMinMaxKit interp_min_max_kit_;
    }
}
