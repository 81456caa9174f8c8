/*
 * Handles gridding-process commands. The four new-boundary, new-segment and new-trend commands go
 * to selectEditState, which asks uiSubjectKit for the edit state that matches the command id and
 * sets it on the active viewer. The remaining commands go to makeProcessOperation. It takes the
 * active viewer's process, casts it to a GriddingProcess, and calls one GriddingProcess member for
 * each command id. Without an active viewer, or when the process does not cast to a gridding
 * process, a command does nothing.
 */
using System;
using System.Windows.Forms;
using UiBase_NS;
using UiGridding_NS;
using UiModels_NS;
using UiSubject_NS;
using USS_NS;

namespace USP_NS
{
  /// <summary>
  /// Actions for gridding process.
  /// </summary>
  internal class GriddingProcessActions : UiActions
  {
    // ------------------------------------------------------------------------

    public override int getOrderNumber()
    {
      // Returns 1400, while GeneralProcessActions returns 0, so the two sets of actions get
      // different values from this override.
      return 1400;
    }

    // ------------------------------------------------------------------------

    [UiCommandHandlerAttribute(CommandIds.GR_STATE_NEW_BOUNDARY)]
    public void onGriddingNewBoundary(object sender, EventArgs e)
    {
      // The state handlers pass their own id, and selectEditState turns it into an edit state
      // through uiSubjectKit.
      selectEditState(CommandIds.GR_STATE_NEW_BOUNDARY);
    }

    [UiCommandHandlerAttribute(CommandIds.GR_STATE_NEW_SEGMENT)]
    public void onGriddingNewSegment(object sender, EventArgs e)
    {
      selectEditState(CommandIds.GR_STATE_NEW_SEGMENT);
    }

    [UiCommandHandlerAttribute(CommandIds.GR_STATE_NEW_TREND_J)]
    public void onGriddingNewTrendJ(object sender, EventArgs e)
    {
      selectEditState(CommandIds.GR_STATE_NEW_TREND_J);
    }

    [UiCommandHandlerAttribute(CommandIds.GR_STATE_NEW_TREND_I)]
    public void onGriddingNewTrendI(object sender, EventArgs e)
    {
      selectEditState(CommandIds.GR_STATE_NEW_TREND_I);
    }

    [UiCommandHandlerAttribute(CommandIds.GR_SET_TREND_I)]
    public void onGriddingSetI(object sender, EventArgs e)
    {
      // The handlers from here on pass their own id to makeProcessOperation, which picks the
      // GriddingProcess call in its switch.
      makeProcessOperation(CommandIds.GR_SET_TREND_I);
    }

    [UiCommandHandlerAttribute(CommandIds.GR_SET_TREND_J)]
    public void onGriddingSetJ(object sender, EventArgs e)
    {
      makeProcessOperation(CommandIds.GR_SET_TREND_J);
    }

    [UiCommandHandlerAttribute(CommandIds.GR_SET_ACOORD)]
    public void onGriddingSetA(object sender, EventArgs e)
    {
      makeProcessOperation(CommandIds.GR_SET_ACOORD);
    }

    [UiCommandHandlerAttribute(CommandIds.GR_SET_AACOORD)]
    public void onGriddingSetAa(object sender, EventArgs e)
    {
      makeProcessOperation(CommandIds.GR_SET_AACOORD);
    }

    [UiCommandHandlerAttribute(CommandIds.GR_PILLAR_NEW_BETWEEN)]
    public void onPillarNewBetweenGridding(object sender, EventArgs e)
    {
      makeProcessOperation(CommandIds.GR_PILLAR_NEW_BETWEEN);
    }

    [UiCommandHandlerAttribute(CommandIds.GR_SET_GRID_BOUNDARY)]
    public void onGriddingSetGridBoundary(object sender, EventArgs e)
    {
      makeProcessOperation(CommandIds.GR_SET_GRID_BOUNDARY);
    }

    [UiCommandHandlerAttribute(CommandIds.GR_SET_SEG_BOUNDARY)]
    public void onGriddingSetSegmentBoundary(object sender, EventArgs e)
    {
      makeProcessOperation(CommandIds.GR_SET_SEG_BOUNDARY);
    }

    [UiCommandHandlerAttribute(CommandIds.GR_SET_NONE_BOUNDARY)]
    public void onGriddingSetNoneBoundary(object sender, EventArgs e)
    {
      makeProcessOperation(CommandIds.GR_SET_NONE_BOUNDARY);
    }

