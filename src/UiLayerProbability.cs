/*
 * Edits vertical proportion curves, one per facies over the layers, and keeps them summing to one
 * per layer. Each fit or smoothing of the active curve follows one order. It checks that another
 * unlocked curve exists and computes what the locked curves leave per point. It then reshapes the
 * active curve, often from its layer histogram, clips it to that leftover and rescales the other
 * unlocked curves with the active one held fixed. Curves, colours, lock flags and histograms are
 * parallel lists by curve index. histogram_valid_ marks the layers where any histogram has data,
 * and the fits draw only on those layers.
 */
using System.Drawing;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiResources_NS;
using UiSubjectBaseControls_NS;
using UiSubjectBaseDialogs_NS;
using UiSubjectModels_NS;
using UiBaseCanvas_NS;
using UiSubjectBaseObjects_NS;
using Color = System.Drawing.Color;
using Size = System.Drawing.Size;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;
using UiBase_NS;
using UiBaseDialogs_NS;
using UiSubjectCases_NS;
using Stream = System.IO.Stream;
using DashStyle = System.Drawing.Drawing2D.DashStyle;
using BindingFlags = System.Reflection.BindingFlags;

namespace USP_NS {
unsafe partial class UiLayerProbability:UiCanvas {

    /// <summary>
    /// Null when no curve is active or the index has run past the list.
    /// </summary>
    protected Function2 *getActiveFunction() {
        if( active_function_ < 0 ) return null;
        if( active_function_ >= (int) functions_.op_FunctionCall().size() ) return null;
        return functions_.op_FunctionCall().at(active_function_);
    }

    protected int getRenormalizableCount() {
        return getRenormalizableCount(false);
    }

    /// <summary>
    /// The limit is fixed once here, at the start of a drag, from the locked curves.
    /// </summary>
    protected bool beginMoveInteractive() {
        // Limits checking is done to function_ when a point in the interactive function is moved.
        // Limits checking is not done to the interactive function if any other editing operation
        // is done instead of moving.
        if( edit_state_ != EditState.MOVE ) return false;
        Function2 *function = getActiveFunction();
        if( function == null ) return false;
        if( hasInteractivePoints(&function->selection_) == false ) return false;
        updateAvailableProbability();
        edit_function_.op_Assign(0);
        return true;
    }

    /// <summary>
    /// Draws the active curve's layer histogram as an unfilled polyline in the curve's colour,
    /// stepping 1.0 in x from 0.
    /// </summary>
    protected void drawHistogram(UiGraphic *graphic) {
        int index = active_function_;
        if( index < 0 ) return;
        if( index >= (int) histograms_.op_FunctionCall().size() ) return;
        graphic->setPen(getHistogramTempPen(),1,DashStyle.Solid,int.MaxValue);
        graphic->setNoBrush();
        DoubleVector *histogram = histograms_.op_FunctionCall().at((uint) active_function_);
        graphic->drawLines(histogram, true, 0 /* xy */, 1.0 /* dx */, 0.0 /* x0 */);
    }

    /// <summary>
    /// Ending a drag only leaves move state, clears edit_function_ and repaints; no renormalisation
    /// happens here.
    /// </summary>
    protected bool endMoveInteractive() {
        // Limits checking is done to function_ when a point in the interactive function is moved.
        // Limits checking is not done to the interactive function if any other editing operation
        // is done instead of moving.
        if( edit_state_ != EditState.MOVE ) return false;
        edit_function_.op_Assign(0);
        edit_state_ = EditState.NO_EDIT;
        redraw();
        return true;
    }

    /// <summary>
    /// Rescales every unlocked curve, the active one included.
    /// </summary>
    protected void renormalize() {
        renormalizeStatic(functions_.op_FunctionCall(),locked_.op_FunctionCall());
    }

    private void onDestroy() {}

    /// <summary>
    /// Any index is accepted; getActiveFunction later treats an out-of-range value as none.
    /// Changing the active curve rezooms to all data.
    /// </summary>
    public void setActiveFunction(int active_function) {
        active_function_ = active_function;
        resetDataLimit();
        Invalidate();
    }

