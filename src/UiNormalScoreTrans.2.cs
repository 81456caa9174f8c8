/*
 * Shows a normal-score transform on a canvas. distribution_ holds the current Function2 and
 * edit_distribution_ holds the one being edited. Three results (probability limit, histogram limit
 * and probability histogram) are recomputed lazily while their touched flags are set. Releasing
 * the left button ends an edit by moving the edited function into distribution_ and touching every
 * cache. The fit methods rewrite the points of getDistributionSmart from hist_min_, hist_max_ and
 * no_intervals_.
 */
using System;
using System.CodeDom.Compiler;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Resources;
using System.Windows.Forms;
using UiBase;
using UiBaseControls_NS;
using UiResources;

namespace USP_NS
{
	/// <summary>
	/// Summary description for UiNormalScoreTrans.
	/// </summary>
	internal partial class UiNormalScoreTrans : UiCanvas
	{
	  protected override void onKeyDown(uint key)
	  {
	    // Key code 46 removes the selected interactive item. Every other key is ignored and the
	    // base handler is not called.
	    if (key == 46)
	    {
	      removeSelectedInteractive();
	    }
	  }

	  protected override unsafe void onLeftButtonUp(uint flags, Point diff, Point point)
	  {
	    // Ending an edit moves the edited function into distribution_: it is attached before the
	    // old distribution is detached. The edit slot is then emptied by attaching IntPtr.Zero and
	    // detaching its pointer, with both pointers offset by 12 bytes. Caches are touched, the
	    // canvas is redrawn and the base handler is skipped. Without an edit, only the base
	    // handler runs.
	    if (this.edit_state_ != EditState.NO_EDIT)
	    {
	      this.edit_state_ = EditState.NO_EDIT;
	      Function2* edited = *(Function2**)this.edit_distribution_;
	      IntPtr attached;
	      if (edited != null)
	      {
	        attached = new IntPtr((byte*)edited + 12);
	      }
	      else
	      {
	        attached = IntPtr.Zero;
	      }
	      UnsafeNativeMethods.attach(attached);
	      byte* previous = *(byte**)this.distribution_;
	      IntPtr released;
	      if (previous != null)
	      {
	        released = new IntPtr(previous + 12);
	      }
	      else
	      {
	        released = IntPtr.Zero;
	      }
	      UnsafeNativeMethods.detach(released);
	      *(Function2**)this.distribution_ = edited;
	      UnsafeNativeMethods.attach(IntPtr.Zero);
	      previous = *(byte**)this.edit_distribution_;
	      if (previous != null)
	      {
	        released = new IntPtr(previous + 12);
	      }
	      else
	      {
	        released = IntPtr.Zero;
	      }
	      UnsafeNativeMethods.detach(released);
	      *(Function2**)this.edit_distribution_ = null;
	      this.touchLimits();
	      base.redraw();
	      return;
	    }
	    base.onLeftButtonUp(flags, diff, point);
	  }

	  protected unsafe Window2* getProbHistLimit()
	  {
	    // Recomputes only while touched. The flag clears only when both corners, at byte offsets 0
	    // and 16, pass isDefined, so an undefined limit is recomputed on the next call.
	    if (this.histogram_limit_touched_)
	    {
	      this.calcProbHistLimit(this.histogram_limit_);
	      int num;
	      if (UnsafeNativeMethods.isDefined((Vertex2*)this.histogram_limit_) && UnsafeNativeMethods.isDefined((Vertex2*)((byte*)this.histogram_limit_ + 16)))
	      {
	        num = 1;
	      }
	      else
	      {
	        num = 0;
	      }
	      int num2 = (byte)num;
	      this.histogram_limit_touched_ = ((byte)num2 == 0);
	    }
	    return this.histogram_limit_;
	  }

	  protected unsafe DoubleVector* getProbHistogram()
	  {
	    // The flag stays set when calcProbHistogram returns false, so a failed calculation is
	    // retried on every call.
	    if (this.probability_histogram_touched_)
	    {
	      int num;
	      if (this.calcProbHistogram(this.probability_histogram_))
	      {
	        num = 1;
	      }
	      else
	      {
	        num = 0;
	      }
	      int num2 = num;
	      this.probability_histogram_touched_ = (num2 == 0);
	    }
	    return this.probability_histogram_;
	  }

	  protected unsafe Window2* getProbLimit()
	  {
	    if (this.prob_limit_touched_)
	    {
	      this.calcProbLimit(this.prob_limit_);
	      int num;
	      if (UnsafeNativeMethods.isDefined((Vertex2*)this.prob_limit_) && UnsafeNativeMethods.isDefined((Vertex2*)((byte*)this.prob_limit_ + 16)))
	      {
	        num = 1;
	      }
	      else
	      {
	        num = 0;
	      }
	      int num2 = (byte)num;
	      this.prob_limit_touched_ = ((byte)num2 == 0);
	    }
	    return this.prob_limit_;
	  }

	  protected void touchLimits()
	  {
	    this.prob_limit_touched_ = true;
	    this.histogram_limit_touched_ = true;
	    this.probability_histogram_touched_ = true;
	  }

	  /// <summary>
	  /// Marks only the probability histogram for recomputation and leaves both limits cached.
	  /// </summary>
	  protected unsafe void touchProbHistogram()
	  {
	    this.probability_histogram_touched_ = true;
	  }

