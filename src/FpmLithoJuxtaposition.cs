/*
 * Edits a square table of values for pairs of lithology codes for the selected fault property
 * calculation. onInitialize binds the property combo and table and hooks property selection;
 * choosing a property stores it in the calculation and rebuilds the table from the codes that
 * property uses. reset selects the stored property and rebuilds; apply writes back each cell
 * holding a verifiable number. used_property_values_ is the shared state between these steps:
 * apply maps cells back to codes through the list from the last rebuild.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using UiRootBase_NS;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiSubjectWells_NS;
using UiSubjectModels_NS;

namespace USP_NS
{
	internal unsafe class FpmLithoJuxtaposition : FpmLithoJuxtaposition_Design
	{
		private UiPropertyComboBox property_list_;
		private UiTable table_;
		private bool table_populated_;
		/// <summary>
		/// Filled by makeTable with the codes of the selected property; table row i+1 and column
		/// j+1 stand for entries i and j.
		/// </summary>
		private List<int> used_property_values_ = GetIntVector();

		/// <summary>
		/// Passes 3 as the method type to the designer base.
		/// </summary>
		internal FpmLithoJuxtaposition(FpCalcDialog owner) : base(3, owner)
		{
		}

		private static List<int> GetIntVector()
		{
			return new List<int>();
		}

		/// <summary>
		/// Cell updates are locked while the table is remade and drawn once at the end.
		/// </summary>
		private void rebuildTable(FaultPropCalcSubject* calc)
		{
			table_.lockUpdate(true);
			{
				makeTable(calc);
			}
			table_.lockUpdate(false);
			table_.redraw();


		}


		/// <summary>
		/// The lithology codes used by the selected property head both the rows and the columns;
		/// each cell stands for the two lithologies meeting across a fault.
		/// </summary>
		private void makeTable(FaultPropCalcSubject* calc)
		{
			// Row 0 and column 0 hold headers, so code i sits at row and column i+1: with codes 2
			// and 5, cell (1,2) holds the value for 2 against 5 and cell (2,1) the value for 5
			// against 2.
			Module1.getUsedCodes((PropertySubject*)property_list_.getPropertySubject(), used_property_values_);
			int n = used_property_values_.Count;
			table_.clear();
			table_.setColCount(n);
			table_.setNoRows(n);
			table_.makeHeader(0, 0, "Lithology", null);
			for (int i = 0; i < n; i++)
			{
				table_.makeHeader(0, i + 1, "Code " + used_property_values_[i], null);
				table_.makeLabel(i + 1, 0, "Code " + used_property_values_[i]);
				for (int j = 0; j < n; j++)
				{
					table_.makeDouble(i + 1, j + 1, null);
					float value = Module1.getJuxtapositionValue(calc, used_property_values_[i], used_property_values_[j]);
					// A value of float.MaxValue leaves the cell as made, without setting a number.
					if (value != float.MaxValue)
						table_.setDouble(i + 1, j + 1, value);
				}
			}
		}


		//
		//
		// Callbacks
		//
		//

		protected void onPropertySelected(System.Object sender, System.EventArgs e)
		{
			FaultPropCalcSubject* calc = getCalculation();
			if (calc != null)
			{
				// The selection is read and stored only while the combo is active;
				// updateDependencies runs in either case.
				if (ClrDialogHelper.isActive(property_list_))
				{
					KidTag* tag = (KidTag*)property_list_.getList().getKidTag();
					Module1.faultPropSelectedProperty(calc, tag);
					rebuildTable(calc);
				}
				updateDependencies();
			}
		}


		//
		//
		// Events
		//
		//

		public override void  onInitialize()
		{
			base.onInitialize();

			// init by reference
			property_list_ = cb_property_list_;
			table_ = tbl_table_;
			// Set only once the controls are bound, so updateDependencies does nothing until
			// onInitialize has run.
			table_populated_ = true;

			property_list_.SelectedIndexChanged+= new EventHandler(onPropertySelected);
		}


		/// <summary>
		/// Shows the selected calculation's property and the values for its pairs of lithologies;
		/// apply stores the values entered in the table.
		/// </summary>
		public override void reset()
		{
			base.reset();
			FaultPropCalcSubject* calc = getCalculation();
			if (calc == null)
				return;
			selectTag(property_list_, Module1.faultPropSelectedProperty(calc));
			rebuildTable(calc);
		}

		public override bool apply()
		{
			FaultPropCalcSubject* calc = getCalculation();
			if (calc != null)
			{
				// Cells that fail canVerifyNumber are skipped, so the calculation keeps its
				// earlier value for that pair.
				int n = used_property_values_.Count;
				for (int i = 0; i < n; i++)
					for (int j = 0; j < n; j++)
						if (table_.canVerifyNumber(i + 1, j + 1))
							Module1.setJuxtapositionValue(calc, used_property_values_[i], used_property_values_[j], (float)table_.getDouble(i + 1, j + 1));
			}
			return base.apply();
		}


		//
		//
		// Global
		//
		//

		public override void  updateDependencies()
		{
			if (table_populated_) // if onparentactivated() is called first
			{
				base.updateDependencies();

				bool non_empty = property_list_.getSize() != 0;

				property_list_.Enabled = non_empty;
				// table_populated_ is already true here, so only an empty property list hides the
				// table.
				table_.Visible = non_empty && table_populated_;
			}
		}
	}
}
