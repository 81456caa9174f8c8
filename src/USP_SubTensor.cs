/*
 * Connects the controls of a tensor-upscaling settings panel to handlers that flag the current
 * PropertyUpscaleItemData for calculation and refresh which controls are enabled. A table subclass
 * in the same file sets drop icons when a button cell is clicked. handleInternalEvents attaches or
 * detaches four handler groups, and the weight and skin groups also call updateDependencies.
 * setItem must supply the data object before updateDependencies runs, because updateDependencies
 * reads CreateNew without a null check, while onSettingsChanged does check for null.
 */
using System;

namespace USP_NS
{
    class SupTensorPart : SupTensorPart_Design
    {
        /// <summary>
        /// Set only through setItem. onSettingsChanged writes its Calculate flag, and
        /// updateDependencies reads its CreateNew flag to gate the result-coordinate and
        /// full-tensor controls.
        /// </summary>
        PropertyUpscaleItemData property_upscale_data_ ;

        public SupTensorPart() : base() { }

        /// <summary>
        /// When the base call returns false, nothing is attached or detached and false is returned.
        /// Passing the same handler method on detach works because delegates compare equal by
        /// target and method. Calling this with true twice attaches each handler twice. Controls
        /// that are null are skipped.
        /// </summary>
        public override bool  handleInternalEvents(bool subscribe)
        {
            bool return_val = base.handleInternalEvents(subscribe);

            if( !return_val)
                return false;

            // The net/gross and porosity checkboxes and their four combo boxes go to
            // onWeightsChanged, which also refreshes enabled states.
            if( chk_use_net_gross_ != null) 
            {
                if( subscribe) chk_use_net_gross_.CheckedChanged += new EventHandler(onWeightsChanged);
                else chk_use_net_gross_.CheckedChanged -= new EventHandler(onWeightsChanged);
            }

            if( chk_use_porosity_ != null) 
            {
                if( subscribe) chk_use_porosity_.CheckedChanged += new EventHandler(onWeightsChanged);
                else chk_use_porosity_.CheckedChanged -= new EventHandler(onWeightsChanged);
            }

            if( cb_input_net_gross_ != null) 
            {
                if( subscribe) cb_input_net_gross_.SelectedIndexChanged += new EventHandler(onWeightsChanged);
                else cb_input_net_gross_.SelectedIndexChanged -= new EventHandler(onWeightsChanged);
            }

            if( cb_input_porosity_ != null) 
            {
                if( subscribe) cb_input_porosity_.SelectedIndexChanged += new EventHandler(onWeightsChanged);
                else cb_input_porosity_.SelectedIndexChanged -= new EventHandler(onWeightsChanged);
            }

            if( cb_input_upscaled_net_gross_ != null) 
            {
                if( subscribe) cb_input_upscaled_net_gross_.SelectedIndexChanged += new EventHandler(onWeightsChanged);
                else cb_input_upscaled_net_gross_.SelectedIndexChanged -= new EventHandler(onWeightsChanged);
            }

            if( cb_input_upscaled_porosity_ != null) 
            {
                if( subscribe) cb_input_upscaled_porosity_.SelectedIndexChanged += new EventHandler(onWeightsChanged);
                else cb_input_upscaled_porosity_.SelectedIndexChanged -= new EventHandler(onWeightsChanged);
            }

            // The boundary radio buttons go to onBoundaryChanged, which only marks the item for
            // calculation and does not rerun updateDependencies.
            if( radio_boundary_open_ != null) 
            {
                if( subscribe) radio_boundary_open_.CheckedChanged += new EventHandler(onBoundaryChanged);
                else radio_boundary_open_.CheckedChanged -= new EventHandler(onBoundaryChanged);
            }

            if( radio_boundary_closed_ != null) 
            {
                if( subscribe) radio_boundary_closed_.CheckedChanged += new EventHandler(onBoundaryChanged);
                else radio_boundary_closed_.CheckedChanged -= new EventHandler(onBoundaryChanged);
            }

            if( radio_boundary_closed_k_ != null) 
            {
                if( subscribe) radio_boundary_closed_k_.CheckedChanged += new EventHandler(onBoundaryChanged);
                else radio_boundary_closed_k_.CheckedChanged -= new EventHandler(onBoundaryChanged);
            }

            // The tensor, method and result-coordinate options go to onSettingsChanged, which
            // marks the item for calculation only.
            if( chk_full_tensor_ != null) 
            {
                if( subscribe) chk_full_tensor_.CheckedChanged += new EventHandler(onSettingsChanged);
                else chk_full_tensor_.CheckedChanged -= new EventHandler(onSettingsChanged);
            }

            if( radio_finite_diff_ != null) 
            {
                if( subscribe) radio_finite_diff_.CheckedChanged += new EventHandler(onSettingsChanged);
                else radio_finite_diff_.CheckedChanged -= new EventHandler(onSettingsChanged);
            }

            if( radio_harmonic_avg_ != null) 
            {
                if( subscribe) radio_harmonic_avg_.CheckedChanged += new EventHandler(onSettingsChanged);
                else radio_harmonic_avg_.CheckedChanged -= new EventHandler(onSettingsChanged);
            }

            if( radio_ijk_results_ != null) 
            {
                if( subscribe) radio_ijk_results_.CheckedChanged += new EventHandler(onSettingsChanged);
                else radio_ijk_results_.CheckedChanged -= new EventHandler(onSettingsChanged);
            }

            if( radio_xyz_results_ != null) 
            {
                if( subscribe) radio_xyz_results_.CheckedChanged += new EventHandler(onSettingsChanged);
                else radio_xyz_results_.CheckedChanged -= new EventHandler(onSettingsChanged);
            }

            // The skin controls go to onSkinChanged. The six text boxes use TextChanged, so each
            // edit marks the item and reruns updateDependencies.
            if( chk_use_skin_ != null) 
            {
                if( subscribe) chk_use_skin_.CheckedChanged += new EventHandler(onSkinChanged);
                else chk_use_skin_.CheckedChanged -= new EventHandler(onSkinChanged);
            }

            if( skin_min_i_ != null) 
            {
                if( subscribe) skin_min_i_.TextChanged += new EventHandler(onSkinChanged);
                else skin_min_i_.TextChanged -= new EventHandler(onSkinChanged);
            }

            if( skin_min_j_ != null) 
            {
                if( subscribe) skin_min_j_.TextChanged += new EventHandler(onSkinChanged);
                else skin_min_j_.TextChanged -= new EventHandler(onSkinChanged);
            }

            if( skin_min_k_ != null) 
            {
                if( subscribe) skin_min_k_.TextChanged += new EventHandler(onSkinChanged);
                else skin_min_k_.TextChanged -= new EventHandler(onSkinChanged);
            }

            if( skin_extra_i_ != null) 
            {
                if( subscribe) skin_extra_i_.TextChanged += new EventHandler(onSkinChanged);
                else skin_extra_i_.TextChanged -= new EventHandler(onSkinChanged);
            }

            if( skin_extra_j_ != null) 
            {
                if( subscribe) skin_extra_j_.TextChanged += new EventHandler(onSkinChanged);
                else skin_extra_j_.TextChanged -= new EventHandler(onSkinChanged);
            }

            if( skin_extra_k_ != null) 
            {
                if( subscribe) skin_extra_k_.TextChanged += new EventHandler(onSkinChanged);
                else skin_extra_k_.TextChanged -= new EventHandler(onSkinChanged);
            }

            if( chk_allow_skin_outside_zone_mapping_ != null) 
            {
                if( subscribe) chk_allow_skin_outside_zone_mapping_.CheckedChanged += new EventHandler(onSkinChanged);
                else chk_allow_skin_outside_zone_mapping_.CheckedChanged -= new EventHandler(onSkinChanged);
            }

            // This skin-related checkbox goes to onSettingsChanged rather than onSkinChanged, so
            // toggling it does not rerun updateDependencies.
            if( chk_velocity_avg_skin_ != null) 
            {
                if( subscribe) chk_velocity_avg_skin_.CheckedChanged += new EventHandler(onSettingsChanged);
                else chk_velocity_avg_skin_.CheckedChanged -= new EventHandler(onSettingsChanged);
            }

            return true;
        }

