/*
 * Drives a surface-making page whose output, input, faults and boundary drop sites and tabbed
 * parts read and write one surface style of the current process. onInitialize builds the attribute
 * drop box and the tab parts, and handleInternalEvents wires or unwires the controls to the
 * handlers. Each handler runs inside a DisableEventScope, calls base.onEvent, and usually ends in
 * updateDependencies, which refreshes which controls are enabled or visible. reset loads the style
 * into the page and into every initialized part, and apply writes them back in the same order.
 * Parts that initialize later load their values through onTabPartPostInit.
 */
using System;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiSubjectBaseControls_NS;
using UiSubjectBaseDialogs_NS;
using USM_NS;
using geoEnums;

namespace USP_NS {
    internal unsafe partial class MsuExecutePage : MsuExecutePage_Design, USP_NS.IMsuExecutePage {
	
	private MsuHintsPart hints_part_;
	private MsuPrePart pre_part_;
	private MsuInterpolatePart interpolate_part_;
	private MsuPostPart post_part_;
	private MsuWellPart well_part_;
	/// <summary>
	/// Created in onInitialize; updateDependencies enables it only for methods that need point
	/// input.
	/// </summary>
	private MsuMultiInputPart input_part_;
	/// <summary>
	/// Created in onInitialize, so it is null until then, and getAttrUniqueTag and onGetAttr rely
	/// on that having run.
	/// </summary>
	private UiDropComboBox drop_attr_;
	/// <summary>
	/// Set only by updateInput; updateDependencies passes it back unchanged, so the last value
	/// given by a caller stays in force.
	/// </summary>
	private bool need_input_if_in_use_;
	/// <summary>
	/// The tab count taken just before the interpolation part is added; onConfigure uses it as that
	/// part's tab index.
	/// </summary>
	private int tab_index_interp_;
	/// <summary>
	/// Owned by the page and disposed only on the disposing path of Dispose.
	/// </summary>
	private readonly native.IdSetHash tmp_subject_ = new native.IdSetHash();
	
	protected override void Dispose(bool disposing) {
	    if (disposing) {
		try {
		    // The finally block disposes tmp_subject_ even if base.Dispose throws.
		    base.Dispose(true);
		} finally {
		    ((IDisposable)tmp_subject_).Dispose();
		}
	    }
	    else
		base.Dispose(false);
	}
	
	/// <summary>
	/// Never creates a missing style, so callers must handle null.
	/// </summary>
	protected MakeSurfaceStyle* getStyleEx() {
	    return getStyleEx(false);
	}
	
	/// <summary>
	/// The surface style of the process; with force_create a missing style is made.
	/// </summary>
	protected MakeSurfaceStyle* getStyleEx(bool force_create) {
	    return Module1.getMakeSurfaceStyleEx(getProcess(), force_create);
	}
	
