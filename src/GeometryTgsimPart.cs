/*
 * Edits the Tgsim facies geometry of an interpolation style as a dialog part: source type,
 * progradational or retrogradational direction, azimuth, radius, curvature and a default angle.
 * handleInternalEvents wires the controls to handlers; each handler runs inside a
 * DisableEventScope and calls onEvent first, then redraws the geometry control and the well
 * intersection, clears or turns facies, or refreshes control visibility. Numeric fields use an
 * Enter/Leave pair: Enter captures the field's value into a member that otherwise holds a
 * sentinel, and Leave validates, acts on the change and resets the sentinel. resetStyle loads the
 * controls from style flags and values, apply writes them back, and Dispose frees the native well
 * blocks allocated in the constructor.
 */
using System;

using UiBaseControls_NS;
using UiResources_NS;
using UiSubjectModels_NS;
using UiBaseDialogs_NS;

namespace USP_NS
{
	unsafe partial class GeometryTgsimPart : GeometryTgsimPart_Design, IClrGeometryTgsimPart
	{
		/// <summary>
		/// Sentinel meaning "nothing captured". It is float.MaxValue widened to double, so a float
		/// field set to float.MaxValue still compares equal to it after widening.
		/// </summary>
		private const double invalid_value_ = float.MaxValue;

		/// <summary>
		/// Set by hasChanged, read by recalculateRadiuses to decide whether facies are rebuilt, and
		/// cleared by updateGeometry.
		/// </summary>
		private bool has_changed_;
		private RegRotGrid3 grid_;
		/// <summary>
		/// Holds the address of the current style: resetStyle stores the handle minus four,
		/// releaseData zeroes it, and getStyle and isReset read through it.
		/// </summary>
		private shared.SharedPtr style_;
		private ColorTableStyle color_table_style_;
		private Vertex2Vector* well_heads_;
		private LogsInCells* well_logs_;
		private IntVector* well_log_indices_;
		private StringVector* well_names_;
		/// <summary>
		/// radius_, curvature_, default_angle_ and azimuth_angle_ hold the value a field had when
		/// it gained focus, or the sentinel between a Leave and the next Enter.
		/// </summary>
		private double radius_;
		private float curvature_;
		private double default_angle_;
		private bool use_default_angle_;
		private double azimuth_angle_;
		/// <summary>
		/// is_line_source_ and progradational_ remember the last applied radio choice, so a click
		/// on the already selected radio is ignored; onInitialize and resetStyle copy them from the
		/// radios.
		/// </summary>
		private bool is_line_source_;
		private bool progradational_;
		/// <summary>
		/// Pivot for rotateFacies and origin for getPointCenter and getAzimuthLine.
		/// </summary>
		private Vertex2* azimuth_center_;

		/// <summary>
		/// The well data and the azimuth centre are native blocks the part owns, empty until the
		/// geometry is reset from a style; the focus captures start at the sentinel.
		/// </summary>
		public GeometryTgsimPart()
		{
			// Each block is sized with sizeof of its native type and belongs to this part;
			// releaseData returns it with Module1.delete.
			well_heads_ = (Vertex2Vector*)Module1.@new((uint)sizeof(Vertex2Vector));
			well_logs_ = (LogsInCells*)Module1.@new((uint)sizeof(LogsInCells));
			well_log_indices_ = (IntVector*)Module1.@new((uint)sizeof(IntVector));
			well_names_ = (StringVector*)Module1.@new((uint)sizeof(StringVector));
			azimuth_center_ = (Vertex2*)Module1.@new((uint)sizeof(Vertex2));
			// float.MaxValue equals the sentinel, so isValidValue is false and the first Enter on
			// each field captures its value.
			radius_ = curvature_ = float.MaxValue;
			default_angle_ = azimuth_angle_ = invalid_value_;
		}

		/// <summary>
		/// Rejects the sentinel, infinities and NaN. Example: curvature_ at float.MaxValue widens
		/// to exactly invalid_value_ and yields false.
		/// </summary>
		private static bool isValidValue(double value)
		{
			return value != invalid_value_ && !double.IsInfinity(value) && !double.IsNaN(value);
		}

		protected int getSelectedWellIndex()
		{
			// Looks up the name stored in the style among the part's well names;
			// getSelectedWellLog range-checks the result before using it as an index.
			return well_names_->indexOf(Module1.getTgsimSelectedWell(getStyle()));
		}

		protected double getDefaultAngle()
		{
			// Reads the edit's current text, not the value captured in default_angle_.
			return ed_default_angle_.getDouble();
		}

		protected double getDiffHeight()
		{
			// The layer height of the model's grid, or of the grid last reset when there is none.
			RegRotGrid3* grid = getGrid();
			return grid != null ? grid->diff : grid_.diff;
		}

