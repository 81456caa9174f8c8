// Stand-in for the host engine's native free functions (on Module1) that the fault property
// calculation dialog, its tabs and the facies code dialog call: calculation method flags and
// settings, fault IJK flags, the calculations folder of a faults property folder, and colour
// value helpers. What a setter stores its getter returns.
using System.Collections.Generic;
using Color = System.Drawing.Color;

internal partial class Module1
{
	// Which kind of calculation it is (the method chosen on the permeability tab).
	internal static unsafe void setIsLocal(FaultPropCalcSubject* c, bool v) => store(c, "is_local", v);
	internal static unsafe bool isLocal(FaultPropCalcSubject* c) => stored(c, "is_local", false);
	internal static unsafe void setIsSurfaceMap(FaultPropCalcSubject* c, bool v) => store(c, "is_surface_map", v);
	internal static unsafe bool isSurfaceMap(FaultPropCalcSubject* c) => stored(c, "is_surface_map", false);
	internal static unsafe void setIsVolumeGrid(FaultPropCalcSubject* c, bool v) => store(c, "is_volume_grid", v);
	internal static unsafe bool isVolumeGrid(FaultPropCalcSubject* c) => stored(c, "is_volume_grid", false);
	internal static unsafe void setIsUnknown(FaultPropCalcSubject* c, bool v) => store(c, "is_unknown", v);
	internal static unsafe bool isUnknown(FaultPropCalcSubject* c) => stored(c, "is_unknown", false);

	// The lithology property of a calculation and its equal-zones choice on the permeability tab.
	internal static unsafe void faultPropSelectedProperty(FaultPropCalcSubject* c, KidTag* t) { if (c != null) part<KidTag>(c, "selected_property")->id_ = kid(t); }
	internal static unsafe KidTag* faultPropSelectedProperty(FaultPropCalcSubject* c) => part<KidTag>(c, "selected_property");
	internal static unsafe bool faultPropEqualZoneProperty(FaultPropCalcSubject* c) => usePermEqualZones(c);
	internal static unsafe void faultPropEqualZoneProperty(FaultPropCalcSubject* c, bool v) => store(c, "equal_zones_perm", v);

	/// <summary>to gets from's method and settings (weights, properties, flags).</summary>
	internal static unsafe void copyFaultPropCalc(FaultPropCalcSubject* to, FaultPropCalcSubject* from)
	{
		if (to == null || from == null) return;
		to->method_ = from->method_;
		lock (vals_)
			foreach (var kv in new List<KeyValuePair<(long, string), object>>(vals_))
				if (kv.Key.Item1 == (long)from) vals_[((long)to, kv.Key.Item2)] = kv.Value;
		getShaleLithologyProperty(to)->id_ = getShaleLithologyProperty(from)->id_;
		getThicknessProperty(to)->id_ = getThicknessProperty(from)->id_;
		faultPropSelectedProperty(to)->id_ = faultPropSelectedProperty(from)->id_;
		getShaleGridProperty(to)->id_ = getShaleGridProperty(from)->id_;
		getNetGrossProperty(to)->id_ = getNetGrossProperty(from)->id_;
		for (int d = 0; d < 3; d++) getPermeabilityProperty(to, d)->id_ = getPermeabilityProperty(from, d)->id_;
	}

	/// <summary>The distinct codes (whole values) held by the cells of a discrete property, ascending.</summary>
	internal static unsafe void getUsedCodes(PropertySubject* p, List<int> codes)
	{
		codes.Clear();
		var values = part<DoubleVector>(p, "values", false);
		var used = new SortedSet<int>();
		for (uint i = 0; values != null && i < values->size(); i++)
		{
			double v = *values->at(i);
			if (v != float.MaxValue && !double.IsNaN(v)) used.Add((int)System.Math.Round(v));
		}
		codes.AddRange(used);
	}

	/// <summary>The folder of fault property calculations kept under a faults property folder.</summary>
	internal static unsafe FaultPropCalculationsFolder* getFaultPropCalculationsFolder(FaultsPropertyFolder* f, bool can_create) => part<FaultPropCalculationsFolder>(f, null, can_create);

	/// <summary>The settings a faults property style keeps for one fault, default ones on first use.</summary>
	internal static unsafe FaultPropertyProcessStyle* getFaultPropertyStyle(FaultsPropertyProcessStyle* s, NamedSubject* fault) => fault == null ? null : part<FaultPropertyProcessStyle>(s, "fault" + fault->identifyable_.id_);

	// Whether a fault is an IJK (stair-step) fault.
	internal static unsafe bool isIJKFault(NamedSubject* f) => stored(f, "ijk", false);
	internal static unsafe void setIJKFault(NamedSubject* f, bool v) => store(f, "ijk", v);

	// Colour values: default-construct in place, compare, assign.
	internal static unsafe Color* initColor(Color* c) { if (c != null) *c = default(Color); return c; }
	internal static unsafe bool areColorsEqual(Color* a, Color* b) => a == b || (a != null && b != null && a->ToArgb() == b->ToArgb());
	internal static unsafe void copyColor(Color* to, Color* from) { if (to != null && from != null) *to = Color.FromArgb(from->ToArgb()); }
}