    /// <summary>
    /// Curve index shows function, kept as given so that edits reach it; the curves are given in
    /// order, so index 0 starts the list again.
    /// </summary>
    public void setFunctionAt(int index, Function2 *function, bool locked) {
        // Index 0 clears the lists; every call appends, so curves must arrive in order. Colours
        // and histograms are not touched here.
        if( index == 0 ) {
            while( functions_.op_FunctionCall().size() > 0 ) functions_.op_FunctionCall().remove(functions_.op_FunctionCall().size() - 1);
            while( locked_.op_FunctionCall().size() > 0 ) locked_.op_FunctionCall().remove(locked_.op_FunctionCall().size() - 1);
        }
        functions_.op_FunctionCall().push_back(function);
        locked_.op_FunctionCall().push_back(locked);
        Invalidate();
    }

    public void setNoGridX(int @in) {
        no_grid_x_ = @in;
    }

    /// <summary>
    /// Checks without showing a warning to the user.
    /// </summary>
    public bool checkRenormalizableCount() {
        return checkRenormalizableCount(false);
    }

    /// <summary>
    /// The mean of the active histogram over the valid layers becomes the value at every point. The
    /// curve is then clipped and the other unlocked curves rescaled around it.
    /// </summary>
    public void fitActiveToConstantAverage() {
        if( checkRenormalizableCount(true) == false ) return;
        Function2 *function = getActiveFunction();
        if( function == null ) return;
        if( active_function_ < 0 ) return;
        // histograms_ may be shorter than functions_, so the index is checked against both.
        if( active_function_ >= (int) histograms_.op_FunctionCall().size() ) return;       
        updateAvailableProbability();
        fitConstantAverage(function, histograms_.op_FunctionCall().at((uint) active_function_), histogram_valid_.op_FunctionCall());
        clipToAvailableProbability(function);
        renormalizeKeepActive();
        Invalidate();
    }

    /// <summary>
    /// The curve takes its histogram value at valid layers. setNoValueBins then fills the other
    /// layers with the mean of those values.
    /// </summary>
    public void fitActiveToHistogram() {
        if( checkRenormalizableCount(true) == false ) return;
        Function2 *function = getActiveFunction();
        if( function == null ) return;
        if( active_function_ < 0 ) return;
        if( active_function_ >= (int) histograms_.op_FunctionCall().size() ) return;       
        updateAvailableProbability();
        fitToHistogram(function, histograms_.op_FunctionCall().at((uint) active_function_), histogram_valid_.op_FunctionCall());
        setNoValueBins(function,histograms_.op_FunctionCall(),histogram_valid_.op_FunctionCall());
        clipToAvailableProbability(function);
        renormalizeKeepActive();
        Invalidate();
    }

    /// <summary>
    /// The line is evaluated at each point's x. Because x is the layer index and the line was
    /// fitted on bin indices, point j gets a·j + b.
    /// </summary>
    public void fitActiveToRegressionLine() {
        if( checkRenormalizableCount(true) == false ) return;
        Function2 *function = getActiveFunction();
        if( function == null ) return;
        if( active_function_ < 0 ) return;
        if( active_function_ >= (int) histograms_.op_FunctionCall().size() ) return;       
        updateAvailableProbability();
        fitToRegressionLine(function, histograms_.op_FunctionCall().at((uint) active_function_), histogram_valid_.op_FunctionCall());
        clipToAvailableProbability(function);
        renormalizeKeepActive();
        Invalidate();
    }

    /// <summary>
    /// Removes the curve and its colour, lock flag and histogram at one index, rebuilds layer
    /// validity and rescales. The active index is left unchanged, so it may now name the next curve
    /// or fall past the end.
    /// </summary>
    public void removeFaciesCode(int index) {
        if( index < 0 ) return;
        if( index >= (int) functions_.op_FunctionCall().size() ) return;
        functions_.op_FunctionCall().remove((uint) index);
        colors_.op_FunctionCall().remove((uint) index);
        locked_.op_FunctionCall().remove((uint) index);
        histograms_.op_FunctionCall().remove((uint) index);
        resetHistogramValid();
        renormalize();
        Invalidate();
    }

