/*
 * Ties a two-dimensional trend cross-plot buffer to a natively reference-counted surface
 * transformation. The constructor creates the buffer and registers it with the base. It turns
 * editing off, enables the regression line and correlation factor, and allocates a 4-byte native
 * slot that holds the current surface pointer, starting at null. setTransformation swaps the
 * pointer in that slot and adjusts the shared counts. releaseResources drops the last held
 * reference and frees the slot. Disposal calls releaseResources before the base.
 */
using System;
using System.Windows.Forms;
using Nrx;
using MP.DataTransformation;
using UiBaseControls_NS;
using UiBaseDataAccess_NS;
using System.Runtime.InteropServices;
using UiRoot_NS;

namespace USP_NS
{
  internal partial class UiCrossPlot_2DTrend : UiDAFunction
  {
    private UiDABufferCrossPlot_2DTrend cross_plot_;
    /// <summary>
    /// Points to a 4-byte native slot whose int holds the current DTSurface address, or 0 when none
    /// is held.
    /// </summary>
    private unsafe shared_ptr_of_dtsurface* dt_2dtrend_;

    public unsafe UiCrossPlot_2DTrend()
    {
      try
      {
        cross_plot_ = new UiDABufferCrossPlot_2DTrend();
        // The slot is zeroed only when the allocation returned non-null, so release sees 0 rather
        // than garbage.
        shared_ptr_of_dtsurface* p = (shared_ptr_of_dtsurface*)Module1.@new(4);
        if (p != null)
        {
          *((int*)p + 0) = 0;
        }
        dt_2dtrend_ = p;
        setDABufferCrossPlot(cross_plot_);
        base.setEditEnabled(false);
        cross_plot_.setDrawRegressionLine(true);
        cross_plot_.setDrawCorrelationFactor(true);
      }
      catch (System.Exception)
      {
        base.Dispose(true);
        throw;
      }
    }

    private unsafe void releaseResources()
    {
      if (cross_plot_ != null)
      {
        ((System.IDisposable)cross_plot_).Dispose();
      }

      shared_ptr_of_dtsurface* p = dt_2dtrend_;
      if (p != null)
      {
        shared_ptr_of_dtsurface* p_2 = p;
        uint num = (uint)(*((int*)p_2 + 0));
        // The shared counter sits 4 bytes into the object: a held address A is released as A+4,
        // while 0 passes 0 through unchanged.
        uint value = (num != 0) ? (num + 4) : 0;
        Module1.release(value);
        // The field is cleared before the slot is deleted, so nothing is left pointing at freed
        // memory.
        dt_2dtrend_ = null;
        Module1.delete(p);
      }
      
    }
    public UiDABufferCrossPlot_2DTrend getCrossPlot()
    {
      return cross_plot_;
    }
    public unsafe void setTransformation(DTSurface* @in)
    {
      shared_ptr_of_dtsurface* p = dt_2dtrend_;
      // The new reference is added before the old one is released. Setting the same surface twice
      // therefore never lets its count reach zero in between.
      Module1.addRef((@in != null) ? (Shared*)((byte*)@in + 4) : null);
      uint num2 = (uint)(*((int*)p + 0));
      uint value = (num2 != 0) ? (num2 + 4) : 0;
      Module1.release(value);
      *((int*)p + 0) = (int)@in;
    }

    protected override void Dispose(
      [MarshalAs(UnmanagedType.U1)] System.Boolean disposing)
    {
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
