/*
 * Routes general viewer commands to the active viewer and the active process. The edit-state
 * commands switch the active viewer into one edit state each. The Z-value commands read the Z box
 * and the increment box, may write the new value back to the Z box, and then shift the active
 * process through Module1's Z shifter. The four selection commands all go to
 * onMoveOrCopySelection, which tells them apart by command id. Every handler that needs a viewer
 * or a process checks it for null first and does nothing without it. Activating a context subject
 * loads the process's Z value into the box, so later Z commands start from it.
 */
using System;
using UiBase_NS;
using UiGridding_NS;
using UiManipPlane_NS;
using UiMeasureGrid_NS;
using UiModels_NS;
using UiRoot_NS;
using UiSubject_NS;
using USS_NS;

namespace USP_NS
{
  /// <summary>
  /// General actions (nothing to do with process domain)
  /// </summary>
  internal class GeneralProcessActions : UiActions
  {
    // ------------------------------------------------------------------------

    public override int getOrderNumber()
    {
      // Returns 0, while GriddingProcessActions returns 1400, so the two sets of actions get
      // different values from this override.
      return 0;
    }

    // ------------------------------------------------------------------------

    [UiContextSubjectActivateAttribute]
    public unsafe void onContextSubjectActivate(object sender, UiSubjectActivateArgs e)
    {
      // When a subject is activated, the Z box is filled from the active process through
      // Module1.getProcessZvalue. With no active process the box keeps its previous value.
      ProcessSubject*         pro = (ProcessSubject *)getActiveProcess();
      if (pro != null)
        setZvalue(Module1.getProcessZvalue(pro));
    }

    /// <summary>
    /// Each edit-state handler below maps one command id to one editState value on the active
    /// viewer. With no active viewer, the command does nothing.
    /// </summary>
    [UiCommandHandlerAttribute(CommandIds.V_STATE_ADD_POINT)]
    public unsafe void onStateAddPoint(object sender, EventArgs e)
    {
      UiViewer* viewer = (UiViewer *)getActiveViewer();
      if (viewer != null)
        viewer_.setEditState(viewer, editState.EditState.S_ADD_POINT);
    }

    [UiCommandHandlerAttribute(CommandIds.V_STATE_EDIT_LINE)]
    public unsafe void onStateEditLine(object sender, EventArgs e)
    {
      UiViewer* viewer = (UiViewer *)getActiveViewer();
      if (viewer != null)
        viewer_.setEditState(viewer, editState.EditState.S_EDIT_LINE);
    }

    [UiCommandHandlerAttribute(CommandIds.V_STATE_EDIT_POINT)]
    public unsafe void onStateEditPoint(object sender, EventArgs e)
    {
      UiViewer* viewer = (UiViewer *)getActiveViewer();
      if (viewer != null)
        viewer_.setEditState(viewer, editState.EditState.S_EDIT_POINT);
    }

    [UiCommandHandlerAttribute(CommandIds.V_STATE_ERASER)]
    public unsafe void onStateEraser(object sender, EventArgs e)
    {
      UiViewer* viewer = (UiViewer *)getActiveViewer();
      if (viewer != null)
        viewer_.setEditState(viewer, editState.EditState.S_ERASER);
    }

    [UiCommandHandlerAttribute(CommandIds.V_STATE_MAGNIFY)]
    public unsafe void onStateMagnify(object sender, EventArgs e)
    {
      UiViewer* viewer = (UiViewer *)getActiveViewer();
      if (viewer != null)
        viewer_.setEditState(viewer, editState.EditState.S_MAGNIFY);
    }

    [UiCommandHandlerAttribute(CommandIds.V_STATE_MANIP_PLANE)]
    public unsafe void onStateManipPlane(object sender, EventArgs e)
    {
      UiViewer* viewer = (UiViewer *)getActiveViewer();
      if (viewer != null)
        viewer_.setEditState(viewer, editState.EditState.S_MANIP_PLANE);
    }

