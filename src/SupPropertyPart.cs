/*
 * Edits upscaling settings either for one PropertyUpscaleItemData given by setItem or for the
 * selected items of a UiScaleUpPropTree given by setItems, and the two modes exclude each other.
 * onInitialize must run first, because it fills the method list, creates the method setting parts
 * inside the position box and creates the change listener. reset copies the single item's fields,
 * and the method, target property and ensure-all-values settings that Module1 keeps per
 * UpscaleStyle, into the controls. The handlers subscribed in handleInternalEvents write control
 * changes back the same way and mark the affected items for calculation. updateDependencies
 * enables controls by mode and read-only state.
 */
namespace USP_NS
{
    using System;
    using System.Windows.Forms;
    using USP_NS;
    using UiBaseControls_NS;

    /// <summary>
    /// Summary description for SupPropertyPart.
    /// </summary>
    internal partial class SupPropertyPart : USP_NS.SupPropertyPart_Design
    {
	    /// <summary>
	    /// Registered on the single item so that a change reported by the item refreshes the
	    /// Calculate checkbox through resetCalculate.
	    /// </summary>
	    private class CalculateChangeListener : USP_NS.ItemDataChangeListener
	    {
		    private USP_NS.SupPropertyPart prop_part_;
		    public CalculateChangeListener(USP_NS.SupPropertyPart prop_part)
		    {
			    this.prop_part_ = prop_part;
		    }
		    public override void  itemChanged()
		    {
			    USP_NS.SupPropertyPart prop_part;
			    prop_part = this.prop_part_;
			    // A listener built with a null part does nothing when notified.
			    if (prop_part != null)
			    {
				    prop_part.resetCalculate();
			    }
		    }
	    }
	    /// <summary>
	    /// One instance is created in onInitialize and moved by setItem from the previous item to
	    /// the new one. Registering null on the old item detaches it.
	    /// </summary>
	    private USP_NS.SupPropertyPart.CalculateChangeListener calc_change_listener_;
	    private USP_NS.SupAnalyticPart analytic_part_;
	    private USP_NS.SupAveragePart average_part_;
	    private USP_NS.SupTensorPart tensor_part_;
	    private USP_NS.SupSummationPart summation_part_;
	    private USP_NS.GridItemData grid_data_;
	    /// <summary>
	    /// Set by setItem and cleared by setItems, while prop_tree_ is handled the other way round,
	    /// so at most one of the two is non-null. After setItem(null) both are null.
	    /// </summary>
	    private USP_NS.PropertyUpscaleItemData property_upscale_data_;
	    private USP_NS.UiScaleUpPropTree prop_tree_;
	    /// <summary>
	    /// Writes the checkbox state to the single item or, in tree mode, to every selected item.
	    /// With neither set, nothing is written.
	    /// </summary>
	    private void  onCalculateChanged(object sender, EventArgs args)
	    {
		    UiBaseControls_NS.UiTreeItem item;
		    using (DisableEventScope ev = new DisableEventScope(this))
		    {
			    if (this.property_upscale_data_ != null)
			    {
				    this.property_upscale_data_.Calculate = this.check_calculate_.Checked;
			    }
			    else
			    {
				    UiScaleUpPropTree tree;
				    tree = this.prop_tree_;
				    if (tree != null)
				    {
					    item = tree.getFirstSelectedItem();
					    if (item != null)
					    {
						    // Walks the selection from getFirstSelectedItem through
						    // getNextSelectedItem until null. Rows whose pointer is not a
						    // PropertyUpscaleItemData are skipped.
						    do 
						    {
							    USP_NS.PropertyUpscaleItemData pud;
							    pud = item.getClrPointer() as USP_NS.PropertyUpscaleItemData;
							    if (pud != null)
							    {
								    pud.Calculate = this.check_calculate_.Checked;
							    }
							    item = this.prop_tree_.getNextSelectedItem(item);
						    }
						    while (item != null);
					    }
				    }
			    }
		    }
	    }
	    /// <summary>
	    /// Marks the single item, or in tree mode every selected property item, for calculation and
	    /// refreshes its row in the tree.
	    /// </summary>
	    private void  markChanged()
	    {
		    // Only ever sets Calculate to true, so a settings change flags the item for
		    // recalculation and never clears the flag.
		    if (this.property_upscale_data_ != null)
			    this.property_upscale_data_.Calculate = true;
		    else if (this.prop_tree_ != null)
			    for (UiTreeItem item = this.prop_tree_.getFirstSelectedItem(); item != null; item = this.prop_tree_.getNextSelectedItem(item))
				    if (item.getClrPointer() is USP_NS.PropertyUpscaleItemData)
					    ((USP_NS.PropertyUpscaleItemData)item.getClrPointer()).Calculate = true;
	    }
	    /// <summary>
	    /// Shows the settings part of the chosen method, in the order of the method list: the two
	    /// averagings, summation, directional averaging and flow-based upscaling have one each.
	    /// </summary>
	    private void  showMethodPart()
	    {
		    // Indices follow the list filled in onInitialize. For example, 2 (cell count
		    // averaging) shows the average part, while 0 (Default) and 4 (sample cell center)
		    // leave all four parts hidden.
		    int method = this.cb_method_.getSelected();
		    this.average_part_.Visible = method == 1 || method == 2;
		    this.summation_part_.Visible = method == 3;
		    this.analytic_part_.Visible = method == 5;
		    this.tensor_part_.Visible = method == 6;
	    }
	    /// <summary>
	    /// The order matters: the item is flagged and the method stored before the visible part and
	    /// the enabled states are recomputed from the new selection. In tree mode
	    /// updateDependencies keeps the combo disabled, and only markChanged would act.
	    /// </summary>
	    private unsafe void  onMethodChanged(object sender, EventArgs args)
	    {
		    using (DisableEventScope ev = new DisableEventScope(this))
		    {
			    onEvent();
			    markChanged();
			    if (this.property_upscale_data_ != null)
				    Module1.setUpscalingMethod(this.property_upscale_data_.UpscaleStyle, this.cb_method_.getSelected());
			    showMethodPart();
			    updateDependencies();
		    }
	    }
	    private unsafe void  onTargetPropChanged(object sender, EventArgs args)
	    {
		    using (DisableEventScope ev = new DisableEventScope(this))
		    {
			    onEvent();
			    markChanged();
			    if (this.property_upscale_data_ != null)
				    Module1.setTargetProperty(this.property_upscale_data_.UpscaleStyle, this.cb_existing_props_.getSubject());
		    }
	    }
	    private unsafe void  onEnsureAllValues(object sender, EventArgs args)
	    {
		    // In tree mode the checkbox stays enabled, but only markChanged acts on the selected
		    // items and no setting is stored.
		    using (DisableEventScope ev = new DisableEventScope(this))
		    {
			    onEvent();
			    markChanged();
			    if (this.property_upscale_data_ != null)
				    Module1.setEnsureAllValues(this.property_upscale_data_.UpscaleStyle, this.check_ensure_all_values_.Checked);
		    }
	    }
	    /// <summary>
	    /// Subscribed to both radio buttons. Switching fires it for each, but it always reads
	    /// radio_create_new_, so either firing order stores the same CreateNew. The following
	    /// updateDependencies then enables the name edit or the property combo to match.
	    /// </summary>
	    private void  onCreateNewOverwrite(object sender, EventArgs args)
	    {
		    using (DisableEventScope ev = new DisableEventScope(this))
		    {
			    onEvent();
			    if (this.property_upscale_data_ != null)
				    this.property_upscale_data_.CreateNew = this.radio_create_new_.Checked;
			    updateDependencies();
		    }
	    }
	    /// <summary> An uncertainty or workflow command fixes what is calculated and made. </summary>
	    private bool  isReadOnly()
	    {
		    return isCmd();
	    }
	    /// <summary>
	    /// The name edit is enabled only in single-item mode by updateDependencies, and every
	    /// keystroke is stored as the new name.
	    /// </summary>
	    private void  onNewNameChanged(object sender, EventArgs args)
	    {
		    using (DisableEventScope ev = new DisableEventScope(this))
			    this.property_upscale_data_.NewName = this.edit_new_name_.getString();
	    }