		/// <summary>
		/// A missing process or non-model process yields null.
		/// </summary>
		protected PillarGridSubject* getTarget()
		{
			// The process pointer is moved four bytes to reach its Identifyable part before
			// conversion; a null process passes null, and conversion of a non-model process gives
			// null.
			ProcessSubject* process = getProcess();
			ModelProcess* modelProcess = Module1.toModelProcess(process != null ? (Identifyable*)((byte*)process + 4) : null);
			if (modelProcess == null)
				return null;

			return Module1.getModelPillarGrid(modelProcess);
		}

		protected RegRotGrid3* getGrid()
		{
			PillarGridSubject* target = getTarget();
			if (target == null)
				return null;

			// The result points into the target's pillar grid, so it is only usable while that
			// target exists.
			PillarGrid2* grid = &target->grid_;
			return &grid->grid;
		}

		protected bool editLines()
		{
			// False only when line editing is on and line selection is off; when editing is off it
			// is always true.
			return (!chk_edit_lines_.Checked || chk_select_line_.Checked);
		}

		protected Interpolate3Style* getStyle()
		{
			// Null until resetStyle is given a nonzero handle; every caller here checks for null.
			return style_.get();
		}

		/// <summary>
		/// The Tgsim facies records of the style, 80 bytes each.
		/// </summary>
		private static int getNoFacies(Interpolate3Style* style)
		{
			return Module1.tgsimFaciesCount((df*)&style->facies);
		}

		private static DsTgsimFacies* getFaciesAt(Interpolate3Style* style, int index)
		{
			// Reads the base address kept four bytes into the facies vector and steps 80 bytes per
			// record. Example: index 3 gives base + 240.
			return (DsTgsimFacies*)(*(int*)((byte*)&style->facies + 4) + index * 80);
		}

		protected void clearFacies()
		{
			Interpolate3Style* style = getStyle();
			if (style == null)
				return;
			
			// The count is read again on each pass; with no style nothing is cleared.
			for (int i = 0; i < getNoFacies(style); ++i)
			{
				Module1.clearTgsimFacies(getFaciesAt(style, i));
			}
		}

		protected void switchInnerOuter()
		{
			Interpolate3Style* style = getStyle();
			if (style == null)
				return;

			for (int i = 0; i < getNoFacies(style); ++i)
			{
				// Run for every facies whenever the direction radio actually changes.
				Module1.switchInnerOuter(getFaciesAt(style, i));
			}
		}

		protected void onLineSource(object sender, EventArgs e)
		{
			// onEvent comes first in every handler here, before the part's own state is examined.
			using (DisableEventScope disable = new DisableEventScope(this))
			{
				onEvent();

				// A repeated click on the selected radio leaves the facies untouched.
				if (is_line_source_)
					return;

				btn_geometry_.Invalidate();
				inter_well_intersection_.Invalidate();
				// Facies shapes depend on the source type, so they are cleared; updateDependencies
				// then shows or hides radius and curvature for the new type before the flag is
				// stored.
				clearFacies();
				updateDependencies();
				is_line_source_ = true;
			}
		}

		protected void onPointSource(object sender, EventArgs e)
		{
			using (DisableEventScope disable = new DisableEventScope(this))
			{
				onEvent();

				// Mirror of onLineSource: only a change from line to point source clears facies.
				if (is_line_source_ == false)
					return;

				btn_geometry_.Invalidate();
				inter_well_intersection_.Invalidate();
				clearFacies();
				updateDependencies();
				is_line_source_ = false;
			}
		}

		protected void onDeletePoint(object sender, EventArgs e)
		{
			using (DisableEventScope disable = new DisableEventScope(this))
			{
				onEvent();

				btn_geometry_.deleteSelectedPoint();
			}
		}

		protected void onUseSpline(object sender, EventArgs e)
		{
			using (DisableEventScope disable = new DisableEventScope(this))
			{
				onEvent();
				btn_geometry_.Invalidate();
			}
		}

		protected void onSelectLine(object sender, EventArgs e)
		{
			using (DisableEventScope disable = new DisableEventScope(this))
			{
				onEvent();
				// Keeps line and point selection mutually exclusive, then refreshes the controls
				// that depend on them.
				chk_select_line_.setBool(true);
				chk_select_point_.setBool(false);
				updateDependencies();
			}
		}

		protected void onSelectPoint(object sender, EventArgs e)
		{
			using (DisableEventScope disable = new DisableEventScope(this))
			{
				onEvent();
				chk_select_point_.setBool(true);
				chk_select_line_.setBool(false);
				updateDependencies();
			}
		}

		protected void onProgradational(object sender, EventArgs e)
		{
			using (DisableEventScope disable = new DisableEventScope(this))
			{
				onEvent();

				// The inner and outer sides are swapped only on a real change of direction, so two
				// clicks on the same radio swap them once.
				if (progradational_)
					return;
				
				switchInnerOuter();
				btn_geometry_.Invalidate();
				inter_well_intersection_.Invalidate();
				progradational_ = true;
			}
		}

