using System.Windows.Forms;
using System.Runtime.InteropServices;
using MPFacies;
using UiBase;
using UiBaseControls;

namespace USP_NS
{
    //-----------------------------------------------------------------------
    /// <summary> Class UiBufferHistogram provides the computation of statistics
    /// and histograms on buffer input.  The data types may be float, int,
    /// byte or whatever.  This class also provides for filtering the data
    /// and for filtering external properties associated with the buffer elements.
    /// Draws a simple tile, line plot, etc.
    /// </summary>
    /// <remarks> The class is derived from UiBitmapBuffer which is the
    /// actual graphical device for rendering the histogram.  This class is
    /// a virtual base class to applications which require histograms 
    /// appropriate for those applications.
    /// </remarks>
    /// <threads> This class is designed to be created and accessed in an active
    /// thread.  The derived class MUST call makeStatDesc and makeHistogram
    /// each time from localPaint function.  makeStatDesc lets the thread "block"
    /// on the critical section protecting the subject i.e., we are guaranteed
    /// that the pointer to the statistics and histograms will be stable.
    /// </threads>  
    //-----------------------------------------------------------------------
    internal unsafe partial class UiBufferHistogram : UiBitmapBuffer
    {
        //-----------------------------------------------------------------------
        // private data
        //-----------------------------------------------------------------------
        private static double BOTTOM_MARGIN = 0.08;
        /// <summary>
        /// This is the pause, in milliseconds, that attach(Control) passes to attachView when the
        /// caller gives none.
        /// </summary>
        private static int DEFAULT_PAUSE = 700;
        /// <summary>
        /// The margins are fractions of the drawing area. The left margin is the widest so that
        /// there is room for the y axis labels.
        /// </summary>
        private static double LEFT_MARGIN = 0.12;
        private static double RIGHT_MARGIN = 0.02;
        private static double TOP_MARGIN = 0.02;
        private CCriticalSection* finding_statistics_;
        private HistogramDesc* histogram_desc_;
        private bool histogram_dirty_;
        private double histogram_max_;
        private double histogram_sum_;
        private bool is_percent_;
        private int no_intervals_;
        private PropertyFilter* prop_filter_;
        private PropertySubject* prop_subject_;
        private StatDesc* stats_;
        private bool stats_dirty_;
        private DataTransformations* transforms_;
        private int up_to_transform_;
        private bool use_logs_;
        private bool use_property_;
        private bool use_upscaled_;
        private Window2* USER_LIMIT;
        private UiAxis* x_axis_;
        private UiAxis* y_axis_;

        //-----------------------------------------------------------------------
        // public member functions
        //-----------------------------------------------------------------------

        //-----------------------------------------------------------------------
        /// <summary> The member function getMin returns the minimum data value.
        /// </summary>
        //-----------------------------------------------------------------------
        public unsafe double getMin()
        { StatDesc *stats = makeStatDesc() ? stats_ : null; if (stats == null) return float.MaxValue; 
          // A stats buffer that cannot be produced yields float.MaxValue rather than an exception,
          // so callers must treat that value as "no statistics" and not as a real minimum.
          return Module1.getStatMin(stats); 
        }

        //-----------------------------------------------------------------------
        /// <summary> The member function getMax returns the maximum data value.
        /// </summary>
        //-----------------------------------------------------------------------
        public unsafe double getMax()
        { StatDesc *stats = makeStatDesc() ? stats_ : null; if (stats == null) return float.MaxValue; 
          // The failure value here is float.MaxValue as well, the same as getMin, so a caller
          // cannot tell a failed maximum from a failed minimum by value alone.
          return Module1.getStatMax(stats); 
        }

        //-----------------------------------------------------------------------
        /// <summary> The member function getMean returns the data mean.
        /// </summary>
        //-----------------------------------------------------------------------
        public unsafe double getMean()
        { StatDesc *stats = makeStatDesc() ? stats_ : null; if (stats == null) return float.MaxValue;
            // Like the other getters, this calls makeStatDesc first, so reading the mean may
            // trigger a recompute when stats_dirty_ is set.
            return Module1.getStatMean(stats);
        }

