// Stand-in for the host UI framework's namespace UiBaseCanvas_NS: src/ names it in using lines only.
namespace UiBaseCanvas_NS { }
