using System;

using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiBase_NS;
using UiSubjectBaseControls_NS;
using UiSubjectModels_NS;
using UiSubjectCases_NS;
using UiSubjectBaseDialogs_NS;
using UiSubjectShapes_NS;
using UiSubjectWells_NS;
using UiResources_NS;

using System.Windows.Forms;

namespace USP_NS
{
	internal class SulPointsPart : SulPointsPart_Design
	{
		//
		// Parameters
		// 
		protected SulExecutePage parent_;

		public SulPointsPart(SulExecutePage parent)
		{
			parent_ = parent;
		}

		public override void onInitialize()
		{
			using(DisableEventScope sc = new DisableEventScope(this))
			{
				base.onInitialize();
				cb_attr_list_.SelectedIndexChanged +=new System.EventHandler(base.onUpdateDependencies);
			}
		}

		public override void updateDependencies()
		{
			using(DisableEventScope sc = new DisableEventScope(this))
			{
				base.updateDependencies();
			}
		}

		/// <summary>
		/// Refills the attribute list from the parent's current points, with the attribute of the
		/// scale-up style chosen. The list is emptied when there are no points, then dependent
		/// controls are refreshed.
		/// </summary>
		public unsafe void resetByInput()
		{
			PointsSubject * input = parent_.getPoints();
			if(input == null)
				cb_attr_list_.clear();
			else
				Module1.setSubject(cb_attr_list_, Module1.getAttributes(input));
			SulExecutePage.selectSubject(cb_attr_list_, Module1.getAttribute(parent_.getStyleEx()));
			// Runs in both branches so controls follow the new list contents.
			updateDependencies();
		}

		/// <summary>
		/// Writes the chosen attribute into the scale-up style.
		/// </summary>
		public override unsafe bool apply()
		{
			Module1.setAttribute(parent_.getStyleEx(true), cb_attr_list_.getSubject());
			return base.apply();
		}
	}
}
