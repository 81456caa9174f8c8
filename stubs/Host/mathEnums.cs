// Stand-in for the host's mathEnums namespace: mathematical enums named by the callers.
namespace mathEnums
{
    // SulWellLogsSettingsPart casts the ids 0, 1, 2, 4, 5, 6, 8, 9, 15 and 16 to this type.
    public enum AverageMethod { ARITHMETIC = 0, HARMONIC = 1, GEOMETRIC = 2, MINIMUM = 4, MAXIMUM = 5, MOST_OF = 6, MEDIAN = 8, RMS = 9, MID_POINT = 15, RANDOM = 16 }
    public enum VariogramFunc { VARIOGRAM_SPHERICAL, VARIOGRAM_EXPONENTIAL, VARIOGRAM_GAUSSIAN }
    public enum InputType { CONSTANT, SURFACE }
}
