//UiSubjectProcesses/UncertaintyPart.cs
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using UiBaseControls_NS;
using UiBaseDialogs_NS;

using UiRoot_NS;
using UiBase_NS;
using UiResources_NS;
using UiResourceIds_NS;
using UiSubjectBaseControls_NS;
using UiSubjectModels_NS;
using UiSubjectCases_NS;
using UiSubjectShapes;
using UiSubjectWells_NS;
using UiModelObjects_NS;
using FaciesWell1;
using MPFacies;


namespace USP_NS
{
    /// <summary>
    /// Two-way link between the azimuth text box and the trackbar, in which the slider always holds
    /// the negated azimuth; seed controls are bound to an InterpSeedKit, and edits, clicks and
    /// resets end in updateDependencies.
    /// </summary>
    public class UncertaintyPart : UncertanityPart_Design
    {
        /// <summary>
        /// Created in the constructor and bound to the seed hint, checkbox and edit in
        /// onInitialize, so it must exist before initialization runs.
        /// </summary>
        private InterpSeedKit interp_seed_kit_;

        /// <summary>
        /// Only a value that passes canVerify reaches the slider, and the cast drops the fraction:
        /// an azimuth of 30.7 sets the slider to -30.
        /// </summary>
        protected void updateAzimuthSlider()
        {
            if (cb_azimuth_.canVerify())
            {
                double azimuth = cb_azimuth_.getDouble();
                track_azimuth_scroll_.setValue((int)-azimuth);
            }
        }

        /// <summary>
        /// Mirror of updateAzimuthSlider: a slider at -40 writes 40 into the azimuth box, then
        /// refreshes dependent controls.
        /// </summary>
        protected void onVScroll(Object sender, EventArgs e)
        {
            // The scope stays open across the whole handler; the flag makes the finally dispose it
            // only when an exception escapes, and the line after the block disposes it on the
            // normal path, so it is disposed exactly once either way.
            UiUserControl.DisableEventScope disableEvents=new UiUserControl.DisableEventScope(this);
            bool disabled=false;

            try
            {
                base.onEvent();

                double azimuth = -track_azimuth_scroll_.Value;
                if (cb_azimuth_.canVerify())
                {
                    cb_azimuth_.setValue(azimuth);
                    updateDependencies();
                }
                disabled = true;
            }
            finally
            {
                if (!disabled)
                    disableEvents.Dispose();
            }

            disableEvents.Dispose();
        }

        /// <summary>
        /// Runs after onUpdateAnisotropy on the same KeyUp, since both are attached to cb_azimuth_
        /// in that order.
        /// </summary>
        protected void onAzimuth(Object sender, KeyEventArgs e)
        {
            UiUserControl.DisableEventScope disableEvents = new UiUserControl.DisableEventScope(this);
            bool disabled = false;

            double azimuth = 0;
            bool valid = false;
            try
            {
                base.onEvent();
                azimuth = cb_azimuth_.getDouble();
                // A float.MaxValue, NaN or infinite reading counts as invalid; the handler then
                // disposes the scope and returns, leaving the slider and text unchanged.
                valid = azimuth != float.MaxValue && !double.IsNaN(azimuth) && !double.IsInfinity(azimuth);
                disabled = true;
            }
            finally
            {
                if (!disabled)
                    disableEvents.Dispose();
            }

            if (!valid)
            {
                disableEvents.Dispose();
                return;
            }

            // The flag is reused for the second guarded block, so it must be cleared or a failure
            // here would skip the dispose in the finally.
            disabled = false;
            try
            {
                // Negated into slider units before clamping against the trackbar limits.
                azimuth = azimuth * -1;
                double track_max = track_azimuth_scroll_.Maximum;
                double track_min = track_azimuth_scroll_.Minimum;

                // Clamping writes the limit back to the text box: with the -90..90 range set in
                // onInitialize, typing 120 gives -120, which is clamped to -90, and the box is
                // rewritten to 90.
                if (azimuth < track_min)
                {
                    azimuth = track_min;
                    cb_azimuth_.setValue(-azimuth);
                }
                else if (azimuth > track_max)
                {
                    azimuth = track_max;
                    cb_azimuth_.setValue(-azimuth);
                }

                // The value is truncated here, so 45.6 typed in the box puts the slider at -45
                // while the text keeps its fraction.
                track_azimuth_scroll_.Value = (int)azimuth;

                updateDependencies();

                disabled = true;
            }
            finally
            {
                if (!disabled)
                    disableEvents.Dispose();
            }
            disableEvents.Dispose();
        }

        protected void onReset(Object sender, EventArgs e)
        {
            UiUserControl.DisableEventScope disableEvents = new UiUserControl.DisableEventScope(this);
            bool disabled = false;

            try
            {
                base.onEvent();

                // reset(0) runs inside the event scope, and updateDependencies follows it so
                // dependent controls match the restored values.
                reset(0);

                updateDependencies();
                
                disabled = true;
            }
            finally
            {
                if (!disabled)
                    disableEvents.Dispose();
            }

            disableEvents.Dispose();
        }

        /// <summary>
        /// The variogram is fetched in a window of the host; on this part the press only counts as
        /// an edit and refreshes the dependent controls, as in InterpVariogramPart.
        /// </summary>
        protected void onGetVariogram(Object sender, EventArgs e)
        {
            using (UiUserControl.DisableEventScope disableEvents = new UiUserControl.DisableEventScope(this))
            {
                base.onEvent();
                updateDependencies();
            }
        }

