// Stand-in for the host's UiResources namespace (resource classes; nothing is read from them).
namespace UiResources { public static class M_Resources { } }
namespace UiResources.Strings { }
namespace UiResources.Classes { }
