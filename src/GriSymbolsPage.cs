using System;

using UiBase_NS;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiRoot_NS;
using UiResources_NS;
using UiSubjectCases_NS;
using UiSubjectModels_NS;
using UiSubjectBaseControls_NS;
using UiSubjectBaseDialogs_NS;

namespace USP_NS
{
	internal class GriSymbolsPage : GriSymbolsPage_Design
	{
		protected void onApplySettings(object sender, System.EventArgs e)
		{
			// Events stay off so that onEvent and apply do not re-trigger handlers. The scope also
			// closes on the early return.
			using(DisableEventScope disableEventScope = disableEvents())
			{
				onEvent();
				if(!isValid())
					return;
				apply();
			}
		}

		public GriSymbolsPage()
		{
		}

		public override void updateDependencies()
		{
			using(DisableEventScope disableEventScope = disableEvents())
			{
				base.updateDependencies();
			}
		}

		public override bool handleInternalEvents(bool subscribe)
		{
			if(!base.handleInternalEvents(subscribe)) return false;
			// Stays null until createControls runs.
			if(btn_apply_settings_ != null)
			{
				if(subscribe)
					btn_apply_settings_.Click += new System.EventHandler(onApplySettings);
				else
					btn_apply_settings_.Click -= new System.EventHandler(onApplySettings);
			}
			return true;
		}
	}
}
