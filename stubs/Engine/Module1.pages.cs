// Stand-in for the native engine and host functions that the gridding, contacts and property pages
// call on Module1 (also under the native namespace names USP_API, SBC_API, ClassInfoManager,
// ProcessManager and geoEnumExtension): gridding-process lookups, the gridding signal device,
// the process-step colour and contact-type names.
using System;

internal partial class Module1
{
	/// <summary>The gridding process an object is, or null.</summary>
	internal static unsafe GriddingProcess* find_gridding_process(Identifyable* i) => i == null ? null : Engine.cast<GriddingProcess>(i);
	internal static unsafe bool is_locked(ProcessSubject* p) => p != null && p->identifyable_.is_locked_;
	/// <summary>Whether the gridding process writes into the existing grid instead of making a new one.</summary>
	internal static unsafe bool gridding_process_overwrites(GriddingProcess* p) => stored(p, "overwrites", false);
	/// <summary>The model the process works on (a model is its own).</summary>
	internal static unsafe ModelProcess* get_sel_model(ModelProcess* p) => p == null ? null : model(&p->identifyable_);

	/// <summary>Another live process of the same engine type as the one whose Identifyable part is i.</summary>
	internal static unsafe ProcessSubject* pjs_getOtherProcessOfSameKind(Identifyable* i)
	{
		if (i == null) return null;
		Type t = Engine.typeOf(i, out byte* self);
		if (t == null) return null;
		foreach (IntPtr p in Engine.objectsOf(t))
			if ((byte*)p != self) return (ProcessSubject*)p;
		return null;
	}
	/// <summary>The fault model (key pillars) of the process's model.</summary>
	internal static unsafe KeyPillarsSubject* key_getFaultModel(GriddingProcess* p) => p == null ? null : Engine.part<KeyPillarsSubject>(model(&p->identifyable_));

	// The signal device keeps what the page shows in the views; whether the grid is shown stays with
	// the process, as the views keep it.
	internal static unsafe void sigPan_showGridInView(UiGriddingSignalDevice* d, bool show) { if (d != null) { d->grid_shown_ = show ? (byte)1 : (byte)0; store((void*)(uint)d->process_, "grid_shown", show); } }
	internal static unsafe void sigPan_showFaultModelInView(UiGriddingSignalDevice* d, bool show) { if (d != null) d->fault_model_shown_ = show ? (byte)1 : (byte)0; }
	internal static unsafe bool signalDev_isGridShown(UiGriddingSignalDevice* d) => d != null && d->grid_shown_ != 0;
	internal static unsafe bool signalDev_isGridExistsForDepth(UiGriddingSignalDevice* d) => d != null && d->grid_exists_ != 0;
	internal static unsafe double signalDev_getGridMinSpacing(UiGriddingSignalDevice* d) => d == null ? 0.0 : d->min_spacing_;

	/// <summary>The host's colour of the process steps (COLORREF, red in the low byte).</summary>
	internal static uint EPCL_get_color() => rgb(System.Drawing.SystemColors.Info);

	/// <summary>The name of a contact type (its number, the stand-in has no names for them).</summary>
	internal static unsafe char* toString(geoEnums.ContactType t) => text(t.ToString());

	internal static unsafe PropertySubject* asPropertySubject(void* i) => i == null ? null : cast<PropertySubject>((Identifyable*)i);
	/// <summary>The tag under which a new property is made: that of the given property, or an empty one.</summary>
	internal static unsafe UniqueTag getNewTag(PropertySubject* p)
	{
		UniqueTag tag = default;
		if (p == null) return tag;
		tag.id_ = p->identifyable_.id_;
		tag.kid_ = p->identifyable_.kid_;
		tag.name_ = p->identifyable_.name_;
		tag.subject_ = (int)p;
		return tag;
	}
	internal static UniqueTag getNewTag() => default;
	/// <summary>The model the property process works on.</summary>
	internal static unsafe ModelProcess* getPropertyModelInstance(ProcessSubject* p) => p == null ? null : model(&p->identifyable_);
}