    [UiCommandHandlerAttribute(CommandIds.V_STATE_MEASURE_DIST)]
    public unsafe void onStateMeasureDist(object sender, EventArgs e)
    {
      UiViewer* viewer = (UiViewer *)getActiveViewer();
      // The V_STATE_MEASURE_DIST command sets S_MEASURE, not a state named after the command.
      if (viewer != null)
        viewer_.setEditState(viewer, editState.EditState.S_MEASURE);
    }

    [UiCommandHandlerAttribute(CommandIds.V_STATE_SELECT)]
    public unsafe void onStateSelect(object sender, EventArgs e)
    {
      UiViewer* viewer = (UiViewer *)getActiveViewer();
      if (viewer != null)
        viewer_.setEditState(viewer, editState.EditState.S_SELECT);
    }

    [UiCommandHandlerAttribute(CommandIds.V_STATE_SELECTER)]
    public unsafe void onStateSelecter(object sender, EventArgs e)
    {
      UiViewer* viewer = (UiViewer *)getActiveViewer();
      if (viewer != null)
        viewer_.setEditState(viewer, editState.EditState.S_SELECTER);
    }

    [UiCommandHandlerAttribute(CommandIds.V_STATE_BOXSELECT)]
    public unsafe void onStateSelectByBox(object sender, EventArgs e)
    {
      UiViewer* viewer = (UiViewer *)getActiveViewer();
      if (viewer != null)
        viewer_.setEditState(viewer, editState.EditState.S_BOXSELECT);
    }

    [UiCommandHandlerAttribute(CommandIds.V_STATE_VIEWING)]
    public unsafe void onStateViewing(object sender, EventArgs e)
    {
      UiViewer* viewer = (UiViewer *)getActiveViewer();
      if (viewer != null)
        viewer_.setEditState(viewer, editState.EditState.S_VIEWING);
    }

    [UiCommandHandlerAttribute(CommandIds.V_STATE_CUT_POLYGON)]
    public unsafe void onStateCutPolygon(object sender, EventArgs e)
    {
      UiViewer* viewer = (UiViewer *)getActiveViewer();
      if (viewer != null)
        viewer_.setEditState(viewer, editState.EditState.S_CUT_POLYGON);
    }

    [UiCommandHandlerAttribute(CommandIds.CMD_PROCESS_ATTRGEN)]
    public unsafe void onProcessAttrgen(object sender, EventArgs e)
    {
      // The three process commands only pass the active process, which may be null, and their own
      // command id to assertProcessExists. These handlers do nothing else.
      assertProcessExists(getActiveProcess(), CommandIds.CMD_PROCESS_ATTRGEN);
    }

    [UiCommandHandlerAttribute(CommandIds.CMD_PROCESS_SIP)]
    public unsafe void onProcessSip(object sender, EventArgs e)
    {
      assertProcessExists(getActiveProcess(), CommandIds.CMD_PROCESS_SIP);
    }

    [UiCommandHandlerAttribute(CommandIds.CMD_PROCESS_EFM)]
    public unsafe void onProcessEfm(object sender, EventArgs e)
    {
      assertProcessExists(getActiveProcess(), CommandIds.CMD_PROCESS_EFM);
    }

    [UiCommandHandlerAttribute(CommandIds.V_VALUE_ASSIGNER_SHOW)]
    public void onValueAssignerShow(object sender, EventArgs e)
    {
      // Flips the "ValueAssignerShowVisible" toolbar flag: false becomes true and true becomes
      // false. The key string must match wherever else this flag is read.
      bool flag = !getToolbarFlag("ValueAssignerShowVisible");
      setToolbarFlag("ValueAssignerShowVisible", flag);
    }

    [UiCommandHandlerAttribute(CommandIds.V_VALUE_ZVALUE)]
    public unsafe void onValueZvalue(object sender, EventArgs e)
    {
      // Unlike the increment handlers, this one applies the Z box value as typed and never writes
      // the box back.
      ProcessSubject*         pro = (ProcessSubject *)getActiveProcess();
      double                  value;
      if (pro != null)
      {
        value = getZvalue();
        // A box value equal to Single.MaxValue, or NaN, or infinite, is taken as no usable entry,
        // and the process is not shifted. The value goes through Module1.getZvalueShift before the shift.
        if (value != Single.MaxValue && !Double.IsNaN(value) && !Double.IsInfinity(value))
          Module1.getZShifter()->shiftWithFaultMovement((Subject *)pro, Module1.getZvalueShift(pro, value), false);
      }
    }

