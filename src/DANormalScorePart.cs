/*
 * Drives a normal score settings panel: it builds a histogram of the input data between a lower
 * and an upper limit, hands it to the histogram editor as its original histogram, and lets buttons
 * reshape the editor's distribution or fill in mean, deviation and limits from the data
 * statistics. Each limit is read either as an absolute value or as a percentage of the data range
 * beyond the data bounds, chosen by min_mode_ and max_mode_. The histogram is cached in natively
 * allocated memory: the limit edits, the estimate button and a new data selection call
 * touchInputHistogram, and getInputHistogram refills the cache before it is passed on. The
 * handlers defined here run inside a DisableEventScope and call onEvent first, and
 * handleInternalEvents hooks or unhooks them. Settings go to and from a DoubleVector through
 * applyParameters and resetParameters.
 */
using System;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiResources_NS;

namespace USP_NS
{
    partial class DANormalScorePart : DANormalScorePart_Design
    {
        /// <summary>
        /// Native descriptor owned by this part: null until getInputHistogram first needs it, freed
        /// by releaseInputHistogram when disposing.
        /// </summary>
        unsafe HistogramDesc* input_histogram_desc_;

        public DANormalScorePart(string transformation, int index)
            : base(transformation, index)
        {
        }
        /// <summary>
        /// False means the cached descriptor must be refilled from the current limits on the next
        /// getInputHistogram call.
        /// </summary>
        bool input_histogram_valid_;
        /// <summary>
        /// 0 means ed_maximum_ holds a percentage of the data range added above the data maximum; 1
        /// means it holds an absolute value. These are the item values of the mode combo boxes.
        /// </summary>
        int max_mode_;
        /// <summary>
        /// Same meaning as max_mode_, applied to ed_minimum_ and the data minimum.
        /// </summary>
        int min_mode_;
        /// <summary>
        /// The histogram editor of the layout, hist_histogram_, under the name this code uses.
        /// </summary>
        UiNormalScoreTrans edit_histogram_ { get { return hist_histogram_; } }

        /// <summary>
        /// Absolute mode returns the typed value as it is, without any of the checks below.
        /// </summary>
        unsafe protected double getHistogramMax()
        {
            if (max_mode_ == 1) return ed_maximum_.getDouble();
            bool good_maximum = UiStaticFunction.isFloatValue((float)ed_maximum_.getDouble());
            if (!good_maximum) return UiResources_NS.UiConstant.float_null_;
            float value = ed_maximum_.getFloat();
            // The sign of a relative percentage is dropped, so the limit lies on or above the data
            // maximum. For example, with data from 10 to 30, both 5 and -5 give 30 + 5 * 20 / 100
            // = 31.
            float valuew = (value > 0 ? value : -value);
            StatDesc* stat = getStatDesc();
            if (stat == null) return UiResources_NS.UiConstant.float_null_; 
            float minw = UiAlgo1.getMinimum(stat);
            if (!UiStaticFunction.isFloatValue(minw)) return UiResources_NS.UiConstant.float_null_;
            float maxw = UiAlgo1.getMaximum(stat);
            if (!UiStaticFunction.isFloatValue(maxw)) return UiResources_NS.UiConstant.float_null_;
            double diff = maxw - minw;
            // Missing statistics, a bound that fails isFloatValue, or a range of zero or less all
            // give float_null_ instead of a limit.
            if (diff <= 0) return UiResources_NS.UiConstant.float_null_;
            return (valuew * diff / 100.0d) + maxw;
        }

