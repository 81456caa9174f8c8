// Stand-in for the engine's native free functions (on Module1) that the volume calculation dialog's
// tabs, the volume report page, the fault property calculation methods and the pillar fault
// conversion call: the settings kept on the volume calculation style, the report style, a fault
// property calculation and the edit process. What a setter stores its getter returns.
internal partial class Module1
{
	// Volume calculation style: hydrocarbon phases and their contacts (0 upper gas, 1 oil-gas, 2 lower oil).
	internal static unsafe bool getHasOil(VolCalcStyle* s) => stored(s, "has_oil", false);
	internal static unsafe void setHasOil(VolCalcStyle* s, bool v) => store(s, "has_oil", v);
	internal static unsafe bool getHasGas(VolCalcStyle* s) => stored(s, "has_gas", false);
	internal static unsafe void setHasGas(VolCalcStyle* s, bool v) => store(s, "has_gas", v);
	internal static unsafe bool getNoContact(VolCalcStyle* s, int contact) => stored(s, "no_contact" + contact, false);
	internal static unsafe void setNoContact(VolCalcStyle* s, int contact, bool v) => store(s, "no_contact" + contact, v);
	internal static unsafe NamedSubject* getContact(VolCalcStyle* s, int contact) => (NamedSubject*)(uint)stored(s, "contact" + contact, 0);
	internal static unsafe void setContact(VolCalcStyle* s, int contact, NamedSubject* v) => store(s, "contact" + contact, (int)v);

	// Input properties by slot (general, oil and gas tabs): the property, or a constant instead.
	internal static unsafe void* getProperty(VolCalcStyle* s, int slot) => (void*)(uint)stored(s, "property" + slot, 0);
	internal static unsafe void setProperty(VolCalcStyle* s, int slot, void* v) => store(s, "property" + slot, (int)v);
	internal static unsafe bool getUseConstant(VolCalcStyle* s, int slot) => stored(s, "use_constant" + slot, false);
	internal static unsafe void setUseConstant(VolCalcStyle* s, int slot, bool v) => store(s, "use_constant" + slot, v);
	internal static unsafe double getConstant(VolCalcStyle* s, int slot) => stored(s, "constant" + slot, 0.0);
	internal static unsafe void setConstant(VolCalcStyle* s, int slot, double v) => store(s, "constant" + slot, v);

	internal static unsafe int getReferenceSaturation(VolCalcStyle* s, int first_slot) => stored(s, "reference_saturation" + first_slot, 0);
	internal static unsafe void setReferenceSaturation(VolCalcStyle* s, int first_slot, int v) => store(s, "reference_saturation" + first_slot, v);

	// Results: properties and maps made per result, and their options.
	internal static unsafe bool getMakeProperty(VolCalcStyle* s, int result) => stored(s, "make_property" + result, false);
	internal static unsafe void setMakeProperty(VolCalcStyle* s, int result, bool v) => store(s, "make_property" + result, v);
	internal static unsafe bool getMakeMap(VolCalcStyle* s, int result) => stored(s, "make_map" + result, false);
	internal static unsafe void setMakeMap(VolCalcStyle* s, int result, bool v) => store(s, "make_map" + result, v);
	internal static unsafe bool getOverwriteProperties(VolCalcStyle* s) => stored(s, "overwrite_properties", false);
	internal static unsafe void setOverwriteProperties(VolCalcStyle* s, bool v) => store(s, "overwrite_properties", v);
	internal static unsafe bool getMakeReport(VolCalcStyle* s) => stored(s, "make_report", false);
	internal static unsafe void setMakeReport(VolCalcStyle* s, bool v) => store(s, "make_report", v);
	internal static unsafe bool getSmoothMaps(VolCalcStyle* s) => stored(s, "smooth_maps", false);
	internal static unsafe void setSmoothMaps(VolCalcStyle* s, bool v) => store(s, "smooth_maps", v);
	internal static unsafe double getMapIncrement(VolCalcStyle* s, int direction) => stored(s, "map_increment" + direction, 0.0);
	internal static unsafe void setMapIncrement(VolCalcStyle* s, int direction, double v) => store(s, "map_increment" + direction, v);