	  private unsafe void releaseResources()
	  {
	    int num = 0;
	    if (0 < PTR_ARRAY_MAX)
	    {
	      do
	      {
	        void** ptr = (void**)this.m_pPtrs + num;
	        if (*ptr != null)
	        {
	          UnsafeNativeMethods.delete(*ptr);
	        }
	        num++;
	      }
	      while (num < PTR_ARRAY_MAX);
	    }
	    UnsafeNativeMethods.delete((void*)this.m_pPtrs);
	  }

	  public unsafe Function2* getDistribution()
	  {
	    return *(Function2**)this.distribution_;
	  }

	  public void setNoIntervals(int no_intervals)
	  {
	    // Caches are touched first, so the zoom and redraw below use recomputed limits.
	    this.touchLimits();
	    this.no_intervals_ = no_intervals;
	    base.zoomAll();
	    base.redraw();
	  }

	  public unsafe void fitConstantAverage()
	  {
	    // Writes no_intervals_ + 2 points: (hist_min_, 0), then one point per interval at its
	    // centre with height 1/(hist_max_ - hist_min_), then (hist_max_, 0). Example: min 0, max
	    // 10 and 4 intervals give width 2.5 and x = 1.25, 3.75, 6.25, 8.75 at height 0.1. Nothing
	    // is written or redrawn unless is_original_histogram_ok_.
	    if (this.is_original_histogram_ok_)
	    {
	      double num = this.hist_max_ - this.hist_min_;
	      double num2 = 1.0 / num;
	      double num3 = num / (double)this.no_intervals_;
	      Points2* points = (Points2*)((byte*)this.getDistributionSmart() + 8);
	      UnsafeNativeMethods.resize__Pts2(points, this.no_intervals_ + 2);
	      Vertex2* ptr = UnsafeNativeMethods.begin__Pts2(points);
	      int interval = this.no_intervals_;
	      *(double*)ptr = this.hist_min_;
	      *(double*)((byte*)ptr + 8) = 0.0;
	      if (interval >= 1)
	      {
	        Vertex2* ptr2 = (Vertex2*)((byte*)ptr + interval * 16);
	        // Fills from the last interval down to the first; point i sits at hist_min_ + (i -
	        // 0.5) * width, each vertex holding x at offset 0 and y at offset 8.
	        do
	        {
	          double num4 = ((double)interval - 0.5) * num3;
	          *(double*)ptr2 = this.hist_min_ + num4;
	          *(double*)((byte*)ptr2 + 8) = num2;
	          interval--;
	          ptr2 = (Vertex2*)((byte*)ptr2 - 16);
	        }
	        while (interval >= 1);
	      }
	      Vertex2* ptr3 = (Vertex2*)((byte*)ptr + (this.no_intervals_ + 1) * 16);
	      *(double*)ptr3 = this.hist_max_;
	      *(double*)((byte*)ptr3 + 8) = 0.0;
	      base.redraw();
	    }
	  }

	  public unsafe void fitNormalDistribution(double mean, double std)
	  {
	    if (this.is_original_histogram_ok_)
	    {
	      Points2* points = (Points2*)((byte*)this.getDistributionSmart() + 8);
	      UnsafeNativeMethods.resize__Pts2(points, this.no_intervals_ + 2);
	      Vertex2* ptr = UnsafeNativeMethods.begin__Pts2(points);
	      *(double*)ptr = this.hist_min_;
	      *(double*)((byte*)ptr + 8) = 0.0;
	      Vertex2* ptr2 = (Vertex2*)((byte*)ptr + (this.no_intervals_ + 1) * 16);
	      *(double*)ptr2 = this.hist_max_;
	      *(double*)((byte*)ptr2 + 8) = 0.0;
	      double num = (this.hist_max_ - this.hist_min_) / (double)this.no_intervals_;
	      // A non-positive interval width, which happens when hist_max_ does not exceed hist_min_,
	      // leaves only the two end points and skips the redraw.
	      if (!(num <= 0.0))
	      {
	        double num2 = this.hist_min_ + num * 0.5;
	        // The getNormalCumulative value at hist_min_, doubled and divided by the interval
	        // count, is added to each centre's density. If it returns 0.5 with 4 intervals, each
	        // height gains 0.25.
	        double num3 = NormalDistribution.getNormalCumulative(this.hist_min_, mean, std) * 2.0;
	        int count = this.no_intervals_;
	        double num4 = num3 / (double)count;
	        int num5 = 0;
	        if (0 < count)
	        {
	          Vertex2* ptr3 = (Vertex2*)((byte*)ptr + 16);
	          do
	          {
	            num3 = NormalDistribution.getNormalDensity(num2, mean, std) + num4;
	            *(double*)ptr3 = num2;
	            *(double*)((byte*)ptr3 + 8) = num3;
	            num5++;
	            ptr3 = (Vertex2*)((byte*)ptr3 + 16);
	            num2 += num;
	          }
	          while (num5 < this.no_intervals_);
	        }
	        base.redraw();
	      }
	    }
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

	  static UiNormalScoreTrans()
	  {
	    CS_PROBABILITY = UiCanvas_Redundant.CoordSystem.CS_PROBABILITY;
	    CS_PROBABILITY_HISTOGRAM = UiCanvas_Redundant.CoordSystem.CS_PROBABILITY_HISTOGRAM;
	    // Point size 9 and the 8-slot pointer array that releaseResources walks.
	    POINT_SIZE = 9;
	    PTR_ARRAY_MAX = 8;
	  }
	}
}
