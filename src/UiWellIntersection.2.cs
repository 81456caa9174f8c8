/*
 * Builds a canvas with panning and zooming off and nothing attached. Callers then set a native
 * grid, a property subject, a parent part and zone indices.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiBase_NS;
using UiResources_NS;

namespace USP_NS
{
	partial class UiWellIntersection : UiCanvas
	{
		unsafe public UiWellIntersection()
		{
			try
			{
				setPanMode(PanMode.PAN_MODE_NONE);
				setZoomMode(ZoomMode.ZOOM_MODE_NONE);
				show_grid_ = false;
				grid_ = null;
				prop_subject_ = null;
				top_zone_index_ = 0;
				base_zone_index_ = 0;
				ui_part_ = null;
				parent_ = null;
			}
			catch
			{
				// If setup throws, the partly built canvas is disposed before the exception is
				// rethrown.
				Dispose(true);

				throw;
			}
		}

		unsafe public void setGrid(RegRotGrid3* grid)
		{
			grid_ = grid;
		}

		public void setParent(UiPart parent)
		{
			ui_part_ = parent;
			// When the parent does not implement IClrGeometryTgsimPart, parent_ becomes null while
			// ui_part_ still holds it.
			parent_ = parent as IClrGeometryTgsimPart;
		}

		unsafe public void setPropertySubject(PropertySubject* prop_subject)
		{
			prop_subject_ = prop_subject;
		}

		public void setShowGrid([MarshalAs(UnmanagedType.U1)] bool show_grid)
		{
			show_grid_ = show_grid;
			// Queues a repaint so the new grid setting shows.
			Invalidate();
		}

		public void setZoneIndices(int top_base_index, int base_zone_index)
		{
			top_zone_index_ = top_base_index;
			base_zone_index_ = base_zone_index;
		}
	}
}
