// Stand-in for the host namespace UiBaseOperations_NS: src uses nothing from it or from its .cli part but their using lines.
namespace UiBaseOperations_NS { }
namespace UiBaseOperations_NS.cli { }
