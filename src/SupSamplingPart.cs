/*
 * A settings panel that ties its sampling-method radio buttons, filter checkbox, boundary fetch
 * button and boundary drop control to handlers. handleInternalEvents attaches or detaches those
 * handlers together. Every handler follows one path: inside a DisableEventScope it calls onEvent,
 * then updateDependencies. The boundary button also calls setSelectedSubject between those two
 * calls.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using UiBase;
using UiBaseControls;
using UiBaseDialogs;
using UiSubjectBaseDialogs;
using UiSubjectBaseControls;
using UiSubjectModels;
using UiSubjectCases;
using UiSubjectShapes;
using UiSubjectShapes.Symbols;
using UiSubjectWells;
using UiSubjectProcesses;
using USPP_NS;

namespace USP_NS
{
  internal partial class SupSamplingPart : SupSamplingPart_Design
  {
  /// <summary>
  /// Starts null and is replaced only through setItem.
  /// </summary>
  private GridItemData grid_data_;

  public SupSamplingPart()
  {
    grid_data_ = null;
  }

  void iok()
  {
  }

  [return: MarshalAs(UnmanagedType.U1)]
  public override bool handleInternalEvents([MarshalAs(UnmanagedType.U1)] bool subscribe)
  {
    if (!base.handleInternalEvents(subscribe))
    {
      return false;
    }
    if (radio_all_intersecting_cells_ != null)
    {
      if (subscribe)
      {
        // All four radio buttons share one handler. CheckedChanged fires on both the button being
        // cleared and the one being set, so a single switch runs it twice.
        radio_all_intersecting_cells_.CheckedChanged += onSamplingMethodChanged;
      }
      else
      {
        radio_all_intersecting_cells_.CheckedChanged -= onSamplingMethodChanged;
      }
    }
    if (radio_centre_inside_target_ != null)
    {
      if (subscribe)
      {
        radio_centre_inside_target_.CheckedChanged += onSamplingMethodChanged;
      }
      else
      {
        radio_centre_inside_target_.CheckedChanged -= onSamplingMethodChanged;
      }
    }
    if (radio_zone_mapped_layers_ != null)
    {
      if (subscribe)
      {
        radio_zone_mapped_layers_.CheckedChanged += onSamplingMethodChanged;
      }
      else
      {
        radio_zone_mapped_layers_.CheckedChanged -= onSamplingMethodChanged;
      }
    }
    if (radio_target_cell_centre_ != null)
    {
      if (subscribe)
      {
        radio_target_cell_centre_.CheckedChanged += onSamplingMethodChanged;
      }
      else
      {
        radio_target_cell_centre_.CheckedChanged -= onSamplingMethodChanged;
      }
    }

    // handle boundaries
    if (chk_use_filter_ != null)
    {
      if (subscribe)
      {
        chk_use_filter_.CheckedChanged += onUseFilter;
      }
      else
      {
        chk_use_filter_.CheckedChanged -= onUseFilter;
      }
    }
    if (btn_boundary_get_ != null)
    {
      if (subscribe)
      {
        btn_boundary_get_.Click += onBoundaryDrop;
      }
      else
      {
        btn_boundary_get_.Click -= onBoundaryDrop;
      }
    }
    if (drop_boundary_ != null)
    {
      if (subscribe)
      {
        drop_boundary_.DropDeleted += onBoundaryDelete;
      }
      else
      {
        drop_boundary_.DropDeleted -= onBoundaryDelete;
      }
    }
    return true;
  }

  // The sampling settings belong to the grid's upscaling; each change is passed on as an edit.
  private void onSamplingMethodChanged(object sender, System.EventArgs e)
  {
    // The using block disposes the scope even if onEvent or updateDependencies throws.
    using (DisableEventScope scope = new DisableEventScope(this))
    {
      onEvent();
      updateDependencies();
    }
  }

  /// <summary>
  /// The filter checkbox reuses the sampling path unchanged.
  /// </summary>
  private void onUseFilter(object sender, System.EventArgs e)
  {
    onSamplingMethodChanged(sender, e);
  }

  private void onBoundaryDrop(object sender, System.EventArgs e)
  {
    using (DisableEventScope scope = new DisableEventScope(this))
    {
      onEvent();
      // This runs after onEvent and before updateDependencies, so the dependency update sees the
      // drop's new selection.
      drop_boundary_.setSelectedSubject();
      updateDependencies();
    }
  }

  private void onBoundaryDelete(object sender, System.EventArgs e)
  {
    onSamplingMethodChanged(sender, e);
  }

  public void setItem(GridItemData grid_data)
  {
    grid_data_ = grid_data;
  }

  protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    // The finally block ensures base.Dispose(true) runs. The base always receives the same
    // disposing flag that was passed in.
    if (disposing)
    {
      try
      {
      }
      finally
      {
        base.Dispose(true);
      }
    }
    else
    {
      base.Dispose(false);
    }
  }
  }
}
