namespace USP_NS
{
	/// <summary>
	/// Info page of the gridding process; it has no controls of its own beyond those of the
	/// gridding page base.
	/// </summary>
	internal class GriGeometryPage : GriBasePage
	{
		public GriGeometryPage()
		{
		}
	}
}
