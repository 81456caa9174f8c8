// Stand-in for the native engine's process styles (the settings a process runs with). Each style
// is a Shared object: vtable word, Identifyable/Shared base at +4, then its settings; a new style
// has default (zero) settings, setters store and getters return.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public unsafe struct Style
{
	public int vtable_;
	public Identifyable identifyable_;
	public bool mapping_defined_;
	public void setMappingDefined(bool on) => mapping_defined_ = on;
}

/// <summary>Resampling of seismic into a grid: the quality levels the assign part offers.</summary>
public struct ResamplingStyle { public enum Quality { Standard, Structural } }

/// <summary>Handle of a style (4 bytes, the style pointer).</summary>
public struct StyleHandle { public int ptr_; }

public unsafe struct AllZonesSegmentsContactStyle
{
	public int vtable_;
	public Identifyable identifyable_;
	public UniqueTag name_;
	public int set_;
	public bool equal_zones_, equal_segments_;
	/// <summary>Per zone and segment (row-major, 16 x 16 at most): a surface (1) or the constant, the surface's tag, the constant.</summary>
	public fixed byte use_surface_[256];
	public fixed int surface_[256];
	public fixed double constant_[256];
	public static int cell(int zone, int segment) => zone >= 0 && zone < 16 && segment >= 0 && segment < 16 ? zone * 16 + segment : -1;
	public bool useSurface(int zone, int segment) { int c = cell(zone, segment); return c >= 0 && use_surface_[c] != 0; }
	public UniqueTag* getSurface(int zone, int segment) { int c = cell(zone, segment); return c < 0 ? null : (UniqueTag*)(uint)surface_[c]; }
	public double getConstant(int zone, int segment) { int c = cell(zone, segment); return c < 0 ? 0.0 : constant_[c]; }
	public void setCell(int zone, int segment, bool use_surface, UniqueTag* surface, double constant)
	{
		int c = cell(zone, segment);
		if (c < 0) return;
		use_surface_[c] = use_surface ? (byte)1 : (byte)0;
		surface_[c] = (int)surface;
		constant_[c] = constant;
	}
	public UniqueTag* getName() { fixed (UniqueTag* t = &name_) return t; }
	public void setName(string name) => name_.name_ = (int)Engine.str(name);
	public int getSet() => set_;
	public void setSet(int set) => set_ = set;
	public bool isEqualZones() => equal_zones_;
	public bool isEqualSegments() => equal_segments_;
	public void setEqualZones(bool on) => equal_zones_ = on;
	public void setEqualSegments(bool on) => equal_segments_ = on;
	/// <summary>Back to a contact of the first set with no equal zones or segments.</summary>
	public void resetContact() { set_ = 0; equal_zones_ = equal_segments_ = false; }
	/// <summary>Contact i of style takes the settings of from.</summary>
	public static void resetFromStyle(MakeContactsStyle* style, int i, AllZonesSegmentsContactStyle* from)
	{
		var to = MakeContactsStyle.its(style, i);
		if (to != null && from != null && to != from) *to = *from;
	}
}

/// <summary>The contacts to make, one AllZonesSegmentsContactStyle each (pointers in contacts_).</summary>
public unsafe struct MakeContactsStyle
{
	public int vtable_;
	public Identifyable identifyable_;
	public IntVector contacts_;
	public int count() => (int)contacts_.size();
	public AllZonesSegmentsContactStyle* add()
	{
		var c = Engine.alloc<AllZonesSegmentsContactStyle>();
		contacts_.push_back((int)c);
		return c;
	}
	public static AllZonesSegmentsContactStyle* its(MakeContactsStyle* s, int i) =>
		s == null || i < 0 || i >= s->count() ? null : (AllZonesSegmentsContactStyle*)(uint)*s->contacts_.at((uint)i);
	public bool canMoveUp(int i) => i > 0 && i < count();
	public bool canMoveDown(int i) => i >= 0 && i < count() - 1;
	public void moveUp(int i) { if (canMoveUp(i)) swap(i, i - 1); }
	public void moveDown(int i) { if (canMoveDown(i)) swap(i, i + 1); }
	void swap(int i, int j) { int t = *contacts_.at((uint)i); *contacts_.at((uint)i) = *contacts_.at((uint)j); *contacts_.at((uint)j) = t; }
	public void remove(int i)
	{
		if (i < 0 || i >= count()) return;
		Engine.free((void*)(uint)*contacts_.at((uint)i));
		fixed (int* v = &contacts_._Proxy) Vec.erase(v, (uint)i, 4);
	}
	public static MakeContactsStyle* cast(Identifyable* p) => CastHelper.cast<MakeContactsStyle>(p);
	/// <summary>to gets copies of from's contacts (to->copy(from)).</summary>
	public static void copy(MakeContactsStyle* to, MakeContactsStyle* from)
	{
		if (from == null || to == null || from == to) return;
		to->contacts_.clear();
		for (int i = 0; i < from->count(); i++) *to->add() = *its(from, i);
	}
}

