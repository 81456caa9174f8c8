// Stand-in for the host namespace UiBaseDataAccess_NS: src uses nothing from it but its using lines.
namespace UiBaseDataAccess_NS { }
