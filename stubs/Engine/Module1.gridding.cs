// Stand-in for the native engine functions that the gridding, make-horizons faults, simple-gridding,
// zone-mapping, rectangle-polygon and make-model pages call on Module1: the gridding style and what it
// keeps (with the faults and trends its trees tick), the settings of each fault, the inputs a simple
// gridding and a zone mapping keep, the rectangle a polygon process makes and the name of a new model.
using System;

internal partial class Module1
{
	/// <summary>The gridding style of the process; with force_create a missing style is made.</summary>
	internal static unsafe GriddingStyle* getGriddingStyleEx(GriddingProcess* p, bool force_create) => part<GriddingStyle>(p, null, force_create);
	internal static unsafe void gridding_process_overwrites(GriddingProcess* p, bool v) => store(p, "overwrites", v);

	// settings page
	internal static unsafe char* getGridName(GriddingStyle* s) => text(stored(s, "GridName", ""));
	internal static unsafe void setGridName(GriddingStyle* s, string v) => store(s, "GridName", v);
	internal static unsafe bool getAddHorizons(GriddingStyle* s) => stored(s, "AddHorizons", false);
	internal static unsafe void setAddHorizons(GriddingStyle* s, bool v) => store(s, "AddHorizons", v);
	internal static unsafe double getXInc(GriddingStyle* s) => stored(s, "XInc", 0.0);
	internal static unsafe void setXInc(GriddingStyle* s, double v) => store(s, "XInc", v);
	internal static unsafe double getYInc(GriddingStyle* s) => stored(s, "YInc", 0.0);
	internal static unsafe void setYInc(GriddingStyle* s, double v) => store(s, "YInc", v);
	internal static unsafe bool getIsLimited(GriddingStyle* s) => stored(s, "IsLimited", false);
	internal static unsafe void setIsLimited(GriddingStyle* s, bool v) => store(s, "IsLimited", v);
	internal static unsafe bool getZigZag(GriddingStyle* s) => stored(s, "ZigZag", false);
	internal static unsafe void setZigZag(GriddingStyle* s, bool v) => store(s, "ZigZag", v);
	internal static unsafe bool getEqualSpacing(GriddingStyle* s) => stored(s, "EqualSpacing", false);
	internal static unsafe void setEqualSpacing(GriddingStyle* s, bool v) => store(s, "EqualSpacing", v);

	// search page
	internal static unsafe bool getUseFastSearch(GriddingStyle* s) => stored(s, "UseFastSearch", false);
	internal static unsafe void setUseFastSearch(GriddingStyle* s, bool v) => store(s, "UseFastSearch", v);
	internal static unsafe double getFastRadius1(GriddingStyle* s) => stored(s, "FastRadius1", 0.0);
	internal static unsafe void setFastRadius1(GriddingStyle* s, double v) => store(s, "FastRadius1", v);
	internal static unsafe bool getUseFastRadius2(GriddingStyle* s) => stored(s, "UseFastRadius2", false);
	internal static unsafe void setUseFastRadius2(GriddingStyle* s, bool v) => store(s, "UseFastRadius2", v);
	internal static unsafe double getFastRadius2(GriddingStyle* s) => stored(s, "FastRadius2", 0.0);
	internal static unsafe void setFastRadius2(GriddingStyle* s, double v) => store(s, "FastRadius2", v);
	internal static unsafe double getSearchAngle(GriddingStyle* s) => stored(s, "SearchAngle", 0.0);
	internal static unsafe void setSearchAngle(GriddingStyle* s, double v) => store(s, "SearchAngle", v);
	internal static unsafe int getMinNumber(GriddingStyle* s) => stored(s, "MinNumber", 0);
	internal static unsafe void setMinNumber(GriddingStyle* s, int v) => store(s, "MinNumber", v);
	internal static unsafe bool getUseVectorField(GriddingStyle* s) => stored(s, "UseVectorField", false);
	internal static unsafe void setUseVectorField(GriddingStyle* s, bool v) => store(s, "UseVectorField", v);

