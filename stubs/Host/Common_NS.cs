// Stand-in for the host's Common_NS: shared resource strings, each holding its own identifier as its text.
namespace Common_NS
{
    public static class UiResources
    {
        public static class Strings
        {
            public const string INPUT_DATA = nameof(INPUT_DATA), OUTPUT_DATA = nameof(OUTPUT_DATA);
        }
    }
}
