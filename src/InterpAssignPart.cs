using System.Windows.Forms;
using System.Runtime.InteropServices;  // MarshalAs, UnmanagedType
using UiBaseControls_NS;

namespace USP_NS
{
    public unsafe class UiDropSiteSeismicDelegate
    {
        /// <summary>
        /// U1 marshals the bool as one byte, so native callers see 0 or 1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] public delegate bool
            SetSelectedSeismicForSamplingDelegate (UiDropSite drop, NamedSubject* target);
        public static SetSelectedSeismicForSamplingDelegate setSelectedSeismicForSamplingDelegate;
    }

    internal partial class InterpAssignPart : InterpAssignPart_Design
    {
        protected override Control getBtnReset ()
        {
            return btn_reset_;
        }

        protected void onGetFunction (object sender, System.EventArgs e)
        {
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
                updateDependencies ();
            }
        }

        protected void onGetSeismic (object sender, System.EventArgs e)
        {
            // The using block disposes the scope even if onEvent or the selection throws.
            using (DisableEventScope scope = new DisableEventScope (this))
            {
                onEvent ();

                unsafe
                {
                    ProcessSubject  * proc = (ProcessSubject *) getProcess ();
                    // A null proc gives a null ident, and each later step passes null on, so
                    // seismic ends up null rather than faulting when no process is available.
                    Identifyable    * ident = proc != null ? (Identifyable *) ((byte *) proc + 4) : null;
                    ModelProcess    * mproc = Module1.efa (ident);

                    PillarGridSubject * seismic = mproc != null ? (PillarGridSubject *) Module1.efy (mproc) : null;

                    // When no delegate has been registered the button does nothing; when one is,
                    // it may receive a null seismic.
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

                ResamplingStyle.Quality q = (ResamplingStyle.Quality) cb_quality_.getSelectedItem ().IntData;
                // Only Standard and Structural count as filtered; every other quality disables
                // both the averaging combo and its label.
                bool is_filtered = q == ResamplingStyle.Quality.Standard ||  q == ResamplingStyle.Quality.Structural;
                cb_average_method_.Enabled = is_filtered;
                lbl_static_average_.Enabled = is_filtered;
            }
        }

        public InterpAssignPart ()
        {
            bool ok = false;

            // If VerticalFunctionKit throws, ok stays false and Dispose(true) runs before the
            // exception leaves the constructor.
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
            // If the base refuses, nothing here is attached or detached.
            if (!base.handleInternalEvents (subscribe))
                return false;

            // Each else belongs to the inner if, so a null control is skipped both ways. Calls
            // must alternate subscribe and unsubscribe, since subscribing twice makes each handler
            // fire twice.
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

            // Selection changes are the only trigger that re-evaluates the averaging controls.
            if (cb_quality_ != null)
                if (subscribe)
                    cb_quality_.SelectedIndexChanged += onUpdateSeismic;
                else
                    cb_quality_.SelectedIndexChanged -= onUpdateSeismic;

            return true;
        }

        VerticalFunctionKit         vertical_function_kit_;
    };
}