        /// <summary>
        /// Mirrors getHistogramMax, but moves downward from the data minimum.
        /// </summary>
        unsafe protected double getHistogramMin()
        {
            if (min_mode_ == 1) return ed_minimum_.getDouble();
            bool good_minimum = UiStaticFunction.isFloatValue((float)ed_minimum_.getDouble());
            if (!good_minimum) return UiResources_NS.UiConstant.float_null_;
            float value = ed_minimum_.getFloat();
            float valuew = (value > 0 ? value : -value);
            StatDesc* stat = getStatDesc();
            if (stat == null) return UiResources_NS.UiConstant.float_null_;
            float minw = UiAlgo1.getMinimum(stat);
            if (!UiStaticFunction.isFloatValue(minw)) return UiResources_NS.UiConstant.float_null_;
            float maxw = UiAlgo1.getMaximum(stat);
            if (!UiStaticFunction.isFloatValue(maxw)) return UiResources_NS.UiConstant.float_null_;
            double diff = maxw - minw;
            if (diff <= 0) return UiResources_NS.UiConstant.float_null_;
            // With data from 10 to 30 and 5 (or -5) percent, the result is 10 - 5 * 20 / 100 = 9.
            return (-valuew * diff / 100.0d) + minw;
        }

        /// <summary>
        /// True only when statistics exist and their element count, clamped to int, is positive.
        /// </summary>
        unsafe protected bool hasData()
        {
            StatDesc* stat = getStatDesc();
            if (stat == null) return false;
            if (Module1.clampToInt(UiAlgo1.getNumberOfElements(stat)) > 0) return true;
            return false;
        }

        /// <summary>
        /// Hooked to LostFocus of ed_maximum_, so it runs when focus leaves the edit and not on
        /// every keystroke. The limit may have changed, so the cache is invalidated and rebuilt
        /// before the editor receives it.
        /// </summary>
        unsafe protected void onChangedMax(object sender, EventArgs e)
        {
            using (DisableEventScope disable = new DisableEventScope(this))
            {
                onEvent();
                touchInputHistogram();
                HistogramDesc* original = this.getInputHistogram();
                this.edit_histogram_.setOriginalHistogram(original);
            }
        }

        /// <summary>
        /// Counterpart of onChangedMax for ed_minimum_.
        /// </summary>
        unsafe protected void onChangedMin(object sender, EventArgs e)
        {
            using (DisableEventScope disable = new DisableEventScope(this))
            {
                onEvent();
                touchInputHistogram();
                HistogramDesc* original = this.getInputHistogram();
                this.edit_histogram_.setOriginalHistogram(original);
            }
        }

        /// <summary>
        /// Passes the chosen column count to the editor; the combo offers 5, 10, 20, 40, 50 and
        /// 100.
        /// </summary>
        protected void onChangedNoIntervals(object sender, EventArgs e)
        {
            using (DisableEventScope disable = new DisableEventScope(this))
            {
                onEvent();
                this.edit_histogram_.setNoIntervals(this.cb_histogram_no_columns_.getInt());
            }
        }

        protected void onCopyBitmap(object sender, EventArgs e)
        {
            using (DisableEventScope disable = new DisableEventScope(this))
            {
                onEvent();
                edit_histogram_.copyBitmap();
            }
        }

        /// <summary>
        /// Unchecking the spline box keeps it consistent with the linear mode forced next, because
        /// onSpline treats a checked box as non-linear.
        /// </summary>
        protected void onFitConstantAverage(object sender, EventArgs e)
        {
            using (DisableEventScope disable = new DisableEventScope(this))
            {
                onEvent();
                this.chk_spline_.setBool(false);
                this.edit_histogram_.setLinear(true);
                this.edit_histogram_.fitConstantAverage();
            }
        }

        protected void onFitRawData(object sender, EventArgs e)
        {
            using (DisableEventScope disable = new DisableEventScope(this))
            {
                onEvent();
                this.edit_histogram_.fitToOriginalHistogram();
            }
        }

        protected void onRemoveSelected(object sender, EventArgs e)
        {
            using (DisableEventScope disable = new DisableEventScope(this))
            {
                onEvent();
                edit_histogram_.removeSelectedInteractive();
            }
        }

        protected void onSmooth(object sender, EventArgs e)
        {
            using (DisableEventScope disable = new DisableEventScope(this))
            {
                onEvent();
                edit_histogram_.smooth();
            }
        }

