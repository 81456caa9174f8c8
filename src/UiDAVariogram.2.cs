/*
 * Draws and edits a variogram on a canvas backed by a UiBufferVariogram that is created with this
 * control as its owner. The constructor sets pan, zoom and margins and a bottom-left zoom centre.
 * During an edit, nugget, sill and range live in fields, and the left-button release writes them
 * into the buffer, raises VariogramChanged and redraws. attach binds the buffer view to this
 * canvas, and Dispose(true) disposes the buffer first.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using UiBase;
using UiBaseControls_NS;
using UiResources;

namespace USP_NS
{
	/// <summary>
	/// Summary description for UiDAVariogram.
	/// </summary>
	internal partial class UiDAVariogram : UiCanvas
	{
    public event EventHandler VariogramChanged;

	  /// <summary>
	  /// Outside an edit this does nothing, not even the base handler. During an edit, the three
	  /// values are written before the event is raised, so handlers read the updated buffer, and
	  /// the state returns to NO_EDIT before the base handler runs.
	  /// </summary>
	  protected unsafe override void onLeftButtonUp(uint flags, Point diff, Point point)
	  {
      if (isEditing())
      {
        buffer_variogram_.setNugget(nugget_);
        buffer_variogram_.setSill(sill_);
        buffer_variogram_.setRange(range_);
        onVariogramChanged();
        edit_state_ = EditState.NO_EDIT;
        base.onLeftButtonUp(flags, diff, point);
        base.redraw();
      }
    }

	  protected void raise_VariogramChanged(object value0, EventArgs value1)
	  {
	    EventHandler @event = this.VariogramChanged;
	    if (@event != null)
	    {
	      @event(value0, value1);
	    }
	  }

	  protected unsafe virtual void onVariogramChanged()
	  {
	    raise_VariogramChanged(this, new EventArgs());
	  }

	  [return: MarshalAs(UnmanagedType.U1)]
	  protected bool isEditing()
	  {
	    // True for any edit state other than NO_EDIT.
	    int expr_07 = (this.edit_state_ == EditState.NO_EDIT) ? 0 : 1;
	    return (byte)expr_07 != 0;
	  }

	  public UiDAVariogram()
		{
			bool constructed = false;
			try
      {
				this.buffer_variogram_ = new UiBufferVariogram(this);
        base.setPanMode(UiCanvas.PanMode.PAN_WAVELET);
        base.setZoomMode(UiCanvas.ZoomMode.ZOOM_XY);
        base.setMargin(20, 35, 35, 35);
        this.edit_state_ = EditState.NO_EDIT;
        // Nugget, range and sill all start at float.MaxValue.
        this.nugget_ = float.MaxValue;
        this.range_ = float.MaxValue;
        this.sill_ = float.MaxValue;
        base.setZoomCenterYBottom();
        base.setZoomCenterXLeft();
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
      IDisposable disposable = this.buffer_variogram_;
      if (disposable != null)
      {
        disposable.Dispose();
      }
    }

    public System.Drawing.Rectangle getInteriorC0()
    {
		  return base.getInteriorC0();
    }

    public UiBufferVariogram getVariogram()
    {
		  return this.buffer_variogram_;
    }

    public unsafe Window2* getVisibleDataLimit(UiCanvas_Redundant.CoordSystem data_cs)
    {
		  return (Window2*)base.getVisibleDataLimit(data_cs);
    }

    public void attach(int milli_sec_pause)
    {
		  this.buffer_variogram_.attachBufferView(this, milli_sec_pause);
    }

    public void attach()
    {
		  this.buffer_variogram_.attachBufferView(this);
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

    /// <summary>
    /// Sets the two coordinate-system constants from UiCanvas_Redundant.
    /// </summary>
    static UiDAVariogram()
	  {
	    CS_SEMIVAR = UiCanvas_Redundant.CoordSystem.CS_SEMIVAR;
	    CS_HISTOGR = UiCanvas_Redundant.CoordSystem.CS_HISTOGR;
	  }
	}
}