        //-----------------------------------------------------------------------
        /// <summary> The member function getStd returns the standard deviation.
        /// </summary>
        //-----------------------------------------------------------------------
        public unsafe double getStd()
        { StatDesc *stats = makeStatDesc() ? stats_ : null; if (stats == null) return float.MaxValue;
            // The true flag selects a variant of the standard deviation computed by Module1.getStatStdDev;
            // the getters do not all use the same variant, so check before reusing it elsewhere.
            return Module1.getStatStdDev(stats, true);
        }

        //-----------------------------------------------------------------------
        /// <summary> The member function getSize returns the number of values in the data buffer.
        /// </summary>
        //-----------------------------------------------------------------------
        public unsafe int getSize()
        { StatDesc *stats = makeStatDesc() ? stats_ : null; if (stats == null) return int.MaxValue; 
          // On failure the count is int.MaxValue, not zero, so loops over getSize must check for
          // it before using it as a bound.
          return Module1.getStatCount(stats); 
        }

        //-----------------------------------------------------------------------
        /// <summary> The member function getStatDesc returns the statistics computed
        /// from the raw data.
        /// </summary>
        //-----------------------------------------------------------------------
        public unsafe StatDesc *getStatDesc()
        { if (!makeStatDesc()) return null;
          // The pointer is owned by this object and stays stable only while the subject's critical
          // section is held; callers should not keep it past the current paint cycle.
          return stats_;
        }

        //-----------------------------------------------------------------------
        /// <summary> The member function getUpToTransform returns the index of 
        /// the last transform applied to the data before computing statistics 
        /// and so on.
        /// </summary>
        //-----------------------------------------------------------------------
        public int getUpToTransform()
        { return up_to_transform_; 
        }

        //-----------------------------------------------------------------------
        /// <summary> The member function setDataType sets the data buffer to
        /// compute statistics on, and the histogram of this data (e.g., percent
        /// or count).
        /// </summary>
        //-----------------------------------------------------------------------
        public void setDataType([MarshalAs(UnmanagedType.U1)] bool use_property,
            [MarshalAs(UnmanagedType.U1)] bool use_upscaled, [MarshalAs(UnmanagedType.U1)] bool use_logs)
        {
            use_property_ = use_property;
            use_upscaled_ = use_upscaled;
            use_logs_ = use_logs;
            // Changing the data source invalidates both the statistics and the histogram, because
            // the histogram bins are derived from the statistics.
            stats_dirty_ = true; histogram_dirty_ = true; // need to recompute
            // The setters only mark caches dirty and request a redraw; the actual recomputation
            // happens in localPaint, under the subject's lock.
            update();
        }

        //-----------------------------------------------------------------------
        /// <summary> The member function setNoIntervals sets the number of bins
        /// to break the data into.  Note, real log data only goes out to two decimals 
        /// so if you break non-discretized logs into more than a few bins you will
        /// not see any data in some bin.  To enforce full measurement accuracy call
        /// set_use_upscaled with true and the use_logs with true.
        /// </summary>
        //-----------------------------------------------------------------------
        public void setNoIntervals(int no_intervals)
        { no_intervals_ = no_intervals; 
          // Only the histogram is marked dirty; the bin count does not change the underlying
          // values, so the statistics are kept.
          histogram_dirty_ = true; // need to recompute
          update();
        }

        //-----------------------------------------------------------------------
        /// <summary> The member function setPropertyFilter sets the value filter
        /// that will determine the actual data set the subject receives.  
        /// </summary>
        //-----------------------------------------------------------------------
        public unsafe void setPropertyFilter(PropertyFilter *prop_filter)
        { prop_filter_ = prop_filter;
          // A new filter changes which values reach the subject, so both the statistics and the
          // histogram must be rebuilt.
          stats_dirty_ = true; histogram_dirty_ = true; // need to recompute
          update();
        }

        //-----------------------------------------------------------------------
        /// <summary> The member function setPropertySubject sets the property
        ///  that determines the subject data buffer.  This value may be changed
        ///  by the property_filter set_property_filter).
        /// </summary>
        //-----------------------------------------------------------------------
        public unsafe void setPropertySubject(PropertySubject *prop_subject)
        { prop_subject_ = prop_subject;
          // Both caches are cleared because the subject defines the data buffer itself.
          stats_dirty_ = true; histogram_dirty_ = true; // need to recompute
          update();
        }