        /// <summary>
        /// The editor's linear flag is the inverse of the checkbox.
        /// </summary>
        protected void onSpline(object sender, EventArgs e)
        {
            using (DisableEventScope disable = new DisableEventScope(this))
            {
                onEvent();
                bool use_linear = !this.chk_spline_.getBool();
                this.edit_histogram_.setLinear(use_linear);
            }
        }

        /// <summary>
        /// The editor is redrawn explicitly after the zoom changes.
        /// </summary>
        protected void onZoomAll(object sender, EventArgs e)
        {
            using (DisableEventScope disable = new DisableEventScope(this))
            {
                onEvent();
                this.edit_histogram_.zoomAll();
                edit_histogram_.redraw();
            }
        }

        /// <summary>
        /// Frees the owned input histogram and resets the field to null, so a second Dispose frees
        /// nothing.
        /// </summary>
        unsafe void releaseInputHistogram()
        {
            HistogramDesc* input_histogram_desc = input_histogram_desc_;
            if (null != input_histogram_desc) 
            {
		        HistogramDesc* ihd=input_histogram_desc;
		        // The descriptor's contents are released before its own block, which
		        // getInputHistogram allocated with Module1.@new, is freed.
		        Module1.releaseHistogramDesc(ihd);
		        Module1.delete(ihd);
		        input_histogram_desc_ = null;
	        }
        }

        /// <summary>
        /// Kept as: mean, std, minimum, maximum, their modes, the histogram choice, despike and
        /// the histogram's column count.
        /// </summary>
        public override unsafe void applyParameters(DoubleVector* parameters)
        {
            parameters->push_back(ed_mean_.getDouble());
            parameters->push_back(ed_std_.getDouble());
            parameters->push_back(ed_minimum_.getDouble());
            parameters->push_back(ed_maximum_.getDouble());
            // Modes and flags are stored as doubles: each mode as 0 or 1, and each check state as
            // 1 for checked and 0 otherwise.
            parameters->push_back(min_mode_);
            parameters->push_back(max_mode_);
            parameters->push_back(radio_use_histogram_.Checked ? 1 : 0);
            parameters->push_back(chk_despike_.Checked ? 1 : 0);
            parameters->push_back(cb_histogram_no_columns_.getInt());
        }

        public override unsafe void resetParameters(DoubleVector* parameters)
        {
            using (DisableEventScope disable = new DisableEventScope(this))
            {
                // Values are read back in the order applyParameters pushes them, starting from
                // index 1.
                ed_mean_.setValue(*parameters->at(1));
                ed_std_.setValue(*parameters->at(2));
                ed_minimum_.setValue(*parameters->at(3));
                ed_maximum_.setValue(*parameters->at(4));
                // The stored double is truncated to int so it can be used as a mode value and a
                // combo selection.
                min_mode_ = (int)*parameters->at(5);
                max_mode_ = (int)*parameters->at(6);
                cb_min_mode_.setValue(min_mode_);
                cb_max_mode_.setValue(max_mode_);
                radio_use_histogram_.Checked = *parameters->at(7) != 0;
                // Setting a radio button's Checked to false does not check its partner, so the raw
                // data option is set explicitly as the complement.
                radio_use_raw_data_.Checked = !radio_use_histogram_.Checked;
                chk_despike_.Checked = *parameters->at(8) != 0;
                cb_histogram_no_columns_.setValue((int)*parameters->at(9));
            }
            // Runs after the restore. Without data it overrides the restored choice, forcing
            // histogram mode and both limits back to relative.
            updateDependencies();
        }

