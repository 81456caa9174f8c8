// Stand-in for the native engine functions that the zone, sub-zone, surface and make-property
// pages call on Module1: the active interval of a zones style, the sub-zones of a layering style,
// the surface method settings and the values of the make-property methods.
internal partial class Module1
{
	/// <summary>The interval the zones style works on; int.MaxValue until one is chosen.</summary>
	internal static unsafe int getActiveInterval(MakeZonesStyle* s) => stored(s, "active_interval", int.MaxValue);
}