public unsafe struct MakePropertyStyle
{
	public enum PropertyMethods
	{
		Constant, Random, Normal, GridDiv, Zones, LayerIndex, Segments, CellVolume, CellDepth, AboveContact, CellHeight,
		CellAngle, Distance, RelDepth, CellThickness, InsideOut, CellCutSurface, AssignBetweenSurfaces, ConVolume, WellIndex, WellRegion
	}
	public enum TableExpansion { rep_free, rep_multi }
	public int vtable_;
	public Identifyable identifyable_;
	public PropertyMethods method_;
	public TableExpansion table_;
	public bool equal_, equal_zone_, equal_surfaces_;
	static readonly Dictionary<PropertyMethods, IntPtr> names_ = new Dictionary<PropertyMethods, IntPtr>();
	/// <summary>The method's name, as the key under which its settings part is registered.</summary>
	public static sbyte* getMethodName(PropertyMethods m)
	{
		lock (names_)
		{
			if (!names_.TryGetValue(m, out IntPtr p)) names_[m] = p = (IntPtr)Engine.str(m.ToString());
			return (sbyte*)p;
		}
	}
	public int getTable() => (int)table_;
	public void setTable(TableExpansion t) => table_ = t;
	public void setEqual(bool on) => equal_ = on;
	public void setEqualZone(bool on) => equal_zone_ = on;
	public void setEqualSurfaces(bool on) => equal_surfaces_ = on;
}

public unsafe struct LayeringStyle
{
	public int vtable_;
	public Identifyable identifyable_;
	public geoEnums.HeightAlong height_along_;
	public geoEnums.BuildFrom build_from_;
	public bool use_steep_slopes_, use_min_thickness_, use_prop_;
	public double min_thickness_;
	public geoEnums.HeightAlong getHeightAlong() => height_along_;
	public void setHeightAlong(geoEnums.HeightAlong h) => height_along_ = h;
	public geoEnums.BuildFrom getBuildFrom() => build_from_;
	public void setBuildFrom(geoEnums.BuildFrom b) => build_from_ = b;
	public bool getUseSteepSlopes() => use_steep_slopes_;
	public void setUseSteepSlopes(bool on) => use_steep_slopes_ = on;
	public bool getUseMinThickness() => use_min_thickness_;
	public void setUseMinThickness(bool on) => use_min_thickness_ = on;
	public double getMinThickness() => min_thickness_;
	public void setMinThickness(double t) => min_thickness_ = t;
	public bool getUseProp() => use_prop_;
	public void setUseProp(bool on) => use_prop_ = on;
}

public unsafe struct FaultPropertyProcessStyle
{
	public int vtable_;
	public Identifyable identifyable_;
	public bool use_default_, export_threshold_pressure_;
	public float pressure_, constant_;
	public bool use_calc_; // the multiplier comes from the calculation with kid tag calc_, not from constant_
	public int calc_;
	public bool useDefault() => use_default_;
	public bool exportThresholdPressure() => export_threshold_pressure_;
	/// <summary>Back to the default values: no constant, no pressure.</summary>
	public void applyDefault() { pressure_ = 0; constant_ = 0; export_threshold_pressure_ = false; }
}

public unsafe struct FaultsPropertyProcessStyle
{
	public int vtable_;
	public Identifyable identifyable_;
	public FaultPropertyProcessStyle fault_;
	public int method_, property_;
	public void copyFrom(FaultsPropertyProcessStyle* from)
	{
		if (from == null) return;
		int vt = vtable_;
		Identifyable id = identifyable_;
		fixed (int* p = &vtable_) *(FaultsPropertyProcessStyle*)p = *from;
		vtable_ = vt;
		identifyable_ = id;
	}
}

public struct FaultStyle { public int vtable_; public Identifyable identifyable_; public int is_active_; }

