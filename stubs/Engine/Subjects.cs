// Stand-in for the native engine's subjects, folders and processes. Every subject starts with a
// vtable word and has its Identifyable (and Shared) base 4 bytes in, as the code assumes when it
// adds 4 to a subject pointer; processes keep has_been_run_ at +28. Sub-objects (styles, folders,
// grids) are created on first use by Engine.part, with default fields.
using System;
using System.Runtime.InteropServices;

/// <summary>Identity of a subject: id, kid tag, name, parent; its first word is the Shared reference count.</summary>
[StructLayout(LayoutKind.Explicit, Size = 24)]
public unsafe struct Identifyable
{
	[FieldOffset(0)] public int refs_;
	[FieldOffset(4)] public int id_;
	[FieldOffset(8)] public int kid_;
	[FieldOffset(12)] public int name_;
	[FieldOffset(16)] public int parent_;
	[FieldOffset(20)] public bool isModelExists_;
	[FieldOffset(21)] public bool is_locked_;

	/// <summary>
	/// dynamic_cast by kind: the object whose Identifyable part is at p, if it was created as the
	/// struct the kind names (eGriddingProcess_t names GriddingProcess), else null.
	/// </summary>
	public static void* di_cast(Enum kind, nint p) => di_cast(kind, (void*)p);
	public static void* di_cast(Enum kind, void* p)
	{
		if (p == null) return null;
		Type t = Engine.typeOf(p, out byte* start);
		string name = kind.ToString();
		if (name.StartsWith("e")) name = name.Substring(1);
		if (name.EndsWith("_t")) name = name.Substring(0, name.Length - 2);
		return t != null && t.Name == name ? start : null;
	}
}

/// <summary>A named subject; base_.base_.base_ is its Identifyable part.</summary>
[StructLayout(LayoutKind.Explicit, Size = 32)]
public unsafe struct NamedSubject
{
	public struct Base2 { public Identifyable base_; }
	public struct Base1 { public Base2 base_; }
	[FieldOffset(0)] public int vtable_;
	[FieldOffset(4)] public Identifyable identifyable_;
	[FieldOffset(4)] public Base1 base_;
	[FieldOffset(4)] public Shared shared_;
	/// <summary>The subject as an Identifyable object (its start), for casting on to the concrete subject.</summary>
	public Identifyable* getIdentifyable() { fixed (int* p = &vtable_) return (Identifyable*)p; }
}

/// <summary>Plain subjects: the common header and nothing the code reads beyond it.</summary>
public struct Subject { public int vtable_; public Identifyable identifyable_; }
public struct HorizonSubject { public int vtable_; public Identifyable identifyable_; public int index_; }
public struct SegmentSubject { public int vtable_; public Identifyable identifyable_; public int index_; }
public struct SurfaceSubject { public int vtable_; public Identifyable identifyable_; public Surface surface_; }
public struct PointsSubject { public int vtable_; public Identifyable identifyable_; public Points2 points_; }
public struct PointsAttrSubject { public int vtable_; public Identifyable identifyable_; public int points_; public DoubleVector values_; }
public struct LogTemplateSubject { public int vtable_; public Identifyable identifyable_; public int discrete_; }
public struct CrossPlotSubject { public int vtable_; public Identifyable identifyable_; public Points2 points_; }
public struct WellCorrWellSubject { public int vtable_; public Identifyable identifyable_; public int well_; }
/// <summary>Folder of fault property calculations; laid out as a ParentSubject (kids after the Identifyable).</summary>
public struct FaultPropCalculationsFolder { public int vtable_; public Identifyable identifyable_; public IntVector kids_; }
public struct HorizonFolder { public int vtable_; public Identifyable identifyable_; public int count_; }
public unsafe struct BasePropertyFolder
{
	public int vtable_;
	public Identifyable identifyable_;
	public int count_;
	/// <summary>The folder's style of the given struct type (e.g. typeof(PropertyFilterStyle)).</summary>
	public void* getUspStyle(Type style) { fixed (int* p = &vtable_) return Engine.part(p, style); }
}
public struct FaultsPropertyFolder { public int vtable_; public Identifyable identifyable_; public int count_; }
public struct MPFaciesPatternProcess { public int vtable_; public Identifyable identifyable_; public int has_been_run_; }
public struct ProcessUnitHead { public int vtable_; public Identifyable identifyable_; public int process_; }
public struct KeyPillarsSubject { public int vtable_; public Identifyable identifyable_; public int count_; }

