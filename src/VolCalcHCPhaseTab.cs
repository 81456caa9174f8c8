/*
 * Keeps the hydrocarbon phase tab in step with the volume calculation style. reset copies the oil
 * and gas phase flags and three contacts into checkboxes and subject drop-downs, with index 0 for
 * upper gas, 1 for oil-gas and 2 for lower oil. apply writes them back and then defers to the base
 * class. Clicking a phase or no-contact checkbox reaches onUpdateDependencies, and
 * updateDependencies then picks the picture, forces the contacts the phases rule out, enables what
 * still applies and publishes the phase flags to other tabs.
 */
namespace USP_NS
{
    using System;
    using System.Windows.Forms;
    using MPFacies_NS;
    using UiBaseControls_NS;
    using UiBaseDialogs_NS;
    using UiResources_NS;
    using UiRoot_NS;
    using UiSubjectBaseControls_NS;
    using UiSubjectBaseDialogs_NS;
    using UiSubjectCases_NS;
    using UiSubjectModels_NS;
    internal class VolCalcHCPhaseTab : VolCalcHCPhaseTab_Design
    {
        /// <summary>
        /// Each get button changes only its own drop-down; the style sees the new contact only when
        /// apply reads getSubject.
        /// </summary>
        protected void onGetLowerOil(Object sender, EventArgs e)
        {
            drop_lower_oil_.setSelectedSubject();
        }

        protected void onGetOilGas(Object sender, EventArgs e)
        {
            drop_oil_gas_.setSelectedSubject();
        }

        protected void onGetUpperGas(Object sender, EventArgs e)
        {
            drop_upper_gas_.setSelectedSubject();
        }

        public VolCalcHCPhaseTab()
        {
        }

        /// <summary>
        /// Handlers are attached here, as on the other tabs, because the controls do not exist
        /// until createControls has run.
        /// </summary>
        public override void onInitialize()
        {
            base.onInitialize();
            // These handlers are on Click, not CheckedChanged, so the Checked values that
            // updateDependencies forces in code do not raise them again.
            chk_oil_only_.Click += new EventHandler(onUpdateDependencies);
            chk_gas_only_.Click += new EventHandler(onUpdateDependencies);
            chk_no_upper_gas_.Click += new EventHandler(onUpdateDependencies);
            chk_no_oil_gas_.Click += new EventHandler(onUpdateDependencies);
            chk_no_lower_oil_.Click += new EventHandler(onUpdateDependencies);
            btn_get_lower_oil_.Click += new EventHandler(onGetLowerOil);
            btn_get_oil_gas_.Click += new EventHandler(onGetOilGas);
            btn_get_upper_gas_.Click += new EventHandler(onGetUpperGas);
        }

        /// <summary>
        /// Shows the phases and contacts the volume calculation style keeps.
        /// </summary>
        public override unsafe void reset()
        {
            base.reset();
            VolCalcStyle* style = getVolCalcStyle();
            // When there is no style, the controls keep whatever base.reset left in them.
            if (style == null)
                return;
            chk_oil_only_.Checked = Module1.getHasOil(style);
            chk_gas_only_.Checked = Module1.getHasGas(style);
            // apply writes the same indices back through the same controls, so a change to this
            // mapping must be made in both methods.
            chk_no_upper_gas_.Checked = Module1.getNoContact(style, 0);
            chk_no_oil_gas_.Checked = Module1.getNoContact(style, 1);
            chk_no_lower_oil_.Checked = Module1.getNoContact(style, 2);
            drop_upper_gas_.setSubject(Module1.getContact(style, 0));
            drop_oil_gas_.setSubject(Module1.getContact(style, 1));
            drop_lower_oil_.setSubject(Module1.getContact(style, 2));
        }

