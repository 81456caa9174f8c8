/*
 * Concrete constants tab; all of its layout comes from the designer base.
 */
using UiBaseDialogs_NS;

namespace USP_NS
{
	internal class VolCalcConstantsTab : VolCalcConstantsTab_Design
	{
		public VolCalcConstantsTab()
		{
		}


		public override void onInitialize()
		{base.onInitialize();
		}
	}
}
