// Stand-in for the engine's natives that the interpolation parts call on Module1 beyond those in
// Module1.Natives.cs: the interpolation style behind a style's Identifyable part, its logarithmic
// and normal-score flags, the zone styles of a modeling style and the zone-panel flags. Plain
// getters and setters over the style fields (or the per-object store where no field is laid out).
internal partial class Module1
{
	/// <summary>The interpolation style whose Identifyable part is at ident (4 bytes in), or null.</summary>
	internal static unsafe InterpolateStyle* ptr_interpolate_style(Identifyable* ident) => ident == null ? null : (InterpolateStyle*)((byte*)ident - 4);
	internal static unsafe bool interpolate_style_get_logarithmic(InterpolateStyle* s) => followedByLogarithm(s);
	internal static unsafe void interpolate_style_set_logarithmic(InterpolateStyle* s, bool v) => setLogarithmic(s, v);
	internal static unsafe bool distribution_get_do_normal_score(DistributionStyle* d) => d != null && d->do_normal_score_;
	internal static unsafe void distribution_set_do_normal_score(DistributionStyle* d, bool v) { if (d != null) d->do_normal_score_ = v; }

	/// <summary>The style of zone index in the modeling style; the list grows with default styles up to it.</summary>
	internal static unsafe Interpolate3Style* getZoneStyle(ModelingStyle* m, int index)
	{
		if (m == null || index < 0) return null;
		while (m->ss_styles_.Size() <= index) m->ss_styles_.push_back(Engine.alloc<Interpolate3Style>());
		return m->ss_styles_.at(index);
	}
	internal static unsafe bool useZones(ModelingStyle* m) => stored(m, "use_zones", false);
	internal static unsafe void setUseZones(ModelingStyle* m, bool v) => store(m, "use_zones", v);
	internal static unsafe bool isIndependent(Interpolate3Style* s) => stored(s, "independent", false);
	internal static unsafe int getCodeIndex(Interpolate3Style* s) => stored(s, "code_index", int.MaxValue);
	internal static unsafe bool useCodes(ZoneFaciesDistribStyles* s) => stored(s, "use_codes", false);

	// Cokriging settings: secondary variable source (0 none, 1 property, 2 surface, 3 function),
	// collocated or locally varying mean, and the correlation coefficient.
	internal static unsafe int getSecondarySource(Interpolate3Style* s) => stored(s, "secondary_source", 0);
	internal static unsafe void setSecondarySource(Interpolate3Style* s, int v) => store(s, "secondary_source", v);
	internal static unsafe bool useCollocated(Interpolate3Style* s) => stored(s, "collocated", false);
	internal static unsafe void setUseCollocated(Interpolate3Style* s, bool v) => store(s, "collocated", v);
	internal static unsafe double getCorrCoeff(Interpolate3Style* s) => stored(s, "corr_coeff", 0.0);
	internal static unsafe void setCorrCoeff(Interpolate3Style* s, double v) => store(s, "corr_coeff", v);

	/// <summary>The upscaled values of the property (their statistics).</summary>
	internal static unsafe StatDesc* getPropertyValues(PropertySubject* p) => part<StatDesc>(p, "values");
	// Bivariate distribution: whether it is used and the distribution type it is built from.
	internal static unsafe bool useBivariate(Interpolate3Style* s) => stored(s, "bivariate", false);
	internal static unsafe void setUseBivariate(Interpolate3Style* s, bool v) => store(s, "bivariate", v);
	internal static unsafe DsDistribution.DistrType getBivariateDistrType(Interpolate3Style* s) => stored(s, "bivariate_type", DsDistribution.DistrType.DistrFromUpscaledLogs);
	internal static unsafe void setBivariateDistrType(Interpolate3Style* s, DsDistribution.DistrType v) => store(s, "bivariate_type", v);

	/// <summary>An on/off setting of the style that its struct does not lay out, by name.</summary>
	internal static unsafe bool getStyleFlag(Interpolate3Style* s, string name) => stored(s, name, false);
	internal static unsafe void setStyleFlag(Interpolate3Style* s, string name, bool v) => store(s, name, v);

	/// <summary>The surface's value at (x, y) (nearest node of its grid); float.MaxValue off the surface.</summary>
	internal static unsafe double getSurfaceValueAt(Surface* s, double x, double y)
	{
		if (s == null || s->grid_.di == 0 || s->grid_.dj == 0) return float.MaxValue;
		double r = -s->grid_.rotation * System.Math.PI / 180, dx = x - s->grid_.x0, dy = y - s->grid_.y0;
		long i = (long)System.Math.Round((dx * System.Math.Cos(r) - dy * System.Math.Sin(r)) / s->grid_.di), j = (long)System.Math.Round((dx * System.Math.Sin(r) + dy * System.Math.Cos(r)) / s->grid_.dj);
		var v = part<DoubleVector>(s, "values");
		if (i < 0 || j < 0 || i >= s->grid_.ni || j >= s->grid_.nj || i + j * s->grid_.ni >= v->size()) return float.MaxValue;
		return *v->at((uint)(i + j * s->grid_.ni));
	}

	/// <summary>The method of an interpolation style (read by getInterpolationMethod).</summary>
	internal static unsafe void setMethod(InterpolateStyle* s, int v) => store(s, "method", v);

	/// <summary>A new property in the grid's property folder (its id the folder's new count); null without a grid.</summary>
	internal static unsafe PropertySubject* createProperty(PillarGridSubject* g, bool discrete)
	{
		PropertyFolder* f = g == null ? null : g->getPropertyFolder();
		if (f == null) return null;
		int id = ++f->count_;
		PropertySubject* p = part<PropertySubject>(f, "property" + id);
		p->identifyable_.id_ = id;
		p->folder_ = (int)f;
		store(p, "discrete", discrete);
		return p;
	}

	/// <summary>Gives the style its default settings (its identity kept).</summary>
	internal static unsafe void resetInterpolate3Style(Interpolate3Style* s)
	{
		if (s == null) return;
		s->method_ = 0;
		s->seed = default;
		s->seed_param1 = default;
		s->ids_distribution_style_ = default;
		s->kriging_ = default;
		s->zns_facies_distrib_styles_.facies_tag_ = default;
		forget(s);
	}

	internal static unsafe ModelingStyle* getModelingStyleEx(ProcessSubject* p, bool force_create) => part<ModelingStyle>(p, null, force_create);
}
