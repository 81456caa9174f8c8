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
using BindingFlags = System.Reflection.BindingFlags;

namespace USP_NS {
unsafe partial class UiLayerProbability:UiCanvas {

    /// <summary>
    /// Returns null when no curve is active or the index is out of range.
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
    /// A drag starts only in MOVE state with selected interactive points. Limits are refreshed from
    /// the other curves beforehand so the moved points can be checked against them, and the
    /// previous edit copy is cleared.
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
    /// Draws one vertex per bin at x = 0, 1, 2 and so on. Nothing is drawn if the active curve has
    /// no histogram.
    /// </summary>
    protected void drawHistogram(UiGraphic *graphic) {
        int index = active_function_;
        if( index < 0 ) return;
        if( index >= (int) histograms_.op_FunctionCall().Length ) return;
        graphic->setPen(getHistogramTempPen(),1,DashStyle.Solid,int.MaxValue);
        graphic->setNoBrush();
        DoubleVector *histogram = histograms_.op_FunctionCall().at(active_function_);
        graphic->drawLines(histogram, true, 0 /* xy */, 1.0 /* dx */, 0.0 /* x0 */);
    }

    /// <summary>
    /// Returns true only when a move was in progress. This lets the mouse handler know the
    /// button-up was used, and the control goes back to NO_EDIT.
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

    protected void renormalize() {
        renormalizeStatic(functions_.op_FunctionCall(),locked_.op_FunctionCall());
    }

    private void onDestroy() {}

    /// <summary>
    /// The index is stored unchecked, and an out-of-range value simply makes getActiveFunction()
    /// return null.
    /// </summary>
    public void setActiveFunction(int active_function) {
        active_function_ = active_function;
        resetDataLimit();
        Invalidate();
    }

    public void setNoGridX(int @in) {
        no_grid_x_ = @in;
    }

    public bool checkRenormalizableCount() {
        return checkRenormalizableCount(false);
    }

    /// <summary>
    /// The fit needs a histogram for the active curve. Limits are refreshed before fitting so the
    /// clip uses the other curves' current values, and renormalising keeps the active curve fixed.
    /// </summary>
    public void fitActiveToConstantAverage() {
        if( checkRenormalizableCount(true) == false ) return;
        Function2 *function = getActiveFunction();
        if( function == null ) return;
        if( active_function_ < 0 ) return;
        if( active_function_ >= (int) histograms_.op_FunctionCall().Length ) return;       
        updateAvailableProbability();
        fitConstantAverage(function, histograms_.op_FunctionCall().at(active_function_), histogram_valid_.op_FunctionCall());
        clipToAvailableProbability(function);
        renormalizeKeepActive();
        Invalidate();
    }

    /// <summary>
    /// After the fit, setNoValueBins adjusts the bins that have no data. This happens before
    /// clipping so that those points are limited too.
    /// </summary>
    public void fitActiveToHistogram() {
        if( checkRenormalizableCount(true) == false ) return;
        Function2 *function = getActiveFunction();
        if( function == null ) return;
        if( active_function_ < 0 ) return;
        if( active_function_ >= (int) histograms_.op_FunctionCall().Length ) return;       
        updateAvailableProbability();
        fitToHistogram(function, histograms_.op_FunctionCall().at(active_function_), histogram_valid_.op_FunctionCall());
        setNoValueBins(function,histograms_.op_FunctionCall(),histogram_valid_.op_FunctionCall());
        clipToAvailableProbability(function);
        renormalizeKeepActive();
        Invalidate();
    }

    /// <summary>
    /// Same sequence as the other fits, with a straight line fitted to the active curve's
    /// histogram.
    /// </summary>
    public void fitActiveToRegressionLine() {
        if( checkRenormalizableCount(true) == false ) return;
        Function2 *function = getActiveFunction();
        if( function == null ) return;
        if( active_function_ < 0 ) return;
        if( active_function_ >= (int) histograms_.op_FunctionCall().Length ) return;       
        updateAvailableProbability();
        fitToRegressionLine(function, histograms_.op_FunctionCall().at(active_function_), histogram_valid_.op_FunctionCall());
        clipToAvailableProbability(function);
        renormalizeKeepActive();
        Invalidate();
    }

    /// <summary>
    /// Curves, colours, lock flags and histograms are parallel lists and must lose the same index
    /// to stay aligned. Validity depends on the remaining histograms, so it is rebuilt before
    /// renormalising.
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
    /// Smoothing can push points past the limits, so the curve is clipped before the other curves
    /// are renormalised around it.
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
    /// Each member is disposed even if an earlier one throws.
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
}
}
