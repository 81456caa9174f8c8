/*
 * Holds a variogram buffer and pending nugget, sill and range values for editing it on a canvas.
 * Releasing the left button during an edit copies the three values into the buffer, raises
 * VariogramChanged, clears the edit state and redraws. Construction creates the buffer and sets
 * pan, zoom and margins. Disposing releases the buffer before the base canvas. attach registers
 * this canvas as a view of the buffer, optionally with a pause in milliseconds.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

using UiRoot_NS;
using UiBaseControls_NS;

using UiSubjectCases_Var1_NS;

namespace USP_NS
{
	/////////////////////////////////////////////////////////////////////////////
	//
	//	PURPOSE:	Canvas used to edit the nugget, sill and range
	//				of a buffered variogram. When an edit ends the
	//				values are written to the buffer and
	//				VariogramChanged is raised.
	//
	/////////////////////////////////////////////////////////////////////////////
	internal partial class UiDAVariogram : UiCanvas
	{
		static private UiCanvas_Redundant.CoordSystem CS_HISTOGR, CS_SEMIVAR;

		static UiDAVariogram(){
			CS_HISTOGR = UiCanvas_Redundant.CoordSystem.HISTOGRAM;
			CS_SEMIVAR = UiCanvas_Redundant.CoordSystem.SEMIVARIOGRAM;
		}
		
		private void disposeVariogramBuffer(){
			if(null != buffer_variogram_)
				buffer_variogram_.Dispose();
		}

		unsafe public System.Drawing.Rectangle getInteriorC0(){
			return base.getInteriorC0();
		}
		
		public UiBufferVariogram getVariogram(){
			return buffer_variogram_;
		}
		
		unsafe public Window2* getVisibleDataLimit
			(UiCanvas_Redundant.CoordSystem data_cs)
		{	return base.getVisibleDataLimit(data_cs);
		}
		
		public void attach(int milli_sec_pause){
			buffer_variogram_.attachBufferView(this, milli_sec_pause);
		}

		public void attach(){
			buffer_variogram_.attachBufferView(this);
		}

		protected override void Dispose(bool disposing){
			// The finally block still disposes the base canvas if releasing the buffer throws; on
			// the finalizer path only the base is disposed and the managed buffer is left alone.
			if(disposing) try{
				disposeVariogramBuffer();	//	Release managed resources
			}finally{
				base.Dispose(true);
			}else {
				base.Dispose(false);
			}
		}

		public event EventHandler VariogramChanged;
		protected void raise_VariogramChanged(object sender, EventArgs args){
			// Copying the delegate to a local means a handler removed after the null check cannot
			// cause a null call.
			EventHandler handler = VariogramChanged;
			if(handler!=null) handler(sender,args);
		}
		
		////////////////////////////////////////////////////////
		//	UI LOGIC
		////////////////////////////////////////////////////////

		protected override void onLeftButtonUp(
			uint flags, Point diff, Point point)
		{
			// A release outside an edit does nothing, not even the base handler.
			if(edit_state_ != EditState.NO_EDIT){
				// The buffer is updated before the event, so handlers that read getVariogram see
				// the new values.
				buffer_variogram_.setNugget(nugget_);
				buffer_variogram_.setSill(sill_);
				buffer_variogram_.setRange(range_);
				onVariogramChanged();
				edit_state_ = EditState.NO_EDIT;
				base.onLeftButtonUp(flags, diff, point);
				base.redraw();
			}
		}
		
		protected virtual void onVariogramChanged(){
			raise_VariogramChanged(this, new EventArgs());
		}
		
		protected bool isEditing(){
			return (edit_state_ != EditState.NO_EDIT);
		}
		
		////////////////////////////////////////////////////////
		//	CONSTRUCTION
		////////////////////////////////////////////////////////
		
		private UiBufferVariogram buffer_variogram_;
		private double nugget_, sill_, range_;

		public UiDAVariogram(){
			// If any setup step throws, the finally block disposes the base canvas so a half-built
			// control is not left undisposed.
			bool constructed=false;
			try {
				buffer_variogram_ = new UiBufferVariogram(this);
			
				base.setPanMode(UiCanvas.PanMode.ORIGIN);
				base.setZoomMode(UiCanvas.ZoomMode.USER_HORIZ);
				base.setMargin(20,35,35,35);

				edit_state_ = EditState.NO_EDIT;
				// Pending values start at float.MaxValue and reach the buffer only when an edit
				// ends.
				nugget_ = float.MaxValue; range_ = float.MaxValue; sill_ = float.MaxValue;
				
				base.setZoomCenterYBottom();
				base.setZoomCenterXLeft();
				constructed = true;
			}
			finally{
				if(!constructed) base.Dispose(true);
			}
		}
        
	}
}
