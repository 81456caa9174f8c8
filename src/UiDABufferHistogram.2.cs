/*
 * Wraps a UiBufferHistogram in a static control. The attach overloads bind the histogram to this
 * control, optionally with a pause in milliseconds, and killWorkerThreads stops its threads.
 * Dispose(true) disposes the histogram before the base cleanup, and PaintingFinish is raised
 * through onPaintingFinish.
 */
using System;
using UiBase;
using UiBaseControls_NS;
using UiResources;

namespace USP_NS
{
	/// <summary>
	/// Summary description for UiDABufferHistogram.
	/// </summary>
	internal partial class UiDABufferHistogram : UiStatic
	{
    public event EventHandler PaintingFinish;

    protected void raise_PaintingFinish(object value0, EventArgs value1)
    {
      // Copying the delegate to a local before the null test means a handler removed on another
      // thread between the test and the call cannot cause a null invocation.
      EventHandler @event = this.PaintingFinish;
      if (@event != null)
      {
        @event(value0, value1);
      }
    }

    protected virtual unsafe void onPaintingFinish()
    {
      raise_PaintingFinish(this, new EventArgs());
    }

    public UiDABufferHistogram()
		{
		  bool constructed = false;
      try
      {
        this.histogram_ = new UiBufferHistogram();
        constructed = true;
      }
      finally
      {
        // If creating the histogram throws, the base is disposed.
        if (!constructed)
          base.Dispose(true);
      }
    }
		
    private void releaseResources()
    {
      IDisposable disposable = this.histogram_;
      if (disposable != null)
      {
        disposable.Dispose();
      }
    }
		
    public UiBufferHistogram getBufferHistogram()
		{
			return this.histogram_;
		}

		public unsafe StatDesc* getStatDesc()
		{
			return this.histogram_.getStatDesc();
		}

		public void attach(int milli_sec_pause)
		{
			this.histogram_.attach(this, milli_sec_pause);
		}

		public void attach()
		{
			this.histogram_.attach(this);
		}

		public void killWorkerThreads()
		{
			this.histogram_.killThreads();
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