        /// <summary>
        /// Unlike handleInternalEvents, this accesses every control without a null check. The using
        /// block disposes the DisableEventScope on exit, including when an exception is thrown.
        /// </summary>
        public override void updateDependencies()
        {
            using( UiBaseControls_NS.UiUserControl.DisableEventScope disable_events = new UiBaseControls_NS.UiUserControl.DisableEventScope( this)) 
            {
                // Each skin-related control, the two checkboxes included, follows
                // chk_use_skin_.Checked.
                skin_min_i_.Enabled = chk_use_skin_.Checked;
                skin_min_j_.Enabled = chk_use_skin_.Checked;
                skin_min_k_.Enabled = chk_use_skin_.Checked;
                skin_extra_i_.Enabled = chk_use_skin_.Checked;
                skin_extra_j_.Enabled = chk_use_skin_.Checked;
                skin_extra_k_.Enabled = chk_use_skin_.Checked;

                chk_allow_skin_outside_zone_mapping_.Enabled = chk_use_skin_.Checked;
                chk_velocity_avg_skin_.Enabled = chk_use_skin_.Checked;

                // A combo box is enabled only when its checkbox is checked and it has entries. For
                // example, if chk_use_net_gross_ is checked and cb_input_net_gross_ has 0 entries,
                // the combo box stays disabled.
                cb_input_net_gross_.Enabled = chk_use_net_gross_.Checked && cb_input_net_gross_.getSize() > 0;
                cb_input_upscaled_net_gross_.Enabled = chk_use_net_gross_.Checked && cb_input_upscaled_net_gross_.getSize() > 0;

                cb_input_porosity_.Enabled = chk_use_porosity_.Checked && cb_input_porosity_.getSize() > 0;
                cb_input_upscaled_porosity_.Enabled = chk_use_porosity_.Checked && cb_input_upscaled_porosity_.getSize() > 0;

                // A weighting checkbox is enabled only when both its input combo box and its
                // upscaled combo box have entries. Its Checked state is left as it is.
                chk_use_porosity_.Enabled = cb_input_porosity_.getSize() > 0 && cb_input_upscaled_porosity_.getSize() > 0;
                chk_use_net_gross_.Enabled = cb_input_net_gross_.getSize() > 0 && cb_input_upscaled_net_gross_.getSize() > 0;

                // The result-coordinate radios, the full-tensor checkbox and their label are
                // enabled only when CreateNew is true.
                radio_xyz_results_.Enabled = property_upscale_data_.CreateNew;
                radio_ijk_results_.Enabled = property_upscale_data_.CreateNew;

                chk_full_tensor_.Enabled = property_upscale_data_.CreateNew;
                lbl_results_coords_.Enabled = property_upscale_data_.CreateNew;
            }
        }

