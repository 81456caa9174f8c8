// Stand-in for the project the host has open in the engine: a small project that the host
// (example/, and the tests) makes before it opens anything, built through the engine stand-in's
// own structs and natives so that pages and the host's lists find it where they look: a pillar
// grid with three zones and their four horizons, its upscaled grid of two zones, two faults, a
// discrete facies property with three codes and a continuous porosity property; two surfaces; two
// wells with tops and a porosity log, and the log's template; a gridding process; the workflow
// commands; and the model every process of the project works on.
using System;

/// <summary>A well and its subjects (tops, logs), laid out as a ParentSubject.</summary>
public struct WellSubject { public int vtable_; public Identifyable identifyable_; public IntVector kids_; }
/// <summary>A well log: its values down the well.</summary>
public struct WellLogSubject { public int vtable_; public Identifyable identifyable_; public DoubleVector values_; }

internal partial class Module1
{
	/// <summary>Makes m the model the process works on (the one getModelProcess finds for it).</summary>
	internal static unsafe void setModelProcess(void* process, ModelProcess* m)
	{
		Type t = Engine.typeOf(process, out byte* s);
		var f = t?.GetField("model_");
		if (f != null && f.FieldType == typeof(int)) *(int*)(s + (int)System.Runtime.InteropServices.Marshal.OffsetOf(t, "model_")) = (int)m;
		else if (s != null) Engine.setPart(s, m, "model");
	}
	internal static unsafe void setDiscreteProperty(PropertySubject* p, bool discrete) => store(p, "discrete", discrete);
	internal static unsafe void setColorTableName(ColorTableStyle* c, int code, string name) => store(c, "name" + code, name);
	internal static unsafe void setCmdName(BaseCmd* c, string name) => store(c, "name", name);
}

public static unsafe class Project
{
	public static ParentSubject* project_;
	public static ModelProcess* model_;
	public static PillarGridSubject* grid_;
	public static PropertySubject* facies_, porosity_;
	public static GriddingProcess* gridding_;
	public static ColorTableStyle* codes_;
	/// <summary>The workflow commands the host has, which its function trees list.</summary>
	public static readonly System.Collections.Generic.List<IntPtr> commands_ = new System.Collections.Generic.List<IntPtr>();

