using UiBaseControls_NS;

namespace USP_NS
{
	internal class GriExpertPage : GriExpertPage_Design
	{
		public GriExpertPage()
		{
		}

		/// <summary>
		/// Returns null while the controls have not yet been created.
		/// </summary>
		protected override UiButton getBtnReset()
		{
			return btn_reset_;
		}
	}
}
