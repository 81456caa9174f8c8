/*
 * Drives a one-dimensional trend panel: the user picks a direction by azimuth and dip and picks
 * coordinate systems for XY and Z, and the panel writes these into a native along-vector transform
 * and refreshes a cross plot that can fit a trend curve to the points. The transform pointer sits
 * in a small native holder that the constructor allocates and dispose frees; each handler reads it
 * from there and copes with it being empty. handleInternalEvents wires and unwires the control
 * events, and most handlers run their work inside a UiUserControl.DisableEventScope before calling
 * into the plot. updateDependencies starts a timer whose first tick runs one deferred vector
 * refresh, and the settings go out to and come back from a parameter vector in applyParameters and
 * resetParameters.
 */
namespace USP_NS
{
    using System;
    using UiBaseControls_NS;
    using shared;

    internal partial class DA1DTrendPart : DA1DTrendPart_Design
    {
        /// <summary>
        /// Copies the radio choices into the transform, and a null transform is ignored. XY and Z
        /// are set independently, and when no radio of a group is checked that axis keeps whatever
        /// system the transform already held. If two radios of a group were both checked, the
        /// else-if order decides, with simbox ahead of real.
        /// </summary>
        unsafe protected void applyCoordinateSystem(DTAlongVector* transform)
        {
            if (transform != null)
            {
                if (radio_simbox_xy_.getBool())
                {
                    DataTransformation.setDataTransformationCooSystemXY(transform, DataTransformation.CooSystem.COSY_SIMBOX);
                }
                else if (radio_real_xy_.getBool())
                {
                    DataTransformation.setDataTransformationCooSystemXY(transform, DataTransformation.CooSystem.COSY_REAL);
                }
                if (radio_simbox_z_.getBool())
                {
                    DataTransformation.setDataTransformationCooSystemZ(transform, DataTransformation.CooSystem.COSY_SIMBOX);
                }
                else if (radio_real_z_.getBool())
                {
                    DataTransformation.setDataTransformationCooSystemZ(transform, DataTransformation.CooSystem.COSY_REAL);
                }
                else if (radio_distance_zone_bottom_.getBool())
                {
                    DataTransformation.setDataTransformationCooSystemZ(transform, DataTransformation.CooSystem.COSY_ZONE_DISTANCE_BOTTOM);
                }
                else if (radio_distance_zone_top_.getBool())
                {
                    DataTransformation.setDataTransformationCooSystemZ(transform, DataTransformation.CooSystem.COSY_ZONE_DISTANCE_TOP);
                }
            }
        }

        /// <summary>
        /// The transform lives in a 4-byte holder whose first word is the DTAlongVector pointer;
        /// it starts empty.
        /// </summary>
        unsafe public DA1DTrendPart(string transformation, int index)
            : base(transformation, index)
        {
            // Every reader casts this holder to DTAlongVector** and treats a zero first word as no
            // transform, so zeroing it here keeps onChangedVector and applyCoordinateSystem from
            // reading an unset pointer.
            local_transform_ = (shared.DT1DTrendPtr*)Module1.@new(4u);
            *(int*)local_transform_ = 0;
        }

        /// <summary>
        /// Writes the vector of the azimuth and dip edits into the transform and refreshes the
        /// plot; with fit_function the trend function is fitted to the new points.
        /// </summary>
        unsafe protected void onChangedVector(bool fit_function)
        {
            // The transform may still be null here. The direction step is then skipped, but the
            // controls and plot are refreshed anyway, and the plot is handed the null transform.
            DTAlongVector* transform = *(DTAlongVector**)local_transform_;
            if (transform != null)
            {
                Module1.setAlongVectorDirection(transform, cb_azimuth_.getDouble(), ed_dip_.getDouble());
            }
            updateVectorControls();
            updateXYZdirectionButtons();
            // The direction is written first so that the plot's transformation, calcLimit and an
            // optional fit all see the new vector. resetFunctionLimits runs last so the function
            // range follows the recomputed limits.
            ui_cross_plot_.getCrossPlot().setTransformation(transform);
            ui_cross_plot_.calcLimit();
            if (fit_function)
            {
                ui_cross_plot_.fitRegressionCurve();
            }
            ui_cross_plot_.resetFunctionLimits();
        }

