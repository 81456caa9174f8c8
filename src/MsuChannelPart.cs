/*
 * Subclass of the generated channel layout whose only added behaviour is handing the reset button
 * to its base.
 */
using System.Windows.Forms;

using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiSubjectDialogs_NS;

using GeoLib_NS;

namespace USP_NS
{
	internal class MsuChannelPart : MsuChannelPart_Design
	{
		/// <summary>
		/// Returns null until createControls has built the controls.
		/// </summary>
		protected override Control getBtnReset() { return btn_reset_; }

		public MsuChannelPart()
		{
		}

		public override void onInitialize()
		{
			base.onInitialize();
		}

		public override void updateDependencies()
		{
			base.updateDependencies();
		}

		public override bool handleInternalEvents(bool subscribe)
		{
			return base.handleInternalEvents( subscribe );
		}
	}
}
