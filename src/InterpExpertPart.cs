/*
 * A WinForms panel for expert interpolation settings that shows, enables and stores a style's
 * options according to the interpolation method chosen with setMethod. updateDependencies sorts
 * that method into groups and sets the visibility and enabled state of every search, GSLIB,
 * cross-validation and temp-file control from it. resetStyle copies values from a native
 * Interpolate3Style, reached by pointer through Module1, into the controls, and apply writes them
 * back under the same "expert_" names. handleInternalEvents routes clicks and selection changes to
 * onUpdateDependencies. A one-second timer, hooked in onInitialize and running only while the
 * panel is visible, rebuilds the cross-validation property list.
 */
using System;
using System.Windows.Forms;

namespace USP_NS
{
    internal class InterpExpertPart : InterpExpertPart_Design
    {
        /// <summary>
        /// Created in the constructor, given its Tick handler and interval in onInitialize, enabled
        /// while the panel is visible and switched off once the window handle is destroyed.
        /// </summary>
        private Timer timer_;

        /// <summary>
        /// Read only by updateDependencies, so setMethod has to come before that call for the
        /// layout to match the method.
        /// </summary>
        private geoEnums.GlobalInterpType method_;

        protected override Control getBtnReset()
        {
            return btn_reset_;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            // The timer runs only while the panel is shown, so the property list is not rebuilt
            // while it is hidden.
            timer_.Enabled = Visible;
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            base.OnHandleDestroyed(e);

            // Stops ticks that would otherwise rebuild a list whose handle no longer exists.
            timer_.Enabled = false;
        }

        public InterpExpertPart()
        {
            try
            {
                timer_ = new Timer();
            }
            catch
            {
                // Releases the partly built control before the exception leaves the constructor; a
                // bare throw keeps the original stack trace.
                Dispose(true);
                throw;
            }
        }

