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
  internal partial class UiCrossPlot_3DTrend : UiDAFunction
  {
    private UiDABufferCrossPlot_3DTrend cross_plot_;
    /// <summary>
    /// Points to a 4-byte native slot whose int holds the current DTProperty address, or 0 when
    /// none is held.
    /// </summary>
    private unsafe shared_ptr_of_dtproperty* dt_3dtrend_;

    /// <summary>
    /// Ties a three-dimensional trend cross-plot buffer to a natively reference-counted property
    /// transformation, mirroring the 2D trend wrapper. The constructor creates and registers the
    /// buffer, turns editing off, and enables the regression line and correlation factor. It also
    /// allocates a 4-byte native slot holding the current DTProperty pointer, starting at null.
    /// setTransformation adds a reference to the new property, releases the old one and stores the
    /// new pointer. Disposal frees the buffer, drops the held reference, deletes the slot and then
    /// disposes the base.
    /// </summary>
    public unsafe UiCrossPlot_3DTrend()
    {
      try
      {
        cross_plot_ = new UiDABufferCrossPlot_3DTrend();
        shared_ptr_of_dtproperty* p = (shared_ptr_of_dtproperty*)Module1.@new(4);
        if (p != null)
        {
          *((int*)p + 0) = 0;
        }
        dt_3dtrend_ = p;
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

      shared_ptr_of_dtproperty* p = dt_3dtrend_;
      if (p != null)
      {
        shared_ptr_of_dtproperty* p_2 = p;
        uint num = (uint)(*((int*)p_2 + 0));
        // An address A is released at A+4, the offset of its shared counter. An empty slot passes
        // 0.
        uint value = (num != 0) ? (num + 4) : 0;
        Module1.release(value);
        dt_3dtrend_ = null;
        Module1.delete(p);
      }

    }
    public UiDABufferCrossPlot_3DTrend getCrossPlot()
    {
      return cross_plot_;
    }
    public unsafe void setTransformation(DTProperty* @in)
    {
      shared_ptr_of_dtproperty* p = dt_3dtrend_;
      // The new property gains a reference before the old one loses its own, so reassigning the
      // same property keeps it alive.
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