public unsafe struct EditPropertyStyle
{
	public int vtable_;
	public Identifyable identifyable_;
	public bool debug_state_, mode_left_special_use_z_only_;
	public bool getDebugState() => debug_state_;
	public void setDebugState(bool on) => debug_state_ = on;
	public bool getModeLeftSpecialUseZOnly() => mode_left_special_use_z_only_;
	public void setModeLeftSpecialUseZOnly(bool on) => mode_left_special_use_z_only_ = on;
}

/// <summary>Distribution settings (normal score) of a variable.</summary>
public struct DistributionStyle { public int type_; public bool do_normal_score_, followed_by_normal_score_; public double min_, max_, mean_, std_dev_; }
/// <summary>Facies distribution of the zones: codes used and the facies tag.</summary>
public struct ZoneFaciesDistribStyles { public KidTag facies_tag_; public BoolVector use_codes_; }

/// <summary>The interpolation style; its body styles sit at +892 and its kriging settings at +1328.</summary>
[StructLayout(LayoutKind.Explicit, Size = 2304)]
public unsafe struct Interpolate3Style
{
	[FieldOffset(0)] public int vtable_;
	[FieldOffset(4)] public Identifyable identifyable_;
	[FieldOffset(28)] public int method_;
	[FieldOffset(32)] public DsSeed seed;
	[FieldOffset(40)] public DsSeed seed_param1;
	[FieldOffset(48)] public DistributionStyle ids_distribution_style_;
	[FieldOffset(96)] public ZoneFaciesDistribStyles zns_facies_distrib_styles_;
	[FieldOffset(892)] public BodyStyleVectorBase bodies_;
	[FieldOffset(1328)] public DsKriging kriging_;
	// The facies styles (pointers) at +924, the Tgsim facies records (80 bytes each) at +1736 and
	// the data statistics per facies code at +2224, where the facies parts read them.
	[FieldOffset(924)] public Interpolate3Styles facies_styles_;
	[FieldOffset(1736)] public DsTgsimFaciesVector facies;
	[FieldOffset(2224)] public DsStatistics statistics_;
}

public unsafe struct InterpolateStyle
{
	public int vtable_;
	public Identifyable identifyable_;
	public DistributionStyle data_distribution;
}

/// <summary>A list of interpolation styles (pointers).</summary>
public unsafe struct Interpolate3Styles
{
	public int _Proxy, _First, _Last, _End;
	public int Size() { fixed (int* v = &_Proxy) return (int)Vec.size(v, 4); }
	public Interpolate3Style* at(int i) { fixed (int* v = &_Proxy) return i < 0 || i >= Size() ? null : (Interpolate3Style*)(uint)*(int*)Vec.at(v, (uint)i, 4); }
	public void push_back(Interpolate3Style* s) { int p = (int)s; fixed (int* v = &_Proxy) Vec.push(v, &p, 4); }
}

public unsafe struct ModelingStyle { public int vtable_; public Identifyable identifyable_; public Interpolate3Styles ss_styles_; }

public struct PropertyFilterStyle { public int vtable_; public Identifyable identifyable_; public bool use_toggle_filters; public PropertyFilter filter_; }

public unsafe struct DataAnalysisStyle
{
	public int vtable_;
	public Identifyable identifyable_;
	public bool use_zones_, use_upscaled_, use_logs_, use_property_, use_filter_;
	public int current_zone_;
	public void setUseBoolGrids(bool upscaled, bool logs, bool property) { use_upscaled_ = upscaled; use_logs_ = logs; use_property_ = property; }
	public void setUseFilter(bool on) => use_filter_ = on;
}

public unsafe struct DirectionalAveragingStyle
{
	public enum AveragingMethod { INVERSE_DISTANCE, INVERSE_WEIGHTED_DISTANCE }
	public int vtable_;
	public Identifyable identifyable_;
	public int type;
	public double exponent;
}

public struct AveragingStyle { public int vtable_; public Identifyable identifyable_; public int method_, positive_exponent_allowed_; public double exponent_; }

/// <summary>Upscaling of one property; the kid-tag vectors sit at +44 and +60 where the tree reads them.</summary>
[StructLayout(LayoutKind.Explicit, Size = 96)]
public unsafe struct PropertyUpscalingStyle
{
	public struct AverageTree { public int search_distance, method_; }
	public struct Source { public IntVector property_ids; }
	[FieldOffset(0)] public int vtable_;
	[FieldOffset(4)] public Identifyable identifyable_;
	[FieldOffset(28)] public int mRepresentation;
	[FieldOffset(32)] public AverageTree average_tree;
	[FieldOffset(40)] public int source_grid_;
	[FieldOffset(44)] public cv children_;
	[FieldOffset(60)] public cv target_tags_;
	[FieldOffset(76)] public Source source;
}