	// faults page
	internal static unsafe bool getUseVisible(GriddingStyle* s) => stored(s, "UseVisible", false);
	internal static unsafe void setUseVisible(GriddingStyle* s, bool v) => store(s, "UseVisible", v);
	internal static unsafe bool getUseSelected(GriddingStyle* s) => stored(s, "UseSelected", false);
	internal static unsafe void setUseSelected(GriddingStyle* s, bool v) => store(s, "UseSelected", v);
	internal static unsafe bool getUseAllFaults(GriddingStyle* s) => stored(s, "UseAllFaults", false);
	internal static unsafe void setUseAllFaults(GriddingStyle* s, bool v) => store(s, "UseAllFaults", v);
	internal static unsafe bool getUseAllTrends(GriddingStyle* s) => stored(s, "UseAllTrends", false);
	internal static unsafe void setUseAllTrends(GriddingStyle* s, bool v) => store(s, "UseAllTrends", v);
	internal static unsafe bool getUseFault(GriddingStyle* s, void* fault) => stored(s, "UseFault" + (long)fault, false);
	internal static unsafe void setUseFault(GriddingStyle* s, void* fault, bool v) => store(s, "UseFault" + (long)fault, v);
	internal static unsafe bool getUseTrend(GriddingStyle* s, void* trend) => stored(s, "UseTrend" + (long)trend, false);
	internal static unsafe void setUseTrend(GriddingStyle* s, void* trend, bool v) => store(s, "UseTrend" + (long)trend, v);

	// symbols page
	internal static unsafe double getMarkerSize(GriddingStyle* s) => stored(s, "MarkerSize", 0.0);
	internal static unsafe void setMarkerSize(GriddingStyle* s, double v) => store(s, "MarkerSize", v);
	internal static unsafe uint getMarkerColor(GriddingStyle* s) => stored(s, "MarkerColor", 0u);
	internal static unsafe void setMarkerColor(GriddingStyle* s, uint v) => store(s, "MarkerColor", v);

	// expert page
	internal static unsafe bool getUseBoundary(GriddingStyle* s) => stored(s, "UseBoundary", false);
	internal static unsafe void setUseBoundary(GriddingStyle* s, bool v) => store(s, "UseBoundary", v);
	internal static unsafe double getEdgeGrowWidth(GriddingStyle* s) => stored(s, "EdgeGrowWidth", 0.0);
	internal static unsafe void setEdgeGrowWidth(GriddingStyle* s, double v) => store(s, "EdgeGrowWidth", v);
	internal static unsafe double getEdgeLockedWidth(GriddingStyle* s) => stored(s, "EdgeLockedWidth", 0.0);
	internal static unsafe void setEdgeLockedWidth(GriddingStyle* s, double v) => store(s, "EdgeLockedWidth", v);
	internal static unsafe bool getSmoothFaults(GriddingStyle* s) => stored(s, "SmoothFaults", false);
	internal static unsafe void setSmoothFaults(GriddingStyle* s, bool v) => store(s, "SmoothFaults", v);
	internal static unsafe bool getSmoothGridLines(GriddingStyle* s) => stored(s, "SmoothGridLines", false);
	internal static unsafe void setSmoothGridLines(GriddingStyle* s, bool v) => store(s, "SmoothGridLines", v);
	internal static unsafe bool getUseLineBarrier(GriddingStyle* s) => stored(s, "UseLineBarrier", false);
	internal static unsafe void setUseLineBarrier(GriddingStyle* s, bool v) => store(s, "UseLineBarrier", v);
	internal static unsafe bool getUseCellBarrier(GriddingStyle* s) => stored(s, "UseCellBarrier", false);
	internal static unsafe void setUseCellBarrier(GriddingStyle* s, bool v) => store(s, "UseCellBarrier", v);
	internal static unsafe bool getAngleSpecified(GriddingStyle* s) => stored(s, "AngleSpecified", false);
	internal static unsafe void setAngleSpecified(GriddingStyle* s, bool v) => store(s, "AngleSpecified", v);
	internal static unsafe double getGridAngle(GriddingStyle* s) => stored(s, "GridAngle", 0.0);
	internal static unsafe void setGridAngle(GriddingStyle* s, double v) => store(s, "GridAngle", v);
}

