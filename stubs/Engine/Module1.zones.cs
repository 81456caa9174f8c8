// Stand-in for the native engine functions that the zone, sub-zone, surface and make-property
// pages call on Module1: the active interval of a zones style, the sub-zones of a layering style,
// the colours of zones and horizons, the output and inputs of a surface style, the values of the
// make-property methods and the settings parts keep on a style by name (StyleControlsKit). Each
// value is kept per object in the store: what a setter stores its getter returns.
internal partial class Module1
{
	/// <summary>The interval the zones style works on; int.MaxValue until one is chosen.</summary>
	internal static unsafe int getActiveInterval(MakeZonesStyle* s) => stored(s, "active_interval", int.MaxValue);

	// The sub-zone settings a layering style keeps for each zone of the grid (by zone index).
	internal static unsafe bool getCalculate(LayeringStyle* s, int zone) => stored(s, "calculate" + zone, false);
	internal static unsafe void setCalculate(LayeringStyle* s, int zone, bool v) => store(s, "calculate" + zone, v);
	internal static unsafe geoEnums.ZoneDivision getZoneDivision(LayeringStyle* s, int zone) => stored(s, "division" + zone, default(geoEnums.ZoneDivision));
	internal static unsafe void setZoneDivision(LayeringStyle* s, int zone, geoEnums.ZoneDivision v) => store(s, "division" + zone, v);
	/// <summary>The fractions of a zone's division (a thickness object, 0 for none).</summary>
	internal static unsafe int getThickness(LayeringStyle* s, int zone) => stored(s, "thickness" + zone, 0);
	internal static unsafe void setThickness(LayeringStyle* s, int zone, int v) => store(s, "thickness" + zone, v);
	internal static unsafe bool getUseErosion(LayeringStyle* s, int zone) => stored(s, "use_erosion" + zone, false);
	internal static unsafe void setUseErosion(LayeringStyle* s, int zone, bool v) => store(s, "use_erosion" + zone, v);
	internal static unsafe bool getUseBase(LayeringStyle* s, int zone) => stored(s, "use_base" + zone, false);
	internal static unsafe void setUseBase(LayeringStyle* s, int zone, bool v) => store(s, "use_base" + zone, v);

	// The output of a make-surface style: whether a new name is given, and the name.
	internal static unsafe bool getUseName(MakeSurfaceStyle* s) => stored(s, "use_name", false);
	internal static unsafe void setUseName(MakeSurfaceStyle* s, bool v) => store(s, "use_name", v);
	internal static unsafe char* getOutputName(MakeSurfaceStyle* s) => text(stored(s, "output_name", ""));
	internal static unsafe void setOutputName(MakeSurfaceStyle* s, string v) => store(s, "output_name", v);