        public override void onInitialize()
        {
            using (DisableEventScope disable = new DisableEventScope(this))
            {
                // The base sets up the panel first; the combo items are added after it, with event
                // handling disabled.
                base.onInitialize();
                UiComboBox cbmin = this.cb_min_mode_;
                if (null != cbmin)
                {
                    cbmin.BeginUpdate();
                    // The item values are what getInt returns into min_mode_ and max_mode_.
                    cbmin.addItem("Relative(%)", 0);
                    cbmin.addItem("Absolute", 1);
                    cbmin.EndUpdate();
                }
                UiComboBox cbmax = this.cb_max_mode_;
                if (null != cbmax)
                {
                    cbmax.BeginUpdate();
                    cbmax.addItem("Relative(%)", 0);
                    cbmax.addItem("Absolute", 1);
                    cbmax.EndUpdate();
                }
                UiComboBox nocols = this.cb_histogram_no_columns_;
                // Without the column combo the method returns here, inside the scope, which still
                // disposes it.
                if (null == nocols) return;
                nocols.BeginUpdate();
                nocols.addItem("  5", 5);
                nocols.addItem(" 10", 10);
                nocols.addItem(" 20", 20);
                nocols.addItem(" 40", 40);
                nocols.addItem(" 50", 50);
                nocols.addItem("100", 100);
                nocols.EndUpdate();
            }
        }

        unsafe public override void updateDependencies()
        {
            using (DisableEventScope disable = new DisableEventScope(this))
            {
                base.updateDependencies();
                bool hasdata = hasData();
                // With no data points, raw data mode and absolute limits are forced off, and their
                // controls are disabled below so they cannot be chosen again.
                if (!hasdata)
                {
                    radio_use_raw_data_.Checked = false;
                    radio_use_histogram_.Checked = true;
                    min_mode_ = 0;
                    max_mode_ = 0;
                    cb_min_mode_.setValue(0);
                    cb_max_mode_.setValue(max_mode_);
                }
                radio_use_raw_data_.Enabled = hasdata;
                cb_min_mode_.Enabled = hasdata;
                cb_max_mode_.Enabled = hasdata;
                // set visibility of histogram controls: histogram controls show only if the use histogram option is checked
                bool visible = radio_use_histogram_.Checked;
                lbl_histogram_no_columns_label_.Visible = visible;
                cb_histogram_no_columns_.Visible = visible;
                btn_fit_raw_data_.Visible = visible;
                btn_fit_normal_distr_.Visible = visible;
                btn_set_normal_distr_.Visible = visible;
                btn_copy_bitmap_.Visible = visible;
                hist_histogram_.Visible = visible;
                hint_edit_histogram_.Visible = visible;
                lbl_text_mean_.Visible = visible;
                lbl_text_std_.Visible = visible;
                ed_mean_.Visible = visible;
                ed_std_.Visible = visible;
                btn_get_mean_std_.Visible = visible;
                hint_mean_std_.Visible = visible;
                btn_fit_constant_.Visible = visible;
                btn_smooth_.Visible = visible;
                btn_delete_selected_.Visible = visible;
                chk_spline_.Visible = visible;
                btn_zoom_all_.Visible = visible;
                lbl_line_.Visible = visible;
                lbl_vert_line1_.Visible = visible;
                lbl_vert_line2_.Visible = visible;
            }
        }

