/*
 * Edits the directional averaging method and exponent of the upscaling item set through setItem.
 * reset loads the combo box and exponent editor from the averaging style found through the item's
 * style, and the two event handlers write user changes back into that same averaging style and set
 * the item's Calculate flag. handleInternalEvents attaches or detaches those handlers, and
 * updateDependencies enables the exponent only for the inverse-distance methods.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using native;
using UiBaseControls_NS;
using UiSubjectBaseDialogs_NS;

namespace USP_NS
{
    class SupAnalyticPart : SupAnalyticPart_Design
    {
        public SupAnalyticPart()
        {
        }

        private PropertyUpscaleItemData property_upscale_data_;
        

        
        /// <summary>
        /// setItem must have been called first: property_upscale_data_ is used without a null
        /// check.
        /// </summary>
        public unsafe void reset()
        {
            // The controls are written and updateDependencies is called inside a DisableEventScope
            // on this part.
            using (DisableEventScope event_scope = new DisableEventScope(this))
            {
                if (property_upscale_data_.UpscaleStyle != null)
                {
                    int averaging = property_upscale_data_.UpscaleStyle->average_tree.search_distance;
                    // Same lookup as getAveragingStyle: a nonzero value is passed plus 4, zero is
                    // passed as 0.
                    DirectionalAveragingStyle* avg_method = Module1.getDirectionalAveragingStyle(averaging != 0 ? averaging + 4 : 0);
                    if (avg_method != null)
                    {
                        cb_analytic_method_.setSelectedItem(avg_method->type);
                        ed_exponent_.setValue(avg_method->exponent);
                        updateDependencies();
                    }

                }
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool handleInternalEvents([MarshalAs(UnmanagedType.U1)] bool subscribe)
        {
            // When the base class refuses, neither handler is attached or detached.
            if (!base.handleInternalEvents(subscribe))
                return false;

            if (cb_analytic_method_ != null)
            {
                if (subscribe)
                    cb_analytic_method_.SelectedIndexChanged += new EventHandler(onMethodChanged);
                else
                    cb_analytic_method_.SelectedIndexChanged -= new EventHandler(onMethodChanged);
            }

            if (ed_exponent_ != null)
            {
                if (subscribe)
                    ed_exponent_.TextChanged += new EventHandler(onExponentChanged);
                else
                    ed_exponent_.TextChanged -= new EventHandler(onExponentChanged);
            }

            return true;
        }

        public override void updateDependencies()
        {
            using (DisableEventScope event_scope = new DisableEventScope(this))
            {
                base.updateDependencies();

                // Only INVERSE_DISTANCE and INVERSE_WEIGHTED_DISTANCE use an exponent; every other
                // method greys the editor out.
                switch ((DirectionalAveragingStyle.AveragingMethod)cb_analytic_method_.getSelected())
                {
                    case DirectionalAveragingStyle.AveragingMethod.INVERSE_DISTANCE:
                    case DirectionalAveragingStyle.AveragingMethod.INVERSE_WEIGHTED_DISTANCE:
                        ed_exponent_.Enabled = true;
                        break;
                    default:
                        ed_exponent_.Enabled = false;
                        break;
                }
            }
        }

        /// <summary>
        /// The method and the exponent are written into the item's directional averaging style,
        /// and the item is marked for calculation.
        /// </summary>
        private unsafe void onMethodChanged(object sender, EventArgs e)
        {
            onEvent();
            DirectionalAveragingStyle* avg_method = getAveragingStyle();
            if (avg_method != null)
                avg_method->type = cb_analytic_method_.getSelected();
            if (property_upscale_data_ != null)
                property_upscale_data_.Calculate = true;
            updateDependencies();
        }

        private unsafe void onExponentChanged(object sender, EventArgs e)
        {
            onEvent();
            DirectionalAveragingStyle* avg_method = getAveragingStyle();
            // Text that does not verify leaves the stored exponent unchanged, but the item is
            // still marked for calculation.
            if (avg_method != null && ed_exponent_.canVerify())
                avg_method->exponent = ed_exponent_.getDouble();
            if (property_upscale_data_ != null)
                property_upscale_data_.Calculate = true;
        }

        private unsafe DirectionalAveragingStyle* getAveragingStyle()
        {
            // Returns null when no item or style is set, so both handlers are safe to run before
            // setItem.
            if (property_upscale_data_ == null || property_upscale_data_.UpscaleStyle == null)
                return null;
            int averaging = property_upscale_data_.UpscaleStyle->average_tree.search_distance;
            return Module1.getDirectionalAveragingStyle(averaging != 0 ? averaging + 4 : 0);
        }

        /// <summary>
        /// Only stores the item; call reset afterwards to show its values.
        /// </summary>
        public void setItem(PropertyUpscaleItemData property_upscale_data)
        {
            property_upscale_data_ = property_upscale_data;
        }
    }
}
