using System.Drawing;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiResources_NS;
using UiSubjectBaseControls_NS;
using UiSubjectBaseDialogs_NS;
using UiSubjectModels_NS;
using Color = System.Drawing.Color;
using Size = System.Drawing.Size;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;
using UiBaseDialogs_NS;
using UiShapes_NS;

namespace USP_NS {
unsafe partial class UiFaciesAttrProbability:UiCanvas {

    /// <summary>
    /// Without a valid attribute, key presses are swallowed here and never reach the base handler.
    /// Delete removes the selected interactive points, and the key is still passed on.
    /// </summary>
    protected override void onKeyDown(uint key) {
        if( isAttributeOk() == false ) return;
        if( key == (uint) Keys.Delete ) {
            removeSelectedInteractive();
        }
        base.onKeyDown(key);
    }

    /// <summary>
    /// If a drag of interactive points was in progress, finishing it consumes the button-up and the
    /// base handler is skipped.
    /// </summary>
    protected override void onLeftButtonUp(uint flags, System.Drawing.Point diff, System.Drawing.Point point) {
        if( isAttributeOk() == false ) return;
        if( endMoveInteractive() == true ) return;
        base.onLeftButtonUp(flags, diff, point);
    }

//#######################################################################################
//    Protected methods
//#######################################################################################
    protected Function2* getActiveFunction() {
        // An index of -1 or past the last function means there is no active curve, and callers get
        // null.
        if( active_function_ < 0 ) return null;
        if( active_function_ >= (int) functions_.size() ) return null;
        return functions_.at(active_function_);
    }

    protected DoubleVector* getActiveHistogram() {
        if( active_function_ < 0 ) return null;
        if( active_function_ >= (int) functions_.size() ) return null;
        // The histogram list can be shorter than the function list, so it is checked separately.
        if( active_function_ >= (int) facies_histograms_.op_FunctionCall().Length ) return null;
        return facies_histograms_.op_FunctionCall().at(active_function_);
    }

    /// <summary>
    /// Whatever is not renormalisable counts as locked. With exclude_active, the active curve drops
    /// out of both counts. For example, 5 curves with 3 renormalisable besides the active one gives
    /// 4 - 3 = 1 locked.
    /// </summary>
    protected int getNoLocked(bool exclude_active) {
        int n = (int) functions_.size();
        if( exclude_active ) n --;
        return n - getNoRenormalizable(exclude_active);
    }

    protected int getNoLocked() {
        return getNoLocked(false);
    }

    protected int getNoRenormalizable() {
        return getNoRenormalizable(false);
    }

    protected bool isAttributeOk() {
        return attribute_state_ == AttributeState.ATTRIBUTE_OK;
    }

    /// <summary>
    /// Both outputs are always written. False means the total count is zero, so no percentage can
    /// be formed from it.
    /// </summary>
    protected bool findMaxN(int *max_n, int *n_tot) {
        *max_n = (int) attr_histogram_desc_.op_FunctionCall().max_n;
        *n_tot = (int) attr_histogram_desc_.op_FunctionCall().n_tot;
        return *n_tot != 0;
    }

    /// <summary>
    /// Keeps each point between 0 and the probability still left by the other curves. For example,
    /// with 0.3 available, 0.45 becomes 0.3. The point count comes from getNoPoints(), and
    /// available_prob_ must already be current, so callers run updateAvailableProbability() first.
    /// </summary>
    protected void clipToAvailableProbability(Function2* function) {
        if( function == null ) return;
        if( functions_.empty() ) return;
        int n = getNoPoints();
        if( n <= 0 ) return;
        Vertex2 * vertex;
        int i;
        for(i=0;i<n;i++) {
            vertex = function->op_Subscript((uint) i);
            // A negative value is set to 0 and skips the upper check.
            if( vertex->y < 0 ) {
                vertex->y = 0;
                continue;
            }
            if( vertex->y > available_prob_.op_FunctionCall().at((uint) i) ) {
                vertex->y = available_prob_.op_FunctionCall().at((uint) i);
            }
        }
    }

    /// <summary>
    /// Only the active curve can be hit, so points on other curves cannot be picked.
    /// </summary>
    protected bool hitLine(UiHitter *hitter, Vertex2 *world_point) {
        Function2 *ptr = getActiveFunction();
        if( ptr != null && hitter->hit(ptr, world_point, false /* plot_hit */) ) return true;
        return false;
    }

    private void onDestroy() {}

    protected void removeInterpolatedPoints(double tolerance) {
        removeInterpolatedPoints(tolerance, false);
    }

    protected void touchLimit() {
        limit_touched_ = true;
    }

    protected static bool isInterpolation(Function2 *function, int index, double tolerance) {
        return isInterpolation(function, index, tolerance, 0);
    }

    protected static bool isInterpolation(Function2 *function, int index) {
        return isInterpolation(function, index, DEFAULT_TOLERANCE);
    }