        #region SupPropertyPart_Design interface implementation

	    /// <summary> Constructor. </summary>
	    public SupPropertyPart()
	    {
	    }

	    /// <summary>
	    /// The method parts share the place of the position box; the listener keeps the Calculate
	    /// checkbox in step with the item.
	    /// </summary>
	    public override void  onInitialize()
	    {
		    // Runs before setItem or setItems can be used, since those call into the parts and the
		    // listener created here.
		    using (DisableEventScope d = new DisableEventScope(this))
		    {
			    base.onInitialize();
			    this.calc_change_listener_ = new CalculateChangeListener(this);
			    // The algorithms in the order of their tooltips, which showMethodPart follows.
			    foreach (string method in new string[] { "Default", "Averaging (volume-weighted)", "Averaging (cell count)", "Summation", "Sample cell center", "Directional averaging", "Flow-based upscaling" })
				    this.cb_method_.addItem(method, this.cb_method_.getNoItems());
			    this.average_part_ = new USP_NS.SupAveragePart();
			    this.analytic_part_ = new USP_NS.SupAnalyticPart();
			    this.tensor_part_ = new USP_NS.SupTensorPart();
			    this.summation_part_ = new USP_NS.SupSummationPart();
			    foreach (UiBaseDialogs_NS.UiPart part in new UiBaseDialogs_NS.UiPart[] { this.average_part_, this.analytic_part_, this.tensor_part_, this.summation_part_ })
			    {
				    // All parts share the position box and start hidden until showMethodPart
				    // reveals at most one.
				    part.addToParent(this, this.pic_position_box_);
				    part.Visible = false;
			    }
		    }
	    }

