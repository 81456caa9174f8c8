/*
 * Edits a gridding style's input: either a list of horizon surfaces, each tagged with a horizon
 * type, or a skeleton bounded by top and base limits that are constants or surfaces. onInitialize
 * fills the combos, reset copies the style's values into the controls, and apply writes them back,
 * rebuilding the horizons in list order. Each row's type is stored in the list itself, as an enum
 * beside a display suffix. onSelectSubject and onChangeType keep the type combo and the selected
 * row in step. Every handler runs under a DisableEventScope held on this part and calls onEvent
 * first.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using native;
using UiBaseControls_NS;
using uiRsrc;
using UiSubjectBaseControls_NS;
using UiSubjectModels_NS;
using UiSubjectBaseDialogs_NS;
using mpBase;

namespace USP_NS
{
  // sheet part
  internal class SgrExecuteInputPart : SgrExecuteInputPart_Design
  {
    // subject list methods
    unsafe protected void setHorizonTypeAt(Int32 index, geoEnums.HorizonType horizon_type)
    {
      // update type string
      string type;
      // The suffix is for display only. For a type whose name is N, the row shows " (N)".
      type = " (" + new string(Module1.horizon_type_name(horizon_type)) + ")";
      list_surface_list_.getList().setStringAt(index, type);
      // The enum stored here is the value that apply and onSelectSubject read back, so the suffix
      // and the enum must be set together.
      list_surface_list_.getList().setEnumAt(index, (UInt32)horizon_type);
      // Invalidate marks the list for repaint so the new suffix is drawn.
      list_surface_list_.Invalidate();
    }


    protected void setHorizonTypeAt(Int32 index)
    {
      // New rows get the horizon type whose numeric value is 0.
      setHorizonTypeAt(index, 0);
    }


    // combo methods
    unsafe protected void fillLimitCB(UiBaseControls_NS.UiComboBox limit_cb)
    {
      limit_cb.BeginUpdate();
      // Each item's data is the enum value cast to Int32. apply casts getInt() back to InputType,
      // so the data must stay equal to the enum.
      limit_cb.addItem(new string(Module1.skeleton_limit_name(mathEnums.InputType.CONSTANT)), (Int32)mathEnums.InputType.CONSTANT);
      limit_cb.addItem(new string(Module1.skeleton_limit_name(mathEnums.InputType.SURFACE)), (Int32)mathEnums.InputType.SURFACE);
      limit_cb.EndUpdate();
    }


    unsafe protected void fillTypeCB()
    {
      cb_horizon_type_.BeginUpdate();
      // The combo offers these four types. Item data is the enum value, which lets onSelectSubject
      // select a row's stored enum directly.
      cb_horizon_type_.addItem(new string(Module1.horizon_type_name(geoEnums.HorizonType.GAP)), (Int32)geoEnums.HorizonType.GAP);
      cb_horizon_type_.addItem(new string(Module1.horizon_type_name(geoEnums.HorizonType.FORCE)), (Int32)geoEnums.HorizonType.FORCE);
      cb_horizon_type_.addItem(new string(Module1.horizon_type_name(geoEnums.HorizonType.PIN)), (Int32)geoEnums.HorizonType.PIN);
      cb_horizon_type_.addItem(new string(Module1.horizon_type_name(geoEnums.HorizonType.ABANDONED)), (Int32)geoEnums.HorizonType.ABANDONED);
      cb_horizon_type_.EndUpdate();
    }


    /// <summary>
    /// The gridding style of the page's process; with force_create a missing style is made.
    /// </summary>
    unsafe protected Identifyable* getStyleEx(bool force_create)
    {
      // If the hosting page is not an SgrExecutePage, the result is null and callers skip their
      // style work.
      SgrExecutePage page = getPage() as SgrExecutePage;
      return page == null ? null : page.getStyleEx(force_create);
    }


    public override void onInitialize()
    {
      using (DisableEventScope scope = new DisableEventScope(this))
      {
        base.onInitialize();
        fillTypeCB();
        // Both limit combos are filled the same way, so top and base offer identical choices.
        fillLimitCB(cb_top_limit_);
        fillLimitCB(cb_base_limit_);
      }
    }


    /// <summary>
    /// Loads the input the process keeps: the horizons with their types, or the skeleton's
    /// limits.
    /// </summary>
    unsafe public override void reset()
    {
      using (DisableEventScope scope = new DisableEventScope(this))
      {
        base.reset();
        // Passing false means reset never creates a style. With none, it returns before the list
        // is cleared, so old rows stay as they were.
        Identifyable* style = getStyleEx(false);
        if (style == null)
          return;
        // Both radios take the same flag, inverted for the second, so exactly one is checked.
        radio_use_skeleton_.Checked = Module1.getUseSkeleton(style);
        radio_use_horizons_.Checked = !Module1.getUseSkeleton(style);
        // Clearing first makes row i match horizon i, which the setHorizonTypeAt(i, …) call in the
        // loop relies on.
        list_surface_list_.Items.Clear();
        for (int i = 0; i < Module1.getNoHorizons(style); i++)
        {
          NamedSubject* surface = Module1.getHorizonAt(style, i);
          list_surface_list_.Items.Add(new UiListEntry { Text = new string(Module1.getName(surface)), Subject = surface });
          setHorizonTypeAt(i, Module1.getHorizonTypeAt(style, i));
        }
        // Both limit types, constants and surfaces are loaded whichever mode is active, so
        // switching modes shows stored values.
        cb_top_limit_.setValue(Module1.getTopLimitType(style));
        cb_base_limit_.setValue(Module1.getBaseLimitType(style));
        ed_top_.setValue(Module1.getTopLimit(style));
        ed_base_.setValue(Module1.getBaseLimit(style));
        drop_top_.setSubject(Module1.getTopSurface(style));
        drop_base_.setSubject(Module1.getBaseSurface(style));
      }
    }


    /// <summary>
    /// Writes the input to the gridding style: the horizons in list order with their types and
    /// the skeleton's limits.
    /// </summary>
    unsafe public override bool apply()
    {
      // Passing true creates a missing style. The result is null only when the page is not an
      // SgrExecutePage.
      Identifyable* style = getStyleEx(true);
      if (style != null)
      {
        Module1.setUseSkeleton(style, radio_use_skeleton_.Checked);
        // Horizons are cleared and re-added, so the style follows the current list order. For
        // example, rows A(PIN), B(GAP) become addHorizon(A, PIN), then addHorizon(B, GAP).
        Module1.clearHorizons(style);
        // Each horizon's type comes from the row's stored enum, not from the type combo.
        for (int i = 0; i < list_surface_list_.Items.Count; i++)
          Module1.addHorizon(style, (NamedSubject*)((UiListEntry)list_surface_list_.Items[i]).Subject, (geoEnums.HorizonType)list_surface_list_.getList().getEnumAt(i));
        // getInt returns the item data set in fillLimitCB, which is the InputType value.
        Module1.setTopLimitType(style, (mathEnums.InputType)cb_top_limit_.getInt());
        Module1.setBaseLimitType(style, (mathEnums.InputType)cb_base_limit_.getInt());
        Module1.setTopLimit(style, ed_top_.getDouble());
        Module1.setBaseLimit(style, ed_base_.getDouble());
        Module1.setTopSurface(style, drop_top_.getSubject());
        Module1.setBaseSurface(style, drop_base_.getSubject());
      }
      // base.apply runs even when no style was found, and its result is the one returned.
      return base.apply();
    }


    // event handling
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool handleInternalEvents([MarshalAs(UnmanagedType.U1)] bool subscribe)
    {
      // If the base fails to (un)subscribe, none of this part's handlers are attached or detached.
      if (base.handleInternalEvents(subscribe) == false)
        return false;
      if (subscribe != false)
      {
        // Each control is null-checked before its handler is attached.
        if (btn_row_append_ != null)
          btn_row_append_.Click += onListAdd;
        if (btn_row_insert_above_ != null)
          btn_row_insert_above_.Click += onListInsert;
        if (btn_row_delete_ != null)
          btn_row_delete_.Click += onListRemove;
        if (btn_selection_up_ != null)
          btn_selection_up_.Click += onListUp;
        if (btn_selection_down_ != null)
          btn_selection_down_.Click += onListDown;

        if (btn_get_top_ != null)
          btn_get_top_.Click += onDropLimitTop;
        if (btn_get_base_ != null)
          btn_get_base_.Click += onDropLimitBase;

        // Switching between horizons and skeleton reruns updateDependencies, which picks the main
        // tab.
        if (radio_use_horizons_ != null)
          radio_use_horizons_.Click += base.onUpdateDependencies;
        if (radio_use_skeleton_ != null)
          radio_use_skeleton_.Click += base.onUpdateDependencies;

        // A change of limit type reruns updateDependencies, which switches between the surface and
        // constant tab pages.
        if (cb_top_limit_ != null)
          cb_top_limit_.SelectedIndexChanged += onUpdateDependencies;
        if (cb_base_limit_ != null)
          cb_base_limit_.SelectedIndexChanged += onUpdateDependencies;

        // Changing the selection copies the selected row's type into the type combo.
        if (list_surface_list_ != null)
          list_surface_list_.SelectedIndexChanged += onSelectSubject;
        if (cb_horizon_type_ != null)
          cb_horizon_type_.SelectedIndexChanged += onChangeType;
      }
      else
      {
        // Unsubscribing mirrors the subscribe branch handler for handler, so a later subscribe
        // does not attach a handler twice.
        if (btn_row_append_ != null)
          btn_row_append_.Click -= onListAdd;
        if (btn_row_insert_above_ != null)
          btn_row_insert_above_.Click -= onListInsert;
        if (btn_row_delete_ != null)
          btn_row_delete_.Click -= onListRemove;
        if (btn_selection_up_ != null)
          btn_selection_up_.Click -= onListUp;
        if (btn_selection_down_ != null)
          btn_selection_down_.Click -= onListDown;

        if (btn_get_top_ != null)
          btn_get_top_.Click -= onDropLimitTop;
        if (btn_get_base_ != null)
          btn_get_base_.Click -= onDropLimitBase;

        if (radio_use_horizons_ != null)
          radio_use_horizons_.Click -= onUpdateDependencies;
        if (radio_use_skeleton_ != null)
          radio_use_skeleton_.Click -= onUpdateDependencies;

        if (cb_top_limit_ != null)
          cb_top_limit_.SelectedIndexChanged -= onUpdateDependencies;
        if (cb_base_limit_ != null)
          cb_base_limit_.SelectedIndexChanged -= onUpdateDependencies;

        if (list_surface_list_ != null)
          list_surface_list_.SelectedIndexChanged -= onSelectSubject;
        if (cb_horizon_type_ != null)
          cb_horizon_type_.SelectedIndexChanged -= onChangeType;
      }

      return true;
    }


    unsafe public override void updateDependencies()
    {
      UiUserControl.DisableEventScope scope = null;
      try
      {
        scope = new DisableEventScope(this);

        base.updateDependencies();

        // In command mode the input kind is fixed: both radios are disabled.
        radio_use_horizons_.Enabled = !isCmd();
        radio_use_skeleton_.Enabled = !isCmd();

        Boolean use_horizons = radio_use_horizons_.Checked;
        Boolean use_skeleton = radio_use_skeleton_.Checked;
        // In horizons mode only the horizon tab is chosen, and the method returns before any
        // skeleton tab is touched.
        if (use_horizons == true)
        {
          ui_main_tab_panel_.SelectedTab = tab_page_insert_horizons_;
          // The type combo is enabled only when it is visible and exactly one row is selected,
          // matching the single-row check in onChangeType.
          cb_horizon_type_.Enabled = cb_horizon_type_.Visible == true && list_surface_list_.getNoSelected() == 1 ? true : false;
          return;
        }
        // With neither radio checked, no tab is changed.
        if (use_skeleton == false)
          return;
        ui_main_tab_panel_.SelectedTab = tab_page_skeleton_only_;

        // The top-limit page follows the combo value. Any other value leaves the current page
        // shown.
        if (cb_top_limit_.getInt() == (Int32)mathEnums.InputType.SURFACE)
          ui_tab_panel_top_limit_.SelectedTab = tab_page_top_limit_surface_;
        else if (cb_top_limit_.getInt() == (Int32)mathEnums.InputType.CONSTANT)
          ui_tab_panel_top_limit_.SelectedTab = tab_page_top_limit_constant_;

        // The base limit uses the same rule as the top. The early returns end the method once a
        // page is chosen or the value matches neither type.
        if (cb_base_limit_.getInt() == (Int32)mathEnums.InputType.SURFACE)
        {
          ui_tab_panel_base_limit_.SelectedTab = tab_page_base_limit_surface_;
          return;
        }
        if (cb_base_limit_.getInt() != (Int32)mathEnums.InputType.CONSTANT)
          return;
        ui_tab_panel_base_limit_.SelectedTab = tab_page_base_limit_constant_;
      }
      finally { scope.Dispose(); }
    }


    /// <summary>
    /// Inserts the host's selected subject into the list at index (appended when out of range),
    /// with the first horizon type.
    /// </summary>
    unsafe protected void addSurfaceAt(int index)
    {
      // The subject comes from UiDropSite.selection_. When it is null, nothing is inserted.
      NamedSubject* surface = UiDropSite.selection_;
      if (surface == null)
        return;
      // An out-of-range index means append. With 3 rows, an index of -1 or Int32.MaxValue becomes
      // 3. An index of 3 is already valid and also appends.
      if (index < 0 || index > list_surface_list_.Items.Count)
        index = list_surface_list_.Items.Count;
      list_surface_list_.Items.Insert(index, new UiListEntry { Text = new string(Module1.getName(surface)), Subject = surface });
      // The new row's type is set after insertion so its index holds the row.
      setHorizonTypeAt(index);
    }


    unsafe protected void onListAdd(Object sender, EventArgs e)
    {
      using (DisableEventScope scope = new DisableEventScope(this))
      {
        onEvent();
        // Int32.MaxValue is always out of range, so the clamp in addSurfaceAt turns it into an
        // append.
        addSurfaceAt(Int32.MaxValue);
      }
    }


    // Above the selected row; with none selected the surface is appended.
    unsafe protected void onListInsert(Object sender, EventArgs e)
    {
      using (DisableEventScope scope = new DisableEventScope(this))
      {
        onEvent();
        // With no row selected, getSelected's value falls outside the range and addSurfaceAt
        // appends.
        addSurfaceAt(list_surface_list_.getSelected());
      }
    }


    // event handlers
    unsafe protected void onListDown(Object sender, EventArgs e)
    {
      UiUserControl.DisableEventScope scope = null;
      try
      {
        scope = new DisableEventScope(this);
        onEvent();

        // This shares the scope and onEvent pattern of every handler in the part, and only the
        // list call differs.
        list_surface_list_.moveSelectedDown();
      }
      finally { scope.Dispose(); }
    }


    unsafe protected void onListRemove(Object sender, EventArgs e)
    {
      UiUserControl.DisableEventScope scope = null;
      try
      {
        scope = new DisableEventScope(this);
        onEvent();

        list_surface_list_.removeSelected();
      }
      finally { scope.Dispose(); }
    }


    unsafe protected void onListUp(Object sender, EventArgs e)
    {
      UiUserControl.DisableEventScope scope = null;
      try
      {
        scope = new DisableEventScope(this);
        onEvent();

        list_surface_list_.moveSelectedUp();
      }
      finally { scope.Dispose(); }
    }


    unsafe protected void onDropLimitTop(Object sender, EventArgs e)
    {
      UiUserControl.DisableEventScope scope = null;
      try
      {
        scope = new DisableEventScope(this);
        onEvent();

        // The top-limit drop site takes the currently selected subject as the top surface.
        drop_top_.setSelectedSubject();
      }
      finally { scope.Dispose(); }
    }


    unsafe protected void onDropLimitBase(Object sender, EventArgs e)
    {
      UiUserControl.DisableEventScope scope = null;
      try
      {
        scope = new DisableEventScope(this);
        onEvent();

        // The base-limit drop site takes the currently selected subject as the base surface.
        drop_base_.setSelectedSubject();
      }
      finally { scope.Dispose(); }
    }


    // list event handling
    unsafe protected void onSelectSubject(Object sender, EventArgs e)
    {
      UiUserControl.DisableEventScope scope = null;
      try
      {
        scope = new DisableEventScope(this);
        onEvent();

        // Only a single selection is synced. Int32.MaxValue from getSelected is treated as no row.
        if (list_surface_list_.getNoSelected() == 1)
        {
          int selected = list_surface_list_.getSelected();
          if (selected != Int32.MaxValue)
            cb_horizon_type_.setSelected((Int32)list_surface_list_.getList().getEnumAt(selected));
        }
        // updateDependencies runs after the sync so the type combo's enabled state follows the new
        // selection count.
        updateDependencies();
      }
      finally { scope.Dispose(); }
    }


    // event handlers
    unsafe protected void onChangeType(Object sender, EventArgs e)
    {
      UiUserControl.DisableEventScope scope = null;
      try
      {
        scope = new DisableEventScope(this);
        onEvent();

        if (list_surface_list_.getNoSelected() == 1)
        {
          int selected = list_surface_list_.getSelected();
          // The combo's item data is cast back to HorizonType and written to both the row's suffix
          // and its enum.
          if (selected != Int32.MaxValue)
            setHorizonTypeAt(selected, (geoEnums.HorizonType)cb_horizon_type_.getInt());
        }
      }
      finally { scope.Dispose(); }
    }
  } // class SgrExecuteInputPart
} // namespace USP_NS
