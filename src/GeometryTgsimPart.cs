using System;

using UiBaseControls_NS;
using UiResources_NS;
using UiSubjectModels_NS;
using UiBaseDialogs_NS;

namespace USP_NS
{
	partial class GeometryTgsimPart : GeometryTgsimPart_Design, IClrGeometryTgsimPart
	{
		/// <summary>
		/// float.MaxValue is the "nothing captured" sentinel for the focus-tracking fields below.
		/// Stored as a double, it still compares equal to a float field set to float.MaxValue, so
		/// radius_ and curvature_ can share the same check.
		/// </summary>
		private const double invalid_value_ = float.MaxValue;

		private bool has_changed_;
		private RegRotGrid3 grid_;
		private shared.da style_;
		private ColorTableStyle color_table_style_;
		private Vertex2Vector well_heads_;
		private LogsInCells well_logs_;
		private IntVector well_log_indices_;
		private StringVector well_names_;
		private double radius_;
		private float curvature_;
		private double default_angle_;
		private bool use_default_angle_;
		private double azimuth_angle_;
		private bool is_line_source_;
		private bool progradational_;
		private Vertex2 azimuth_center_;

		/// <summary>
		/// A value counts as real only if it is not the sentinel, not infinite and not NaN. Editor
		/// reads and captured start values both go through this check.
		/// </summary>
		private static bool isValidValue(double value)
		{
			return value != invalid_value_ && !double.IsInfinity(value) && !double.IsNaN(value);
		}

		protected int getSelectedWellIndex()
		{
			return well_names_.indexOf(getStyle().selected_well.m_name);
		}

		protected double getDefaultAngle()
		{
			return ed_default_angle_.getDouble();
		}

		protected double getDiffHeight()
		{
			Interpolate3StylePart interpolateStylePart = getTypedParent(typeof(UiPart)) as Interpolate3StylePart;
			return UiTgsimGeometry.getDiffHeight(getStyle(), interpolateStylePart, getTarget(), grid_.diff);
		}

		/// <summary>
		/// A missing process or non-model process yields null. A model that is not a
		/// PillarGridSubject makes the cast throw rather than return null.
		/// </summary>
		protected PillarGridSubject getTarget()
		{
			ModelProcess modelProcess = getProcess() as ModelProcess;
			if (modelProcess == null)
				return null;

			ModelSubject modelSubject = modelProcess.model;
			return (PillarGridSubject)modelSubject;
		}

		/// <summary>
		/// Null propagates from a missing target or a missing pillar grid.
		/// </summary>
		protected RegRotGrid3 getGrid()
		{
			PillarGridSubject target = getTarget();
			if (target == null)
				return null;

			PillarGrid2 grid = target.getGrid(true);
			if (grid == null)
				return null;
			
			return grid.grid;
		}

		/// <summary>
		/// True when edit mode is off or line selection is active, so this is false only while
		/// editing points.
		/// </summary>
		protected bool editLines()
		{
			return (!chk_edit_lines_.Checked || chk_select_line_.Checked);
		}

		protected Interpolate3Style getStyle()
		{
			return style_.get() as Interpolate3Style;
		}

		/// <summary>
		/// Does nothing when no style is set. Otherwise every facies is cleared.
		/// </summary>
		protected void clearFacies()
		{
			Interpolate3Style style = getStyle();
			if (style == null)
				return;
			
			for (int i = 0; i < style.facies.Count; ++i)
			{
				style.facies[i].clear();
			}
		}

		protected void switchInnerOuter()
		{
			Interpolate3Style style = getStyle();
			if (style == null)
				return;

			for (int i = 0; i < style.facies.Count; ++i)
			{
				style.facies[i].switchInnerOuter();
			}
		}

		/// <summary>
		/// Switching the source type clears all facies. The early return keeps a repeated click on
		/// the current source from wiping them. The flag is set only after clearing and updating
		/// dependencies.
		/// </summary>
		protected void onLineSource(object sender, EventArgs e)
		{
			using (DisableEventScope disable = new DisableEventScope(this))
			{
				onEvent();

				if (is_line_source_)
					return;

				btn_geometry_.Invalidate();
				inter_well_intersection_.Invalidate();
				clearFacies();
				updateDependencies();
				is_line_source_ = true;
			}
		}