        /// <summary>
        /// If the base refuses, nothing here is hooked or unhooked. Removal works with a fresh
        /// delegate because delegates compare by target and method.
        /// </summary>
        public override bool handleInternalEvents(bool subscribe)
        { 
            if (!base.handleInternalEvents(subscribe)) 
                return false; 
            if (null != radio_use_raw_data_) 
            { 
                if (subscribe) 
                    this.radio_use_raw_data_.Click += new System.EventHandler(this.onUpdateDependencies); 
                else 
                    this.radio_use_raw_data_.Click -= new System.EventHandler(this.onUpdateDependencies); 
            } 
            if (null != radio_use_histogram_) 
            { 
                if (subscribe) 
                    this.radio_use_histogram_.Click += new System.EventHandler(this.onUpdateDependencies); 
                else 
                    this.radio_use_histogram_.Click -= new System.EventHandler(this.onUpdateDependencies); 
            } 
            if (null != btn_fit_raw_data_) 
            { 
                if (subscribe) 
                    this.btn_fit_raw_data_.Click += new System.EventHandler(this.onFitRawData); 
                else 
                    this.btn_fit_raw_data_.Click -= new System.EventHandler(this.onFitRawData); 
            } 
            if (null != btn_fit_normal_distr_) 
            { 
                if (subscribe) 
                    this.btn_fit_normal_distr_.Click += new System.EventHandler(this.onFitNormalDistribution); 
                else 
                    this.btn_fit_normal_distr_.Click -= new System.EventHandler(this.onFitNormalDistribution); 
            } 
            if (null != btn_set_normal_distr_) 
            { 
                if (subscribe) 
                    this.btn_set_normal_distr_.Click += new System.EventHandler(this.onSetNormalDistribution); 
                else 
                    this.btn_set_normal_distr_.Click -= new System.EventHandler(this.onSetNormalDistribution); 
            } 
            if (null != btn_copy_bitmap_) 
            { 
                if (subscribe) 
                    this.btn_copy_bitmap_.Click += new System.EventHandler(this.onCopyBitmap); 
                else 
                    this.btn_copy_bitmap_.Click -= new System.EventHandler(this.onCopyBitmap); 
            } 
            if (null != btn_limits_get_) 
            { 
                if (subscribe) 
                    this.btn_limits_get_.Click += new System.EventHandler(this.onEstimateMinMax); 
                else 
                    this.btn_limits_get_.Click -= new System.EventHandler(this.onEstimateMinMax); 
            } 
            if (null != btn_delete_selected_) 
            { 
                if (subscribe) 
                    this.btn_delete_selected_.Click += new System.EventHandler(this.onRemoveSelected); 
                else 
                    this.btn_delete_selected_.Click -= new System.EventHandler(this.onRemoveSelected); 
            } 
            if (null != btn_fit_constant_) 
            { 
                if (subscribe) 
                    this.btn_fit_constant_.Click += new System.EventHandler(this.onFitConstantAverage); 
                else 
                    this.btn_fit_constant_.Click -= new System.EventHandler(this.onFitConstantAverage); 
            } 
            if (null != btn_smooth_) 
            { 
                if (subscribe) 
                    this.btn_smooth_.Click += new System.EventHandler(this.onSmooth); 
                else 
                    this.btn_smooth_.Click -= new System.EventHandler(this.onSmooth); 
            } 
            if (null != btn_get_mean_std_) 
            { 
                if (subscribe) 
                    this.btn_get_mean_std_.Click += new System.EventHandler(this.onEstimateMeanStd); 
                else 
                    this.btn_get_mean_std_.Click -= new System.EventHandler(this.onEstimateMeanStd); 
            } 
            if (null != chk_spline_) 
            { 
                if (subscribe) 
                    this.chk_spline_.Click += new System.EventHandler(this.onSpline); 
                else 
                    this.chk_spline_.Click -= new System.EventHandler(this.onSpline); 
            } 
            if (null != btn_zoom_all_) 
            { 
                if (subscribe) 
                    this.btn_zoom_all_.Click += new System.EventHandler(this.onZoomAll); 
                else 
                    this.btn_zoom_all_.Click -= new System.EventHandler(this.onZoomAll); 
            } 
            // Limit edits react to LostFocus, not to each text change.
            if (null != ed_minimum_) 
            { 
                if (subscribe) 
                    this.ed_minimum_.LostFocus += new System.EventHandler(this.onChangedMin); 
                else 
                    this.ed_minimum_.LostFocus -= new System.EventHandler(this.onChangedMin); 
            } 
            if (null != ed_maximum_) 
            { 
                if (subscribe) 
                    this.ed_maximum_.LostFocus += new System.EventHandler(this.onChangedMax); 
                else 
                    this.ed_maximum_.LostFocus -= new System.EventHandler(this.onChangedMax); 
            } 
            if (null != cb_histogram_no_columns_) 
            { 
                if (subscribe) 
                    this.cb_histogram_no_columns_.SelectedIndexChanged += new System.EventHandler(this.onChangedNoIntervals); 
                else 
                    this.cb_histogram_no_columns_.SelectedIndexChanged -= new System.EventHandler(this.onChangedNoIntervals); 
            } 
            if (null != cb_min_mode_) 
            { 
                if (subscribe) 
                    this.cb_min_mode_.SelectedIndexChanged += new System.EventHandler(this.onChangedMinMode); 
                else 
                    this.cb_min_mode_.SelectedIndexChanged -= new System.EventHandler(this.onChangedMinMode); 
            } 
            if (null != cb_max_mode_) 
            { 
                if (subscribe) 
                    this.cb_max_mode_.SelectedIndexChanged += new System.EventHandler(this.onChangedMaxMode); 
                else 
                    this.cb_max_mode_.SelectedIndexChanged -= new System.EventHandler(this.onChangedMaxMode); 
            } 
            return true; 
        }

