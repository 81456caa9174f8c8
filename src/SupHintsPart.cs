/*
 * Hints page whose layout comes entirely from its designer base.
 */
namespace USP_NS
{
	using System.Windows.Forms;
	using UiBaseDialogs_NS;

	class SupHintsPart : SupHintsPart_Design
	{
		public SupHintsPart()
		{
		}
	}
}
