/*
 * Binds a settings page's controls to a native MakeHorizonsStyle record through Module1 accessors.
 * resetStyle copies each style value into its control. apply checks that the process leads to a
 * model process, pillar grid and grid, then writes back only the controls that are active.
 * updateDependencies enables or disables controls from the current choices. handleInternalEvents
 * hooks clicks and selection changes to the page's handlers, and the same call with false removes
 * those hooks, so calls must come in pairs. Several methods wrap their control changes in
 * DisableEventScope.
 */
namespace USP_NS
{
    using System;

    internal partial class MhoSettingsPage : MhoSettingsPage_Design
    {
        #region Class Vars
        /// <summary>
        /// Unmanaged pointer to a native style, so it can be used only in unsafe code, and the
        /// garbage collector neither tracks nor frees what it points to.
        /// </summary>
        unsafe public MakeHorizonsStyle *       style_;
        #endregion
        /// <summary>
        /// Override through which the base page obtains this page's btn_reset_ control.
        /// </summary>
        protected override UiBaseControls_NS.UiButton getBtnReset ()
        {
            return btn_reset_;
        }
           #region Methods
        #region Lifetime

        /// <summary>
        /// Adds nothing to the base constructor; combo filling waits for onInitialize.
        /// </summary>
        public MhoSettingsPage ()
        {
        }

        /// <summary>
        /// Fills the interpolation combos through the host's hints kit, as the interpolation parts
        /// do, with events held off so filling them triggers no dependency updates.
        /// </summary>
        public override void onInitialize ()
        {
          // The using statement disposes the scope even if a fill call throws.
          using (new UiBaseControls_NS.UiUserControl.DisableEventScope (this))
            {
              // Base initialization runs inside the same scope and before the combos are filled.
              base.onInitialize ();
              // Each kit call is given a combo and its matching hint control; cb_global_faults_
              // and cb_no_pre_smoothing_ are not filled here.
              UiSubjectBaseDialogs_NS.UiHintsKit.initLocalRadius (cb_local_radius_, hint_local_radius_hint_);
              UiSubjectBaseDialogs_NS.UiHintsKit.initLocalInterp (cb_local_interp_, hint_local_interp_hint_);
              UiSubjectBaseDialogs_NS.UiHintsKit.initInterpExp (cb_interp_exp_, hint_interp_exp_hint_);
              UiSubjectBaseDialogs_NS.UiHintsKit.initGlobalInterp (cb_global_interp_, hint_global_interp_hint_);
            }
        }

