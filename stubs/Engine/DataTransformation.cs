// Stand-in for the native engine's DataTransformation (the base of the data transformations) as
// far as the trend panels use it: the coordinate systems a transform works in, kept in the
// transform's own fields; and SubjectMath's tolerance comparison of two values.
using System;

public static unsafe class DataTransformation
{
	public enum CooSystem { COSY_REAL, COSY_SIMBOX, COSY_ZONE_DISTANCE_BOTTOM, COSY_ZONE_DISTANCE_TOP }
	public static void setDataTransformationCooSystemXY(DTAlongVector* t, CooSystem cs) { if (t != null) t->coo_xy_ = (int)cs; }
	public static void setDataTransformationCooSystemZ(DTAlongVector* t, CooSystem cs) { if (t != null) t->coo_z_ = (int)cs; }
}

public static class SubjectMath
{
	public static bool isEqual(double a, double b, double tolerance) => Math.Abs(a - b) <= tolerance;
}
