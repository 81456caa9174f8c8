/*
 * Fills a UiBitmapList with facies entries named from a color table, and leaves the layout of
 * facies inside an Interpolate3Style to a FaciesListManager. Subclasses supply the two public list
 * builders. The shared fillFaciesList resets the list, then does one of two things: it copies the
 * manager's codes in index order, or it offers the color-table codes the manager does not yet
 * hold. Each item carries its facies code as its enum value.
 */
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

	internal abstract class FaciesListMaker
	{
		protected FaciesListManager list_manager_;

		public FaciesListMaker(
			FaciesListManager list_manager)
		{
			list_manager_ = list_manager;
		}

		public abstract unsafe bool makeFaciesList(
			Interpolate3Style* style,
			ColorTableStyle* color_style,
			UiBitmapList list);

		public abstract unsafe bool makeSelectedFaciesList(
			Interpolate3Style* style,
			ColorTableStyle* color_style,
			UiBitmapList list);

		/// <summary>
		/// Refills the list with the color table's codes, keeping those the style uses (selected)
		/// or those it does not use yet (not selected). The selected ones come in storage order.
		/// </summary>
		protected unsafe bool fillFaciesList(
			Interpolate3Style* style,
			ColorTableStyle* color_style,
			UiBitmapList list,
			bool selected)
		{
			list.getList().reset();
			int first = list_manager_.getFirstFacies();
			int size = list_manager_.getFaciesSize(style);
			if (selected)
			{
				// Starting at getFirstFacies skips leading slots: a Tgsim manager returns 1, so
				// its index 0 never shows, while a Sisim manager starts at 0.
				for (int index = first; index < size; index++)
				{
					int code = list_manager_.getFaciesCode(style, index);
					list.getList().addEnum(new string(Module1.getColorTableName(color_style, code)), null, (uint)code);
				}
				return true;
			}
			int count = Module1.getColorTableSize(color_style);
			for (int entry = 0; entry < count; entry++)
			{
				int code = Module1.getColorTableCode(color_style, entry);
				bool used = false;
				for (int index = first; index < size && !used; index++)
					used = list_manager_.getFaciesCode(style, index) == code;
				if (!used)
					list.getList().addEnum(new string(Module1.getColorTableName(color_style, code)), null, (uint)code);
			}
			return true;
		}
	}
}