		/// <summary>
		/// Point-source counterpart of onLineSource, with the same guard against clearing on a
		/// repeated click.
		/// </summary>
		protected void onPointSource(object sender, EventArgs e)
		{
			using (DisableEventScope disable = new DisableEventScope(this))
			{
				onEvent();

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

		/// <summary>
		/// switchInnerOuter flips every facies. The guard keeps repeated clicks on the
		/// already-checked option from flipping them back, so the flag must stay in step with the
		/// radio state.
		/// </summary>
		protected void onProgradational(object sender, EventArgs e)
		{
			using (DisableEventScope disable = new DisableEventScope(this))
			{
				onEvent();

				if (progradational_)
					return;
				
				switchInnerOuter();
				btn_geometry_.Invalidate();
				inter_well_intersection_.Invalidate();
				progradational_ = true;
			}
		}

		/// <summary>
		/// Mirror of onProgradational. A switch happens only when the state actually changes.
		/// </summary>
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
				btn_geometry_.zoomAll();
				btn_geometry_.Invalidate();
			}
		}

		protected void onShowGrid(object sender, EventArgs e)
		{
			using (DisableEventScope disable = new DisableEventScope(this))
			{
				onEvent();
				inter_well_intersection_.setShowGrid(chk_show_grid_.Checked);
			}
		}

		/// <summary>
		/// Captures the azimuth when the editor gains focus. The capture happens only if the field
		/// holds the sentinel, so a value captured earlier and not yet consumed is kept.
		/// </summary>
		protected void onSetFocusAzimuth(object sender, EventArgs e)
		{
			using (DisableEventScope disable = new DisableEventScope(this))
			{
				onEvent();

				if (isValidValue(azimuth_angle_))
					return;

				azimuth_angle_ = cb_azimuth_.getDouble();
			}
		}

		/// <summary>
		/// Applies an edited azimuth when the editor loses focus. With no captured start value
		/// nothing is applied. The sentinel is restored on every path, so the next Enter captures
		/// again.
		/// </summary>
		protected void onKillFocusAzimuth(object sender, EventArgs e)
		{
			using (DisableEventScope disable = new DisableEventScope(this))
			{
				onEvent();

				if (!isValidValue(azimuth_angle_))
					return;

				double azimuth = cb_azimuth_.getDouble();
				if (isValidValue(azimuth))
				{
					if (validateAzimuthAngle(azimuth))
					{
						// Facies are rotated by old minus new before the editor takes the new
						// value. For example, going from 30 to 45 rotates them by -15. An
						// unchanged value rotates nothing.
						if (azimuth_angle_ != azimuth)
						{
							rotateFacies(azimuth_angle_ - azimuth);
							setAzimuthAngle(azimuth);
						}
					}
				}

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

				radius_ = ed_radius_.getDouble();
			}
		}