        //-----------------------------------------------------------------------
        /// <summary> The member function setTransformations sets the upstream
        ///  property_transforms and index into the array of transforms that
        ///  this class should compute upto when computing statistics and histograms.
        ///  Example: Suppose the incoming data logs are (i) raw, (ii) raw normalized,
        ///  (iii) raw discretized, (iv) raw discretized upscaled.  However, we only 
        ///  want to look at the the appropriate histogram and stats for the 
        ///  raw log (i) and the discretized log (iii).  Then pass the 
        ///  relevant refptr to the property transformations... 
        ///  and set up_to_transform = 0 or 2, respectively.  Thus we run the 
        ///  incoming data through a filter (if appropriate index is set to so) and
        ///  then compute statistics and histograms upto the index up_to_transform
        ///  and stop.
        /// </summary>
        //-----------------------------------------------------------------------
        public unsafe void setTransformations(DataTransformations *transforms, int up_to_transform)
        { transforms_ = transforms;
          // The index is zero based: with four stages, 0 stops after the first stage and 2 stops
          // after the third. It is stored as given, with no range check here.
          up_to_transform_ = up_to_transform;
          // Any change to the transform chain or the stopping index alters the values fed to the
          // statistics, so both caches are invalidated before the redraw.
          stats_dirty_ = true;  histogram_dirty_ = true; // need to recompute
          update();
        }

        //-----------------------------------------------------------------------
        /// <summary> The member function setUsePercent sets the type of output to
        /// be generated, either a percentage of the total data (true) or a count
        /// of the data values in each interval (false) which is the default.
        /// </summary>
        //-----------------------------------------------------------------------
        public void setUsePercent([MarshalAs(UnmanagedType.U1)] bool percent)
        { is_percent_ = percent;
          // No dirty flag is set, because percent versus count only changes how the existing bin
          // counts are displayed. For example, 5 values out of 20 show as 25 when percent is on.
          // So a redraw is enough.
          update(); // redraw
        }

        //-----------------------------------------------------------------------
        /// <summary> The member function attach attaches the view of  
        /// the data to the subject for viewing.  Use this function for manual attachment.  
        /// </summary>
        //-----------------------------------------------------------------------
        public void attach(Control view, int milli_sec_pause)
        { attachView(view, milli_sec_pause);
        }

        //-----------------------------------------------------------------------
        /// <summary> The member function attach attaches the view of  
        /// the data to the subject for viewing.  Use this function for automatic
        /// attachment.  
        /// </summary>
        //-----------------------------------------------------------------------
        public void attach(Control view)
        { attachView(view, DEFAULT_PAUSE);
        }

        //-----------------------------------------------------------------------
        /// <summary> The member function touchHistogram sets the histogram_dirty
        /// flag to true.  Use this when you want to force's recomputation of the
        /// histogram.
        /// </summary>
        //-----------------------------------------------------------------------
        public void touchHistogram()
        { histogram_dirty_ = true;
        }

        //-----------------------------------------------------------------------
        /// <summary> The member function touchStatDesc sets the stats_dirty
        /// flag to true.  Use this when you want to force's recomputation of the
        /// statistics.
        /// </summary>
        //-----------------------------------------------------------------------
        public void touchStatDesc()
        { stats_dirty_ = true;
        }

        //-----------------------------------------------------------------------
        // protected member functions
        //-----------------------------------------------------------------------
        protected override void localPaint()
        { if (makeStatDesc()) makeHistogram();  
        }

        //-----------------------------------------------------------------------
        // dispose
        //-----------------------------------------------------------------------
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) 
        { if (disposing) try { dispose(); } finally { base.Dispose(true); } else base.Dispose(false); }

