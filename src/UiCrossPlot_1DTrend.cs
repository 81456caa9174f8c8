/*
 * Wraps a one-dimensional trend cross-plot buffer as a data-access function. The constructor
 * creates the buffer and registers it with the base through setDABufferCrossPlot. touchTransform
 * forwards to the buffer. Disposal frees the buffer before the base.
 */
using System;
using System.Windows.Forms;
using Nrx;
using UiBaseControls_NS;
using UiBaseDataAccess_NS;
using System.Runtime.InteropServices;
using UiRoot_NS;

namespace USP_NS
{
    internal partial class UiCrossPlot_1DTrend : UiDAFunction
    {
      private UiDABufferCrossPlot_1DTrend cross_plot_;

      // CONSTRUCTOR
      public UiCrossPlot_1DTrend()
      {
        try
        {
          cross_plot_ = new UiDABufferCrossPlot_1DTrend();
          setDABufferCrossPlot(cross_plot_);
        }
        catch (System.Exception){
          // If creating or registering the buffer throws, the base is disposed before rethrowing,
          // so a half-built control does not keep its base resources.
          base.Dispose(true);
          throw;
        }
      }

      private void releaseResources()
      {
        if (cross_plot_ != null)
        {
          ((System.IDisposable)cross_plot_).Dispose();
        }
      }

      public UiDABufferCrossPlot_1DTrend getCrossPlot()
      {
        return cross_plot_;
      }
      public void touchTransform()
      {
        cross_plot_.touchTransform();
      }
      protected override void Dispose(
        [MarshalAs(UnmanagedType.U1)] System.Boolean disposing)
      {
        // The managed buffer is released only on explicit disposal. base.Dispose sits in a finally
        // so it still runs if releasing the buffer throws.
        if (disposing)
        {
          try
          {
            releaseResources();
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
