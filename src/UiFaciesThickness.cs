/*
 * Draws facies thickness histograms from native integer counts: one vector per channel, one count
 * per thickness interval. setValues stores the counts and colours, marks the canvas empty when
 * there are none, rezooms and repaints. setUseCodes chooses which channels are visible. setPercent
 * switches the y label between a percentage and counts. getHistogramStatistics totals the counts
 * and finds the tallest visible column. findColumnHeights divides every count by a given maximum
 * into a double grid. Disposal frees the native holders in a fixed chain after the base.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Nrx;
using MP.Facies;
using UiBaseControls_NS;
using unitsKit;

namespace USP_NS
{
  internal partial class UiFaciesThickness : UiCanvas
  {
    static UiFaciesThickness()
    {
      // The margins are static readonly, so the static constructor is the only place besides their
      // declaration that can assign them.
      BOTTOM_MARGIN = 0.1;
      LEFT_MARGIN = 0.09;
      RIGHT_MARGIN = 0.05;
      TOP_MARGIN = 0.09;
    }

    /// <summary>
    /// Returns false with all three outputs at zero when there are no counts or vector 0 is empty.
    /// Otherwise vector j is read as a channel and index k as an interval, for k below the size of
    /// vector 0. use_code_ is read at every channel index. Example: counts [3,1] and [2,5] with use
    /// codes [true,false] give total 11, visible 4 and tallest visible column 3.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    protected unsafe System.Boolean getHistogramStatistics(System.Int32* n_max_visible, System.Int32* n_total_visible, System.Int32* n_total)
    {
      *n_max_visible = 0;
      *n_total_visible = 0;
      *n_total = 0;

      if (values_.op_FunctionCall()->isEmpty())
        return false;

      int n_channel = values_.op_FunctionCall()->vectorCount();
      int n_interval = (int)values_.op_FunctionCall()->get((System.Int32)0)->size();

      if (n_interval == 0)
        return false;

      // Find the highest visible column for the y axis:
      int maxn_all_channels = int.MinValue;
      // Each column sums only the visible channels at one interval. When no channel is visible
      // every column sums to 0, so n_max_visible becomes 0 rather than int.MinValue.
      for (int k = 0; k < n_interval; ++k)
      {
        int n_this_channel = 0;
        for (int j = 0; j < n_channel; ++j)
        {
          int n = *values_.op_FunctionCall()->get((System.Int32)j)->at((System.UInt32)k);
          *n_total += n;

          if (*use_code_.op_FunctionCall().at((System.UInt32)j))
          {
            n_this_channel += n;
            *n_total_visible += n;
          }
        }
        if (n_this_channel > maxn_all_channels)
          maxn_all_channels = n_this_channel;
      }
      *n_max_visible = maxn_all_channels;

      return true;
    }

    protected unsafe System.String getYAxisLabel()
    {
      return (is_percent_ ? "%" : "(N)");
    }

    // Find normalized heights and expand values to double.
    [return: MarshalAs(UnmanagedType.U1)]
    protected unsafe System.Boolean findColumnHeights(DoubleVectorVector* heights, System.Int32 max_n)
    {
      if (values_.op_FunctionCall()->isEmpty())
        return false;

      int n_interval = values_.op_FunctionCall()->vectorCount();
      IntVectorVector* valuesp = values_.op_FunctionCall();
      int n_color = (int)valuesp->get((System.Int32)0)->size();

      if (n_color == 0 || n_interval == 0)
        return false;

      // Each inner vector is cleared before resizing, so values from an earlier call are not kept;
      // every cell starts at 0.0.
      heights->vectorResize((System.UInt32)n_interval);
      for (int i = 0; i < n_interval; ++i)
        { heights->get((System.Int32)i)->clear(); heights->get((System.Int32)i)->resize((System.UInt32)n_color, (System.Double)(0.0)); }

      for (int j = 0; j < n_color; ++j)
        for (int i = 0; i < n_interval; ++i)
        {
          double d = *valuesp->get((System.Int32)i)->at((System.UInt32)j) / (double)max_n;
          *heights->get((System.Int32)i)->at((System.UInt32)j) = d;
        }

      return true;
    }

    private void releaseResources()
    {
    }

    /// <summary>
    /// Each of these setters that affects scaling calls zoomAll before Invalidate, so the next
    /// paint uses refreshed extents.
    /// </summary>
    public void setEmpty(
      [MarshalAs(UnmanagedType.U1)] System.Boolean is_empty)
    {
      is_empty_ = is_empty;
      zoomAll();
      Invalidate();
    }
    public void setIsSimbox(
      [MarshalAs(UnmanagedType.U1)] System.Boolean is_simbox)
    {
      zoomAll();
      Invalidate();
    }
    public void setPercent(
      [MarshalAs(UnmanagedType.U1)] System.Boolean on)
    {
      is_percent_ = on;
      zoomAll();
      Invalidate();
    }
    /// <summary>
    /// Only stores the flag. Nothing is repainted.
    /// </summary>
    public void setRerunUpscaling(
      [MarshalAs(UnmanagedType.U1)] System.Boolean @in)
    {
      rerun_upscaling_ = @in;
    }
    public void setSimboxCellThickness(System.Double simbox_cell_thickness)
    {
      simbox_cell_thickness_ = simbox_cell_thickness;
      Invalidate();
    }
    public void setUnitZ(DepthUnit unit_z)
    {
      unit_z_ = unit_z;
      Invalidate();
    }
    public unsafe void setUseCodes(BoolVector* use_code)
    {
      use_code_.op_Assign(use_code);
      zoomAll();
      Invalidate();
    }
    /// <summary>
    /// Forwards with 0 for the last argument.
    /// </summary>
    public unsafe void setValues(IntVectorVector* values, ColorVector* colors, System.Double interval_step)
    {
      setValues(values, colors, interval_step, 0);
    }

    protected override void Dispose(
      [MarshalAs(UnmanagedType.U1)] System.Boolean disposing)
    {
      // The finally chain disposes the base, then the axes, counts, use codes, text colour,
      // colours, background and axis colour in that order. Each step runs even if an earlier one
      // throws.
      if (disposing)
      {
        try
        {
          releaseResources();
        }
        finally
        {
          try
          {
            base.Dispose(true);
          }
          finally
          {
            try
            {
              ((System.IDisposable)y_axis_).Dispose();
            }
            finally
            {
              try
              {
                ((System.IDisposable)x_axis_).Dispose();
              }
              finally
              {
                try
                {
                  ((System.IDisposable)values_).Dispose();
                }
                finally
                {
                  try
                  {
                    ((System.IDisposable)use_code_).Dispose();
                  }
                  finally
                  {
                    try
                    {
                      ((System.IDisposable)text_color_).Dispose();
                    }
                    finally
                    {
                      try
                      {
                        ((System.IDisposable)colors_).Dispose();
                      }
                      finally
                      {
                        try
                        {
                          ((System.IDisposable)bk_color_).Dispose();
                        }
                        finally
                        {
                          ((System.IDisposable)axis_color_).Dispose();
                        }
                      }
                    }
                  }
                }
              }
            }
          }
        }
      }
      else
      {
        base.Dispose(false);
      }
    }

    /// <summary>
    /// Takes the counts (one vector per channel, one count per thickness interval), the channel
    /// colours and the interval height.
    /// </summary>
    public unsafe void setValues(IntVectorVector* values, ColorVector* colors, System.Double interval_step, System.Int32 reserved)
    {
      // A null colours argument keeps the previous colours. The canvas counts as empty when values
      // is null or holds no vectors.
      values_.op_Assign(values);
      if (colors != null)
        colors_.op_Assign(colors);
      interval_step_ = interval_step;
      is_empty_ = values == null || values->size() == 0;
      zoomAll();
      Invalidate();
    }

    // State: the counts per channel and interval, their colours and which channels are shown.
    private static readonly double BOTTOM_MARGIN, LEFT_MARGIN, RIGHT_MARGIN, TOP_MARGIN;
    private bool is_empty_ = true;
    private bool is_percent_;
    private bool rerun_upscaling_;
    private double simbox_cell_thickness_;
    private double interval_step_;
    private DepthUnit unit_z_;
    private readonly native.IntVectorVectorHolder values_ = new native.IntVectorVectorHolder();
    private readonly native.BoolVectorHolder use_code_ = new native.BoolVectorHolder();
    private readonly native.ManagedColorVector colors_ = new native.ManagedColorVector();
    private readonly native.ColorHolder text_color_ = new native.ColorHolder();
    private readonly native.ColorHolder bk_color_ = new native.ColorHolder();
    private readonly native.ColorHolder axis_color_ = new native.ColorHolder();
    private readonly native.UiAxisHolder x_axis_ = new native.UiAxisHolder();
    private readonly native.UiAxisHolder y_axis_ = new native.UiAxisHolder();
  }
}
