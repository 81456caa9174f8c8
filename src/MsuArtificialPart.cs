using System.Windows.Forms;

namespace USP_NS
{
	/// <summary>
	/// Settings of the artificial surface method; its controls (range, exponent, Hurst
	/// coefficient and seed) come from the fractal layout class.
	/// </summary>
	internal class MsuArtificialPart : MsuFractalPart_Design
	{
		public MsuArtificialPart()
		{
		}

		protected override Control getBtnReset()
		{
			return btn_reset_;
		}
	}
}
