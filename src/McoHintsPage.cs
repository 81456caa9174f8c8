/*
 * Colours the four process-step labels of the hints page with a colour obtained from Module1 when
 * the page initializes.
 */
using System.Drawing;
using System.Windows.Forms;
using UiBaseDialogs_NS;
using UiBaseControls_NS;

namespace USP_NS
{
    /// <summary>
    /// Summary description for McoHintsPage.
    /// </summary>
    /// <derived class="McoHintsPage_Design"/>
    class McoHintsPage : McoHintsPage_Design
    {
        // The host application's colour of the process steps, through the engine.
        private static uint EPCL_get_color() { return Module1.EPCL_get_color(); }

        public McoHintsPage()
        {
        }

        public override void onInitialize()
        {
            base.onInitialize();

            Color color;
            {
                uint bbggrr = EPCL_get_color();
                // The value holds red in its low byte, green in the next byte and blue in the
                // third, and the top byte is dropped. For 0x00FF8000 this gives red 0, green 128
                // and blue 255, fully opaque.
                color = Color.FromArgb((int)(byte)(bbggrr), (int)(byte)(bbggrr >> (1 * 8)), (int)(byte)(bbggrr >> (2 * 8)));
            }
            lbl_static_process_step1_.BackColor = color;
            lbl_static_process_step2_.BackColor = color;
            lbl_static_process_step3_.BackColor = color;
            lbl_static_process_step4_.BackColor = color;
        }
    }
}
