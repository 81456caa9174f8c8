/*
 * Backs a page that edits the fraction settings of an interpolation style. It keeps a style handle
 * in SizingStyle, copies checkboxes, source radios, edits and trend subjects between the style and
 * the controls, and shows the data fractions of the current slice or of the whole zone. A derived
 * part supplies its controls through the virtual get methods, and each getter result is checked
 * for null before use. Until resetStyle stores a nonzero seed, resetDataDependent does nothing,
 * and setMethod picks the conditional or global branch. The click handlers recompute fractions,
 * move the chosen fraction into the fraction edit and push the style back through apply, and
 * Dispose releases the held style.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;

using UiRootWrapper;
using UiBase;
using UiBaseWrapper;
using UiRoot;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiResourceAccess;
using UiResources_NS;


namespace USP_NS
{
	/// <summary>
	/// Process parameters of a fraction part: the handle of the style (seed) and the fractions and
	/// counts of the data, per slice (conditionals) and for the whole zone (scalars).
	/// </summary>
	internal unsafe class SizingStyle
	{
		/// <summary>
		/// Per-slice vectors are native pointers read through Module1.fractions, maps and samples;
		/// the scalar frac, log_frac and prop_frac hold whole-zone values.
		/// </summary>
		public struct Fractions { public DoubleVector* fracs, log_fracs; public double frac, log_frac, prop_frac; }
		/// <summary>
		/// In the scalar set, code is what the cell-count edit shows and nsample is the sample
		/// count.
		/// </summary>
		public struct Indicators { public UIntVector* maps, nsamples; public int code, nsample; }
		public struct Values { public Fractions fractions; public Indicators indicators; }
		/// <summary>
		/// Handle of the current style minus 4, or 0 when none is held; adding 4 back gives the
		/// handle passed to apply and releaseStyle, so style 1000 is stored as 996.
		/// </summary>
		public int seed;
		public Values conditionals, scalars;
	}

	partial class FaciesSisimFractionPartBase : GeneralInterpPart
	{
		// Members
		// -------
		protected UiDropSite drop_function_;  // Function drop site
		protected UiDropSite drop_surface_;  // Surface drop site
        protected UiSubjectModels_NS.UiPropertyComboBox property_list_;  // Property drop box
        /// <summary>
        /// Starts false; onPropertyList ignores every list change while it stays false.
        /// </summary>
        protected bool is_property_list_ready_;  // True after property list is ready
		/// <summary>
		/// Created in the constructor and never replaced, so the methods here read style_.seed
		/// without a null check.
		/// </summary>
		private SizingStyle style_;  // Process parameters
        /// <summary>
        /// Only compared with ITT_CONDITIONAL; it keeps the enum default until setMethod is called.
        /// </summary>
        private geoEnums.GlobalInterpType method_;  // Interpolation method
        /// <summary>
        /// Last value this class put into the fraction edit; a source handler copies a new fraction
        /// in only while the edit still equals it, so a value the user typed is kept.
        /// </summary>
        private double prev_fraction_;  // previous fraction constraint

        // Methods
        // -------
        protected virtual CheckBox getChkTrustFraction() { return (null); }
        /// <summary>
        /// Derived parts override these to expose their controls; a part that lacks a control keeps
        /// the null default, and the matching step is skipped.
        /// </summary>
        protected virtual CheckBox getChkScaleTrends() { return (null); }
        protected virtual CheckBox getChkUseProperty() { return (null); }
        protected virtual CheckBox getChkUseSurface() { return (null); }
        protected virtual CheckBox getChkUseFunction() { return (null); }
        protected virtual RadioButton getRadioUseManual() { return (null); }
        protected virtual RadioButton getRadioUseUpscaled() { return (null); }
        protected virtual RadioButton getRadioUseWellLog() { return (null); }
        protected virtual RadioButton getRadioUseProperty() { return (null); }
        protected virtual UiEdit getEdCellFraction() { return (null); }
        protected virtual UiEdit getEdLogFraction() { return (null); }
        protected virtual UiEdit getEdNoCells() { return (null); }
        protected virtual UiEdit getEdPropertyFraction() { return (null); }
        protected virtual UiEdit getEdNoSamples() { return (null); }
        protected virtual UiEdit getEdFraction() { return (null); }
        protected virtual UiEdit getEdMaxProb() { return (null); }
        protected virtual UiButton btnGetSurface() { return (null); }
        protected virtual UiButton btnGetFunction() { return (null); }
        protected virtual UiButton btnEditFunction() { return (null); }
        protected virtual UiSubjectModels_NS.UiPropertyComboBox getCbPropertyList() { return (null); }
        protected virtual Control getHintProperty() { return (null); }
        protected virtual Control getHintSurface() { return (null); }
        protected virtual Control getHintFunction() { return (null); }
        protected virtual Control getHintScale() { return (null); }
        protected virtual Control getPicBgBitmap() { return (null); }
        protected virtual Control getLblTrendsLabel() { return (null); }
        protected virtual Control getDropDropSurface() { return (null); }
        protected virtual Control getDropDropFunction() { return (null); }
        protected virtual Control getPicBgBitmap1() { return (null); }
        protected virtual Control getLblPercentLabel3() { return (null); }
        protected virtual Control getLblMaxProbLabel() { return (null); }
        protected virtual Control getHintTrust() { return (null); }
        protected virtual Control getHintGlobalFraction() { return (null); }

        // Constructor
        public FaciesSisimFractionPartBase()
            : base()
        {
            // seed starts at 0, so data-dependent updates do nothing until resetStyle stores a
            // style.
            style_ = new SizingStyle();  // Process parameters
            is_property_list_ready_ = false;
            prev_fraction_ = 0.0;
        }

        /// <summary>
        /// Writes the controls back into the held style first, then refreshes the model and tab
        /// dependencies, so those refreshes run after the style has been written.
        /// </summary>
        void updateParentDependencies()
        {
            // Update parent dependencies
            int seed = style_.seed;
            // Turns the seed back into the handle: seed 996 gives 1000, while 0 stays 0.
            if (seed != 0)
                seed += 4;
            else
                seed = 0;
            apply(seed);
            onParentUpdateDependencies(null, null);  // update model dependencies
            onUpdateParentTabDependencies(null, null);  // update dependencies in the tab window
        }

        /// <summary>
        /// Fills the data edits with the fractions and counts of the held style, then falls back to
        /// the manual source when the selected source has no positive fraction.
        /// </summary>
        unsafe void resetDataDependent()
        {
            if (style_.seed == 0)
                return;

            double cell_fraction = 0.0, log_fraction = 0.0, prop_fraction = 0.0;
            int no_cells = 0, no_samples = 0;

            // Conditional methods take per-slice entries; prop_fraction stays 0 here because only
            // the global set carries one.
            if (method_ == geoEnums.GlobalInterpType.ITT_CONDITIONAL)
            {
                // Take the values of the current slice
                int no_slices = Module1.slice_count(style_.seed);
                System.Collections.Generic.List<double> fracs = Module1.fractions(style_.conditionals.fractions.fracs);
                System.Collections.Generic.List<uint> kmap = Module1.maps(style_.conditionals.indicators.maps);
                System.Collections.Generic.List<double> log_fracs = Module1.fractions(style_.conditionals.fractions.log_fracs);
                System.Collections.Generic.List<uint> nsamples = Module1.samples(style_.conditionals.indicators.nsamples);
                // slice_count serves as the index, and an index past the end of a list gives 0;
                // for example, slice_count 3 with a two-entry list shows 0.0.
                if (no_slices < fracs.Count)
                    cell_fraction = fracs[no_slices];
                else
                    cell_fraction = 0.0;
                if (no_slices < kmap.Count)
                    no_cells = (int)kmap[no_slices];
                else
                    no_cells = 0;
                if (no_slices < log_fracs.Count)
                    log_fraction = log_fracs[no_slices];
                else
                    log_fraction = 0.0;
                if (no_slices < nsamples.Count)
                    no_samples = (int)nsamples[no_slices];
                else
                    no_samples = 0;
            }
            else
            {
                // Take the global fraction
                cell_fraction = style_.scalars.fractions.frac;
                // The global branch reads the whole-zone scalars, including the property fraction.
                no_cells = style_.scalars.indicators.code;
                log_fraction = style_.scalars.fractions.log_frac;
                no_samples = style_.scalars.indicators.nsample;
                prop_fraction = style_.scalars.fractions.prop_frac;
            }
            UiEdit edCellFraction, edLogFraction, edPropFraction;
            UiEdit edNoCells, edNoSamples;
            RadioButton radioUseWellLog, radioUseProperty, radioUseUpscaled, radioUseManual;
            edCellFraction = getEdCellFraction();
            radioUseUpscaled = getRadioUseUpscaled();
            radioUseManual = getRadioUseManual();
            // The cell fraction is shown with two decimals, and a fraction of 0.0 or less with
            // upscaled selected switches the source to manual, so a source without data is not
            // left selected.
            if (edCellFraction != null && radioUseUpscaled != null && radioUseManual != null)
            {
                edCellFraction.setValue(cell_fraction, 2);
                if (cell_fraction <= 0.0 && radioUseUpscaled.Checked)
                    radioUseManual.Checked = true;
            }
            edNoCells = getEdNoCells();
            if (edNoCells != null)
                edNoCells.setValue(no_cells);
            edLogFraction = getEdLogFraction(); radioUseWellLog = getRadioUseWellLog();
            if (edLogFraction != null && radioUseWellLog != null)
            {
                edLogFraction.setValue(log_fraction, 2);
                // The same fallback applies to well logs; it is skipped when the part has no
                // manual radio.
                if (log_fraction <= 0.0 && radioUseWellLog.Checked && radioUseManual != null)
                    radioUseManual.Checked = true;
            }
            edNoSamples = getEdNoSamples();
            if (edNoSamples != null)
                edNoSamples.setValue(no_samples);
            // The property fraction is shown only when models exist, and its fallback to manual
            // applies only to the global method.
            if (UiModelRoot.hasModels())
            {
                edPropFraction = getEdPropertyFraction(); radioUseProperty = getRadioUseProperty();
                if (edPropFraction != null && radioUseProperty != null)
                {
                    edPropFraction.setValue(prop_fraction, 2);
                    if (method_ != geoEnums.GlobalInterpType.ITT_CONDITIONAL && prop_fraction <= 0.0 && radioUseProperty.Checked && radioUseManual != null)
                        radioUseManual.Checked = true;
                }
            }        
        }

        /// <summary>
        /// Shows the fractions of the data again after the property (property_changed) or a trend
        /// (trend_changed) changed; the fraction edit follows the source that is chosen.
        /// </summary>
        void computeFraction(bool property_changed, bool trend_changed)
        {
            // The data edits are refreshed first, so onUsePropertyFraction reads the new property
            // fraction.
            resetDataDependent();
            RadioButton radioUseProperty = getRadioUseProperty();
            // Only a property change while the property source is selected copies that fraction
            // into the fraction edit.
            if (property_changed && radioUseProperty != null && radioUseProperty.Checked)
                onUsePropertyFraction(this, EventArgs.Empty);
        }

        void releaseStyle()
        {
            // Release the process parameters
            if (style_ != null)
            {
                int seed = style_.seed;
                if (seed != 0)
                    seed += 4;
                else
                    seed = 0;
                // Gives back the handle derived from the seed; seed 0 passes 0.
                Module1.releaseStyle(seed);
            }
        }

        /// <summary>
        /// names[i] pairs with the checkbox at index i and becomes the style key "fraction_" +
        /// name, so the first is "fraction_trust"; both arrays must keep the same order.
        /// </summary>
        private CheckBox[] getFlagChecks(out string[] names)
        {
            names = new string[] { "trust", "scale_trends", "use_property", "use_surface", "use_function" };
            return new CheckBox[] { getChkTrustFraction(), getChkScaleTrends(), getChkUseProperty(), getChkUseSurface(), getChkUseFunction() };
        }

        /// <summary>
        /// The array index is the value stored under fraction_source: manual 0, upscaled 1, well
        /// log 2, property 3.
        /// </summary>
        private RadioButton[] getSourceRadios()
        {
            return new RadioButton[] { getRadioUseManual(), getRadioUseUpscaled(), getRadioUseWellLog(), getRadioUseProperty() };
        }

        /// <summary>
        /// Keeps the facies style (its address is the seed of the process parameters) and shows
        /// its fraction: the source, the fraction, the maximum probability and the trends.
        /// </summary>
        public override unsafe void resetStyle(int style)
        {
            base.resetStyle(style);
            // The new handle is acquired before the held one is released, so passing the same
            // handle again takes a reference before dropping one.
            Module1.acquireReference(style);
            releaseStyle();
            // The seed is stored even when the handle gives no style and the method returns early.
            style_.seed = style != 0 ? style - 4 : 0;
            Interpolate3Style* i3s_style = Module1.getInterpolate3StyleFromHandle(style);
            if (i3s_style == null)
                return;

            using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
            {
                string[] names;
                CheckBox[] checks = getFlagChecks(out names);
                for (int i = 0; i < checks.Length; i++)
                    if (checks[i] != null)
                        checks[i].Checked = Module1.getStyleFlag(i3s_style, "fraction_" + names[i]);

                // The sources are one choice: manual, upscaled cells, well logs, property.
                int source = Module1.getStyleChoice(i3s_style, "fraction_source");
                // A stored choice outside 0 to 3 leaves every radio unchecked.
                RadioButton[] radios = getSourceRadios();
                for (int i = 0; i < radios.Length; i++)
                    if (radios[i] != null)
                        radios[i].Checked = i == source;

                UiEdit ed = getEdFraction();
                if (ed != null)
                {
                    ed.setValue(Module1.getStyleValue(i3s_style, "fraction_value"), 2);
                    // prev_fraction_ is read back from the edit after it is filled, so later
                    // equality checks compare against what the edit holds.
                    prev_fraction_ = ed.getDouble();
                }
                ed = getEdMaxProb();
                if (ed != null)
                    ed.setValue(Module1.getStyleValue(i3s_style, "fraction_max_prob"));
                // Each trend subject is shown only where the derived part created that control.
                if (property_list_ != null)
                    selectSubject(property_list_, Module1.getStyleSubject(i3s_style, "fraction_trend_property"));
                if (drop_surface_ != null)
                    drop_surface_.setSubject((NamedSubject*)Module1.getStyleSubject(i3s_style, "fraction_trend_surface"));
                if (drop_function_ != null)
                    drop_function_.setSubject((NamedSubject*)Module1.getStyleSubject(i3s_style, "fraction_trend_function"));
            }
        }

        public override unsafe bool apply(int style)
        {
            Interpolate3Style* i3s_style = Module1.getInterpolate3StyleFromHandle(style);
            if (i3s_style != null)
            {
                string[] names;
                CheckBox[] checks = getFlagChecks(out names);
                for (int i = 0; i < checks.Length; i++)
                    if (checks[i] != null)
                        Module1.setStyleFlag(i3s_style, "fraction_" + names[i], checks[i].Checked);

                // If several radios are checked the last one wins; if none is, the stored choice
                // is left as it was.
                RadioButton[] radios = getSourceRadios();
                for (int i = 0; i < radios.Length; i++)
                    if (radios[i] != null && radios[i].Checked)
                        Module1.setStyleChoice(i3s_style, "fraction_source", i);

                // Edits that fail verification leave their stored values untouched while the rest
                // is still written.
                UiEdit ed = getEdFraction();
                if (ed != null && ed.canVerify())
                    Module1.setStyleValue(i3s_style, "fraction_value", ed.getDouble());
                ed = getEdMaxProb();
                if (ed != null && ed.canVerify())
                    Module1.setStyleValue(i3s_style, "fraction_max_prob", ed.getDouble());
                if (property_list_ != null)
                    Module1.setStyleSubject(i3s_style, "fraction_trend_property", property_list_.getList().getSubject());
                if (drop_surface_ != null)
                    Module1.setStyleSubject(i3s_style, "fraction_trend_surface", drop_surface_.getSubject());
                if (drop_function_ != null)
                    Module1.setStyleSubject(i3s_style, "fraction_trend_function", drop_function_.getSubject());
            }
            // The base apply runs and supplies the result even when the handle gives no style.
            return base.apply(style);
        }

        public override bool canBeActive()
        {
            return false;
        }

        /// <summary>
        /// Chooses between the per-slice and the whole-zone branch in resetDataDependent, so it
        /// must be set before fractions are recomputed.
        /// </summary>
        public void setMethod(geoEnums.GlobalInterpType method)
        {
            method_ = method;
        }
 
        /// <summary>
        /// Copies the upscaled cell fraction into the fraction edit when the user has not changed
        /// it: prev 0.30, edit 0.30 and cell 0.45 give 0.45, while a typed 0.50 stays 0.50. Parent
        /// dependencies are refreshed either way once both edits exist.
        /// </summary>
        public void onUseUpscaledFraction(object sender, EventArgs e)
        {
            UiEdit edFraction, edCellFraction;
            edFraction = getEdFraction();
            if (edFraction != null)
            {
                edCellFraction = getEdCellFraction();
                if (edCellFraction != null)
                {
                    // An exact double comparison with the last value this class wrote decides
                    // whether the edit still follows the source.
                    if (edFraction.getDouble() == prev_fraction_)
                    {
                        edFraction.setValue(edCellFraction.getDouble(), 2);
                        prev_fraction_ = edFraction.getDouble();
                    }
                    onParentUpdateDependencies(sender, e);
                }
            }
        }

        /// <summary>
        /// Same rule as onUseUpscaledFraction, with the well-log fraction as the new value.
        /// </summary>
        public void onUseWellLogFraction(object sender, EventArgs e)
        {
            UiEdit edFraction, edLogFraction;
            edFraction = getEdFraction();
            if (edFraction != null)
            {
                edLogFraction = getEdLogFraction();
                if (edLogFraction != null)
                {
                    if (edFraction.getDouble() == prev_fraction_)
                    {
                        edFraction.setValue(edLogFraction.getDouble(), 2);
                        prev_fraction_ = edFraction.getDouble();
                    }
                    onParentUpdateDependencies(sender, e);
                }
            }
        }

        /// <summary>
        /// Unlike the other two source handlers, this writes 0 when there are no models or no
        /// property-fraction edit, still only while the edit equals prev_fraction_.
        /// </summary>
        public void onUsePropertyFraction(object sender, EventArgs e)
        {
            UiEdit edFraction, edPropFraction;
            edFraction = getEdFraction();
            if (edFraction != null)
            {
                double prop_fraction = 0.0;
                if (edFraction.getDouble() == prev_fraction_)
                {
                    if (UiModelRoot.hasModels())
                    {
                        edPropFraction = getEdPropertyFraction();
                        if (edPropFraction != null)
                            prop_fraction = edPropFraction.getDouble();
                    }
                    edFraction.setValue(prop_fraction, 2);
                    prev_fraction_ = edFraction.getDouble();
                }
                onParentUpdateDependencies(sender, e);
            }
        }

        /// <summary>
        /// Reacts only after the list is marked ready and only when the selected tag really
        /// changed, so reselecting the same entry does nothing.
        /// </summary>
        public void onPropertyList(object sender, EventArgs e)
        {
            if (is_property_list_ready_)
            {
                if (property_list_.getList().hasSelectedTagChanged())
                {
                    computeFraction(true, false);
                    updateDependencies();
                }
            }
        }

        public void onGetFunction(object sender, EventArgs e)
        {
            // Takes the selected subject into the drop site, then refreshes the data edits and the
            // page's enabling; onGetSurface does the same for the surface drop site.
            drop_function_.setSelectedSubject();
            computeFraction(false, true);
            updateDependencies();
        }

        public void onGetSurface(object sender, EventArgs e)
        {
            drop_surface_.setSelectedSubject();
            computeFraction(false, true);
            updateDependencies();
        }

        public void onUseProperty(object sender, EventArgs e)
        {
            // Property and trend sources exclude each other: checking the property box clears the
            // surface and function boxes, and onUseTrend clears the property box.
            CheckBox chkUseSurface, chkUseFunction;
            chkUseSurface = getChkUseSurface();
            if(chkUseSurface != null) chkUseSurface.Checked = false;
            chkUseFunction = getChkUseFunction();
            if(chkUseFunction != null)chkUseFunction.Checked = false;
            computeFraction(true, true);
            // updateParentDependencies writes the changed flags into the style before the model
            // and tab refreshes.
            updateParentDependencies();
        }

        public void onUseTrend(object sender, EventArgs e)
        {
             CheckBox chkUseProperty;
             chkUseProperty = getChkUseProperty();
             if(chkUseProperty != null)chkUseProperty.Checked = false;
             computeFraction(false, true);
             updateParentDependencies();
        }

        /// <summary>
        /// Hooks the controls a derived part hands out through the get methods; a part without a
        /// control (null) skips it.
        /// </summary>
        public override bool handleInternalEvents(bool subscribe)
        {
            // When the base declines, nothing is hooked and false is passed up.
            if (!base.handleInternalEvents(subscribe))
                return false;

            // Radios and checkboxes are hooked to Click rather than CheckedChanged, so setting
            // Checked from code, as onUseProperty and onUseTrend do, does not run these handlers
            // again.
            hook(getRadioUseUpscaled(), onUseUpscaledFraction, subscribe);
            hook(getRadioUseWellLog(), onUseWellLogFraction, subscribe);
            hook(getRadioUseProperty(), onUsePropertyFraction, subscribe);
            hook(getChkUseProperty(), onUseProperty, subscribe);
            hook(getChkUseSurface(), onUseTrend, subscribe);
            hook(getChkUseFunction(), onUseTrend, subscribe);
            hook(btnGetSurface(), onGetSurface, subscribe);
            hook(btnGetFunction(), onGetFunction, subscribe);
            // The combo box is the one control hooked to SelectedIndexChanged instead of Click.
            UiSubjectModels_NS.UiPropertyComboBox cbPropertyList = getCbPropertyList();
            if (cbPropertyList != null)
            {
                if (subscribe)
                    cbPropertyList.SelectedIndexChanged += new EventHandler(onPropertyList);
                else
                    cbPropertyList.SelectedIndexChanged -= new EventHandler(onPropertyList);
            }
            return true;
        }

        /// <summary>
        /// Null controls are skipped; removal works with the same method group because delegates
        /// compare by target and method.
        /// </summary>
        static void hook(Control control, EventHandler handler, bool subscribe)
        {
            if (control != null)
            {
                if (subscribe)
                    control.Click += handler;
                else
                    control.Click -= handler;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Releasing inside try makes base.Dispose(true) run even if the release
                    // throws; the finalizer path only calls base.Dispose(false).
                    releaseStyle();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }

	}
}
