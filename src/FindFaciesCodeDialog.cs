using System;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;
using System.Drawing;
using UiBaseCtrlCollections_NS;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiBaseMenus_NS;
using UiBaseModels_NS;
using UiBaseOperations_NS;
using UiResources_NS;
using UiRoot_NS;
using UiSubjectBaseControls_NS;
using UiSubjectModels_NS;
using UiSubjectWells_NS;
using UiBaseModels_NS.cli;
using UiBaseMenus_NS.cli;
using UiBaseCtrlCollections_NS.cli;
using UiBaseControls_NS.cli;
using UiSubjectModels_NS.cli;
using UiBaseDialogs_NS.cli;
using UiBaseOperations_NS.cli;
using UiResources_NS.cli;
using MPFacies;
using UiSubjectBaseControls_NS.cli;
using UiRoot_NS.cli;
using UiSubjectWells_NS.cli;
#if !FILE_MODE
using UiSubjectCases_NS;
#else
using UiBaseOperations_NS;
#endif

namespace USP_NS
{
	internal class FindFaciesCodeDialog : FindFaciesCodeDialog_Design
	{
		// Members
		private unsafe PropertySubject* prop_subject_;
		protected uint facies_code_;
		protected unsafe Color* facies_color_;
		protected string facies_name_;

		protected override UiBaseControls_NS.UiButton getBtnOk()
		{
			return btn_ok_;
		}

		protected override UiBaseControls_NS.UiButton getBtnCancel()
		{
			return btn_cancel_;
		}

		public unsafe FindFaciesCodeDialog(PropertySubject* pPropSubject)
		{
			try
			{
				Color* pClr = (Color*)Module1.@new(24u);
				Color* pInitClr;
				try
				{
					pInitClr = (pClr == null) ? null : Module1.initColor(pClr);
				}
				catch
				{
					Module1.delete((void*)pClr);
					throw;
				}
				facies_color_ = pInitClr;
				prop_subject_ = pPropSubject;
				facies_code_ = Int32.MaxValue;
			}
			catch
			{
				this.Dispose(true);
				throw;
			}
		}

		unsafe private void FinalizationHelper()
		{
			if (facies_color_ != null)
				Module1.delete(facies_color_);
			// A form is disposed again after Close; the colour is freed only once.
			facies_color_ = null;
		}

		/// <summary>
		/// The combo lists the facies codes of the property's template, by name.
		/// </summary>
		public override unsafe void onInitialize()
		{
			base.onInitialize();
			cb_facies_code_.getList().reset();
			ColorTableStyle* codes = Module1.getStyle(Module1.getTemplate((NamedSubject*)prop_subject_));
			for (int i = 0; i < Module1.getColorTableSize(codes); i++)
			{
				int code = Module1.getColorTableCode(codes, i);
				cb_facies_code_.getList().addEnum(new string(Module1.getColorTableName(codes, code)), null, (uint)code);
			}
		}

		/// <summary>
		/// The chosen code, its name and colour are kept for the getters; with none chosen (the combo
		/// gives Int32.MaxValue) the code stays none.
		/// </summary>
		public override unsafe bool apply()
		{
			int index = cb_facies_code_.getSelected();
			ColorTableStyle* codes = Module1.getStyle(Module1.getTemplate((NamedSubject*)prop_subject_));
			if (index != int.MaxValue)
			{
				setFaciesCode(cb_facies_code_.getList().getEnum());
				setFaciesName(cb_facies_code_.getList().getString());
				Color color = ColorTranslator.FromWin32((int)Module1.getColorTableColor(codes, index));
				setFaciesColor(&color);
			}
			return base.apply();
		}

		public uint getFaciesCode()
		{
			return facies_code_;
		}

		public unsafe Color* getFaciesColor()
		{
			return facies_color_;
		}

		public string getFaciesName()
		{
			return facies_name_;
		}

		public bool setFaciesCode(uint value)
		{
			if (value == facies_code_)
				return false;
			facies_code_ = value;
			return true;
		}

		public unsafe bool setFaciesColor(Color* value)
		{
			if (Module1.areColorsEqual(value, facies_color_))
				return false;
			Module1.copyColor(facies_color_, value);
			return true;
		}

		public bool setFaciesName(string value)
		{
			if (value == facies_name_)
				return false;
			facies_name_ = value;
			return true;
		}

		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
					FinalizationHelper();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