    [UiCommandHandlerAttribute(CommandIds.GR_SET_UNFAULTED)]
    public void onGriddingSetUnfaulted(object sender, EventArgs e)
    {
      makeProcessOperation(CommandIds.GR_SET_UNFAULTED);
    }

    [UiCommandHandlerAttribute(CommandIds.GR_SET_NOCELLS)]
    public void onGriddingSetNoCells(object sender, EventArgs e)
    {
      makeProcessOperation(CommandIds.GR_SET_NOCELLS);
    }

    [UiCommandHandlerAttribute(CommandIds.GR_UNDO_USER_TRANSLATION)]
    public void onGriddingUndoUserTranslation(object sender, EventArgs e)
    {
      makeProcessOperation(CommandIds.GR_UNDO_USER_TRANSLATION);
    }

    [UiCommandHandlerAttribute(CommandIds.GR_SET_FAULTS_TRANSLATE)]
    public void onGriddingSetFaultsTranslate(object sender, EventArgs e)
    {
      makeProcessOperation(CommandIds.GR_SET_FAULTS_TRANSLATE);
    }

    // ------------------------------------------------------------------------

    private unsafe void selectEditState(int command_id)
    {
      UiViewer* viewer = (UiViewer *)getActiveViewer();
      if (viewer != null)
      {
        // Only ids numerically from GR_STATE_NEW_BOUNDARY through GR_STATE_NEW_TREND_J get
        // through, so this check depends on how the CommandIds values are ordered. Other ids are
        // ignored without notice.
        if (command_id >= CommandIds.GR_STATE_NEW_BOUNDARY
          && command_id <= CommandIds.GR_STATE_NEW_TREND_J)
          viewer_.setEditState(viewer, uiSubjectKit.getEditState(command_id));
      }
    }

    private unsafe void makeProcessOperation(int command_id)
    {
      // The process comes from Module1.getActiveViewerProcess(0), not from getActiveProcess as in
      // GeneralProcessActions.
      ProcessSubject*             process_subject = (ProcessSubject *)Module1.getActiveViewerProcess(0);
      GriddingProcess*            grid_pro;
      nint target;
      // di_cast is given the address 4 bytes past the process subject, or 0 when there is no
      // process, matching the offset used elsewhere for these native subjects.
      if (process_subject != null)
        target = (nint)process_subject + 4;
      else
        target = 0;
      // A null result, whether from no process or from one that is not an eGriddingProcess_t,
      // skips every operation.
      grid_pro = (GriddingProcess *)Identifyable.di_cast(eGridProc.eGriddingProcess_t, target);
      if (grid_pro != null)
      {
        // Each handled id makes one call on grid_pro. An id not listed here falls through and does
        // nothing.
        switch (command_id)
        {
          case CommandIds.GR_SET_ACOORD:
            grid_pro->hua(compass.Direction.Direction_I);
            break;
          case CommandIds.GR_SET_AACOORD:
            grid_pro->evr();
            break;
          case CommandIds.GR_SET_FAULTS_TRANSLATE:
            // Reads the current htu() flag and writes back its negation, so each command toggles
            // it: true becomes false and false becomes true.
            grid_pro->htu(!grid_pro->htu());
            break;
          case CommandIds.GR_SET_GRID_BOUNDARY:
            grid_pro->hty(geoEnums.BoundaryType.BOUNDARY_GRID);
            break;
          case CommandIds.GR_SET_TREND_I:
            grid_pro->hua(compass.Direction.Direction_J);
            break;
          case CommandIds.GR_SET_TREND_J:
            grid_pro->hua(compass.Direction.Direction_NONE);
            break;
          case CommandIds.GR_SET_NONE_BOUNDARY:
            grid_pro->hty(geoEnums.BoundaryType.BOUNDARY_NONE);
            break;
          case CommandIds.GR_SET_NOCELLS:
            grid_pro->htw();
            break;
          case CommandIds.GR_SET_SEG_BOUNDARY:
            grid_pro->hty(geoEnums.BoundaryType.BOUNDARY_SEGMENT);
            break;
          case CommandIds.GR_SET_UNFAULTED:
            grid_pro->htx();
            break;
          case CommandIds.GR_UNDO_USER_TRANSLATION:
            grid_pro->htv();
            break;
          case CommandIds.GR_PILLAR_NEW_BETWEEN:
            grid_pro->htz();
            break;
        }
      }
    }
  }
}
