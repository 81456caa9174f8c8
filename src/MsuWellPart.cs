/*
 * Copies settings between a fixed set of the part's controls and the process's surface style,
 * viewed as an InterpolateStyle, by handing both to StyleControlsKit. The part also owns an
 * attribute drop box, created in the constructor and tied to its list and drop site in
 * onInitialize. handleInternalEvents adds or removes all of the part's handlers in one symmetric
 * pass, with most of them routed to onUpdateDependencies. When the points drop is deleted or
 * refilled from the selection, rebuildAttributes refills the attribute list from the chosen points
 * subject, and dependencies are then updated.
 */
using System;
using System.Windows.Forms;

using UiRoot_NS;
using UiResources_NS;
using UiBase_NS;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiBaseModels_NS;
using UiBaseCases_NS;
using UiBaseSubjects_NS;
using UiBaseProcesses_NS;

using Mpfi;
using Mpfm;
using Mpfd;
using MPFacies;

namespace USP_NS
{
    partial class MsuWellPart : MsuWellPart_Design
    {
        /// <summary>
        /// Shows the settings the surface style of the process keeps for this part.
        /// </summary>
        public override unsafe void reset()
        {
            // The base reset runs before the kit fills the controls.
            base.reset();
            // The style is asked for with false when reading. The controls are listed in the same
            // order as in apply, so each setting is read and written through the same control.
            StyleControlsKit.reset((InterpolateStyle*)Module1.getMakeSurfaceStyleEx(getProcess(), false), this, drop_points_, cb_interp_method_, cb_interp_exp_, radio_adjust_none_, radio_adjust_cell_only_, radio_adjust_global_, chk_adjust_local_, chk_well_use_radius_, ed_well_radius_, chk_use_zone_logs_, chk_use_zone_log_radius_, ed_zone_log_radius_, chk_iconize_residual_points_, chk_iconize_residual_surface_, chk_well_report_make_, chk_well_report_reset_, ed_md_inc_, ed_threshold_, ed_tolerance_);
        }

        /// <summary>
        /// Writes the part's settings into the surface style of the process.
        /// </summary>
        public override unsafe bool apply()
        {
            // The style is asked for with true when writing, and the kit stores the settings
            // before the base apply runs.
            StyleControlsKit.apply((InterpolateStyle*)Module1.getMakeSurfaceStyleEx(getProcess(), true), this, drop_points_, cb_interp_method_, cb_interp_exp_, radio_adjust_none_, radio_adjust_cell_only_, radio_adjust_global_, chk_adjust_local_, chk_well_use_radius_, ed_well_radius_, chk_use_zone_logs_, chk_use_zone_log_radius_, ed_zone_log_radius_, chk_iconize_residual_points_, chk_iconize_residual_surface_, chk_well_report_make_, chk_well_report_reset_, ed_md_inc_, ed_threshold_, ed_tolerance_);
            // The base result is returned whatever the kit did.
            return base.apply();
        }

        // internal data members *********************************************

        /// <summary>
        /// Drop down box where attributes can be selected.
        /// </summary>
        UiDropComboBox drop_attr_;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public MsuWellPart()
        {
            // drop_attr_ is created here so that it already exists when onInitialize attaches it.
            try
            {
                // prepare part
                drop_attr_ = new UiDropComboBox();

            }
            catch (Exception)
            {
                // If construction fails, the part is disposed and the original exception is
                // rethrown with its stack trace.
                base.Dispose(true);
                throw;
            }
        }



        /// <summary>
        /// Ties the attribute drop box to its list and drop site; the get button is wired to
        /// onGetAttr, so it is not attached to the drop a second time.
        /// </summary>
        public override void onInitialize()
        {
            using (DisableEventScope scope = new DisableEventScope(this))
            {
                base.onInitialize();
                // This relies on drop_attr_ having been created in the constructor.
                drop_attr_.attach(cb_attr_list_, drop_drop_attr_, null);
            }
        }

