/*
 * Edits which faults and trends a gridding style uses, through a visible-use checkbox, a
 * selected-items radio button, two "use all" checkboxes and two checkbox trees. resetStyle copies
 * the style's flags and per-item choices into these controls, and apply writes them back before
 * returning base.apply. handleInternalEvents wires control clicks to dependency updates, the two
 * buttons to tree rebuilds and reloads, and each tree's after_initialize_ to onResetTable. The
 * handlers and overrides here do their work inside a DisableEventScope on this page.
 */
using System;
using USP_NS;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
//---------------------------------------------------------------------------
namespace USP_NS
{
//---------------------------------------------------------------------------
internal partial class GriFaultsPage: GriFaultsPage_Design
{
//---------------------------------------------------------------------------
protected override UiButton getBtnReset() { return btn_reset_; }
//---------------------------------------------------------------------------
protected void onResetTable(Object sender, EventArgs e)
  {
  // Bound to after_initialize_ of both trees, so every rebuild of either tree is followed by
  // onEvent and reset.
  using (new DisableEventScope(this))
    {
    onEvent();
    reset();
    }
  }
//---------------------------------------------------------------------------
protected void onUpdateLists(Object sender, EventArgs e)
  {
  // Rebuilding a tree raises after_initialize_, which resets the page from the process.
  using (new DisableEventScope(this))
    {
    onEvent();
    tree_fault_list_.initialize();
    tree_trend_list_.initialize();
    }
  }
//---------------------------------------------------------------------------
protected void onUpdateVisible(Object sender, EventArgs e)
  {
  using (new DisableEventScope(this))
    {
    onEvent();
    // updateDependencies reads the check states, so it runs after reset has set them.
    reset();
    updateDependencies();
    }
  }
//---------------------------------------------------------------------------
public GriFaultsPage() {}
//---------------------------------------------------------------------------
public override Boolean isValid()
  {
  return base.isValid();
  }
//---------------------------------------------------------------------------
// Loads which faults and trends the gridding uses, and which of them the trees tick, from the
// gridding style.
public unsafe override void resetStyle()
  {
  // When getStyleEx returns null nothing is loaded and every control keeps its current value.
  GriddingStyle* style = getStyleEx();
  if(style != null)
    {
    chk_use_visible_.Checked = Module1.getUseVisible(style);
    radio_use_selected_.Checked = Module1.getUseSelected(style);
    chk_use_all_faults_.Checked = Module1.getUseAllFaults(style);
    chk_use_all_trends_.Checked = Module1.getUseAllTrends(style);
    // Each tree is walked from getFirstItem until getNextItem gives null, and the pointer stored
    // on each item is what the style is asked about.
    for(UiTreeItem item = tree_fault_list_.getFirstItem(); item != null; item = tree_fault_list_.getNextItem(item))
      item.Checked = Module1.getUseFault(style, tree_fault_list_.getPointerAt(item));
    for(UiTreeItem item = tree_trend_list_.getFirstItem(); item != null; item = tree_trend_list_.getNextItem(item))
      item.Checked = Module1.getUseTrend(style, tree_trend_list_.getPointerAt(item));
    }
  }
//---------------------------------------------------------------------------
public unsafe override Boolean apply()
  {
  // Unlike resetStyle, this call passes true to getStyleEx.
  GriddingStyle* style = getStyleEx(true);
  // With a null style nothing is written, but base.apply still runs and its result is returned.
  if(style != null)
    {
    Module1.setUseVisible(style, chk_use_visible_.Checked);
    Module1.setUseSelected(style, radio_use_selected_.Checked);
    Module1.setUseAllFaults(style, chk_use_all_faults_.Checked);
    Module1.setUseAllTrends(style, chk_use_all_trends_.Checked);
    // Every item's state is written, checked or not, so an unticked item is stored as false rather
    // than skipped.
    for(UiTreeItem item = tree_fault_list_.getFirstItem(); item != null; item = tree_fault_list_.getNextItem(item))
      Module1.setUseFault(style, tree_fault_list_.getPointerAt(item), item.Checked);
    for(UiTreeItem item = tree_trend_list_.getFirstItem(); item != null; item = tree_trend_list_.getNextItem(item))
      Module1.setUseTrend(style, tree_trend_list_.getPointerAt(item), item.Checked);
    }
  return base.apply();
  }
//---------------------------------------------------------------------------
public override void onInitialize(){
  using (new DisableEventScope(this))
    {
    base.onInitialize();
    // Both trees get checkboxes and a filter pairing their own list kind with
    // Dialog.MANAGE_COMPONENT.
    tree_fault_list_.hasCheckBoxes(true);
    tree_fault_list_.setFilter(new UiSubjectTree.UiFilter(Dialog.FAULT_LIST, Dialog.MANAGE_COMPONENT));
    tree_trend_list_.hasCheckBoxes(true);
    tree_trend_list_.setFilter(new UiSubjectTree.UiFilter(Dialog.TREND_LIST, Dialog.MANAGE_COMPONENT));
    }
  }
//---------------------------------------------------------------------------
public override void updateDependencies()
  {
  using (new DisableEventScope(this))
    {
    base.updateDependencies();
    // Manual selection of item available only if lst radio button is selected
    chk_use_all_faults_.Enabled = radio_use_selected_.Checked;
    chk_use_all_trends_.Enabled = radio_use_selected_.Checked;
    // Trees enabled depnding on corresponding "use all" and "radio_use_selected_" is clicked
    tree_fault_list_.Enabled = ClrDialogHelper.isActive(chk_use_all_faults_) && !chk_use_all_faults_.Checked ? true : false;
    tree_trend_list_.Enabled = ClrDialogHelper.isActive(chk_use_all_trends_) && !chk_use_all_trends_.Checked ? true : false;
    }
  }
//---------------------------------------------------------------------------
public override Boolean handleInternalEvents(Boolean subscribe)
  {
  // If the base class fails, no subscription here is changed and false is returned.
  if(!base.handleInternalEvents(subscribe))
    return false;

  // Each control is null-checked; unsubscribing with a new delegate removes the earlier one
  // because delegates compare equal by target and method.
  if(chk_use_visible_ != null)
    {
    if(subscribe)
      chk_use_visible_.Click += new EventHandler(onUpdateDependencies);
    else
      chk_use_visible_.Click -= new EventHandler(onUpdateDependencies);
    }

  if(radio_use_selected_ != null)
    {
    if(subscribe)
      radio_use_selected_.Click += new EventHandler(onUpdateDependencies);
    else
      radio_use_selected_.Click -= new EventHandler(onUpdateDependencies);
    }

  if(chk_use_all_faults_ != null)
    {
    if(subscribe)
      chk_use_all_faults_.Click += new EventHandler(onUpdateDependencies);
    else
      chk_use_all_faults_.Click -= new EventHandler(onUpdateDependencies);
    }

  if(chk_use_all_trends_ != null)
    {
    if(subscribe)
      chk_use_all_trends_.Click += new EventHandler(onUpdateDependencies);
    else
      chk_use_all_trends_.Click -= new EventHandler(onUpdateDependencies);
    }

  // This button rebuilds both trees through onUpdateLists.
  if(btn_update_lists_ != null)
    {
    if(subscribe)
      btn_update_lists_.Click += new EventHandler(onUpdateLists);
    else
      btn_update_lists_.Click -= new EventHandler(onUpdateLists);
    }

  // This button reloads the page and then recomputes enabled states through onUpdateVisible.
  if(btn_update_visible_ != null)
    {
    if(subscribe)
        btn_update_visible_.Click += new EventHandler(onUpdateVisible);
    else
        btn_update_visible_.Click -= new EventHandler(onUpdateVisible);
    }

  // Both trees send after_initialize_ to the same handler, so rebuilding both trees in
  // onUpdateLists runs onResetTable once per tree.
  if(tree_fault_list_ != null)
    {
    if(subscribe)
      tree_fault_list_.after_initialize_ += new System.EventHandler(onResetTable);
    else
      tree_fault_list_.after_initialize_ -= new System.EventHandler(onResetTable);
    }

  if(tree_trend_list_ != null)
    {
    if(subscribe)
      tree_trend_list_.after_initialize_ += new System.EventHandler(onResetTable);
    else
      tree_trend_list_.after_initialize_ -= new System.EventHandler(onResetTable);
    }

  // True is returned only after every non-null control has been subscribed or unsubscribed.
  return true;
  }
//---------------------------------------------------------------------------
};
//---------------------------------------------------------------------------
} // namespace USP_NS
