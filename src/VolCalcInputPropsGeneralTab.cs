/*
 * Connects the net-to-gross and porosity controls to three parallel control arrays of the base
 * page, at indexes 0 and 1: property list, constant value field and use-constant checkbox.
 * onInitialize fills these arrays after initPropertyLists and adds tool tips when one exists.
 * Reset, apply and dependency updates then pass to the base helpers.
 */
using System;
using System.Windows.Forms;

using UiBaseDialogs_NS;
using UiBaseControls_NS;

namespace USP_NS
{
    internal class VolCalcInputPropsGeneralTab : USP_NS.VolCalcInputPropsGeneralTab_Design
    {
        public VolCalcInputPropsGeneralTab() { }

        public override unsafe void onInitialize()
        {
            base.onInitialize();

            // Matches the two entries placed in each control array below, so adding a property
            // means raising this count and filling the next index in all three arrays.
            int list_count = 2;
            initPropertyLists(list_count);

            UiToolTip tool_tip = ClrDialogHelper.getToolTip();
            // The control arrays and Click handlers are filled whether or not a tool tip is
            // available; only the tool tip texts depend on it.
            {
                // The same index must name one property in all three arrays; index 0 is
                // net-to-gross throughout.
                list_controls_[0] = cb_vol_list_net_gross_;
                list_controls_[1] = cb_vol_list_porosity_;
                
                const_prop_controls_[0] = ed_const_ng_;
                const_prop_controls_[1] = ed_const_poro_;

                use_const_prop_controls_[0] = chk_use_const_ng_;
                use_const_prop_controls_[1] = chk_use_const_poro_;

                if (tool_tip != null)
                {
                    tool_tip.addHead(cb_vol_list_net_gross_, new String(ClrPropHelper.getPropTypeString(propEnums.PropertyType.PROP_PROCESS_NET_GROSS)));
                    tool_tip.addHead(cb_vol_list_porosity_, new String(ClrPropHelper.getPropTypeString(propEnums.PropertyType.PROP_PROCESS_POROSITY)));
                    tool_tip.addHead(hint_ng_, "Net gross");
                    tool_tip.addItem(hint_ng_, "Typically values of 1 and 0 (sand and not sand).");
                    tool_tip.addHead(hint_poro_, "Porosity");
                    tool_tip.addItem(hint_poro_, "Specified as fraction of cell volume (0 - 1).");
                }

                // Either use-constant checkbox being clicked runs onUpdateDependencies.
                chk_use_const_ng_.Click += new System.EventHandler(onUpdateDependencies);
                chk_use_const_poro_.Click += new System.EventHandler(onUpdateDependencies);
            }
        }

        /// <summary>
        /// Net-to-gross and porosity are the style's input slots 0 and 1.
        /// </summary>
        public override void reset()
        {
            base.reset();
            resetPropertyLists();
            resetPropertyValues(0);
        }

        public override bool apply()
        {
            // Property values are applied before base.apply runs, and base.apply's result is what
            // this method returns.
            applyPropertyValues(0);
            return base.apply();
        }

        public override void updateDependencies()
        {
            base.updateDependencies();
            updatePropertyPageDependencies(true,-1);
        }
    }
}
