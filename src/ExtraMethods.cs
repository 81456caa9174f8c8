/*
 * Negative integer codes for extra methods; the values span -7 to -1 and are not declared in
 * numeric order.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;

namespace USP_NS
{
	enum ExtraMethods
	{
		POWER = -3,
		DIAGONAL_TENSOR = -2,
		FULL_TENSOR = -1,
		ARITH_POWER = -7,
		ARITH_HARM = -6,
		POWER_ARITH = -5,
		HARM_ARITH = -4,
	}
}