        /// <summary>
        /// A changed tensor setting marks the property for calculation; the weighting and skin
        /// controls also change which inputs are enabled.
        /// </summary>
        private void onSettingsChanged(object sender, EventArgs e)
        {
            onEvent();
            // This null check covers events that fire before setItem has been called, which would
            // otherwise throw here.
            if( property_upscale_data_ != null)
                property_upscale_data_.Calculate = true;
        }

        private void onBoundaryChanged(object sender, EventArgs e)
        {
            // Treated exactly like any other setting change.
            onSettingsChanged(sender, e);
        }

        private void onWeightsChanged(object sender, EventArgs e)
        {
            // The item is marked for calculation first, and then the enabled states are recomputed
            // from the new checkbox and combo values.
            onSettingsChanged(sender, e);
            updateDependencies();
        }

        private void onSkinChanged(object sender, EventArgs e)
        {
            // Same order as onWeightsChanged: mark for calculation, then recompute which skin
            // inputs are enabled from chk_use_skin_.
            onSettingsChanged(sender, e);
            updateDependencies();
        }

        public void setItem( PropertyUpscaleItemData property_upscale_data)
        {
            property_upscale_data_ = property_upscale_data;
        }
    }

    /// <summary>
    /// Declares Item as the type's default member for reflection-based access.
    /// </summary>
    [System.Reflection.DefaultMemberAttribute("Item")]
    public class UiInitVariablesListTable : UiBaseControls_NS.UiTable
    {
        public UiInitVariablesListTable() : base() { }

        /// <summary>
        /// After the base handling, the current multiple-drop setting is saved and then restored at
        /// the end. In between, multiple drop is turned off for row 0, and an odd column sets the
        /// drop icon on the column to its right. For example, row 0, col 3 turns multiple drop off
        /// and calls setDropIconFromSelected(0, 4). Row 2, col 2 changes nothing.
        /// </summary>
        public override void onClickedButtonRowCol(int row, int col)
        {
            base.onClickedButtonRowCol(row, col);

            bool drop_status = useMultipleDrop();

            if ( row == 0) useMultipleDrop( false);
            if ( (col % 2) == 1 ) setDropIconFromSelected(row, col+1);

            // Restoring the saved value leaves the table's multiple-drop setting as it was before
            // the click.
            useMultipleDrop( drop_status);
        }
    }
}
