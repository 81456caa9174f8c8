// Stand-in for the engine's getters and setters of the scale-up styles that the well-log and
// property scale-up pages keep their settings in (what a setter stores its getter returns), and
// the upscalings a property scale-up keeps; the grids a zone scale-up process keeps.
internal partial class Module1
{
	// Well-log scale-up (SulExecutePage and its parts): property choice, averaging, points, inputs and seed.
	internal static unsafe bool getUseExisting(ScaleUpLogStyle* s) => stored(s, "use_existing", false);
	internal static unsafe void setUseExisting(ScaleUpLogStyle* s, bool v) => store(s, "use_existing", v);
	internal static unsafe bool getOverwrite(ScaleUpLogStyle* s) => stored(s, "overwrite", false);
	internal static unsafe void setOverwrite(ScaleUpLogStyle* s, bool v) => store(s, "overwrite", v);
	internal static unsafe bool getUseLgrFilter(ScaleUpLogStyle* s) => stored(s, "use_lgr_filter", false);
	internal static unsafe void setUseLgrFilter(ScaleUpLogStyle* s, bool v) => store(s, "use_lgr_filter", v);
	internal static unsafe mathEnums.AverageMethod getAverageMethod(ScaleUpLogStyle* s) => stored(s, "average_method", (mathEnums.AverageMethod)0);
	internal static unsafe void setAverageMethod(ScaleUpLogStyle* s, mathEnums.AverageMethod v) => store(s, "average_method", v);
	internal static unsafe int getScaleUpMethod(ScaleUpLogStyle* s) => stored(s, "scale_up_method", 0);
	internal static unsafe void setScaleUpMethod(ScaleUpLogStyle* s, int v) => store(s, "scale_up_method", v);
	internal static unsafe bool getTreatLogAsPoints(ScaleUpLogStyle* s) => stored(s, "as_points", true);
	internal static unsafe void setTreatLogAsPoints(ScaleUpLogStyle* s, bool v) => store(s, "as_points", v);
	internal static unsafe bool getUseBiasLog(ScaleUpLogStyle* s) => stored(s, "use_bias_log", false);
	internal static unsafe void setUseBiasLog(ScaleUpLogStyle* s, bool v) => store(s, "use_bias_log", v);
	internal static unsafe bool getUseMinNoPoints(ScaleUpLogStyle* s) => stored(s, "use_min_no_points", false);
	internal static unsafe void setUseMinNoPoints(ScaleUpLogStyle* s, bool v) => store(s, "use_min_no_points", v);
	internal static unsafe int getMinNoPoints(ScaleUpLogStyle* s) => stored(s, "min_no_points", 0);
	internal static unsafe void setMinNoPoints(ScaleUpLogStyle* s, int v) => store(s, "min_no_points", v);
	internal static unsafe bool getUseFaciesWeight(ScaleUpLogStyle* s) => stored(s, "use_facies_weight", false);
	internal static unsafe void setUseFaciesWeight(ScaleUpLogStyle* s, bool v) => store(s, "use_facies_weight", v);
	internal static unsafe bool getAllWells(ScaleUpLogStyle* s) => stored(s, "all_wells", false);
	internal static unsafe void setAllWells(ScaleUpLogStyle* s, bool v) => store(s, "all_wells", v);
	internal static unsafe bool getAllSurfaces(ScaleUpLogStyle* s) => stored(s, "all_surfaces", false);
	internal static unsafe void setAllSurfaces(ScaleUpLogStyle* s, bool v) => store(s, "all_surfaces", v);
	internal static unsafe bool getEqualZones(ScaleUpLogStyle* s) => stored(s, "equal_zones", false);
	internal static unsafe void setEqualZones(ScaleUpLogStyle* s, bool v) => store(s, "equal_zones", v);
	// The input dropped for the points or well-tops source, and the log, bias log and attribute chosen.
	internal static unsafe NamedSubject* getPoints(ScaleUpLogStyle* s) => (NamedSubject*)stored(s, "points", 0L);
	internal static unsafe void setPoints(ScaleUpLogStyle* s, NamedSubject* v) => store(s, "points", (long)v);
	internal static unsafe NamedSubject* getWellTops(ScaleUpLogStyle* s) => (NamedSubject*)stored(s, "well_tops", 0L);
	internal static unsafe void setWellTops(ScaleUpLogStyle* s, NamedSubject* v) => store(s, "well_tops", (long)v);
	internal static unsafe void* getLogTemplate(ScaleUpLogStyle* s) => (void*)stored(s, "log_template", 0L);
	internal static unsafe void setLogTemplate(ScaleUpLogStyle* s, void* v) => store(s, "log_template", (long)v);
	internal static unsafe void* getBiasLog(ScaleUpLogStyle* s) => (void*)stored(s, "bias_log", 0L);
	internal static unsafe void setBiasLog(ScaleUpLogStyle* s, void* v) => store(s, "bias_log", (long)v);
	internal static unsafe void* getAttribute(ScaleUpLogStyle* s) => (void*)stored(s, "attribute", 0L);
	internal static unsafe void setAttribute(ScaleUpLogStyle* s, void* v) => store(s, "attribute", (long)v);
	/// <summary>The seed of the scale-up (made with defaults on first use).</summary>
	internal static unsafe DsSeed* getSeed(ScaleUpLogStyle* s) => part<DsSeed>(s, "seed");

