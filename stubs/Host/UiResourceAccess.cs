// Stand-in for the host's UiResourceAccess namespace: resource fix-ups for hint bitmaps.
using System.Drawing;
using System.Windows.Forms;
namespace UiResourceAccess
{
    public static class Software_Config
    {
        // Makes the corner colour of each given picture's bitmap transparent.
        public static void fixKodakBitmap(params Control[] controls)
        {
            foreach (var c in controls)
                if (c is PictureBox p && p.Image is Bitmap b) { b.MakeTransparent(); p.Invalidate(); }
        }
    }
}