        #endregion Lifetime
        /// <summary>
        /// The minimum-curvature settings are edited in a dialog of the host; on this page the
        /// press only counts as an edit and refreshes the dependent controls.
        /// </summary>
        protected void onMinCurvatureSettings (Object sender, EventArgs e)
        {
          using (new UiBaseControls_NS.UiUserControl.DisableEventScope (this))
            {
              onEvent ();
              updateDependencies ();
            }
        }
        /// <summary>
        /// Writes the page into the style and reports success. It returns false and writes nothing
        /// when the process has no model process, the model process has no pillar grid, the pillar
        /// grid has no grid, or no style is obtained. Each later block writes one setting only if
        /// its control is active, so an inactive control leaves the stored value as it was.
        /// </summary>
        unsafe public override bool apply()
        {
          ProcessSubject *                  pro;
          PillarGridSubject *               pgm;
          ModelProcess *                    mpro;
          MakeHorizonsStyle *               style;

          pro = (ProcessSubject *) getProcess ();
          // A null process sends a null Identifyable pointer instead of dereferencing
          // pro->identifyable.
          mpro = Module1.getModelProcess (pro != null ? (Identifyable *) & pro->identifyable : null);
          if (mpro == null)
            return (false);

          pgm = Module1.getPillarGrid (mpro);
          if (pgm == null)
            return (false);

          // The grid is only checked for existence; it is not used further.
          if (Module1.getGrid (pgm) == null)
            return (false);

          style = getStyleEx (true);
          if (style == null)
            return (false);

          if (UiBaseDialogs_NS.ClrDialogHelper.isActive (radio_surface_resample_))
            {
              // The resample radio alone decides the stored flag: checked stores true and
              // unchecked stores false, and radio_surface_use_ is not read here.
              Module1.doResample (style, radio_surface_resample_.Checked);
            }
          // Only a checked interpolation radio writes a method; if neither radio is checked or
          // active, the style keeps its earlier method.
          if (UiBaseDialogs_NS.ClrDialogHelper.isActive (radio_interp_min_curv_))
            {
              if (radio_interp_min_curv_.Checked)
                Module1.setInterpMethod (style, geoEnums.GlobalInterpType.MIN_CURVATURE);
            }
          if (UiBaseDialogs_NS.ClrDialogHelper.isActive (radio_interp_convergent_))
            {
              if (radio_interp_convergent_.Checked)
                Module1.setInterpMethod (style, geoEnums.GlobalInterpType.CONVERGENT);
            }
          if (UiBaseDialogs_NS.ClrDialogHelper.isActive (cb_local_radius_))
            {
              Byte                      do_auto_radius;

              // Automatic radius is stored only when the combo's integer equals GAUSSIAN_FIXED, so
              // the value is compared with an enum constant rather than read as a flag; any other
              // combo value stores false.
              do_auto_radius = (Byte) (cb_local_radius_.getInt () == (int) geoEnums.LocalInterpType.GAUSSIAN_FIXED ? 1 : 0); // not same as radio boolean...
              Module1.autoRadius (style,
                  do_auto_radius != 0);
            }
          // The combo integers are cast to the enum types here and below with no range check, so
          // any integer passes through unchanged.
          if (UiBaseDialogs_NS.ClrDialogHelper.isActive (cb_local_interp_))
            Module1.setLocalInterp (style,
                (geoEnums.LocalInterpType) cb_local_interp_.getInt ());
          if (UiBaseDialogs_NS.ClrDialogHelper.isActive (cb_interp_exp_))
            Module1.setInterpExponent (style,
                cb_interp_exp_.getInt ());
          if (UiBaseDialogs_NS.ClrDialogHelper.isActive (cb_global_interp_))
            Module1.setGlobalInterp (style,
                (geoEnums.GlobalInterpType) cb_global_interp_.getInt ());
          if (UiBaseDialogs_NS.ClrDialogHelper.isActive (cb_global_faults_))
            Module1.setGlobalFaults (style,
                (geoEnums.EulerMethod) cb_global_faults_.getInt ());

          if (UiBaseDialogs_NS.ClrDialogHelper.isActive (chk_use_pre_smoothing_))
            {
              Module1.usePreSmoothing (style,
                  chk_use_pre_smoothing_.Checked);
            }

          if (UiBaseDialogs_NS.ClrDialogHelper.isActive (cb_no_pre_smoothing_))
            Module1.setNoPreSmoothing (style,
                cb_no_pre_smoothing_.getInt ());

          if (UiBaseDialogs_NS.ClrDialogHelper.isActive (chk_use_locked_radius_))
            {
              Module1.useLockedRadius (style,
                  chk_use_locked_radius_.Checked);
            }
          // The locked radius value and its on/off flag are written separately, so a value is
          // stored even while the flag is off.
          if (UiBaseDialogs_NS.ClrDialogHelper.isActive (ed_locked_radius_))
            {
              Module1.setLockedRadius (style,
                  ed_locked_radius_.getInt ());
            }
          if (UiBaseDialogs_NS.ClrDialogHelper.isActive (chk_interp_force_values_))
            {
              Module1.forceValues (style,
                  chk_interp_force_values_.Checked);
            }
          // The same holds for max dz: the value is written whenever its edit is active, whatever
          // the checkbox says.
          if (UiBaseDialogs_NS.ClrDialogHelper.isActive (ed_local_max_dz_))
            {
              Module1.setLocalMaxDz (style,
                  ed_local_max_dz_.getDouble ());
            }
          if (UiBaseDialogs_NS.ClrDialogHelper.isActive (chk_use_local_max_dz_))
            {
              Module1.useLocalMaxDz (style,
                  chk_use_local_max_dz_.Checked);
            }

          if (UiBaseDialogs_NS.ClrDialogHelper.isActive (chk_iconize_points_))
            {
              Module1.iconizePoints (style,
                  chk_iconize_points_.Checked);
            }
          if (UiBaseDialogs_NS.ClrDialogHelper.isActive (chk_use_collapse_))
            {
              Module1.useCollapse (style,
                  chk_use_collapse_.Checked);
            }

          // Collapse follows the same split, with the value read as a double.
          if (UiBaseDialogs_NS.ClrDialogHelper.isActive (ed_collapse_))
            {
              Module1.setCollapse (style,
                  ed_collapse_.getDouble ());
            }

          if (UiBaseDialogs_NS.ClrDialogHelper.isActive (chk_allow_input_outside_))
            {
              Module1.allowInputOutside (style,
                  chk_allow_input_outside_.Checked);
            }

          // Only the by-name radio is read; unchecked stores false, which resetStyle shows as the
          // kidtag radio being checked.
          if (UiBaseDialogs_NS.ClrDialogHelper.isActive (radio_match_by_name_))
            {
              Module1.matchByName (style,
                  radio_match_by_name_.Checked);
            }
          if (UiBaseDialogs_NS.ClrDialogHelper.isActive (chk_use_lock_on_resampled_))
            {
              Module1.useLockOnResampled (style,
                  chk_use_lock_on_resampled_.Checked);
            }
          if (UiBaseDialogs_NS.ClrDialogHelper.isActive (chk_use_match_log_))
            {
              Module1.useMatchLog (style,
                  chk_use_match_log_.Checked);
            }

          // Reaching here means every active control has been written.
          return (true);
        }
        /// <summary>
        /// Recomputes which controls are enabled from the current control values and changes no
        /// style values; it runs inside DisableEventScope after the base page updates its own
        /// controls.
        /// </summary>
        unsafe public override void updateDependencies()
        {
          Boolean                       is_interp_method_active;
          Boolean                       enable_fault_chooser;

          using (UiBaseControls_NS.UiUserControl.DisableEventScope event_scope = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
            {
              base.updateDependencies();

              ed_locked_radius_.Enabled = (Boolean) chk_use_locked_radius_.Checked;

              // The min-curvature radio gates most of the page: when it is unchecked, the local
              // radius, local interpolation, exponent, max dz, global interpolation, pre-smoothing
              // checkbox, fault chooser and settings button are all disabled.
              is_interp_method_active = (Boolean) radio_interp_min_curv_.Checked;
              cb_local_radius_.Enabled = is_interp_method_active;

              lbl_local_radius_label_.Enabled = is_interp_method_active;
              cb_local_interp_.Enabled = is_interp_method_active;
              lbl_local_interp_label_.Enabled = is_interp_method_active;

              // Example: with min curvature checked and GAUSSIAN_INCR chosen for local
              // interpolation, the exponent combo and its label are disabled; any other local type
              // enables them.
              cb_interp_exp_.Enabled = (is_interp_method_active && (cb_local_interp_.getInt () != (int) geoEnums.LocalInterpType.GAUSSIAN_INCR));
              lbl_interp_exp_label_.Enabled = (is_interp_method_active && (cb_local_interp_.getInt () != (int) geoEnums.LocalInterpType.GAUSSIAN_INCR));

              chk_use_local_max_dz_.Enabled = (Boolean) is_interp_method_active;
              ed_local_max_dz_.Enabled = (is_interp_method_active && (Boolean) chk_use_local_max_dz_.Checked);

              bool                          is_minimum_curvature;

              // is_minimum_curvature is true for any global interpolation choice other than NONE,
              // including CONVERGENT_GRIDDING.
              is_minimum_curvature = (cb_global_interp_.getInt () != (Int32) geoEnums.GlobalInterpType.NONE);

              // Only CONVERGENT_GRIDDING enables the fault chooser, and then only while the
              // min-curvature radio is checked.
              enable_fault_chooser = (cb_global_interp_.getInt () == (int) geoEnums.GlobalInterpType.CONVERGENT_GRIDDING);

              cb_global_interp_.Enabled = is_interp_method_active;
              lbl_global_interp_label_.Enabled = is_interp_method_active;

              chk_use_pre_smoothing_.Enabled = (is_interp_method_active && is_minimum_curvature);
              // Needs the pre-smoothing checkbox to count as active and to be ticked; it is
              // computed after that checkbox's own Enabled is set above.
              cb_no_pre_smoothing_.Enabled = ( ((Boolean) UiBaseDialogs_NS.ClrDialogHelper.isActive (chk_use_pre_smoothing_)) && ((Boolean) chk_use_pre_smoothing_.Checked));

              // Collapse has no tie to the interpolation choice; the edit follows only its
              // checkbox.
              ed_collapse_.Enabled = ( ((Boolean) UiBaseDialogs_NS.ClrDialogHelper.isActive (chk_use_collapse_)) && ((Boolean) chk_use_collapse_.Checked));

              cb_global_faults_.Enabled = (is_interp_method_active && enable_fault_chooser);
              lbl_global_faults_label_.Enabled = (is_interp_method_active && enable_fault_chooser);

              btn_min_curv_settings_.Enabled = (is_interp_method_active && is_minimum_curvature);
              // Disabled in one case only: min curvature checked with global interpolation NONE
              // gives !(true && true) = false. With the radio unchecked, the checkbox stays
              // enabled.
              chk_interp_force_values_.Enabled = !(is_interp_method_active && (is_minimum_curvature == false));
        }
        }
        /// <summary>
        /// Adds or removes this page's handlers, and returns false without touching any control
        /// when the base call fails. Null controls are skipped. Removing with a new delegate works
        /// because .NET delegates compare equal by target and method; calling with true twice adds
        /// each handler twice.
        /// </summary>
        unsafe public override Boolean handleInternalEvents (Boolean subscribe)
        {
          if ((base.handleInternalEvents (subscribe) == false))
            return (false);
          // Radios and checkboxes hook Click, while the combos further down hook
          // SelectedIndexChanged.
          if (radio_interp_convergent_ != null)
            {
              if (subscribe)
                radio_interp_convergent_.Click += new EventHandler(this.onUpdateDependencies);
              else
                radio_interp_convergent_.Click -= new EventHandler(this.onUpdateDependencies);
        }
          if (radio_interp_min_curv_ != null)
            {
              if (subscribe)
                radio_interp_min_curv_.Click += new EventHandler(this.onUpdateDependencies);
              else
                radio_interp_min_curv_.Click -= new EventHandler(this.onUpdateDependencies);
            }
          if (chk_use_locked_radius_ != null)
            {
              if (subscribe)
                chk_use_locked_radius_.Click += new EventHandler(this.onUpdateDependencies);
              else
                chk_use_locked_radius_.Click -= new EventHandler(this.onUpdateDependencies);
            }
          if (chk_use_local_max_dz_ != null)
            {
              if (subscribe)
                chk_use_local_max_dz_.Click += new EventHandler(this.onUpdateDependencies);
              else
                chk_use_local_max_dz_.Click -= new EventHandler(this.onUpdateDependencies);
            }
          if (chk_use_pre_smoothing_ != null)
            {
              if (subscribe)
                chk_use_pre_smoothing_.Click += new EventHandler(this.onUpdateDependencies);
              else
                chk_use_pre_smoothing_.Click -= new EventHandler(this.onUpdateDependencies);
            }
          if (chk_use_collapse_ != null)
            {
              if (subscribe)
                chk_use_collapse_.Click += new EventHandler(this.onUpdateDependencies);
              else
                chk_use_collapse_.Click -= new EventHandler(this.onUpdateDependencies);
            }
          // The settings button goes to onMinCurvatureSettings rather than onUpdateDependencies.
          if (btn_min_curv_settings_ != null)
            {
              if (subscribe)
                btn_min_curv_settings_.Click += new EventHandler(this.onMinCurvatureSettings);
              else
                btn_min_curv_settings_.Click -= new EventHandler(this.onMinCurvatureSettings);
            }

          if (cb_local_radius_ != null)
            {
              if (subscribe)
                cb_local_radius_.SelectedIndexChanged += new EventHandler(this.onUpdateDependencies);
              else
                cb_local_radius_.SelectedIndexChanged -= new EventHandler(this.onUpdateDependencies);
            }

          if (cb_local_interp_ != null)
            {
              if (subscribe)
                cb_local_interp_.SelectedIndexChanged += new EventHandler(this.onUpdateDependencies);
              else
                cb_local_interp_.SelectedIndexChanged -= new EventHandler(this.onUpdateDependencies);
            }
          if (cb_interp_exp_ != null)
            {
              if (subscribe)
                cb_interp_exp_.SelectedIndexChanged += new EventHandler(this.onUpdateDependencies);
              else
                cb_interp_exp_.SelectedIndexChanged -= new EventHandler(this.onUpdateDependencies);
            }
          if (cb_global_interp_ != null)
            {
              if (subscribe)
                cb_global_interp_.SelectedIndexChanged += new EventHandler(this.onUpdateDependencies);
              else
                cb_global_interp_.SelectedIndexChanged -= new EventHandler(this.onUpdateDependencies);
            }
      return (true);
        }
        /// <summary>
        /// Loads every control from the style returned by getStyleEx(); when that is null, the
        /// controls keep their current values.
        /// </summary>
        unsafe public override void resetStyle()
        {
          Int32                         val;
          MakeHorizonsStyle *           style;

          style = getStyleEx ();

          if (style != null)
            {
              // Both radios of each pair are set explicitly from one style value.
              Byte do_resample     = (Byte) (Module1.doResample (style) == true ? 1 : 0);
              radio_surface_resample_.Checked = do_resample != 0;

              Byte do_use          = (Byte) (Module1.doResample (style) == false ? 1 : 0);
              radio_surface_use_.Checked = do_use != 0;

              // A method other than CONVERGENT or MIN_CURVATURE leaves both interpolation radios
              // unchecked, which updateDependencies treats like an unchecked min-curvature radio,
              // disabling the controls that depend on it.
              Byte use_convergent  = (Byte) (Module1.getInterpMethod (style) == geoEnums.GlobalInterpType.CONVERGENT ? 1 : 0);
              Byte use_min_curv    = (Byte) (Module1.getInterpMethod (style) == geoEnums.GlobalInterpType.MIN_CURVATURE ? 1 : 0);

              radio_interp_min_curv_.Checked = use_min_curv != 0;
              radio_interp_convergent_.Checked = use_convergent != 0;

              ed_locked_radius_.setValue ((Int32) Module1.getLockedRadius (style));
              chk_use_locked_radius_.Checked = (Boolean) Module1.useLockedRadius (style);

              chk_interp_force_values_.Checked = Module1.forceValues (style);

              // Automatic radius is shown as combo value 0 and a fixed radius as 1.
              val = !Module1.autoRadius (style) ? 1 : 0;
              cb_local_radius_.setValue (val);
              cb_local_interp_.setValue ((Int32) Module1.getLocalInterp (style));

              cb_interp_exp_.setValue (Module1.getInterpExponent (style));

              cb_global_interp_.setValue ((Int32) Module1.getGlobalInterp (style));
              cb_global_faults_.setValue ((Int32) Module1.getGlobalFaults (style));

              chk_use_pre_smoothing_.Checked = (Boolean) Module1.usePreSmoothing (style);
              cb_no_pre_smoothing_.setValue ((Int32) Module1.getNoPreSmoothing (style));
              chk_iconize_points_.Checked = (Boolean) Module1.iconizePoints (style);
              chk_use_collapse_.Checked = (Boolean) Module1.useCollapse (style);
              ed_collapse_.setValue (Module1.getCollapse (style));
              chk_allow_input_outside_.Checked = (Boolean) Module1.allowInputOutside (style);
              chk_use_local_max_dz_.Checked = (Boolean) Module1.useLocalMaxDz (style);
              ed_local_max_dz_.setValue (Module1.getLocalMaxDz (style));

              // A false matchByName checks the kidtag radio; a true one checks the name radio.
              Byte use_name        = (Byte) (Module1.matchByName (style) == false ? 1 : 0);
              radio_match_by_kidtag_.Checked = use_name != 0;
              Byte use_kidtag      = (Byte) (Module1.matchByName (style) == true ? 1 : 0); ;
              radio_match_by_name_.Checked = use_kidtag != 0;
              chk_use_lock_on_resampled_.Checked = (Boolean) Module1.useLockOnResampled (style);
              chk_use_match_log_.Checked = Module1.useMatchLog (style);
            }
        }
        #endregion Methods
    }
}
