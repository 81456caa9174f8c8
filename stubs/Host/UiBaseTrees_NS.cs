// Stand-in for the host UI framework's namespace UiBaseTrees_NS: src/ names it in using lines only.
namespace UiBaseTrees_NS { }
