/*
 * A form part that edits how a DT2D3DTrend transform scales its trend: a scaling mode (NONE,
 * LINEAR or GENERAL) and two coefficients, A and B. It copies values between the controls and the
 * transform only through Module1 calls on raw pointers. localReset and resetAB write the transform
 * into the controls, while localApply, onAB and onScaling write the controls into the transform.
 * resetVisibleFunction redraws the plot after each change, and resetABFromFunction can derive A
 * and B from a least-squares fit. The base class gets its controls through virtual accessors, and
 * DA2DTrendPart_Design builds the controls themselves from resources.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using UiBase_NS;
using UiResources_NS;
using Infragistics.Win.UltraWinTree;
using UiSubjectBaseDialogs_NS;
using UiSubjectCases_NS;
using UiSubjectModels_NS;
using UiSubjectShapes_NS;
using UiBaseControls_NS;
using USSG;
using UiBaseDialogs_NS;
using MPFacies_NS;
using UiSubjectBaseControls_NS;

using USP_NS;
namespace USP_NS
{
    /// <summary>
    /// Reaches its controls only through the virtual accessors below, so most methods first check
    /// that each control they use is non-null and otherwise do nothing.
    /// </summary>
    internal class DA2D3DTrendPart : DATransformationKidPart
    {
        // -------------------------------------------------------------------

        protected unsafe void localApply(DT2D3DTrend* local_transform)
        {
            // Nothing is written unless every control this method reads exists.
            if (getChkScale() != null && getRadioScaleGeneral() != null && getEdScaleA() != null && getEdScaleB() != null)
            {

                // Checkbox off gives NONE whatever the radios show; checkbox on gives GENERAL only
                // when the general radio is checked, otherwise LINEAR. Example: scale checked and
                // general unchecked gives LINEAR.
                DT2D3DTrend.Scaling scaling;
                if (getChkScale().Checked)
                {
                    if (getRadioScaleGeneral().Checked == false)
                        scaling = DT2D3DTrend.Scaling.LINEAR;
                    else
                        scaling = DT2D3DTrend.Scaling.GENERAL;
                }
                else
                {
                    scaling = DT2D3DTrend.Scaling.NONE;
                }

                // A and B are written even when the scaling is NONE, so the transform keeps the
                // coefficients shown in the edits.
                Module1.setTrendScaling(local_transform, scaling);
                Module1.setTrendScaleA(local_transform, getEdScaleA().getDouble());
                Module1.setTrendScaleB(local_transform, getEdScaleB().getDouble());
            }
        }

        /// <summary>
        /// Kept as: scaling used, general (else linear) scaling, A and B.
        /// </summary>
        public override unsafe void applyParameters(DoubleVector* parameters)
        {
            // Each flag is stored as 1 or 0, so the four values can share one vector of doubles;
            // resetParameters reads them back in this same order.
            parameters->push_back(getChkScale().Checked ? 1 : 0);
            parameters->push_back(getRadioScaleGeneral().Checked ? 1 : 0);
            parameters->push_back(getEdScaleA().getDouble());
            parameters->push_back(getEdScaleB().getDouble());
        }

        public override unsafe void resetParameters(DoubleVector* parameters)
        {
            // Slots 1 through 4 are read as scale flag, general flag, A and B; slot 0 is not read
            // here. A nonzero value counts as checked.
            getChkScale().Checked = *parameters->at(1) != 0;
            getRadioScaleGeneral().Checked = *parameters->at(2) != 0;
            // The linear radio is set to the opposite of the general one, so exactly one of the
            // two is checked after a reset.
            getRadioScaleLinear().Checked = !getRadioScaleGeneral().Checked;
            getEdScaleA().setValue(*parameters->at(3));
            getEdScaleB().setValue(*parameters->at(4));
            // Refreshes which controls are enabled so that they match the restored check states.
            updateDependencies();
        }

        protected unsafe void localReset(DT2D3DTrend* local_transform)
        {
            // The spline box is among the required controls because the end of this method sets
            // it.
            if (getChkScale() != null && getRadioScaleGeneral() != null && getRadioScaleLinear() != null && getEdScaleA() != null && getEdScaleB() != null && getChkSpline() != null)
            {
                getChkScale().Checked = Module1.getTrendScaling(local_transform) != 0 /* NONE */ ;
                // With scaling NONE both radios end up unchecked; onScaling later checks the
                // linear radio if it finds neither one checked.
                getRadioScaleLinear().Checked = Module1.getTrendScaling(local_transform) == DT2D3DTrend.Scaling.LINEAR;
                getRadioScaleGeneral().Checked = (Module1.getTrendScaling(local_transform) == DT2D3DTrend.Scaling.GENERAL);

                double b = Module1.getTrendScaleA(local_transform);
                double a = Module1.getTrendScaleB(local_transform);

                // The edits are written only when Module1.isDefinedValue accepts both values. Otherwise both
                // keep their current text.
                if (Module1.isDefinedValue(b) && Module1.isDefinedValue(a))
                {
                    // Edit A receives the value read by getTrendScaleA and edit B the value read by getTrendScaleB, the
                    // same pairing that resetAB uses.
                    getEdScaleA().setValue(b);
                    getEdScaleB().setValue(a);
                }

                // The spline box is unchecked when getTrendFunction returns null. Otherwise it is the negation
                // of isLinearFunction on that result.
                getChkSpline().Checked = (Module1.getTrendFunction(local_transform) != null ? !Module1.isLinearFunction(Module1.getTrendFunction(local_transform)) : false);
            }
        }

        /// <summary>
        /// Copies A and B from the transform into the edits, but only when both values are usable.
        /// A value is rejected when it equals float.MaxValue widened to double, or when _finite
        /// returns 0. One bad value leaves both edits unchanged.
        /// </summary>
        protected unsafe void resetAB(DT2D3DTrend* local_transform)
        {
            if (getEdScaleA() != null && getEdScaleB() != null)
            {
                double arg1 = Module1.getTrendScaleA(local_transform);
                double arg = Module1.getTrendScaleB(local_transform);

                if (arg1 != float.MaxValue && Module1._finite(arg1) != 0 /* TRUE */)
                    if (arg != float.MaxValue && Module1._finite(arg) != 0 /* TRUE */)
                    {
                        getEdScaleA().setValue(arg1);
                        getEdScaleB().setValue(arg);
                    }
            }
        }

        /// <summary>
        /// The reverse of resetAB: it takes A and B from the edits and writes them to the
        /// transform. B is read only after A passes the same float.MaxValue and _finite checks. The
        /// transform and the plot change only when both values pass.
        /// </summary>
        protected unsafe void onAB(DT2D3DTrend* local_transform, UiDAFunction ui_function)
        {
            if (getEdScaleA() != null && getEdScaleB() != null)
            {
                double arg1 = getEdScaleA().getDouble();
                if (arg1 != float.MaxValue && Module1._finite(arg1) != 0 /* TRUE */)
                {
                    double arg = getEdScaleB().getDouble();
                    if (arg != float.MaxValue && Module1._finite(arg) != 0 /* TRUE */)
                    {
                        Module1.setTrendScaleA(local_transform, arg1);
                        Module1.setTrendScaleB(local_transform, arg);
                        // Redraws the plot so that it shows the trend function after the new
                        // coefficients are set.
                        resetVisibleFunction(local_transform, ui_function);
                    }
                }
            }
        }

        /// <summary>
        /// Runs when the scale checkbox or a radio changes. It rebuilds the scaling mode, stores
        /// it, redraws the plot and refreshes enabled states, in that order.
        /// </summary>
        protected unsafe void onScaling(DT2D3DTrend* local_transform, UiDAFunction ui_function)
        {
            if (getChkScale() != null && getRadioScaleGeneral() != null && getRadioScaleLinear() != null)
            {
                bool scaling = getChkScale().Checked;

                bool linear = getRadioScaleLinear().Checked;
                bool general = getRadioScaleGeneral().Checked;

                // The radio states were read into locals before this line, but with both false the
                // mapping below picks LINEAR anyway, so the forced check and the stored mode
                // agree.
                if (linear == false && general == false) getRadioScaleLinear().Checked = true;

                DT2D3DTrend.Scaling sc;

                if (scaling == true)
                    sc = ((general == false) ? DT2D3DTrend.Scaling.LINEAR : DT2D3DTrend.Scaling.GENERAL);
                else
                    sc = DT2D3DTrend.Scaling.NONE;

                Module1.setTrendScaling(local_transform, sc);

                resetVisibleFunction(local_transform, ui_function);

                // Runs after the transform is updated, so the enabled states follow the mode just
                // stored.
                updateDependencies();
            }
        }
        /// <summary>
        /// Shows the trend function of the transform in the plot, with the coefficients in the edits.
        /// </summary>
        protected unsafe void resetVisibleFunction(DT2D3DTrend* local_transform, UiDAFunction ui_function)
        {
            // The edits are refreshed from the transform before the function is shown, so the plot
            // and the numbers come from the same state.
            resetAB(local_transform);
            Function2* function = Module1.getTrendFunction(local_transform);
            ui_function.setFunction(function);
            // A null function is drawn as linear, which matches localReset leaving the spline box
            // unchecked in that case.
            ui_function.setLinear(function == null || Module1.isLinearFunction(function));
            ui_function.Invalidate();
        }

        /// <summary>
        /// The regression line of the plotted data becomes the trend function.
        /// </summary>
        protected unsafe void onFitRegressionCurve(DT2D3DTrend* local_transform, UiDAFunction ui_function)
        {
            ui_function.fitRegressionCurve();
            // The fitted function is read back from the plot control and turned into A and B.
            // resetVisibleFunction then redraws the plot from the transform.
            resetABFromFunction(local_transform, (Function2*)ui_function.getFunction());
            resetVisibleFunction(local_transform, ui_function);
        }

        /// <summary>
        /// Takes a and b of the linear scaling from the least-squares line through the function's
        /// points; fewer than two distinct x values leave them unchanged.
        /// </summary>
        protected unsafe void resetABFromFunction(DT2D3DTrend* local_transform, Function2* function)
        {
            if (local_transform == null || function == null) return;
            // Running sums for the normal equations: the count n, Σx, Σy, Σx² and Σxy over every
            // vertex.
            double n = function->size(), sx = 0, sy = 0, sxx = 0, sxy = 0;
            for (uint i = 0; i < function->size(); i++)
            {
                Vertex2* v = function->op_Subscript(i);
                sx += v->x; sy += v->y; sxx += v->x * v->x; sxy += v->x * v->y;
            }
            // d is zero when every x is the same, which would divide by zero below.
            double d = n * sxx - sx * sx;
            // Returning here leaves the transform untouched. An empty or single-point function, or
            // one whose points all share x, changes nothing.
            if (n < 2 || d == 0) return;
            // Slope a = (nΣxy − ΣxΣy)/d and intercept (Σy − aΣx)/n. Example with (0,1), (1,3),
            // (2,5): n=3, Σx=3, Σy=9, Σx²=5, Σxy=13, d=6, so a=2 and the intercept is 1. The slope
            // goes to scale A and the intercept to scale B.
            double a = (n * sxy - sx * sy) / d;
            Module1.setTrendScaleA(local_transform, a);
            Module1.setTrendScaleB(local_transform, (sy - a * sx) / n);
            resetAB(local_transform);
        }

        /// <summary>
        /// Attaches (or detaches) handler to a button's click, or to an edit's loss of focus when
        /// on_leave is set; a missing control is skipped.
        /// </summary>
        protected static void hook(Control control, EventHandler handler, bool subscribe, bool on_leave)
        {
            // Skipping a null control lets callers pass accessors that have no control without
            // checking them first.
            if (control == null)
                return;
            // on_leave picks LostFocus instead of Click. Unsubscribing needs the same event choice
            // that was used to subscribe.
            if (on_leave)
            {
                if (subscribe) control.LostFocus += handler; else control.LostFocus -= handler;
            }
            else
            {
                if (subscribe) control.Click += handler; else control.Click -= handler;
            }
        }

        // -------------------------------------------------------------------

        // virtual functions obligatoires

        /* virtual */
        protected virtual CheckBox getChkSpline()
        {
            // Each accessor returns null at this level, so the null-guarded methods here act only
            // once a subclass returns real controls.
            return null;
        }

        /* virtual */
        protected virtual CheckBox getChkScale()
        {
            return null;
        }

        /* virtual */
        protected virtual RadioButton getRadioScaleGeneral()
        {
            return null;
        }
        /* virtual */
        protected virtual RadioButton getRadioScaleLinear()
        {
            return null;
        }

        /* virtual */
        protected virtual UiEdit getEdScaleA()
        {
            return null;
        }
        /* virtual */
        protected virtual UiEdit getEdScaleB()
        {
            return null;
        }
        /* virtual */
        protected virtual Label getLblScaleLinear2()
        {
            return null;
        }

        /* virtual */
        protected virtual UiButton getBtnFitRegressionCurve()
        {
            return null;
        }
        /* virtual */
        protected virtual UiButton getBtnDelete()
        {
            return null;
        }
        // -------------------------------------------------------------------

        public DA2D3DTrendPart(String transformation_class_id, int index)
            : base(transformation_class_id, index)
        {
        }

        public DA2D3DTrendPart()
        {}

        public override void updateDependencies()
        {
            // The base class updates its own controls first; the block below runs only when all
            // nine trend controls exist.
            base.updateDependencies();

            if (getChkScale() != null && getRadioScaleGeneral() != null && getRadioScaleLinear() != null && getLblScaleLinear2() != null && getEdScaleA() != null && getEdScaleB() != null && getBtnFitRegressionCurve() != null && getBtnDelete() != null && getChkSpline() != null)
            {
                bool scaling = getChkScale().Checked;

                Boolean linear;
                // Both flags require the scale checkbox, so with scaling off every control that
                // depends on them is disabled whatever the radios show.
                if (scaling == true && getRadioScaleLinear().Checked == true)
                    linear = true;
                else
                    linear = false;

                Boolean general;
                if (scaling == true && getRadioScaleGeneral().Checked == true)
                    general = true;
                else
                    general = false;

                // The radios, their label and the fit button follow the checkbox alone.
                getRadioScaleGeneral().Enabled = scaling;
                getRadioScaleLinear().Enabled = scaling;
                getLblScaleLinear2().Enabled = scaling;
                // The A and B edits can be edited only with linear scaling. Delete and spline
                // below are enabled only with general scaling. Example: scale checked and general
                // selected disables the edits and enables delete and spline.
                getEdScaleA().Enabled = linear;
                getEdScaleB().Enabled = linear;
                getBtnFitRegressionCurve().Enabled = scaling;
                getBtnDelete().Enabled = general;
                getChkSpline().Enabled = general;
            }
        }
    }

    /// <summary>
    /// Creates and lays out the trend controls as fields, with positions and texts taken from the
    /// class's resources.
    /// </summary>
    internal class DA2DTrendPart_Design : USP_NS.DA2D3DTrendPart
    {
        protected internal UiEdit ed_max_number_points_;
        protected internal Label lbl_static_;
        protected internal UiButton btn_copy_bitmap_;
        protected internal UiToggleButton chk_spline_;
        protected internal UiButton btn_fit_regression_curve_;
        protected internal UiButton btn_delete_;
        protected internal Label lbl_line_1_;
        protected internal UiEdit ed_scale_b_;
        protected internal Label lbl_scale_linear2_;
        protected internal UiEdit ed_scale_a_;
        protected internal CheckBox chk_scale_;
        protected internal UiHelper hint_n3_;
        protected internal Label lbl_line_;
        protected internal UiHelper hint_;
        protected internal UiDropSite drop_surface_;
        protected internal UiPropertyComboBox property_list_;
        protected internal UiButton btn_get_trans_subject_;
        protected internal Panel panel_1_;
        /// <summary>
        /// Both scale radios are placed in panel_1_ and not directly on the form, so WinForms
        /// treats them as one group and checking one unchecks the other.
        /// </summary>
        protected internal RadioButton radio_scale_general_;
        protected internal RadioButton radio_scale_linear_;
        protected internal UiTooltipProvider tooltips_;
        protected internal UiToggleButton radio_filter_n_;
        protected internal UiToggleButton radio_filter_random_;
        protected internal UiHelper hint_main_info_;
        protected internal UiCrossPlot_2DTrend ui_cross_2Dplot_;
        protected internal UiCrossPlot_3DTrend ui_cross_3Dplot_;
        /// <summary>
        /// Holds the components created with this container, such as tooltips_, and is disposed in
        /// disposeComponents.
        /// </summary>
        private System.ComponentModel.IContainer components;
        public DA2DTrendPart_Design()
        {
            // If building the controls throws, the partly built part is disposed and the exception
            // is then rethrown to the caller.
            try { InitializeComponent(); } catch { base.Dispose(true); throw; }
        }
        public DA2DTrendPart_Design(String id, int index) : base(id, index)
        {
            try { InitializeComponent(); } catch { base.Dispose(true); throw; }
        }
        private void disposeComponents()
        {
            if (components != null)
                components.Dispose();
        }
        /// <summary>
        /// Builds every control, applies resources keyed by each control's name and attaches
        /// tooltips. It adds the controls to the form with layout suspended, then ends init on the
        /// helpers and the tooltip provider before resuming layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DA2DTrendPart_Design));
            UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
            ui_cross_2Dplot_ = new USP_NS.UiCrossPlot_2DTrend();
            ui_cross_3Dplot_ = new USP_NS.UiCrossPlot_3DTrend();
            ed_max_number_points_ = new UiBaseControls_NS.UiEdit();
            lbl_static_ = new System.Windows.Forms.Label();
            btn_copy_bitmap_ = new UiBaseControls_NS.UiButton();
            chk_spline_ = new UiBaseControls_NS.UiToggleButton();
            btn_fit_regression_curve_ = new UiBaseControls_NS.UiButton();
            btn_delete_ = new UiBaseControls_NS.UiButton();
            lbl_line_1_ = new System.Windows.Forms.Label();
            ed_scale_b_ = new UiBaseControls_NS.UiEdit();
            lbl_scale_linear2_ = new System.Windows.Forms.Label();
            ed_scale_a_ = new UiBaseControls_NS.UiEdit();
            chk_scale_ = new System.Windows.Forms.CheckBox();
            hint_n3_ = new UiBaseControls_NS.UiHelper();
            lbl_line_ = new System.Windows.Forms.Label();
            hint_ = new UiBaseControls_NS.UiHelper();
            drop_surface_ = new UiBaseControls_NS.UiDropSite();
            property_list_ = new UiSubjectModels_NS.UiPropertyComboBox();
            btn_get_trans_subject_ = new UiBaseControls_NS.UiButton();
            panel_1_ = new System.Windows.Forms.Panel();
            radio_scale_general_ = new System.Windows.Forms.RadioButton();
            radio_scale_linear_ = new System.Windows.Forms.RadioButton();
            tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            radio_filter_n_ = new UiBaseControls_NS.UiToggleButton();
            radio_filter_random_ = new UiBaseControls_NS.UiToggleButton();
            hint_main_info_ = new UiBaseControls_NS.UiHelper();
            ((System.ComponentModel.ISupportInitialize)(this.hint_n3_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_)).BeginInit();
            this.panel_1_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_main_info_)).BeginInit();
            this.SuspendLayout();
            // 
            // ui_cross_2Dplot_
            // 
            resources.ApplyResources(this.ui_cross_2Dplot_, "ui_cross_2Dplot_");
            this.ui_cross_2Dplot_.Name = "ui_cross_2Dplot_";
            // 
            // ui_cross_3Dplot_
            // 
            resources.ApplyResources(this.ui_cross_3Dplot_, "ui_cross_3Dplot_");
            this.ui_cross_3Dplot_.Name = "ui_cross_3Dplot_";
            // 
            // ed_max_number_points_
            // 
            resources.ApplyResources(this.ed_max_number_points_, "ed_max_number_points_");
            this.ed_max_number_points_.Name = "ed_max_number_points_";
            // 
            // lbl_static_
            // 
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // 
            // btn_copy_bitmap_
            // 
            resources.ApplyResources(this.btn_copy_bitmap_, "btn_copy_bitmap_");
            this.btn_copy_bitmap_.Name = "btn_copy_bitmap_";
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            this.tooltips_.GetTooltip(this.btn_copy_bitmap_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1});
            // 
            // chk_spline_
            // 
            this.chk_spline_.Appearances.BitmapId = "IDB_BUTTON_SHOW_SPLINE";
            resources.ApplyResources(this.chk_spline_, "chk_spline_");
            this.chk_spline_.Name = "chk_spline_";
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            this.tooltips_.GetTooltip(this.chk_spline_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo2});
            // 
            // btn_fit_regression_curve_
            // 
            resources.ApplyResources(this.btn_fit_regression_curve_, "btn_fit_regression_curve_");
            this.btn_fit_regression_curve_.Name = "btn_fit_regression_curve_";
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            this.tooltips_.GetTooltip(this.btn_fit_regression_curve_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo3});
            // 
            // btn_delete_
            // 
            resources.ApplyResources(this.btn_delete_, "btn_delete_");
            this.btn_delete_.Name = "btn_delete_";
            resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
            this.tooltips_.GetTooltip(this.btn_delete_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo4});
            // 
            // lbl_line_1_
            // 
            resources.ApplyResources(this.lbl_line_1_, "lbl_line_1_");
            this.lbl_line_1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_line_1_.Name = "lbl_line_1_";
            // 
            // ed_scale_b_
            // 
            resources.ApplyResources(this.ed_scale_b_, "ed_scale_b_");
            this.ed_scale_b_.Name = "ed_scale_b_";
            // 
            // lbl_scale_linear2_
            // 
            resources.ApplyResources(this.lbl_scale_linear2_, "lbl_scale_linear2_");
            this.lbl_scale_linear2_.Name = "lbl_scale_linear2_";
            // 
            // ed_scale_a_
            // 
            resources.ApplyResources(this.ed_scale_a_, "ed_scale_a_");
            this.ed_scale_a_.Name = "ed_scale_a_";
            // 
            // chk_scale_
            // 
            resources.ApplyResources(this.chk_scale_, "chk_scale_");
            this.chk_scale_.Name = "chk_scale_";
            // 
            // hint_n3_
            // 
            this.hint_n3_.BackColor = System.Drawing.Color.Transparent;
            this.hint_n3_.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.hint_n3_, "hint_n3_");
            this.hint_n3_.Name = "hint_n3_";
            this.hint_n3_.TabStop = false;
            // 
            // lbl_line_
            // 
            resources.ApplyResources(this.lbl_line_, "lbl_line_");
            this.lbl_line_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_line_.Name = "lbl_line_";
            // 
            // hint_
            // 
            resources.ApplyResources(this.hint_, "hint_");
            this.hint_.BackColor = System.Drawing.Color.Transparent;
            this.hint_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hint_.Name = "hint_";
            this.hint_.TabStop = false;
            // 
            // drop_surface_
            // 
            this.drop_surface_.AllowDrop = true;
            resources.ApplyResources(this.drop_surface_, "drop_surface_");
            this.drop_surface_.Name = "drop_surface_";
            // 
            // property_list_
            // 
            resources.ApplyResources(this.property_list_, "property_list_");
            this.property_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.property_list_.DropDownHeight = 480;
            this.property_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.property_list_.Name = "property_list_";
            // 
            // btn_get_trans_subject_
            // 
            resources.ApplyResources(this.btn_get_trans_subject_, "btn_get_trans_subject_");
            this.btn_get_trans_subject_.Name = "btn_get_trans_subject_";
            // 
            // panel_1_
            // 
            this.panel_1_.Controls.Add(this.radio_scale_general_);
            this.panel_1_.Controls.Add(this.radio_scale_linear_);
            resources.ApplyResources(this.panel_1_, "panel_1_");
            this.panel_1_.Name = "panel_1_";
            // 
            // radio_scale_general_
            // 
            this.radio_scale_general_.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.radio_scale_general_, "radio_scale_general_");
            this.radio_scale_general_.Name = "radio_scale_general_";
            this.radio_scale_general_.UseVisualStyleBackColor = false;
            // 
            // radio_scale_linear_
            // 
            this.radio_scale_linear_.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.radio_scale_linear_, "radio_scale_linear_");
            this.radio_scale_linear_.Name = "radio_scale_linear_";
            this.radio_scale_linear_.UseVisualStyleBackColor = false;
            // 
            // radio_filter_n_
            // 
            this.radio_filter_n_.Appearances.BitmapId = "IDB_BUTTON_FILTER_N";
            resources.ApplyResources(this.radio_filter_n_, "radio_filter_n_");
            this.radio_filter_n_.Name = "radio_filter_n_";
            resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
            this.tooltips_.GetTooltip(this.radio_filter_n_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo5});
            // 
            // radio_filter_random_
            // 
            this.radio_filter_random_.Appearances.BitmapId = "IDB_BUTTON_FILTER_RANDOM";
            resources.ApplyResources(this.radio_filter_random_, "radio_filter_random_");
            this.radio_filter_random_.Name = "radio_filter_random_";
            resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
            this.tooltips_.GetTooltip(this.radio_filter_random_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo6});
            // 
            // hint_main_info_
            // 
            this.hint_main_info_.BackColor = System.Drawing.Color.Transparent;
            this.hint_main_info_.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.hint_main_info_, "hint_main_info_");
            this.hint_main_info_.Name = "hint_main_info_";
            this.hint_main_info_.TabStop = false;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.hint_main_info_);
            this.Controls.Add(this.radio_filter_random_);
            this.Controls.Add(this.radio_filter_n_);
            this.Controls.Add(this.btn_get_trans_subject_);
            this.Controls.Add(this.property_list_);
            this.Controls.Add(this.drop_surface_);
            this.Controls.Add(this.hint_);
            this.Controls.Add(this.lbl_line_);
            this.Controls.Add(this.hint_n3_);
            this.Controls.Add(this.ed_scale_a_);
            this.Controls.Add(this.ed_scale_b_);
            this.Controls.Add(this.lbl_line_1_);
            this.Controls.Add(this.btn_delete_);
            this.Controls.Add(this.btn_fit_regression_curve_);
            this.Controls.Add(this.chk_spline_);
            this.Controls.Add(this.btn_copy_bitmap_);
            this.Controls.Add(this.ed_max_number_points_);
            this.Controls.Add(this.ui_cross_2Dplot_);
            this.Controls.Add(this.ui_cross_3Dplot_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.lbl_scale_linear2_);
            this.Controls.Add(this.panel_1_);
            this.Controls.Add(this.chk_scale_);
            this.Name = "DA2DTrendPart_Design";
            ((System.ComponentModel.ISupportInitialize)(this.hint_n3_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_)).EndInit();
            this.panel_1_.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_main_info_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// On an explicit dispose the container is released first. The finally block still disposes
        /// the base when releasing the container throws. A finalizer-driven call only passes false
        /// to the base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try { disposeComponents(); } finally { base.Dispose(true); }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
