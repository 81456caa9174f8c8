/*
 * Hands the base settings class the controls that FaciesSisimSettingsPart_Design creates, with one
 * getter per control. The getters return fields that only InitializeComponent assigns, so they
 * return null until createControls has run.
 */
using System.Windows.Forms;

using UiBaseControls_NS;

namespace USP_NS
{
	internal class FaciesSisimSettingsPart : FaciesSisimSettingsPart_Design
	{
		protected override Control getBtnReset() 
		{
			return this.btn_reset_;
		}

		protected override CheckBox getChkUseSmooth() 
		{
			return this.chk_use_smooth_;
		}

		protected override UiEdit  getEdDistIj() 
		{
			return this.ed_dist_ij_;
		}

		protected override UiEdit  getEdDistK() 
		{
			return this.ed_dist_k_;
		}

		protected override UiEdit  getEdUpscaledImportance() 
		{
			return this.ed_upscaled_importance_;
		}

		protected override Control getHintSmooth() 
		{
			return this.hint_smooth_;
		}

		protected override CheckBox getChkSeedUse() 
		{
			return this.chk_seed_use_;
		}

		protected override Control getHintSeed() 
		{
			return this.hint_seed_;
		}

		protected override UiEdit  getEdSeed() 
		{
			return this.ed_seed_;
		}
 
	}
}