/// <summary>A template (log/property template) with its Shared base.</summary>
[StructLayout(LayoutKind.Explicit, Size = 32)]
public struct TemplateSubject
{
	[FieldOffset(0)] public int vtable_;
	[FieldOffset(4)] public Identifyable identifyable_;
	[FieldOffset(4)] public Shared shared_;
	[FieldOffset(28)] public int discrete_;
}

/// <summary>A parent subject: find(id) looks its kids up by subject id.</summary>
public unsafe struct ParentSubject
{
	public int vtable_;
	public Identifyable identifyable_;
	public IntVector kids_; // NamedSubject* of each kid
	public void add(NamedSubject* kid) => kids_.push_back((int)kid);
	public NamedSubject* find(int id)
	{
		for (uint i = 0; i < kids_.size(); i++)
		{
			var kid = (NamedSubject*)(uint)*kids_.at(i);
			if (kid != null && kid->identifyable_.id_ == id) return kid;
		}
		return null;
	}
}

public unsafe struct ZoneSubject
{
	public int vtable_;
	public Identifyable identifyable_;
	public int top_, base_;
	public int getTop() => top_;
	public int getBase() => base_;
}

public unsafe struct ZoneFolder
{
	public int vtable_;
	public Identifyable identifyable_;
	public int count_;
	public ZoneSubject* getZone(int i) { fixed (int* p = &vtable_) return i < 0 ? null : Engine.part<ZoneSubject>(p, "zone" + i); }
}

public unsafe struct PropertyFolder { public int vtable_; public Identifyable identifyable_; public int count_; }

public unsafe struct FaultFolder
{
	public int vtable_;
	public Identifyable identifyable_;
	public FaultsPropertyFolder* getFaultsPropertyFolder(bool can_create) { fixed (int* p = &vtable_) return Engine.part<FaultsPropertyFolder>(p, null, can_create); }
	public IntVector kids_; // NamedSubject* of each fault, as in a ParentSubject
}

public unsafe struct WellTopsSubject
{
	public int vtable_;
	public Identifyable identifyable_;
	public bool restriction_;
	public bool getRestriction() => restriction_;
	public void setRestriction(bool on) => restriction_ = on;
}

/// <summary>A grid subject: its pillar grid and the folders it owns.</summary>
public unsafe struct BaseGridSubject
{
	public int vtable_;
	public Identifyable identifyable_;
	public PillarGrid2 grid_;
	public PillarGrid2* getPillarGrid(bool load) { fixed (PillarGrid2* g = &grid_) return g; }
}

public unsafe struct GlobalGridSubject { public int vtable_; public Identifyable identifyable_; public PillarGrid2 grid_; }

public unsafe struct PillarGridSubject
{
	public int vtable_;
	public Identifyable identifyable_;
	public PillarGrid2 grid_;
	public int upscaled_grid_;
	public ref PillarGrid2 getGrid(bool load) => ref grid_;
	public PropertyFolder* getPropertyFolder() { fixed (int* p = &vtable_) return Engine.part<PropertyFolder>(p); }
	public FaultFolder* getFaultFolder() { fixed (int* p = &vtable_) return Engine.part<FaultFolder>(p); }
	public ZoneFolder* getZoneFolder() { fixed (int* p = &vtable_) return Engine.part<ZoneFolder>(p); }
	/// <summary>The upscaled grid made from this one; null until one is set.</summary>
	public PillarGridSubject* getUpscaledGrid() => (PillarGridSubject*)(uint)upscaled_grid_;
}

/// <summary>A property of a grid, with its logs resampled into cells.</summary>
public unsafe struct PropertySubject
{
	public int vtable_;
	public Identifyable identifyable_;
	public int folder_;
	public Property* getProperty(bool load) { fixed (int* p = &vtable_) return Engine.part<Property>(p); }
	public PropertyFolder* getFolder() => (PropertyFolder*)(uint)folder_;
	public uint subjectId() => (uint)identifyable_.id_;
	public LogsInCells* getLogsInCells() { fixed (int* p = &vtable_) return Engine.part<LogsInCells>(p); }
	public int getNoLogs(bool visible) => getLogsInCells()->getSize();
}

public unsafe struct BasePropertySubject { public int vtable_; public Identifyable identifyable_; public int folder_; }

public unsafe struct FaultPropCalcSubject
{
	public enum METHOD_TYPE { }
	public int vtable_;
	public Identifyable identifyable_;
	public METHOD_TYPE method_;
}

public unsafe struct MPFaciesPatternSubject
{
	public int vtable_;
	public Identifyable identifyable_;
	public int template_id_;
	// The facies codes of the training image, their frequencies and the codes they map to.
	public IntVector facies_from_, facies_to_;
	public DoubleVector frequency_;
	public int getTemplateId() => template_id_;
	public void setTemplateId(int id) => template_id_ = id;
	public IntVector* getFaciesFrom() { fixed (IntVector* v = &facies_from_) return v; }
	public IntVector* getFaciesTo() { fixed (IntVector* v = &facies_to_) return v; }
	public DoubleVector* getFrequency() { fixed (DoubleVector* v = &frequency_) return v; }
}