        //-----------------------------------------------------------------------
        /// <summary> The values of the property in the cells the filter keeps.
        /// </summary>
        //-----------------------------------------------------------------------
        private System.Collections.Generic.List<double> collectValues()
        { var values = new System.Collections.Generic.List<double>();
          PillarGrid2 *grid = prop_subject_ != null ? Module1.getPillarGrid(prop_subject_) : null;
          if (grid == null) return values;
          Index3 cell;
          for (cell.k = 0; cell.k < grid->grid.nk; cell.k++)
            for (cell.j = 0; cell.j < grid->grid.nj; cell.j++)
              for (cell.i = 0; cell.i < grid->grid.ni; cell.i++)
              { if (prop_filter_ != null && !Module1.isCellUsed(prop_filter_, &cell)) continue;
                double v = Module1.getCellValue(prop_subject_, &cell);
                if (v != float.MaxValue && !double.IsNaN(v)) values.Add(v);
              }
          return values;
        }

        //-----------------------------------------------------------------------
        /// <summary> The member function makeStatDesc recomputes the statistics
        /// when they are stale; false when there is no data.
        /// </summary>
        //-----------------------------------------------------------------------
        private bool makeStatDesc()
        { if (!stats_dirty_) return stats_ != null && stats_->count_ > 0;
          if (stats_ == null) stats_ = (StatDesc*)Module1.@new((uint)sizeof(StatDesc));
          *stats_ = default(StatDesc);
          var values = collectValues();
          stats_->min_ = double.MaxValue; stats_->max_ = -double.MaxValue;
          foreach (double v in values)
          { stats_->min_ = System.Math.Min(stats_->min_, v); stats_->max_ = System.Math.Max(stats_->max_, v);
            stats_->sum_ += v; stats_->sum2_ += v * v; stats_->count_++;
          }
          stats_dirty_ = false; histogram_dirty_ = true;
          return stats_->count_ > 0;
        }

        //-----------------------------------------------------------------------
        /// <summary> The member function makeHistogram counts the values in
        /// no_intervals_ equal bins between the minimum and maximum.
        /// </summary>
        //-----------------------------------------------------------------------
        private void makeHistogram()
        { if (!histogram_dirty_ || stats_ == null) return;
          if (histogram_desc_ == null) { histogram_desc_ = (HistogramDesc*)Module1.@new((uint)sizeof(HistogramDesc)); *histogram_desc_ = default(HistogramDesc); }
          int n = no_intervals_ > 0 ? no_intervals_ : 1;
          histogram_desc_->min_ = stats_->min_; histogram_desc_->max_ = stats_->max_;
          histogram_desc_->no_intervals_ = n; histogram_desc_->no_histograms_ = 1;
          histogram_desc_->use_percent_ = (byte)(is_percent_ ? 1 : 0);
          histogram_desc_->counts_.resize((uint)n, 0);
          for (uint b = 0; b < n; b++) *histogram_desc_->counts_.at(b) = 0;
          double width = (stats_->max_ - stats_->min_) / n;
          foreach (double v in collectValues())
          { int b = width > 0 ? (int)((v - stats_->min_) / width) : 0;
            (*histogram_desc_->counts_.at((uint)System.Math.Min(System.Math.Max(b, 0), n - 1)))++;
          }
          histogram_desc_->values_.resize((uint)n, 0);
          histogram_max_ = 0; histogram_sum_ = stats_->count_;
          for (uint b = 0; b < n; b++)
          { double count = *histogram_desc_->counts_.at(b);
            *histogram_desc_->values_.at(b) = is_percent_ && histogram_sum_ > 0 ? 100.0 * count / histogram_sum_ : count;
            histogram_max_ = System.Math.Max(histogram_max_, *histogram_desc_->values_.at(b));
          }
          histogram_desc_->stat_ = *stats_;
          histogram_dirty_ = false;
        }

        //-----------------------------------------------------------------------
        /// <summary> The member function killThreads stops the statistics work;
        /// it runs on the painting thread here, so nothing is left running.
        /// </summary>
        //-----------------------------------------------------------------------
        public void killThreads()
        { }

        private void dispose()
        { if (stats_ != null) { Module1.delete((void*)stats_); stats_ = null; }
          if (histogram_desc_ != null) { Module1.delete((void*)histogram_desc_); histogram_desc_ = null; }
        }
    }
}
