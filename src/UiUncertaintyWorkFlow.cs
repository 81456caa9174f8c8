using System;
using System.Windows.Forms;
using UiBase_NS;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiSubject_NS;
using UiUilities_NS;
using USP_NS;
using USS_NS;

namespace USP_NS
{
	/// <summary>
	/// UiUncertaintyWorkFlow is a control for a subset of a process that is a sequence
  /// of repeated atomic commands. The overall process is usually a non-modal local command.
	/// </summary>
	public class UiUncertaintyWorkFlow : UiWorkFlow
  {
    // ------------------------------------------------------------------------

    public bool getEnableDialogs()
    {
      return enable_dialogs_;
    }

    public void setEnableDialogs(bool @in)
    {
      enable_dialogs_ = @in;
    }

    public bool EnableDialogs
    {
      get
      {
        return enable_dialogs_;
      }
      set
      {
        enable_dialogs_ = value;
      }
    }

    public unsafe PillarGridSubject* getDefaultGrid()
    {
      // This reads the grid pointer stored in the holder's cell, which is null when none is set.
      // Do not call it after Dispose, because the holder's native pointer is then cleared.
      return *(PillarGridSubject **)default_grid_.op_FunctionCall();
    }

    public unsafe void setDefaultGrid(PillarGridSubject* @in)
    {
      uint old_grid;
      shared.PillarGridSubjectPtr* holder = default_grid_.op_FunctionCall();
      Shared* in_shared;
      if (@in != null)
        in_shared = (Shared *)((nint)@in + 4);
      else
        in_shared = null;
      // The new grid goes to Module1.acquireReference before the old one goes to Module1.releaseRef. Both calls use the
      // address 4 bytes past the grid, or 0 for null. Keep this order so that assigning the grid
      // already held sees acquireReference before releaseRef.
      Module1.acquireReference(in_shared);
      old_grid = *(uint *)holder;
      uint gc;
      if (old_grid != 0)
        gc = old_grid + 4;
      else
        gc = 0;
      Module1.releaseRef(gc);
      *(PillarGridSubject **)holder = @in;
    }

    public unsafe PillarGridSubject* DefaultGrid
    {
      get
      {
        return getDefaultGrid();
      }
      set
      {
        setDefaultGrid(value);
      }
    }

		protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        // The finally block releases the holder even if base.Dispose throws. On the finalizer path
        // only the base is disposed, because the holder has its own finalizer.
        try {
          base.Dispose(true);
        }
        finally {
          default_grid_.Dispose();
        }
      }
      else
        base.Dispose(false);
		}

    protected override void onSelectedRowsChanged()
    {
      // The dialog enables its insert and delete buttons on this list's selection event.
      base.onSelectedRowsChanged();
    }

    protected override bool onCellKeyDown(int row, int col, Keys k, bool b1, bool b2)
    {
      return true;
    }

    protected override unsafe PillarGridSubject* getPillarGridSubjectAbove(int from_line)
    {
      // With no grid above the line the default grid is used. That can still be null.
      PillarGridSubject*          pg = base.getPillarGridSubjectAbove(from_line);
      if (pg != null)
        return pg;
      else
        return DefaultGrid;
    }

    protected override unsafe bool isHiddenArgAt(int i, BaseCmd *cmd)
    {
      if (cmd != null && !Module1.isArgHidden(cmd, i))
      {
        // Only argument kinds 4, 6, 7 and 10 are shown. A null cmd, or isArgHidden returning true, hides
        // the argument.
        switch (Module1.getArgType(cmd, i))
        {
          case 4:
          case 6:
          case 7:
          case 10:
            return false;
        }
        return true;
      }
      else
        return true;
    }

    protected override void setDisplayValues(int line)
    {
      base.setDisplayValues(line);
    }

    protected override void setDisplayValues(int line, CmdData data)
    {
      base.setDisplayValues(line, data);
      UiCellFlexList.CellData         cell;
      UiCellFlexList.RowData          r = getRowAt(line);
      if (r != null)
      {
        foreach (UiCellFlexList.CellData c in r.Cells)
        {
          cell = c;
          // Cells tagged 4 stay visible but disabled. Convert.ToInt32 throws on a tag that is not
          // numeric.
          if (cell != null && cell.Tag != null && Convert.ToInt32(cell.Tag) == 4)
            cell.Control.Enabled = false;
        }
      }
    }

    private void onSelectedHorizonChanged()
    {
    }

    protected override void setIndentLevel(int line, int depth)
    {
      base.setIndentLevel(line, depth);
    }

    protected override void updateKidTags()
    {
      base.updateKidTags();
    }

    private bool enable_dialogs_;

    private readonly native.PillarGridHolder default_grid_ = new native.PillarGridHolder();
	}
}