        public override void onInitialize()
        {
            using (UiBaseControls_NS.UiUserControl.DisableEventScope ds = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
            {
                base.onInitialize();

                cb_kriging_type_.BeginUpdate();
                {
                    // The item data 0 and 1 is the integer that apply stores in kriging_.type_ and
                    // that resetStyle selects by.
                    cb_kriging_type_.addItem("Simple", 0);
                    cb_kriging_type_.addItem("Ordinary", 1);
                }
                cb_kriging_type_.EndUpdate();

                // The cross-validation list offers both continuous and discrete properties.
                cb_bcv_property_list_.getList().useContinuous(true);
                cb_bcv_property_list_.getList().useDiscrete(true);

                timer_.Tick += new EventHandler(onTimedEvent);
                // 1000 ms gives the once-a-second rebuild; the timer stays off until visibility
                // turns it on.
                timer_.Interval = 1000;
                timer_.Enabled = false;
            }
        }

        public override void updateDependencies()
        {
            using (UiBaseControls_NS.UiUserControl.DisableEventScope ds = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
            {
                base.updateDependencies();

                // Example: GUYINTERP_GRFSIMULATION gives grfsim true and search false with the
                // others false, while any method not named in the switch leaves only search true.
                bool gslib = false;
                bool kriging = false;
                bool grfsim = false;
                bool simulation = false;
                bool search = true;

                switch (method_)
                {
                    case geoEnums.GlobalInterpType.GUYINTERP_ID2_KRIGING:
                    case geoEnums.GlobalInterpType.GUYINTERP_ID2_SIMPLEKRIGING:
                    case geoEnums.GlobalInterpType.GUYINTERP_ID2_SSIMULATION:
                    case geoEnums.GlobalInterpType.GUYINTERP_ID2_ISIMULATION:
                        {
                            gslib = true;
                        }
                        break;

                    // Kriging turns the search controls off and then jumps into the simulation
                    // case, so GUYINTERP_KRIGING ends with kriging and simulation both true and
                    // search false.
                    case geoEnums.GlobalInterpType.GUYINTERP_KRIGING:
                        {
                            kriging = true;
                            search = false;
                        }
                        goto case geoEnums.GlobalInterpType.GUYINTERP_SSIMULATION;
                    case geoEnums.GlobalInterpType.GUYINTERP_SSIMULATION:
                    case geoEnums.GlobalInterpType.GUYINTERP_ISIMULATION:
                        {
                            simulation = true;
                        }
                        break;

                    case geoEnums.GlobalInterpType.GUYINTERP_GRFSIMULATION:
                        {
                            grfsim = true;
                            search = false;
                        }
                        break;

                    default:
                        break;
                };

                hint_search_gslib_.Visible = search;

                hint_search_kriging_.Visible = kriging;
                hint_search_grfsim_.Visible = grfsim;
                hint_simulation_.Visible = grfsim;

                pic_exclamation_.Visible = search;
                lbl_no_name_.Visible = search;
                chk_use_noct_.Visible = search;
                ed_noct_.Visible = search;

                chk_use_layer_.Visible = kriging || grfsim;

                panel_coord_sys_.Visible = kriging;

                ed_search_radius_.Enabled = search;

                // For an ID2 method (gslib, search, no simulation) ndmin is enabled only while
                // radio_use_sstrat_1_ is unchecked; for the simulation methods it follows search
                // alone.
                ed_ndmin_.Enabled = search && (simulation || !radio_use_sstrat_1_.Checked);
                // Example: an ID2 method enables ndmax only when neither radio_use_sstrat_1_ nor
                // chk_use_noct_ is checked, while GRF and the simulation group always enable it.
                ed_ndmax_.Enabled = simulation || grfsim || (!radio_use_sstrat_1_.Checked && !chk_use_noct_.Checked);
                ed_noct_.Enabled = search && chk_use_noct_.Checked;

                ed_ncnode_.Enabled = gslib;
                radio_use_sstrat_.Enabled = gslib;
                radio_use_sstrat_1_.Enabled = gslib;
                chk_use_nmult_.Enabled = gslib;
                ed_nmult_.Enabled = gslib && chk_use_nmult_.Checked;

                // Hidden for GRF and kriging, which are exactly the cases where search is false
                // and the edit is disabled above.
                lbl_search_radius_.Visible = !grfsim && !kriging;
                ed_search_radius_.Visible = !grfsim && !kriging;

                lbl_glsim_label_.Visible = !grfsim;
                lbl_ncnode_.Visible = !grfsim;
                panel_sstrat_.Visible = !grfsim && !kriging;
                ed_ncnode_.Visible = !grfsim;
                chk_use_nmult_.Visible = !grfsim;
                lbl_nmult_.Visible = !grfsim;
                ed_nmult_.Visible = !grfsim;

                chk_use_fast_search_.Visible = grfsim || kriging;
                lbl_grfsim_label_.Visible = grfsim;
                lbl_size_factor_.Visible = grfsim;
                ed_size_factor_.Visible = grfsim;

                // The temp-file controls are shown for every method.
                lbl_line_3_.Visible = true;
                hint_keep_tempfiles_.Visible = true;
                chk_keep_tempfiles_.Visible = true;
                dir_temp_dir_.Visible = true;

                lbl_line_2_.Visible = gslib;
                hint_bcv_.Visible = gslib;
                chk_use_bcv_.Visible = gslib;

                pic_bg_bitmap_2_.Visible = gslib;

                cb_bcv_property_list_.Visible = gslib;
                // The property list is visible for the ID2 group but can only be used once
                // chk_use_bcv_ is ticked.
                cb_bcv_property_list_.Enabled = gslib && chk_use_bcv_.Checked;
            }
        }

        public override bool handleInternalEvents(bool subscribe)
        {
            // If the base class refuses, none of this panel's handlers is added or removed.
            if (false == base.handleInternalEvents(subscribe))
                return false;

            // Each control is null-checked before use. Removing with a new delegate works because
            // delegates with the same target and method compare equal.
            if (null != cb_kriging_type_)
            {
                if (subscribe)
                {
                    cb_kriging_type_.SelectedIndexChanged += new EventHandler(onUpdateDependencies);
                }
                else
                {
                    cb_kriging_type_.SelectedIndexChanged -= new EventHandler(onUpdateDependencies);
                }
            }

            if (null != chk_use_noct_)
            {
                if (subscribe)
                {
                    chk_use_noct_.Click += new EventHandler(onUpdateDependencies);
                }
                else
                {
                    chk_use_noct_.Click -= new EventHandler(onUpdateDependencies);
                }
            }

            if (null != radio_use_sstrat_)
            {
                if (subscribe)
                {
                    radio_use_sstrat_.Click += new EventHandler(onUpdateDependencies);
                }
                else
                {
                    radio_use_sstrat_.Click -= new EventHandler(onUpdateDependencies);
                }
            }

            if (null != radio_use_sstrat_1_)
            {
                if (subscribe)
                {
                    radio_use_sstrat_1_.Click += new EventHandler(onUpdateDependencies);
                }
                else
                {
                    radio_use_sstrat_1_.Click -= new EventHandler(onUpdateDependencies);
                }
            }

            if (null != chk_use_nmult_)
            {
                if (subscribe)
                {
                    chk_use_nmult_.Click += new EventHandler(onUpdateDependencies);
                }
                else
                {
                    chk_use_nmult_.Click -= new EventHandler(onUpdateDependencies);
                }
            }

            if (null != chk_use_bcv_)
            {
                if (subscribe)
                {
                    chk_use_bcv_.Click += new EventHandler(onUpdateDependencies);
                }
                else
                {
                    chk_use_bcv_.Click -= new EventHandler(onUpdateDependencies);
                }
            }

            return true;
        }

        /// <summary>
        /// Each second while the panel is visible the cross-validation property list is redrawn,
        /// so renamed properties show their current names.
        /// </summary>
        private void onTimedEvent(object sender, EventArgs e)
        {
            // The rebuild runs in a DisableEventScope, as the other bulk control updates in this
            // class do.
            using (UiBaseControls_NS.UiUserControl.DisableEventScope ds = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
            {
                cb_bcv_property_list_.rebuild();
            }
        }

        /// <summary>
        /// Only stores the method; the layout changes when updateDependencies next runs.
        /// </summary>
        public void setMethod(geoEnums.GlobalInterpType method)
        {
            method_ = method;
        }

        /// <summary>
        /// The edits and boxes of the part by the name each keeps its setting under in the style.
        /// </summary>
        private UiBaseControls_NS.UiEdit[] getValueEdits(out string[] names)
        {
            // The names and edits are parallel arrays, so index i pairs a setting name with its
            // edit; a new setting must go into both at the same position. resetStyle and apply add
            // the "expert_" prefix.
            names = new string[] { "search_radius", "ndmin", "ndmax", "noct", "ncnode", "nmult", "size_factor" };
            return new UiBaseControls_NS.UiEdit[] { ed_search_radius_, ed_ndmin_, ed_ndmax_, ed_noct_, ed_ncnode_, ed_nmult_, ed_size_factor_ };
        }

        private CheckBox[] getFlagChecks(out string[] names)
        {
            // The same pairing as getValueEdits, for the check boxes; the radio pairs and the temp
            // directory are handled separately.
            names = new string[] { "use_noct", "use_nmult", "keep_tempfiles", "use_bcv", "use_layer", "use_fast_search" };
            return new CheckBox[] { chk_use_noct_, chk_use_nmult_, chk_keep_tempfiles_, chk_use_bcv_, chk_use_layer_, chk_use_fast_search_ };
        }

        /// <summary>
        /// Shows the expert settings of the zone style: the kriging type (in its kriging record),
        /// the search and GSLIB settings, cross-validation and the temporary files.
        /// </summary>
        public override unsafe void resetStyle(int style)
        {
            base.resetStyle(style);
            // When the handle gives no style, the method returns after the base reset and leaves
            // this panel's controls unchanged.
            Interpolate3Style* i3s_style = Module1.getInterpolate3StyleFromHandle(style);
            if (i3s_style == null)
                return;

            using (UiBaseControls_NS.UiUserControl.DisableEventScope ds = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
            {
                // Selects the combo item whose data matches the stored integer, 0 or 1.
                cb_kriging_type_.setSelectedItem(i3s_style->kriging_.type_);
                string[] names;
                UiBaseControls_NS.UiEdit[] edits = getValueEdits(out names);
                for (int i = 0; i < edits.Length; i++)
                    edits[i].setValue(Module1.getStyleValue(i3s_style, "expert_" + names[i]));
                CheckBox[] checks = getFlagChecks(out names);
                for (int i = 0; i < checks.Length; i++)
                    checks[i].Checked = Module1.getStyleFlag(i3s_style, "expert_" + names[i]);
                // Each pair of radios is one choice.
                radio_use_sstrat_1_.Checked = Module1.getStyleFlag(i3s_style, "expert_sstrat");
                // Only one flag is stored for each pair, and the other radio is set to its
                // negation.
                radio_use_sstrat_.Checked = !radio_use_sstrat_1_.Checked;
                radio_use_xyz_.Checked = Module1.getStyleFlag(i3s_style, "expert_use_xyz");
                radio_use_ijk_.Checked = !radio_use_xyz_.Checked;
                dir_temp_dir_.setValue(Module1.getStyleText(i3s_style, "expert_temp_dir"));
                // selectSubject comes from the base class and picks the stored cross-validation
                // property in the list.
                selectSubject(cb_bcv_property_list_, Module1.getStyleSubject(i3s_style, "expert_bcv_property"));
            }
        }

        public override unsafe bool apply(int style)
        {
            // Without a style nothing is written, but base.apply still runs and its result is
            // returned.
            Interpolate3Style* i3s_style = Module1.getInterpolate3StyleFromHandle(style);
            if (i3s_style != null)
            {
                // With nothing selected, the stored kriging type is left as it was.
                if (cb_kriging_type_.getSelectedItem() != null)
                    i3s_style->kriging_.type_ = cb_kriging_type_.getSelectedItem().IntData;
                string[] names;
                UiBaseControls_NS.UiEdit[] edits = getValueEdits(out names);
                for (int i = 0; i < edits.Length; i++)
                    if (edits[i].canVerify())
                        Module1.setStyleValue(i3s_style, "expert_" + names[i], edits[i].getDouble());
                CheckBox[] checks = getFlagChecks(out names);
                for (int i = 0; i < checks.Length; i++)
                    Module1.setStyleFlag(i3s_style, "expert_" + names[i], checks[i].Checked);
                // Only the second sstrat radio and the xyz radio are saved; resetStyle derives
                // their partners from them.
                Module1.setStyleFlag(i3s_style, "expert_sstrat", radio_use_sstrat_1_.Checked);
                Module1.setStyleFlag(i3s_style, "expert_use_xyz", radio_use_xyz_.Checked);
                Module1.setStyleText(i3s_style, "expert_temp_dir", dir_temp_dir_.Text);
                Module1.setStyleSubject(i3s_style, "expert_bcv_property", cb_bcv_property_list_.getList().getSubject());
            }
            // The base class applies its own settings after this panel's, and its result becomes
            // the result of the whole apply.
            return base.apply(style);
        }
    };
}
