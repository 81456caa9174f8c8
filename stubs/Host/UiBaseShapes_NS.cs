// Stand-in for the host UI framework's namespace UiBaseShapes_NS: src/ names it in using lines only.
namespace UiBaseShapes_NS { }