/// <summary>Iterator over subjects (the subject it stands on).</summary>
public struct BaseSubjectsItr { public int vtable_, parent_, index_, current_; }

// ---------------------------------------------------------------------------------------------
// Processes: header as ProcessSubject, then each process's own state.

[StructLayout(LayoutKind.Explicit, Size = 40)]
public unsafe struct ProcessSubject
{
	[FieldOffset(0)] public int vtable_;
	[FieldOffset(4)] public Identifyable identifyable_;
	[FieldOffset(4)] public Identifyable identifyable;
	[FieldOffset(4)] public Identifyable super_Identifyable;
	[FieldOffset(4)] public Identifyable identifyableSubject_;
	[FieldOffset(4)] public Identifyable subject_;
	[FieldOffset(4)] public Shared shared_;
	[FieldOffset(28)] public int has_been_run_;
	[FieldOffset(32)] public int model_;
	/// <summary>The model process this process works on (its assembly model).</summary>
	public ModelProcess* findAsmProcess()
	{
		if (model_ == 0) fixed (int* p = &vtable_) model_ = (int)Engine.part<ModelProcess>(p);
		return (ModelProcess*)(uint)model_;
	}
	/// <summary>Marks the process run, as the host does when its Run completes.</summary>
	public static void run(ProcessSubject* p) { if (p != null) p->has_been_run_ = 1; }
	/// <summary>Whether another open dialog works on the model.</summary>
	public static bool isUsedInOtherDialog(ModelProcess* model) => model != null && model->dialogs_ > 1;
}

[StructLayout(LayoutKind.Explicit, Size = 48)]
public unsafe struct ModelProcess
{
	[FieldOffset(0)] public int vtable_;
	[FieldOffset(4)] public Identifyable identifyable_;
	[FieldOffset(28)] public int has_been_run_;
	[FieldOffset(32)] public int dialogs_;
	[FieldOffset(36)] public int grid_;
	public PillarGridSubject* getPillarGridSubject() { fixed (int* p = &vtable_) return Engine.part<PillarGridSubject>(p); }
	public static GlobalGridSubject* getGlobalGridSubject(ModelProcess* m) => m == null ? null : Engine.part<GlobalGridSubject>(m);
	/// <summary>Fills tags with the kid tags of the model's segments; false when it has none.</summary>
	public bool getSegmentTags(KidTagVector* tags)
	{
		if (tags == null) return false;
		tags->clear();
		fixed (int* p = &vtable_)
		{
			var own = Engine.part<KidTagVector>(p, "segments");
			for (uint i = 0; i < own->size(); i++) tags->push_back(own->at(i));
		}
		return tags->size() != 0;
	}
}

[StructLayout(LayoutKind.Explicit, Size = 64)]
public unsafe struct GriddingProcess
{
	[FieldOffset(0)] public int vtable_;
	[FieldOffset(4)] public Identifyable identifyable_;
	[FieldOffset(28)] public int has_been_run_;
	[FieldOffset(32)] public int model_;
	[FieldOffset(36)] public compass.Direction direction_;
	[FieldOffset(40)] public geoEnums.BoundaryType boundary_;
	[FieldOffset(44)] public byte aa_coord_;
	[FieldOffset(45)] public byte faults_translate_;
	[FieldOffset(46)] public byte no_cells_;
	[FieldOffset(47)] public byte unfaulted_;
	[FieldOffset(48)] public byte user_translation_;
	[FieldOffset(49)] public byte pillar_between_;
	/// <summary>Trend direction of the grid (a-coordinates along I, or trend along I/J).</summary>
	public void hua(compass.Direction d) { direction_ = d; aa_coord_ = 0; }
	/// <summary>Sets aa-coordinates.</summary>
	public void evr() => aa_coord_ = 1;
	public bool htu() => faults_translate_ != 0;
	public void htu(bool on) => faults_translate_ = on ? (byte)1 : (byte)0;
	public void hty(geoEnums.BoundaryType b) => boundary_ = b;
	/// <summary>Sets no cells.</summary>
	public void htw() => no_cells_ = 1;
	/// <summary>Sets unfaulted.</summary>
	public void htx() => unfaulted_ = 1;
	/// <summary>Undoes the user translation.</summary>
	public void htv() => user_translation_ = 0;
	/// <summary>Inserts new pillars between.</summary>
	public void htz() => pillar_between_ = 1;
}

