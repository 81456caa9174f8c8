// Stand-in for the host namespace UiBaseModels_NS: src uses nothing from it or from its .cli part but their using lines.
namespace UiBaseModels_NS { }
namespace UiBaseModels_NS.cli { }
