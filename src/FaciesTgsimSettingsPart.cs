/*
 * Maps the designer-built controls of the tgsim facies page onto the getters that
 * FaciesSettingsPartBase reads, so the base initialize, reset, apply and enabling logic works on
 * these controls. It overrides none of the four run-mode radio getters, so they return null. This
 * page neither shows nor writes run_mode, and it hooks no test-only click.
 */
using System.Security.Permissions;
using System.Windows.Forms;


using UiBase_NS;
using UiResources_NS;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiSubjectBaseControls_NS;
using UiSubjectModels_NS;

namespace USP_NS
{
    /// <summary>
    /// Implements the visual design of 'Facies interpolation' page tgsim.
    /// </summary>
    internal class FaciesTgsimSettingsPart : USP_NS.FaciesTgsimSettingsPart_Design
    {
        #region Overrides
        /// <summary>
        /// getBtnReset overrides a getter that FaciesSettingsPartBase does not declare, and none of
        /// the base methods shown call it.
        /// </summary>
        protected override Control getBtnReset()
        {
            return btn_reset_;
        }

        protected override CheckBox getChkTrendOnly()
        {
            return chk_trend_only_;
        }

        protected override CheckBox getChkUseTrend()
        {
            return chk_use_trend_;
        }

        protected override CheckBox getChkCreateProba()
        {
            return chk_create_proba_;
        }

        protected override CheckBox getChkUseSmooth()
        {
            return chk_use_smooth_;
        }

        protected override UiEdit getEdDistIj()
        {
            return ed_dist_ij_;
        }

        protected override UiEdit getEdDistK()
        {
            return ed_dist_k_;
        }

        protected override UiEdit getEdUpscaledImportance()
        {
            return ed_upscaled_importance_;
        }

        /// <summary>
        /// cb_trend_ becomes property_list_ in onInitialize and is limited to continuous properties
        /// there.
        /// </summary>
        protected override UiPropertyComboBox getCbTrend()
        {
            return cb_trend_;
        }

        protected override Control getHintTrendOnly()
        {
            return hint_trend_only_;
        }

        protected override Control getHintTrend()
        {
            return hint_trend_;
        }

        protected override Control getHintCreateProba()
        {
            return hint_create_proba_;
        }

        protected override Control getHintSmooth()
        {
            return hint_smooth_;
        }

        protected override UiButton getBtnCreateTrend()
        {
            return btn_create_trend_;
        }

        /// <summary>
        /// The seed checkbox, hint and edit are handed to the seed kit in onInitialize and read
        /// directly by apply.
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

        #endregion
    }
}
