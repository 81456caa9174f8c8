/*
 * Holds the state for a canvas that shows a well intersection: a grid pointer, a property subject,
 * a grid-visibility flag, top and base zone indices, and the geometry part that supplies the well.
 * Pan and zoom are switched off in the constructor.
 */
using System.Windows.Forms;

using UiBaseControls_NS;

using MPFacies;

namespace USP_NS
{
  partial class UiWellIntersection : UiCanvas
  {
    // State: the grid and property drawn, the zones shown and the part that supplies the well.
    private unsafe RegRotGrid3* grid_;
    private unsafe PropertySubject* prop_subject_;
    private bool show_grid_;
    private int top_zone_index_, base_zone_index_;
    private IClrGeometryTgsimPart parent_;

    unsafe public UiWellIntersection()
    {
      try 
      {
        // turn off by default
        setPanMode(PanMode.PAN_NONE);
        setZoomMode(ZoomMode.ZOOM_NONE);

        show_grid_ = false;
        grid_      = null;

        prop_subject_ = null;

        top_zone_index_  = 0;
        base_zone_index_ = 0;
        parent_ = null;
      }
      catch 
      {
        Dispose();

        throw;
      }
    }
    unsafe public void setGrid(RegRotGrid3* grid)
    {
      grid_ = grid;
    }
    public void setParent(IClrGeometryTgsimPart parent)
    {
      parent_ = parent;
    }
    unsafe public void setPropertySubject(PropertySubject* prop_subject)
    {
      prop_subject_ = prop_subject;
    }
    public void setShowGrid(bool show_grid)
    {
      show_grid_ = show_grid;
      // Only this setter invalidates the control, so the other setters leave repainting to the
      // caller.
      Invalidate();
    }
    public void setZoneIndices(int top_base_index, int base_zone_index)
    {
      top_zone_index_  = top_base_index;
      base_zone_index_ = base_zone_index;
    }
  }
}
