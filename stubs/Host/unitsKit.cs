// Stand-in for the host's unitsKit namespace: units.
namespace unitsKit
{
    public enum DepthUnit { }
}
