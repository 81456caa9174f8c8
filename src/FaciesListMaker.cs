namespace USP_NS
{
	using System.Windows.Forms;
	using UiBaseDialogs_NS;
	using UiBaseControls_NS;
	using UiBase_NS;
	using UiSubjectBaseControls_NS;
	using UiResources_NS;
	using UiSubjectModels_NS;
	using UiSubjectCases_NS;
	using UiSubjectBaseDialogs_NS;
	using UiSubjectWells_NS;
	using UiSubjectShapes_NS;
	using Mp_NS;
	using MpFacies_NS;

	/// <summary>
	/// Fills UI lists from a style through a FaciesListManager, so both simulation methods share
	/// one list-building path.
	/// </summary>
	internal abstract class FaciesListMaker
	{
		protected FaciesListManager list_manager_;

		public FaciesListMaker(
			FaciesListManager list_manager)
		{
			list_manager_ = list_manager;
		}

		/// <summary>
		/// The result is a bool and the list is filled in place; the color style supplies the
		/// bitmaps.
		/// </summary>
		public abstract unsafe bool makeFaciesList(
			Interpolate3Style* style,
			ColorTableStyle* color_style,
			UiBitmapList list);

		public abstract unsafe bool makeSelectedFaciesList(
			Interpolate3Style* style,
			ColorTableStyle* color_style,
			UiBitmapList list);
	}
}