        /// <summary>
        /// A new coordinate system moves every point along the x axis, so the points are collected
        /// again and the function limits follow.
        /// </summary>
        protected void remapXCoords()
        {
            // The order matches the tail of onChangedVector: limits are computed before the
            // function limits are reset from them.
            ui_cross_plot_.touchTransform();
            ui_cross_plot_.calcLimit();
            ui_cross_plot_.resetFunctionLimits();
        }

        /// <summary>
        /// Disables the azimuth combo, its track bar and the ellipse figure when the dip is
        /// vertical, since a vertical vector has no azimuth. The test takes the absolute dip and
        /// compares it exactly: dip -90 gives 90 and disables them, while 89.9 leaves them enabled.
        /// </summary>
        protected void updateVectorControls()
        {
            double d = ed_dip_.getDouble();
            double dip = (d > 0) ? (d) : (-d);
            bool visible = dip != 90.0;
            cb_azimuth_.Enabled = visible;
            track_azimuth_scroll_.Enabled = visible;
            ellipse_trend_figure_.Enabled = visible;
        }

        /// <summary>
        /// Checks the direction toggle that matches the vector within 0.00001 degrees. Dip 0 with
        /// azimuth 90 checks X, dip 0 with azimuth 0 checks Y, and dip 90 checks Z whatever the
        /// azimuth. The three cases exclude each other, so at most one toggle is checked, and dip 0
        /// with azimuth 45 clears all three.
        /// </summary>
        protected void updateXYZdirectionButtons()
        {
            double dip = ed_dip_.getDouble();
            double azimuth = cb_azimuth_.getDouble();
            bool xdir = SubjectMath.isEqual(dip, 0.0, 0.00001) && SubjectMath.isEqual(azimuth, 90.0, 0.00001);
            bool ydir = SubjectMath.isEqual(dip, 0.0, 0.00001) && SubjectMath.isEqual(azimuth, 0.0, 0.00001);
            bool zdir = SubjectMath.isEqual(dip, 90.0, 0.00001);
            chk_set_x_dir_.setBool(xdir);
            chk_set_y_dir_.setBool(ydir);
            chk_set_z_dir_.setBool(zdir);
        }

        /// <summary>
        /// The XY radios are kept exclusive by hand: the other XY radio is cleared before the
        /// transform is updated, so applyCoordinateSystem sees only this choice. The using block
        /// ends the scope even when a step throws.
        /// </summary>
        unsafe protected void onSymbolXY(System.Object sender, System.EventArgs e)
        {
            radio_real_xy_.setBool(false);
            using (new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                DTAlongVector* transform = *(DTAlongVector**)local_transform_;
                applyCoordinateSystem(transform);
                remapXCoords();
            }
        }

        /// <summary>
        /// Same as onSymbolXY for the real XY system, with simbox XY cleared first.
        /// </summary>
        unsafe protected void onRealXY(System.Object sender, System.EventArgs e)
        {
            radio_simbox_xy_.setBool(false);
            using (new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                DTAlongVector* transform = *(DTAlongVector**)local_transform_;
                applyCoordinateSystem(transform);
                remapXCoords();
            }
        }

        /// <summary>
        /// Z has four radios, so the other three are cleared before the transform reads them.
        /// onRealZ, onDistanceZoneBottom and onDistanceZoneTop follow the same clear, apply, remap
        /// order.
        /// </summary>
        unsafe protected void onSymbolZ(System.Object sender, System.EventArgs e)
        {
            radio_real_z_.setBool(false);
            radio_distance_zone_bottom_.setBool(false);
            radio_distance_zone_top_.setBool(false);
            using (new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                DTAlongVector* transform = *(DTAlongVector**)local_transform_;
                applyCoordinateSystem(transform);
                remapXCoords();
            }
        }

        unsafe protected void onRealZ(System.Object sender, System.EventArgs e)
        {
            radio_simbox_z_.Checked = false;
            radio_distance_zone_bottom_.Checked = false;
            radio_distance_zone_top_.Checked = false;
            using (new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                DTAlongVector* transform = *(DTAlongVector**)local_transform_;
                applyCoordinateSystem(transform);
                remapXCoords();
            }
        }

        unsafe protected void onDistanceZoneBottom(System.Object sender, System.EventArgs e)
        {
            radio_simbox_z_.Checked = false;
            radio_real_z_.Checked = false;
            radio_distance_zone_top_.Checked = false;
            using (new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                DTAlongVector* transform = *(DTAlongVector**)local_transform_;
                applyCoordinateSystem(transform);
                remapXCoords();
            }
        }

