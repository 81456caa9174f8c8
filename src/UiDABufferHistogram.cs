/*
 * Hosts a buffer histogram inside a static control and forwards calls to it. attach passes this
 * control to the histogram, optionally with a pause in milliseconds. killWorkerThreads stops the
 * histogram's threads. getStatDesc exposes its statistics. Subclasses can raise PaintingFinish
 * through onPaintingFinish. Disposal releases the histogram before the base.
 */
using System;
using System.Windows.Forms;
using UiBaseControls_NS;
using Nrx;
using System.Runtime.InteropServices;
using WellKit;

namespace USP_NS
{
  internal partial class UiDABufferHistogram : UiBaseControls_NS.UiStatic
  {
    public event System.EventHandler PaintingFinish;

    protected void raise_PaintingFinish(object sender, System.EventArgs e)
    {
      // The delegate is copied to a local first, so a handler removed between the null check and
      // the call cannot cause a null invocation.
      System.EventHandler handler = PaintingFinish;
      if (handler != null)
      {
        handler(sender, e);
      }
    }

    protected virtual void onPaintingFinish()
    {
      raise_PaintingFinish(this, new System.EventArgs());
    }

    /// <summary>
    /// The histogram of the data, drawn into this control.
    /// </summary>
    private UiBufferHistogram histogram_;
    public UiDABufferHistogram()
    {
      try
      {
        histogram_ = new UiBufferHistogram();
      }
      catch (System.Exception)
      {
        base.Dispose(true);
        throw;
      }
    }

    private void releaseResources()
    {
      if (histogram_ != null)
      {
        ((System.IDisposable)histogram_).Dispose();
      }
    }

    public UiBufferHistogram getBufferHistogram()
    {
      return histogram_;
    }
    public unsafe StatDesc* getStatDesc()
    {
      return histogram_.getStatDesc();
    }
    /// <summary>
    /// The histogram is given this control as its target; the pause value is forwarded unchanged.
    /// </summary>
    public void attach(System.Int32 milli_sec_pause)
    {
      histogram_.attach(this, milli_sec_pause);
    }

    public void attach()
    {
      histogram_.attach(this);
    }
    public void killWorkerThreads()
    {
      histogram_.killThreads();
    }

    protected override void Dispose(
    [MarshalAs(UnmanagedType.U1)] System.Boolean disposing)
    {
      // The histogram is disposed only on explicit disposal; the base still runs in finally if
      // that throws.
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
  };
}