	/// <summary>Makes the project, once; the root's project subject holds its subjects.</summary>
	public static void make()
	{
		if (model_ != null) return;
		ParentSubject* project = project_ = ClrRoot.instance_.getProject();
		model_ = Engine.subject<ModelProcess>("Model");
		grid_ = named<PillarGridSubject>("Grid");
		Engine.setPart(model_, grid_);
		project->add((NamedSubject*)grid_);
		grid_->grid_.grid = new RegRotGrid3 { x0 = 0, y0 = 0, z0 = 2000, di = 100, dj = 100, diff = 10, ni = 10, nj = 10, nk = 4 };

		// Three zones between four horizons.
		string[] horizons = { "Top", "Horizon 2", "Horizon 3", "Base" }, zones = { "Upper", "Middle", "Lower" };
		HorizonFolder* hf = Module1.getGridHorizonFolder(grid_);
		hf->count_ = horizons.Length;
		for (int i = 0; i < horizons.Length; i++) { var h = named<HorizonSubject>(horizons[i]); h->index_ = i; Engine.setPart(hf, h, "horizon" + i); }
		ZoneFolder* zf = grid_->getZoneFolder();
		zf->count_ = zones.Length;
		for (int i = 0; i < zones.Length; i++) { var z = named<ZoneSubject>(zones[i]); z->top_ = i; z->base_ = i + 1; Engine.setPart(zf, z, "zone" + i); }

		// The grid's upscaled grid: the same area in two layers (zones Upper and Lower).
		PillarGridSubject* coarse = named<PillarGridSubject>("Coarse grid");
		coarse->grid_.grid = grid_->grid_.grid;
		coarse->grid_.grid.nk = 3;
		coarse->getZoneFolder()->count_ = 2;
		for (int i = 0; i < 2; i++) Engine.setPart(coarse->getZoneFolder(), named<ZoneSubject>(zones[2 * i]), "zone" + i);
		grid_->upscaled_grid_ = (int)coarse;
		project->add((NamedSubject*)coarse);

		FaultFolder* ff = grid_->getFaultFolder();
		foreach (string name in new[] { "Fault A", "Fault B" }) ff->kids_.push_back((int)named<NamedSubject>(name));

		// The properties, listed in the grid's folder by folder id (1, 2) and by subject id, with the
		// grid as their parent.
		PropertyFolder* pf = grid_->getPropertyFolder();
		facies_ = property(pf, "Facies", true, (i, j, k) => 1 + (i + j + k) % 3);
		porosity_ = property(pf, "Porosity", false, (i, j, k) => 0.1 + 0.02 * ((7 * i + 3 * j + k) % 10));
		TemplateSubject* ft = template_(project, "Facies", true), pt = template_(project, "Porosity", false);
		Module1.setTemplate((NamedSubject*)facies_, (NamedSubject*)ft);
		Module1.setTemplate((NamedSubject*)porosity_, (NamedSubject*)pt);
		ColorTableStyle* codes = codes_ = Module1.getStyle(ft);
		string[] facies = { "Sand", "Shale", "Silt" };
		uint[] colours = { 0x00FFFF, 0x808080, 0x0080C0 };
		for (int c = 1; c <= facies.Length; c++) { codes->codes_.push_back(c); codes->colors_.push_back(colours[c - 1]); Module1.setColorTableName(codes, c, facies[c - 1]); }

		foreach (var s in new[] { ("Top surface", 2000.0), ("Base surface", 2030.0) })
		{
			SurfaceSubject* surface = named<SurfaceSubject>(s.Item1);
			surface->surface_.grid_ = grid_->grid_.grid;
			DoubleVector* z = Engine.part<DoubleVector>(&surface->surface_, "values");
			for (int n = 0; n < 100; n++) z->push_back(s.Item2 + n % 10);
			project->add((NamedSubject*)surface);
		}

		// Two wells, each with its tops and a porosity log (of the porosity log template), which the
		// porosity property has in its cells.
		project->add((NamedSubject*)named<LogTemplateSubject>("Porosity log template"));
		LogsInCells* in_cells = porosity_->getLogsInCells();
		LogInCells** items = (LogInCells**)Engine.alloc(8);
		in_cells->items_ = (int)items;
		foreach (string name in new[] { "Well 1", "Well 2" })
		{
			WellSubject* well = named<WellSubject>(name);
			well->kids_.push_back((int)named<WellTopsSubject>(name + " tops"));
			WellLogSubject* log = named<WellLogSubject>("Porosity log");
			for (int k = 0; k < 3; k++) log->values_.push_back(0.12 + 0.03 * k);
			well->kids_.push_back((int)log);
			items[in_cells->count_] = Engine.alloc<LogInCells>();
			items[in_cells->count_++]->log_ = (int)log;
			project->add((NamedSubject*)well);
		}

		gridding_ = named<GriddingProcess>("Gridding");
		gridding_->model_ = (int)model_;
		project->add((NamedSubject*)gridding_);

		// The workflow commands the host has: utilities, processes on a pillar grid, operations.
		foreach (string name in new[] { "Copy", "Rename", "Delete" }) command(&Engine.alloc<UtilityCmd>()->base_, name);
		foreach (string name in new[] { "Make grid", "Make zones", "Scale up properties", "Facies modeling", "Petrophysical modeling" })
		{
			PillarGridCmd* c = Engine.alloc<PillarGridCmd>();
			c->base_.no_args_ = 1;
			c->base_.args_ = (int)Engine.alloc<BaseCmd.Arg>();
			command(&c->base_, name);
		}
		foreach (string name in new[] { "Refresh", "Smooth" }) command(Engine.alloc<BaseCmd>(), name);
	}

	static void command(BaseCmd* c, string name)
	{
		Module1.setCmdName(c, name);
		commands_.Add((IntPtr)c);
	}

	/// <summary>Lets the process work on the project's model (and so on its grid).</summary>
	public static void open(void* process) { make(); Module1.setModelProcess(process, model_); }

	/// <summary>A subject with its own kid tag, so that lists tell it apart from its siblings.</summary>
	static T* named<T>(string name) where T : unmanaged
	{
		T* s = Engine.subject<T>(name);
		((Identifyable*)((byte*)s + 4))->kid_ = KidTag.create()->id_;
		return s;
	}

	static PropertySubject* property(PropertyFolder* folder, string name, bool discrete, Func<int, int, int, double> value)
	{
		PropertySubject* p = named<PropertySubject>(name);
		p->folder_ = (int)folder;
		p->identifyable_.parent_ = (int)grid_;
		Module1.setDiscreteProperty(p, discrete);
		Engine.setPart(folder, p, "property" + ++folder->count_);
		Engine.setPart(folder, p, "property" + p->identifyable_.id_);
		Property* data = p->getProperty(true);
		*Engine.part<PillarGrid2>(data, "grid") = grid_->grid_;
		DoubleVector* values = Engine.part<DoubleVector>(data, "values");
		StatDesc* stat = Engine.part<StatDesc>(p, "values");
		stat->min_ = double.MaxValue;
		stat->max_ = -double.MaxValue;
		RegRotGrid3 g = grid_->grid_.grid;
		for (int k = 0; k < g.nk - 1; k++)
			for (int j = 0; j < g.nj; j++)
				for (int i = 0; i < g.ni; i++)
				{
					double v = value(i, j, k);
					values->push_back(v);
					stat->min_ = Math.Min(stat->min_, v);
					stat->max_ = Math.Max(stat->max_, v);
					stat->sum_ += v;
					stat->sum2_ += v * v;
					stat->count_++;
				}
		return p;
	}

	static TemplateSubject* template_(ParentSubject* project, string name, bool discrete)
	{
		TemplateSubject* t = named<TemplateSubject>(name);
		t->discrete_ = discrete ? 1 : 0;
		project->add((NamedSubject*)t);
		return t;
	}
}