		protected void onRetrogradational(object sender, EventArgs e)
		{
			using (DisableEventScope disable = new DisableEventScope(this))
			{
				onEvent();

				if (!progradational_)
					return;

				switchInnerOuter();
				btn_geometry_.Invalidate();
				inter_well_intersection_.Invalidate();
				progradational_ = false;
			}
		}

		protected void onDifferentAngle(object sender, EventArgs e)
		{
			using (DisableEventScope disable = new DisableEventScope(this))
			{
				onEvent();

				use_default_angle_ = false;
				// Unlike onSameAngle, the geometry is not rebuilt; only the geometry control is
				// told to stop using the default angle.
				btn_geometry_.useDefaultAngle(false);
				updateDependencies();
			}
		}

		protected void onShowNames(object sender, EventArgs e)
		{
			using (DisableEventScope disable = new DisableEventScope(this))
			{
				onEvent();
				btn_geometry_.Invalidate();
			}
		}

		protected void onShowUpscaled(object sender, EventArgs e)
		{
			using (DisableEventScope disable = new DisableEventScope(this))
			{
				onEvent();
				btn_geometry_.Invalidate();
			}
		}

		protected void onViewAll(object sender, EventArgs e)
		{
			using (DisableEventScope disable = new DisableEventScope(this))
			{
				onEvent();
				// Zooms to the full extent first, then repaints.
				btn_geometry_.zoomAll();
				btn_geometry_.Invalidate();
			}
		}

		protected void onShowGrid(object sender, EventArgs e)
		{
			using (DisableEventScope disable = new DisableEventScope(this))
			{
				onEvent();
				// Passes the checkbox state straight to the intersection view.
				inter_well_intersection_.setShowGrid(chk_show_grid_.Checked);
			}
		}

		protected void onSetFocusAzimuth(object sender, EventArgs e)
		{
			using (DisableEventScope disable = new DisableEventScope(this))
			{
				onEvent();

				// A value captured earlier is kept, so a second Enter without a Leave does not
				// overwrite it.
				if (isValidValue(azimuth_angle_))
					return;

				azimuth_angle_ = cb_azimuth_.getDouble();
			}
		}

		protected void onKillFocusAzimuth(object sender, EventArgs e)
		{
			using (DisableEventScope disable = new DisableEventScope(this))
			{
				onEvent();

				// Without a captured value there is nothing to compare, so nothing happens.
				if (!isValidValue(azimuth_angle_))
					return;

				double azimuth = cb_azimuth_.getDouble();
				if (isValidValue(azimuth))
				{
					// An accepted, changed azimuth turns the facies by the difference before the
					// new value is shown. Example: captured 30, entered 90 gives
					// rotateFacies(-60), then setAzimuthAngle(90).
					if (validateAzimuthAngle(azimuth))
					{
						if (azimuth_angle_ != azimuth)
						{
							rotateFacies(azimuth_angle_ - azimuth);
							setAzimuthAngle(azimuth);
						}
					}
				}

				// Reached by every path past the capture check, so the next Enter captures afresh.
				azimuth_angle_ = invalid_value_;
			}
		}

		protected void onSetFocusRadius(object sender, EventArgs e)
		{
			using (DisableEventScope disable = new DisableEventScope(this))
			{
				onEvent();

				if (isValidValue(radius_))
					return;

				// Captured only when no earlier capture exists, as for the azimuth.
				radius_ = ed_radius_.getDouble();
			}
		}

		protected void onKillFocusRadius(object sender, EventArgs e)
		{
			const bool assignValue = true;

			using (DisableEventScope disable = new DisableEventScope(this))
			{
				onEvent();

				double radius = ed_radius_.getDouble();
				// A non-numeric or non-positive radius puts the captured value back in the edit
				// and keeps the capture.
				if (!isValidValue(radius) || validateRadius(radius) != assignValue)
				{
					ed_radius_.setValue(radius_);
					return;
				}

				// Only a changed radius clears the facies and resets the capture.
				if (radius != radius_)
				{
					btn_geometry_.Invalidate();
					clearFacies();
					radius_ = invalid_value_;
				}
			}
		}

		protected void onSetFocusCurvature(object sender, EventArgs e)
		{
			using (DisableEventScope disable = new DisableEventScope(this))
			{
				onEvent();

				if (isValidValue(curvature_))
					return;

				curvature_ = ed_curvature_.getFloat();
			}
		}

		protected void onKillFocusCurvature(object sender, EventArgs e)
		{
			const bool assignValue = true;

			using (DisableEventScope disable = new DisableEventScope(this))
			{
				onEvent();

				float curvature = ed_curvature_.getFloat();
				// An unusable curvature or one outside 0 to 1 puts the captured value back.
				if (!isValidValue(curvature) || validateCurvature(curvature) != assignValue)
				{
					ed_curvature_.setValue(curvature_);
					return;
				}

				// An accepted curvature clears the facies and redraws both views even when
				// unchanged; float.MaxValue resets the capture because it equals the sentinel.
				btn_geometry_.Invalidate();
				clearFacies();
				curvature_ = float.MaxValue;
				inter_well_intersection_.Invalidate();
			}
		}