internal partial class Module1
{
	/// <summary>The name the make-model process gives its new model ("" until one is set).</summary>
	internal static unsafe char* getModelName(ProcessSubject* p) => text(stored(p, "ModelName", ""));
	internal static unsafe void setModelName(ProcessSubject* p, string v) => store(p, "ModelName", v);
}

internal partial class Module1
{
	// The rectangle the polygon process makes: corner, size, z and rotation (degrees).
	internal static unsafe bool hasRect(EditPolygonsStyle* s) => stored(s, "rect", false);
	internal static unsafe char* getRectName(EditPolygonsStyle* s) => text(stored(s, "rect_name", ""));
	internal static unsafe void setRectName(EditPolygonsStyle* s, string v) { store(s, "rect_name", v); store(s, "rect", true); }
	internal static unsafe double getRectXOrigin(EditPolygonsStyle* s) => stored(s, "rect_x", 0.0);
	internal static unsafe void setRectXOrigin(EditPolygonsStyle* s, double v) { store(s, "rect_x", v); store(s, "rect", true); }
	internal static unsafe double getRectYOrigin(EditPolygonsStyle* s) => stored(s, "rect_y", 0.0);
	internal static unsafe void setRectYOrigin(EditPolygonsStyle* s, double v) { store(s, "rect_y", v); store(s, "rect", true); }
	internal static unsafe double getRectXWidth(EditPolygonsStyle* s) => stored(s, "rect_dx", 0.0);
	internal static unsafe void setRectXWidth(EditPolygonsStyle* s, double v) { store(s, "rect_dx", v); store(s, "rect", true); }
	internal static unsafe double getRectYWidth(EditPolygonsStyle* s) => stored(s, "rect_dy", 0.0);
	internal static unsafe void setRectYWidth(EditPolygonsStyle* s, double v) { store(s, "rect_dy", v); store(s, "rect", true); }
	internal static unsafe double getRectZ(EditPolygonsStyle* s) => stored(s, "rect_z", 0.0);
	internal static unsafe void setRectZ(EditPolygonsStyle* s, double v) { store(s, "rect_z", v); store(s, "rect", true); }
	internal static unsafe double getRectRotation(EditPolygonsStyle* s) => stored(s, "rect_angle", 0.0);
	internal static unsafe void setRectRotation(EditPolygonsStyle* s, double v) { store(s, "rect_angle", v); store(s, "rect", true); }

	/// <summary>
	/// Makes the polygon subject of the rectangle the process's style holds: corners from the
	/// origin along its sides, turned counter-clockwise by the rotation about the origin, all at z.
	/// </summary>
	internal static unsafe PolygonsSubject* createRectPolygon(EditPolygonsProcess* p)
	{
		EditPolygonsStyle* s = p == null ? null : getEditPolygonsStyle(p);
		if (s == null) return null;
		PolygonsSubject* poly = Engine.subject<PolygonsSubject>(new string(getRectName(s)));
		double a = getRectRotation(s) * Math.PI / 180, c = Math.Cos(a), sn = Math.Sin(a);
		double[] u = { 0, getRectXWidth(s), getRectXWidth(s), 0 }, v = { 0, 0, getRectYWidth(s), getRectYWidth(s) };
		poly->count_ = 4;
		for (int i = 0; i < 4; i++)
		{
			poly->x_[i] = getRectXOrigin(s) + u[i] * c - v[i] * sn;
			poly->y_[i] = getRectYOrigin(s) + u[i] * sn + v[i] * c;
			poly->z_[i] = getRectZ(s);
		}
		return poly;
	}
}

