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
		private PropertySubject prop_subject_;
		private BoolVector use_codes_;

		/// <summary>
		/// Stays 0 until set, so setFaciesCode(0) on a new dialog returns false and changes
		/// nothing.
		/// </summary>
		protected uint facies_code_;
		protected Color facies_color_;
		protected string facies_name_;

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

		/// <summary>
		/// Returns true only when the stored code changes; passing the current value returns false.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool setFaciesCode(uint @in)
		{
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