	    /// <summary>
	    /// Shows the single item: new or existing target, its name, Calculate, its method, the
	    /// existing property it overwrites and whether all cells get values.
	    /// </summary>
	    public override unsafe void  reset()
	    {
		    using (DisableEventScope d = new DisableEventScope(this))
		    {
			    // In tree mode, or with no item at all, the controls keep whatever they last
			    // showed.
			    if (this.property_upscale_data_ == null)
				    return;
			    // Both radios are set explicitly, and a null name shows as an empty edit. Enabled
			    // states are not recomputed here.
			    this.radio_create_new_.Checked = this.property_upscale_data_.CreateNew;
			    this.radio_overwrite_existing_.Checked = !this.property_upscale_data_.CreateNew;
			    this.edit_new_name_.Text = this.property_upscale_data_.NewName ?? "";
			    resetCalculate();
			    this.cb_method_.setSelected(Module1.getUpscalingMethod(this.property_upscale_data_.UpscaleStyle));
			    USP_NS.SulExecutePage.selectSubject(this.cb_existing_props_, Module1.getTargetProperty(this.property_upscale_data_.UpscaleStyle));
			    this.check_ensure_all_values_.Checked = Module1.getEnsureAllValues(this.property_upscale_data_.UpscaleStyle);
			    showMethodPart();
		    }
	    }

	    /// <summary> Initializes the visual interface. </summary>
	    private void  initializeVisualInterface()
	    {
	    }
	    /// <summary> Subscribes or unsubscribes event handlers to/from internal dependent controls. Derived classes should redefine this function
	    /// to connect/disconnect event handlers to/from controls created in internal descendants of \a SupPropertyPart_Design. </summary>
	    /// <param name="subscribe"> If \c true, the event handlers should be connected; otherwise - disconnected. </param>
	    /// <returns> \c true if the function succeeded; \c false otherwise. </returns>
	    public override bool  handleInternalEvents(bool  subscribe)
	    {
		    // When the base fails, no handler of this part is touched and the failure is passed
		    // on.
		    if (!base.handleInternalEvents(subscribe))
			    return false;
		    if (this.cb_existing_props_ != null)
		    {
			            // Removing a freshly created delegate works because delegates compare
			            // equal by target and method. The same pairing applies to each control
			            // below.
			            if (subscribe)
				    this.cb_existing_props_.SelectedIndexChanged += new System.EventHandler(this.onTargetPropChanged);
			    else
				    this.cb_existing_props_.SelectedIndexChanged -= new System.EventHandler(this.onTargetPropChanged);
		    }
		    if (this.cb_method_ != null)
		    {
			            if (subscribe)
				    this.cb_method_.SelectedIndexChanged += new System.EventHandler(this.onMethodChanged);
			    else
				    this.cb_method_.SelectedIndexChanged -= new System.EventHandler(this.onMethodChanged);
		    }
		    if (this.check_calculate_ != null)
		    {
			            if (subscribe)
				    this.check_calculate_.CheckedChanged += new System.EventHandler(this.onCalculateChanged);
			    else
				    this.check_calculate_.CheckedChanged -= new System.EventHandler(this.onCalculateChanged);
		    }
		    if (this.check_ensure_all_values_ != null)
		    {
			            if (subscribe)
				    this.check_ensure_all_values_.CheckedChanged += new System.EventHandler(this.onEnsureAllValues);
			    else
				    this.check_ensure_all_values_.CheckedChanged -= new System.EventHandler(this.onEnsureAllValues);
		    }
		    if (this.edit_new_name_ != null)
		    {
			            if (subscribe)
				            this.edit_new_name_.TextChanged += new System.EventHandler(this.onNewNameChanged);
			        else
				        this.edit_new_name_.TextChanged -= new System.EventHandler(this.onNewNameChanged);
            }
		    if (this.radio_create_new_ != null)
		    {
			            if (subscribe)
				    this.radio_create_new_.CheckedChanged += new System.EventHandler(this.onCreateNewOverwrite);
			    else
				    this.radio_create_new_.CheckedChanged -= new System.EventHandler(this.onCreateNewOverwrite);
		    }
		    if (this.radio_overwrite_existing_ != null)
		    {
			            if (subscribe)
				    this.radio_overwrite_existing_.CheckedChanged += new System.EventHandler(this.onCreateNewOverwrite);
			    else
				    this.radio_overwrite_existing_.CheckedChanged -= new System.EventHandler(this.onCreateNewOverwrite);
		    }
		
            return true;
	    }
	    /// <summary> Updates states of controls. </summary>
	    public override void  updateDependencies()
	    {
		    using (DisableEventScope d = new DisableEventScope(this))
		    {
			    base.updateDependencies();
			    // Read-only comes from isCmd, and in both modes it disables only the Calculate
			    // checkbox among the controls set here before the branch.
			    this.check_calculate_.Enabled = !isReadOnly();
			    if (this.property_upscale_data_ != null)
			    {
				    this.radio_create_new_.Enabled = !isReadOnly();
				    // Overwriting is offered only when there is at least one existing property to
				    // choose, and, as creating new, not when read-only.
				    this.radio_overwrite_existing_.Enabled = !isReadOnly() && !this.cb_existing_props_.getList().isEmpty();
				    this.edit_new_name_.Enabled = this.radio_create_new_.Checked && this.radio_create_new_.Enabled;
				    this.cb_existing_props_.Enabled = this.radio_overwrite_existing_.Checked && this.radio_overwrite_existing_.Enabled;
				    this.check_ensure_all_values_.Enabled = true;
				    this.cb_method_.Enabled = true;
			    }
			    else if (this.prop_tree_ != null)
			    {
				    this.radio_create_new_.Enabled = false;
				    this.radio_overwrite_existing_.Enabled = false;
				    this.edit_new_name_.Enabled = false;
				    this.cb_existing_props_.Enabled = false;
				    this.check_ensure_all_values_.Enabled = true;
				    this.cb_method_.Enabled = false;
			    }
		    }
	    }
        #endregion // On_SupPropertyPart_Design interface implementation

