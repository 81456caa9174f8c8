// Stand-in for the native engine's data-analysis records (statistics, histograms, variograms,
// transformations, distributions, tags), as plain structs with the fields the callers touch.
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// Running statistics at the offsets Module1.addStatSample writes: 0 min, 8 max, 16 smallest positive,
/// 24 sum, 32 sum of squares, 40 valid count, 48 valid total, 64 sum of prior counts, 72 calls,
/// 81 log-scale flag.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 88)]
public struct StatDesc
{
	[FieldOffset(0)] public double min_;
	[FieldOffset(8)] public double max_;
	[FieldOffset(16)] public double min_positive_;
	[FieldOffset(24)] public double sum_;
	[FieldOffset(32)] public double sum2_;
	[FieldOffset(40)] public int count_;
	[FieldOffset(48)] public double total_;
	[FieldOffset(56)] public double weight_;
	[FieldOffset(64)] public double sum_counts_;
	[FieldOffset(72)] public double calls_;
	[FieldOffset(80)] public byte discrete_;
	[FieldOffset(81)] public byte log_;
	public double getMin() => min_;
	public double getMax() => max_;
	public double getMean() => count_ == 0 ? 0 : sum_ / count_;
	public double getStd() => count_ == 0 ? 0 : System.Math.Sqrt(System.Math.Max(0, sum2_ / count_ - getMean() * getMean()));
}

/// <summary>A set of histograms (one per facies or one in all): values, interval counts (largest max_n, total n_tot) and statistics.</summary>
public unsafe struct HistogramDesc
{
	public double min_, max_;
	public int no_intervals_, current_, no_histograms_;
	public uint max_n, n_tot;
	public byte use_percent_, log_;
	public DoubleVector values_;
	public UIntVector counts_;
	public StatDesc stat_;
}

/// <summary>Per-facies histograms of a discrete property.</summary>
public unsafe struct DiscreteDistribution { public HistogramDesc histograms_; public UIntVector codes_; public DoubleVector fractions_; }

public struct CorrelationDesc
{
	public double a_, b_, r_, min_x_, max_x_, min_y_, max_y_;
	public int count_;
	public DoubleVector x_, y_;
}

/// <summary>Variogram model of one direction.</summary>
public struct DanDirVariogram
{
	public int type_, no_lags_, no_structures_;
	public double range_, sill_, nugget_, power_, azimuth_, dip_, lag_, lag_tolerance_, angle_tolerance_, bandwidth_, search_radius_;
	public byte use_nugget_, use_default_, is_immutable_;
}

/// <summary>Variogram of a zone: major (horizontal_), minor (vert_) and vertical directions.</summary>
public struct DanVariogram
{
	public DanDirVariogram horizontal_, vert_, vertical_;
	public byte use_sill_from_data_, is_immutable_;
}

public unsafe struct DanAttrProbability { public int no_functions_; public byte is_immutable_; public DoubleVector values_; public USP_NS.Function2Vector functions_; }

public unsafe struct DanTransformations
{
	public int no_transforms_, no_intervals_;
	public byte use_percent_;
	public USP_NS.DoubleVectorVector parameters_;
	public ClassIdVector class_ids_;
	/// <summary>Frees what the transformations own and empties them.</summary>
	public static void destruct(DanTransformations* t)
	{
		if (t == null) return;
		Vec.destroy((int*)&t->parameters_);
		Vec.destroy((int*)&t->class_ids_);
		t->no_transforms_ = 0;
	}
}

/// <summary>Transformations as seen by a worker thread: the DanTransformations themselves.</summary>
public unsafe struct DataTransformations
{
	public DanTransformations transforms_;
	public static int getNoIntervals(DataTransformations* t) => t == null ? 0 : t->transforms_.no_intervals_;
	public static bool getUsePercent(DataTransformations* t) => t != null && t->transforms_.use_percent_ != 0;
}

public unsafe struct ThreadDataTransformations
{
	public DataTransformations data_;
	public static ThreadDataTransformations* fromDanTransformations(void* t) => (ThreadDataTransformations*)t;
}

public unsafe struct PropertyFilter { public int no_filters_; public byte use_filter_, use_toggle_filters; public DoubleVector min_, max_; public IntVector codes_; }
public unsafe struct ThreadPropertyFilter { public PropertyFilter filter_; }

/// <summary>A facies selection of the zone style.</summary>
public unsafe struct DsFacies
{
	public bool use_facies_;
	public int current_facies_;
	public IntProperty* current_property_;
}

/// <summary>The data-analysis settings of one zone; the attribute probability record sits at +240, the variogram (344 bytes) after the transformations.</summary>
[StructLayout(LayoutKind.Explicit, Size = 712)]
public unsafe struct DanZoneStyle
{
	[FieldOffset(0)] public int vtable_;
	[FieldOffset(8)] public byte changes_;
	[FieldOffset(9)] public byte is_immutable_;
	[FieldOffset(12)] public int zone_;
	[FieldOffset(16)] public DsFacies facies_proportion_;
	[FieldOffset(368)] public DanVariogram variogram_;
	[FieldOffset(240)] public DanAttrProbability attr_probability_;
	[FieldOffset(320)] public DanTransformations transformations_;
}