	// Facies and boundaries the calculation is limited to.
	internal static unsafe bool getUseFacies(VolCalcStyle* s) => stored(s, "use_facies", false);
	internal static unsafe void setUseFacies(VolCalcStyle* s, bool v) => store(s, "use_facies", v);
	internal static unsafe void* getFaciesProperty(VolCalcStyle* s) => (void*)(uint)stored(s, "facies_property", 0);
	internal static unsafe void setFaciesProperty(VolCalcStyle* s, void* v) => store(s, "facies_property", (int)v);
	internal static unsafe bool getUsePolygons(VolCalcStyle* s) => stored(s, "use_polygons", false);
	internal static unsafe void setUsePolygons(VolCalcStyle* s, bool v) => store(s, "use_polygons", v);
	/// <summary>The polygons (NamedSubject* each) that bound the calculation, in the user's order.</summary>
	internal static unsafe IntVector* getPolygons(VolCalcStyle* s) => part<IntVector>(s, "polygons");
	internal static unsafe bool getUseFilter(VolCalcStyle* s) => stored(s, "use_filter", false);
	internal static unsafe void setUseFilter(VolCalcStyle* s, bool v) => store(s, "use_filter", v);
	internal static unsafe bool getUseWellBoundaries(VolCalcStyle* s) => stored(s, "use_well_boundaries", false);
	internal static unsafe void setUseWellBoundaries(VolCalcStyle* s, bool v) => store(s, "use_well_boundaries", v);
	internal static unsafe double getWellRadius(VolCalcStyle* s) => stored(s, "well_radius", 0.0);
	internal static unsafe void setWellRadius(VolCalcStyle* s, double v) => store(s, "well_radius", v);

	// Volume report style: the quantities reported with their expressions, grouping levels and output.
	internal static unsafe bool getReportQuantity(VolCalcReportStyle* s, int result) => stored(s, "quantity" + result, false);
	internal static unsafe void setReportQuantity(VolCalcReportStyle* s, int result, bool v) => store(s, "quantity" + result, v);
	internal static unsafe string getReportExpression(VolCalcReportStyle* s, int result) => stored(s, "expression" + result, "");
	internal static unsafe void setReportExpression(VolCalcReportStyle* s, int result, string v) => store(s, "expression" + result, v ?? "");
	internal static unsafe bool getGroupBy(VolCalcReportStyle* s, int level) => stored(s, "group_by" + level, false);
	internal static unsafe void setGroupBy(VolCalcReportStyle* s, int level, bool v) => store(s, "group_by" + level, v);
	internal static unsafe int getReportLevel(VolCalcReportStyle* s, int level) => stored(s, "report_level" + level, 1);
	internal static unsafe void setReportLevel(VolCalcReportStyle* s, int level, int v) => store(s, "report_level" + level, v);
	internal static unsafe bool getDetailedOutput(VolCalcReportStyle* s) => stored(s, "detailed_output", false);
	internal static unsafe void setDetailedOutput(VolCalcReportStyle* s, bool v) => store(s, "detailed_output", v);
	internal static unsafe bool getPivotTable(VolCalcReportStyle* s) => stored(s, "pivot_table", false);
	internal static unsafe void setPivotTable(VolCalcReportStyle* s, bool v) => store(s, "pivot_table", v);
	internal static unsafe bool getOutputToFile(VolCalcReportStyle* s) => stored(s, "output_to_file", false);
	internal static unsafe void setOutputToFile(VolCalcReportStyle* s, bool v) => store(s, "output_to_file", v);
	internal static unsafe string getOutputFile(VolCalcReportStyle* s) => stored(s, "output_file", "");
	internal static unsafe void setOutputFile(VolCalcReportStyle* s, string v) => store(s, "output_file", v ?? "");
	internal static unsafe bool getResetSheet(VolCalcReportStyle* s) => stored(s, "reset_sheet", false);
	internal static unsafe void setResetSheet(VolCalcReportStyle* s, bool v) => store(s, "reset_sheet", v);

	// Fault property calculation: the values of its permeability method panels.
	internal static unsafe double getConstantPermeability(FaultPropCalcSubject* c) => stored(c, "constant_perm", 0.0);
	internal static unsafe void setConstantPermeability(FaultPropCalcSubject* c, double v) => store(c, "constant_perm", v);
	internal static unsafe double getEquationCoefficient(FaultPropCalcSubject* c, int i) => stored(c, "coefficient" + i, 0.0);
	internal static unsafe void setEquationCoefficient(FaultPropCalcSubject* c, int i, double v) => store(c, "coefficient" + i, v);
	internal static unsafe double getShaleThreshold(FaultPropCalcSubject* c) => stored(c, "shale_threshold", 0.0);
	internal static unsafe void setShaleThreshold(FaultPropCalcSubject* c, double v) => store(c, "shale_threshold", v);
	internal static unsafe double getDisplacementThreshold(FaultPropCalcSubject* c) => stored(c, "displacement_threshold", 0.0);
	internal static unsafe void setDisplacementThreshold(FaultPropCalcSubject* c, double v) => store(c, "displacement_threshold", v);
	internal static unsafe int getAveragingMethod(FaultPropCalcSubject* c) => stored(c, "averaging_method", 0);
	internal static unsafe void setAveragingMethod(FaultPropCalcSubject* c, int v) => store(c, "averaging_method", v);
	/// <summary>The value for two lithology codes meeting across a fault (unset: float.MaxValue).</summary>
	internal static unsafe float getJuxtapositionValue(FaultPropCalcSubject* c, int code_a, int code_b) => stored(c, "juxtaposition" + code_a + ":" + code_b, float.MaxValue);
	internal static unsafe void setJuxtapositionValue(FaultPropCalcSubject* c, int code_a, int code_b, float v) => store(c, "juxtaposition" + code_a + ":" + code_b, v);

