using System.Windows.Forms;

namespace USP_NS
{
	/// <summary>
	/// Settings of the artificial surface method; its controls (range, exponent, Hurst
	/// coefficient and seed) come from the fractal layout class.
	/// </summary>
	internal class MsuArtificialPart : MsuFractalPart_Design
	{
		/// <summary>
		/// Shows the settings the surface style (style is its handle) keeps for this part.
		/// </summary>
		public override unsafe void resetStyle(int style)
		{
		    base.resetStyle(style);
		    StyleControlsKit.reset(Module1.ptr_interpolate_style((Identifyable*)style), this, cb_interp_exp_, chk_seed_use_, ed_interp_hurst_, ed_interp_zmax_, ed_interp_zmin_, ed_seed_);
		}

		/// <summary>
		/// Writes the part's settings into the surface style.
		/// </summary>
		public override unsafe bool apply(int style)
		{
		    StyleControlsKit.apply(Module1.ptr_interpolate_style((Identifyable*)style), this, cb_interp_exp_, chk_seed_use_, ed_interp_hurst_, ed_interp_zmax_, ed_interp_zmin_, ed_seed_);
		    return base.apply(style);
		}

		public MsuArtificialPart()
		{
		}

		protected override Control getBtnReset()
		{
			return btn_reset_;
		}
	}
}