		protected void onSetFocusDefaultAngle(object sender, EventArgs e)
		{
			using (DisableEventScope disable = new DisableEventScope(this))
			{
				onEvent();

				if (isValidValue(default_angle_))
					return;

				// Captured only when no earlier capture exists.
				default_angle_ = ed_default_angle_.getDouble();
			}
		}

		protected void onCopyGeometry(object sender, EventArgs e)
		{
			using (DisableEventScope disable = new DisableEventScope(this))
			{
				onEvent();

				btn_geometry_.copyBitmap();
			}
		}

		protected void onEditLines(object sender, EventArgs e)
		{
			using (DisableEventScope disable = new DisableEventScope(this))
			{
				onEvent();
				// Hands the edit mode to the geometry control, then updateDependencies enables or
				// disables the settings it locks.
				btn_geometry_.editLines(chk_edit_lines_.Checked);
				updateDependencies();
			}
		}

		/// <summary>
		/// Counterpart of onDifferentAngle: every facies takes the default angle, so the geometry
		/// is made again.
		/// </summary>
		protected void onSameAngle(object sender, EventArgs e)
		{
			using (DisableEventScope disable = new DisableEventScope(this))
			{
				onEvent();

				// updateGeometry runs before updateDependencies, so the geometry is rebuilt before
				// the default angle edit is enabled.
				use_default_angle_ = true;
				btn_geometry_.useDefaultAngle(true);
				updateGeometry();
				updateDependencies();
			}
		}

		protected void onShowWells(object sender, EventArgs e)
		{
			using (DisableEventScope disable = new DisableEventScope(this))
			{
				onEvent();
				btn_geometry_.Invalidate();
				inter_well_intersection_.Invalidate();
				// updateDependencies shows or hides the name, upscaled and grid options with the
				// wells.
				updateDependencies();
			}
		}

		/// <summary>
		/// Like onKillFocusAzimuth: a changed, accepted default angle makes the geometry again, a
		/// rejected one puts the captured value back; the capture is reset on every path.
		/// </summary>
		protected void onKillFocusDefaultAngle(object sender, EventArgs e)
		{
			using (DisableEventScope disable = new DisableEventScope(this))
			{
				onEvent();

				// Nothing happens without a captured value.
				if (!isValidValue(default_angle_))
					return;

				double angle = ed_default_angle_.getDouble();
				// Example: 400 fails the 0 to 360 check and the captured angle is put back; 45
				// after a captured 30 rebuilds the geometry.
				if (!isValidValue(angle) || !validateAzimuthAngle(angle))
					ed_default_angle_.setValue(default_angle_);
				else if (angle != default_angle_)
					updateGeometry();

				default_angle_ = invalid_value_;
			}
		}

		/// <summary>
		/// Angles are degrees from 0 to 360, radii above zero and curvatures from 0 to 1.
		/// </summary>
		private static bool validateAzimuthAngle(double angle)
		{
			// Both ends are included: 360 passes, -1 fails.
			return angle >= 0.0 && angle <= 360.0;
		}

		private static bool validateRadius(double radius)
		{
			// Zero is rejected; any positive value passes.
			return radius > 0.0;
		}

		private static bool validateCurvature(float curvature)
		{
			// Example: 0.5 and 1 pass, 1.2 fails.
			return curvature >= 0.0f && curvature <= 1.0f;
		}

		private void releaseData()
		{
			// Each pointer is nulled after deletion, so a repeated call deletes nothing.
			if (well_heads_ != null)
				Module1.delete(well_heads_);
			well_heads_ = null;

			if (well_logs_ != null)
				Module1.delete(well_logs_);
			well_logs_ = null;

			if (well_log_indices_ != null)
				Module1.delete(well_log_indices_);
			well_log_indices_ = null;

			if (well_names_ != null)
				Module1.delete(well_names_);
			well_names_ = null;

			if (azimuth_center_ != null)
				Module1.delete(azimuth_center_);
			azimuth_center_ = null;

			// The holder keeps the style's address; the reference is held by resetStyle's handle.
			style_.ptr_ = 0;
		}

		public override void onInitialize()
		{
			using (DisableEventScope disable = new DisableEventScope(this))
			{
				base.onInitialize();

				// Links the geometry control to the intersection and both to this part so they can
				// call back into it.
				btn_geometry_.setWellIntersection(inter_well_intersection_);
				btn_geometry_.setParent(this);
				inter_well_intersection_.setParent(this);
				
				// The azimuth starts at zero, and the remembered flags follow the radios' initial
				// state.
				cb_azimuth_.setValue(0.0);
				is_line_source_ = radio_line_source_.Checked;
				progradational_ = radio_progradational_.Checked;
			}
		}