public struct DsFraction
{
	public enum FractionType { FRACTION_TYPE_NONE, FRACTION_TYPE_LOGARITHMIC }
	public FractionType type_;
	public double value_, min_, max_;
}

public struct DsDistribution
{
	public enum DistrType { DistrNormal, DistrGeneral, DistrFromUpscaledLogs, DistrFromCrossplot }
	public DistrType type_;
	public double mean_, std_dev_, min_, max_;
}
public struct DsValue { public double value_, min_, max_; public byte is_constant_; }
public struct DsStatistics { public DoubleVector first_values_, second_values_; public double mean_, std_dev_; }
public struct DsSeed { public int seed_; public byte use_random_; }
public struct DsKriging { public int type_; public byte use_upscaled_attribute_; public double mean_; }
public struct DsTgsimFacies { public int code_; public double fraction_, min_thickness_; public byte inner_outer_; }

/// <summary>Trend transformations of data analysis.</summary>
public struct DTAlongVector { public int coo_xy_, coo_z_; public double dip_, azimuth_; public int user_information_cb_; }
public struct DTSurface { public int coo_xy_, coo_z_; public int surface_; public double a_, b_; }
public struct DTProperty { public int coo_xy_, coo_z_; public int property_; public double a_, b_; }
public struct DT2D3DTrend
{
	public enum Scaling { NONE, LINEAR, GENERAL }
	public Scaling scaling_;
	public double a_, b_;
}

/// <summary>A well log resampled into grid cells (with its Shared base) and a list of them.</summary>
public struct LogInCell { public Index3 cell_; public float value_; }
public unsafe struct LogInCells
{
	public int vtable_;
	public Shared shared_;
	public int log_;
	public IntVector cells_;
	public DoubleVector values_;
}
public unsafe struct LogsInCells
{
	public int vtable_;
	public Shared shared_;
	public int count_;
	public int items_; // LogInCells** storage
	public int getSize() => count_;
	public LogInCells* getItemAt(int i) => i >= 0 && i < count_ ? ((LogInCells**)(uint)items_)[i] : null;
}

public unsafe struct IntProperty { public int vtable_, shared_; public int no_codes_; public IntVector codes_; }

/// <summary>Variogram computation objects of the variogram plot.</summary>
public struct DAVariogramAlg { public int no_lags_; public DoubleVector lags_, values_, pairs_; }
public struct DAVariogramSearchBody { public Angle azimuth_, dip_, tolerance_; public double radius_, bandwidth_; }
public struct VariogramFinder { public int busy_; public DanDirVariogram result_; }

/// <summary>Identity of a subject inside its parent (kid tag) and in the project (unique tag).</summary>
public unsafe struct KidTag
{
	public int id_;
	static int next_;
	/// <summary>A new, unused kid tag.</summary>
	public static KidTag* create() { var t = Engine.alloc<KidTag>(); t->id_ = System.Threading.Interlocked.Increment(ref next_); return t; }
	public static void destroy(KidTag* t) => Engine.free(t);
	/// <summary>The null tag.</summary>
	public static KidTag* ntag() => Engine.part<KidTag>(null, "ntag");
	public bool isValid() => id_ != 0;
}

[StructLayout(LayoutKind.Explicit, Size = 16)]
public unsafe struct UniqueTag
{
	[FieldOffset(0)] public int id_;
	[FieldOffset(4)] public int kid_;
	[FieldOffset(8)] public int name_; // sbyte* of the subject name
	[FieldOffset(12)] public int subject_;
	public static UniqueTag* ntag() => Engine.part<UniqueTag>(null, "ntag");
	public bool isValid() => id_ != 0;
	public sbyte* CastToBase() => name_ != 0 ? (sbyte*)(uint)name_ : Engine.str("");
}

/// <summary>An element of a UniqueTagVector (16 bytes).</summary>
public struct UniqueTagValue { public UniqueTag tag_; }

namespace USP_NS
{
	/// <summary>Zone division settings of the zone popup.</summary>
	public unsafe struct MzoPopupDesc
	{
		public bool is_used_, is_used1_, is_used2_, is_used3_;
		public int no_zones, selected_mco_;
		public static MzoPopupDesc* construct(MzoPopupDesc* p, int is_used, int is_used1, int is_used2, int no_zones, int selected_mco, int is_used3)
		{
			p->is_used_ = is_used != 0; p->is_used1_ = is_used1 != 0; p->is_used2_ = is_used2 != 0; p->is_used3_ = is_used3 != 0;
			p->no_zones = no_zones; p->selected_mco_ = selected_mco;
			return p;
		}
	}

	/// <summary>Native observers the pages register for engine notifications.</summary>
	public struct SupExecutePageNotifier { public int vtable_, page_; }
}

/// <summary>Native observer of the data-analysis dialog's filter.</summary>
public struct DADialog_FilterNotifyer { public int vtable_, dialog_; }
