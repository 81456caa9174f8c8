// Stand-in for the host's mathEnums namespace: mathematical enums named by the callers.
namespace mathEnums
{
    // SulWellLogsSettingsPart casts the ids 0, 1, 2, 4, 5, 6, 8, 9, 15 and 16 to this type.
    public enum AverageMethod { }
    public enum VariogramFunc { VARIOGRAM_SPHERICAL, VARIOGRAM_EXPONENTIAL, VARIOGRAM_GAUSSIAN }
    public enum InputType { CONSTANT, SURFACE }
}