        protected void onUpdateAnisotropy(Object sender, KeyEventArgs e)
        {
            // Passes null sender and arguments, so onUpdateDependencies must not rely on them.
            onUpdateDependencies(null, null);
        }

        /// <summary>
        /// If creating the seed kit throws, the base is disposed before the exception leaves the
        /// constructor.
        /// </summary>
        public UncertaintyPart()
        {
            bool disabled = false;

            try
            {
                interp_seed_kit_ = new InterpSeedKit();
                disabled = true;
            }
            finally
            {
                if (!disabled)
                    base.Dispose(true);
            }
        }

        public override void onInitialize()
        {
            UiUserControl.DisableEventScope disableEvents = new UiUserControl.DisableEventScope(this);
            bool disabled = false;

            try
            {
                // Base initialization runs first; the seed kit, slider range and variogram list
                // are set up only after it.
                base.onInitialize();

                interp_seed_kit_.initialize(hint_seed_,chk_seed_use_,ed_seed_);
                
                // These limits are what onAzimuth clamps against, and with the negation the
                // azimuth box can hold at most 90 either way.
                track_azimuth_scroll_.setMinIncMax(-90, 10, 90);

                UiEllipse eFig = ellipse_trend_figure_;

                // The ellipse figure may be absent, so the weight setting is applied only when it
                // exists.
                if (eFig != null) eFig.isRestrictedWeight(false);

                cb_variogram_type_.initVariogramFunc(true);

                disabled = true;
            }
            finally
            {
                if (!disabled)
                    disableEvents.Dispose();
            }

            disableEvents.Dispose();
        }

        /// <summary>
        /// Nothing is attached or detached when the base call returns false; otherwise each handler
        /// below is added when subscribe is true and removed with an equal delegate when it is
        /// false, and every control is checked for null first.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool handleInternalEvents([MarshalAs(UnmanagedType.U1)] bool subscribe)
        {
            if (!base.handleInternalEvents(subscribe))
                return false;
            if (track_azimuth_scroll_ != null)
            {
                if (subscribe)
                {
                    track_azimuth_scroll_.Scroll += new EventHandler(onVScroll);
                }
                else
                {
                    track_azimuth_scroll_.Scroll -= new EventHandler(onVScroll);
                }
            }

            if (cb_variogram_type_ != null)
            {
                if (subscribe)
                {
                    cb_variogram_type_.SelectedIndexChanged += new EventHandler(onUpdateDependencies);
                }
                else
                {
                    cb_variogram_type_.SelectedIndexChanged -= new EventHandler(onUpdateDependencies);
                }
            }

            if (ed_range_x_ != null)
            {
                if (subscribe)
                {
                    ed_range_x_.KeyUp += new KeyEventHandler(onUpdateAnisotropy);
                }
                else
                {
                    ed_range_x_.KeyUp -= new KeyEventHandler(onUpdateAnisotropy);
                }
            }

            if (ed_range_y_ != null)
            {
                if (subscribe)
                {
                    ed_range_y_.KeyUp += new KeyEventHandler(onUpdateAnisotropy);
                }
                else
                {
                    ed_range_y_.KeyUp -= new KeyEventHandler(onUpdateAnisotropy);
                }
            }

            if (cb_azimuth_ != null)
            {
                if (subscribe)
                {
                    // cb_azimuth_ gets two KeyUp handlers, and this one is attached first, so it
                    // runs before onAzimuth on each key release.
                    cb_azimuth_.KeyUp += new KeyEventHandler(onUpdateAnisotropy);
                }
                else
                {
                    cb_azimuth_.KeyUp -= new KeyEventHandler(onUpdateAnisotropy);
                }
            }
            if (cb_azimuth_ != null)
            {
                if (subscribe)
                {
                    cb_azimuth_.KeyUp += new KeyEventHandler(onAzimuth);
                }
                else
                {
                    cb_azimuth_.KeyUp -= new KeyEventHandler(onAzimuth);
                }
            }

            if (btn_get_variogram_ != null)
            {
                if (subscribe)
                {
                    btn_get_variogram_.Click += new EventHandler(onGetVariogram);
                }
                else
                {
                    btn_get_variogram_.Click -= new EventHandler(onGetVariogram);
                }
            }

            if (btn_reset_ != null)
            {
                if (subscribe)
                {
                    btn_reset_.Click += new EventHandler(onReset);
                }
                else
                {
                    btn_reset_.Click -= new EventHandler(onReset);
                }
            }
            // Toggling the seed checkbox only refreshes dependencies; the kit itself was bound to
            // this checkbox in onInitialize.
            if (chk_seed_use_ != null)
            {
                if (subscribe)
                {
                    chk_seed_use_.Click += new EventHandler(onUpdateDependencies);
                }
                else
                {
                    chk_seed_use_.Click -= new EventHandler(onUpdateDependencies);
                }
            }
            if (chk_use_no_smooth_ != null)
            {
                if (subscribe)
                {
                    chk_use_no_smooth_.Click += new EventHandler(onUpdateDependencies);
                }
                else
                {
                    chk_use_no_smooth_.Click -= new EventHandler(onUpdateDependencies);
                }
            }
            // True tells the caller that the base and this part both handled the request.
            return true;
        }
    }
}
