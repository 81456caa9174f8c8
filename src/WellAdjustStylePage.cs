/*
 * Lets the user view and edit a well adjustment style that the page reaches through an unmanaged
 * pointer from the current process. reset makes the style if it is missing and copies it into the
 * controls through localReset. apply writes the controls back, but never creates the style, and
 * returns false when there is none. updateDependencies turns controls on and off from the
 * adjustment radios and checkboxes. handleInternalEvents hooks most of those inputs to that update
 * and the reset button to onReset. The zone-log sub-style is optional, and both directions skip it
 * when it is null.
 */
using System;


using System.Windows.Forms;

using System.Runtime.InteropServices;


using MathEx;
using Vt.A;

using EzGlobals;
using Checkpoint;
using geoEnums;
using LogRuns;
using Simulators;
using StartupTools;

using MPFacies;
using ProcessExecution;
using cyPointFunctions;
using SubjectTools.Surfaces;
using SubjectTools.CellSets;
using SubjectTools.Parameters;
using SubjectTools.WellProcessTools.Well;

using WellProcessThreads.NoiseReduction;
using WellProcessThreads.OptimalSmoothing;
using WellProcessThreads.Correlation;

using UiBaseControls_NS;


namespace USP_NS {
    internal partial class WellAdjustStylePage : WellAdjustStylePage_Design {

        unsafe sbyte* process_id_;

        /// <summary>
        /// Fills the interpolation combos through the host's hints kit, with events held off so
        /// filling them triggers no dependency updates.
        /// </summary>
        public override void onInitialize() {
            using (new UiUserControl.DisableEventScope(this)) {
                base.onInitialize();
                UiSubjectBaseDialogs_NS.UiHintsKit.initGlobalInterp(cb_interp_method_, hint_interp_method_);
                UiSubjectBaseDialogs_NS.UiHintsKit.initInterpExp(cb_interp_exp_, hint_interp_exp_);
            }
        }

        /// <summary>
        /// The well adjustment style of the process; with force_create a missing style is made.
        /// </summary>
        unsafe WellAdjustStyle* getWAStyle(bool force_create) {
            return Module1.getWellAdjustStyleEx(getProcess(), force_create);
        }

        /// <summary>
        /// Copies every style field into its control, with one exception. The zone-log tops
        /// checkbox is forced off while zone logs are on. The zone-log edits are filled only when
        /// zone_log_ref returns a sub-style, so otherwise they keep whatever they showed before.
        /// </summary>
        unsafe void localReset(WellAdjustStyle* style) {
            chk_well_use_radius_.Checked = style->well_use_radius_;
            chk_adjust_local_.Checked = style->adjust_local;
            chk_iconize_residual_points_.Checked = style->iconize_residual_points_;
            chk_iconize_residual_surface_.Checked = style->iconize_residual_surface_;
            chk_well_iconize_overwrite_.Checked = style->iconize_overwrite_;
            chk_well_report_make_.Checked = style->report_make_;
            chk_well_report_reset_.Checked = style->report_reset_;
            ed_well_radius_.setValue(style->well_radius_.Val());
            cb_interp_method_.setSelectedItem((int)style->interp_method_);
            cb_interp_exp_.setSelectedItem(style->interp_exp_);

            // Each radio is set from its own equality test. If well_adj_ holds a value outside
            // these four, all radios end up unchecked, and apply's else-if chain then leaves
            // well_adj_ as it was.
            radio_adjust_none_.Checked = (style->well_adj_ == WellAdjustStyle.WellAdjustment.NONE) ? true : false;
            radio_adjust_global_.Checked = (style->well_adj_ == WellAdjustStyle.WellAdjustment.GLOBAL) ? true : false;
            radio_adjust_segment_.Checked = (style->well_adj_ == WellAdjustStyle.WellAdjustment.SEGMENT) ? true : false;
            radio_adjust_cell_only_.Checked = (style->well_adj_ == WellAdjustStyle.WellAdjustment.CELL) ? true : false;

            chk_give_dip_and_azimuth_.Checked = style->give_adjusted_dip_and_azimuth;
            chk_use_zone_log_.Checked = style->use_zone_log_tops_;
            chk_has_air_interp_.Checked = style->has_air_interp_;
            // The sub-style pointer may be null. In that case the zone-log checkboxes and edits
            // are left untouched rather than cleared.
            var zc_style = style->zone_log_ref();
            if (zc_style != null) {
                chk_use_zone_logs_.Checked = zc_style->use_zone_logs_;
                // Zone-log tops are cleared only while zone logs are used, as apply stores them.
                if (zc_style->use_zone_logs_)
                    chk_use_zone_log_.Checked = false;
                ed_md_inc_.setValue(zc_style->MD_inc_);
                ed_threshold_.setValue(zc_style->threshold_);
                ed_tolerance_.setValue(zc_style->raw_zone_tolerance_);
                chk_use_zone_log_radius_.Checked = zc_style->use_zone_log_radius_;
                ed_zone_log_radius_.setValue(zc_style->zone_log_radius_);
            }
        }

