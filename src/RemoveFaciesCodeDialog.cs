/*
 * Lets the user pick one in-use facies code of a property and, on OK, keeps that code with its
 * colour-table name and colour for the host to read back through the getters. The host passes
 * native pointers to the property and to a per-entry usage vector. onInitialize fills the combo
 * from the property's template colour table. apply resolves the selection against the same table
 * before handing over to the base dialog's apply. The pointers are only stored, so they must stay
 * valid while the dialog is in use.
 */
using System.Drawing;
using System.Windows.Forms;

using Microsoft.VisualC;

using MPFacies_NS;

//# using declarations
using UiBase_NS;
using UiSubjectModels_NS;
using UiSubjectCases_NS;
using UiRoot_NS;
using UiSubjectBaseControls_NS;



namespace USP_NS
{
	#region Class RemoveFaciesCodeDialog

	internal class RemoveFaciesCodeDialog : USP_NS.RemoveFaciesCodeDialog_Design
	{
		/// <summary>
		/// Native pointers kept exactly as given; nothing in this class copies or frees what they
		/// point to.
		/// </summary>
		private unsafe PropertySubject* prop_subject_;
		private unsafe BoolVector* use_codes_;

		/// <summary>
		/// These are filled only by apply; without a selection they keep their defaults of zero, an
		/// empty Color and null.
		/// </summary>
		protected uint facies_code_;
		protected Color facies_color_;
		protected string facies_name_;

		/// <summary>
		/// The host hands the property and which of its codes are in use, as to FindFaciesCodeDialog.
		/// </summary>
		public unsafe RemoveFaciesCodeDialog(PropertySubject* prop_subject, BoolVector* use_codes)
		{
			prop_subject_ = prop_subject;
			use_codes_ = use_codes;
		}

		/// <summary>
		/// The combo lists the property's codes that are in use, by name.
		/// </summary>
		public override unsafe void onInitialize()
		{
			base.onInitialize();
			cb_facies_code_.getList().reset();
			ColorTableStyle* codes = Module1.getStyle(Module1.getTemplate((NamedSubject*)prop_subject_));
			for (int i = 0; i < Module1.getColorTableSize(codes); i++)
			{
				int code = Module1.getColorTableCode(codes, i);
				// use_codes_ is indexed by table position i, not by code, and positions past its
				// size count as unused, so a two-entry vector against a five-entry table hides the
				// last three entries.
				if (i < use_codes_->size() && *use_codes_->at((uint)i))
					cb_facies_code_.getList().addEnum(new string(Module1.getColorTableName(codes, code)), null, (uint)code);
			}
		}

		/// <summary>
		/// The chosen code, its name and colour are kept for the getters.
		/// </summary>
		public override unsafe bool apply()
		{
			// A selection of int.MaxValue means nothing was chosen; then nothing is recorded and
			// only the base apply runs.
			if (cb_facies_code_.getSelected() != int.MaxValue)
			{
				uint code = cb_facies_code_.getList().getEnum();
				ColorTableStyle* codes = Module1.getStyle(Module1.getTemplate((NamedSubject*)prop_subject_));
				// The colour comes from the table entry whose code matches; if several match the
				// last one wins, and if none does the previous colour is kept. FromWin32 reads the
				// stored value as a Win32 COLORREF.
				for (int i = 0; i < Module1.getColorTableSize(codes); i++)
					if (Module1.getColorTableCode(codes, i) == (int)code)
						setFaciesColor(ColorTranslator.FromWin32((int)Module1.getColorTableColor(codes, i)));
				setFaciesCode(code);
				setFaciesName(cb_facies_code_.getList().getString());
			}
			return base.apply();
		}

		protected override UiBaseControls_NS.UiButton getBtnOk()
		{
			return this.btn_ok_;

		}

		protected override UiBaseControls_NS.UiButton getBtnCancel()
		{
			return this.btn_cancel_;

		}

		public uint getFaciesCode()
		{
			return facies_code_;
		}

		public Color getFaciesColor()
		{
			return facies_color_;
		}

		public string getFaciesName()
		{
			return facies_name_;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool setFaciesCode(uint @in)
		{
			// Each setter returns true only when the value actually changes; the U1 attribute
			// marshals that bool as a single byte.
			if (facies_code_ == @in) {
				return false;
			}
			facies_code_ = @in;
			return true;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool setFaciesColor(Color @in)
		{
			if (facies_color_ == @in) {
				return false;
			}
			facies_color_ = @in;
			return true;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool setFaciesName(string @in)
		{
			if (facies_name_ == @in) {
				return false;
			}
			facies_name_ = @in;
			return true;
		}
	}
	#endregion
}
