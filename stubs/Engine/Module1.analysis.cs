// Stand-in for the native engine functions that the data analysis, uncertainty, workflow and
// facies code dialogs call on Module1: the colour of a facies code, the data analysis kept on a
// property, the project's workflow and processes as commands, and the settings of an uncertainty
// study. What a setter stores its getter returns.
using System;

internal partial class Module1
{
	/// <summary>The colour (COLORREF) of entry i of a colour table; 0 outside it.</summary>
	internal static unsafe uint getColorTableColor(ColorTableStyle* c, int i) => c == null || i < 0 || i >= (int)c->colors_.size() ? 0u : *c->colors_.at((uint)i);
}

internal partial class Module1
{
	static unsafe CmdArray* workflow_;
	/// <summary>The project's workflow (its commands), empty at first.</summary>
	internal static unsafe CmdArray* getWorkflow() => workflow_ != null ? workflow_ : (workflow_ = vnew<CmdArray>());
	internal static unsafe char* getWorkflowName(CmdArray* w) => text(stored(w, "name", ""));
	internal static unsafe void setWorkflowName(CmdArray* w, string v) => store(w, "name", v ?? "");
	internal static unsafe char* getWorkflowAuthor(CmdArray* w) => text(stored(w, "author", ""));
	internal static unsafe void setWorkflowAuthor(CmdArray* w, string v) => store(w, "author", v ?? "");
	internal static unsafe char* getWorkflowComments(CmdArray* w) => text(stored(w, "comments", ""));
	internal static unsafe void setWorkflowComments(CmdArray* w, string v) => store(w, "comments", v ?? "");
	internal static unsafe void CmdArray_clear(CmdArray* a) { if (a != null) vclear(a); }
	internal static unsafe void CmdArray_add(CmdArray* a, BaseCmd* c) { if (a != null) { int p = (int)c; vpush(a, &p, 4); } }
}

internal partial class Module1
{
	static unsafe CmdArray* processes_;
	/// <summary>The project's processes as workflow commands: the host's commands that run a process on a pillar grid.</summary>
	internal static unsafe CmdArray* getProcessCmds()
	{
		if (processes_ == null) processes_ = vnew<CmdArray>();
		vclear(processes_);
		foreach (IntPtr c in Project.commands_) if (Engine.typeOf((void*)c, out _) == typeof(PillarGridCmd)) CmdArray_add(processes_, (BaseCmd*)c);
		return processes_;
	}
	/// <summary>A new uncertainty study style with default settings.</summary>
	internal static unsafe UncertaintyStudyStyle* createUncertaintyStudyStyle() => Engine.alloc<UncertaintyStudyStyle>();
}

internal partial class Module1
{
	/// <summary>The data analysis kept on the property is copied into copy (a dialog's copy of it).</summary>
	internal static unsafe void getDataAnalysisStyle(PropertySubject* p, DataAnalysisStyle* copy) => copyDataAnalysis(copy, part<DataAnalysisStyle>(p, "data_analysis"));
	/// <summary>The property keeps a copy of the data analysis given.</summary>
	internal static unsafe void setDataAnalysisStyle(PropertySubject* p, DataAnalysisStyle* copy) => copyDataAnalysis(part<DataAnalysisStyle>(p, "data_analysis"), copy);

	/// <summary>to becomes a deep copy of from: its settings, its zones' and their facies codes' styles.</summary>
	static unsafe void copyDataAnalysis(DataAnalysisStyle* to, DataAnalysisStyle* from)
	{
		if (to == null || from == null || to == from) return;
		*to = *from;
		copyKept(to, from);
		copyZoneStyles(to, from);
	}

	/// <summary>The zone (or facies code) styles that owner to holds become copies of from's; those from has not are cleared.</summary>
	static unsafe void copyZoneStyles(void* to, void* from)
	{
		var source = Engine.partsOf(from, typeof(DanZoneStyle));
		foreach (var (key, p) in Engine.partsOf(to, typeof(DanZoneStyle)))
			if (!source.Exists(e => e.key == key))
			{
				DanZoneStyle* z = (DanZoneStyle*)p;
				int zone = z->zone_;
				*z = default(DanZoneStyle);
				z->zone_ = zone;
				forget(z);
				copyZoneStyles(z, null);
			}
		foreach (var (key, p) in source)
		{
			DanZoneStyle* d = part<DanZoneStyle>(to, key), s = (DanZoneStyle*)p;
			*d = *s;
			// The vectors get storage of their own.
			vconstruct(&d->attr_probability_.values_, &s->attr_probability_.values_, 8);
			vconstruct(&d->attr_probability_.functions_, &s->attr_probability_.functions_, 4);
			for (int i = 0, n = vcount(&s->attr_probability_.functions_, 4); i < n; i++)
				*(int*)vat(&d->attr_probability_.functions_, (uint)i, 4) = (int)copyFunction(null, *(Function2**)vat(&s->attr_probability_.functions_, (uint)i, 4));
			Function2* proportion = part<Function2>(s, "proportion", false);
			if (proportion != null) copyFunction(getProportionFunction(d), proportion);
			vconstruct(&d->transformations_.class_ids_, &s->transformations_.class_ids_, sizeof(sbyte*));
			vconstruct(&d->transformations_.parameters_, &s->transformations_.parameters_, 16);
			for (int i = 0, n = vcount(&s->transformations_.parameters_, 16); i < n; i++)
				vconstruct(vat(&d->transformations_.parameters_, (uint)i, 16), vat(&s->transformations_.parameters_, (uint)i, 16), 8);
			copyKept(d, s);
			copyZoneStyles(d, s);
		}
	}

	/// <summary>to (a new one when null) becomes a copy of the curve from, with points of its own.</summary>
	static unsafe Function2* copyFunction(Function2* to, Function2* from)
	{
		if (from == null) return null;
		if (to == null) to = Engine.alloc<Function2>();
		*to = *from;
		to->shared_.count_ = 0;
		vconstruct(&to->points_, &from->points_, sizeof(Vertex2));
		vconstruct(&to->selection_, &from->selection_, 1);
		return to;
	}

	/// <summary>What the store keeps for from is kept for to instead.</summary>
	static unsafe void copyKept(void* to, void* from)
	{
		forget(to);
		lock (vals_)
			foreach (var k in new System.Collections.Generic.List<(long, string)>(vals_.Keys))
				if (k.Item1 == (long)from) vals_[((long)to, k.Item2)] = vals_[k];
	}
}

internal partial class Module1
{
	/// <summary>The vertical proportion curve kept in a facies code's settings, empty at first.</summary>
	internal static unsafe Function2* getProportionFunction(DanZoneStyle* s) => part<Function2>(s, "proportion");
	/// <summary>Whether the facies thickness is counted in simbox thickness (else in cells).</summary>
	internal static unsafe bool getThicknessInSimbox(DanZoneStyle* s) => stored(s, "thickness_in_simbox", false);
	internal static unsafe void setThicknessInSimbox(DanZoneStyle* s, bool v) => store(s, "thickness_in_simbox", v);
}
