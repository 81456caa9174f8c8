/*
 * Edits one constant permeability for the selected fault property calculation. reset loads the
 * value into ed_perm_const_, isValid rejects an active entry that reads as float.MaxValue, NaN or
 * infinity, and apply writes it back as a double.
 */
using System.Windows.Forms;

using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiSubjectWells_NS;
using UiSubjectModels_NS;

namespace USP_NS
{
	/// <summary>
	/// Summary description for FpmConstant.
	/// </summary>
	internal class FpmConstant : FpmConstant_Design
	{
		/// <summary>
		/// Passes 0 as the method type to the designer base, along with the owning dialog.
		/// </summary>
		internal FpmConstant(FpCalcDialog owner):base(0,owner)
		{
		}

		/// <summary>
		/// An inactive edit is not checked at all; an active one must hold a finite number other
		/// than float.MaxValue before the base checks run.
		/// </summary>
		public override bool isValid()
		{
			if (ClrDialogHelper.isActive(ed_perm_const_))
			{
				float f = ed_perm_const_.getFloat();
				if (f == float.MaxValue || float.IsNaN(f) || float.IsInfinity(f))
					return false;
			}


			return base.isValid();
		}

		/// <summary>
		/// Shows the selected calculation's constant; apply stores the one entered.
		/// </summary>
		public override unsafe void reset()
		{
			base.reset();
			FaultPropCalcSubject* calc = getCalculation();
			if (calc != null)
				ed_perm_const_.setValue(Module1.getConstantPermeability(calc));
		}

		/// <summary>
		/// The value is stored only when a calculation is selected; base.apply runs either way and
		/// gives the result.
		/// </summary>
		public override unsafe bool apply()
		{
			FaultPropCalcSubject* calc = getCalculation();
			if (calc != null)
				Module1.setConstantPermeability(calc, ed_perm_const_.getDouble());
			return base.apply();
		}

		public override void  onInitialize()
		{
			base.onInitialize();

			// no dependencies
		}
	}
}