	/*************************
	 *	set associated data  *
	 *************************/
	override
	public bool handleInternalEvents(
	    bool	            subscribe) 
	{
	    // If the base refuses, nothing here is subscribed or unsubscribed. The same calls serve
	    // subscribe and unsubscribe, so each += must keep a matching -= below.
	    if (!base.handleInternalEvents(subscribe))
		return false;
	    if (drop_surface_ != null)
		if (subscribe)
		    drop_surface_.DropDeleted += onDropSurface;
		else
		    drop_surface_.DropDeleted -= onDropSurface;
	    if (drop_input_ != null)
		if (subscribe)
		    drop_input_.DropDeleted += onDropInput;
		else
		    drop_input_.DropDeleted -= onDropInput;
	    if (drop_faults_ != null)
		if (subscribe)
		    drop_faults_.DropDeleted += onDropFaults;
		else
		    drop_faults_.DropDeleted -= onDropFaults;
	    // The tab handler is hooked to both the part change event and tab selection, so either one
	    // refreshes dependencies.
	    if (tabs_ != null)
		if (subscribe)
		    tabs_.changed_ += onUpdateFromTabs;
		else
		    tabs_.changed_ -= onUpdateFromTabs;
	    if (tabs_ != null)
		if (subscribe)
		    tabs_.SelectedIndexChanged += onUpdateFromTabs;
		else
		    tabs_.SelectedIndexChanged -= onUpdateFromTabs;
	    if (btn_get_surface_ != null)
		if (subscribe)
		    btn_get_surface_.Click += onGetSurface;
		else
		    btn_get_surface_.Click -= onGetSurface;
	    if (btn_get_input_ != null)
		if (subscribe)
		    btn_get_input_.Click += onGetInput;
		else
		    btn_get_input_.Click -= onGetInput;
	    if (btn_get_attr_ != null)
		if (subscribe)
		    btn_get_attr_.Click += onGetAttr;
		else
		    btn_get_attr_.Click -= onGetAttr;
	    if (btn_get_faults_ != null)
		if (subscribe)
		    btn_get_faults_.Click += onGetFaults;
		else
		    btn_get_faults_.Click -= onGetFaults;
	    if (btn_get_boundary_ != null)
		if (subscribe)
		    btn_get_boundary_.Click += onGetBoundary;
		else
		    btn_get_boundary_.Click -= onGetBoundary;
	    if (btn_configure_ != null)
		if (subscribe)
		    btn_configure_.Click += onConfigure;
		else
		    btn_configure_.Click -= onConfigure;
	    if (chk_use_name_ != null) 
		if (subscribe)
		    chk_use_name_.Click += onUpdateDependencies;
		else
		    chk_use_name_.Click -= onUpdateDependencies;
	    if (cb_attr_list_ != null) 
		if (subscribe)
		    cb_attr_list_.SelectedIndexChanged += onUpdateDependencies;
		else
		    cb_attr_list_.SelectedIndexChanged -= onUpdateDependencies;
	    return true;
	}

	// FUNCTIONS
	
	protected void onDropFaults(object sender, EventArgs e) {
	    using (DisableEventScope a = new DisableEventScope(this)) {
		base.onEvent();
		updateDependencies();
	    }
	}
	
	protected void onDropInput(object sender, EventArgs e) {
	    using (DisableEventScope a = new DisableEventScope(this)) {
		base.onEvent();
		// The attribute list is rebuilt from the new input before updateDependencies, so the
		// refresh sees the attributes of the new input.
		MsuWellPart.rebuildAttributes(drop_attr_, 
			(UniqueTag*)drop_input_.getUniqueTag());
		updateDependencies();
	    }
	}
	
	protected void onGetAttr(object sender, EventArgs e) {
	    using (DisableEventScope a = new DisableEventScope(this)) {
		base.onEvent();
		drop_attr_.getDrop().setSelectedSubject();
	    }
	}
	
	protected void onGetBoundary(object sender, EventArgs e) {
	    using (DisableEventScope a = new DisableEventScope(this)) {
		base.onEvent();
		drop_boundary_.setSelectedSubject();
	    }
	}
	
	protected void onGetFaults(object sender, EventArgs e) {
	    using (DisableEventScope a = new DisableEventScope(this)) {
		base.onEvent();
		// onDropFaults runs only when a selected subject was actually set into the drop site.
		if (drop_faults_.setSelectedSubject())
		    onDropFaults(sender, e);
	    }
	}
	
	protected void onGetSurface(object sender, EventArgs e) {
	    using (DisableEventScope a = new DisableEventScope(this)) {
		base.onEvent();
		// Unlike the faults and input buttons, the drop handler runs whether or not a subject was
		// set.
		drop_surface_.setSelectedSubject();
		onDropSurface(sender, e);
	    }
	}
	
	protected void onUpdateFromTabs(object sender, EventArgs e) {
	    using (DisableEventScope a = new DisableEventScope(this)) {
		base.onEvent();
		updateDependencies();
	    }
	}
	
