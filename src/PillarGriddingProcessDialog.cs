/*
 * A dialog that takes all its controls and behaviour unchanged from
 * PillarGriddingProcessDialog_Design.
 */
namespace USP_NS
{
	using System;

	using UiBaseControls_NS;
	using UiBaseDialogs_NS;

	public class PillarGriddingProcessDialog : UiSubjectCases_NS.PillarGriddingProcessDialog_Design
	{
	    private void onPreview(object sender, System.EventArgs e)
		{
		}

		public PillarGriddingProcessDialog()
		{
		}
	}
}
