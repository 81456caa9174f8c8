/*
 * Hosts a 1D-trend cross plot buffer in a UiDAFunction. The constructor creates the buffer and
 * registers it with the base, touchTransform forwards to it, and Dispose(true) disposes the buffer
 * before running the base cleanup.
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
	/// Summary description for UiCrossPlot_1DTrend.
	/// </summary>
	internal partial class UiCrossPlot_1DTrend : UiDAFunction
	{
	  public UiCrossPlot_1DTrend()
	  {
	    // If creating or registering the buffer throws, the finally block disposes the base, so a
	    // partly built control does not keep its resources.
	    bool constructed = false;
      try
      {
        this.cross_plot_ = new UiDABufferCrossPlot_1DTrend();
        base.setDABufferCrossPlot(this.cross_plot_);
        constructed = true;
      }
      finally
      {
        if (!constructed)
          base.Dispose(true);
      }
    }

    private void releaseResources()
    {
      IDisposable disposable = this.cross_plot_;
      if (disposable != null)
      {
        disposable.Dispose();
      }
    }

    public UiDABufferCrossPlot_1DTrend getCrossPlot()
		{
			return this.cross_plot_;
		}

		public void touchTransform()
		{
			this.cross_plot_.touchTransform();
		}

		/// <summary>
		/// A finalizer-path call (false) skips releaseResources and goes straight to the base.
		/// </summary>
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
