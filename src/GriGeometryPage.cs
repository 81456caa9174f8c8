namespace USP_NS
{
	/// <summary>
	/// Info page of the gridding process; it has no controls of its own beyond those of the
	/// gridding page base. It has no designer: the geometry of a gridding process (trend along
	/// I or J, a- and aa-coordinates, grid or segment boundary, unfaulted, no cells, new pillars,
	/// fault translation) is set by the viewer commands of GriddingProcessActions, and every
	/// gridding style setting has its control on one of the other gridding pages.
	/// </summary>
	internal class GriGeometryPage : GriBasePage
	{
		public GriGeometryPage()
		{
		}
	}
}