    /// <summary>
    /// Same order as the fits, with spline smoothing as the reshape.
    /// </summary>
    public void smoothActive() {
        if( checkRenormalizableCount(true) == false ) return;
        Function2 *function = getActiveFunction();
        if( function == null ) return;
        updateAvailableProbability();
        function->smooth(true /* spline */, false /* close */);
        clipToAvailableProbability(function);
        renormalizeKeepActive();
        Invalidate();
    }

    /// <summary>
    /// Each holder is released in its own finally block, so one failing Dispose does not stop the
    /// later ones.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if( disposing ) {
            try {
                onDestroy();
            } finally {
                try {
                    base.Dispose(true);
                } finally {
                    try {
                        y_axis_.Dispose();
                    } finally {
                        try {
                            x_axis_.Dispose();
                        } finally {
                            try {
                                locked_.Dispose();
                            } finally {
                                try {
                                    histograms_.Dispose();
                                } finally {
                                    try {
                                        histogram_valid_.Dispose();
                                    } finally {
                                        try {
                                            functions_.Dispose();
                                        } finally {
                                            try {
                                                edit_function_.Dispose();
                                            } finally {
                                                try {
                                                    colors_.Dispose();
                                                } finally {
                                                    available_prob_.Dispose();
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
            return;
        }
        base.Dispose(false);
    }

    static UiLayerProbability() {
        POINT_SIZE = 9;
    }

    // State: one probability curve per facies over the layers (x is the layer index), with its
    // colour, lock flag and layer histogram. The curves sum to 1 at every layer.
    private static readonly int POINT_SIZE;
    /// <summary>
    /// -1 means that no curve is active.
    /// </summary>
    private int active_function_ = -1;
    private int no_grid_x_;
    private readonly native.ManagedFunction2Vector functions_ = new native.ManagedFunction2Vector();
    private readonly native.ColorRefVectorHolder colors_ = new native.ColorRefVectorHolder();
    private readonly native.BoolVectorHolder locked_ = new native.BoolVectorHolder();
    private readonly native.DoubleVectorVectorHolder histograms_ = new native.DoubleVectorVectorHolder();
    /// <summary>
    /// One flag per layer, true when any facies histogram is nonzero there.
    /// </summary>
    private readonly native.BoolVectorHolder histogram_valid_ = new native.BoolVectorHolder();
    private readonly native.Function2Ref edit_function_ = new native.Function2Ref();
    /// <summary>
    /// One upper limit per point for the active curve, set by updateAvailableProbability.
    /// </summary>
    private readonly native.DoubleVectorHolder available_prob_ = new native.DoubleVectorHolder();
    private readonly native.UiAxisHolder x_axis_ = new native.UiAxisHolder();
    private readonly native.UiAxisHolder y_axis_ = new native.UiAxisHolder();

    /// <summary>
    /// Indices past the lock list count as unlocked.
    /// </summary>
    private bool isLocked(int i) {
        return i < (int) locked_.op_FunctionCall().size() && *locked_.op_FunctionCall().at((uint) i);
    }

    /// <summary>
    /// The curves that may change to keep the sum at 1: the unlocked ones, without the active
    /// one when only_others is set.
    /// </summary>
    protected int getRenormalizableCount(bool only_others) {
        int n = 0;
        for( int i = 0; i < (int) functions_.op_FunctionCall().size(); i++ )
            if( !isLocked(i) && !(only_others && i == active_function_) ) n++;
        return n;
    }

    /// <summary>
    /// Editing the active curve needs another unlocked curve to take up the difference; warn
    /// tells the user when there is none.
    /// </summary>
    public bool checkRenormalizableCount(bool warn) {
        // Only the other curves count, because the active curve cannot absorb its own change.
        if( getRenormalizableCount(true) > 0 ) return true;
        if( warn )
            MessageBox.Show(this, "Unlock at least one other facies curve: it takes up the change so that the proportions still sum to one.", "Vertical proportion", MessageBoxButtons.OK, MessageBoxIcon.Information);
        return false;
    }

    /// <summary>
    /// What the active curve may use at each point: 1 less the locked curves.
    /// </summary>
    protected void updateAvailableProbability() {
        // Example: locked curves at 0.25 and 0.5 in a layer leave 0.25 for the active curve;
        // locked sums above 1 give 0. One entry per point of the active curve; empty when none is
        // active.
        Function2 *active = getActiveFunction();
        DoubleVector *available = available_prob_.op_FunctionCall();
        available->clear();
        if( active == null ) return;
        for( uint j = 0; j < active->size(); j++ ) {
            double used = 0;
            for( int i = 0; i < (int) functions_.op_FunctionCall().size(); i++ )
                if( i != active_function_ && isLocked(i) && j < functions_.op_FunctionCall().at(i)->size() )
                    used += functions_.op_FunctionCall().at(i)->op_Subscript(j)->y;
            available->push_back(System.Math.Max(0.0, 1.0 - used));
        }
    }

    /// <summary>
    /// Points beyond the available list may rise to 1, and all values are floored at 0. The curve
    /// must not be null.
    /// </summary>
    protected void clipToAvailableProbability(Function2 *function) {
        DoubleVector *available = available_prob_.op_FunctionCall();
        for( uint j = 0; j < function->size(); j++ ) {
            Vertex2 *v = function->op_Subscript(j);
            double max = j < available->size() ? *available->at(j) : 1.0;
            v->y = System.Math.Max(0.0, System.Math.Min(v->y, max));
        }
    }

    /// <summary>
    /// Scales the unlocked curves at every point so that all curves sum to 1; the curves given
    /// as fixed keep their values.
    /// </summary>
    private void renormalize(int keep) {
        // keep is the index held fixed besides the locked curves, or -1 for none. Points are
        // walked by the first curve's length, and shorter curves are skipped where points are
        // missing. Example: locked 0.4, free 0.3 and 0.1 give rest 0.6, free_sum 0.4, so 0.45 and
        // 0.15.
        USP_NS.Function2Vector functions = functions_.op_FunctionCall();
        if( functions.size() == 0 ) return;
        for( uint j = 0; j < functions.at(0)->size(); j++ ) {
            double fixed_sum = 0, free_sum = 0;
            int free_count = 0;
            for( int i = 0; i < (int) functions.size(); i++ ) {
                if( j >= functions.at(i)->size() ) continue;
                double y = functions.at(i)->op_Subscript(j)->y;
                if( isLocked(i) || i == keep ) fixed_sum += y; else { free_sum += y; free_count++; }
            }
            double rest = System.Math.Max(0.0, 1.0 - fixed_sum);
            for( int i = 0; i < (int) functions.size(); i++ ) {
                if( isLocked(i) || i == keep || j >= functions.at(i)->size() ) continue;
                Vertex2 *v = functions.at(i)->op_Subscript(j);
                // All-zero free values share rest equally; with no free curve this line is never
                // reached.
                v->y = free_sum > 0 ? v->y * rest / free_sum : rest / free_count;
            }
        }
    }

    protected void renormalizeKeepActive() {
        renormalize(active_function_);
    }

    private void renormalizeStatic(USP_NS.Function2Vector functions, BoolVector locked) {
        renormalize(-1);
    }

    /// <summary>
    /// Mean over the valid bins only; 0 when none is valid, giving a flat zero curve.
    /// </summary>
    private static double average(DoubleVector *histogram, BoolVector valid) {
        double sum = 0; int n = 0;
        for( uint j = 0; j < histogram->size(); j++ )
            if( j < valid.size() && *valid.at(j) ) { sum += *histogram->at(j); n++; }
        return n > 0 ? sum / n : 0.0;
    }

    private static void fitConstantAverage(Function2 *function, DoubleVector *histogram, BoolVector valid) {
        double mean = average(histogram, valid);
        for( uint j = 0; j < function->size(); j++ ) function->op_Subscript(j)->y = mean;
    }

    /// <summary>
    /// Points at invalid layers or beyond the histogram keep their old values.
    /// </summary>
    private static void fitToHistogram(Function2 *function, DoubleVector *histogram, BoolVector valid) {
        for( uint j = 0; j < function->size() && j < histogram->size(); j++ )
            if( j < valid.size() && *valid.at(j) ) function->op_Subscript(j)->y = *histogram->at(j);
    }

    /// <summary>
    /// The least-squares line through the valid bins (bin index against value).
    /// </summary>
    private static void fitToRegressionLine(Function2 *function, DoubleVector *histogram, BoolVector valid) {
        // Example: valid bins 0, 1 and 2 with 0.1, 0.2 and 0.3 give d = 6, a = (2.4 − 1.8) / 6 =
        // 0.1 and b = 0.1. Fewer than two valid bins make d 0, so the line is flat at their mean,
        // or at 0 with none.
        double n = 0, sx = 0, sy = 0, sxx = 0, sxy = 0;
        for( uint j = 0; j < histogram->size(); j++ )
            if( j < valid.size() && *valid.at(j) ) { double y = *histogram->at(j); n++; sx += j; sy += y; sxx += (double) j * j; sxy += j * y; }
        double d = n * sxx - sx * sx;
        double a = d != 0 ? (n * sxy - sx * sy) / d : 0.0;
        double b = n > 0 ? (sy - a * sx) / n : 0.0;
        for( uint j = 0; j < function->size(); j++ ) function->op_Subscript(j)->y = a * function->op_Subscript(j)->x + b;
    }

    /// <summary>
    /// Layers without data in any histogram get the curve's average over the layers with data.
    /// </summary>
    private static void setNoValueBins(Function2 *function, USP_NS.DoubleVectorVector histograms, BoolVector valid) {
        // Example: valid values 0.2 and 0.4 put 0.3 at every invalid layer; with no valid layer
        // nothing changes.
        double sum = 0; int n = 0;
        for( uint j = 0; j < function->size(); j++ )
            if( j < valid.size() && *valid.at(j) ) { sum += function->op_Subscript(j)->y; n++; }
        if( n == 0 ) return;
        for( uint j = 0; j < function->size(); j++ )
            if( !(j < valid.size() && *valid.at(j)) ) function->op_Subscript(j)->y = sum / n;
    }

    /// <summary>
    /// A layer is valid when any facies histogram has data there.
    /// </summary>
    private void resetHistogramValid() {
        // Built over the first histogram's length.
        ref BoolVector valid = ref histogram_valid_.op_FunctionCall();
        USP_NS.DoubleVectorVector histograms = histograms_.op_FunctionCall();
        valid.clear();
        uint layers = histograms.size() > 0 ? histograms.at(0)->size() : 0;
        for( uint j = 0; j < layers; j++ ) {
            bool any = false;
            for( uint i = 0; i < histograms.size(); i++ )
                if( j < histograms.at(i)->size() && *histograms.at(i)->at(j) != 0 ) any = true;
            valid.push_back(any);
        }
    }

    private void resetDataLimit() {
        zoomAll();
    }

    /// <summary>
    /// True when any point is selected.
    /// </summary>
    private static bool hasInteractivePoints(BoolVector *selection) {
        for( uint j = 0; j < selection->size(); j++ )
            if( *selection->at(j) ) return true;
        return false;
    }

    /// <summary>
    /// The colour of the histogram of the active curve, drawn behind it.
    /// </summary>
    private Color getHistogramTempPen() {
        // Gray when the active index has no colour; the stored colours are Win32 RGB values.
        if( active_function_ < 0 || active_function_ >= (int) colors_.op_FunctionCall().size() ) return Color.Gray;
        return System.Drawing.ColorTranslator.FromWin32((int) *colors_.op_FunctionCall().at((uint) active_function_));
    }
}
}