        /// <summary>
        /// Order matters: the cache is invalidated and touchStatDesc runs before getInputHistogram
        /// reads getStatDesc, and the editor is updated before updateDependencies.
        /// </summary>
        unsafe public override void onChangedDataSelection()
        {
            touchInputHistogram();
            touchStatDesc();
            HistogramDesc* original = this.getInputHistogram();
            this.edit_histogram_.setOriginalHistogram(original);
            this.updateDependencies();
        }

        /// <summary>
        /// Returns false only when raw data is used and both limits are relative. For example, raw
        /// data with an absolute maximum returns true, and histogram mode always returns true.
        /// </summary>
        public override bool areSettingsInputDependent()
        {
            if (radio_use_raw_data_.Checked)
		    {
			    if(min_mode_==0 && max_mode_==0)
                    return false;
		    }
            return true;
        }

        public void touchInputHistogram() 
        { 
            input_histogram_valid_=false; 
        }

        /// <summary>
        /// The histogram of the input data between the current limits, rebuilt after
        /// touchInputHistogram; null without statistics.
        /// </summary>
        unsafe protected HistogramDesc* getInputHistogram()
        {
            StatDesc* stat = getStatDesc();
            if (stat == null) return null;
            // The first call allocates a zeroed descriptor and marks it invalid, so it is filled
            // straight away.
            if (input_histogram_desc_ == null)
            {
                input_histogram_desc_ = (HistogramDesc*)Module1.@new((uint)sizeof(HistogramDesc));
                *input_histogram_desc_ = default(HistogramDesc);
                input_histogram_valid_ = false;
            }
            if (!input_histogram_valid_)
            {
                double min = getHistogramMin(), max = getHistogramMax();
                // A limit that fails isFloatValue falls back to the data minimum, and the maximum
                // likewise falls back to the data maximum.
                input_histogram_desc_->min_ = UiStaticFunction.isFloatValue((float)min) ? min : stat->getMin();
                input_histogram_desc_->max_ = UiStaticFunction.isFloatValue((float)max) ? max : stat->getMax();
                input_histogram_desc_->no_intervals_ = cb_histogram_no_columns_.getInt();
                // The statistics are copied into the descriptor by value.
                input_histogram_desc_->stat_ = *stat;
                input_histogram_valid_ = true;
            }
            return input_histogram_desc_;
        }

        /// <summary>
        /// The distribution becomes the normal density with the mean and deviation of the data.
        /// </summary>
        unsafe protected void onFitNormalDistribution(object sender, EventArgs e)
        {
            using (DisableEventScope disable = new DisableEventScope(this))
            {
                onEvent();
                StatDesc* stat = getStatDesc();
                // Without statistics, nothing changes.
                if (stat == null) return;
                edit_histogram_.fitNormalDistribution(stat->getMean(), stat->getStd());
            }
        }