	    /// <summary> Updates state for the "Calculate" checkbox. </summary>
	    public void  resetCalculate()
	    {
		    // In tree mode there is no single value to show, so the checkbox is left unchanged.
		    USP_NS.PropertyUpscaleItemData property_upscale = this.property_upscale_data_;
		    if (property_upscale != null)
			    this.check_calculate_.Checked = property_upscale.Calculate;
	    }

        #region MW_Window editing wrappers

	    public void  setGrid(USP_NS.GridItemData grid_item)
	    {
		    grid_data_ = grid_item;
	    }

	    /// <summary>
	    /// The tree is dropped first so that the handlers use the single-item path.
	    /// </summary>
	    public void  setItem(USP_NS.PropertyUpscaleItemData property_upscale_item)
	    {
		    this.prop_tree_ = null;
		
		    // Detaches the listener from the previous item before replacing it.
		    if (this.property_upscale_data_ != null)
			    this.property_upscale_data_.registerChangeListener(null);
		
		    this.property_upscale_data_ = property_upscale_item;
		
		    if (property_upscale_item != null)
			    property_upscale_item.registerChangeListener(this.calc_change_listener_);
		
		    // The averaging, analytic and tensor parts are given the same item, which may be null.
		    this.average_part_.setItem(property_upscale_item);
		    this.analytic_part_.setItem(property_upscale_item);
		    this.tensor_part_.setItem(property_upscale_item);
	    }

	    /// <summary>
	    /// Leaves the method parts holding whatever item setItem last gave them.
	    /// </summary>
	    public void  setItems(USP_NS.UiScaleUpPropTree prop_tree)
	    {
		    if (this.property_upscale_data_ != null)
			    this.property_upscale_data_.registerChangeListener(null);
		
		    this.property_upscale_data_ = null;
		    this.prop_tree_ = prop_tree;
	    }

        #endregion // On_MW_Window_editing_wrappers

        #region MW_Window_construction_wrappers

	    /// <summary>
	    /// Forwards the disposing flag unchanged to the base class.
	    /// </summary>
	    protected override void Dispose(bool  disposing)
	    {
		    if (disposing)
		    {
			    base.Dispose(true);
		    }
		    else
		    {
			    base.Dispose(false);
		    }
	    }

        #endregion // On_MW_Window_construction_wrappers
    }
}
