/*
 * Empty subclass of the generated hints layout, adding no behaviour.
 */
using System.Windows.Forms;

using UiBaseDialogs_NS;
using UiBaseControls_NS;

using GeoLib_NS;

namespace USP_NS
{
    internal class MsuHintsPart : MsuHintsPart_Design
    {
        public MsuHintsPart()
        {
        }
    }
}