        public WellAdjustStylePage() {

        }

        /// <summary>
        /// Loads the controls from the process's style, made with default settings when missing.
        /// </summary>
        public override unsafe void reset() {
            // The base page resets first, and then this page's fields load on top. Passing true
            // means a style is made with its settings when none exists, so the null check guards
            // only a failed creation.
            base.reset();
            var style = getWAStyle(true);
            if (style != null)
                localReset(style);
        }

        /// <summary>
        /// The bool return is marshalled as a single byte for the unmanaged caller.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool apply() {

            base.apply();


            // Passing false means apply never makes a style. With none present, it returns false
            // before any field is written.
            var wa_style = getWAStyle(false);
            if (null == wa_style)
                return false;

            // The radius is converted with toStoredLength and tagged with the current length unit.
            // localReset reads it back through Val().
            wa_style->well_radius_.Assign(Module1.toStoredLength(ed_well_radius_.getDouble()),Module1.getLengthUnit());
            wa_style->well_use_radius_ = chk_well_use_radius_.Checked;
            wa_style->adjust_local = chk_adjust_local_.Checked;
            wa_style->iconize_residual_points_ = chk_iconize_residual_points_.Checked;
            wa_style->iconize_residual_surface_ = chk_iconize_residual_surface_.Checked;
            wa_style->iconize_overwrite_ = chk_well_iconize_overwrite_.Checked;
            wa_style->report_make_ = chk_well_report_make_.Checked;
            wa_style->report_reset_ = chk_well_report_reset_.Checked;
            wa_style->interp_method_ = (geoEnums.GlobalInterpType)cb_interp_method_.getInt();
            wa_style->interp_exp_ = cb_interp_exp_.getInt();
            // The first checked radio wins. If none is checked, well_adj_ keeps its previous
            // value.
            if (radio_adjust_none_.Checked) wa_style->well_adj_ = WellAdjustStyle.WellAdjustment.NONE;
            else if (radio_adjust_global_.Checked) wa_style->well_adj_ = WellAdjustStyle.WellAdjustment.GLOBAL;
            else if (radio_adjust_segment_.Checked) wa_style->well_adj_ = WellAdjustStyle.WellAdjustment.SEGMENT;
            else if (radio_adjust_cell_only_.Checked) wa_style->well_adj_ = WellAdjustStyle.WellAdjustment.CELL;
            wa_style->give_adjusted_dip_and_azimuth = chk_give_dip_and_azimuth_.Checked;
            // Tops are stored only when zone logs are off. For example, zone logs checked with
            // tops checked stores false; zone logs unchecked with tops checked stores true.
            wa_style->use_zone_log_tops_ = (chk_use_zone_logs_.Checked) ? false : chk_use_zone_log_.Checked;
            wa_style->has_air_interp_ = chk_has_air_interp_.Checked;