        /// <summary>
        /// The distribution becomes the normal density with the mean and deviation typed in.
        /// </summary>
        protected void onSetNormalDistribution(object sender, EventArgs e)
        {
            using (DisableEventScope disable = new DisableEventScope(this))
            {
                onEvent();
                edit_histogram_.fitNormalDistribution(ed_mean_.getDouble(), ed_std_.getDouble());
            }
        }

        /// <summary>
        /// Only fills the mean and deviation edits; the distribution is reshaped only when
        /// onSetNormalDistribution runs.
        /// </summary>
        unsafe protected void onEstimateMeanStd(object sender, EventArgs e)
        {
            using (DisableEventScope disable = new DisableEventScope(this))
            {
                onEvent();
                StatDesc* stat = getStatDesc();
                if (stat == null) return;
                ed_mean_.setValue(stat->getMean());
                ed_std_.setValue(stat->getStd());
            }
        }

        /// <summary>
        /// The limits become the data range: 0% in relative mode, the data minimum and maximum in
        /// absolute mode.
        /// </summary>
        unsafe protected void onEstimateMinMax(object sender, EventArgs e)
        {
            using (DisableEventScope disable = new DisableEventScope(this))
            {
                onEvent();
                StatDesc* stat = getStatDesc();
                if (stat == null) return;
                ed_minimum_.setValue(min_mode_ == 1 ? stat->getMin() : 0.0);
                ed_maximum_.setValue(max_mode_ == 1 ? stat->getMax() : 0.0);
                // The limits have changed, so the cache is invalidated and rebuilt before the
                // editor receives it.
                touchInputHistogram();
                edit_histogram_.setOriginalHistogram(getInputHistogram());
            }
        }

        /// <summary>
        /// Switching between relative and absolute keeps the limit: its value is converted.
        /// </summary>
        unsafe protected void onChangedMinMode(object sender, EventArgs e)
        {
            using (DisableEventScope disable = new DisableEventScope(this))
            {
                onEvent();
                // The limit is read under the old mode before min_mode_ changes; reading it after
                // the change would misread the edit's number.
                double min = getHistogramMin();
                min_mode_ = cb_min_mode_.getInt();
                StatDesc* stat = getStatDesc();
                if (stat != null && UiStaticFunction.isFloatValue((float)min))
                {
                    double range = stat->getMax() - stat->getMin();
                    // Converting to relative: with data from 10 to 30 and a minimum of 8, (10 - 8)
                    // * 100 / 20 gives 10. getHistogramMin then turns 10 back into 8. Without
                    // statistics or a valid limit, the edit keeps its number.
                    ed_minimum_.setValue(min_mode_ == 1 ? min : (range > 0 ? (stat->getMin() - min) * 100.0 / range : 0.0));
                }
            }
        }

        unsafe protected void onChangedMaxMode(object sender, EventArgs e)
        {
            using (DisableEventScope disable = new DisableEventScope(this))
            {
                onEvent();
                // The limit is read under the old mode before max_mode_ changes.
                double max = getHistogramMax();
                max_mode_ = cb_max_mode_.getInt();
                StatDesc* stat = getStatDesc();
                if (stat != null && UiStaticFunction.isFloatValue((float)max))
                {
                    double range = stat->getMax() - stat->getMin();
                    // Converting to relative: with data from 10 to 30 and a maximum of 32, (32 -
                    // 30) * 100 / 20 gives 10. A range of zero or less gives 0.
                    ed_maximum_.setValue(max_mode_ == 1 ? max : (range > 0 ? (max - stat->getMax()) * 100.0 / range : 0.0));
                }
            }
        }

        /// <summary>
        /// Only the disposing path frees the input histogram; the base is disposed in finally even
        /// if releasing it throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        { 
            if (disposing) 
            { 
                try
                {
                    releaseInputHistogram(); 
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
