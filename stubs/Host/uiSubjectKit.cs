// Stand-in for the host's uiSubjectKit helper: the active subject and the command-to-edit-state map.
using editState;
public static unsafe class uiSubjectKit
{
    public static ProcessSubject* getActiveSubject() => (ProcessSubject*)UiBase_NS.UiActions.getActiveProcess();

    // The viewer commands map to the general states; a process's own mode commands (pillar, brush,
    // facies paint, gridding states) keep their command id as the viewer's edit state.
    public static EditState getEditState(int command_id)
    {
        switch (command_id)
        {
            case CommandIds.V_STATE_ADD_POINT: return EditState.S_ADD_POINT;
            case CommandIds.V_STATE_EDIT_LINE: return EditState.S_EDIT_LINE;
            case CommandIds.V_STATE_EDIT_POINT: return EditState.S_EDIT_POINT;
            case CommandIds.V_STATE_ERASER: return EditState.S_ERASER;
            case CommandIds.V_STATE_MAGNIFY: return EditState.S_MAGNIFY;
            case CommandIds.V_STATE_MANIP_PLANE: return EditState.S_MANIP_PLANE;
            case CommandIds.V_STATE_MEASURE_DIST: return EditState.S_MEASURE;
            case CommandIds.V_STATE_SELECT: return EditState.S_SELECT;
            case CommandIds.V_STATE_SELECTER: return EditState.S_SELECTER;
            case CommandIds.V_STATE_BOXSELECT: return EditState.S_BOXSELECT;
            case CommandIds.V_STATE_VIEWING: return EditState.S_VIEWING;
            case CommandIds.V_STATE_CUT_POLYGON: return EditState.S_CUT_POLYGON;
            default: return (EditState)command_id;
        }
    }
}