[StructLayout(LayoutKind.Explicit, Size = 40)]
public struct SimpleGriddingProcess { [FieldOffset(0)] public int vtable_; [FieldOffset(4)] public Identifyable identifyable_; [FieldOffset(28)] public int has_been_run_; }

[StructLayout(LayoutKind.Explicit, Size = 48)]
public unsafe struct EditPillarProcess
{
	[FieldOffset(0)] public int vtable_;
	[FieldOffset(4)] public Identifyable identifyable_;
	[FieldOffset(28)] public int has_been_run_;
	[FieldOffset(36)] public geoEnums.SelectMode select_mode_;
	[FieldOffset(40)] public geoEnums.GeometryDegree geometry_degree_;
	public geoEnums.SelectMode GetSelectMode() => select_mode_;
	public void SetSelectMode(geoEnums.SelectMode m) => select_mode_ = m;
	public geoEnums.GeometryDegree GetGeometryDegree() => geometry_degree_;
	public void SetGeometryDegree(geoEnums.GeometryDegree d) => geometry_degree_ = d;
}

[StructLayout(LayoutKind.Explicit, Size = 48)]
public unsafe struct EditPillarGridProcess
{
	[FieldOffset(0)] public int vtable_;
	[FieldOffset(4)] public Identifyable identifyable_;
	[FieldOffset(28)] public int has_been_run_;
	[FieldOffset(36)] public int initialized_;
	[FieldOffset(40)] public int no_nodes_;
	public void SetInitialized() => initialized_ = 1;
	public int GetNoNodes() => no_nodes_;
}

[StructLayout(LayoutKind.Explicit, Size = 48)]
public unsafe struct EditKeyPillarsProcess
{
	[FieldOffset(0)] public int vtable_;
	[FieldOffset(4)] public Identifyable identifyable_;
	[FieldOffset(28)] public int has_been_run_;
	[FieldOffset(36)] public int tools_updates_;
	/// <summary>Asks the viewers to refresh the process's command tools (counted).</summary>
	public void UpdateCommandTools() => tools_updates_++;
}

[StructLayout(LayoutKind.Explicit, Size = 40)]
public unsafe struct FaciesModellingProcess
{
	[FieldOffset(0)] public int vtable_;
	[FieldOffset(4)] public Identifyable identifyable_;
	[FieldOffset(28)] public int has_been_run_;
	public EditPropertyStyle* getEditStyle() { fixed (int* p = &vtable_) return Engine.part<EditPropertyStyle>(p); }
}

[StructLayout(LayoutKind.Explicit, Size = 48)]
public unsafe struct MakeContactSetProcess
{
	[FieldOffset(0)] public int vtable_;
	[FieldOffset(4)] public Identifyable identifyable_;
	[FieldOffset(28)] public int has_been_run_;
	public static MakeContactSetProcess* cast(Identifyable* p) => CastHelper.cast<MakeContactSetProcess>(p);
	public bool getSegTags(KidTagVector* tags)
	{
		if (tags == null) return false;
		tags->clear();
		fixed (int* p = &vtable_)
		{
			var own = Engine.part<KidTagVector>(p, "segments");
			for (uint i = 0; i < own->size(); i++) tags->push_back(own->at(i));
		}
		return tags->size() != 0;
	}
}

[StructLayout(LayoutKind.Explicit, Size = 40)] public struct EditPolygonsProcess { [FieldOffset(0)] public int vtable_; [FieldOffset(4)] public Identifyable identifyable_; [FieldOffset(28)] public int has_been_run_; }
[StructLayout(LayoutKind.Explicit, Size = 40)] public struct MakeSurfaceProcess { [FieldOffset(0)] public int vtable_; [FieldOffset(4)] public Identifyable identifyable_; [FieldOffset(28)] public int has_been_run_; }
[StructLayout(LayoutKind.Explicit, Size = 40)] public struct ScaleUpPropProcess { [FieldOffset(0)] public int vtable_; [FieldOffset(4)] public Identifyable identifyable_; [FieldOffset(28)] public int has_been_run_; }
[StructLayout(LayoutKind.Explicit, Size = 40)] public struct WellCorrelationProcess { [FieldOffset(0)] public int vtable_; [FieldOffset(4)] public Identifyable identifyable_; [FieldOffset(28)] public int has_been_run_; }

namespace USP_NS
{
	/// <summary>Case and uncertainty subjects of the uncertainty dialog.</summary>
	public struct CaseSubject { public int vtable_; public Identifyable identifyable_; public int case_; }
	public struct UncertaintySubject { public int vtable_; public Identifyable identifyable_; public int style_; }
}
