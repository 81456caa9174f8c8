// Stand-in for the host UI framework's namespace UiBaseCtrlCollections_NS: src/ names it (and its cli part) in using lines only.
namespace UiBaseCtrlCollections_NS { }
namespace UiBaseCtrlCollections_NS.cli { }
