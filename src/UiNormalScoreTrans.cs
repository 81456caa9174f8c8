/*
 * Edits a probability distribution for a normal score transform against the histogram of the input
 * data. setOriginalHistogram copies the histogram and its range. The fit methods rebuild the
 * distribution as native points: an end point at the range minimum and one at the maximum, both
 * with zero height, and inner points at interval centres. smooth, removeSelectedInteractive and
 * mouse-up edits change the points in place. Limits for the two plots are cached; touchLimits
 * marks both stale, and getProbLimit and getProbHistLimit recompute them on next use. Disposal
 * frees every native holder in a fixed chain after the base.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using UiBaseControls_NS;
using Nrx;
using Rjb;
using MP.Mathematics;
using ModelKit;
using System.Runtime.InteropServices;

namespace USP_NS
{
  internal partial class UiNormalScoreTrans : UiBaseControls_NS.UiCanvas
  {
    static UiNormalScoreTrans()
    {
      // Assigned in the static constructor because the fields are static readonly.
      CS_PROBABILITY = (UiCanvas_Redundant.CoordSystem)3;
      CS_PROBABILITY_HISTOGRAM = (UiCanvas_Redundant.CoordSystem)4;
      POINT_SIZE = 9;
    }
    protected override void onKeyDown(uint key)
    {
      // This key code removes the selected inner points.
      if (key == 46)
        removeSelectedInteractive();
    }

    protected unsafe override void onLeftButtonUp(uint flags, System.Drawing.Point diff, System.Drawing.Point point)
    {
      // Without an edit in progress the base handles the release. Otherwise the edited copy is
      // committed to distribution_, the edit copy is reset to 0, and the limits are marked stale.
      if (edit_state_ == EditState.NO_EDIT)
      {
        base.onLeftButtonUp(flags, diff, point);
        return;
      }

      edit_state_ = EditState.NO_EDIT;
      distribution_.op_Assign(edit_distribution_);
      edit_distribution_.op_Assign(0);
      touchLimits();
      redraw();
    }

    protected unsafe Window2* getProbHistLimit()
    {
      // The flag stays set while either the limit or the transformed limit is still empty, so the
      // window is recomputed on every call until both hold values.
      if (histogram_limit_touched_)
      {
        calcProbHistLimit(histogram_limit_.op_FunctionCall());
        histogram_limit_touched_ = ((!histogram_limit_.op_FunctionCall()->getLimit().isEmpty() &&
          !histogram_limit_.op_FunctionCall()->getTransLimit().isEmpty()) == false);
      }
      return histogram_limit_.op_FunctionCall();
    }

    protected unsafe Window2* getProbLimit()
    {
      if (prob_limit_touched_)
      {
        calcProbLimit(prob_limit_.op_FunctionCall());
        prob_limit_touched_ = ((!prob_limit_.op_FunctionCall()->getLimit().isEmpty() &&
          !prob_limit_.op_FunctionCall()->getTransLimit().isEmpty()) == false);
      }
      return prob_limit_.op_FunctionCall();
    }

    private void releaseResources()
    {
    }

    /// <summary>
    /// Returns null until a fit, setLinear or another call to getDistributionSmart has created the
    /// distribution.
    /// </summary>
    public unsafe Function2* getDistribution()
    {
      return (Function2*)distribution_;
    }
    public void setNoIntervals(
      System.Int32 no_intervals)
    {
      // Limits are marked stale before the count changes. The new count is used only by
      // fitConstantAverage and fitNormalDistribution.
      touchLimits();
      no_intervals_ = no_intervals;
      zoomAll();
      redraw();
    }

    /// <summary>
    /// Builds no_intervals_ + 2 points. Example: range 0 to 10 with 5 intervals gives interval 2
    /// and height 0.1, yielding (0,0), (1,0.1), (3,0.1), (5,0.1), (7,0.1), (9,0.1) and (10,0). The
    /// inner heights times the range come to 1. Nothing happens unless the original histogram has
    /// max above min.
    /// </summary>
    public unsafe void fitConstantAverage()
    {
      if (is_original_histogram_ok_)
      {
        int no_intervals_plus_one = no_intervals_ + 1;

        double hist_frac = (double)1.0 / (hist_max_ - hist_min_);
        double interval = (hist_max_ - hist_min_) / no_intervals_;
        // The point list is reached at byte offset 8 within the Function2.
        Function2* p = (Function2*)((byte*)getDistributionSmart() + 8);
        ((Points2*)p)->resize(no_intervals_ + 2);
        Vertex2* v_start = ((Points2*)p)->begin();

        v_start->v1 = hist_min_;
        v_start->v2 = 0;
        for (int i = no_intervals_; i >= 1; --i)
        {
          Vertex2* v = (v_start + i);
          v->v1 = hist_min_ + (i - 0.5) * interval;
          v->v2 = hist_frac;
        }
        Vertex2* q_last = (v_start + no_intervals_plus_one);
        q_last->v1 = hist_max_;
        q_last->v2 = 0;

        redraw();
      }
    }

    /// <summary>
    /// Uses the same layout as fitConstantAverage. Inner points sit at interval centres with height
    /// normalFrequency at the centre plus hist_step, and hist_step is twice normalProbability at
    /// the range minimum divided by the interval count. When interval is not positive, the list is
    /// resized and its end points set, but no inner point is written and nothing is redrawn.
    /// </summary>
    public unsafe void fitNormalDistribution(System.Double mean, System.Double std)
    {
      if (is_original_histogram_ok_)
      {
        Function2* p = (Function2*)((byte*)getDistributionSmart() + 8);
        ((Points2*)p)->resize(no_intervals_ + 2);
        Vertex2* v_start = ((Points2*)p)->begin();
        Vertex2* v_start_1 = v_start + 1;
        v_start->v1 = hist_min_;
        v_start->v2 = 0;
        Vertex2* v_end = v_start + (no_intervals_ + 1);
        v_end->v1 = hist_max_;
        v_end->v2 = 0;
        double interval = (hist_max_ - hist_min_) / no_intervals_;
        if (interval > 0)
        {
          double scale = 2.0 * Module1.normalProbability(hist_min_, mean, std);
          double hist_step = scale / no_intervals_;
          double A = hist_min_ + 0.5 * interval;
          {
            int i;
            for (i = 0; i < no_intervals_; ++i)
            {
              double prob = Module1.normalFrequency(A, mean, std) + hist_step;
              Vertex2* v = (v_start_1 + i);
              v->v1 = A;
              v->v2 = prob;
              A += interval;
            }
          }
          redraw();
        }
      }
    }

    protected override void Dispose(
     [MarshalAs(UnmanagedType.U1)]System.Boolean disposing)
    {
      // The finally chain disposes the base, the axes, the critical section, the probability
      // histogram, both limit windows, the histogram copy and both distributions in order. Each
      // step runs even if an earlier one throws.
      if (disposing)
      {
        try
        {
          releaseResources();
        }
        finally
        {
          try
          {
            base.Dispose(true);
          }
          finally
          {
            try
            {
              ((System.IDisposable)y_axis_).Dispose();
            }
            finally
            {
              try
              {
                ((System.IDisposable)x_axis_).Dispose();
              }
              finally
              {
                try
                {
                  ((System.IDisposable)probability_histogram_touched_).Dispose();
                }
                finally
                {
                  try
                  {
                    ((System.IDisposable)probability_histogram_).Dispose();
                  }
                  finally
                  {
                    try
                    {
                      ((System.IDisposable)prob_limit_).Dispose();
                    }
                    finally
                    {
                      try
                      {
                        ((System.IDisposable)original_histogram_desc_).Dispose();
                      }
                      finally
                      {
                        try
                        {
                          ((System.IDisposable)histogram_limit_).Dispose();
                        }
                        finally
                        {
                          try
                          {
                            ((System.IDisposable)edit_distribution_).Dispose();
                          }
                          finally
                          {
                            ((System.IDisposable)distribution_).Dispose();
                          }
                        }
                      }
                    }
                  }
                }
              }
            }
          }
        }
      }
      else
      {
        base.Dispose(false);
      }
    }
    public static readonly UiCanvas_Redundant.CoordSystem CS_PROBABILITY;
    public static readonly UiCanvas_Redundant.CoordSystem CS_PROBABILITY_HISTOGRAM;

    public static readonly System.Int32 POINT_SIZE;

    /// <summary>
    /// Marks the cached limits stale; call this after any change to intervals or the distribution.
    /// </summary>
    protected void touchLimits()
    {
      prob_limit_touched_ = true;
      histogram_limit_touched_ = true;
    }

    /// <summary>
    /// The edited distribution, created empty on first use.
    /// </summary>
    protected unsafe Function2* getDistributionSmart()
    {
      // The native Function2 is allocated at its own size and default-initialised before
      // distribution_ takes it. Later calls return the same object.
      if ((Function2*)distribution_ == null)
      {
        Function2* function = (Function2*)Module1.@new((uint)sizeof(Function2));
        *function = default(Function2);
        distribution_.op_Assign(function);
      }
      return (Function2*)distribution_;
    }

    /// <summary>
    /// The histogram range against its density, up to the highest point of the distribution.
    /// </summary>
    protected unsafe void calcProbLimit(Window2* limit)
    {
      // The height starts at 0, so an empty or missing distribution gives ymax 1. Example: a
      // highest point of 0.5 gives ymax 0.55, which leaves 10% headroom.
      double max_y = 0;
      Function2* function = (Function2*)distribution_;
      for (uint i = 0; function != null && i < function->size(); i++)
        max_y = Math.Max(max_y, function->op_Subscript(i)->y);
      limit->xmin_ = hist_min_;
      limit->xmax_ = hist_max_;
      limit->ymin_ = 0;
      limit->ymax_ = max_y > 0 ? max_y * 1.1 : 1;
    }

    /// <summary>
    /// The histogram range against the highest density of the original histogram.
    /// </summary>
    protected unsafe void calcProbHistLimit(Window2* limit)
    {
      // Uses the same headroom rule over the copied histogram's values. A histogram with no
      // positive value gets ymax 1.
      HistogramDesc* histogram = original_histogram_desc_.op_FunctionCall();
      double max_y = 0;
      for (uint i = 0; i < histogram->values_.size(); i++)
        max_y = Math.Max(max_y, *histogram->values_.at(i));
      limit->xmin_ = hist_min_;
      limit->xmax_ = hist_max_;
      limit->ymin_ = 0;
      limit->ymax_ = max_y > 0 ? max_y * 1.1 : 1;
    }

    /// <summary>
    /// Takes a copy of the histogram of the input data; its range and interval count become the
    /// range of the distribution.
    /// </summary>
    public unsafe void setOriginalHistogram(HistogramDesc* histogram)
    {
      // The flag needs a non-null histogram with max above min. A null argument keeps the previous
      // copy and range but disables the fits.
      is_original_histogram_ok_ = histogram != null && histogram->max_ > histogram->min_;
      if (histogram != null)
      {
        original_histogram_desc_.op_Assign(histogram);
        hist_min_ = histogram->min_;
        hist_max_ = histogram->max_;
      }
      touchLimits();
      zoomAll();
      redraw();
    }

    /// <summary>
    /// The distribution becomes the density of the original histogram, one point per interval
    /// centre with zero end points.
    /// </summary>
    public unsafe void fitToOriginalHistogram()
    {
      // Example: range 0 to 4 with values [1,3] gives interval 2 and points (0,0), (1,1), (3,3),
      // (4,0).
      if (!is_original_histogram_ok_)
        return;
      HistogramDesc* histogram = original_histogram_desc_.op_FunctionCall();
      int n = (int)histogram->values_.size();
      if (n == 0)
        return;
      double interval = (hist_max_ - hist_min_) / n;
      Points2* points = (Points2*)((byte*)getDistributionSmart() + 8);
      points->resize(n + 2);
      Vertex2* v = points->begin();
      v[0].v1 = hist_min_;
      v[0].v2 = 0;
      for (int i = 0; i < n; i++)
      {
        v[i + 1].v1 = hist_min_ + (i + 0.5) * interval;
        v[i + 1].v2 = *histogram->values_.at((uint)i);
      }
      v[n + 1].v1 = hist_max_;
      v[n + 1].v2 = 0;
      touchLimits();
      redraw();
    }

    /// <summary>
    /// Replaces every inner point by the mean of itself and its neighbours.
    /// </summary>
    public unsafe void smooth()
    {
      Function2* function = (Function2*)distribution_;
      if (function == null || function->size() < 3)
        return;
      int n = (int)function->size();
      // New heights are collected first and written in a second loop, so each average uses
      // unsmoothed neighbours. Example: heights 0, 3, 6, 0 become 0, 3, 3, 0. Fewer than three
      // points leaves the distribution unchanged.
      double[] y = new double[n];
      for (int i = 1; i < n - 1; i++)
        y[i] = (function->op_Subscript((uint)(i - 1))->y + function->op_Subscript((uint)i)->y + function->op_Subscript((uint)(i + 1))->y) / 3;
      for (int i = 1; i < n - 1; i++)
        function->op_Subscript((uint)i)->y = y[i];
      touchLimits();
      redraw();
    }

    /// <summary>
    /// Removes the selected inner points of the distribution; the end points stay.
    /// </summary>
    public unsafe void removeSelectedInteractive()
    {
      Function2* function = (Function2*)distribution_;
      if (function == null)
        return;
      // The walk runs from the second-to-last index down to 1, so the two end points are never
      // removed. Each removal shifts only points above k, which were already visited, so the
      // remaining selection indices stay valid. Indices past the selection's size count as
      // unselected.
      for (int k = (int)function->size() - 2; k >= 1; k--)
      {
        if (k >= (int)function->selection_.size() || !*function->selection_.at((uint)k))
          continue;
        int n = (int)function->size();
        for (int m = k; m + 1 < n; m++)
          *function->op_Subscript((uint)m) = *function->op_Subscript((uint)(m + 1));
        function->points_.resize(n - 1);
      }
      // The selection is cleared afterwards because its flags are not shifted with the removed
      // points.
      function->selection_.clear();
      touchLimits();
      redraw();
    }

    /// <summary>
    /// Linear draws straight lines between the points, otherwise a spline.
    /// </summary>
    public unsafe void setLinear(bool linear)
    {
      // Creates the distribution if needed. A linear setting turns the spline off and any other
      // setting turns it on.
      Function2* function = getDistributionSmart();
      function->smooth(!linear, false);
      redraw();
    }

    // State: the edited distribution, the input histogram it is fitted to and the cached limits.
    private int no_intervals_ = 20;
    private double hist_min_, hist_max_;
    private bool is_original_histogram_ok_;
    private bool histogram_limit_touched_ = true;
    private bool prob_limit_touched_ = true;
    private readonly native.Function2Ref distribution_ = new native.Function2Ref();
    private readonly native.Function2Ref edit_distribution_ = new native.Function2Ref();
    private readonly native.HistogramDescHolder original_histogram_desc_ = new native.HistogramDescHolder();
    private readonly native.Window2Holder histogram_limit_ = new native.Window2Holder();
    private readonly native.Window2Holder prob_limit_ = new native.Window2Holder();
    private readonly native.DoubleVectorHolder probability_histogram_ = new native.DoubleVectorHolder();
    private readonly native.CriticalSectionHolder probability_histogram_touched_ = new native.CriticalSectionHolder();
    private readonly native.UiAxisHolder x_axis_ = new native.UiAxisHolder();
    private readonly native.UiAxisHolder y_axis_ = new native.UiAxisHolder();
  }
}
