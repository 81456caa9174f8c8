// Stand-in for the host's UiResources_NS: shared constants and bitmap resources (blank placeholders).
using System.Drawing;
namespace UiResources_NS
{
    public static class UiConstant
    {
        // The "no value" marker: callers treat Single.MaxValue as an undefined entry.
        public const float float_null_ = float.MaxValue;
    }
    public static class UiStaticFunction
    {
        public static bool isFloatValue(float v) => v != UiConstant.float_null_ && !float.IsNaN(v) && !float.IsInfinity(v);
    }
    public static unsafe class UiAlgo1
    {
        // An empty description has no extremes and gives the "no value" marker.
        public static float getMinimum(StatDesc* s) => s == null || s->count_ == 0 ? UiConstant.float_null_ : (float)s->min_;
        public static float getMaximum(StatDesc* s) => s == null || s->count_ == 0 ? UiConstant.float_null_ : (float)s->max_;
        public static uint getNumberOfElements(StatDesc* s) => s == null ? 0u : (uint)s->count_;
    }
    public static class CommonResourceReader
    {
        public static Image getBitmapResource(string id) => new Bitmap(16, 16);
    }
}