    [UiCommandHandlerAttribute(CommandIds.V_VALUE_INC_MINUS)]
    public unsafe void onValueIncMinus(object sender, EventArgs e)
    {
      ProcessSubject*         pro = (ProcessSubject *)getActiveProcess();
      double                  value;
      if (pro != null)
      {
        value = getZvalue();
        if (value != Single.MaxValue && !Double.IsNaN(value) && !Double.IsInfinity(value))
        {
          // Only the current value is checked; the increment is used as read. The box is updated
          // before the shift, so it shows the value that was applied. Example: Z 1200, increment
          // 25 gives 1175 in the box and a shift with getZvalueShift(pro, 1175).
          value -= getZvalueInc();
          setZvalue(value);
          Module1.getZShifter()->shiftWithFaultMovement((Subject *)pro, Module1.getZvalueShift(pro, value), false);
        }
      }
    }

    [UiCommandHandlerAttribute(CommandIds.V_VALUE_INC_PLUS)]
    public unsafe void onValueIncPlus(object sender, EventArgs e)
    {
      ProcessSubject*         pro = (ProcessSubject *)getActiveProcess();
      double                  value;
      if (pro != null)
      {
        value = getZvalue();
        if (value != Single.MaxValue && !Double.IsNaN(value) && !Double.IsInfinity(value))
        {
          // This mirrors onValueIncMinus but adds the increment instead. Example: Z 1200 and
          // increment 25 put 1225 in the box and shift with getZvalueShift(pro, 1225).
          value = getZvalueInc() + value;
          setZvalue(value);
          Module1.getZShifter()->shiftWithFaultMovement((Subject *)pro, Module1.getZvalueShift(pro, value), false);
        }
      }
    }

    [UiCommandHandlerAttribute(CommandIds.V_COPY_SELECTION)]
    public void onCopySelection(object sender, EventArgs e)
    {
      // All four selection commands share onMoveOrCopySelection, and only the command id passed in
      // tells them apart.
      onMoveOrCopySelection(CommandIds.V_COPY_SELECTION);
    }

    [UiCommandHandlerAttribute(CommandIds.V_MOVE_SELECTION)]
    public void onMoveSelection(object sender, EventArgs e)
    {
      onMoveOrCopySelection(CommandIds.V_MOVE_SELECTION);
    }

    [UiCommandHandlerAttribute(CommandIds.V_COPY_SELECTION_TO_NEW)]
    public void onCopySelectionToNew(object sender, EventArgs e)
    {
      onMoveOrCopySelection(CommandIds.V_COPY_SELECTION_TO_NEW);
    }

    [UiCommandHandlerAttribute(CommandIds.V_MOVE_SELECTION_TO_NEW)]
    public void onMoveSelectionToNew(object sender, EventArgs e)
    {
      onMoveOrCopySelection(CommandIds.V_MOVE_SELECTION_TO_NEW);
    }

    // Do nothing:
    [UiCommandHandlerAttribute(CommandIds.V_VALUE_INC_TEXT)]
    public void onValueIncText(object sender, EventArgs e)
    {
    }

    //  Do nothing:
    [UiCommandHandlerAttribute(CommandIds.V_VALUE_ZVALUE_TEXT)]
    public void onValueZvalueText(object sender, EventArgs e)
    {
    }

    // ------------------------------------------------------------------------

    private double getZvalue()
    {
      // The Z value and the increment are read from toolbar controls keyed by their command ids.
      // The Z box and the V_VALUE_ZVALUE command share one id, so the command reads the box that
      // setZvalue writes.
      return getDoubleCB((int)CommandIds.V_VALUE_ZVALUE);
    }

    private double getZvalueInc()
    {
      return getDoubleCB((int)CommandIds.V_VALUE_ZVALUE_INC);
    }

    private void setZvalue(double value)
    {
      // Writes to the same control that getZvalue reads, so the next increment starts from the
      // value just applied.
      setValueCB((int)CommandIds.V_VALUE_ZVALUE, value);
    }
  }
}
