using System.Windows.Forms;

namespace USP_NS
{
	/// <summary>
	/// Base of the data-analysis panels that sit inside another data-analysis panel (the variogram
	/// pages inside the variogram fit part). Such a panel takes the dialog of the panel it sits in
	/// when none was given to it through setDialog.
	/// </summary>
	internal class DataAnalysisKidPart : DataAnalysisBasePart
	{
		public DataAnalysisKidPart()
		{
		}

		/// <summary>
		/// The nearest data-analysis panel this one is placed in, or null.
		/// </summary>
		public DataAnalysisBasePart getBasePart()
		{
			for (Control c = Parent; c != null; c = c.Parent)
			{
				DataAnalysisBasePart part = c as DataAnalysisBasePart;
				if (part != null)
					return part;
			}
			return null;
		}

		public override void onInitialize()
		{
			base.onInitialize();
			DataAnalysisBasePart base_part = getBasePart();
			if (getDanDialog() == null && base_part != null)
				setDialog(base_part.getDanDialog());
		}
	}
}
