using System;
using System.Windows.Forms;
using Infragistics.Win;

using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiSubjectWells_NS;
using UiSubjectModels_NS;

namespace USP_NS
{
	 using wellid_t = UInt64;

	/// <summary>
    /// Summary description for FpGridPermTab.
	/// </summary>
	internal class FpGridPermTab :  FpGridPermTab_Design
	{
		/// <summary>
		/// The dialog that owns this tab. create() may pass null here when its single parameter is
		/// not an FpCalcDialog.
		/// </summary>
		private FpCalcDialog owner_;

		private enum DirectionType
		{
			DIR_I			= 0,
			DIR_J			= 1,
			DIR_K			= 2
		};

		private UiPropertyComboBox			prop_list_i_;
		private UiPropertyComboBox			prop_list_j_;
		private UiPropertyComboBox			prop_list_k_;
		private UiPropertyComboBox			prop_list_ng_;

		public FpGridPermTab(FpCalcDialog owner)
		{
			owner_ = owner;
		}

		public override void  onInitialize()
		{
			base.onInitialize();

			// Binds the designer combos to the working fields. updateDependencies dereferences
			// these fields, so it must not run before this.
			prop_list_i_ = cb_ilist_;
			prop_list_j_ = cb_jlist_;
			prop_list_k_ = cb_klist_;
			prop_list_ng_ = cb_nglist_;
		}

		/// <summary>
		/// Shows the selected calculation's permeability properties (i, j, k), net/gross and
		/// transmissibility multiplier choices; apply stores the ones chosen.
		/// </summary>
		public override unsafe void reset()
		{
			base.reset();
			FaultPropCalcSubject* calc = owner_ == null ? null : owner_.getSelectedCalc();
			if (calc == null)
				return;
			FpBase.selectTag(prop_list_i_, Module1.getPermeabilityProperty(calc, (int)DirectionType.DIR_I));
			FpBase.selectTag(prop_list_j_, Module1.getPermeabilityProperty(calc, (int)DirectionType.DIR_J));
			FpBase.selectTag(prop_list_k_, Module1.getPermeabilityProperty(calc, (int)DirectionType.DIR_K));
			FpBase.selectTag(prop_list_ng_, Module1.getNetGrossProperty(calc));
			chk_net_gross_.setBool(Module1.getUseNetGross(calc));
			chk_use_tm_.Checked = Module1.getUseTransmissibilityMultiplier(calc);
		}

		public override unsafe bool apply()
		{
			FaultPropCalcSubject* calc = owner_ == null ? null : owner_.getSelectedCalc();
			if (calc != null)
			{
				Module1.setPermeabilityProperty(calc, (int)DirectionType.DIR_I, (KidTag*)prop_list_i_.getList().getKidTag());
				Module1.setPermeabilityProperty(calc, (int)DirectionType.DIR_J, (KidTag*)prop_list_j_.getList().getKidTag());
				Module1.setPermeabilityProperty(calc, (int)DirectionType.DIR_K, (KidTag*)prop_list_k_.getList().getKidTag());
				Module1.setNetGrossProperty(calc, (KidTag*)prop_list_ng_.getList().getKidTag());
				Module1.setUseNetGross(calc, chk_net_gross_.getBool());
				Module1.setUseTransmissibilityMultiplier(calc, chk_use_tm_.Checked);
			}
			return base.apply();
		}

		public override void  updateDependencies()
		{
			base.updateDependencies();

			// A property combo is enabled only when it has entries. The net/gross combo also needs
			// its checkbox ticked.
			bool	non_empty;

			non_empty = (prop_list_i_.getSize() != 0);
			prop_list_i_.Enabled = non_empty;

			non_empty = (prop_list_j_.getSize() != 0);
			prop_list_j_.Enabled = non_empty;

			non_empty = (prop_list_k_.getSize() != 0);
			prop_list_k_.Enabled = non_empty;

			non_empty = (prop_list_ng_.getSize() != 0) && chk_net_gross_.getBool();
			prop_list_ng_.Enabled = non_empty;
		}


		
		public override bool handleInternalEvents(bool subscribe)
		{
			// When the base fails, the checkbox handler is left as it was.
			if (!base.handleInternalEvents(subscribe))
				return false;

			// subscription might fail if any control or event is NULL
			// this is not a problem per se, since events fired by
			// a NULL object are interpreted as always returning success
			if (chk_net_gross_ != null)
				if (subscribe)
					chk_net_gross_.CheckedChanged += new EventHandler(onUpdateDependencies);
				else
					chk_net_gross_.CheckedChanged -= new EventHandler(onUpdateDependencies);

			// A fresh EventHandler with the same target and method compares equal, so the -= above
			// does remove the handler added by +=.
			return true;
		}

		// this creator signature is used by all reflection-created dialog parts
		public static void create(object sender, PartCreatorEventArgs e)
		{
			// make sure we got the right amount and type of parameters
			Object[] params_ = (Object[]) e.getParams();
			// Exactly one parameter is expected. Any other count creates no part.
			if (params_ == null || params_.Length != 1)
				return;
			FpCalcDialog owner = params_[0] as FpCalcDialog;

			e.setPart(new FpGridPermTab(owner));
		}
		
	}
}
