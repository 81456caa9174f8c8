// Stand-in for the host UI framework's namespace UiBaseMenus_NS: src/ names it (and its cli part) in using lines only.
namespace UiBaseMenus_NS { }
namespace UiBaseMenus_NS.cli { }
