/*
 * Base for a scatter plot drawn into a bitmap buffer, where a subclass supplies the axis labels
 * and the points. The subclass's addCrossPoints calls addCrossPoint once for each pair. calcLimit
 * clears the stored points, has the subclass add them again through the point filter, then fits a
 * least-squares line and records the bounding window of the kept points. Changing the filter marks
 * the limits stale through touchLimit, and localPaint recomputes them on the next paint only while
 * that flag is set. The log-scale and template-subject setters write into native holders and then
 * call update.
 */
using System;
using System.Runtime.InteropServices;
using UiBase;
namespace USP_NS {
internal abstract class UiDACrossPlot : UiBitmapBuffer
{
private static double TOP_MARGIN = 0.05;
private static double LEFT_MARGIN = 0.1;
private static double RIGHT_MARGIN = 0.03;
private static double BOTTOM_MARGIN = 0.18;
/// <summary>
/// Holds the kept x and y values together with the fitted slope, intercept, correlation factor,
/// count and bounds that calcLimit writes.
/// </summary>
private readonly native.CorrelationDescHolder corr_descr_ = new native.CorrelationDescHolder();
private bool draw_corr_factor_;
private bool draw_regression_line_;
private int filter_every_;
private int filter_no_;
private bool filter_randomly_;
/// <summary>
/// Bounding window of the kept points, filled by calcLimit and set to the empty window by
/// resetLimit.
/// </summary>
private readonly native.Window2Holder limit_ = new native.Window2Holder();
/// <summary>
/// Stale flag; set by touchLimit, cleared at the end of calcLimit, checked by localPaint.
/// </summary>
private bool limit_touched_;
private int max_no_points_;
private readonly native.ColorHolder REGRESSION_LINE_COLOR = new native.ColorHolder();
private readonly native.IdSetHash template_subject_ = new native.IdSetHash();
private readonly native.Window2Holder user_limit_ = new native.Window2Holder();
private readonly native.CriticalSectionHolder using_limit_touched_ = new native.CriticalSectionHolder();
private readonly native.Window2Holder viewport_limit_ = new native.Window2Holder();
private readonly native.UiAxisHolder x_axis_ = new native.UiAxisHolder();
private bool x_axis_relative_;
private bool x_axis_relative_cond_;
private readonly native.UiAxisHolder y_axis_ = new native.UiAxisHolder();

protected abstract void addCrossPoints(
    );

protected abstract string getXAxisLabel(
    );

protected abstract string getYAxisLabel(
    );

protected unsafe TemplateSubject* getTemplateSubject(
    ) {
  return Module1.toTemplateSubject((Identifyable*)(Shared*)template_subject_);}

private void cleanUp(
    ) {}

protected void setXaxisRelative(
    [MarshalAs(UnmanagedType.U1)] bool relative) {
  x_axis_relative_= relative;}

protected void setXaxisRelativeConditional(
    [MarshalAs(UnmanagedType.U1)] bool rel_cond) {
  x_axis_relative_cond_= rel_cond;}

[return: MarshalAs(UnmanagedType.U1)] protected unsafe bool isPointFilterDef(
    ) {
  var flt= filter_every_;
  if(flt== 1)return true;
  // Random mode draws an integer between zero and the correlation's stat count and keeps the point
  // when it is a multiple of filter_every_, so roughly one point in every is kept.
  if(filter_randomly_){
    int range= Module1.getStatCount(Module1.getCorrelationStat(native.CorrelationDescHolder.op_MemberSelection(corr_descr_)));
    return(Module1.randomInt(0, range)% filter_every_== 0);
  }
  // Counts each call, so with every 3 the 3rd, 6th and 9th calls pass; calcLimit and
  // setFilterEveryNth reset the count to zero so each pass keeps the same points.
  return(++filter_no_%flt== 0);
}

[return: MarshalAs(UnmanagedType.U1)] protected bool isXaxisRelative(
    ) {
  return x_axis_relative_;}

[return: MarshalAs(UnmanagedType.U1)] protected bool isXaxisRelativeConditional(
    ) {
  return x_axis_relative_cond_;}

protected unsafe void resetLimit(
    ) {
  // Does not set limit_touched_, so a later paint recomputes only after touchLimit or a filter
  // change.
  limit_.op_Assign(Module1.getEmptyWindow());
  filter_no_= 0;
  Module1.clearCorrelation(native.CorrelationDescHolder.op_MemberSelection(corr_descr_));
}

public unsafe CorrelationDesc* getCorrDesc(
    ) {
  return corr_descr_.op_FunctionCall();}

public unsafe Window2* getLimit(
    ) {
  return limit_.op_FunctionCall();}

public unsafe Window2* getUserLimit(
    ) {
  return user_limit_.op_FunctionCall();}

public unsafe Window2* getViewportLimit(
    ) {
  return viewport_limit_.op_FunctionCall();}

public void setDrawCorrelationFactor(
    [MarshalAs(UnmanagedType.U1)] bool @in) {
  draw_corr_factor_= @in;}

public void setDrawRegressionLine(
    [MarshalAs(UnmanagedType.U1)] bool @in) {
  draw_regression_line_= @in;}

public unsafe void setLogX(
    [MarshalAs(UnmanagedType.U1)] bool log_x) {
  Module1.setCorrelationLogX(native.CorrelationDescHolder.op_MemberSelection(corr_descr_), log_x);
  update();
}

public unsafe void setLogY(
    [MarshalAs(UnmanagedType.U1)] bool log_y) {
  Module1.setCorrelationLogY(native.CorrelationDescHolder.op_MemberSelection(corr_descr_), log_y);
  update();
}

public unsafe void setTemplateSubject(
    TemplateSubject* template_subject) {
  Shared* ts;
  // Stores the address four bytes past the given object as its Shared part; null stays null.
  if(template_subject!=null)ts=(Shared*)((byte*)template_subject+4);
  else ts=null;
  template_subject_.op_Assign(ts);
  update();
}

protected override void Dispose(
    [MarshalAs(UnmanagedType.U1)] bool disposing) {
  if(disposing){
    // Each step sits in its own finally block, so every native holder is still disposed if
    // cleanUp, the base class or an earlier holder throws.
    try {
      cleanUp();
    }
    finally {try {
      base.Dispose(true);
    }
    finally {try {
      ((global::System.IDisposable)(Object)y_axis_).Dispose();
    }
    finally {try {
      ((global::System.IDisposable)(Object)x_axis_).Dispose();
    }
    finally {try {
      ((global::System.IDisposable)(Object)viewport_limit_).Dispose();
    }
    finally {try {
      ((global::System.IDisposable)(Object)using_limit_touched_).Dispose();
    }
    finally {try {
      ((global::System.IDisposable)(Object)user_limit_).Dispose();
    }
    finally {try {
      ((global::System.IDisposable)(Object)template_subject_).Dispose();
    }
    finally {try {
      ((global::System.IDisposable)(Object)REGRESSION_LINE_COLOR).Dispose();
    }
    finally {try {
      ((global::System.IDisposable)(Object)limit_).Dispose();
    }
    finally {
      ((global::System.IDisposable)(Object)corr_descr_).Dispose();
    }}}}}}}}}}
    return;}
  base.Dispose(false);
}

/// <summary>
/// Marks the limits stale; the next calcLimit or paint recomputes them from the points.
/// </summary>
protected void touchLimit() {
  limit_touched_= true;}

/// <summary>
/// Keeps every every-th point, or with randomly a random share of 1 in every.
/// </summary>
public void setFilterEveryNth(int every, [MarshalAs(UnmanagedType.U1)] bool randomly) {
  // Values of zero or less become 1, which keeps every point and keeps isPointFilterDef from
  // taking a modulo by zero.
  filter_every_= every > 0 ? every : 1;
  filter_randomly_= randomly;
  filter_no_= 0;
  touchLimit();
  update();}

/// <summary>
/// The points are collected on the painting thread itself, so no worker is left to stop.
/// </summary>
public void killThreads() {}

/// <summary>
/// Adds one point when the point filter keeps it.
/// </summary>
protected unsafe void addCrossPoint(double x, double y) {
  // Points with NaN or float.MaxValue in either coordinate are dropped before the filter runs, so
  // they never advance the filter count.
  if(double.IsNaN(x) || double.IsNaN(y) || x == float.MaxValue || y == float.MaxValue) return;
  if(!isPointFilterDef()) return;
  CorrelationDesc* corr= corr_descr_.op_FunctionCall();
  corr->x_.push_back(x);
  corr->y_.push_back(y);}

/// <summary>
/// Collects the points again and fits the regression line and limits to them.
/// </summary>
public unsafe void calcLimit() {
  CorrelationDesc* corr= corr_descr_.op_FunctionCall();
  // Points are collected from scratch on each call, and the filter count restarts so the same
  // points are kept each time.
  corr->x_.clear();
  corr->y_.clear();
  filter_no_= 0;
  addCrossPoints();
  int n= (int)corr->x_.size();
  double sx= 0, sy= 0, sxx= 0, syy= 0, sxy= 0;
  Window2* limit= limit_.op_FunctionCall();
  // Bounds start inverted so the first point sets them; with no points they stay at MaxValue and
  // -MaxValue.
  limit->xmin_= limit->ymin_= double.MaxValue;
  limit->xmax_= limit->ymax_= -double.MaxValue;
  for(uint i= 0; i < n; i++){
    double x= *corr->x_.at(i), y= *corr->y_.at(i);
    sx+= x; sy+= y; sxx+= x*x; syy+= y*y; sxy+= x*y;
    limit->xmin_= Math.Min(limit->xmin_, x); limit->xmax_= Math.Max(limit->xmax_, x);
    limit->ymin_= Math.Min(limit->ymin_, y); limit->ymax_= Math.Max(limit->ymax_, y);}
  // Least squares: for (0,1), (1,3), (2,5) the sums are n=3, sx=3, sy=9, sxx=5, syy=35, sxy=13,
  // giving dx=6 and dy=24, so slope a=2, intercept b=1 and r=12/12=1.
  double dx= n*sxx - sx*sx, dy= n*syy - sy*sy;
  corr->count_= n;
  // With one point, or all x equal, dx is 0, so the slope is 0 and the intercept becomes the mean
  // of y.
  corr->a_= dx != 0 ? (n*sxy - sx*sy)/dx : 0;
  corr->b_= n > 0 ? (sy - corr->a_*sx)/n : 0;
  // r is 0 unless both x and y vary, which avoids taking the square root of zero or of a negative
  // value.
  corr->r_= dx > 0 && dy > 0 ? (n*sxy - sx*sy)/Math.Sqrt(dx*dy) : 0;
  corr->min_x_= limit->xmin_; corr->max_x_= limit->xmax_;
  corr->min_y_= limit->ymin_; corr->max_y_= limit->ymax_;
  limit_touched_= false;}

protected override void localPaint() {
  // Painting refits only when the limits are stale, so repeated paints reuse the stored points.
  if(limit_touched_) calcLimit();}
}
}