	// The values of the make-property methods a make-property style keeps.
	/// <summary>The property template chosen for a method (uint.MaxValue: none).</summary>
	internal static unsafe uint getTemplate(MakePropertyStyle* s, string method) => stored(s, "template" + method, uint.MaxValue);
	internal static unsafe void setTemplate(MakePropertyStyle* s, string method, uint v) => store(s, "template" + method, v);
	internal static unsafe double getConstant(MakePropertyStyle* s) => stored(s, "constant", 0.0);
	internal static unsafe void setConstant(MakePropertyStyle* s, double v) => store(s, "constant", v);
	internal static unsafe double getRandomMin(MakePropertyStyle* s) => stored(s, "random_min", 0.0);
	internal static unsafe void setRandomMin(MakePropertyStyle* s, double v) => store(s, "random_min", v);
	internal static unsafe double getRandomMax(MakePropertyStyle* s) => stored(s, "random_max", 0.0);
	internal static unsafe void setRandomMax(MakePropertyStyle* s, double v) => store(s, "random_max", v);
	internal static unsafe double getNormalMean(MakePropertyStyle* s) => stored(s, "normal_mean", 0.0);
	internal static unsafe void setNormalMean(MakePropertyStyle* s, double v) => store(s, "normal_mean", v);
	internal static unsafe double getNormalStd(MakePropertyStyle* s) => stored(s, "normal_std", 0.0);
	internal static unsafe void setNormalStd(MakePropertyStyle* s, double v) => store(s, "normal_std", v);
	/// <summary>The surface dividing the grid in a zone (row) and segment (column) of the division table; null for none.</summary>
	internal static unsafe UniqueTag* getDivSurface(MakePropertyStyle* s, int row, int col) => (UniqueTag*)stored(s, "div_surface" + row + "," + col, 0L);
	internal static unsafe void setDivSurface(MakePropertyStyle* s, int row, int col, UniqueTag* t) => store(s, "div_surface" + row + "," + col, (long)t);
	/// <summary>Which of a method's options is chosen (the zone level, the direction of cell height, the side of a contact, ...): -1 until set.</summary>
	internal static unsafe int getOption(MakePropertyStyle* s, string method, string option) => stored(s, method + "." + option, -1);
	internal static unsafe void setOption(MakePropertyStyle* s, string method, string option, int v) => store(s, method + "." + option, v);
	/// <summary>A value a method uses (a contact level, the value inside or outside, a radius, ...), kept apart from a choice or option of the same name.</summary>
	internal static unsafe double getValue(MakePropertyStyle* s, string method, string value) => stored(s, method + ".value." + value, 0.0);
	internal static unsafe void setValue(MakePropertyStyle* s, string method, string value, double v) => store(s, method + ".value." + value, v);
	/// <summary>Whether a method uses one of its choices (visible wells only, cross faults, ...).</summary>
	internal static unsafe bool getUse(MakePropertyStyle* s, string method, string choice) => stored(s, method + "." + choice, false);
	internal static unsafe void setUse(MakePropertyStyle* s, string method, string choice, bool v) => store(s, method + "." + choice, v);
	/// <summary>A subject a method works with (a surface, a contact, wells, ...), null for none; kept apart from an option of the same name.</summary>
	internal static unsafe NamedSubject* getObject(MakePropertyStyle* s, string method, string role) => (NamedSubject*)stored(s, method + ".object." + role, 0L);
	internal static unsafe void setObject(MakePropertyStyle* s, string method, string role, NamedSubject* v) => store(s, method + ".object." + role, (long)v);
	/// <summary>A date a method uses (the completions date); today until set.</summary>
	internal static unsafe System.DateTime getDate(MakePropertyStyle* s, string method, string date) => stored(s, method + "." + date, System.DateTime.Today);
	internal static unsafe void setDate(MakePropertyStyle* s, string method, string date, System.DateTime v) => store(s, method + "." + date, v);

	// The settings of the parts that keep their plain controls on a style (StyleControlsKit), by
	// name: an option (a check box, radio button or list choice; -1 until set), a value
	// (float.MaxValue until set) and a subject.
	internal static unsafe int getStyleOption(void* s, string name) => stored(s, name, -1);
	internal static unsafe void setStyleOption(void* s, string name, int v) => store(s, name, v);
	internal static unsafe double getStyleValue(void* s, string name) => stored(s, name, (double)float.MaxValue);
	internal static unsafe void setStyleValue(void* s, string name, double v) => store(s, name, v);
	internal static unsafe NamedSubject* getStyleObject(void* s, string name) => (NamedSubject*)stored(s, name, 0L);
	internal static unsafe void setStyleObject(void* s, string name, NamedSubject* v) => store(s, name, (long)v);

	// The input data of a make-surface style: how many, and each one's tag and weight.
	internal static unsafe int getNoInputs(MakeSurfaceStyle* s) => stored(s, "no_inputs", 0);
	internal static unsafe void setNoInputs(MakeSurfaceStyle* s, int v) => store(s, "no_inputs", v);
	internal static unsafe UniqueTag* getInput(MakeSurfaceStyle* s, int i) => (UniqueTag*)stored(s, "input" + i, 0L);
	internal static unsafe void setInput(MakeSurfaceStyle* s, int i, UniqueTag* v) => store(s, "input" + i, (long)v);
	internal static unsafe double getInputWeight(MakeSurfaceStyle* s, int i) => stored(s, "input_weight" + i, 1.0);
	internal static unsafe void setInputWeight(MakeSurfaceStyle* s, int i, double v) => store(s, "input_weight" + i, v);

	/// <summary>The colour of a zone or horizon; empty until one is given.</summary>
	internal static unsafe System.Drawing.Color getColor(NamedSubject* s) => stored(s, "color", 0) is int c && c != 0 ? System.Drawing.Color.FromArgb(c) : System.Drawing.Color.Empty;
	internal static unsafe void setColor(NamedSubject* s, System.Drawing.Color v) => store(s, "color", v.ToArgb());
}
