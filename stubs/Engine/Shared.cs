// Stand-in for the native engine's reference-counted base (Shared) and its smart-pointer template
// instances (shared::*, shared_ptr_of_*): each holder is one 4-byte word with the held pointer,
// as the code reads it (*(int*)holder). A Shared base keeps its reference count in its first word.
using System.Runtime.InteropServices;

/// <summary>Reference-counted base of engine objects.</summary>
public unsafe struct Shared
{
	public int count_;
	public void addRef() => count_++;
	public void release() { if (count_ > 0) count_--; }
}

/// <summary>Holder of one Shared pointer.</summary>
public struct SharedClass { public int ptr_; }
public struct shared_ptr_of_dtsurface { public int ptr_; }
public struct shared_ptr_of_dtproperty { public int ptr_; }
/// <summary>Handle of a managed object kept by a native one.</summary>
public struct gcroot { public int handle_; }

namespace shared
{
	/// <summary>Holder of a style (interpolation, grid) by its Shared base.</summary>
	public unsafe struct SharedPtr { public int ptr_; public Interpolate3Style* get() => (Interpolate3Style*)(uint)ptr_; }
	/// <summary>Holder of a Function2, whose Shared base is 12 bytes in.</summary>
	public unsafe struct SharedFunction2Ptr { public int ptr_; public Function2* get() => (Function2*)(uint)ptr_; }
	/// <summary>Holder of the fault property process style edited by the fault property page.</summary>
	public unsafe struct ProcessStylePtr
	{
		public int ptr_;
		public FaultsPropertyProcessStyle* get() { if (ptr_ == 0) ptr_ = (int)Engine.alloc<FaultsPropertyProcessStyle>(); return (FaultsPropertyProcessStyle*)(uint)ptr_; }
		public static ProcessStylePtr* create() => Engine.alloc<ProcessStylePtr>();
		public static void destroy(ProcessStylePtr* h) { if (h != null) { Engine.free((void*)(uint)h->ptr_); Engine.free(h); } }
	}
	/// <summary>Holder of a property upscaling style.</summary>
	public unsafe struct PropertyUpscalingStylePtr
	{
		public int ptr_;
		public PropertyUpscalingStyle* pptr { get => (PropertyUpscalingStyle*)(uint)ptr_; set => ptr_ = (int)value; }
	}
	/// <summary>Zone style list of the domain: element count in the first word.</summary>
	public struct ma { public int count; }
	/// <summary>Holder of the 1D trend transform; user_information_ keeps the size of the result mask.</summary>
	public unsafe struct DT1DTrendPtr
	{
		public int ptr_;
		public int user_information_cb_;
		public struct UserInformation { public uint mask_size_; public void par_result_mask_realloc(uint size) => mask_size_ = size; }
		public static UserInformation user_information_;
		public DTAlongVector* get() => (DTAlongVector*)(uint)ptr_;
	}
	public unsafe struct DT2DTrendPtr { public int ptr_; public DT2D3DTrend* get() => (DT2D3DTrend*)(uint)ptr_; }
	public unsafe struct DT3DTrendPtr { public int ptr_; public DT2D3DTrend* get() => (DT2D3DTrend*)(uint)ptr_; }
	public unsafe struct DTAlongVectorPtr { public int ptr_; public DTAlongVector* get() => (DTAlongVector*)(uint)ptr_; }
	public unsafe struct SurfacePtr { public int ptr_; public Surface* get() => (Surface*)(uint)ptr_; }
	public unsafe struct PropertyPtr { public int ptr_; public Property* get() => (Property*)(uint)ptr_; }
	public struct WellCorrWellSubjectPtr { public int ptr_; }
	public struct pq { public int ptr_; }
	public struct pr { public int ptr_; }
	public struct ee { public int ptr_; }
	public struct OpenedSubjectPtr { public int ptr_; }
	public struct UncertaintyStylePtr { public int ptr_; }
	public struct PillarGridSubjectPtr { public int ptr_; }
	public struct ViewPtr { public int ptr_; }
	public struct NamedSubjectPtr { public int ptr_; }
	public struct fa { public int ptr_; }
	public struct fb { public int ptr_; }
	public struct lw { public int ptr_; }
	public struct ScaleUpLogStylePtr { public int ptr_; }
	public struct io { public int ptr_; }
	public struct ir { public int ptr_; }
	public struct jv { public int ptr_; }
	public struct kl { public int ptr_; }
	public struct lu { public int ptr_; }
	public struct lx { public int ptr_; }
	public struct nw { public int ptr_; }
	public struct nx { public int ptr_; }
	public struct GridHolder { public int ptr_; }
	public unsafe struct FaultPropCalcSubjectPtr { public int ptr_; public FaultPropCalcSubject* get() => (FaultPropCalcSubject*)(uint)ptr_; }
	public unsafe struct FaultPropCalculationsFolderPtr { public int ptr_; public FaultPropCalculationsFolder* get() => (FaultPropCalculationsFolder*)(uint)ptr_; }
	/// <summary>Holder of the data-analysis style copy of the dialog.</summary>
	[StructLayout(LayoutKind.Explicit, Size = 4)]
	public struct StyleHolder { [FieldOffset(0)] public int ptr_; [FieldOffset(0)] public int data_analysis_; }
}

/// <summary>The same holders written without the shared:: qualifier.</summary>
public struct SharedPtr { public int ptr_; }
public struct pq { public int ptr_; }
public struct pr { public int ptr_; }
