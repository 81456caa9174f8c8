using System;

using UiBaseControls_NS;
using UiBaseDialogs_NS;

namespace USP_NS
{
	/// <summary>
	/// Common base of the gridding process pages. It gives the pages the gridding style, wires
	/// the reset button a page names in getBtnReset and offers the apply-now handler of the
	/// auto-apply buttons.
	/// </summary>
	internal class GriBasePage : UiPage
	{
		public GriBasePage()
		{
		}

		/// <summary>
		/// The gridding style of the process; with force_create a missing style is made.
		/// </summary>
		protected unsafe GriddingStyle* getStyleEx(bool force_create = false)
		{
			ProcessSubject* subject = (ProcessSubject*)getProcess();
			GriddingProcess* process = Module1.find_gridding_process(subject == null ? null : &subject->identifyable_);
			return process == null ? null : Module1.getGriddingStyleEx(process, force_create);
		}

		/// <summary>
		/// Loads the gridding style into the controls; pages with style controls override it.
		/// </summary>
		public virtual void resetStyle()
		{
		}

		public override void reset()
		{
			using (disableEvents())
			{
				base.reset();
				resetStyle();
			}
		}

		/// <summary>
		/// The reset button of the page, or null when it has none (or its controls are not yet
		/// created).
		/// </summary>
		protected virtual UiButton getBtnReset()
		{
			return null;
		}

		protected UiUserControl.DisableEventScope disableEvents()
		{
			return new UiUserControl.DisableEventScope(this);
		}

		/// <summary>
		/// Applies the page at once when its settings are valid.
		/// </summary>
		protected void onAutoApply(object sender, EventArgs e)
		{
			using (disableEvents())
			{
				onEvent();
				if (isValid())
					apply();
			}
		}

		public override bool handleInternalEvents(bool subscribe)
		{
			if (!base.handleInternalEvents(subscribe))
				return false;

			UiButton btn_reset = getBtnReset();
			if (btn_reset != null)
			{
				if (subscribe)
					btn_reset.Click += new EventHandler(onReset);
				else
					btn_reset.Click -= new EventHandler(onReset);
			}
			return true;
		}
	}
}