	/*********************
	 *	maintain state	*
	 *********************/
	public override 
	void updateDependencies() 
	{
	    using (DisableEventScope a = new DisableEventScope(this)) {
		base.updateDependencies();
		// need_input_if_in_use_ is passed back to updateInput unchanged, so this call only
		// recomputes the enabled state of the input and fault drops.
		updateInput(ClrDialogHelper.isActive(drop_input_),
			ClrDialogHelper.isActive(drop_faults_),
			need_input_if_in_use_);
		ed_name_.Enabled =chk_use_name_.Checked;

		tabs_.updateDependencies();

		ProcessSubject* aa = (ProcessSubject*)getProcess();
		MakeSurfaceProcess* mskl = 
		    Module1.asMakeSurfaceProcess((aa != null) ? &aa->identifyable_ : null);
		// With no process, asMakeSurfaceProcess gets null; if it returns null, the folder controls and the input
		// section keep their previous state.
		if (mskl != null) 
		{
		    chk_apply_folder_.Visible = !Module1.isInExistingFolder((ProcessSubject*)mskl);
		    pic_bg_bitmap3_.Visible =
			!Module1.isInExistingFolder((ProcessSubject*)mskl);
		    hint_folder_hint_.Visible =
			!Module1.isInExistingFolder((ProcessSubject*)mskl);
		    MsuInterpolatePart interp_part = interpolate_part_;
		    if (	interp_part != null 
			&& input_part_ != null) 
		    {
			// GlobalIso is the fallback when the part is not initialized and no style can be made,
			// which leaves the input part disabled.
			GlobalInterpType is_type = 
			    GlobalInterpType.GlobalIso;
			if (interp_part.isInitialized())
			    is_type = 
				interpolate_part_.getMethod();
			else {
			    // A missing style is created here, so a refresh can add a style to the process.
			    MakeSurfaceStyle* ab = getStyleEx(true);
			    if (ab != null)
				is_type = (GlobalInterpType)Module1.getInterpolationMethod((InterpolateStyle*)ab);
			}
			// Only the four methods listed first enable the input part; every other value, listed
			// or not, disables it. For example, GlobalTps enables it.
			switch(is_type) {
			    case GlobalInterpType.GlobalPoint:
			    case GlobalInterpType.GlobalAniso3D:
			    case GlobalInterpType.GlobalAniso3DWeight:
			    case GlobalInterpType.GlobalTps:
				input_part_.Enabled = true;
				break;
			    case GlobalInterpType.GlobalOrder1:
			    case GlobalInterpType.GlobalOrder2:
			    case GlobalInterpType.GlobalOrder3:
			    case GlobalInterpType.GlobalOrder4:
			    case GlobalInterpType.GlobalOrder5:
			    case GlobalInterpType.GlobalOrder6:
			    case GlobalInterpType.GlobalOrder7:
			    case GlobalInterpType.GlobalOrder8:
			    case GlobalInterpType.GlobalOrder9:
			    case GlobalInterpType.GlobalOrder10:
			    case GlobalInterpType.GlobalOrder11:
			    case GlobalInterpType.GlobalIso:
			    case GlobalInterpType.Global3Point:
			    case GlobalInterpType.GlobalPolyReg:
			    case GlobalInterpType.GlobalPoly3:
			    case GlobalInterpType.GlobalPoly4:
			    case GlobalInterpType.GlobalPoly5:
			    case GlobalInterpType.GlobalFlat:
			    default:
				input_part_.Enabled = false;
				break;
			}
			// Weights are used only for GlobalAniso3DWeight. That method gives enabled input with
			// weights, while GlobalTps gives enabled input without them.
			bool b = (is_type == 
				GlobalInterpType.GlobalAniso3DWeight);
			input_part_.useWeight(b);
		    }
		}
	    }
	}
	