public unsafe struct ZoneMappingStyle
{
	public enum ZoneMappingAlgorithm
	{
		ByHorizonNames, ByGeometry, ByHistory, MAP_ALL_TO_ALL,
		MAPPING_BY_NAMES = ByHorizonNames, MAPPING_BY_OVERLAP = ByGeometry, MAPPING_BY_HISTORY = ByHistory
	}
	public int vtable_;
	public Identifyable identifyable_;
	// Style's own field, which ZmaExecutePage and SupExecutePage2 set through Style*.
	public bool mapping_defined_;
	public ZoneMappingAlgorithm algorithm_;
	public IntVector upzoned_, upscaled_;
	public IntVector* getUpzoned() { fixed (IntVector* v = &upzoned_) return v; }
	public IntVector* getUpscaled() { fixed (IntVector* v = &upscaled_) return v; }
}

public struct UncertaintyStyle { public int vtable_; public Identifyable identifyable_; public byte initiated, use_uncertainty; }

public struct VolCalcReportStyle { public int vtable_; public Identifyable identifyable_; public int NegativeVolumeWarning; }

public unsafe struct WellAdjustStyle
{
	public enum WellAdjustment { NONE, GLOBAL, SEGMENT, CELL }
	/// <summary>A length in internal units.</summary>
	public struct Length { public double value_; public int unit_; public double Val() => value_; public void Assign(double v, int unit) { value_ = v; unit_ = unit; } }
	/// <summary>Zone-log settings of the well adjustment.</summary>
	public struct ZoneLog { public bool use_zone_logs_, use_zone_log_radius_; public double MD_inc_, threshold_, raw_zone_tolerance_, zone_log_radius_; }
	public int vtable_;
	public Identifyable identifyable_;
	public WellAdjustment well_adj_;
	public Length well_radius_;
	public bool well_use_radius_, adjust_local, iconize_residual_points_, iconize_residual_surface_, iconize_overwrite_,
		report_make_, report_reset_, give_adjusted_dip_and_azimuth, use_zone_log_tops_, has_air_interp_;
	public geoEnums.GlobalInterpType interp_method_;
	public int interp_exp_;
	public ZoneLog zone_log_;
	public ZoneLog* zone_log_ref() { fixed (ZoneLog* z = &zone_log_) return z; }
}

public struct HorizonStyle { public enum ConformType { } public int vtable_; public Identifyable identifyable_; public ConformType conform_; public int horizon_type_; }

public unsafe struct MakeZonesStyle
{
	public int vtable_;
	public Identifyable identifyable_;
	public int no_zones_;
	public bool invalid_;
	public bool IsInvalid() => invalid_;
}

// Styles only passed to natives or held by pointer.
public struct ColorTableStyle { public int vtable_; public Identifyable identifyable_; public ColorVector colors_; public IntVector codes_; }
public struct EditPolygonsStyle { public int vtable_; public Identifyable identifyable_; public int mode_; }
public struct FaciesBodyStyle { public int vtable_; public Identifyable identifyable_; public int shape_, code_; }
/// <summary>Settings of a multi-point facies pattern: search template size and shape, multigrids, uninformed nodes.</summary>
public struct MPFaciesPatternStyle { public int vtable_; public Identifyable identifyable_; public int template_id_; public int ni_, nj_, nk_, n_multigrids_, max_uninformed_; public byte ellipsoid_; }
public struct MakeHorizonsStyle { public int vtable_; public Identifyable identifyable_; public UniqueTagVector well_tops_; }
public struct MakeSurfaceStyle { public int vtable_; public Identifyable identifyable_; public DistributionStyle data_distribution; public int method_; } // begins as an InterpolateStyle, which the surface page reads it as
public struct MakeZoneStyle { public int vtable_; public Identifyable identifyable_; public int no_zones_; }
/// <summary>Well-log scale-up settings; method_ is the source scaled up.</summary>
public struct ScaleUpLogStyle { public enum Method { WellLogs, WellTops, Points } public int vtable_; public Identifyable identifyable_; public int method_; }
public struct ScaleUpPropStyle { public int vtable_; public Identifyable identifyable_; public int method_; }
public struct SegmentStyle { public int vtable_; public Identifyable identifyable_; public KidTagVector segments_; }
public struct VolCalcStyle { public int vtable_; public Identifyable identifyable_; public int method_; }
