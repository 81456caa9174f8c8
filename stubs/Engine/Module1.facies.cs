// Stand-in for the native engine and host functions that the facies modelling parts, the
// multi-point facies pages and the key pillar operations page call on Module1 (some under the
// names Processconnect, ClrShapeHelper and SubjectClassify): the pillar grid of a grid subject,
// the controlling process and colour table of a subject, the template and modeling style of a
// property, the settings of a multi-point pattern, the Tgsim geometry, facies styles and bodies of
// a zone style, and the key pillar operations, which mark the process run and keep an undo count.
internal partial class Module1
{
	internal static unsafe PillarGrid2* getPillarGrid(BaseGridSubject* g, bool load) => getGrid(g, load);

	/// <summary>The process that made the subject (its controller), made on first use; a template's holds the template's colour table.</summary>
	internal static unsafe ProcessUnitHead* getController(NamedSubject* s)
	{
		ProcessUnitHead* head = s == null ? null : Engine.part<ProcessUnitHead>(s);
		if (head != null && Engine.typeOf(s, out _) == typeof(TemplateSubject)) Engine.setPart(head, getStyle((TemplateSubject*)s));
		return head;
	}
	/// <summary>The colour table (facies codes and colours) of a controller or a template.</summary>
	internal static unsafe ColorTableStyle* getStyle(ProcessUnitHead* head) => head == null ? null : Engine.part<ColorTableStyle>(head);
	internal static unsafe ColorTableStyle* getStyle(TemplateSubject* t) => t == null ? null : Engine.part<ColorTableStyle>(t);
	/// <summary>The template a subject was processed with (a template subject is its own).</summary>
	internal static unsafe TemplateSubject* getProcessedTemplate(NamedSubject* s) =>
		s == null ? null : Engine.typeOf(s, out _) == typeof(TemplateSubject) ? (TemplateSubject*)s : Engine.part<TemplateSubject>(s);
	/// <summary>The template of a property subject: the one set, else its own, made on first use.</summary>
	internal static unsafe TemplateSubject* getTemplate(NamedSubject* s)
	{
		int t = stored(s, "template", 0);
		return t != 0 ? (TemplateSubject*)(uint)t : s == null ? null : getProcessedTemplate(s);
	}
	internal static unsafe void setTemplate(NamedSubject* s, NamedSubject* template_subject) => store(s, "template", (int)getProcessedTemplate(template_subject));
	/// <summary>A property subject the run is still to make (in no folder), named as the user typed.</summary>
	internal static unsafe PropertySubject* createTemporaryProperty(bool discrete)
	{
		PropertySubject* p = Engine.subject<PropertySubject>("");
		store(p, "discrete", discrete);
		return p;
	}
	/// <summary>The modeling style a property was (or will be) modelled with, made on first use.</summary>
	internal static unsafe ModelingStyle* getPropertyModelingStyle(PropertySubject* p) => p == null ? null : Engine.part<ModelingStyle>(p);

	/// <summary>The well the Tgsim geometry shows in its intersection, by name ("" for none).</summary>
	internal static unsafe string getTgsimSelectedWell(Interpolate3Style* s) => stored(s, "selected_well", "");
	internal static unsafe void setTgsimSelectedWell(Interpolate3Style* s, string name) => store(s, "selected_well", name ?? "");
	/// <summary>
	/// The drawn geometry of a Tgsim facies record: clearing drops its points (and selection),
	/// switching swaps its inner and outer side, rotating turns it about the azimuth centre.
	/// </summary>
	internal static unsafe void clearTgsimFacies(DsTgsimFacies* f)
	{
		store(f, "points", 0);
		store(f, "selected_point", -1);
	}
	internal static unsafe void switchInnerOuter(DsTgsimFacies* f) { if (f != null) f->inner_outer_ = (byte)(f->inner_outer_ == 0 ? 1 : 0); }
	internal static unsafe void rotateTgsimFacies(DsTgsimFacies* f, Vertex2* center, double degree) => store(f, "rotation", stored(f, "rotation", 0.0) + degree);

	/// <summary>The settings a multi-point facies pattern subject was made with.</summary>
	internal static unsafe MPFaciesPatternStyle* getPatternStyle(NamedSubject* s) => s == null ? null : Engine.part<MPFaciesPatternStyle>(s);