            // Without a zone-log sub-style, the main fields are already written and the call still
            // counts as successful.
            var zc_style = wa_style->zone_log_ref();
            if (null == zc_style)
                return true;
            // Assigning only on a difference leaves the stored flag equal to the checkbox either
            // way.
            if (zc_style->use_zone_logs_ != chk_use_zone_logs_.Checked)
                zc_style->use_zone_logs_ = chk_use_zone_logs_.Checked;
            if (zc_style->use_zone_log_radius_ != chk_use_zone_log_radius_.Checked)
                zc_style->use_zone_log_radius_ = chk_use_zone_log_radius_.Checked;
            zc_style->MD_inc_ = ed_md_inc_.getDouble();
            zc_style->threshold_ = ed_threshold_.getDouble();
            zc_style->raw_zone_tolerance_ = ed_tolerance_.getDouble();
            zc_style->zone_log_radius_ = ed_zone_log_radius_.getDouble();

            return true;
        }

        public override void updateDependencies() {
            // The scope holds events off, so changing Enabled or Checked here cannot re-enter this
            // method through the handlers wired in handleInternalEvents.
            using (var scope = new UiUserControl.DisableEventScope(this)) {
                base.updateDependencies();

                cb_interp_method_.Enabled = cb_interp_exp_.Enabled = false;

                var use_radius = chk_well_use_radius_.Checked;
                // Only global and segment adjustment enable the radius and local options and the
                // interpolation combos. Cell-only adjustment does not.
                var wa_adjustment = (radio_adjust_global_.Checked || radio_adjust_segment_.Checked);
                bool use_dependent = wa_adjustment;
                // Any adjustment other than none enables the iconize, dip and azimuth, and
                // zone-log options.
                bool check_for_iconize = !radio_adjust_none_.Checked;
                bool use_zone_log = chk_use_zone_logs_.Checked;
                bool use_cell_only = radio_adjust_cell_only_.Checked;
                bool use_tops_radius = chk_use_zone_log_radius_.Checked;
                bool iconize_residual_points = chk_iconize_residual_points_.Checked;
                ed_well_radius_.Enabled = (use_radius && use_dependent);
                chk_well_use_radius_.Enabled = wa_adjustment;
                chk_adjust_local_.Enabled = wa_adjustment;
                chk_iconize_residual_points_.Enabled = true;
                // The residual surface checkbox is disabled for none and for cell-only adjustment.
                chk_iconize_residual_surface_.Enabled = check_for_iconize && !use_cell_only;
                // Overwrite needs something to iconize. For example, with adjustment none, points
                // checked and surface unchecked, it is enabled (false or true, and true). With
                // adjustment none and only surface checked, it is disabled (false or false).
                chk_well_iconize_overwrite_.Enabled = (check_for_iconize ||
                    iconize_residual_points ) &&
                    (chk_iconize_residual_points_.Checked || chk_iconize_residual_surface_.Checked);
                chk_well_report_make_.Enabled = true;
                chk_well_report_reset_.Enabled = chk_well_report_make_.Checked;
                // This recomputes the combos cleared at the top of the method. Example: global
                // checked with radius unchecked enables the method combo. The exponent combo
                // follows only when method index 0 is selected.
                cb_interp_method_.Enabled = !use_radius && use_dependent;
                cb_interp_exp_.Enabled = cb_interp_method_.Enabled && cb_interp_method_.getInt() == 0;
                chk_give_dip_and_azimuth_.Enabled = check_for_iconize;
                // The tops checkbox is disabled while zone logs are checked, matching apply, which
                // then stores tops as false.
                chk_use_zone_log_.Enabled = !use_zone_log && check_for_iconize;
                // Air interpolation depends on the tops checkbox being both enabled and checked,
                // so turning on zone logs also disables it.
                chk_has_air_interp_.Enabled = chk_use_zone_log_.Enabled && chk_use_zone_log_.Checked;
                chk_use_zone_logs_.Enabled = check_for_iconize;
                var dependent = use_zone_log && check_for_iconize;
                ed_md_inc_.Enabled = dependent;
                ed_threshold_.Enabled = dependent;
                ed_tolerance_.Enabled = dependent;
                chk_use_zone_log_radius_.Enabled = dependent;
                // The zone-log radius edit additionally needs its own radius checkbox, on top of
                // the conditions for the other zone-log edits.
                ed_zone_log_radius_.Enabled = use_tops_radius && use_zone_log && check_for_iconize;
            }
        }