		/// <summary>
		/// An unreadable or rejected radius puts the value captured on Enter back into the editor.
		/// Only a changed radius clears facies and resets the capture to the sentinel.
		/// </summary>
		protected void onKillFocusRadius(object sender, EventArgs e)
		{
			const bool assignValue = true;

			using (DisableEventScope disable = new DisableEventScope(this))
			{
				onEvent();

				double radius = ed_radius_.getDouble();
				if (!isValidValue(radius) || validateRadius(radius) != assignValue)
				{
					ed_radius_.setValue(radius_);
					return;
				}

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

		/// <summary>
		/// Any accepted curvature clears facies and redraws both views, even when the value is
		/// unchanged. A rejected one restores the value captured on Enter.
		/// </summary>
		protected void onKillFocusCurvature(object sender, EventArgs e)
		{
			const bool assignValue = true;

			using (DisableEventScope disable = new DisableEventScope(this))
			{
				onEvent();

				float curvature = ed_curvature_.getFloat();
				if (!isValidValue(curvature) || validateCurvature(curvature) != assignValue)
				{
					ed_curvature_.setValue(curvature_);
					return;
				}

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

		/// <summary>
		/// Drops references so the panel no longer holds the well data, centre and style holder
		/// after disposal.
		/// </summary>
		private void releaseData()
		{
			if (well_heads_ != null)
				well_heads_ = null;

			if (well_log_indices_ != null)
				well_log_indices_ = null;

			if (well_names_ != null)
				well_names_ = null;

			if (azimuth_center_ != null)
				azimuth_center_ = null;

			if (style_ != null)
				style_ = null;
		}

		/// <summary>
		/// The intersection view is handed to the geometry control before either gets its parent.
		/// The azimuth always starts at 0.
		/// </summary>
		public override void onInitialize()
		{
			using (DisableEventScope disable = new DisableEventScope(this))
			{
				base.onInitialize();

				btn_geometry_.setWellIntersection(inter_well_intersection_);
				btn_geometry_.setParent(this);
				inter_well_intersection_.setParent(this);
				
				cb_azimuth_.setValue(0.0);
			}
		}

		/// <summary>
		/// Radius and curvature controls appear only for point sources. In edit mode they are
		/// disabled. The default angle is editable only outside edit mode with the same-angle
		/// option chosen.
		/// </summary>
		public override void updateDependencies()
		{
			using (DisableEventScope disable = new DisableEventScope(this))
			{
				base.updateDependencies();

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
				ed_default_angle_.Enabled = (!editLines && radio_use_same_angle_.Checked);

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

		/// <summary>
		/// If the base refuses, nothing here is subscribed or removed. Removal with a fresh
		/// delegate works because delegates compare equal by target and method. Each control is
		/// null-checked before its handlers are wired.
		/// </summary>
		public override bool handleInternalEvents(bool subscribe)
		{
			if (base.handleInternalEvents(subscribe) == false)
				return false;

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

			return true;
		}

		public override bool isValid()
		{
			return base.isValid();
		}

		public virtual string getSelectedWellName()
		{
			return getStyle().selected_well.m_name.ToString();
		}

		public virtual DsTgsimFaciesVector getFacies()
		{
			return getStyle().facies;
		}

		/// <summary>
		/// The helper's return value is not used. The caller always gets back the same Vertex2
		/// instance it passed in.
		/// </summary>
		public virtual Vertex2 getPointCenter(Vertex2 a)
		{
			UiTgsimGeometry.getPointCenter(a, getAzimuthAngle(), getAzimuthCenter(), getRadius());
			return a;
		}

		public virtual double getAzimuthAngle()
		{
			return cb_azimuth_.getDouble();
		}

		public virtual Vertex2 getAzimuthCenter()
		{
			return azimuth_center_;
		}

		public virtual Vertex2Vector getWellHeads()
		{
			return well_heads_;
		}

		public virtual StringVector getWellNames()
		{
			return well_names_;
		}

		public virtual LogsInCells getLogInCells()
		{
			return well_logs_;
		}

		public virtual IntVector getWellLogIndices()
		{
			return well_log_indices_;
		}

		public virtual double getRadius()
		{
			return ed_radius_.getDouble();
		}

		/// <summary>
		/// The editor's float value is widened to double.
		/// </summary>
		public virtual double getCurvature()
		{
			return ed_curvature_.getFloat();
		}

		/// <summary>
		/// Both views are redrawn so the preview and the intersection show the new azimuth.
		/// </summary>
		public virtual void setAzimuthAngle(double azimuth)
		{
			cb_azimuth_.setValue(azimuth);
			btn_geometry_.Invalidate();
			inter_well_intersection_.Invalidate();
		}

		public virtual void hasChanged()
		{
			has_changed_ = true;
		}

		/// <summary>
		/// Clears the pending-change flag only after radii are recalculated and the preview is
		/// invalidated.
		/// </summary>
		public virtual void updateGeometry()
		{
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

		/// <summary>
		/// True whenever the style holder currently returns an object.
		/// </summary>
		public virtual bool isReset()
		{
			return style_.get() != null ? true : false;
		}

		/// <summary>
		/// In edit mode the spline checkbox decides. Outside edit mode, point sources always use a
		/// spline and line sources never do.
		/// </summary>
		public virtual bool useSpline()
		{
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

		/// <summary>
		/// True only in edit mode with point selection checked.
		/// </summary>
		public virtual bool editPoints()
		{
			return chk_edit_lines_.Checked && chk_select_point_.Checked ? true : false;
		}

		private static shared.da tempFunc()
		{
			return new shared.da();
		}

/// <summary>
///     Clean up any resources being used.
/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The finally block makes base disposal run even if releasing data throws.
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