        /// <summary>
        /// Handles internal events (subscribe or unsubscribe).
        /// </summary>
        /// <param name="subscribe">True if subscribing, false if unsubscribing</param>
        /// <returns>True if successful, false if not.</returns>
        public override bool handleInternalEvents(bool subscribe)
        {
            // If the base fails, false is returned and none of this part's handlers is added or
            // removed.
            if (!base.handleInternalEvents(subscribe))
                return false;


            //
            // cb_interp_method_
            //
            if (cb_interp_method_ != null)
                if (subscribe)
                    cb_interp_method_.SelectedIndexChanged += new System.EventHandler(this.onUpdateDependencies);
                else
                    cb_interp_method_.SelectedIndexChanged -= new System.EventHandler(this.onUpdateDependencies);



            //
            // drop_points_
            //
            if (drop_points_ != null)
                if (subscribe)
                    drop_points_.DropDeleted += new System.EventHandler(this.onDropWellTops);
                else
                    drop_points_.DropDeleted -= new System.EventHandler(this.onDropWellTops);


            //
            // chk_well_use_radius_
            //
            if (chk_well_use_radius_ != null)
                if (subscribe)
                    chk_well_use_radius_.Click += new System.EventHandler(this.onUpdateDependencies);
                else
                    chk_well_use_radius_.Click -= new System.EventHandler(this.onUpdateDependencies);

            //
            // radio_adjust_none_
            //		
            if (radio_adjust_none_ != null)
                if (subscribe)
                    radio_adjust_none_.Click += new System.EventHandler(this.onUpdateDependencies);
                else
                    radio_adjust_none_.Click -= new System.EventHandler(this.onUpdateDependencies);

            //
            // radio_adjust_global_
            //		
            if (radio_adjust_global_ != null)
                if (subscribe)
                    radio_adjust_global_.Click += new System.EventHandler(this.onUpdateDependencies);
                else
                    radio_adjust_global_.Click -= new System.EventHandler(this.onUpdateDependencies);

            //
            // radio_adjust_cell_only_
            //		
            if (radio_adjust_cell_only_ != null)
                if (subscribe)
                    radio_adjust_cell_only_.Click += new System.EventHandler(this.onUpdateDependencies);
                else
                    radio_adjust_cell_only_.Click -= new System.EventHandler(this.onUpdateDependencies);


            //
            // chk_well_report_make_
            //		
            if (chk_well_report_make_ != null)
                if (subscribe)
                    chk_well_report_make_.Click += new System.EventHandler(this.onUpdateDependencies);
                else
                    chk_well_report_make_.Click -= new System.EventHandler(this.onUpdateDependencies);

            //
            // btn_get_points_
            // 		
            if (btn_get_points_ != null)
                if (subscribe)
                    btn_get_points_.Click += new System.EventHandler(this.onGetWellTops);
                else
                    btn_get_points_.Click -= new System.EventHandler(this.onGetWellTops);

            //
            // btn_get_attr_
            // 		
            if (btn_get_attr_ != null)
                if (subscribe)
                    btn_get_attr_.Click += new System.EventHandler(this.onGetAttr);
                else
                    btn_get_attr_.Click -= new System.EventHandler(this.onGetAttr);

            //
            // btn_reset_
            // 		
            if (btn_reset_ != null)
                if (subscribe)
                    btn_reset_.Click += new System.EventHandler(this.onReset);
                else
                    btn_reset_.Click -= new System.EventHandler(this.onReset);

            //
            // chk_iconize_residual_points_
            //		
            if (chk_iconize_residual_points_ != null)
                if (subscribe)
                    chk_iconize_residual_points_.Click += new System.EventHandler(this.onUpdateDependencies);
                else
                    chk_iconize_residual_points_.Click -= new System.EventHandler(this.onUpdateDependencies);

            //
            // chk_iconize_residual_surface_
            //		
            if (chk_iconize_residual_surface_ != null)
                if (subscribe)
                    chk_iconize_residual_surface_.Click += new System.EventHandler(this.onUpdateDependencies);
                else
                    chk_iconize_residual_surface_.Click -= new System.EventHandler(this.onUpdateDependencies);

            //
            // chk_use_zone_logs_
            //		
            if (chk_use_zone_logs_ != null)
                if (subscribe)
                    chk_use_zone_logs_.Click += new System.EventHandler(this.onUpdateDependencies);
                else
                    chk_use_zone_logs_.Click -= new System.EventHandler(this.onUpdateDependencies);

            //
            // chk_use_zone_log_radius_
            //		
            if (chk_use_zone_log_radius_ != null)
                if (subscribe)
                    chk_use_zone_log_radius_.Click += new System.EventHandler(this.onUpdateDependencies);
                else
                    chk_use_zone_log_radius_.Click -= new System.EventHandler(this.onUpdateDependencies);

            // Absent controls are skipped without error. Removal works even though -= is given a
            // new delegate, because delegates with the same target and method compare equal.
            return true;
        }