        unsafe protected void onDistanceZoneTop(System.Object sender, System.EventArgs e)
        {
            radio_simbox_z_.Checked = false;
            radio_real_z_.Checked = false;
            radio_distance_zone_bottom_.Checked = false;
            using (new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                DTAlongVector* transform = *(DTAlongVector**)local_transform_;
                applyCoordinateSystem(transform);
                remapXCoords();
            }
        }

        /// <summary>
        /// A count of zero or less, or Int32.MaxValue, leaves the filter unchanged. The return
        /// inside the using block still ends the scope.
        /// </summary>
        protected void onChangedNumberOfPoints(System.Object sender, System.EventArgs e)
        {
            using (new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                int kk = ed_max_number_points_.getInt();
                if (kk == Int32.MaxValue || kk <= 0)
                {
                    return;
                }
                ui_cross_plot_.getCrossPlot().setFilterEveryNth(kk, radio_filter_random_.getBool());
            }
        }

        /// <summary>
        /// The LostFocus handler of the dip edit. It passes false, so the curve is not refitted
        /// here, and onFitRegressionCurve does the fitting.
        /// </summary>
        protected void onChangedVector(System.Object sender, System.EventArgs e)
        {
            using (new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                onChangedVector(false);
            }
        }

        protected void onCopyBitmap(System.Object sender, System.EventArgs e)
        {
            using (new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                ui_cross_plot_.copyBitmap();
            }
        }

        protected void onDeleteSelectedPoints(System.Object sender, System.EventArgs e)
        {
            using (new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                ui_cross_plot_.removeSelectedInteractive();
            }
        }

        /// <summary>
        /// The random radio is cleared before it is read, so this call always passes false for
        /// random. Counts of zero or below are skipped, while Int32.MaxValue, unlike in
        /// onChangedNumberOfPoints, is passed through.
        /// </summary>
        protected void onFilterN(System.Object sender, System.EventArgs e)
        {
            radio_filter_random_.setBool(false);
            using (new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                int kk = ed_max_number_points_.getInt();
                if (kk > 0)
                {
                    ui_cross_plot_.getCrossPlot().setFilterEveryNth(kk, radio_filter_random_.getBool());
                }
            }
        }

        /// <summary>
        /// Clears the every-Nth button and passes the random radio's state as it stands after the
        /// click.
        /// </summary>
        protected void onFilterRandom(System.Object sender, System.EventArgs e)
        {
            btn_filter_.setBool(false);
            using (new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                int kk = ed_max_number_points_.getInt();
                if (kk > 0)
                {
                    ui_cross_plot_.getCrossPlot().setFilterEveryNth(kk, radio_filter_random_.getBool());
                }
            }
        }

        /// <summary>
        /// Runs on the tick of timer_, which updateDependencies starts. The timer is stopped first,
        /// so the refresh runs once per start, 100 ms after it.
        /// </summary>
        protected void onFirstRefresh(System.Object sender, System.EventArgs e)
        {
            using (new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                timer_.Stop();
                onChangedVector(false);
            }
        }

        protected void onFitRegressionCurve(System.Object sender, System.EventArgs e)
        {
            using (new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                ui_cross_plot_.fitRegressionCurve();
            }
        }

        /// <summary>
        /// Preset for X with azimuth 90 and dip 0, which updateXYZdirectionButtons recognises as X.
        /// The Y preset uses azimuth 0 and dip 0, and the Z preset uses dip 90 and resets the
        /// azimuth to 0.
        /// </summary>
        protected void onSetXDir(System.Object sender, System.EventArgs e)
        {
            using (new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                cb_azimuth_.setValue(90.0);
                ed_dip_.setValue(0.0);
                onChangedVector(false);
            }
        }

        protected void onSetYDir(System.Object sender, System.EventArgs e)
        {
            using (new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                cb_azimuth_.setValue(0.0);
                ed_dip_.setValue(0.0);
                onChangedVector(false);
            }
        }

        protected void onSetZDir(System.Object sender, System.EventArgs e)
        {
            using (new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                cb_azimuth_.setValue(0.0);
                ed_dip_.setValue(90.0);
                onChangedVector(false);
            }
        }

        /// <summary>
        /// The spline toggle is inverted into the linear flag, so a checked spline gives
        /// setLinear(false).
        /// </summary>
        protected void onSpline(System.Object sender, System.EventArgs e)
        {
            using (new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                bool linear = !chk_spline_.getBool();
                ui_cross_plot_.setLinear(linear);
            }
        }

