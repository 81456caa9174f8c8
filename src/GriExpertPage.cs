/*
 * Gridding expert page: resetStyle loads the boundary, edge widths, fault and grid-line smoothing,
 * line and cell barriers and grid angle from the process's gridding style, and apply writes them
 * back before the base apply. Each radio pair mirrors one boolean of the style, the first checked
 * when it is true and its partner when false, and apply reads only the first of each pair.
 */
using UiBaseControls_NS;

namespace USP_NS
{
	internal class GriExpertPage : GriExpertPage_Design
	{
		public GriExpertPage()
		{
		}

		/// <summary>
		/// Loads the boundary, edge, fault-smoothing, barrier and angle choices from the gridding
		/// style.
		/// </summary>
		public unsafe override void resetStyle()
		{
			// Without force_create a missing style leaves the controls as they were.
			GriddingStyle* style = getStyleEx();
			if (style != null)
			{
				chk_use_boundary_.Checked = Module1.getUseBoundary(style);
				ed_edge_grow_width_.setValue(Module1.getEdgeGrowWidth(style));
				ed_edge_locked_width_.setValue(Module1.getEdgeLockedWidth(style));
				cb_smooth_faults_.Checked = Module1.getSmoothFaults(style);
				// For example, smooth grid lines true checks the smooth radio and clears the
				// linear one.
				radio_grid_lines_smooth_.Checked = Module1.getSmoothGridLines(style);
				radio_grid_lines_linear_.Checked = !Module1.getSmoothGridLines(style);
				radio_use_line_barrier_.Checked = Module1.getUseLineBarrier(style);
				radio_not_line_barrier_.Checked = !Module1.getUseLineBarrier(style);
				radio_use_cell_barrier_.Checked = Module1.getUseCellBarrier(style);
				radio_not_cell_barrier_.Checked = !Module1.getUseCellBarrier(style);
				radio_angle_specified_.Checked = Module1.getAngleSpecified(style);
				radio_angle_auto_.Checked = !Module1.getAngleSpecified(style);
				ed_angle_.setValue(Module1.getGridAngle(style));
			}
		}

		public unsafe override bool apply()
		{
			// A missing style is created here, so the edits have somewhere to go; if it still
			// comes back null, only the base apply runs.
			GriddingStyle* style = getStyleEx(true);
			if (style != null)
			{
				Module1.setUseBoundary(style, chk_use_boundary_.Checked);
				Module1.setEdgeGrowWidth(style, ed_edge_grow_width_.getDouble());
				Module1.setEdgeLockedWidth(style, ed_edge_locked_width_.getDouble());
				Module1.setSmoothFaults(style, cb_smooth_faults_.Checked);
				Module1.setSmoothGridLines(style, radio_grid_lines_smooth_.Checked);
				Module1.setUseLineBarrier(style, radio_use_line_barrier_.Checked);
				Module1.setUseCellBarrier(style, radio_use_cell_barrier_.Checked);
				Module1.setAngleSpecified(style, radio_angle_specified_.Checked);
				// The angle is written whichever of the specified and auto radios is chosen.
				Module1.setGridAngle(style, ed_angle_.getDouble());
			}
			return base.apply();
		}

		protected override UiButton getBtnReset()
		{
			return btn_reset_;
		}
	}
}