	// The shale and thickness tabs: the method (0 constant, 1 grid property or proportional to throw, 2 lithology) and its values.
	internal static unsafe int getShaleMethod(FaultPropCalcSubject* c) => stored(c, "shale_method", 0);
	internal static unsafe void setShaleMethod(FaultPropCalcSubject* c, int v) => store(c, "shale_method", v);
	internal static unsafe double getShaleConstant(FaultPropCalcSubject* c) => stored(c, "shale_constant", 0.0);
	internal static unsafe void setShaleConstant(FaultPropCalcSubject* c, double v) => store(c, "shale_constant", v);
	internal static unsafe KidTag* getShaleGridProperty(FaultPropCalcSubject* c) => part<KidTag>(c, "shale_grid_property");
	internal static unsafe void setShaleGridProperty(FaultPropCalcSubject* c, KidTag* t) { if (c != null) getShaleGridProperty(c)->id_ = kid(t); }
	internal static unsafe int getThicknessMethod(FaultPropCalcSubject* c) => stored(c, "thickness_method", 0);
	internal static unsafe void setThicknessMethod(FaultPropCalcSubject* c, int v) => store(c, "thickness_method", v);
	internal static unsafe double getThicknessConstant(FaultPropCalcSubject* c) => stored(c, "thickness_constant", 0.0);
	internal static unsafe void setThicknessConstant(FaultPropCalcSubject* c, double v) => store(c, "thickness_constant", v);
	internal static unsafe double getThicknessMultiplier(FaultPropCalcSubject* c) => stored(c, "thickness_multiplier", 0.0);
	internal static unsafe void setThicknessMultiplier(FaultPropCalcSubject* c, double v) => store(c, "thickness_multiplier", v);
	internal static unsafe bool getUseLogDisplacement(FaultPropCalcSubject* c) => stored(c, "log_displacement", false);
	internal static unsafe void setUseLogDisplacement(FaultPropCalcSubject* c, bool v) => store(c, "log_displacement", v);

	// The grid permeability tab: the permeability property per direction (0 i, 1 j, 2 k) and net/gross.
	internal static unsafe KidTag* getPermeabilityProperty(FaultPropCalcSubject* c, int direction) => part<KidTag>(c, "perm_property" + direction);
	internal static unsafe void setPermeabilityProperty(FaultPropCalcSubject* c, int direction, KidTag* t) { if (c != null) getPermeabilityProperty(c, direction)->id_ = kid(t); }
	internal static unsafe KidTag* getNetGrossProperty(FaultPropCalcSubject* c) => part<KidTag>(c, "net_gross_property");
	internal static unsafe void setNetGrossProperty(FaultPropCalcSubject* c, KidTag* t) { if (c != null) getNetGrossProperty(c)->id_ = kid(t); }
	internal static unsafe bool getUseNetGross(FaultPropCalcSubject* c) => stored(c, "use_net_gross", false);
	internal static unsafe void setUseNetGross(FaultPropCalcSubject* c, bool v) => store(c, "use_net_gross", v);
	internal static unsafe bool getUseTransmissibilityMultiplier(FaultPropCalcSubject* c) => stored(c, "use_tm", false);
	internal static unsafe void setUseTransmissibilityMultiplier(FaultPropCalcSubject* c, bool v) => store(c, "use_tm", v);

	// The pillar fault conversion settings an edit process keeps; the conversion it makes uses them.
	internal static unsafe int getConvertSkipNo(ProcessSubject* p) => stored(p, "convert_skip_no", 1);
	internal static unsafe void setConvertSkipNo(ProcessSubject* p, int v) => store(p, "convert_skip_no", v);
	internal static unsafe double getConvertMaxDistance(ProcessSubject* p) => stored(p, "convert_max_distance", 0.0);
	internal static unsafe void setConvertMaxDistance(ProcessSubject* p, double v) => store(p, "convert_max_distance", v);
	internal static unsafe int getConvertExtraHeight(ProcessSubject* p) => stored(p, "convert_extra_height", 0);
	internal static unsafe void setConvertExtraHeight(ProcessSubject* p, int v) => store(p, "convert_extra_height", v);
}
