using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace USP_NS
{
	internal partial class VolCalcReportPage : VolCalcReportPage_Design
	{

		// event handlers
		private unsafe void onPartPostInit(object sender, UiBaseControls_NS.PartPostInitEventArgs e)
		{
			// Page events stay disabled while the new part is initialized and reset, so these
			// changes do not trigger handlers.
			using (UiBaseControls_NS.UiUserControl.DisableEventScope scope = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
			{

				onEvent();

				UiBaseDialogs_NS.UiPart part = null;
				part = (UiBaseDialogs_NS.UiPart) e.getPart();
				part.initializePart();
				part.reset(0);
				part.updateDependencies();
			}

		}

		/// <summary>
		/// Makes the report: the dialog applies the settings and runs its process.
		/// </summary>
		private void onExecuteReport(object sender, System.EventArgs e)
		{
			UiBaseDialogs_NS.UiSettingsDialog dialog = getDialog();
			if (dialog != null)
				dialog.run();
		}

		// other overridables
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool isValid()
		{
			// Any invalid tab makes the whole page invalid.
			if (!tabs_.isValid())
			{
				return false;
			}

			return base.isValid();
		}

		public override void onInitialize()
		{
			base.onInitialize();

			btn_execute_report_.Click += this.onExecuteReport;

			tabs_.addPart(new VolCalcReportTab());
			tabs_.addPart(new VolCalcFormatTab());

			// needs to be done after all parts added
			tabs_.part_post_init_ += this.onPartPostInit;
			tabs_.endDelayedInitialization();
		}

		public override unsafe void reset()
		{
			base.reset();
			VolCalcReportStyle* style = Module1.getVolCalcReportStyle();
			// Without a stored style, the checkbox keeps its state and the tabs are not reset.
			if (style != null)
			{
				chk_negative_volume_warning_.Checked = style->NegativeVolumeWarning != 0;
				tabs_.reset(0);
			}
		}

		/// <summary>
		/// Stores the warning choice in the report style, then the tabs apply theirs.
		/// </summary>
		public override unsafe bool apply()
		{
			VolCalcReportStyle* style = Module1.getVolCalcReportStyle();
			if (style != null)
				style->NegativeVolumeWarning = chk_negative_volume_warning_.Checked ? 1 : 0;
			return tabs_.apply() && base.apply();
		}

		public override void updateDependencies()
		{
			base.updateDependencies();
			tabs_.updateDependencies();
		}

	}
}
