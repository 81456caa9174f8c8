// Stand-in for the host namespace UiBaseCases_NS: src uses nothing from it but its using lines.
namespace UiBaseCases_NS { }