	/*************************
	 *	parts and style      *
	 *************************/
	/// <summary>
	/// Makes the page's parts as tabs; the attribute drop box is tied to its list and drop site
	/// (the get button is wired to onGetAttr).
	/// </summary>
	public override void onInitialize() {
	    using (DisableEventScope a = new DisableEventScope(this)) {
		base.onInitialize();
		// The attribute combo box and its drop site are bound together before any part exists.
		drop_attr_ = new UiDropComboBox();
		drop_attr_.attach(cb_attr_list_, drop_drop_attr_, null);

		input_part_ = new MsuMultiInputPart();
		tabs_.addPart(input_part_);
		pre_part_ = new MsuPrePart();
		tabs_.addPart(pre_part_);
		// Two parts have been added at this point, so this count is the position the interpolation
		// part takes next.
		tab_index_interp_ = tabs_.getNoRealControls();
		interpolate_part_ = new MsuInterpolatePart();
		tabs_.addPart(interpolate_part_, "IDB_BUTTON_SETTINGS");
		post_part_ = new MsuPostPart();
		tabs_.addPart(post_part_);
		well_part_ = new MsuWellPart();
		tabs_.addPart(well_part_);
		hints_part_ = new MsuHintsPart();
		tabs_.addPart(hints_part_, "IDB_SUBJECT_UNKNOWN");
		// Subscribed here once, after all parts are added, and not covered by
		// handleInternalEvents.
		tabs_.part_post_init_ += onTabPartPostInit;
	    }
	}

	/// <summary>
	/// A tab part is initialised, then loads the page's values, then updates its controls.
	/// </summary>
	private void onTabPartPostInit(object sender, PartPostInitEventArgs e) {
	    UiPart part = e.getPart() as UiPart;
	    if (part == null)
		return;
	    // The order matters: the part must exist before resetPart loads values into it, and
	    // updateDependencies then sees those values.
	    part.initializePart();
	    resetPart(part);
	    part.updateDependencies();
	}

	/// <summary>
	/// Loads the page's values into a part: an interpolation part reads the surface style, the
	/// interpolation method part its method; any other part takes its defaults.
	/// </summary>
	public void resetPart(UiPart part) {
	    // The style address plus 4 is passed on as an int, or 0 when there is no style. The
	    // interpolation-part check runs first, so a part that matches it never reaches the later
	    // branches.
	    MakeSurfaceStyle* style = getStyleEx(true);
	    GeneralInterpPart interp = part as GeneralInterpPart;
	    if (interp != null)
		interp.resetStyle(style != null ? (int)style + 4 : 0);
	    else if (part == interpolate_part_ && style != null)
		interpolate_part_.setMethod((GlobalInterpType)Module1.getInterpolationMethod((InterpolateStyle*)style));
	    else
		part.reset();
	}

	public override void reset() {
	    using (DisableEventScope a = new DisableEventScope(this)) {
		base.reset();
		// Unlike apply, this never creates a style; with none, the name controls keep their values
		// and StyleControlsKit.reset receives null.
		MakeSurfaceStyle* style = getStyleEx(false);
		if (style != null) {
		    chk_use_name_.Checked = Module1.getUseName(style);
		    ed_name_.setString(new string(Module1.getOutputName(style)));
		}
		StyleControlsKit.reset((InterpolateStyle*)style, this, drop_surface_, drop_input_, drop_faults_, drop_boundary_, chk_apply_folder_);
		// Parts not yet initialized are skipped; they load their values later through
		// onTabPartPostInit.
		for (int i = 0; i < tabs_.getNoRealControls(); i++)
		    if (tabs_.getPartAt(i).isInitialized())
			resetPart(tabs_.getPartAt(i));
	    }
	}

	/// <summary>
	/// Writes a part's values back as resetPart loaded them: an interpolation part into the
	/// surface style, any other part by its own apply.
	/// </summary>
	public bool applyPart(UiPart part) {
	    // Creates the style if it is missing; if it still cannot be made, an interpolation part
	    // receives 0.
	    MakeSurfaceStyle* style = getStyleEx(true);
	    GeneralInterpPart interp = part as GeneralInterpPart;
	    if (interp != null)
		return interp.apply(style != null ? (int)style + 4 : 0);
	    return part.apply();
	}

	public override bool isValid() {
	    // The tabs are checked first, and base.isValid is not called if they fail.
	    return tabs_.isValid() && base.isValid();
	}

