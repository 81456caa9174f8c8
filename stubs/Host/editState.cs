// Stand-in for the host's editState namespace: the viewer's edit states.
namespace editState
{
    public enum EditState
    {
        S_VIEWING, S_SELECT, S_SELECTER, S_BOXSELECT, S_MAGNIFY, S_MEASURE, S_MANIP_PLANE,
        S_ADD_POINT, S_EDIT_POINT, S_EDIT_LINE, S_ERASER, S_CUT_POLYGON
    }
}
