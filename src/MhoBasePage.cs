using System;

using UiBaseControls_NS;
using UiBaseDialogs_NS;

namespace USP_NS
{
	/// <summary>
	/// Common base of the make-horizons process pages. It gives the pages the process style, wires
	/// the reset button a page names in getBtnReset and keeps the number of input columns the
	/// horizons table had when it was last closed.
	/// </summary>
	internal class MhoBasePage : UiPage
	{
		/// <summary>
		/// Input columns of the horizons table when it was last closed; 0 until then.
		/// </summary>
		public static int NO_INPUTS = 0;

		public MhoBasePage()
		{
		}

		/// <summary>
		/// The make-horizons style of the process; with force_create a missing style is made.
		/// </summary>
		protected unsafe MakeHorizonsStyle* getStyleEx(bool force_create = false)
		{
			return Module1.getMakeHorizonsStyleEx((ProcessSubject*)getProcess(), force_create);
		}

		/// <summary>
		/// Loads the process style into the controls; pages with style controls override it.
		/// </summary>
		public virtual void resetStyle()
		{
		}

		public override void reset()
		{
			using (new DisableEventScope(this))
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