        // protected functions ***********************************************

        /// <summary>
        /// Slot for when drop is modified.
        /// </summary>
        /// <summary>
        /// Refills the attribute list with the attributes of the points the tag names; the list is
        /// emptied when the tag names no points.
        /// </summary>
        public static unsafe void rebuildAttributes(UiDropComboBox drop_attr, UniqueTag* input_tag)
        {
            // A null tag skips the lookup, and a tag that finds no subject also leaves input null.
            NamedSubject* input = input_tag != null ? Module1.findSubjectByTag(input_tag, (NamedSubject**)null) : null;
            // The subject found, taken at a fixed byte offset as an Identifyable, is converted to
            // a points subject; null goes in when no subject was found.
            PointsSubject* points = Module1.toPointsSubject(input != null ? (Identifyable*)((byte*)input + 4) : null);
            // When no points subject results, the attribute list is emptied; otherwise its
            // contents are replaced by that subject's attributes.
            if (points == null)
                drop_attr.getList().clear();
            else
                Module1.setSubject(drop_attr.getList(), Module1.getAttributes(points));
        }

        /// <summary>
        /// Runs when the points drop is deleted, and directly from onGetWellTops, to keep the
        /// attribute list in step with the points drop.
        /// </summary>
        protected unsafe void onDropWellTops(System.Object sender, System.EventArgs e)
        {
            using (DisableEventScope scope = new DisableEventScope(this))
            {
                base.onEvent();

                // The tag comes from the points drop as it stands at this moment, after any change
                // made by the caller.
                rebuildAttributes(drop_attr_, (UniqueTag*)drop_points_.getUniqueTag());

                // Dependencies are updated only after the attribute list has been refilled, and
                // still inside the scope.
                updateDependencies();
            }
        }
        // ------------------------------------------------------------------------------------------

        /// <summary>
        /// Slot for btn_get_attr_.
        /// </summary>
        protected void onGetAttr(System.Object sender, System.EventArgs e)
        {
            using (DisableEventScope scope = new DisableEventScope(this))
            {
                base.onEvent();

                // This only fills the attribute drop from the selection; the attribute list itself
                // is not rebuilt.
                drop_attr_.getDrop().setSelectedSubject();
            }

        }
        // ------------------------------------------------------------------------------------------

        /// <summary>
        /// Slot for btn_get_points_.
        /// </summary>
        protected void onGetWellTops(System.Object sender, System.EventArgs e)
        {
            using (DisableEventScope scope = new DisableEventScope(this))
            {
                base.onEvent();

                // The points drop takes the selected subject first, so the rebuild below reads the
                // new tag.
                drop_points_.setSelectedSubject();

                // The handler is called directly so the attribute list follows the new points; it
                // does not read its sender or arguments, so null is passed for both.
                onDropWellTops(null, null);
            }
        }
        // ------------------------------------------------------------------------------------------
    };
}
