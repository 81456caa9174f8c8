// Stand-in for the host's geoUtils helper: display names of geological enum values.
public static class geoUtils
{
    public static string nameOf(geoEnums.GlobalInterpType type) => type.ToString();
}
