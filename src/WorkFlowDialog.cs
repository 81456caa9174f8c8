/*
 * Edits a project's command workflow in a dialog with two parts: a command palette
 * (functions_part_) and the workflow grid (work_flow_). Palette and grid events go to handlers
 * that edit the grid, and most handlers then call updateDependencies to refresh which actions and
 * buttons are enabled. reset copies the stored workflow's name, author, comments and commands from
 * Module1 into the editors, and apply writes them back. execute walks the grid rows, runs or tests
 * each enabled command, and shows the outcome in the status label; the warning-level radio buttons
 * decide what happens when a command fails. onInitialize must run before the handlers, because it
 * creates the palette, wires every event and ends with reset.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiBase_NS;
using static USP_NS.UiCellFlexList;
using UiSubjectBaseControls_NS;
using UiSubjectBaseDialogs_NS;
using UiSubjectWells_NS;

namespace USP_NS
{
  public class WorkFlowDialog : WorkFlowDialog_Design
  {

    public enum Generate { GENERATE_3DGRID, GENERATE_HORIZON_PLOTS, GENERATE_KIDS_PLOTS, GENERATE_ZONE_CALC, GENERATE_CASE };
    /// <summary>
    /// Outcomes shown by updateStatus: execute shows RUNNING or TESTING while it works and ends
    /// with OK, OK_TEST, FAILED or CANCELED.
    /// </summary>
    public enum Status { OK, OK_TEST, CANCELED, FAILED, RUNNING, TESTING };

    public WorkFlowDialog()
    {
    }

    /// <summary>
    /// Keys the base dialog leaves unhandled go to the grid as shortcuts, so grid actions work from
    /// the keyboard.
    /// </summary>
    protected override void OnKeyDown(KeyEventArgs e)
    {
      base.OnKeyDown(e);
      if (!e.Handled)
      {
        Control control = ActiveControl;
        // Keys typed in the name, author or comments boxes stay with those boxes, so text entry
        // there does not trigger grid actions; with no active control at all, the key still goes
        // to the grid.
        if (control == null || 
          (!control.Name.Equals("ed_comments_") && !control.Name.Equals("ed_author_") && !control.Name.Equals("ed_name_")))
        {
          // When ClrDialogHelper.dsh returns true for the focused control, the key is not
          // forwarded and Handled stays false.
          if (!ClrDialogHelper.dsh(control))
            e.Handled = work_flow_.handleExternalKeyEvent(e.KeyCode, e.Shift, e.Control);
        }
      }
    }

    public override void prepareToClose()
    {
      // The grid may not exist yet, so closeAll is called only when work_flow_ is set.
      UiWorkFlow workFlow = work_flow_;
      if (workFlow != null)
        workFlow.closeAll();
    }

    public override bool isValid()
    {
      return base.isValid();
    }

    public override bool canHandleShortcut(Shortcut key)
    {
      // Returns true only for the keys listed below, which match palette and grid actions plus
      // Ctrl+T (test) and Ctrl+R (run) from the button tooltips; every other key returns false.
      switch (key)
      {
        case Shortcut.Ins:
        case Shortcut.Del:
        case Shortcut.CtrlA:
        case Shortcut.CtrlC:
        case Shortcut.CtrlD:
        case Shortcut.CtrlR:
        case Shortcut.CtrlT:
        case Shortcut.CtrlV:
        case Shortcut.CtrlX:
          return true;

        default:
          return false;
      }
    }


    protected override UiButton getBtnLocalClose()
    {
      return btn_local_close_;
    }

    protected override UiButton getBtnLocalOk()
    {
      return btn_local_ok_;
    }

    protected override UiButton getBtnLocalApply()
    {
      return btn_local_apply_;
    }

    // Functions page.
    protected unsafe void onFunctionInsert(Object sender, EventArgs e)
    {
      // Inserts the palette's selected command at the grid position set by work_flow_.Mode; with
      // no selection (a null pointer) the grid is unchanged and no refresh happens.
      BaseCmd* baseCmd = functions_part_.getSelectedExeCmd();
      if (baseCmd != (BaseCmd*)0)
      {
        work_flow_.InsertAction(baseCmd);
        updateDependencies();
      }
    }

    protected void onFunctionMoveUp(Object sender, EventArgs e)
    {
      work_flow_.MoveUpAction();
      updateDependencies();
    }

    protected void onFunctionMoveDown(Object sender, EventArgs e)
    {
      work_flow_.MoveDownAction();
      updateDependencies();
    }

    protected void onFunctionCut(Object sender, EventArgs e)
    {
      work_flow_.CutAction();
      updateDependencies();
    }

    protected void onFunctionCopy(Object sender, EventArgs e)
    {
      work_flow_.CopyAction();
    }

    protected void onFunctionPaste(Object sender, EventArgs e)
    {
      work_flow_.PasteAction();
      updateDependencies();
    }

    protected void onFunctionDelete(Object sender, EventArgs e)
    {
      work_flow_.DeleteAction();
      updateDependencies();
    }

    protected void onFunctionSelectAll(Object sender, EventArgs e)
    {
      work_flow_.SelectAllAction();
      updateDependencies();
    }

    protected void onFunctionEnable(Object sender, EventArgs e)
    {
      work_flow_.EnableAction();
      updateDependencies();
    }

    protected void onFunctionInsertModeChanged(Object sender, EventArgs e)
    {
        // InsertAbove wins over InsertBelow; when the palette reports neither, new commands go to
        // the bottom of the grid.
        if(functions_part_.InsertAbove)
          work_flow_.Mode = UiWorkFlow.InsertMode.ABOVE;
        else if (functions_part_.InsertBelow)
            work_flow_.Mode = UiWorkFlow.InsertMode.BELOW;
        else
            work_flow_.Mode = UiWorkFlow.InsertMode.BOTTOM;
    }

    protected unsafe void onFunctionTreeSelect(Object sender, EventArgs e)
    {
      // The hint explains the command picked in the palette, and the refresh re-evaluates
      // InsertEnabled, which depends on that selection.
      setHint(functions_part_.getSelectedExeCmd());
      updateDependencies();
    }



    // Work-flow page:
    protected void onWorkFlowKeyDown(Object sender, CellKeyEventArgs e)
    {
      // Plain Insert in the grid (no Ctrl or Shift) does the same as the palette's Insert button;
      // Insert with a modifier, or an event already handled, is left alone.
      if (!e.Handled)
      {
        if (e.KeyCode == Keys.Insert && !e.ControlKey && !e.ShiftKey)
        {
          onFunctionInsert(sender,e);
          e.Handled = true;
        }
      }
    }

    protected unsafe void onWorkFlowMouseDown(Object sender, CellMouseEventArgs e)
    {
      // Only a right click opens the grid's context menu; the palette's current command, possibly
      // null, is passed along for its insert entry.
      if (e.Button == MouseButtons.Right)
        work_flow_.showContextMenu(functions_part_.getSelectedExeCmd());
    }

    protected void onWorkFlowRowAddDelete(Object sender, RowEventArgs e)
    {
      // Wired to both RowAdded and RowDeleted, since either can change whether the grid has
      // content and therefore whether Run and Test are enabled.
      updateDependencies();
    }

    protected unsafe void onWorkFlowSelectionChanged(Object sender, RowEventArgs e)
    {
      // The hint follows the first selected row's command.
      setHint(work_flow_.getCmdAt(work_flow_.getFirstSelected()));
      updateDependencies();
    }

    protected void onWarningButton0(Object sender, EventArgs e)
    {
      WarningLevel = 0;
    }
    protected void onWarningButton1(Object sender, EventArgs e)
    {
      WarningLevel = 1;
    }
    protected void onWarningButton2(Object sender, EventArgs e)
    {
      WarningLevel = 2;
    }

    /// <summary>
    /// Starts from the default colour pair, and each status changes only the colours it needs; an
    /// unlisted value leaves empty text with the default colours.
    /// </summary>
    protected void updateStatus(Status status)
    {
      uint uBaseColor = ClrDialogHelper.hpd();
      uint uTextColor = ClrDialogHelper.hmd();
      String text = "";

      switch (status)
      {
        case Status.OK: 
          text = " OK";
          break;

        case Status.OK_TEST: 
          text = "Test ok";
          break;

        case Status.CANCELED: 
          text = "Canceled";
          uBaseColor = ClrDialogHelper.hpc();
          break;

        case Status.FAILED:
          text = "Failed";
          uBaseColor = ClrDialogHelper.hpb();
          break;

        case Status.RUNNING:
          text = "Running";
          uBaseColor = ClrDialogHelper.hpa();
          uTextColor = ClrDialogHelper.hoz();
          break;

        case Status.TESTING:
          text = "Testing";
          uBaseColor = ClrDialogHelper.hpa();
          uTextColor = ClrDialogHelper.hoz();
          break;

        default:
          break;
      }

      status_.Text = text;
      // Colours are packed with red in the low byte, green in the next and blue in the third; for
      // example 0x00FF8000 gives red 0x00, green 0x80, blue 0xFF. FromArgb with three values makes
      // the colour opaque.
      Color backColor = Color.FromArgb((int)(byte)uBaseColor, (int)(byte)(uBaseColor >> 8), (int)(byte)(uBaseColor >> 16));
      status_.BackColor = backColor;
      Color foreColor = Color.FromArgb((int)(byte)uTextColor, (int)(byte)(uTextColor >> 8), (int)(byte)(uTextColor >> 16));
      status_.ForeColor = foreColor;
      // Update repaints the label at once, so the RUNNING or TESTING text shows even though
      // execute keeps the UI thread busy until the loop ends.
      status_.Update();
    }

    /// <summary>
    /// Getter checks level 0 first, then level 2, and falls back to 1 in every other case,
    /// including when no button is checked. Setter checks only the button that matches the value,
    /// so a value outside 0 to 2 clears all three, and the getter then reads 1.
    /// </summary>
    protected int WarningLevel
    {
        get
        {
            if (radio_warning0_.getBool())
                return 0;
            else if (radio_warning2_.getBool())
                return 2;
            else
                return 1;
        }

        set
        {
          byte b = (byte)((value == 0 ? 1 : 0));
          radio_warning0_.setBool(b != 0);

          byte b1 = (byte)(value == 1 ? 1 : 0);
          radio_warning1_.setBool(b1 != 0);

          byte b2 = (byte)(value == 2 ? 1 : 0);
          radio_warning2_.setBool(b2 != 0);
        }
    }


    public override void onInitialize()
    {
      base.onInitialize();

      // The palette is created and added in the place of the pos_functions_ control, which is then
      // hidden.
      functions_part_ = new WorkFlowDialogCmdPart();
      functions_part_.addToParent(this, pos_functions_);
      ((Control)pos_functions_).Visible = false;

      hint_.BackColor = ClrUiTools.fromRGB(ClrDialogHelper.hov());
      // BELOW is the insert mode until the palette raises InsertModeChanged.
      work_flow_.Mode = UiWorkFlow.InsertMode.BELOW;

      // Every palette action maps to one handler, and each handler except Copy and
      // InsertModeChanged ends with updateDependencies.
      functions_part_.Insert += new EventHandler(onFunctionInsert);
      functions_part_.MoveUp += new EventHandler(onFunctionMoveUp);
      functions_part_.MoveDown += new EventHandler(onFunctionMoveDown);
      functions_part_.Cut += new EventHandler(onFunctionCut);
      functions_part_.Copy += new EventHandler(onFunctionCopy);
      functions_part_.Paste += new EventHandler(onFunctionPaste);
      functions_part_.Delete += new EventHandler(onFunctionDelete);
      functions_part_.SelectAll += new EventHandler(onFunctionSelectAll);
      functions_part_.Enable += new EventHandler(onFunctionEnable);
      functions_part_.InsertModeChanged += new EventHandler(onFunctionInsertModeChanged);
      functions_part_.TreeSelect += new EventHandler(onFunctionTreeSelect);

      
      work_flow_.CellKeyDown += new CellKeyEventHandler(onWorkFlowKeyDown);
      work_flow_.CellMouseDown += new CellMouseEventHandler(onWorkFlowMouseDown);
      work_flow_.RowAdded += new RowEventHandler(onWorkFlowRowAddDelete);
      work_flow_.RowDeleted += new RowEventHandler(onWorkFlowRowAddDelete);
      work_flow_.SelectedRowsChanged += new RowEventHandler(onWorkFlowSelectionChanged);
      // The grid's Test and Run events share handlers with the Test and Run buttons, so both paths
      // go through execute.
      work_flow_.Test += new EventHandler(onTest);
      work_flow_.Run += new EventHandler(onRun);
      btn_generate_.Click += new EventHandler(onGenerate);
      btn_test_.Click += new EventHandler(onTest);
      btn_run_.Click += new EventHandler(onRun);
      radio_warning0_.Click += new EventHandler(onWarningButton0);
      radio_warning1_.Click += new EventHandler(onWarningButton1);
      radio_warning2_.Click += new EventHandler(onWarningButton2);

      selected_id_ = -1;

      // Each warning button gets a heading, its own description and the note about aborting; the
      // serious-error note is added only to levels 0 and 1.
      UiToolTip theTool = ClrDialogHelper.getToolTip();
      theTool.addHead(radio_warning0_, "Warning level 0");
      theTool.addHead(radio_warning1_, "Warning level 1");
      theTool.addHead(radio_warning2_, "Warning level 2");

      theTool.addItem(radio_warning0_, "Do not stop the workflow if there is an error in one of the commands. The errors will be written to the message window.", "IDB_BUTTON_MS_INFO");
      theTool.addItem(radio_warning1_, "Ask if the workflow should be stopped if there is an error in one of the commands.", "IDB_BUTTON_MS_WARNING");
      theTool.addItem(radio_warning2_, "Always stop the workflows if there is an error in one of the commands.", "IDB_BUTTON_MS_ERROR");
      String info = "You can stop executing the workflow by the Abort button in the lower right corner of the main window or by the <ESC> key on your keyboard.";
      theTool.addItem(radio_warning0_, info, "IDB_BUTTON_WAIT");
      theTool.addItem(radio_warning1_, info, "IDB_BUTTON_WAIT");
      theTool.addItem(radio_warning2_, info, "IDB_BUTTON_WAIT");
      String info2 = "For a serious error, the workflow will be stopped without any questions (for instance missing arguments or syntax errors)";
      theTool.addItem(radio_warning0_, info2, "IDB_DIALOG_WARNING");
      theTool.addItem(radio_warning1_, info2, "IDB_DIALOG_WARNING");

      theTool.addText(btn_time_, "Write the elapsed time of the execution of this workflow.");
      theTool.addText(btn_full_screen_, "Set fullscreen mode while running the workflow.");
      theTool.addText(btn_hide_dialog_, "Hide the dialog when running the workflow.");
      theTool.addText(btn_generate_, "Generate the workflow for selected item.");
      theTool.addText(btn_test_, "Test if the workflow is ok (syntax checking) (Ctrl+T).");
      theTool.addText(btn_run_, "Run the workflow (Ctrl+R).");
      // Called last, after all handlers are wired, so the dialog opens showing the stored
      // workflow.
      reset();
    }

    /// <summary>
    /// Shows the project's workflow: its name, author, comments and commands.
    /// </summary>
    public override unsafe void reset()
    {
      // Each native text value is copied into a new managed string before it goes into its edit
      // box.
      CmdArray* workflow = Module1.getWorkflow();
      ed_name_.setString(new String(Module1.getWorkflowName(workflow)));
      ed_author_.setString(new String(Module1.getWorkflowAuthor(workflow)));
      ed_comments_.setString(new String(Module1.getWorkflowComments(workflow)));
      work_flow_.setCmds(workflow);
    }

    /// <summary>
    /// The workflow keeps the name, author, comments and a copy of every row's command.
    /// </summary>
    public override unsafe bool apply()
    {
      CmdArray* workflow = Module1.getWorkflow();
      Module1.setWorkflowName(workflow, ed_name_.getString());
      Module1.setWorkflowAuthor(workflow, ed_author_.getString());
      Module1.setWorkflowComments(workflow, ed_comments_.getString());
      // The stored list is cleared and then refilled from the grid rows in order, so deleted rows
      // disappear and the stored order matches the grid.
      Module1.CmdArray_clear(workflow);
      for (int line = 0; line < work_flow_.getSize(); line++)
        Module1.CmdArray_add(workflow, Module1.copyCmd(work_flow_.getCmdAt(line)));
      // Returns whatever the base apply returns once the workflow has been written.
      return base.apply();
    }

    public override unsafe void updateDependencies()
    {
      base.updateDependencies();
      // Insert needs a palette selection, the row actions need a selected row, and Select All, Run
      // and Test need at least one row.
      functions_part_.InsertEnabled = functions_part_.getSelectedExeCmd() !=null;
      bool hasSelected = work_flow_.hasSelected();
      bool hasContent = work_flow_.hasContent();
      functions_part_.CutEnabled = hasSelected;
      functions_part_.CopyEnabled = hasSelected;
      functions_part_.PasteEnabled = hasSelected;
      functions_part_.DeleteEnabled = hasSelected;
      functions_part_.SelectAllEnabled = hasContent;
      functions_part_.EnableEnabled = hasSelected;
      functions_part_.MoveUpEnabled = hasSelected;
      functions_part_.MoveDownEnabled = hasSelected;
      btn_run_.Enabled = hasContent;
      btn_test_.Enabled = hasContent;
    }

    public virtual void run()
    {
      // Same as pressing Run; the null sender and arguments are not read by onRun.
      onRun(null,null);
    }

    /// <summary>
    /// The hint box explains the command; empty without one.
    /// </summary>
    protected unsafe void setHint(BaseCmd* cmd)
    {
      // A null command clears the hint.
      hint_.Text = cmd != null ? new String(Module1.getCmdHint(cmd)) : "";
    }

    /// <summary>
    /// Runs (or with test_only, checks) the enabled commands from the top; by the warning level
    /// an error is only reported (0), asked about (1) or stops the run (2).
    /// </summary>
    protected unsafe void execute(bool test_only)
    {
      // Status is shown before the loop starts, and the result assumes success until a command
      // fails.
      updateStatus(test_only ? Status.TESTING : Status.RUNNING);
      Status result = test_only ? Status.OK_TEST : Status.OK;
      for (int line = 0; line < work_flow_.getSize(); line++)
      {
        BaseCmd* cmd = work_flow_.getCmdAt(line);
        // Null rows and disabled commands are skipped, and a true return from runCmd counts as
        // success.
        if (cmd == null || !Module1.isCmdEnable(cmd) || Module1.runCmd(cmd, test_only))
          continue;
        result = Status.FAILED;
        // Level 2 always stops; level 1 asks with a 1-based row number, so a failure in row index
        // 2 asks about command 3; level 0 keeps going. Answering No continues, but the result
        // stays FAILED even if later commands succeed.
        if (WarningLevel == 2 || (WarningLevel == 1 && MessageBox.Show(this, "Command " + (line + 1) + " failed. Stop the workflow?", Text, MessageBoxButtons.YesNo) == DialogResult.Yes))
        {
          // Stopping reports CANCELED rather than FAILED.
          result = Status.CANCELED;
          break;
        }
      }
      updateStatus(result);
    }

    protected void onRun(Object sender, EventArgs e)
    {
      execute(false);
    }

    protected void onTest(Object sender, EventArgs e)
    {
      execute(true);
    }

    /// <summary>
    /// Replaces the workflow by the one generated for the subject selected in the project.
    /// </summary>
    protected unsafe void onGenerate(Object sender, EventArgs e)
    {
      // Only the grid is replaced; the stored workflow changes when apply runs. A null result
      // leaves the grid as it was.
      CmdArray* cmds = Module1.generateWorkflow(UiDropSite.selection_);
      if (cmds == null)
        return;
      work_flow_.setCmds(cmds);
      updateDependencies();
    }

    private int selected_id_;

    /// <summary>
    /// Null until onInitialize creates it, so the handlers and updateDependencies rely on
    /// onInitialize having run first.
    /// </summary>
    private WorkFlowDialogCmdPart functions_part_;

  }
}