		public override void updateDependencies()
		{
			using (DisableEventScope disable = new DisableEventScope(this))
			{
				base.updateDependencies();

				// A line source hides radius and curvature with their labels and hints; a point
				// source shows them.
				bool lineSource = radio_line_source_.Checked;

				lbl_static_radius_.Visible = !lineSource;
				ed_radius_.Visible = !lineSource;
				lbl_static_curvature_.Visible = !lineSource;
				ed_curvature_.Visible = !lineSource;
				hint_radius_.Visible = !lineSource;
				hint_curvature_.Visible = !lineSource;

				bool editLines = chk_edit_lines_.Checked;

				ed_radius_.Enabled = !editLines;
				ed_curvature_.Enabled = !editLines;
				radio_use_different_angle_.Enabled = !editLines;
				radio_use_same_angle_.Enabled = !editLines;
				// The default angle edit needs both editing off and the same-angle radio on.
				ed_default_angle_.Enabled = (!editLines && radio_use_same_angle_.Checked);

				// Point, line, spline and delete tools appear only while lines are edited.
				chk_select_point_.Visible = editLines;
				chk_select_line_.Visible = editLines;
				chk_use_spline_.Visible = editLines;
				btn_delete_point_.Visible = editLines;

				bool showWells = chk_show_wells_.Checked;
				chk_show_names_.Visible = showWells;
				btn_show_upscaled_.Visible = showWells;
				lbl_static_well_name_.Visible = showWells;
				chk_show_grid_.Visible = showWells;
			}
		}

		public override bool handleInternalEvents(bool subscribe)
		{
			// When the base declines, no handler here is added or removed.
			if (base.handleInternalEvents(subscribe) == false)
				return false;

			// Each control is null-checked; removing a new delegate for the same method and target
			// removes the one added earlier.
			if (radio_line_source_ != null)
			{
				if (subscribe)
					radio_line_source_.Click += new EventHandler(onLineSource);
				else
					radio_line_source_.Click -= new EventHandler(onLineSource);
			}

			if (radio_point_source_ != null)
			{
				if (subscribe)
					radio_point_source_.Click += new EventHandler(onPointSource);
				else
					radio_point_source_.Click -= new EventHandler(onPointSource);
			}

			if (chk_edit_lines_ != null)
			{
				if (subscribe)
					chk_edit_lines_.Click += new EventHandler(onEditLines);
				else
					chk_edit_lines_.Click -= new EventHandler(onEditLines);
			}

			if (btn_delete_point_ != null)
			{
				if (subscribe)
					btn_delete_point_.Click	+= new EventHandler(onDeletePoint);
				else 
					btn_delete_point_.Click	-= new EventHandler(onDeletePoint);
			}

			if (chk_use_spline_ != null)
			{
				if (subscribe)
					chk_use_spline_.Click += new EventHandler(onUseSpline);
				else
					chk_use_spline_.Click -= new EventHandler(onUseSpline);
			}

			if (chk_select_line_ != null)
			{
				if (subscribe)
					chk_select_line_.Click += new EventHandler(onSelectLine);
				else
					chk_select_line_.Click -= new EventHandler(onSelectLine);
			}

			if (chk_select_point_ != null)
			{
				if (subscribe)
					chk_select_point_.Click += new EventHandler(onSelectPoint);
				else
					chk_select_point_.Click -= new EventHandler(onSelectPoint);
			}

			if (radio_progradational_ != null)
			{
				if (subscribe)
					radio_progradational_.Click	+= new EventHandler(onProgradational);
				else 
					radio_progradational_.Click	-= new EventHandler(onProgradational);
			}

			if (radio_retrogradational_ != null)
			{
				if (subscribe)
					radio_retrogradational_.Click += new EventHandler(onRetrogradational);
				else
					radio_retrogradational_.Click -= new EventHandler(onRetrogradational);
			}

			if (radio_use_different_angle_ != null)
			{
				if (subscribe)
					radio_use_different_angle_.Click += new EventHandler(onDifferentAngle);
				else
					radio_use_different_angle_.Click -= new EventHandler(onDifferentAngle);
			}

			if (radio_use_same_angle_ != null)
			{
				if (subscribe)
					radio_use_same_angle_.Click += new EventHandler(onSameAngle);
				else
					radio_use_same_angle_.Click -= new EventHandler(onSameAngle);
			}

			if (chk_show_wells_ != null)
			{
				if (subscribe)
					chk_show_wells_.Click += new EventHandler(onShowWells);
				else
					chk_show_wells_.Click -= new EventHandler(onShowWells);
			}

			if (chk_show_names_ != null)
			{
				if (subscribe)
					chk_show_names_.Click += new EventHandler(onShowNames);
				else
					chk_show_names_.Click -= new EventHandler(onShowNames);
			}

			if (btn_show_upscaled_ != null)
			{
				if (subscribe)
					btn_show_upscaled_.Click += new EventHandler(onShowUpscaled);
				else
					btn_show_upscaled_.Click -= new EventHandler(onShowUpscaled);
			}

			if (btn_view_all_ != null)
			{
				if (subscribe)
					btn_view_all_.Click += new EventHandler(onViewAll);
				else
					btn_view_all_.Click -= new EventHandler(onViewAll);
			}

			if (chk_show_grid_ != null)
			{
				if (subscribe)
					chk_show_grid_.Click	+= new EventHandler(onShowGrid);
				else 
					chk_show_grid_.Click	-= new EventHandler(onShowGrid);
			}

			if (cb_azimuth_ != null)
			{
				// Enter and Leave pairs drive the capture and commit steps of each numeric field.
				if (subscribe)
					cb_azimuth_.Enter += new EventHandler(onSetFocusAzimuth);
				else
					cb_azimuth_.Enter -= new EventHandler(onSetFocusAzimuth);
			}

			if (cb_azimuth_ != null)
			{
				if (subscribe)
					cb_azimuth_.Leave += new EventHandler(onKillFocusAzimuth);
				else
					cb_azimuth_.Leave -= new EventHandler(onKillFocusAzimuth);
			}

			if (ed_radius_ != null)
			{
				if (subscribe)
					ed_radius_.Enter += new EventHandler(onSetFocusRadius);
				else
					ed_radius_.Enter -= new EventHandler(onSetFocusRadius);
			}

			if (ed_radius_ != null)
			{
				if (subscribe)
					ed_radius_.Leave += new EventHandler(onKillFocusRadius);
				else
					ed_radius_.Leave -= new EventHandler(onKillFocusRadius);
			}

			if (ed_curvature_ != null)
			{
				if (subscribe)
					ed_curvature_.Enter += new EventHandler(onSetFocusCurvature);
				else
					ed_curvature_.Enter -= new EventHandler(onSetFocusCurvature);
			}

			if (ed_curvature_ != null)
			{
				if (subscribe)
					ed_curvature_.Leave += new EventHandler(onKillFocusCurvature);
				else
					ed_curvature_.Leave -= new EventHandler(onKillFocusCurvature);
			}

			if (ed_default_angle_ != null)
			{
				if (subscribe)
					ed_default_angle_.Enter += new EventHandler(onSetFocusDefaultAngle);
				else
					ed_default_angle_.Enter -= new EventHandler(onSetFocusDefaultAngle);
			}

			if (ed_default_angle_ != null)
			{
				if (subscribe)
					ed_default_angle_.Leave += new EventHandler(onKillFocusDefaultAngle);
				else
					ed_default_angle_.Leave -= new EventHandler(onKillFocusDefaultAngle);
			}

			if (btn_copy_ != null)
			{
				if (subscribe)
					btn_copy_.Click += new EventHandler(onCopyGeometry);
				else
					btn_copy_.Click -= new EventHandler(onCopyGeometry);
			}

			// Reports success once every present control has been handled.
			return true;
		}

