// Stand-in for the host's UiCommands_NS: numeric checks used by command pages.
namespace UiCommands_NS
{
    public static class UiMath
    {
        public static bool isFinite(double v) => !double.IsNaN(v) && !double.IsInfinity(v);
    }
}
