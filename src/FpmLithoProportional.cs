/*
 * Edits the lithology-proportional settings of the selected fault property calculation: the
 * lithology property, the equal-zones flag, the averaging method and a lithology table. Selecting
 * a property or clicking the equal-zones check stores the change in the calculation at once and
 * has tbl_table_ rebuild itself for that calculation and property. reset refills the averaging
 * list, loads each setting and rebuilds the table. apply stores only the averaging method.
 */
using System;
using System.Windows.Forms;

using UiRootBase_NS;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiSubjectWells_NS;
using UiSubjectModels_NS;

namespace USP_NS
{
	internal unsafe class FpmLithoProportional : FpmLithoProportional_Design
	{
		/// <summary>
		/// The enum values 0 and 1 are what getEnum hands to apply and what setEnum in reset
		/// selects from getAveragingMethod.
		/// </summary>
		private void makeAverageMethodsBox()
		{
			// The list is reset before the two entries are added, because reset runs this method
			// on every call.
			cb_method_list_.getList().reset();

			cb_method_list_.getList().addEnum("Arithmetic", "IDB_DIALOG_DOT_GREEN", 0u);
			cb_method_list_.getList().addEnum("Harmonic", "IDB_DIALOG_DOT_GREEN", 1u);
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
				if (ClrDialogHelper.isActive(cb_property_list_))
				{
					// need access to this for making methods box
					KidTag* tag = (KidTag*)cb_property_list_.getList().getKidTag();
					Module1.faultPropSelectedProperty(calc, tag);
					tbl_table_.rebuildTable(calc, cb_property_list_, FpCalcDialogTabType.FPM_PERM_LITHPROP_TAB);
				}
				updateDependencies();
			}
		}

		protected void onUseEqualZones(System.Object sender, System.EventArgs e)
		{
			FaultPropCalcSubject* calc = getCalculation();
			if (calc != null)
			{
				if (ClrDialogHelper.isActive(chk_equal_zones_))
				{
					bool afs = chk_equal_zones_.Checked;
					// Only a real change is stored and rebuilds the table; a click that matches
					// the stored state just refreshes dependencies.
					if (afs != Module1.faultPropEqualZoneProperty(calc))
					{
						Module1.faultPropEqualZoneProperty(calc, afs);
						tbl_table_.rebuildTable(calc, cb_property_list_, FpCalcDialogTabType.FPM_PERM_LITHPROP_TAB);
					}
				}
				updateDependencies();
			}
		}


		//
		//
		// Initialization
		//
		//

		internal FpmLithoProportional(FpCalcDialog owner) : base(2, owner)
		{
		}


		//
		//
		// Events
		//
		//

		public override void  onInitialize()
		{
			base.onInitialize();


			// no dependencies

			chk_equal_zones_.Click += new System.EventHandler(onUseEqualZones);
			// The check reacts to Click, not CheckedChanged, so setting Checked in reset does not
			// run onUseEqualZones.
			cb_property_list_.SelectedIndexChanged += new System.EventHandler(onPropertySelected);
		}


		/// <summary>
		/// Shows the selected calculation's lithology property, equal-zones choice, averaging
		/// method and weights (the weights are stored as cells are edited).
		/// </summary>
		public override void reset()
		{
			base.reset();
			// Refilled before setEnum, so the stored method has an entry to select.
			makeAverageMethodsBox();
			FaultPropCalcSubject* calc = getCalculation();
			if (calc == null)
				return;
			selectTag(cb_property_list_, Module1.faultPropSelectedProperty(calc));
			chk_equal_zones_.Checked = Module1.faultPropEqualZoneProperty(calc);
			cb_method_list_.getList().setEnum((uint)Module1.getAveragingMethod(calc));
			tbl_table_.rebuildTable(calc, cb_property_list_, FpCalcDialogTabType.FPM_PERM_LITHPROP_TAB);
		}

		public override bool apply()
		{
			FaultPropCalcSubject* calc = getCalculation();
			if (calc != null)
				Module1.setAveragingMethod(calc, (int)cb_method_list_.getList().getEnum());
			return base.apply();
		}


		//
		//
		// Global
		//
		//

		public override void  updateDependencies()
		{
			base.updateDependencies();

			bool non_empty = cb_property_list_.getSize() != 0;

			cb_property_list_.Enabled = non_empty;
			cb_method_list_.Enabled = non_empty;

			chk_equal_zones_.Visible = non_empty;
			pic_bg_bitmap1_.Visible = non_empty;
			tbl_table_.Visible = non_empty;

			// The equal-zones check is disabled after every dependency update, even with a
			// non-empty list; it is only visible when the list has entries.
			chk_equal_zones_.Enabled = false;
		}
	}
}
