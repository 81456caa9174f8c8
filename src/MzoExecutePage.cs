/*
 * A dialog page that lets the user step through the zone intervals of a pillar grid and edit a
 * zones style for each one, through a set of tab parts. onInitialize builds the tabs, and reset
 * fills the interval list from the grid's zones before resetting the tabs. The list and the next
 * and previous buttons all lead into changeInterval, which applies the current settings, makes the
 * new interval active in the style and resets the page. The handlers, reset, initialization and
 * dependency updates run inside a DisableEventScope on the page. updateControls keeps the buttons,
 * the list and the well and uncertainty tabs enabled in step with the style and the uncertainty
 * option.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using UiBaseDialogs_NS;
using UiBaseControls_NS;

namespace USP_NS
{
/// <summary>
/// Summary description for MzoExecutePage.
/// </summary>
internal class MzoExecutePage
   : MzoExecutePage_Design
{
  /// <summary>
  /// Index of the interval the page last showed. changeInterval compares the list's selection
  /// against it, so work is done only on a real change.
  /// </summary>
  private int prev_interval_;
  private readonly IDisposable tmp_style_;
  private MzoZonesPart zones_;
  private UncertaintyPart uncertainty_part_;

  public void init()
  {
  }

  protected override void Dispose([MarshalAsAttribute (UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      try
      {
         base.Dispose (true);
      }
      finally
      {
         // Runs in finally so the style is disposed even if the base Dispose throws.
         tmp_style_?.Dispose ();
      }
    }
    else
      base.Dispose (false);
  }

   /// <summary>
   /// The zones style of the process; with force_create a missing style is made.
   /// </summary>
   public unsafe MakeZonesStyle* getStyleEx(bool force_create)
   {
      return Module1.getMakeZonesStyleEx(getProcess(), force_create);
   }

   private unsafe void updateTabsVisibility()
   {
      MakeZonesStyle* style = getStyleEx (false);

      // Without a style the well tab keeps its current enabled state.
      if (style != null) 
         tabs_.setEnableRealAt ((int) MzoExecutePartsId.peWELL, 
              !style->IsInvalid () );
   }

  private void updateControls()
  {
    cb_interval_.Enabled = !isUncertaintyCmd();   

    // Next is enabled only when a later item exists. With 5 items, selection 3 gives 3 < 4 and the
    // button is enabled, while selection 4 disables it.
    btn_next_.Enabled = !isUncertaintyCmd() && cb_interval_.getSelected() < 
                                cb_interval_.getNoItems()-1;

    btn_prev_.Enabled = !isUncertaintyCmd() && cb_interval_.getSelected() > 0;

    // zones_ is created in onInitialize, and its checkbox is read only once that part is
    // initialized.
    if (zones_.isInitialized())
        enableUncertaintyPart(zones_.cb_use_uncertainty_.Checked);     

    updateTabsVisibility();
  }

  /// <summary>
  /// Shows the interval chosen in the list: the settings of the interval left are applied to the
  /// style first, then the page is reset from the style of the new one.
  /// </summary>
  private unsafe void changeInterval()
  {
    int interval = cb_interval_.getSelected();
    if (interval != prev_interval_)
    {
      // Applied before the active interval changes, so the edits are stored for the interval being
      // left.
      apply();
      // force_create is true so that a style exists to take the new active interval.
      MakeZonesStyle* style = getStyleEx(true);
      if (style != null)
        Module1.setActiveInterval(style, interval);
      prev_interval_ = interval;
      // reset refills the list from the style's now-active interval and resets the tabs.
      reset();
    }
    updateControls();
  }

  protected void onChangeInterval(object sender, EventArgs e)
  {    
    using( DisableEventScope scope = new DisableEventScope(this) )
    {
      onEvent();     
      
      changeInterval();
    }
  }

  protected void onNextInterval(object sender, EventArgs e)
  {    
    using( DisableEventScope scope = new DisableEventScope(this) )
    {
      onEvent();     
      
      // This relies on Next being disabled at the last item, which updateControls handles.
      int tmp = cb_interval_.getSelected()+1;
      cb_interval_.setSelected(tmp);
      
      changeInterval();
    }
  }

  protected void onPrevInterval(object sender, EventArgs e)
  {    
    using( DisableEventScope scope = new DisableEventScope(this) )
    {
      onEvent();     
      
      int tmp = cb_interval_.getSelected();
      // At the first item the selection stays, so changeInterval finds no change and only
      // refreshes the controls.
      if(tmp>0)
           cb_interval_.setSelected(tmp-1);

      changeInterval();
    }
  }


  public override void onInitialize() 
  { 
    using( DisableEventScope scope = new DisableEventScope(this) )
    {
        base.onInitialize();

         UiFlexibleTabCtrl tabs = tabs_;

         ClrDialogHelper.setToolTip (btn_prev_, "Go to previous interval.");
         ClrDialogHelper.setToolTip (btn_next_, "Go to next interval.");

        zones_ = new MzoZonesPart();
        uncertainty_part_ = new UncertaintyPart();
         tabs.addPart (zones_, "IDB_SUBJECT_ZONE_FOLDER");
         tabs.addPart (new MzoSettingsPart(),  "IDB_BUTTON_SETTINGS");
         tabs.addPart (new WellAdjustStylePart(),  "IDB_SUBJECT_WELLTOPS_HORIZONS");
         tabs.addPart (uncertainty_part_, "IDB_BUTTON_UNCERTAINTY");

         tabs.part_post_init_ += new PartPostInitEventHandler (this.onPartPostInit);
     
     tabs.endDelayedInitialization();
   }
  }
  public override void updateDependencies()
  {
    using( DisableEventScope scope = new DisableEventScope(this) )
    {
           base.updateDependencies();

           tabs_.updateDependencies();

           updateControls();      
    }
  }

  [return: MarshalAsAttribute (UnmanagedType.U1)]
  public override bool handleInternalEvents ([MarshalAsAttribute (UnmanagedType.U1)] bool subscribe)
   {
        // If the base fails, this page's own handlers are not touched.
        if (!base.handleInternalEvents(subscribe))
            return false;

        // The same code subscribes and unsubscribes, so every += here has a matching -=. A control
        // that is null is skipped.
        if(cb_interval_ != null)
        {
          if(subscribe) cb_interval_.SelectedIndexChanged += onChangeInterval;
          else          cb_interval_.SelectedIndexChanged -= onChangeInterval;
        }

        if(btn_next_ != null)
        {
          if(subscribe) btn_next_.Click += onNextInterval;
          else          btn_next_.Click -= onNextInterval;
        }

        if(btn_prev_ != null)
        {
          if(subscribe) btn_prev_.Click += onPrevInterval;
          else          btn_prev_.Click -= onPrevInterval;
        }

        return true;
   }
  /// <summary>
  /// Lists the intervals of the grid, one per zone, and selects the one the style works on.
  /// </summary>
  private unsafe void fillIntervalCB()
  {
    cb_interval_.removeAll();
    // A null zone folder leaves the list empty. Each item's value is its zone index.
    ZoneFolder* zones = Module1.getZones(Module1.getPillarGrid(Module1.getModelProcess(getProcess())));
    for(int i = 0; zones != null && i < zones->count_; i++)
      cb_interval_.addItem(new string(Module1.getName((NamedSubject*) zones->getZone(i))), i);
    // Before an interval is chosen the table starts at the first one, which the list shows.
    MakeZonesStyle* style = getStyleEx(false);
    int interval = style == null ? int.MaxValue : Module1.getActiveInterval(style);
    cb_interval_.setSelected(interval == int.MaxValue ? 0 : interval);
    // Kept in sync here so that the next changeInterval does not count the refill as a change.
    prev_interval_ = cb_interval_.getSelected();
  }

  public override void reset()
  {
    using( DisableEventScope scope = new DisableEventScope(this) )
    {
      base.reset();
      fillIntervalCB();
      tabs_.reset(0);
    }
  }

  [return: MarshalAsAttribute (UnmanagedType.U1)]
  public override bool isValid()
  {
    // Tabs are checked first. Because && short-circuits, base.isValid is not called when the tabs
    // are invalid.
    return tabs_.isValid() && base.isValid();
  }

  [return: MarshalAsAttribute (UnmanagedType.U1)]
  public override bool apply()
  {
    // When the tabs fail to apply, base.apply is skipped and false is returned.
    return tabs_.apply() && base.apply();
  }

  public void enableUncertaintyPart([MarshalAsAttribute (UnmanagedType.U1)] bool enable)
  {
    // The part's flag and its tab's enabled state are set together, so they stay in agreement.
    uncertainty_part_.setCanBeActive(enable);
    tabs_.setEnableRealAt((int) MzoExecutePartsId.peUNCERTAINTY, 
          enable);
  }
}
}
