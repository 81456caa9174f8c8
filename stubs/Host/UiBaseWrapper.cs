// Stand-in for the host UI framework's namespace UiBaseWrapper: src/ names it in using lines only.
namespace UiBaseWrapper { }