	/// <summary>
	/// Stores the output, the input and the chosen interpolation method in the surface style, then
	/// the tabs write theirs.
	/// </summary>
	public override bool apply() {
	    // The style is created if missing, so applying the page can add a style to the process.
	    MakeSurfaceStyle* style = getStyleEx(true);
	    if (style != null) {
		Module1.setUseName(style, chk_use_name_.Checked);
		Module1.setOutputName(style, ed_name_.getString());
	    }
	    StyleControlsKit.apply((InterpolateStyle*)style, this, drop_surface_, drop_input_, drop_faults_, drop_boundary_, chk_apply_folder_);
	    // The method is taken from the part only once the part is initialized; otherwise the style
	    // keeps the method it already had.
	    if (style != null && interpolate_part_ != null && interpolate_part_.isInitialized())
		Module1.setMethod((InterpolateStyle*)style, (int)interpolate_part_.getMethod());
	    // The first part that fails stops the loop and returns false without base.apply, and parts
	    // written earlier stay written.
	    for (int i = 0; i < tabs_.getNoRealControls(); i++)
		if (tabs_.getPartAt(i).isInitialized() && !applyPart(tabs_.getPartAt(i)))
		    return false;
	    return base.apply();
	}

	/// <summary>
	/// Enables the input and fault drops as the method uses them, and keeps whether the method
	/// needs input at all.
	/// </summary>
	public void updateInput(bool use_input, bool use_faults, bool need_input_if_in_use) {
	    need_input_if_in_use_ = need_input_if_in_use;
	    // Each drop site is enabled together with its get button, so both always share one state.
	    drop_input_.Enabled = use_input;
	    btn_get_input_.Enabled = use_input;
	    drop_faults_.Enabled = use_faults;
	    btn_get_faults_.Enabled = use_faults;
	}

	/// <summary>
	/// The output surface was dropped or removed: a dropped surface gives its name to the name
	/// field.
	/// </summary>
	protected void onDropSurface(object sender, EventArgs e) {
	    using (DisableEventScope a = new DisableEventScope(this)) {
		base.onEvent();
		NamedSubject* surface = drop_surface_.getSubject();
		// A removed surface leaves the name field as it was.
		if (surface != null)
		    ed_name_.setString(new string(Module1.getName(surface)));
		updateDependencies();
	    }
	}

	protected void onGetInput(object sender, EventArgs e) {
	    using (DisableEventScope a = new DisableEventScope(this)) {
		base.onEvent();
		// onDropInput, and with it the attribute rebuild, runs only when a subject was actually
		// set.
		if (drop_input_.setSelectedSubject())
		    onDropInput(sender, e);
	    }
	}

	/// <summary>
	/// Shows the interpolation tab, where the algorithm is configured.
	/// </summary>
	protected void onConfigure(object sender, EventArgs e) {
	    using (DisableEventScope a = new DisableEventScope(this)) {
		base.onEvent();
		// The active tab changes only if the interpolation tab is visible; otherwise the click
		// does nothing.
		if (tabs_.isVisibleRealAt(tab_index_interp_))
		    tabs_.ActiveTab = (UiTabPage)interpolate_part_.Parent;
	    }
	}

	/// <summary>
	/// Returns the input drop's subject as NamedSubject; this is null when the drop site holds
	/// nothing, as onDropSurface's null check on the surface drop shows.
	/// </summary>
	public virtual NamedSubject* getInput() {
	    return (NamedSubject*)drop_input_.getSubject();
	}
	
	public UniqueTag* getAttrUniqueTag() {
	    // When the attribute drop is inactive, the tag comes from Module1.getNullUniqueTag instead.
	    return (drop_attr_.isActive()) ? 
		(UniqueTag*)drop_attr_.getUniqueTag() :
		Module1.getNullUniqueTag();
	}
	
	/// <summary>
	/// Gives outside code direct access to the use-name checkbox; its Click event is wired to
	/// onUpdateDependencies.
	/// </summary>
	public CheckBox getChkUseName() {
	    return chk_use_name_;
	}
	
	/// <summary>
	/// Gives outside code direct access to the name field, which reset, apply and onDropSurface
	/// also write.
	/// </summary>
	public UiTextBox getEdName() {
	    return ed_name_;
	}
	
	public void icp() {
	}
    }
}
