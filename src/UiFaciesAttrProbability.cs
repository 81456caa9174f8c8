/*
 * Edits a set of facies probability curves drawn against an attribute axis, one curve per facies
 * code, and keeps them summing to one at every shared x coordinate. Most editing commands follow
 * the same order. They check that some unlocked curve can absorb the change, compute what the
 * locked curves leave at each point, and reshape the active curve or every unlocked one. Then they
 * clip to that leftover, rescale the free curves, drop points lying on straight lines, mark the
 * limits touched and repaint. Callers fill the curves through setFunctionAt starting at index 0;
 * curves, lock flags, codes and facies histograms are parallel lists sharing one index. Keyboard
 * and mouse handlers do nothing until the attribute state is ok.
 */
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
    /// Delete removes the selected inner points of the active curve from every curve; the key then
    /// still goes on to the base canvas. Nothing happens at all while the attribute state is not
    /// ok.
    /// </summary>
    protected override void onKeyDown(uint key) {
        if( isAttributeOk() == false ) return;
        if( key == (uint) Keys.Delete ) {
            removeSelectedInteractive();
        }
        base.onKeyDown(key);
    }

    /// <summary>
    /// A release that ends a point drag is consumed here, after the curves are resynchronised and
    /// renormalised, and does not reach the base handler.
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
        // Null when no curve is active (-1, as after setActiveFunction with an unknown code) or
        // when the index has run past the list, for example after curves were removed.
        if( active_function_ < 0 ) return null;
        if( active_function_ >= (int) functions_.size() ) return null;
        return functions_.at(active_function_);
    }

    protected DoubleVector* getActiveHistogram() {
        if( active_function_ < 0 ) return null;
        if( active_function_ >= (int) functions_.size() ) return null;
        // The facies histograms are a separate list that can differ in length from the curves, so
        // the index must be in range for both.
        if( active_function_ >= (int) facies_histograms_.op_FunctionCall().size() ) return null;
        return facies_histograms_.op_FunctionCall().at((uint) active_function_);
    }

    /// <summary>
    /// The locked count is derived: the curve total, less one when the active curve is excluded,
    /// minus the renormalisable ones. With 4 curves, 1 locked and an unlocked active one,
    /// exclude_active gives (4 − 1) − 2 = 1.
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
    /// Both outputs are set from the attribute histogram description either way; the result is
    /// false only when the total count is zero.
    /// </summary>
    protected bool findMaxN(int *max_n, int *n_tot) {
        *max_n = (int) attr_histogram_desc_.op_FunctionCall()->max_n;
        *n_tot = (int) attr_histogram_desc_.op_FunctionCall()->n_tot;
        return *n_tot != 0;
    }

    /// <summary>
    /// Clamps every point of the curve into [0, available] using available_prob_, which
    /// updateAvailableProbability must have filled for the current points. Point i is matched to
    /// entry i, which relies on all curves sharing their x coordinates. Negative values go to 0
    /// without being compared with the limit.
    /// </summary>
    protected void clipToAvailableProbability(Function2* function) {
        if( function == null ) return;
        if( functions_.empty() ) return;
        // n is the length of the first curve; because all curves share x coordinates this is also
        // the length of function.
        int n = getNoPoints();
        if( n <= 0 ) return;
        Vertex2 * vertex;
        int i;
        for(i=0;i<n;i++) {
            vertex = function->op_Subscript((uint) i);
            if( vertex->y < 0 ) {
                vertex->y = 0;
                continue;
            }
            if( vertex->y > *available_prob_.op_FunctionCall()->at((uint) i) ) {
                vertex->y = *available_prob_.op_FunctionCall()->at((uint) i);
            }
        }
    }

    /// <summary>
    /// Only the active curve can be hit; the other curves cannot be picked with the mouse.
    /// </summary>
    protected bool hitLine(UiHitter *hitter, Vertex2 *world_point) {
        Function2 *ptr = getActiveFunction();
        if( ptr != null && hitter->hit(ptr, world_point, false /* plot_hit */) ) return true;
        return false;
    }

    private void onDestroy() {}

    /// <summary>
    /// With all false, only the active curve decides whether an inner point is redundant.
    /// </summary>
    protected void removeInterpolatedPoints(double tolerance) {
        removeInterpolatedPoints(tolerance, false);
    }

    /// <summary>
    /// Every editing command below sets this flag before repainting.
    /// </summary>
    protected void touchLimit() {
        limit_touched_ = true;
    }

    protected static bool isInterpolation(Function2 *function, int index, double tolerance) {
        return isInterpolation(function, index, tolerance, 0);
    }

    /// <summary>
    /// The default tolerance of 1e-05 makes this a near-exact collinearity test.
    /// </summary>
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
        // Reports no curves while the attribute is not ok, even if curves were set.
        if( isAttributeOk() == false ) return 0;
        return (int) functions_.size();
    }

    /// <summary>
    /// Code i belongs to curve i; setActiveFunction and removeFaciesCode look curves up through
    /// this list.
    /// </summary>
    public void setCodes(UIntVector *codes) {
        codes_.op_Assign(codes);
    }

    /// <summary>
    /// Only the drawing scale changes; the curves are untouched, so a repaint is enough.
    /// </summary>
    public void setIsPercent(bool is_percent) {
        percent_histogram_ = is_percent;
        Invalidate();
    }

    public void setShowAttrHistogram(bool show) {
        show_attr_histogram_ = show;
        Invalidate();
    }

    /// <summary>
    /// Replaces the active curve by the least-squares line through its facies histogram, then clips
    /// it to what the locked curves leave and rescales the other unlocked curves around it.
    /// Afterwards an inner point is dropped when every curve passes within 0.02 of the line through
    /// its neighbours.
    /// </summary>
    public void fitActiveToLinearRegression() {
        // Needs at least one unlocked curve other than the active one to absorb the change;
        // otherwise the user is told and nothing changes.
        if( checkRenormalizableCount() == false ) return;
        Function2 *function = getActiveFunction();
        if( function == null ) return;
        // The limit depends only on locked curves other than the active one, so reshaping the
        // active curve afterwards does not change it.
        updateAvailableProbability();
        fitFunctionToRegressionLine(active_function_);
        clipToAvailableProbability(function);
        // fix_active keeps the new active values; only the other unlocked curves are scaled.
        renormalizeFunctions(true /* fix_active */);
        removeInterpolatedPoints(TOLERANCE, true);
        touchLimit();
        Invalidate();
    }

    /// <summary>
    /// Same sequence as the fits, with spline smoothing as the reshape and 0.01 as the tolerance
    /// for dropping collinear points across all curves.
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
    /// Smooths every unlocked curve and clips each one to the probability the locked curves leave.
    /// Collinear points are dropped once before and once after renormalising, so points made
    /// straight by either step go.
    /// </summary>
    public void smoothAll() {
        // Here the active curve counts as well: one unlocked curve of any kind is enough.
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
    /// Each native holder is released in its own finally block, so an exception from one Dispose
    /// still lets every later holder be released. The non-disposing path only calls the base.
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
    /// The tolerances are absolute differences in probability, compared in isInterpolation.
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

//#####################################################################################
//    Curve editing: one probability curve per facies over the attribute axis. All curves
//    share their x coordinates, point by point, and sum to 1 at every point.
//#####################################################################################
    protected int getNoPoints() {
        // Read from the first curve because all curves share their x coordinates; 0 when there are
        // no curves.
        return functions_.empty() ? 0 : (int) functions_.at(0)->size();
    }

    /// <summary>
    /// Out-of-range indices, including -1 for no active curve, count as unlocked.
    /// </summary>
    public bool isLockedAt(int i) {
        return i >= 0 && i < (int) locked_.size() && *locked_.op_FunctionCall().at((uint) i);
    }

    public bool isActiveLocked() {
        return isLockedAt(active_function_);
    }

    /// <summary>
    /// A locked curve keeps its values when the others are renormalised.
    /// </summary>
    public void setRenormalizeActiveFunction(bool renormalize) {
        // Without an active curve that has a lock flag, nothing changes.
        if( active_function_ < 0 || active_function_ >= (int) locked_.size() ) return;
        *locked_.op_FunctionCall().at((uint) active_function_) = !renormalize;
        Invalidate();
    }

    /// <summary>
    /// Counts the curves that renormalisation may scale: unlocked ones, and not the active curve
    /// when exclude_active is set.
    /// </summary>
    protected int getNoRenormalizable(bool exclude_active) {
        int n = 0;
        for( int i = 0; i < (int) functions_.size(); i++ )
            if( !isLockedAt(i) && !(exclude_active && i == active_function_) ) n++;
        return n;
    }

    /// <summary>
    /// n is the count of curves able to absorb a change; zero shows a modal message and blocks the
    /// command.
    /// </summary>
    private bool checkCount(int n) {
        if( n > 0 ) return true;
        MessageBox.Show(this, "Unlock at least one more facies curve: it takes up the change so that the probabilities still sum to one.", "Facies probability", MessageBoxButtons.OK, MessageBoxIcon.Information);
        return false;
    }

    protected bool checkRenormalizableCount() {
        return checkCount(getNoRenormalizable(true));
    }

    protected bool checkRenormalizableCountOnAll() {
        return checkCount(getNoRenormalizable(false));
    }

    /// <summary>
    /// What the active curve may use at each point: 1 less the locked curves.
    /// </summary>
    protected void updateAvailableProbability() {
        // Example: curve 0 active and curve 2 locked with y 0.3 at point j gives available[j] = 1
        // − 0.3 = 0.7. A locked sum above 1 gives 0, never a negative limit. The vector is rebuilt
        // with one entry per point of the first curve.
        DoubleVector *available = available_prob_.op_FunctionCall();
        available->clear();
        for( int j = 0; j < getNoPoints(); j++ ) {
            double used = 0;
            for( int i = 0; i < (int) functions_.size(); i++ )
                if( i != active_function_ && isLockedAt(i) && j < (int) functions_.at(i)->size() )
                    used += functions_.at(i)->op_Subscript((uint) j)->y;
            available->push_back(System.Math.Max(0.0, 1.0 - used));
        }
    }

    /// <summary>
    /// Scales the unlocked curves at every point so that all sum to 1; with fix_active the active
    /// curve keeps its values too.
    /// </summary>
    protected void renormalizeFunctions(bool fix_active) {
        // At each point the fixed curves keep their y, and the rest share 1 − fixed_sum in
        // proportion to their values. Example: active 0.5 fixed, free 0.2 and 0.6: rest 0.5,
        // free_sum 0.8, giving 0.125 and 0.375. With every free value 0 they share rest equally.
        // With no free curve the second loop assigns nothing, so rest / free_count is never
        // reached.
        for( int j = 0; j < getNoPoints(); j++ ) {
            double fixed_sum = 0, free_sum = 0;
            int free_count = 0;
            for( int i = 0; i < (int) functions_.size(); i++ ) {
                // Every curve is indexed at j, so all curves need at least getNoPoints() points.
                double y = functions_.at(i)->op_Subscript((uint) j)->y;
                if( isLockedAt(i) || (fix_active && i == active_function_) ) fixed_sum += y; else { free_sum += y; free_count++; }
            }
            double rest = System.Math.Max(0.0, 1.0 - fixed_sum);
            for( int i = 0; i < (int) functions_.size(); i++ ) {
                if( isLockedAt(i) || (fix_active && i == active_function_) ) continue;
                Vertex2 *v = functions_.at(i)->op_Subscript((uint) j);
                v->y = free_sum > 0 ? v->y * rest / free_sum : rest / free_count;
            }
        }
    }

    /// <summary>
    /// True when point index lies on the straight line through its neighbours, within tolerance.
    /// </summary>
    protected static bool isInterpolation(Function2 *function, int index, double tolerance, int reserved) {
        // Endpoints never count, nor does a point whose neighbours share one x. Example:
        // neighbours (0, 0.2) and (2, 0.6) put the line at 0.4 for x = 1, so a point (1, 0.405) is
        // within 0.005 and counts at tolerance 0.01.
        if( index <= 0 || index + 1 >= (int) function->size() ) return false;
        Vertex2* a = function->op_Subscript((uint) (index - 1)), v = function->op_Subscript((uint) index), b = function->op_Subscript((uint) (index + 1));
        if( b->x == a->x ) return false;
        double y = a->y + (b->y - a->y) * (v->x - a->x) / (b->x - a->x);
        return System.Math.Abs(v->y - y) <= tolerance;
    }

    /// <summary>
    /// Shifts the later points down one place and shrinks the point list by one, keeping their
    /// order.
    /// </summary>
    private static void removePointAt(Function2 *function, int index) {
        int n = (int) function->size();
        for( int m = index; m + 1 < n; m++ ) *function->op_Subscript((uint) m) = *function->op_Subscript((uint) (m + 1));
        function->points_.resize(n - 1);
    }

    /// <summary>
    /// Drops the points that every curve (with all) or the active curve interpolates anyway; a
    /// point goes from all curves at once so that they keep sharing their x coordinates.
    /// </summary>
    protected void removeInterpolatedPoints(double tolerance, bool all) {
        // Walks from the second-to-last point down to the second, so removals never shift points
        // not yet visited; the first and last points always stay. A point judged redundant is
        // removed from every curve.
        for( int k = getNoPoints() - 2; k >= 1; k-- ) {
            bool redundant = true;
            for( int i = 0; i < (int) functions_.size() && redundant; i++ )
                if( all || i == active_function_ )
                    redundant = isInterpolation(functions_.at(i), k, tolerance, 0);
            if( redundant )
                for( int i = 0; i < (int) functions_.size(); i++ ) removePointAt(functions_.at(i), k);
        }
    }

    /// <summary>
    /// Linear interpolation at x, holding the end values outside the curve's range; an empty curve
    /// gives 0. Points are searched in order, so x is taken as ascending. Example: (0, 0.2) and
    /// (10, 0.6) at x = 2.5 give 0.3.
    /// </summary>
    private static double valueAt(Function2 *function, double x) {
        int n = (int) function->size();
        if( n == 0 ) return 0;
        Vertex2* first = function->op_Subscript(0), last = function->op_Subscript((uint) (n - 1));
        if( x <= first->x ) return first->y;
        if( x >= last->x ) return last->y;
        for( int m = 1; m < n; m++ ) {
            Vertex2* a = function->op_Subscript((uint) (m - 1)), b = function->op_Subscript((uint) m);
            if( x <= b->x ) return b->x == a->x ? b->y : a->y + (b->y - a->y) * (x - a->x) / (b->x - a->x);
        }
        return last->y;
    }

    /// <summary>
    /// Gives destination the x coordinates of source, with its own curve sampled there.
    /// </summary>
    protected static void synchronizeXcoords(Function2 *source, Function2 *destination, double tolerance) {
        // All new y values are sampled before destination is resized, because sampling reads its
        // old points.
        int n = (int) source->size();
        double[] y = new double[n];
        for( int m = 0; m < n; m++ ) y[m] = valueAt(destination, source->op_Subscript((uint) m)->x);
        destination->points_.resize(n);
        for( int m = 0; m < n; m++ ) {
            destination->op_Subscript((uint) m)->x = source->op_Subscript((uint) m)->x;
            destination->op_Subscript((uint) m)->y = y[m];
        }
    }

    /// <summary>
    /// Every other curve is resampled onto the active curve's x coordinates, which restores the
    /// shared-x rule after the active curve's points changed.
    /// </summary>
    private void synchronizeToActive() {
        Function2 *active = getActiveFunction();
        if( active == null ) return;
        for( int i = 0; i < (int) functions_.size(); i++ )
            if( i != active_function_ ) synchronizeXcoords(active, functions_.at(i), DEFAULT_TOLERANCE);
    }

    /// <summary>
    /// The x of bin k of the attribute histogram: its centre.
    /// </summary>
    private double binCenter(int k, int no_bins) {
        // Example: min 0, max 10 and 5 bins put bin 0's centre at 1 and bin 4's at 9. fitFunction
        // returns before a bin count of zero reaches this.
        HistogramDesc *desc = attr_histogram_desc_.op_FunctionCall();
        return desc->min_ + (k + 0.5) * (desc->max_ - desc->min_) / no_bins;
    }

    /// <summary>
    /// Makes curve index the histogram of its facies (bin centres against the facies fraction),
    /// its constant average, or its least-squares line.
    /// </summary>
    private void fitFunction(int index, int mode) {
        // Mode 0 copies the facies fractions, mode 1 uses their mean at every bin, and mode 2 uses
        // the least-squares line over the bin centres. The curve is rebuilt with one point per
        // bin, and its old points are discarded.
        if( index < 0 || index >= (int) facies_histograms_.op_FunctionCall().size() || index >= (int) functions_.size() ) return;
        DoubleVector *histogram = facies_histograms_.op_FunctionCall().at((uint) index);
        Function2 *function = functions_.at(index);
        int n = (int) histogram->size();
        if( n == 0 ) return;
        double sx = 0, sy = 0, sxx = 0, sxy = 0;
        for( int k = 0; k < n; k++ ) {
            double x = binCenter(k, n), y = *histogram->at((uint) k);
            sx += x; sy += y; sxx += x * x; sxy += x * y;
        }
        // d is zero when all centres coincide (one bin, or min equal to max); the slope is then 0
        // and b is the mean. Example: centres 1 and 3 with fractions 0.2 and 0.6 give d = 4, a =
        // (4.0 − 3.2) / 4 = 0.2 and b = 0.
        double d = n * sxx - sx * sx;
        double a = d != 0 ? (n * sxy - sx * sy) / d : 0.0;
        double b = (sy - a * sx) / n;
        function->points_.resize(n);
        for( int k = 0; k < n; k++ ) {
            Vertex2 *v = function->op_Subscript((uint) k);
            v->x = binCenter(k, n);
            v->y = mode == 0 ? *histogram->at((uint) k) : mode == 1 ? sy / n : a * v->x + b;
        }
    }

    protected void fitFunctionToRegressionLine(int index) {
        fitFunction(index, 2);
    }

    /// <summary>
    /// After refitting, the other curves are resampled onto the active curve's new x coordinates
    /// before the limit is computed, because both the limit and renormalisation match curves point
    /// by point.
    /// </summary>
    private void fitActive(int mode) {
        if( checkRenormalizableCount() == false ) return;
        Function2 *function = getActiveFunction();
        if( function == null ) return;
        fitFunction(active_function_, mode);
        synchronizeToActive();
        updateAvailableProbability();
        clipToAvailableProbability(function);
        renormalizeFunctions(true /* fix_active */);
        touchLimit();
        Invalidate();
    }

    /// <summary>
    /// Locked curves keep their points. All curves are then resampled onto curve 0's x coordinates
    /// and renormalised with no curve fixed. Nothing is clipped, so the free curves take up the
    /// whole difference to 1.
    /// </summary>
    private void fitAll(int mode) {
        if( checkRenormalizableCountOnAll() == false ) return;
        for( int i = 0; i < (int) functions_.size(); i++ )
            if( !isLockedAt(i) ) fitFunction(i, mode);
        Function2 *first = functions_.empty() ? null : functions_.at(0);
        for( int i = 1; first != null && i < (int) functions_.size(); i++ ) synchronizeXcoords(first, functions_.at(i), DEFAULT_TOLERANCE);
        renormalizeFunctions(false /* fix_active */);
        touchLimit();
        Invalidate();
    }

    /// <summary>
    /// Mode 0 is the histogram, 1 the constant average and 2 the regression line; the forms that
    /// fit every curve skip locked curves.
    /// </summary>
    public void fitActiveToHistogram() { fitActive(0); }
    public void fitActiveToConstantAverage() { fitActive(1); }
    public void fitAllToHistogram() { fitAll(0); }
    public void fitAllToConstantAverage() { fitAll(1); }
    public void fitAllToLinearRegression() { fitAll(2); }

    /// <summary>
    /// The curve of facies code becomes the active one; an unknown code leaves none active.
    /// </summary>
    public void setActiveFunction(uint code) {
        // The index is reset first, so an unknown code leaves no curve active; with duplicate
        // codes the last match wins.
        active_function_ = -1;
        UIntVector *codes = codes_.op_FunctionCall();
        for( uint i = 0; i < codes->size(); i++ )
            if( *codes->at(i) == code ) active_function_ = (int) i;
        touchLimit();
        Invalidate();
    }

    /// <summary>
    /// Removes the selected inner points of the active curve from all curves.
    /// </summary>
    public void removeSelectedInteractive() {
        // Walks backwards over inner points so that removals do not shift unvisited ones; selected
        // endpoints stay. Each removed index goes from every curve. Afterwards all unlocked curves
        // are rescaled, the active one included.
        Function2 *function = getActiveFunction();
        if( function == null ) return;
        for( int k = (int) function->size() - 2; k >= 1; k-- )
            if( k < (int) function->selection_.size() && *function->selection_.at((uint) k) )
                for( int i = 0; i < (int) functions_.size(); i++ ) removePointAt(functions_.at(i), k);
        function->selection_.clear();
        renormalizeFunctions(false /* fix_active */);
        touchLimit();
        Invalidate();
    }

    /// <summary>
    /// The attribute histogram and, per facies, its share in each interval (codes x intervals).
    /// </summary>
    public void setHistograms(HistogramDesc *attr_histogram, DiscreteDistribution *facies, AttributeState state) {
        // Entry c × no_bins + b of the fractions is code c's share in interval b; with 3 bins,
        // code 1 and bin 2 read entry 5. A null histogram gives 0 bins, emptying every facies
        // histogram while the stored description is kept.
        attribute_state_ = state;
        if( attr_histogram != null ) attr_histogram_desc_.op_Assign(attr_histogram);
        ref USP_NS.DoubleVectorVector histograms = ref facies_histograms_.op_FunctionCall();
        int no_codes = facies != null ? (int) facies->codes_.size() : 0;
        int no_bins = attr_histogram != null ? attr_histogram->no_intervals_ : 0;
        histograms.resize(no_codes);
        for( int c = 0; c < no_codes; c++ ) {
            DoubleVector *h = histograms.at((uint) c);
            h->resize((uint) no_bins);
            for( int b = 0; b < no_bins; b++ ) *h->at((uint) b) = *facies->fractions_.at((uint) (c * no_bins + b));
        }
        touchLimit();
        Invalidate();
    }

    /// <summary>
    /// Curve index shows function (a new flat curve when null); locked curves keep their values.
    /// The curves are given in order, so index 0 starts the list again.
    /// </summary>
    public void setFunctionAt(int index, Function2 *function, bool locked) {
        // A null argument becomes a newly allocated, default-initialised curve.
        if( function == null ) {
            function = (Function2*) Module1.@new((uint) sizeof(Function2));
            *function = default(Function2);
        }
        // Index 0 clears the curves and lock flags; every call then appends whatever the index, so
        // curves must arrive as 0, 1, 2 and so on.
        if( index == 0 ) {
            while( functions_.size() > 0 ) functions_.op_FunctionCall().remove(functions_.size() - 1);
            while( locked_.size() > 0 ) locked_.op_FunctionCall().remove(locked_.size() - 1);
        }
        functions_.op_FunctionCall().push_back(function);
        locked_.op_FunctionCall().push_back(locked);
    }

    public Function2 *getFunctionAt(int index) {
        // Null for an index out of range.
        if( index < 0 || index >= (int) functions_.size() ) return null;
        return functions_.op_FunctionCall().at((uint) index);
    }

    /// <summary>
    /// Walks backwards so that duplicate codes are all found. It deletes the curve, lock flag and
    /// histogram at each matching index to keep the lists aligned. The active index drops by one
    /// when at or after the removed one, so removing the active curve activates the previous one,
    /// or none for index 0.
    /// </summary>
    public void removeFaciesCode(uint code) {
        UIntVector *codes = codes_.op_FunctionCall();
        for( int i = (int) codes->size() - 1; i >= 0; i-- ) {
            if( *codes->at((uint) i) != code ) continue;
            // Later codes shift down one place before the list shrinks by one.
            for( uint m = (uint) i; m + 1 < codes->size(); m++ ) *codes->at(m) = *codes->at(m + 1);
            codes->resize(codes->size() - 1);
            if( i < (int) functions_.size() ) functions_.op_FunctionCall().remove((uint) i);
            if( i < (int) locked_.size() ) locked_.op_FunctionCall().remove((uint) i);
            if( i < (int) facies_histograms_.op_FunctionCall().size() ) facies_histograms_.op_FunctionCall().remove((uint) i);
            if( active_function_ >= i ) active_function_--;
        }
        renormalizeFunctions(false /* fix_active */);
        touchLimit();
        Invalidate();
    }

    /// <summary>
    /// Ends a drag of points on the active curve: the other curves take its x coordinates and
    /// make up the rest to 1.
    /// </summary>
    protected bool endMoveInteractive() {
        // Returns false outside a drag so that the caller passes the release on. The order
        // matters: resample the other curves onto the dragged curve's x, compute the limit, clip,
        // then rescale the free curves around it.
        if( edit_state_ != EditState.MOVE ) return false;
        synchronizeToActive();
        updateAvailableProbability();
        clipToAvailableProbability(getActiveFunction());
        renormalizeFunctions(true /* fix_active */);
        edit_state_ = EditState.NO_EDIT;
        touchLimit();
        redraw();
        return true;
    }

    // State
    private static readonly bool KEEP_HISTOGRAM_INTERVALS;
    /// <summary>
    /// 1e-05 is near exact, 0.01 is used after smoothing and 0.02 after the regression fit.
    /// </summary>
    private static readonly double DEFAULT_TOLERANCE, TOLERANCE, TOLERANCE_BIG, TOLERANCE_SMALL;
    private static readonly UiCanvas_Redundant.CoordSystem CS_HIST_N, CS_HIST_PERCENT, CS_PROBABILITY;
    private static readonly int HIT_POINT_SIZE;
    /// <summary>
    /// Starts as none, so input is ignored until setHistograms passes an ok state.
    /// </summary>
    private AttributeState attribute_state_ = AttributeState.ATTRIBUTE_NONE;
    /// <summary>
    /// -1 means that no curve is active.
    /// </summary>
    private int active_function_ = -1;
    private bool percent_histogram_;
    private bool show_attr_histogram_;
    private bool limit_touched_ = true;
    private readonly native.ManagedFunction2Vector functions_ = new native.ManagedFunction2Vector();
    /// <summary>
    /// One fraction vector per facies code, with one entry per attribute interval.
    /// </summary>
    private readonly native.DoubleVectorVectorHolder facies_histograms_ = new native.DoubleVectorVectorHolder();
    /// <summary>
    /// One upper limit per point for the active curve, rebuilt by updateAvailableProbability.
    /// </summary>
    private readonly native.DoubleVectorHolder available_prob_ = new native.DoubleVectorHolder();
    private readonly native.HistogramDescHolder attr_histogram_desc_ = new native.HistogramDescHolder();
    private readonly native.UIntVectorHolder codes_ = new native.UIntVectorHolder();
    private readonly native.BoolVectorHolder locked_ = new native.BoolVectorHolder();
    private readonly native.Window2Holder limit_ = new native.Window2Holder();
    private readonly native.ManagedColorVector facies_colors_ = new native.ManagedColorVector();
    private readonly native.Function2Ref edit_function_ = new native.Function2Ref();
    private readonly native.ColorHolder probability_color_ = new native.ColorHolder();
    private readonly native.ColorHolder attr_legend_color_ = new native.ColorHolder();
    private readonly native.ColorHolder attr_histogram_color_ = new native.ColorHolder();
    private readonly native.UiAxisHolder axis_top_ = new native.UiAxisHolder();
    private readonly native.UiAxisHolder axis_right_ = new native.UiAxisHolder();
    private readonly native.UiAxisHolder axis_left_ = new native.UiAxisHolder();
    private readonly native.UiAxisHolder axis_bottom_ = new native.UiAxisHolder();
}
}
