/*
 * A panel that edits the assign settings of an Interpolate3Style. resetStyle reads the style's
 * choices, values, subjects and flag into radios, combos, an editor, a checkbox and drop sites,
 * and apply writes them back before handing off to the base class. handleInternalEvents attaches
 * the button and selection handlers when subscribe is true and detaches the same handlers when it
 * is false. Each handler runs inside a DisableEventScope and calls onEvent first. The order in
 * getSourceRadios is the only link between a radio and the stored assign_source index, so
 * resetStyle and apply both depend on it.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;  // MarshalAs, UnmanagedType
using UiBaseControls_NS;

namespace USP_NS
{
    /// <summary>
    /// Holds a static hook through which a drop site is given the seismic subject to sample. It is
    /// assigned from outside this class, and its bool result is marshalled as one byte.
    /// </summary>
    public unsafe class UiDropSiteSeismicDelegate
    {
        [return: MarshalAs(UnmanagedType.U1)] public delegate bool
            SetSelectedSeismicForSamplingDelegate (UiDropSite drop, NamedSubject* target);
        /// <summary>
        /// Stays null until assigned. onGetSeismic checks it for null, so an unassigned hook makes
        /// the seismic button do nothing beyond onEvent.
        /// </summary>
        public static SetSelectedSeismicForSamplingDelegate setSelectedSeismicForSamplingDelegate;
    }

    internal partial class InterpAssignPart : InterpAssignPart_Design
    {
        protected override Control getBtnReset ()
        {
            return btn_reset_;
        }

        /// <summary>
        /// Fills the function drop site through setSelectedSubject. Unlike onEditFunction, it does
        /// not call updateDependencies afterwards.
        /// </summary>
        protected void onGetFunction (object sender, System.EventArgs e)
        {
            // Control changes in this block run under a DisableEventScope on this panel. The using
            // statement disposes the scope when the block exits, including by exception.
            using (DisableEventScope scope = new DisableEventScope (this))
            {
                onEvent ();
                drop_function_site_.setSelectedSubject ();
            }
        }

        protected void onEditFunction (object sender, System.EventArgs e)
        {
            using (DisableEventScope scope = new DisableEventScope (this))
            {
                onEvent ();
                // An empty drop site takes the host's selected function first.
                if (!drop_function_site_.hasSubject ())
                    drop_function_site_.setSelectedSubject ();
                // Runs after the drop site may have been filled, so a function taken just now
                // counts when dependencies are recomputed.
                updateDependencies ();
            }
        }

        protected void onGetSeismic (object sender, System.EventArgs e)
        {
            using (DisableEventScope scope = new DisableEventScope (this))
            {
                onEvent ();

                unsafe
                {
                    // getProcess is cast to a ProcessSubject pointer. A null process makes every
                    // later pointer in the chain null.
                    ProcessSubject  * proc = (ProcessSubject *) getProcess ();
                    // The Identifyable view is taken at a fixed 4-byte offset from the process
                    // pointer. Only a null process skips the offset.
                    Identifyable    * ident = proc != null ? (Identifyable *) ((byte *) proc + 4) : null;
                    ModelProcess    * mproc = Module1.toModelProcess (ident);

                    // With no model process, the seismic pointer is null, and that null is still
                    // passed to the hook below.
                    PillarGridSubject * seismic = mproc != null ? (PillarGridSubject *) Module1.getModelPillarGrid (mproc) : null;

                    if (UiDropSiteSeismicDelegate.setSelectedSeismicForSamplingDelegate != null)
                        UiDropSiteSeismicDelegate.setSelectedSeismicForSamplingDelegate (drop_drop_seismic_, (NamedSubject *) seismic);
                }
            }
        }

        protected void onGetSurface (object sender, System.EventArgs e)
        {
            using (DisableEventScope scope = new DisableEventScope (this))
            {
                onEvent ();
                drop_drop_surface_.setSelectedSubject ();
            }
        }

        protected void onUpdateDependencies (object sender, System.EventArgs e)
        {
            using (DisableEventScope scope = new DisableEventScope (this))
            {
                onEvent ();
                updateDependencies ();
            }
        }

        protected void onUpdateSeismic (object sender, System.EventArgs e)
        {
            using (DisableEventScope scope = new DisableEventScope (this))
            {
                onEvent ();

                // The selected item's IntData is read as a ResamplingStyle.Quality.
                ResamplingStyle.Quality q = (ResamplingStyle.Quality) cb_quality_.getSelectedItem ().IntData;
                // Only Standard and Structural count as filtered. Choosing Standard enables the
                // average-method combo and its label, and any other quality disables both.
                bool is_filtered = q == ResamplingStyle.Quality.Standard ||  q == ResamplingStyle.Quality.Structural;
                cb_average_method_.Enabled = is_filtered;
                lbl_static_average_.Enabled = is_filtered;
            }
        }

        public InterpAssignPart ()
        {
            // ok becomes true only after the kit is built. If VerticalFunctionKit's constructor
            // throws, the finally block calls Dispose(true) before the exception leaves the
            // constructor.
            bool ok = false;

            try {
                vertical_function_kit_ = new VerticalFunctionKit ();
                ok = true;
            }
            finally {
                if (!ok)
                    Dispose (true);
            }
        }

        // Internal event handling
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool handleInternalEvents ([MarshalAs (UnmanagedType.U1)] bool subscribe)
        {
            // If the base class fails, this returns false without touching this panel's handlers.
            if (!base.handleInternalEvents (subscribe))
                return false;

            // Each control is null-checked. The six value-source controls all route Click to
            // onUpdateDependencies. A true call adds a handler each time, and only a matching
            // false call removes one.
            if (radio_use_undef_ != null)
                if (subscribe)
                    radio_use_undef_.Click += onUpdateDependencies;
                else
                    radio_use_undef_.Click -= onUpdateDependencies;

            if (radio_use_constant_ != null)
                if (subscribe)
                    radio_use_constant_.Click += onUpdateDependencies;
                else
                    radio_use_constant_.Click -= onUpdateDependencies;

            if (chk_use_property_ != null)
                if (subscribe)
                    chk_use_property_.Click += onUpdateDependencies;
                else
                    chk_use_property_.Click -= onUpdateDependencies;

            if (chk_use_surface_ != null)
                if (subscribe)
                    chk_use_surface_.Click += onUpdateDependencies;
                else
                    chk_use_surface_.Click -= onUpdateDependencies;

            if (chk_use_function_ != null)
                if (subscribe)
                    chk_use_function_.Click += onUpdateDependencies;
                else
                    chk_use_function_.Click -= onUpdateDependencies;

            if (radio_use_seismic_ != null)
                if (subscribe)
                    radio_use_seismic_.Click += onUpdateDependencies;
                else
                    radio_use_seismic_.Click -= onUpdateDependencies;

            // The three get buttons and the edit button each go to their own fetch handler.
            if (btn_get_surface_ != null)
                if (subscribe)
                    btn_get_surface_.Click += onGetSurface;
                else
                    btn_get_surface_.Click -= onGetSurface;

            if (btn_get_function_ != null)
                if (subscribe)
                    btn_get_function_.Click += onGetFunction;
                else
                    btn_get_function_.Click -= onGetFunction;

            if (btn_get_seismic_ != null)
                if (subscribe)
                    btn_get_seismic_.Click += onGetSeismic;
                else
                    btn_get_seismic_.Click -= onGetSeismic;

            if (btn_edit_function_ != null)
                if (subscribe)
                    btn_edit_function_.Click += onEditFunction;
                else
                    btn_edit_function_.Click -= onEditFunction;

            // The quality combo reacts to SelectedIndexChanged instead of Click, so a change of
            // quality re-runs onUpdateSeismic.
            if (cb_quality_ != null)
                if (subscribe)
                    cb_quality_.SelectedIndexChanged += onUpdateSeismic;
                else
                    cb_quality_.SelectedIndexChanged -= onUpdateSeismic;

            return true;
        }

        /// <summary>
        /// The value source radios in the order of their choice in the style.
        /// </summary>
        RadioButton[] getSourceRadios ()
        {
            // Array index i is the assign_source value, so undef is 0, constant is 1 and seismic
            // is 5.
            return new RadioButton[] { radio_use_undef_, radio_use_constant_, chk_use_property_, chk_use_surface_, chk_use_function_, radio_use_seismic_ };
        }

        /// <summary>
        /// Shows what the zone style assigns: undefined, a constant (or facies code), a property,
        /// a surface, a vertical function or resampled seismic, with their settings.
        /// </summary>
        public override unsafe void resetStyle (int style)
        {
            // The base reset runs even when the handle is not an Interpolate3Style. Only the
            // assign fields are skipped in that case.
            base.resetStyle (style);
            Interpolate3Style * i3s_style = Module1.getInterpolate3StyleFromHandle (style);
            if (i3s_style == null)
                return;

            using (DisableEventScope scope = new DisableEventScope (this))
            {
                // Only the radio whose index equals source is checked. A stored source outside 0
                // to 5 leaves every radio unchecked.
                int source = Module1.getStyleChoice (i3s_style, "assign_source");
                RadioButton[] radios = getSourceRadios ();
                for (int i = 0; i < radios.Length; i++)
                    radios[i].Checked = i == source;
                ed_constant_number_.setValue (Module1.getStyleValue (i3s_style, "assign_constant"));
                // The facies code choice is cast to uint for the enum list.
                cb_facies_code_.getList ().setEnum ((uint) Module1.getStyleChoice (i3s_style, "assign_code"));
                selectSubject (cb_property_list_, Module1.getStyleSubject (i3s_style, "assign_property"));
                drop_drop_surface_.setSubject ((NamedSubject *) Module1.getStyleSubject (i3s_style, "assign_surface"));
                drop_function_site_.setSubject ((NamedSubject *) Module1.getStyleSubject (i3s_style, "assign_function"));
                drop_drop_seismic_.setSubject ((NamedSubject *) Module1.getStyleSubject (i3s_style, "assign_seismic"));
                // combos and names pair up by position. A combo with no items is skipped, so its
                // stored choice is not applied to an empty list.
                UiComboBox[] combos = { cb_vertical_type_, cb_quality_, cb_average_method_ };
                string[] names = { "assign_vertical_type", "assign_quality", "assign_average_method" };
                for (int i = 0; i < combos.Length; i++)
                    if (combos[i].getSize () > 0)
                        combos[i].setSelected (Module1.getStyleChoice (i3s_style, names[i]));
                chk_upscaled_unchanged_.Checked = Module1.getStyleFlag (i3s_style, "assign_upscaled_unchanged");
            }
        }

        public override unsafe bool apply (int style)
        {
            Interpolate3Style * i3s_style = Module1.getInterpolate3StyleFromHandle (style);
            if (i3s_style != null)
            {
                // Every checked radio writes its index, so if several were checked the last one
                // wins. If none is checked, assign_source keeps its stored value.
                RadioButton[] radios = getSourceRadios ();
                for (int i = 0; i < radios.Length; i++)
                    if (radios[i].Checked)
                        Module1.setStyleChoice (i3s_style, "assign_source", i);
                // The constant is written only when the editor passes canVerify, so a value it
                // does not accept leaves the stored constant as it was.
                if (ed_constant_number_.canVerify ())
                    Module1.setStyleValue (i3s_style, "assign_constant", ed_constant_number_.getDouble ());
                // A getSelected result of int.MaxValue skips writing the facies code.
                if (cb_facies_code_.getSelected () != int.MaxValue)
                    Module1.setStyleChoice (i3s_style, "assign_code", (int) cb_facies_code_.getList ().getEnum ());
                // The four subjects are written unconditionally, whatever the combo list and drop
                // sites currently hold.
                Module1.setStyleSubject (i3s_style, "assign_property", cb_property_list_.getList ().getSubject ());
                Module1.setStyleSubject (i3s_style, "assign_surface", drop_drop_surface_.getSubject ());
                Module1.setStyleSubject (i3s_style, "assign_function", drop_function_site_.getSubject ());
                Module1.setStyleSubject (i3s_style, "assign_seismic", drop_drop_seismic_.getSubject ());
                UiComboBox[] combos = { cb_vertical_type_, cb_quality_, cb_average_method_ };
                string[] names = { "assign_vertical_type", "assign_quality", "assign_average_method" };
                // Only a selected index of 0 or more is written, so a combo reporting -1 keeps the
                // style's stored choice.
                for (int i = 0; i < combos.Length; i++)
                    if (combos[i].getSelected () >= 0)
                        Module1.setStyleChoice (i3s_style, names[i], combos[i].getSelected ());
                Module1.setStyleFlag (i3s_style, "assign_upscaled_unchanged", chk_upscaled_unchanged_.Checked);
            }
            // The base apply runs and its result is returned even when the handle is not an
            // Interpolate3Style.
            return base.apply (style);
        }

        /// <summary>
        /// Created in the constructor. A failure there disposes the panel.
        /// </summary>
        VerticalFunctionKit         vertical_function_kit_;
    };
}
