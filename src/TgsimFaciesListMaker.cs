namespace USP_NS
{
	using UiBaseControls_NS;

	/// <summary>
	/// Builds the facies lists of the truncated Gaussian simulation: the available list holds the
	/// codes of the color table that the style does not use yet, the selected list the style's
	/// facies.
	/// </summary>
	internal class TgsimFaciesListMaker : FaciesListMaker
	{
		public TgsimFaciesListMaker(
			FaciesListManager list_manager)
			: base(list_manager)
		{
		}

		public override unsafe bool makeFaciesList(
			Interpolate3Style* style,
			ColorTableStyle* color_style,
			UiBitmapList list)
		{
			return fillFaciesList(style, color_style, list, false);
		}

		public override unsafe bool makeSelectedFaciesList(
			Interpolate3Style* style,
			ColorTableStyle* color_style,
			UiBitmapList list)
		{
			return fillFaciesList(style, color_style, list, true);
		}
	}
}