    protected static void synchronizeXcoords(Function2 *source, Function2 *destination) {
        synchronizeXcoords(source, destination, DEFAULT_TOLERANCE);
    }

//#####################################################################################
//    Public methods
//#####################################################################################
    public int getNoFunctions() {
        if( isAttributeOk() == false ) return 0;
        return (int) functions_.size();
    }

    public void setCodes(UIntVector *codes) {
        codes_.op_FunctionCall().op_Assign(codes);
    }

    public void setIsPercent(bool is_percent) {
        percent_histogram_ = is_percent;
        Invalidate();
    }

    public void setShowAttrHistogram(bool show) {
        show_attr_histogram_ = show;
        Invalidate();
    }

    /// <summary>
    /// The order matters. Limits are refreshed before fitting, the fit is clipped to them, and the
    /// other curves are renormalised around the fixed active one. Only then are redundant points
    /// thinned with the coarser TOLERANCE.
    /// </summary>
    public void fitActiveToLinearRegression() {
        if( checkRenormalizableCount() == false ) return;
        Function2 *function = getActiveFunction();
        if( function == null ) return;
        updateAvailableProbability();
        fitFunctionToRegressionLine(active_function_);
        clipToAvailableProbability(function);
        renormalizeFunctions(true /* fix_active */);
        removeInterpolatedPoints(TOLERANCE, true);
        touchLimit();
        Invalidate();
    }

    /// <summary>
    /// Same sequence as the regression fit. Thinning uses TOLERANCE_SMALL, so points are removed
    /// only where they sit close to a straight interpolation.
    /// </summary>
    public void smoothActive() {
        if( checkRenormalizableCount() == false ) return;
        Function2 *function = getActiveFunction();
        if( function == null ) return;
        updateAvailableProbability();
        function->smooth(true /* spline */, false /* close */);
        clipToAvailableProbability(function);
        renormalizeFunctions(true /* fix_active */);
        removeInterpolatedPoints(TOLERANCE_SMALL, true);
        touchLimit();
        Invalidate();
    }

    /// <summary>
    /// Locked curves are left untouched. Points are thinned before renormalising so it works on
    /// fewer vertices, and again afterwards because renormalising can create new collinear points.
    /// No curve is held fixed here.
    /// </summary>
    public void smoothAll() {
        if( checkRenormalizableCountOnAll() == false ) return;
        updateAvailableProbability();
        for(int i=0;i<functions_.size();i++) {
            if( isLockedAt(i) == true ) continue;
            functions_.at(i)->smooth(true /* spline */, false /* close */);
            Function2 *function = functions_.at(i);
            clipToAvailableProbability(function);
        }
        removeInterpolatedPoints(TOLERANCE_SMALL, true);
        renormalizeFunctions(false /* fix_active */);
        removeInterpolatedPoints(TOLERANCE_SMALL, true);
        touchLimit();
        Invalidate();
    }

    /// <summary>
    /// The nested finally blocks make every member get disposed even if an earlier Dispose throws.
    /// The base control is released before the members.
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
                        probability_color_.Dispose();
                    } finally {
                        try {
                            locked_.Dispose();
                        } finally {
                            try {
                                limit_.Dispose();
                            } finally {
                                try {
                                    functions_.Dispose();
                                } finally {
                                    try {
                                        facies_histograms_.Dispose();
                                    } finally {
                                        try {
                                            facies_colors_.Dispose();
                                        } finally {
                                            try {
                                                edit_function_.Dispose();
                                            } finally {
                                                try {
                                                    codes_.Dispose();
                                                } finally {
                                                    try {
                                                        axis_top_.Dispose();
                                                    } finally {
                                                        try {
                                                            axis_right_.Dispose();
                                                        } finally {
                                                            try {
                                                                axis_left_.Dispose();
                                                            } finally {
                                                                try {
                                                                    axis_bottom_.Dispose();
                                                                } finally {
                                                                    try {
                                                                        available_prob_.Dispose();
                                                                    } finally {
                                                                        try {
                                                                            attr_legend_color_.Dispose();
                                                                        } finally {
                                                                            try {
                                                                                attr_histogram_desc_.Dispose();
                                                                            } finally {
                                                                                attr_histogram_color_.Dispose();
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

    /// <summary>
    /// The tolerances increase from DEFAULT through SMALL and TOLERANCE to BIG. The three
    /// coordinate systems separate the probability axis from the count and percent histogram axes.
    /// </summary>
    static UiFaciesAttrProbability() {
        KEEP_HISTOGRAM_INTERVALS = true;
        DEFAULT_TOLERANCE = 1e-05;
        TOLERANCE = 0.02;
        TOLERANCE_BIG = 0.05;
        TOLERANCE_SMALL = 0.01;
        CS_HIST_N = UiCanvas_Redundant.CoordSystem.USER_2;
        CS_HIST_PERCENT = UiCanvas_Redundant.CoordSystem.USER_3;
        CS_PROBABILITY = UiCanvas_Redundant.CoordSystem.USER_1;
        HIT_POINT_SIZE = 8;
    }

}
}