        /// <summary>
        /// Writes the phases and contacts back to the volume calculation style.
        /// </summary>
        public override unsafe bool apply()
        {
            VolCalcStyle* style = getVolCalcStyle();
            if (style != null)
            {
                Module1.setHasOil(style, chk_oil_only_.Checked);
                Module1.setHasGas(style, chk_gas_only_.Checked);
                Module1.setNoContact(style, 0, chk_no_upper_gas_.Checked);
                Module1.setNoContact(style, 1, chk_no_oil_gas_.Checked);
                Module1.setNoContact(style, 2, chk_no_lower_oil_.Checked);
                Module1.setContact(style, 0, drop_upper_gas_.getSubject());
                Module1.setContact(style, 1, drop_oil_gas_.getSubject());
                Module1.setContact(style, 2, drop_lower_oil_.getSubject());
            }
            // base.apply runs and its result is returned even without a style, so a missing style
            // does not by itself make apply return false.
            return base.apply();
        }

        public override void updateDependencies()
        {
            base.updateDependencies();
            // These fields are written through the class name, so they are static and shared by
            // every tab that reads them.
            VolCalcTabBasePart.has_oil_phase_ = chk_oil_only_.Checked;
            VolCalcTabBasePart.has_gas_phase_ = chk_gas_only_.Checked;
            // For example, oil checked and gas clear shows the oil picture and forces no upper gas
            // contact; with neither phase, all three no-contact boxes are forced on.
            if (VolCalcTabBasePart.has_oil_phase_ && VolCalcTabBasePart.has_gas_phase_)
            {
                pic_phases_bitmap_.setBitmap("IDB_PROCESS_VOL_OIL_GAS_PHASE");
                // With both phases the oil-gas contact must exist, so its no-contact box is
                // cleared here and disabled below.
                chk_no_oil_gas_.Checked = false;
            }
            else if (VolCalcTabBasePart.has_oil_phase_)
            {
                pic_phases_bitmap_.setBitmap("IDB_PROCESS_VOL_OIL_PHASE");
                chk_no_upper_gas_.Checked = true;
            }
            else if (VolCalcTabBasePart.has_gas_phase_)
            {
                pic_phases_bitmap_.setBitmap("IDB_PROCESS_VOL_GAS_PHASE");
                chk_no_lower_oil_.Checked = true;
            }
            else
            {
                pic_phases_bitmap_.setBitmap("IDB_PROCESS_VOL_PHASE");
                chk_no_upper_gas_.Checked = true;
                chk_no_oil_gas_.Checked = true;
                chk_no_lower_oil_.Checked = true;
            }
            // These are read after the forcing above, so the enabled states follow the corrected
            // values.
            Boolean noGas = chk_no_upper_gas_.Checked;
            Boolean noOil = chk_no_oil_gas_.Checked;
            Boolean noHC = chk_no_lower_oil_.Checked;
            // update available
            chk_no_upper_gas_.Enabled = has_gas_phase_;
            // A contact's button and drop-down work only when its phase exists and its no-contact
            // box is clear; for example, gas only with upper gas allowed enables that pair, while
            // lower oil stays off.
            btn_get_upper_gas_.Enabled = has_gas_phase_ && noGas == false;
            drop_upper_gas_.Enabled = has_gas_phase_ && noGas == false;
            // This box can be toggled only with exactly one phase: with both it stays cleared, and
            // with neither it stays set.
            chk_no_oil_gas_.Enabled = (has_oil_phase_ || has_gas_phase_) && (has_oil_phase_ && has_gas_phase_) == false;
            btn_get_oil_gas_.Enabled = (has_oil_phase_ || has_gas_phase_) && noOil == false;
            drop_oil_gas_.Enabled = (has_oil_phase_ || has_gas_phase_) && noOil == false;
            chk_no_lower_oil_.Enabled = has_oil_phase_;
            btn_get_lower_oil_.Enabled = has_oil_phase_ && noHC == false;
            drop_lower_oil_.Enabled = has_oil_phase_ && noHC == false;
            UiTabs tabs = getTabs();

            // Tabs 2 and 3 depend on the phase flags just published, so they are refreshed, but
            // only once they are initialized.
            UiPart part = tabs.getPartAt(2);
            if (part.isInitialized())
                part.updateDependencies();
            part = tabs.getPartAt(3);
            if (part.isInitialized())
                part.updateDependencies();
        }
    }
}