		public override bool isValid()
		{
			// Adds no checks of its own; the base decides.
			return base.isValid();
		}

		/// <summary>
		/// Keeps the zone style whose Tgsim facies the part draws and shows its geometry: source
		/// type, direction, azimuth, radius, curvature and the default angle.
		/// </summary>
		public override void resetStyle(int style)
		{
			// The base is reset first; a zero handle leaves a null style and the controls
			// unchanged.
			base.resetStyle(style);
			style_.ptr_ = style != 0 ? style - 4 : 0;
			Interpolate3Style* i3s_style = getStyle();
			if (i3s_style == null)
				return;

			using (DisableEventScope disable = new DisableEventScope(this))
			{
				// Each radio pair is set from one flag, with the partner set to its negation.
				radio_line_source_.Checked = Module1.getStyleFlag(i3s_style, "tgsim_line_source");
				radio_point_source_.Checked = !radio_line_source_.Checked;
				radio_progradational_.Checked = Module1.getStyleFlag(i3s_style, "tgsim_progradational");
				radio_retrogradational_.Checked = !radio_progradational_.Checked;
				radio_use_same_angle_.Checked = Module1.getStyleFlag(i3s_style, "tgsim_same_angle");
				radio_use_different_angle_.Checked = !radio_use_same_angle_.Checked;
				cb_azimuth_.setValue(Module1.getStyleValue(i3s_style, "tgsim_azimuth"));
				ed_radius_.setValue(Module1.getStyleValue(i3s_style, "tgsim_radius"));
				ed_curvature_.setValue(Module1.getStyleValue(i3s_style, "tgsim_curvature"));
				ed_default_angle_.setValue(Module1.getStyleValue(i3s_style, "tgsim_default_angle"));
				// Copied after the radios are set, so later clicks are compared against the loaded
				// state.
				is_line_source_ = radio_line_source_.Checked;
				progradational_ = radio_progradational_.Checked;
				// The label shows the well name stored in the style.
				lbl_static_well_name_.Text = Module1.getTgsimSelectedWell(i3s_style);
			}
		}