        /// <summary>
        /// Syncs the track bar from the combo after the combo loses focus. The cast truncates
        /// toward zero, so 45.7 becomes 45 and -12.9 becomes -12. onInitialize sets the track range
        /// to -90 to 90.
        /// </summary>
        protected void onVAzimut(System.Object sender, System.EventArgs e)
        {
            using (new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                track_azimuth_scroll_.setValue((Int32)cb_azimuth_.getDouble());
                onChangedVector(false);
            }
        }

        /// <summary>
        /// Only the combo follows the track bar here, and the plot is not refreshed. onVScrollEnd,
        /// wired to ValueChanged, also recomputes the vector.
        /// </summary>
        protected void onVScroll(System.Object sender, System.EventArgs e)
        {
            using (new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                cb_azimuth_.setValue(track_azimuth_scroll_.getValue());
            }
        }

        protected void onVScrollEnd(System.Object sender, System.EventArgs e)
        {
            using (new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                cb_azimuth_.setValue(track_azimuth_scroll_.getValue());
                onChangedVector(false);
            }
        }

        /// <summary>
        /// Frees the native holder and clears the field, so a second call finds null and does
        /// nothing. Before the free, the size in user_information_cb_ goes to
        /// par_result_mask_realloc, raised by 4 when positive: 8 becomes 12, and 0 stays 0.
        /// </summary>
        unsafe private void releaseLocalTransform()
        {
            shared.DT1DTrendPtr* transform = local_transform_;
            if (new IntPtr(0) != new IntPtr(transform))
            {
                shared.DT1DTrendPtr* t = transform;
                uint ems = 0;
                {
                    ems = (uint)t->user_information_cb_;
                    if (ems > 0)
                    {
                        ems += 4;
                    }
                }
                shared.DT1DTrendPtr.user_information_.par_result_mask_realloc(ems);
                Module1.operator_delete((void*)t);
                local_transform_ = null;
            }
        }