        /// <summary>
        /// With subscribe true each handler is added, and with false it is removed. If the base
        /// call returns false, the method stops before any of this page's controls are touched.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool handleInternalEvents([MarshalAs(UnmanagedType.U1)] bool subscribe) {
            if (!base.handleInternalEvents(subscribe))
                return false;
            // Each else pairs with the inner if, so a null control is skipped in both modes.
            // Removing a freshly built EventHandler works because delegates compare equal when
            // target and method match.
            if (cb_interp_method_ != null)
                if (subscribe) cb_interp_method_.SelectedIndexChanged += new EventHandler(onUpdateDependencies);
                else cb_interp_method_.SelectedIndexChanged -= new EventHandler(onUpdateDependencies);
            if (chk_well_use_radius_ != null)
                if (subscribe) chk_well_use_radius_.Click += new EventHandler(onUpdateDependencies);
                else chk_well_use_radius_.Click -= new EventHandler(onUpdateDependencies);

            if (radio_adjust_none_ != null)
                if (subscribe) radio_adjust_none_.Click += new EventHandler(onUpdateDependencies);
                else radio_adjust_none_.Click -= new EventHandler(onUpdateDependencies);
            if (radio_adjust_global_ != null)
                if (subscribe) radio_adjust_global_.Click += new EventHandler(onUpdateDependencies);
                else radio_adjust_global_.Click -= new EventHandler(onUpdateDependencies);
            if (radio_adjust_segment_ != null)
                if (subscribe) radio_adjust_segment_.Click += new EventHandler(onUpdateDependencies);
                else radio_adjust_segment_.Click -= new EventHandler(onUpdateDependencies);
            if (radio_adjust_cell_only_ != null)
                if (subscribe) radio_adjust_cell_only_.Click += new EventHandler(onUpdateDependencies);
                else radio_adjust_cell_only_.Click -= new EventHandler(onUpdateDependencies);
            if (chk_well_report_make_ != null)
                if (subscribe) chk_well_report_make_.Click += new EventHandler(onUpdateDependencies);
                else chk_well_report_make_.Click -= new EventHandler(onUpdateDependencies);
            if (chk_iconize_residual_points_ != null)
                if (subscribe) chk_iconize_residual_points_.Click += new EventHandler(onUpdateDependencies);
                else chk_iconize_residual_points_.Click -= new EventHandler(onUpdateDependencies);
            if (chk_iconize_residual_surface_ != null)
                if (subscribe) chk_iconize_residual_surface_.Click += new EventHandler(onUpdateDependencies);
                else chk_iconize_residual_surface_.Click -= new EventHandler(onUpdateDependencies);
            if (chk_use_zone_log_ != null)
                if (subscribe) chk_use_zone_log_.Click += new EventHandler(onUpdateDependencies);
                else chk_use_zone_log_.Click -= new EventHandler(onUpdateDependencies);

            // The reset button goes to onReset, unlike the other inputs here, which all go to
            // onUpdateDependencies.
            if (btn_reset_ != null)
                if (subscribe) btn_reset_.Click += onReset;
                else btn_reset_.Click -= onReset;
            if (chk_use_zone_logs_ != null)
                if (subscribe) chk_use_zone_logs_.Click += new EventHandler(onUpdateDependencies);
                else chk_use_zone_logs_.Click -= new EventHandler(onUpdateDependencies);
            if (chk_use_zone_log_radius_ != null)
                if (subscribe) chk_use_zone_log_radius_.Click += new EventHandler(onUpdateDependencies);
                else chk_use_zone_log_radius_.Click -= new EventHandler(onUpdateDependencies);
            // True signals that the base call succeeded and each non-null control listed here was
            // handled for the requested mode.
            return true;
        }
    }
}
