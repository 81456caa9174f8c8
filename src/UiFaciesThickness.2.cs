/*
 * Draws facies thickness histograms on a canvas from an IntVectorVector of counts, with one row
 * per code and one entry per column, and a BoolVector selecting the visible codes.
 * getHistogramStatistics totals the counts and finds the tallest visible column. findColumnHeights
 * scales each count into doubles. Most setters store an option, zoom to all and invalidate, and
 * Dispose(true) frees a native pointer block.
 */
using System.Windows.Forms;
using UiBase;
using UiBaseControls_NS;
using UiResources;

namespace USP_NS
{
	/// <summary>
	/// Summary description for UiFaciesThickness.
	/// </summary>
	internal partial class UiFaciesThickness : UiCanvas
	{
	  /// <summary>
	  /// Returns false with all three outputs at 0 when there are no rows or the first row is
	  /// empty. The first row's length sets the column count for every row. Example: rows [1,2] and
	  /// [3,4] with use codes [true,false] give n_total 10, n_total_visible 3 and n_max_visible 2,
	  /// the larger visible column sum.
	  /// </summary>
	  protected unsafe bool getHistogramStatistics(int* n_max_visible, int* n_total_visible, int* n_total)
	  {
	    *n_max_visible = 0;
	    *n_total_visible = 0;
	    *n_total = 0;
	    if (values_->size() != 0)
	    {
	      if (values_->front()->size() != 0)
	      {
	        int size = values_->front()->size();
	        int size2 = values_->size();
	        int num = int.MinValue;
	        int num2 = size - 1;
	        int num3 = 0;
	        do
	        {
	          int num4 = 0;
	          int num5 = size2 - 1;
	          int num6 = 0;
	          do
	          {
	            int num7 = (*values_->get(num6))[num3];
	            *n_total = *n_total + num7;
	            if ((*this.use_code_)[num6])
	            {
	              num4 = num7 + num4;
	              *n_total_visible = *n_total_visible + num7;
	            }
	            num6++;
	          }
	          while (num6 <= num5);
	          if (num4 > num)
	          {
	            num = num4;
	          }
	          num3++;
	        }
	        while (num3 <= num2);
	        *n_max_visible = num;
	        return true;
	      }
	    }
	    return false;
	  }

	  protected unsafe string getYAxisLabel()
	  {
	    if (this.is_percent_)
	    {
	      return "%";
	    }
	    return "(N)";
	  }

	  /// <summary>
	  /// Resizes heights to the row and column count of values, zero-filled, then stores each count
	  /// divided by max_n, so 3 with max_n 12 becomes 0.25. A max_n of 0 gives infinity or NaN by
	  /// double division. Returns false, with heights untouched, when values or its first row is
	  /// empty.
	  /// </summary>
	  protected unsafe bool findColumnHeights(DoubleVectorVector* heights, int max_n)
	  {
	    if (values_->size() < 1)
	    {
	      return false;
	    }
	    if (values_->front()->size() < 1)
	    {
	      return false;
	    }
	    int num = values_->size();
	    int size = values_->front()->size();
	    heights->resize(num);
	    int num2 = num - 1;
	    int num3 = 0;
	    do
	    {
	      heights->get(num3)->resize(size, 0.0);
	      num3++;
	    }
	    while (num3 <= num2);
	    int num4 = size - 1;
	    int num5 = 0;
	    do
	    {
	      int num6 = num2;
	      for (int i = 0; i <= num6; i++)
	      {
	        double num7 = (double)(*values_->get(i))[num5] / (double)max_n;
	        (*heights->get(i))[num5] = num7;
	      }
	      num5++;
	    }
	    while (num5 <= num4);
	    return true;
	  }

	  private unsafe void releaseResources()
	  {
	    // Walks the m_pPtrs block in 4-byte steps across 32 bytes and deletes each non-null slot,
	    // then deletes the block itself.
	    int num = 0;
	    do
	    {
	      void** ptr = (void**)((byte*)this.m_pPtrs + num);
	      if (*ptr != null)
	      {
	        UnsafeNativeMethods.delete(*ptr);
	      }
	      num += 4;
	    }
	    while (num < 32);
	    UnsafeNativeMethods.delete((void*)this.m_pPtrs);
	  }

	  public void setEmpty(bool is_empty)
	  {
	    this.is_empty_ = is_empty;
	    base.zoomAll();
	    base.Invalidate();
	  }

	  public void setIsSimbox(bool is_simbox)
	  {
	    base.zoomAll();
	    base.Invalidate();
	  }

	  public void setPercent(bool on)
	  {
	    this.is_percent_ = on;
	    base.zoomAll();
	    base.Invalidate();
	  }

	  /// <summary>
	  /// Only stores the flag; nothing is redrawn.
	  /// </summary>
	  public void setRerunUpscaling(bool @in)
	  {
	    this.rerun_upscaling_ = @in;
	  }

	  public void setSimboxCellThickness(double simbox_cell_thickness)
	  {
	    this.simbox_cell_thickness_ = simbox_cell_thickness;
	    base.Invalidate();
	  }

	  public void setUnitZ(unitsKit.DepthUnit unit_z)
	  {
	    this.unit_z_ = unit_z;
	    base.Invalidate();
	  }

	  public unsafe void setUseCodes(BoolVector* use_code)
	  {
	    this.use_code_->assign(use_code);
	    base.zoomAll();
	    base.Invalidate();
	  }

	  public unsafe void setValues(IntVectorVector* values, ColorVector* colors, double interval_step)
	  {
	    // Passes 0 as the fourth argument of the full overload.
	    this.setValues(values, colors, interval_step, 0);
	  }

	  protected override void Dispose(bool disposing)
	  {
	    if (disposing)
	    {
	      try
	      {
	        this.releaseResources();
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

	  static UiFaciesThickness()
	  {
	    PTR_ARRAY_MAX = 8;
	    BOTTOM_MARGIN = 0.1;
	    LEFT_MARGIN = 0.09;
	    RIGHT_MARGIN = 0.05;
	    TOP_MARGIN = 0.09;
	  }
	}
}