	/// <summary>A new interpolation style with default settings (e.g. a copy buffer).</summary>
	internal static unsafe Interpolate3Style* createInterpolate3Style() => Engine.alloc<Interpolate3Style>();
	/// <summary>Settings of a facies style back to the defaults; its facies code is kept.</summary>
	internal static unsafe void resetFaciesStyle(Interpolate3Style* s)
	{
		if (s == null) return;
		int code = getFaciesCode(s);
		copyStyle(s, createInterpolate3Style());
		forget(s);
		store(s, "facies_code", code);
	}

	/// <summary>
	/// The facies bodies of a zone style (FaciesBodyStyle pointers at +892): added with a shape,
	/// copied, reset to defaults (shape kept), swapped, named and given the data fractions.
	/// </summary>
	internal static unsafe FaciesBodyStyle* addBody(BodyStyleVectorBase* v, geoEnums.BodyShape shape)
	{
		FaciesBodyStyle* b = Engine.alloc<FaciesBodyStyle>();
		b->shape_ = (int)shape;
		int p = (int)b;
		vpush(v, &p, 4);
		return b;
	}
	internal static unsafe FaciesBodyStyle* createBodyStyle() => Engine.alloc<FaciesBodyStyle>();
	internal static unsafe void copyBody(FaciesBodyStyle* dst, FaciesBodyStyle* src)
	{
		if (dst == null || src == null || dst == src) return;
		dst->shape_ = src->shape_;
		dst->code_ = src->code_;
		copyStored(dst, src);
	}
	internal static unsafe void resetBody(FaciesBodyStyle* b)
	{
		if (b == null) return;
		forget(b);
		b->code_ = 0;
	}
	internal static unsafe void exchangeBodies(BodyStyleVectorBase* v, int i, int j)
	{
		int* a = (int*)vat(v, (uint)i, 4), c = (int*)vat(v, (uint)j, 4);
		int t = *a; *a = *c; *c = t;
	}
	internal static unsafe char* getBodyName(FaciesBodyStyle* b, int index) =>
		text(stored(b, "name", (b == null ? "" : ((geoEnums.BodyShape)b->shape_).ToString()) + " " + (index + 1)));
	internal static unsafe double getBodyFraction(FaciesBodyStyle* b) => stored(b, "fraction", 0.0);
	/// <summary>The body's fraction becomes that of its facies code in the data statistics.</summary>
	internal static unsafe void estimateBodyFractions(FaciesBodyStyle* b, DsStatistics* statistics)
	{
		if (b == null || statistics == null) return;
		DoubleVector* fractions = &statistics->first_values_;
		store(b, "fraction", b->code_ >= 0 && b->code_ < (int)fractions->size() ? *fractions->at((uint)b->code_) : 0.0);
	}

	/// <summary>The key pillar operations: each one marks the process run and can be undone once.</summary>
	internal static unsafe void cutExtendKeyPillars(EditKeyPillarsProcess* p, bool cut, bool extend, double top, double base_, bool selected_only, bool include_truncated)
	{
		if (p == null || !(cut || extend)) return;
		store(p, "cut_extend", (cut, extend, top, base_, selected_only, include_truncated));
		keyPillarsDone(p);
	}
	internal static unsafe void autoConnectKeyPillars(EditKeyPillarsProcess* p, double extend_distance, double remove_distance, bool visible_faults_only)
	{
		if (p == null) return;
		store(p, "auto_connect", (extend_distance, remove_distance, visible_faults_only));
		keyPillarsDone(p);
	}
	static unsafe void keyPillarsDone(EditKeyPillarsProcess* p)
	{
		store(p, "undo", stored(p, "undo", 0) + 1);
		p->has_been_run_ = 1;
		p->UpdateCommandTools();
	}
	internal static unsafe bool canUndoKeyPillars(EditKeyPillarsProcess* p) => stored(p, "undo", 0) > 0;
	internal static unsafe void undoKeyPillars(EditKeyPillarsProcess* p)
	{
		if (!canUndoKeyPillars(p)) return;
		store(p, "undo", stored(p, "undo", 0) - 1);
		p->UpdateCommandTools();
	}
}
