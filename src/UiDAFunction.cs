/*
 * Wraps an editable function curve drawn over a buffer cross plot and keeps the trend parts in
 * step with edits. A left-button press records whether the base started an edit. On release,
 * resetAB passes the function to the 3D trend part if one is set, else to the 2D part, and the
 * flag is cleared. Most other methods forward to the cross plot given through
 * setDABufferCrossPlot, which must be set before they run. fitRegressionCurve and
 * removeSelectedInteractive rewrite the function's points directly and then redraw.
 */
using System.Drawing;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseNumericalControls_NS;
using Domain_NS;
using UiBaseDomain_NS;
using UiModels_NS;
using UiCases_NS;
using UiWells_NS;
using native;

namespace USP_NS
{
    class UiDAFunction : UiFunction
    {
        /// <summary>
        /// The forwarding methods dereference this without a null check, so setDABufferCrossPlot
        /// must come first.
        /// </summary>
        private UiDABufferCrossPlot buffer_cross_plot_;
        private bool init_ok_1to1_func_;
        private bool init_ok_linear_func_;
        private IClrDA2DTrendPart trend_2d_part_;
        private IClrDA3DTrendPart trend_3d_part_;
        /// <summary>
        /// True from a left-button press that the base accepted until the matching release. resetAB
        /// acts only while it is set.
        /// </summary>
        private bool is_editing_;

        private unsafe void resetAB()
        {
            if (is_editing_ && this.getFunction() != null)
            {
                // The 3D part takes precedence when both parts are set. With neither part, nothing
                // happens.
                if (trend_3d_part_ != null)
                    trend_3d_part_.resetABFromFunction((Function2*)this.getFunction());
                else if (trend_2d_part_ != null)
                    trend_2d_part_.resetABFromFunction((Function2*)this.getFunction());
            }
        }

        protected override bool onLeftButtonDown(uint flags, Point point)
        {
            // The base result both answers the event and records whether an edit has started.
            return is_editing_ = base.onLeftButtonDown(flags, point);
        }

        protected override void onLeftButtonUp(uint flags, Point diff, Point point)
        {
            // The base handles the release first, so resetAB reads the function as the base left
            // it.
            base.onLeftButtonUp(flags, diff, point);
            if (is_editing_)
            {
                resetAB();
                // Cleared only after resetAB, because resetAB does nothing once this flag is
                // false.
                is_editing_ = false;
            }
        }

        protected bool is1to1FunctionOK()
        {
            return init_ok_1to1_func_;
        }

        protected bool isLinearFunctionOK()
        {
            return init_ok_linear_func_;
        }

        public unsafe CorrelationDesc* getCorrDesc() 
        { 
            return buffer_cross_plot_.getCorrDesc();
        }
        
        public void setDABufferCrossPlot(UiDABufferCrossPlot buffer_cross_plot) 
        { 
            buffer_cross_plot_ = buffer_cross_plot; 
        }
        
        public void setTransformationKidPart(IClrDATransformationKidPart kid_part_) 
        { 
            // A part that implements neither interface leaves both fields null, but it is still
            // handed to the cross plot.
            trend_2d_part_ = kid_part_ as IClrDA2DTrendPart;
            trend_3d_part_ = kid_part_ as IClrDA3DTrendPart;
            buffer_cross_plot_.setTransformationKidPart(kid_part_);
        }
        
        public void attach(int milli_sec_pause) 
        { 
            buffer_cross_plot_.attach(this, milli_sec_pause);
        }
        
        public void attach() 
        { 
            buffer_cross_plot_.attach(this);
        }
        
        public void calcLimit() 
        { 
            buffer_cross_plot_.calcLimit();
        }
        
        public unsafe void paintTrendWarning(CDC* dc, CRect* rect) 
        { 
            paintWarning(dc, rect, "Warning: The chosen trend property gives a bad result. \nYou may need to rescale the trend.");
        }
        
        public unsafe void paintInvisibleWarning(CDC* dc, CRect* rect) 
        {         
            paintWarning(dc, rect, "The edit function is not visible. \nThis is likely to give bad results.");
        }
        
        public void resetFunctionLimits() 
        { 
            resetLimits(buffer_cross_plot_);
        }

        /// <summary>
        /// The function becomes the regression line of the plotted points, over their x range.
        /// </summary>
        public unsafe void fitRegressionCurve()
        {
            Function2* function = (Function2*)getFunction();
            CorrelationDesc* corr = getCorrDesc();
            // A line needs at least two correlated points. With fewer, or with no function or
            // description, the function stays unchanged.
            if (function == null || corr == null || corr->count_ < 2)
                return;
            // Two endpoints at min_x_ and max_x_ on y = a_ x + b_. Example: a_ = 2, b_ = 1 and an
            // x range from 0 to 3 give the points (0, 1) and (3, 7).
            function->points_.resize(2);
            function->op_Subscript(0)->x = corr->min_x_;
            function->op_Subscript(0)->y = corr->a_ * corr->min_x_ + corr->b_;
            function->op_Subscript(1)->x = corr->max_x_;
            function->op_Subscript(1)->y = corr->a_ * corr->max_x_ + corr->b_;
            // The old selection would no longer match the two new points, so it is cleared.
            function->selection_.clear();
            redraw();
        }

        /// <summary>
        /// Removes the selected points of the function, keeping at least two.
        /// </summary>
        public unsafe void removeSelectedInteractive()
        {
            Function2* function = (Function2*)getFunction();
            if (function == null)
                return;
            // Walking down from the last index means a removal never shifts an index still to be
            // checked, and the loop stops once two points remain. Example: in five points with
            // indices 1 to 4 selected, indices 4, 3 and 2 are removed and the first two stay.
            for (int k = (int)function->size() - 1; k >= 0 && function->size() > 2; k--)
            {
                // Where the selection list is shorter than the point list, the missing entries
                // count as unselected.
                if (k >= (int)function->selection_.size() || !*function->selection_.at((uint)k))
                    continue;
                int n = (int)function->size();
                // Shifts each later point down one place, then the resize drops the duplicated
                // last slot.
                for (int m = k; m + 1 < n; m++)
                    *function->op_Subscript((uint)m) = *function->op_Subscript((uint)(m + 1));
                function->points_.resize(n - 1);
            }
            function->selection_.clear();
            resetAB();
            redraw();
        }
        
        protected override void Dispose(bool disposing) 
        { 
            if(disposing) 
            {
                try 
                { 
                    releaseResources();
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

        private void releaseResources()
        {
        }
    }
}