		public override bool apply(int style)
		{
			// The style comes from the handle passed in, not from style_; with none, only the base
			// applies.
			Interpolate3Style* i3s_style = Module1.getInterpolate3StyleFromHandle(style);
			if (i3s_style != null)
			{
				Module1.setStyleFlag(i3s_style, "tgsim_line_source", radio_line_source_.Checked);
				Module1.setStyleFlag(i3s_style, "tgsim_progradational", radio_progradational_.Checked);
				Module1.setStyleFlag(i3s_style, "tgsim_same_angle", radio_use_same_angle_.Checked);
				// Flags are always written; a numeric value only when its control passes
				// canVerify.
				if (cb_azimuth_.canVerify())
					Module1.setStyleValue(i3s_style, "tgsim_azimuth", cb_azimuth_.getDouble());
				if (ed_radius_.canVerify())
					Module1.setStyleValue(i3s_style, "tgsim_radius", ed_radius_.getDouble());
				// Curvature is read as a double here although getCurvature reads it as a float.
				if (ed_curvature_.canVerify())
					Module1.setStyleValue(i3s_style, "tgsim_curvature", ed_curvature_.getDouble());
				if (ed_default_angle_.canVerify())
					Module1.setStyleValue(i3s_style, "tgsim_default_angle", ed_default_angle_.getDouble());
			}
			// The base result is what apply returns.
			return base.apply(style);
		}

		public virtual string getSelectedWellName()
		{
			return Module1.getTgsimSelectedWell(getStyle());
		}

		/// <summary>
		/// The log of the selected well, or null when no well is selected.
		/// </summary>
		public virtual LogInCells* getSelectedWellLog()
		{
			int index = getSelectedWellIndex();
			// The well index maps through the index list into the logs. Example: index 1 with
			// indices[1] = 4 returns log item 4.
			if (index < 0 || index >= (int)well_log_indices_->size())
				return null;
			return well_logs_->getItemAt(*well_log_indices_->at((uint)index));
		}

		public virtual DsTgsimFaciesVector* getFacies()
		{
			Interpolate3Style* style = getStyle();
			// Null when no style is held; otherwise a pointer into the style itself.
			return style != null ? &style->facies : null;
		}

		/// <summary>
		/// The point source lies one radius from the azimuth centre in the azimuth direction
		/// (degrees clockwise from north). The caller always gets back the Vertex2 it passed in.
		/// </summary>
		public virtual Vertex2* getPointCenter(Vertex2* a)
		{
			// Example: azimuth 90, radius 100, centre (0, 0) gives (100, 0); azimuth 0 gives (0,
			// 100).
			double angle = getAzimuthAngle() * Math.PI / 180.0;
			a->x = azimuth_center_->x + getRadius() * Math.Sin(angle);
			a->y = azimuth_center_->y + getRadius() * Math.Cos(angle);
			return a;
		}

		/// <summary>
		/// The azimuth line runs through the azimuth centre, one radius to each side, in the
		/// azimuth direction; the caller's Line2 is filled and returned.
		/// </summary>
		public virtual Line2* getAzimuthLine(Line2* line)
		{
			double angle = getAzimuthAngle() * Math.PI / 180.0;
			// Example: azimuth 0, radius 50, centre (10, 10) gives v1 (10, -40) and v2 (10, 60), a
			// line two radii long.
			double dx = getRadius() * Math.Sin(angle), dy = getRadius() * Math.Cos(angle);
			line->v1.x = azimuth_center_->x - dx;
			line->v1.y = azimuth_center_->y - dy;
			line->v2.x = azimuth_center_->x + dx;
			line->v2.y = azimuth_center_->y + dy;
			return line;
		}

		public virtual double getAzimuthAngle()
		{
			// Read live from the combo, not from the value captured on focus.
			return cb_azimuth_.getDouble();
		}

		public virtual Vertex2* getAzimuthCenter()
		{
			// Owned by this part; callers must not delete it, and it is null after releaseData.
			return azimuth_center_;
		}

		public virtual Vertex2Vector* getWellHeads()
		{
			return well_heads_;
		}

		public virtual StringVector* getWellNames()
		{
			return well_names_;
		}

		public virtual LogsInCells* getLogInCells()
		{
			return well_logs_;
		}

		public virtual IntVector* getWellLogIndices()
		{
			return well_log_indices_;
		}

		/// <summary>
		/// Read live from the edit, so it may hold the sentinel or an unverified value.
		/// </summary>
		public virtual double getRadius()
		{
			return ed_radius_.getDouble();
		}

		public virtual double getCurvature()
		{
			return ed_curvature_.getFloat();
		}

