/*
 * Hands the settings panel's designer-created controls to FaciesSettingsPartBase through
 * overrides: the reset button, four run-mode radio buttons, the seed check box, the seed hint and
 * the seed edit box. Each getter returns its field directly. Outside the designer, the fields are
 * null until createControls has run InitializeComponent, so before that the getters return null.
 */
using System.Windows.Forms;

using UiBaseControls_NS;

namespace USP_NS
{
    internal class FaciesObjectSettingsPart : FaciesObjectSettingsPart_Design
    {
        ///////////////////////////////////////////////////////
        // Implementation of FaciesSettingsPartBase methods
        ///////////////////////////////////////////////////////

        /// <summary>
        ///	Gets control
        /// </summary>
        protected override Control getBtnReset()
        {
            return btn_reset_;
        }

        protected override RadioButton getRadioNormalRun()
        {
            return radio_normal_run_;
        }

        protected override RadioButton getRadioInsideWells()
        {
            return radio_inside_wells_;
        }

        protected override RadioButton getRadioOutsideWells()
        {
            return radio_outside_wells_;
        }

        protected override RadioButton getRadioTestOnly()
        {
            return radio_test_only_;
        }

        /// <summary>
        /// The seed check box, hint and edit box are returned separately.
        /// </summary>
        protected override CheckBox getChkSeedUse()
        {
            return chk_seed_use_;
        }
        
        protected override Control getHintSeed()
        {
            return hint_seed_;
        }

        protected override UiEdit getEdSeed()
        {
            return ed_seed_;
        }

        public FaciesObjectSettingsPart()
        {
        }
    }
}