internal partial class Module1
{
	// What a simple gridding process keeps on its gridding style (getSimpleGriddingStyleEx): the
	// new grid's name and boundary, and its input: horizons with their types, or a skeleton
	// between a top and a base limit (a constant or a surface).
	internal static unsafe char* getGridName(Identifyable* s) => text(stored(s, "GridName", ""));
	internal static unsafe void setGridName(Identifyable* s, string v) => store(s, "GridName", v);
	internal static unsafe NamedSubject* getBoundary(Identifyable* s) => (NamedSubject*)stored(s, "Boundary", 0L);
	internal static unsafe void setBoundary(Identifyable* s, NamedSubject* v) => store(s, "Boundary", (long)v);
	internal static unsafe bool getUseSkeleton(Identifyable* s) => stored(s, "UseSkeleton", false);
	internal static unsafe void setUseSkeleton(Identifyable* s, bool v) => store(s, "UseSkeleton", v);
	internal static unsafe mathEnums.InputType getTopLimitType(Identifyable* s) => stored(s, "TopLimitType", mathEnums.InputType.CONSTANT);
	internal static unsafe void setTopLimitType(Identifyable* s, mathEnums.InputType v) => store(s, "TopLimitType", v);
	internal static unsafe mathEnums.InputType getBaseLimitType(Identifyable* s) => stored(s, "BaseLimitType", mathEnums.InputType.CONSTANT);
	internal static unsafe void setBaseLimitType(Identifyable* s, mathEnums.InputType v) => store(s, "BaseLimitType", v);
	internal static unsafe double getTopLimit(Identifyable* s) => stored(s, "TopLimit", 0.0);
	internal static unsafe void setTopLimit(Identifyable* s, double v) => store(s, "TopLimit", v);
	internal static unsafe double getBaseLimit(Identifyable* s) => stored(s, "BaseLimit", 0.0);
	internal static unsafe void setBaseLimit(Identifyable* s, double v) => store(s, "BaseLimit", v);
	internal static unsafe NamedSubject* getTopSurface(Identifyable* s) => (NamedSubject*)stored(s, "TopSurface", 0L);
	internal static unsafe void setTopSurface(Identifyable* s, NamedSubject* v) => store(s, "TopSurface", (long)v);
	internal static unsafe NamedSubject* getBaseSurface(Identifyable* s) => (NamedSubject*)stored(s, "BaseSurface", 0L);
	internal static unsafe void setBaseSurface(Identifyable* s, NamedSubject* v) => store(s, "BaseSurface", (long)v);
	static unsafe System.Collections.Generic.List<(long, geoEnums.HorizonType)> horizons(Identifyable* s) => stored<System.Collections.Generic.List<(long, geoEnums.HorizonType)>>(s, "Horizons") ?? new System.Collections.Generic.List<(long, geoEnums.HorizonType)>();
	internal static unsafe int getNoHorizons(Identifyable* s) => horizons(s).Count;
	internal static unsafe NamedSubject* getHorizonAt(Identifyable* s, int i) => (NamedSubject*)horizons(s)[i].Item1;
	internal static unsafe geoEnums.HorizonType getHorizonTypeAt(Identifyable* s, int i) => horizons(s)[i].Item2;
	internal static unsafe void clearHorizons(Identifyable* s) => store(s, "Horizons", new System.Collections.Generic.List<(long, geoEnums.HorizonType)>());
	internal static unsafe void addHorizon(Identifyable* s, NamedSubject* h, geoEnums.HorizonType t) { var l = horizons(s); l.Add(((long)h, t)); store(s, "Horizons", l); }
}

internal partial class Module1
{
	// The grids a zone mapping maps between, kept on its style, and the mapping algorithm chosen.
	internal static unsafe PillarGridSubject* getFineGrid(ZoneMappingStyle* s) => (PillarGridSubject*)stored(s, "FineGrid", 0L);
	internal static unsafe void setFineGrid(ZoneMappingStyle* s, PillarGridSubject* g) => store(s, "FineGrid", (long)g);
	internal static unsafe PillarGridSubject* getCoarseGrid(ZoneMappingStyle* s) => (PillarGridSubject*)stored(s, "CoarseGrid", 0L);
	internal static unsafe void setCoarseGrid(ZoneMappingStyle* s, PillarGridSubject* g) => store(s, "CoarseGrid", (long)g);
	internal static unsafe ZoneMappingStyle.ZoneMappingAlgorithm getAlgorithm(ZoneMappingStyle* s) => s == null ? default : s->algorithm_;
}