	// Property scale-up (SupExecutePage): the grid upscalings in tree order, each with the property
	// upscalings under it (pointers, made empty on first use), and per property upscaling its
	// method (the index in the property part's method list), target, the existing property it
	// overwrites, whether all cells must get values and whether it is calculated.
	internal static unsafe IntVector* getGridUpscalings(ScaleUpPropStyle* s) => part<IntVector>(s, "grid_upscalings");
	internal static unsafe IntVector* getPropertyUpscalings(PropertyUpscalingStyle* grid) => part<IntVector>(grid, "property_upscalings");
	internal static unsafe int getUpscalingMethod(PropertyUpscalingStyle* s) => stored(s, "method", 0);
	internal static unsafe void setUpscalingMethod(PropertyUpscalingStyle* s, int v) => store(s, "method", v);
	internal static unsafe bool getCreateNew(PropertyUpscalingStyle* s) => stored(s, "create_new", false);
	internal static unsafe void setCreateNew(PropertyUpscalingStyle* s, bool v) => store(s, "create_new", v);
	internal static unsafe string getNewName(PropertyUpscalingStyle* s) => stored<string>(s, "new_name", null);
	internal static unsafe void setNewName(PropertyUpscalingStyle* s, string v) => store(s, "new_name", v);
	internal static unsafe void* getTargetProperty(PropertyUpscalingStyle* s) => (void*)stored(s, "target_property", 0L);
	internal static unsafe void setTargetProperty(PropertyUpscalingStyle* s, void* v) => store(s, "target_property", (long)v);
	internal static unsafe bool getEnsureAllValues(PropertyUpscalingStyle* s) => stored(s, "ensure_all_values", false);
	internal static unsafe void setEnsureAllValues(PropertyUpscalingStyle* s, bool v) => store(s, "ensure_all_values", v);
	internal static unsafe bool getCalculate(PropertyUpscalingStyle* s) => stored(s, "calculate", false);
	internal static unsafe void setCalculate(PropertyUpscalingStyle* s, bool v) => store(s, "calculate", v);

	// Zone scale-up (SuzExecutePage): the fine grid the zones come from and the coarse grid they go to.
	internal static unsafe PillarGridSubject* getScaleUpFineGrid(ProcessSubject* p) => (PillarGridSubject*)stored(p, "fine_grid", 0L);
	internal static unsafe void setScaleUpFineGrid(ProcessSubject* p, PillarGridSubject* g) => store(p, "fine_grid", (long)g);
	internal static unsafe PillarGridSubject* getScaleUpCoarseGrid(ProcessSubject* p) => (PillarGridSubject*)stored(p, "coarse_grid", 0L);
	internal static unsafe void setScaleUpCoarseGrid(ProcessSubject* p, PillarGridSubject* g) => store(p, "coarse_grid", (long)g);
}
