/*
 * A WinForms panel that edits the averaging settings of a property upscale item: the method, the
 * exponent and the weighting properties. setItem attaches the item, and handleInternalEvents hooks
 * handlers that write the method and exponent into the item's unmanaged AveragingStyle and set
 * Calculate. That style is looked up through Module1 from the upscale style's representation each
 * time it is needed. updateDependencies shows the exponent field and its label only when that
 * style allows a positive exponent.
 */
using System;
using System.Windows.Forms;
using UiBaseControls_NS;

using MPStorage;
using MPError;
using System.Runtime.InteropServices;

namespace USP_NS
{
	internal class SupAveragePart : SupAveragePart_Design
    {
        private PropertyUpscaleItemData property_upscale_data_;

        public SupAveragePart()
        {
            this.weighting_properties_.setFilter(new ContinuousPropertyUiFilter());
            property_upscale_data_ = null;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool handleInternalEvents([MarshalAs(UnmanagedType.U1)]bool subscribe)
        {
            // If the base class fails, no handlers are attached and false is passed on.
            if (!base.handleInternalEvents(subscribe)) return false;
            if (this.cb_method_ != null)
            {
                // Removing with a new delegate still detaches the handler, because delegates with
                // the same target and method compare equal.
                if (subscribe) this.cb_method_.SelectedIndexChanged += new EventHandler(this.onMethodChanged);
                else this.cb_method_.SelectedIndexChanged -= new EventHandler(this.onMethodChanged);
            }
            if (this.edit_exponent_ != null)
            {
                if (subscribe) this.edit_exponent_.TextChanged += new EventHandler(this.onExponentChanged);
                else this.edit_exponent_.TextChanged -= new EventHandler(this.onExponentChanged);
            }
            if (this.weighting_properties_ != null)
            {
                if (subscribe) this.weighting_properties_.after_check_ += new EventHandler(this.onWeightingPropertiesChanged);
                else this.weighting_properties_.after_check_ -= new EventHandler(this.onWeightingPropertiesChanged);
            }
            return true;
        }
        public override void updateDependencies(){
            // The visibility changes below run inside a DisableEventScope on this control.
            using (UiBaseControls_NS.UiUserControl.DisableEventScope saver = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
            {
                base.updateDependencies();

                // With no item or style, the exponent controls keep whatever visibility they had.
                if (this.property_upscale_data_ == null) return;
                unsafe
                {
                    PropertyUpscalingStyle* upscale_style = this.property_upscale_data_.UpscaleStyle;
                    if (upscale_style == null) return;
                    AveragingStyle* param = (AveragingStyle*)Module1.getUpscaleAveragingStyle((int)upscale_style->mRepresentation);
                    if (param == null) return;
                    // pokazuj tylko jesli to jest average z parametrami
                    this.edit_exponent_.Visible = param->positive_exponent_allowed_ != 0;
                    this.lbl_exponent_.Visible = param->positive_exponent_allowed_ != 0;
                }
            }
        }
        /// <summary>
        /// The averaging style of the item, or null when there is no item or it has none.
        /// </summary>
        private unsafe AveragingStyle* getAveragingStyle()
        {
            if (this.property_upscale_data_ == null || this.property_upscale_data_.UpscaleStyle == null) return null;
            return (AveragingStyle*)Module1.getUpscaleAveragingStyle((int)this.property_upscale_data_.UpscaleStyle->mRepresentation);
        }
        /// <summary>
        /// Each change marks the item for calculation; method and exponent are written into its
        /// averaging style.
        /// </summary>
        private unsafe void onMethodChanged(object sender, EventArgs e)
        {
            this.onEvent();
            AveragingStyle* param = this.getAveragingStyle();
            // The method is stored as the combo's integer value. updateDependencies then runs
            // because the new method can change whether the exponent is shown.
            if (param != null) param->method_ = this.cb_method_.getInt();
            if (this.property_upscale_data_ != null) this.property_upscale_data_.Calculate = true;
            this.updateDependencies();
        }
        private unsafe void onExponentChanged(object sender, EventArgs e)
        {
            this.onEvent();
            AveragingStyle* param = this.getAveragingStyle();
            // Text that fails canVerify leaves the stored exponent unchanged, yet Calculate is
            // still set below.
            if (param != null && this.edit_exponent_.canVerify()) param->exponent_ = this.edit_exponent_.getDouble();
            if (this.property_upscale_data_ != null) this.property_upscale_data_.Calculate = true;
        }
        private void onWeightingPropertiesChanged(object sender, EventArgs e)
        {
            this.onEvent();
            // Checked weighting properties are not copied into the style here; only Calculate is
            // set.
            if (this.property_upscale_data_ != null) this.property_upscale_data_.Calculate = true;
        }
        public void setItem(PropertyUpscaleItemData property_upscale_data_)
        {
            // setItem does not refresh the controls, so the exponent visibility updates only when
            // updateDependencies is next called.
            this.property_upscale_data_ = property_upscale_data_;
        }
    }
}
