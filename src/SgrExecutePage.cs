using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using native;
using UiBaseControls_NS;
using UiBaseDialogs_NS;


namespace USP_NS
{

  // user page
  internal class SgrExecutePage : SgrExecutePage_Design
  {
    // construction/destruction
    readonly ProcessSubject__Handle tmp_subject_ = new ProcessSubject__Handle();

    /// <summary>
    /// The input part (horizons or skeleton) fills the tabs.
    /// </summary>
    public override void onInitialize()
    {
      using (DisableEventScope scope = new DisableEventScope(this))
      {
        base.onInitialize();
        tabs_.addPart(new SgrExecuteInputPart());
        tabs_.part_post_init_ += new PartPostInitEventHandler(onPartPostInit);
        tabs_.endDelayedInitialization();
      }
    }

    /// <summary>
    /// The pillar grid of the model the process works on, as the host's process dialog gives it;
    /// the grid the process made (its output) is what overwriting replaces.
    /// </summary>
    unsafe public PillarGridSubject* getPillarGridSubject()
    {
      ModelProcess* model = Module1.getModelProcess((ProcessSubject*)getProcess());
      return model == null ? null : model->getPillarGridSubject();
    }

    /// <summary>
    /// The tab parts read their settings afresh for the given style.
    /// </summary>
    unsafe public void resetStyle(Identifyable* style)
    {
      tabs_.reset(0);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          // The base goes first so its controls are gone before the process subject handle they
          // may use is released.
          base.Dispose(true);
        }
        finally
        {
          // The handle is released even if the base disposal throws.
          tmp_subject_.Dispose();
        }
        return;
      }

      base.Dispose(false);
    }


    public override void reset()
    {
      // Starts null so the finally block can reach it; every path below sets it before anything
      // can throw.
      UiUserControl.DisableEventScope scope = null;
      try
      {
        scope = new DisableEventScope(this);
        base.reset();

        // get process
        unsafe
        {
          ProcessSubject* subject = (ProcessSubject*)base.getProcess();
          // The process interface sits 4 bytes into the subject object; a null subject is passed
          // on as null, not offset.
          SimpleGriddingProcess* process = Module1.asSimpleGriddingProcess(subject != null ? (Identifyable*)((byte*)subject + 4) : null);
          if (process != null
            && getPillarGridSubject() != null)
          {
            // Exactly one radio is checked: overwrite when a case uses the process, new otherwise.
            radio_use_overwrite_.Checked = Module1.isUsedByCase((ProcessSubject*)process);
            radio_use_new_.Checked = Module1.isUsedByCase((ProcessSubject*)process) == false;
            // Style is reset only when a pillar grid subject exists for the overwrite choice.
            resetStyle(getStyleEx());
          }
          // The new grid's name and boundary are those the process keeps.
          Identifyable* style = getStyleEx();
          if (style != null)
          {
            ed_name_.Text = new string(Module1.getGridName(style));
            drop_drop_boundary_.setSubject(Module1.getBoundary(style));
          }
        }
      }
      finally { scope.Dispose(); }
    }


    /// <summary>
    /// Any invalid tab makes the whole page invalid.
    /// </summary>
    public override bool isValid()
    {
      if (!tabs_.isValid())
        return false;
      return base.isValid();
    }


    /// <summary>
    /// Stores the new grid's name and boundary in the gridding style, then the tabs apply their
    /// input.
    /// </summary>
    unsafe public override bool apply()
    {
      Identifyable* style = getStyleEx(true);
      if (style != null)
      {
        Module1.setGridName(style, ed_name_.Text);
        Module1.setBoundary(style, drop_drop_boundary_.getSubject());
      }
      return tabs_.apply() && base.apply();
    }


    public override void updateDependencies()
    {
      UiUserControl.DisableEventScope scope = null;
      try
      {
        scope = new DisableEventScope(this);

        base.updateDependencies();

        // get process
        unsafe
        {
          ProcessSubject* subject = (ProcessSubject*)base.getProcess();
          SimpleGriddingProcess* process = Module1.asSimpleGriddingProcess(subject != null ? (Identifyable*)((byte*)subject + 4) : null);
          if (process != null)
          {
            // A name can be typed only when a new result is being made.
            ed_name_.Enabled = radio_use_new_.Checked;
            // A process used by a case can only overwrite, so the new option is locked.
            radio_use_new_.Enabled = Module1.isUsedByCase((ProcessSubject*)process) == false;
            // Overwrite needs an existing output to overwrite.
            radio_use_overwrite_.Enabled = Module1.getOutput((ModelProcess*)process) != null;
            tabs_.updateDependencies();
          }
        }
      }
      finally { scope.Dispose(); }
    }


    // event handling
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool handleInternalEvents([MarshalAs(UnmanagedType.U1)] bool subscribe)
    {
      if (base.handleInternalEvents(subscribe) == false)
        return false;
      if (subscribe != false)
      {
        // Controls may be absent if createControls has not run, so each one is checked before
        // wiring.
        if (btn_get_boundary_ != null)
          btn_get_boundary_.Click += onBoundaryDrop;

        if (radio_use_new_ != null)
          radio_use_new_.Click += onUpdateDependencies;
        if (radio_use_overwrite_ != null)
          radio_use_overwrite_.Click += onUseNew;
      }
      else
      {
        if (btn_get_boundary_ != null)
          btn_get_boundary_.Click -= onBoundaryDrop;

        // Unsubscribing mirrors the subscribe branch handler for handler, so no handler stays
        // attached after teardown.
        if (radio_use_new_ != null)
          radio_use_new_.Click -= onUpdateDependencies;
        if (radio_use_overwrite_ != null)
          radio_use_overwrite_.Click -= onUseNew;
      }

      return true;
    }


    // event handlers
    unsafe protected void onUseNew(object sender, EventArgs e)
    {
      UiUserControl.DisableEventScope scope = null;
      try
      {
        scope = new DisableEventScope(this);
        // onEvent runs before the style reset so the page state reflects the click first.
        onEvent();

        resetStyle(getStyleEx());
        // Dependencies are recomputed after the style changes, as the overwrite choice alters
        // which controls are enabled.
        updateDependencies();
      }
      finally { scope.Dispose(); }
    }


    protected void onBoundaryDrop(object sender, EventArgs eventArgs)
    {
      UiUserControl.DisableEventScope scope = null;
      try
      {
        scope = new DisableEventScope(this);
        onEvent();

        // Fills the boundary drop site from the current selection when the button is pressed.
        drop_drop_boundary_.setSelectedSubject();
      }
      finally { scope.Dispose(); }
    }


    // utilities
    unsafe public Identifyable* getStyleEx() { return getStyleEx(false); }
    // The gridding style of the process; with force_create a missing style is made.
    unsafe public Identifyable* getStyleEx(bool force_create) { return Module1.getSimpleGriddingStyleEx(getProcess(), force_create); }
  } // class SgrExecutePage

  /// <summary>Holds a counted reference to a process subject while the page is open.</summary>
  internal class ProcessSubject__Handle : NativeHolder { }
} // namespace USP_NS
