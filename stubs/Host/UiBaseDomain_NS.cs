// Stand-in for the host namespace UiBaseDomain_NS: src uses nothing from it but its using lines.
namespace UiBaseDomain_NS { }