		public virtual void setAzimuthAngle(double azimuth)
		{
			// Only shows the angle and redraws; turning the facies is left to the caller, as
			// onKillFocusAzimuth does.
			cb_azimuth_.setValue(azimuth);
			btn_geometry_.Invalidate();
			inter_well_intersection_.Invalidate();
		}

		/// <summary>
		/// Shows the well of the given index of the well names in the intersection.
		/// </summary>
		public virtual void setWellName(int well_name_index)
		{
			// An index outside the names gives an empty name, which is stored in the style and
			// shown as well; a valid name is copied into a managed string.
			string name = well_name_index >= 0 && well_name_index < (int)well_names_->size()
				? new string(well_names_->at((uint)well_name_index)) : "";
			Module1.setTgsimSelectedWell(getStyle(), name);
			lbl_static_well_name_.Text = name;
			inter_well_intersection_.Invalidate();
		}

		public virtual void setAzimuthCenter(Vertex2* azimuth_center)
		{
			*azimuth_center_ = *azimuth_center;
			btn_geometry_.Invalidate();
			inter_well_intersection_.Invalidate();
		}

		public virtual void hasChanged()
		{
			// Only marks the change; updateGeometry consumes and clears it.
			has_changed_ = true;
		}

		/// <summary>
		/// Gives the radius a start value, half the larger extent of the grid, while it has none.
		/// True when the radius is usable.
		/// </summary>
		public virtual bool calculateRadiuses()
		{
			// Example: ni 100, di 25, nj 40, dj 50 gives max(2500, 2000) and a radius of 1250;
			// without a grid it returns false and the edit is left as it is.
			if (!isValidValue(ed_radius_.getDouble()) || ed_radius_.getDouble() <= 0.0)
			{
				RegRotGrid3* grid = getGrid();
				if (grid == null)
					return false;
				ed_radius_.setValue(0.5 * Math.Max(grid->ni * grid->di, grid->nj * grid->dj));
			}
			return ed_radius_.getDouble() > 0.0;
		}

		/// <summary>
		/// The facies lines are made again from the current settings: the old ones are dropped and
		/// both views are redrawn.
		/// </summary>
		public virtual void calculateFacies()
		{
			clearFacies();
			btn_geometry_.Invalidate();
			inter_well_intersection_.Invalidate();
		}

		/// <summary>
		/// Turns every facies by degree about the azimuth centre.
		/// </summary>
		public virtual void rotateFacies(double degree)
		{
			Interpolate3Style* style = getStyle();
			if (style == null)
				return;

			// Every facies is turned about azimuth_center_; only the geometry control is redrawn
			// here.
			for (int i = 0; i < getNoFacies(style); ++i)
			{
				Module1.rotateTgsimFacies(getFaciesAt(style, i), azimuth_center_, degree);
			}
			btn_geometry_.Invalidate();
		}

		/// <summary>
		/// After a change the radius is checked again and, when the facies depend on it, they are
		/// made again.
		/// </summary>
		private void recalculateRadiuses()
		{
			// Facies are rebuilt only when the radius is usable and a change has been flagged.
			if (calculateRadiuses() && has_changed_)
				calculateFacies();
		}

		public virtual void updateGeometry()
		{
			// The flag is read by recalculateRadiuses before it is cleared, so this order matters.
			recalculateRadiuses();
			btn_geometry_.Invalidate();
			has_changed_ = false;
		}

		public virtual bool isLineSource()
		{
			return radio_line_source_.Checked;
		}

		public virtual bool isProgradational()
		{
			return radio_progradational_.Checked;
		}

		public virtual bool isReset()
		{
			// True only when the holder has a nonzero address and resolves to a style.
			return style_.ptr_ != 0 && style_.get() != null ? true : false;
		}

		public virtual bool useSpline()
		{
			// While editing, the spline checkbox decides; otherwise point sources use splines and
			// line sources do not.
			if (chk_edit_lines_.Checked)
				return chk_use_spline_.Checked;
			return radio_point_source_.Checked;

		}

		public virtual bool useDefaultAngle()
		{
			return radio_use_same_angle_.Checked;
		}

		public virtual bool showWells()
		{
			return chk_show_wells_.Checked;
		}

		public virtual bool showWellNames()
		{
			return chk_show_names_.Checked;
		}

		public virtual bool showUpscaledWells()
		{
			return btn_show_upscaled_.getBool();
		}

		public virtual bool editPoints()
		{
			// True only while editing with point selection on.
			return chk_edit_lines_.Checked && chk_select_point_.Checked ? true : false;
		}

		private static shared.SharedPtr tempFunc()
		{
			return new shared.SharedPtr();
		}

/// <summary>
///     Clean up any resources being used.
/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Native blocks are released on the disposing path, and the finally runs
			// base.Dispose(true) even if a release throws.
			if (disposing)
			{
				try
				{
					releaseData();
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
