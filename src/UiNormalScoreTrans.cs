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
      CS_PROBABILITY = (UiCanvas_Redundant.CoordSystem)3;
      CS_PROBABILITY_HISTOGRAM = (UiCanvas_Redundant.CoordSystem)4;
      POINT_SIZE = 9;
    }
    protected override void onKeyDown(uint key)
    {
      // Key code 46 is the Delete virtual key and removes the selected interactive item.
      if (key == 46)
        removeSelectedInteractive();
    }

    /// <summary>
    /// When a drag edit ends, the edited distribution becomes the current one and the edit copy is
    /// cleared, then the limits are recomputed.
    /// </summary>
    protected unsafe override void onLeftButtonUp(uint flags, System.Drawing.Point diff, System.Drawing.Point point)
    {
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
      // The limit is recomputed while touched; the flag stays set until both the limit and the
      // transformed limit are non-empty.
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

    public unsafe Function2* getDistribution()
    {
      return (Function2*)distribution_;
    }
    /// <summary>
    /// Limits are marked stale before the interval count changes, so the next zoom recomputes them.
    /// </summary>
    public void setNoIntervals(
      System.Int32 no_intervals)
    {
      touchLimits();
      no_intervals_ = no_intervals;
      zoomAll();
      redraw();
    }

    /// <summary>
    /// Builds a flat density over the histogram range: a zero end point at each bound and one point
    /// of height 1/(max-min) at every interval centre.
    /// </summary>
    public unsafe void fitConstantAverage()
    {
      if (is_original_histogram_ok_)
      {
        int no_intervals_plus_one = no_intervals_ + 1;

        // With range 0..10 and 5 intervals, the height is 0.1 and centres fall at 1, 3, 5, 7 and
        // 9.
        double hist_frac = (double)1.0 / (hist_max_ - hist_min_);
        double interval = (hist_max_ - hist_min_) / no_intervals_;
        // The points live 8 bytes into the object returned by getDistributionSmart.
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
    /// Builds no_intervals_ interior points at interval centres from the normal density, with zero
    /// end points at both bounds.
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
        // A range of zero gives interval 0, so the interior points are left unset and nothing is
        // redrawn.
        if (interval > 0)
        {
          // Twice the normal probability below hist_min_ is spread evenly over the intervals and
          // added to every point, e.g. 0.02 over 4 intervals adds 0.005 each.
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

    /// <summary>
    /// The nested finally blocks make each member disposal run even when an earlier one throws.
    /// </summary>
    protected override void Dispose(
     [MarshalAs(UnmanagedType.U1)]System.Boolean disposing)
    {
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
  }
}
