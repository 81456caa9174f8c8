namespace USP_NS
{
	/// <summary>
	/// Faults page of the make-horizons process; its controls come from the generated layout
	/// class.
	/// </summary>
	internal class MhoFaultsPage : MhoFaultsPage_Design
	{
		public MhoFaultsPage()
		{
		}
	}
}
