/*
 * Hosts a 2D-trend cross plot that draws its regression line and correlation factor with editing
 * turned off, plus a native 4-byte holder for a DTSurface pointer. The constructor allocates the
 * holder zeroed. setTransformation replaces the held pointer, with attach and detach calls on the
 * new and old surfaces. releaseResources disposes the plot, detaches any held surface and frees
 * the holder, and Dispose(true) runs it before the base cleanup.
 */
using System;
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
	/// Summary description for UiCrossPlot_2DTrend.
	/// </summary>
	internal partial class UiCrossPlot_2DTrend : UiDAFunction
	{
	  public unsafe UiCrossPlot_2DTrend()
	  {
	    bool constructed = false;
      try
      {
        this.cross_plot_ = new UiDABufferCrossPlot_2DTrend();
        // The holder is set to 0, so the first setTransformation or release finds no stored
        // surface and passes IntPtr.Zero to detach.
        SharedClass* holder = (SharedClass*)UnsafeNativeMethods.@new(4);
        bool allocated = false;
        SharedClass* trend;
        try
        {
          if (holder != null)
          {
            *(int*)holder = 0;
            trend = holder;
          }
          else
          {
            trend = null;
          }
          allocated = true;
        }
        finally
        {
          // The holder is deleted only if the block above did not finish.
          if (!allocated)
            UnsafeNativeMethods.delete(holder);
        }
        this.dt_2dtrend_ = trend;
        base.setDABufferCrossPlot(this.cross_plot_);
        base.setEditEnabled(false);
        this.cross_plot_.setDrawRegressionLine(true);
        this.cross_plot_.setDrawCorrelationFactor(true);
        constructed = true;
      }
      finally
      {
        if (!constructed)
          base.Dispose(true);
      }
    }

    private unsafe void releaseResources()
	  {
	    IDisposable disposable = this.cross_plot_;
      if (disposable != null)
      {
        disposable.Dispose();
      }
      SharedClass* trend = this.dt_2dtrend_;
      if (trend != null)
      {
        // The stored pointer gets the same 4-byte offset that setTransformation uses before it
        // reaches detach. The field is cleared before the holder is deleted.
        byte* stored = *(byte**)trend;
        IntPtr intPtr;
        if (stored != null)
        {
          intPtr = new IntPtr(stored + 4);
        }
        else
        {
          intPtr = IntPtr.Zero;
        }
        UnsafeNativeMethods.detach(intPtr);
        this.dt_2dtrend_ = null;
        UnsafeNativeMethods.delete(trend);
      }
    }

    public UiDABufferCrossPlot_2DTrend getCrossPlot()
		{
			return this.cross_plot_;
		}

		public unsafe void setTransformation(DTSurface* @in)
		{
		  SharedClass* trend = this.dt_2dtrend_;
		  IntPtr intPtr;
      if (@in != null)
      {
        intPtr = new IntPtr((byte*)@in + 4);
      }
      else
      {
        intPtr = IntPtr.Zero;
      }
      // The incoming surface is attached before the held one is detached, so a repeated pointer
      // gets its attach call first. A null input attaches IntPtr.Zero and leaves the holder null.
      UnsafeNativeMethods.attach(intPtr);
      byte* previous = *(byte**)trend;
      IntPtr intPtr2;
      if (previous != null)
      {
        intPtr2 = new IntPtr(previous + 4);
      }
      else
      {
        intPtr2 = IntPtr.Zero;
      }
      UnsafeNativeMethods.detach(intPtr2);
		  *(DTSurface**)trend = @in;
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
	}
}