internal partial class Module1
{
	/// <summary>The settings of one fault in a make-horizons style (fault null: the default ones).</summary>
	internal static unsafe FaultStyle* getFaultStyle(MakeHorizonsStyle* s, NamedSubject* fault, bool create) => part<FaultStyle>(s, "fault" + (long)fault, create);
	internal static unsafe bool getUseDefault(FaultStyle* s) => stored(s, "UseDefault", false);
	internal static unsafe void setUseDefault(FaultStyle* s, bool v) => store(s, "UseDefault", v);
	internal static unsafe bool getGrowth(FaultStyle* s) => stored(s, "Growth", false);
	internal static unsafe void setGrowth(FaultStyle* s, bool v) => store(s, "Growth", v);
	internal static unsafe bool getUseFrontBack(FaultStyle* s) => stored(s, "UseFrontBack", false);
	internal static unsafe void setUseFrontBack(FaultStyle* s, bool v) => store(s, "UseFrontBack", v);
	internal static unsafe double getFront(FaultStyle* s) => stored(s, "Front", 0.0);
	internal static unsafe void setFront(FaultStyle* s, double v) => store(s, "Front", v);
	internal static unsafe double getBack(FaultStyle* s) => stored(s, "Back", 0.0);
	internal static unsafe void setBack(FaultStyle* s, double v) => store(s, "Back", v);
	internal static unsafe bool getUseSmoothTol(FaultStyle* s) => stored(s, "UseSmoothTol", false);
	internal static unsafe void setUseSmoothTol(FaultStyle* s, bool v) => store(s, "UseSmoothTol", v);
	internal static unsafe double getSmoothTol(FaultStyle* s) => stored(s, "SmoothTol", 0.0);
	internal static unsafe void setSmoothTol(FaultStyle* s, double v) => store(s, "SmoothTol", v);
	internal static unsafe bool getUseHinge(FaultStyle* s) => stored(s, "UseHinge", false);
	internal static unsafe void setUseHinge(FaultStyle* s, bool v) => store(s, "UseHinge", v);
	internal static unsafe bool getUseSmooth(FaultStyle* s) => stored(s, "UseSmooth", false);
	internal static unsafe void setUseSmooth(FaultStyle* s, bool v) => store(s, "UseSmooth", v);
	internal static unsafe int getSmoothN(FaultStyle* s) => stored(s, "SmoothN", 0);
	internal static unsafe void setSmoothN(FaultStyle* s, int v) => store(s, "SmoothN", v);
	internal static unsafe bool getUseMin(FaultStyle* s) => stored(s, "UseMin", false);
	internal static unsafe void setUseMin(FaultStyle* s, bool v) => store(s, "UseMin", v);
	internal static unsafe double getMin(FaultStyle* s) => stored(s, "Min", 0.0);
	internal static unsafe void setMin(FaultStyle* s, double v) => store(s, "Min", v);
	internal static unsafe bool getUseMax(FaultStyle* s) => stored(s, "UseMax", false);
	internal static unsafe void setUseMax(FaultStyle* s, bool v) => store(s, "UseMax", v);
	internal static unsafe double getMax(FaultStyle* s) => stored(s, "Max", 0.0);
	internal static unsafe void setMax(FaultStyle* s, double v) => store(s, "Max", v);
}

internal partial class Module1
{
	/// <summary>
	/// The signal device of a gridding page: whether the grid of the process's model exists, its
	/// smaller increment, and whether the views show it.
	/// </summary>
	internal static unsafe UiGriddingSignalDevice* signalDev_create(GriddingProcess* p)
	{
		var d = (UiGriddingSignalDevice*)@new((uint)sizeof(UiGriddingSignalDevice));
		*d = default;
		d->process_ = (int)p;
		ModelProcess* m = p == null ? null : model(&p->identifyable_);
		PillarGridSubject* g = m == null ? null : m->getPillarGridSubject();
		if (g != null && g->grid_.grid.nk > 0)
		{
			d->grid_exists_ = 1;
			d->min_spacing_ = Math.Min(g->grid_.grid.di, g->grid_.grid.dj);
		}
		d->grid_shown_ = stored(p, "grid_shown", false) ? (byte)1 : (byte)0;
		return d;
	}
}
