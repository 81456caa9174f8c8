// Stand-in for the host UI framework's namespace UiBase_NS: colour and bitmap conversions.
using System.Drawing;

namespace UiBase_NS
{
    public static unsafe class ClrUiTools
    {
        public static Color fromRGB(uint colorref) { return ColorTranslator.FromWin32((int)colorref); }
        public static Color fromRGB(int colorref) { return ColorTranslator.FromWin32(colorref); }
        public static void* createHBITMAP(Bitmap bm) { return bm == null ? null : (void*)bm.GetHbitmap(); }
    }
}