        /// <summary>
        /// Only the disposing path frees the holder. base.Dispose(true) sits in finally, so the
        /// base is disposed even if the release throws. The finalizer path calls
        /// base.Dispose(false) and leaves the holder alone.
        /// </summary>
        unsafe protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    releaseLocalTransform();
                }
                finally
                {
                    base.Dispose(true);
                }
                return;
            }

            base.Dispose(false);
        }
        /// <summary>
        /// Drives the single deferred refresh: updateDependencies sets the interval and starts it,
        /// and onFirstRefresh stops it on the first tick.
        /// </summary>
        System.Windows.Forms.Timer timer_ = new System.Windows.Forms.Timer();
        /// <summary>
        /// The plot of the layout, trend_cross_plot_, under the name this code uses.
        /// </summary>
        UiCrossPlot_1DTrend ui_cross_plot_ { get { return trend_cross_plot_; } }
        /// <summary>
        /// Set in onInitialize to the layout's ellipse_trend_figure_.
        /// </summary>
        UiEllipse ellipse_;

        /// <summary>
        /// Sets the track bar to -90 to 90 in steps of 10 and hooks the timer tick. The tick
        /// handler is added here and not in handleInternalEvents, so unsubscribing there leaves it
        /// in place.
        /// </summary>
        public override void onInitialize()
        {
            using (new UiUserControl.DisableEventScope(this))
            {
                base.onInitialize();
                track_azimuth_scroll_.setMinIncMax(-90, 10, 90);
                UiEllipse hjk = ellipse_trend_figure_;
                ellipse_ = hjk;
                hjk.isRestrictedWeight(false);
                ui_cross_plot_.attach(250);
                timer_.Tick += new EventHandler(onFirstRefresh);
            }
        }

        /// <summary>
        /// Brings the enabled state and the direction toggles in line with the edits at once, then
        /// defers the plot refresh by 100 ms through timer_.
        /// </summary>
        unsafe public override void updateDependencies()
        {
            using (new UiUserControl.DisableEventScope(this))
            {
                base.updateDependencies();
                updateVectorControls();
                updateXYZdirectionButtons();
                timer_.Interval = 100;
                timer_.Start();
            }
        }

        bool is_disposed_;
        /// <summary>
        /// Native holder whose first word is the DTAlongVector pointer. The constructor allocates
        /// it, releaseLocalTransform frees it, and it is null after that.
        /// </summary>
        unsafe shared.DT1DTrendPtr* local_transform_;

        /// <summary>
        /// Returns false without changing any subscription when the base call returns false. Each
        /// control is wired on subscribe and unwired otherwise, and null controls are skipped.
        /// Removing a new EventHandler works because delegates compare equal by target and method.
        /// </summary>
        unsafe public override bool handleInternalEvents(bool subscribe)
        {
            if (!base.handleInternalEvents(subscribe))
                return false;

            if (track_azimuth_scroll_ != null)
                if (subscribe)
                    track_azimuth_scroll_.Scroll += new EventHandler(onVScroll);
                else
                    track_azimuth_scroll_.Scroll -= new EventHandler(onVScroll);
            if (track_azimuth_scroll_ != null)
                if (subscribe)
                    track_azimuth_scroll_.ValueChanged += new EventHandler(onVScrollEnd);
                else
                    track_azimuth_scroll_.ValueChanged -= new EventHandler(onVScrollEnd);
            if (cb_azimuth_ != null)
                if (subscribe)
                    cb_azimuth_.LostFocus += new EventHandler(onVAzimut);
                else
                    cb_azimuth_.LostFocus -= new EventHandler(onVAzimut);
            if (ed_dip_ != null)
                if (subscribe)
                    ed_dip_.LostFocus += new EventHandler(onChangedVector);
                else
                    ed_dip_.LostFocus -= new EventHandler(onChangedVector);
            if (chk_set_x_dir_ != null)
                if (subscribe)
                    chk_set_x_dir_.Click += new EventHandler(onSetXDir);
                else
                    chk_set_x_dir_.Click -= new EventHandler(onSetXDir);
            if (chk_set_y_dir_ != null)
                if (subscribe)
                    chk_set_y_dir_.Click += new EventHandler(onSetYDir);
                else
                    chk_set_y_dir_.Click -= new EventHandler(onSetYDir);
            if (chk_set_z_dir_ != null)
                if (subscribe)
                    chk_set_z_dir_.Click += new EventHandler(onSetZDir);
                else
                    chk_set_z_dir_.Click -= new EventHandler(onSetZDir);
            if (radio_simbox_xy_ != null)
                if (subscribe)
                    radio_simbox_xy_.Click += new EventHandler(onSymbolXY);
                else
                    radio_simbox_xy_.Click -= new EventHandler(onSymbolXY);
            if (radio_real_xy_ != null)
                if (subscribe)
                    radio_real_xy_.Click += new EventHandler(onRealXY);
                else
                    radio_real_xy_.Click -= new EventHandler(onRealXY);
            if (radio_simbox_z_ != null)
                if (subscribe)
                    radio_simbox_z_.Click += new EventHandler(onSymbolZ);
                else
                    radio_simbox_z_.Click -= new EventHandler(onSymbolZ);
            if (radio_real_z_ != null)
                if (subscribe)
                    radio_real_z_.Click += new EventHandler(onRealZ);
                else
                    radio_real_z_.Click -= new EventHandler(onRealZ);
            if (radio_distance_zone_bottom_ != null)
                if (subscribe)
                    radio_distance_zone_bottom_.Click += new EventHandler(onDistanceZoneBottom);
                else
                    radio_distance_zone_bottom_.Click -= new EventHandler(onDistanceZoneBottom);
            if (radio_distance_zone_top_ != null)
                if (subscribe)
                    radio_distance_zone_top_.Click += new EventHandler(onDistanceZoneTop);
                else
                    radio_distance_zone_top_.Click -= new EventHandler(onDistanceZoneTop);
            if (btn_delete_selected_points_ != null)
                if (subscribe)
                    btn_delete_selected_points_.Click += new EventHandler(onDeleteSelectedPoints);
                else
                    btn_delete_selected_points_.Click -= new EventHandler(onDeleteSelectedPoints);
            if (btn_fit_regression_curve_ != null)
                if (subscribe)
                    btn_fit_regression_curve_.Click += new EventHandler(onFitRegressionCurve);
                else
                    btn_fit_regression_curve_.Click -= new EventHandler(onFitRegressionCurve);
            if (chk_spline_ != null)
                if (subscribe)
                    chk_spline_.Click += new EventHandler(onSpline);
                else
                    chk_spline_.Click -= new EventHandler(onSpline);
            if (btn_filter_ != null)
                if (subscribe)
                    btn_filter_.Click += new EventHandler(onFilterN);
                else
                    btn_filter_.Click -= new EventHandler(onFilterN);
            if (radio_filter_random_ != null)
                if (subscribe)
                    radio_filter_random_.Click += new EventHandler(onFilterRandom);
                else
                    radio_filter_random_.Click -= new EventHandler(onFilterRandom);
            if (btn_copy_bitmap_ != null)
                if (subscribe)
                    btn_copy_bitmap_.Click += new EventHandler(onCopyBitmap);
                else
                    btn_copy_bitmap_.Click -= new EventHandler(onCopyBitmap);
            // btn_delete_selected_points_ gets a second handler here, so a click runs
            // onDeleteSelectedPoints and then onChangedNumberOfPoints, in subscription order.
            if (btn_delete_selected_points_ != null)
                if (subscribe)
                    btn_delete_selected_points_.Click += new EventHandler(onChangedNumberOfPoints);
                else
                    btn_delete_selected_points_.Click -= new EventHandler(onChangedNumberOfPoints);
            return true;
        }

        /// <summary>
        /// Hands the current filter, subject, transforms and data type to the plot buffer, then
        /// recomputes the limits and resets the function limits in the same order as
        /// onChangedVector.
        /// </summary>
        unsafe public override void onChangedDataSelection()
        {
            UiDABufferCrossPlot_1DTrend buffer = ui_cross_plot_.getCrossPlot();
            buffer.setPropertyFilter(getPropertyFilter());
            buffer.setPropertySubject(getPropertySubject());
            buffer.setTransformations(getTransforms());
            buffer.setDataType(useProperty(), useUpscaled(), useLogs());
            ui_cross_plot_.calcLimit();
            ui_cross_plot_.resetFunctionLimits();
        }

        /// <summary>
        /// Stops the buffer's worker threads before the panel closes, and killWorkerThreads does
        /// the same.
        /// </summary>
        public override void prepareToClose()
        {
            ui_cross_plot_.getCrossPlot().killThreads();
        }

        public override bool initOnInsert()
        {
            return true;
        }

        /// <summary>
        /// Kept as: azimuth, dip, then the coordinate buttons (simbox and real XY; simbox, real,
        /// zone top and zone bottom Z) as flags.
        /// </summary>
        public override unsafe void applyParameters(DoubleVector* parameters)
        {
            // Appends eight values: azimuth, dip, then 1 or 0 per coordinate button in
            // coordinateButtons order. For example, azimuth 30 and dip 10 with simbox XY and real
            // Z checked give 30, 10, 1, 0, 0, 1, 0, 0.
            parameters->push_back(cb_azimuth_.getDouble());
            parameters->push_back(ed_dip_.getDouble());
            foreach (UiToggleButton radio in coordinateButtons())
                parameters->push_back(radio.getBool() ? 1 : 0);
        }

        /// <summary>
        /// Reads the azimuth at index 1, the dip at index 2 and the six button flags at indices 3
        /// to 8, and any nonzero flag counts as checked. The flags are set directly, so the radios
        /// hold whatever combination was stored. The transform gets the coordinate systems before
        /// onChangedVector, so the refresh uses the restored choices.
        /// </summary>
        public override unsafe void resetParameters(DoubleVector* parameters)
        {
            using (new UiUserControl.DisableEventScope(this))
            {
                cb_azimuth_.setValue(*parameters->at(1));
                ed_dip_.setValue(*parameters->at(2));
                UiToggleButton[] radios = coordinateButtons();
                for (int i = 0; i < radios.Length; i++)
                    radios[i].setBool(*parameters->at((uint)(3 + i)) != 0);
                applyCoordinateSystem(*(DTAlongVector**)local_transform_);
                onChangedVector(false);
            }
        }

        /// <summary>
        /// This order fixes where each flag sits in the parameter vector for both applyParameters
        /// and resetParameters. Reordering it changes what every stored vector means.
        /// </summary>
        private UiToggleButton[] coordinateButtons()
        {
            return new UiToggleButton[] { radio_simbox_xy_, radio_real_xy_, radio_simbox_z_, radio_real_z_, radio_distance_zone_top_, radio_distance_zone_bottom_ };
        }

        public override void killWorkerThreads()
        {
            ui_cross_plot_.getCrossPlot().killThreads();
        }
    }
}
