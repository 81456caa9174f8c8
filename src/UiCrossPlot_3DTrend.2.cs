/*
 * Hosts a 3D-trend cross plot that draws its regression line and correlation factor with editing
 * turned off, plus a native 4-byte holder for a DTProperty pointer. The constructor zeroes the
 * holder. setTransformation swaps the held property, attaching the new one before detaching the
 * old. releaseResources disposes the plot, detaches the held property, nulls the field and frees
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
	/// Summary description for UiCrossPlot_3DTrend.
	/// </summary>
	internal partial class UiCrossPlot_3DTrend : UiDAFunction
	{
	  public unsafe UiCrossPlot_3DTrend()
	  {
		  bool constructed = false;
      try
      {
        this.cross_plot_ = new UiDABufferCrossPlot_3DTrend();
        // The zeroed holder means "no property yet", so release or a first swap passes IntPtr.Zero
        // to detach.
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
          // Frees the holder only when the block above did not complete.
          if (!allocated)
            UnsafeNativeMethods.delete(holder);
        }
        this.dt_3dtrend_ = trend;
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
      SharedClass* trend = this.dt_3dtrend_;
      if (trend != null)
      {
        // Both this and setTransformation pass the stored pointer plus 4 bytes to detach.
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
        this.dt_3dtrend_ = null;
        UnsafeNativeMethods.delete(trend);
      }
    }

    public UiDABufferCrossPlot_3DTrend getCrossPlot()
		{
			return this.cross_plot_;
		}

		public unsafe void setTransformation(DTProperty* @in)
		{
		  SharedClass* trend = this.dt_3dtrend_;
		  IntPtr intPtr;
      if (@in != null)
      {
        intPtr = new IntPtr((byte*)@in + 4);
      }
      else
      {
        intPtr = IntPtr.Zero;
      }
      // Attach runs before detach, so passing the pointer already held attaches it first. A null
      // argument attaches IntPtr.Zero and stores null.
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
		  *(DTProperty**)trend = @in;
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
