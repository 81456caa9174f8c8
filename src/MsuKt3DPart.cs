/*
 * Windows Forms part that edits a surface style's interpolation settings: a normal-score option,
 * min and max limits, and a secondary surface picked in a drop site together with a correlation
 * coefficient. resetStyle fills the controls from the style through InterpDoNormalScoreKit and
 * StyleControlsKit, and apply writes them back in the same way before calling the base. The part
 * owns a small unmanaged block holding a style handle, allocated in the constructor and released
 * in Dispose. onUpdateParentDependencies refreshes the controls, applies them to that handle and
 * then forwards to the base's parent-tab refresh.
 */
namespace USP_NS
{
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Infragistics.Win;

using UiBaseControls_NS;
using UiBaseDialogs_NS;

using VRC_NS;

using shared;
using UiSubjectBaseDialogs_NS;
using UiSubjectCases_NS;

internal partial class MsuKt3DPart : MsuKt3DPart_Design
{
    /// <summary>
    /// Shows the settings the surface style (style is its handle) keeps for this part.
    /// </summary>
    public override unsafe void resetStyle(int style)
    {
        base.resetStyle(style);
        interp_do_normal_score_kit_.reset((Identifyable*)style);
        // Module1.ptr_interpolate_style derives the interpolation style from the same handle, and
        // StyleControlsKit fills the listed controls from it.
        StyleControlsKit.reset(Module1.ptr_interpolate_style((Identifyable*)style), this, cb_min_mode_, cb_max_mode_, ed_min_, ed_max_, chk_use_colc_, drop_surface_site_, ed_corr_coeff_);
    }

    /// <summary>
    /// Writes the part's settings into the surface style.
    /// </summary>
    public override unsafe bool apply(int style)
    {
        // The kits write first and base.apply last, so the caller gets the base's result.
        interp_do_normal_score_kit_.apply((Identifyable*)style);
        StyleControlsKit.apply(Module1.ptr_interpolate_style((Identifyable*)style), this, cb_min_mode_, cb_max_mode_, ed_min_, ed_max_, chk_use_colc_, drop_surface_site_, ed_corr_coeff_);
        return base.apply(style);
    }

    private unsafe SharedPtr* ptr_style_;
    private InterpDoNormalScoreKit interp_do_normal_score_kit_;
    /// <summary>
    /// This kit takes no part in reset or apply here; it is only updated in updateDependencies.
    /// </summary>
    private InterpMinMaxKit interp_min_max_kit_;

    public unsafe MsuKt3DPart()
    {
        try
        {
            // Allocates the 4-byte block that holds the style handle and sets the handle to 0; if
            // allocation gives null the field stays null.
            var ptr = (SharedPtr*)Module1.@new(4u);
            try
            {
                if (ptr != null)
                {
                    *(int*)ptr = 0;
                    ptr_style_ = ptr;
                }
                else
                    ptr_style_ = null;
            }
            catch
            {
                // Deletes the block if a step after the allocation throws, then rethrows.
                Module1.delete((void*)ptr);
                throw;
            }

            interp_do_normal_score_kit_ = new InterpDoNormalScoreKit();
            interp_min_max_kit_ = new InterpMinMaxKit();
        }
        catch
        {
            // Any failure during construction disposes the base before the exception reaches the
            // caller.
            base.Dispose(true);
            throw;
        }
    }

    protected override Control getBtnReset()
    {
        return btn_reset_;
    }

    protected unsafe void onUpdateParentDependencies(object sender, EventArgs e)
    {
        updateDependencies();
        // Reads the handle stored in the block and writes the current control values into that
        // style before forwarding to the parent-tab refresh.
        apply(*(int*)ptr_style_);
        base.onUpdateParentTabDependencies(sender, e);
    }

    protected void onGetSecSurface(object sender, EventArgs e)
    {
        using (new DisableEventScope(this))
        {
            base.onEvent();
            // Puts the currently selected subject into the surface drop site; onEvent comes first
            // so the change counts as an edit.
            drop_surface_site_.setSelectedSubject();
        }
    }

    /// <summary>
    /// Estimates the correlation coefficient between the input values and the secondary surface
    /// at the input points; with fewer than two points on the surface the edit is kept.
    /// </summary>
    protected unsafe void onGetCorrCoeff(object sender, EventArgs e)
    {
        using (new DisableEventScope(this))
        {
            base.onEvent();
            MsuExecutePage page = getPage() as MsuExecutePage;
            NamedSubject* input = page == null ? null : page.getInput();
            // A missing page, input, points view, attribute list or surface makes the handler
            // return with the coefficient unchanged.
            PointsSubject* points = Module1.toPointsSubject(input != null ? (Identifyable*)((byte*)input + 4) : null);
            PointsAttrSubject* attr = points == null ? null : Module1.getAttributes(points);
            NamedSubject* secondary = drop_surface_site_.getSubject();
            Surface* surface = Module1.getSubjectSurface(Module1.toSurfaceSubject(secondary != null ? (Identifyable*)((byte*)secondary + 4) : null), true);
            if (attr == null || surface == null)
                return;

            int n = 0;
            double sx = 0, sy = 0, sxx = 0, syy = 0, sxy = 0;
            // The loop stops at the shorter of the points and values lists, pairing each point's
            // value x with the surface value y at that point.
            for (uint i = 0; i < points->points_.size() && i < attr->values_.size(); i++)
            {
                Vertex2* p = points->points_.at(i);
                double x = *attr->values_.at(i), y = Module1.getSurfaceValueAt(surface, p->x, p->y);
                // Surface lookups equal to float.MaxValue are skipped and not counted in n.
                if (y == float.MaxValue)
                    continue;
                n++;
                sx += x; sy += y; sxx += x * x; syy += y * y; sxy += x * y;
            }
            // Pearson correlation from running sums; for example, pairs (1,2), (2,4), (3,6) give
            // n=3, Σx=6, Σy=12, Σxx=14, Σyy=56, Σxy=28, so r = (84−72)/√((42−36)(168−144)) =
            // 12/√144 = 1.
            double r = (n * sxy - sx * sy) / Math.Sqrt((n * sxx - sx * sx) * (n * syy - sy * sy));
            // r is computed before n is checked; with n of 0 or 1, or with constant x or y values,
            // the denominator is zero, r is NaN or infinite, and each such case leaves the field
            // unchanged.
            if (n < 2 || double.IsNaN(r) || double.IsInfinity(r))
                return;
            ed_corr_coeff_.setValue(r);
            updateDependencies();
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool handleInternalEvents(
        [MarshalAs(UnmanagedType.U1)] bool subscribe)
    {
        // If the base refuses, nothing here is wired and false is passed up.
        if (!base.handleInternalEvents(subscribe))
            return false;
        if (chk_do_normal_score_ != null)
            if (subscribe)
                chk_do_normal_score_.Click += new System.EventHandler(onUpdateDependencies);
            else
                chk_do_normal_score_.Click -= new System.EventHandler(onUpdateDependencies);
        if (chk_use_colc_ != null)
            if (subscribe)
                chk_use_colc_.Click += new System.EventHandler(onUpdateDependencies);
            else
                chk_use_colc_.Click -= new System.EventHandler(onUpdateDependencies);
        if (btn_get_surface_ != null)
            if (subscribe)
                btn_get_surface_.Click += new System.EventHandler(onGetSecSurface);
            else
                btn_get_surface_.Click -= new System.EventHandler(onGetSecSurface);
        if (btn_get_corr_coeff_ != null)
            if (subscribe)
                btn_get_corr_coeff_.Click += new System.EventHandler(onGetCorrCoeff);
            else
                btn_get_corr_coeff_.Click -= new System.EventHandler(onGetCorrCoeff);

        return true;
    }

    private unsafe void releaseStyle()
    {
        SharedPtr* style_ = ptr_style_;
        if (style_ == null)
            return;
        // Releases the style handle through releaseRef before the 4-byte block that holds it is deleted.
        ptr_style_ = null;
        // The field is cleared before releaseRef, so a second call returns at the null check.
        Module1.releaseRef(*(int*)style_);
        Module1.delete((void*)style_);
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // With disposing, the style is released and base.Dispose(true) still runs in the finally
        // block if the release throws; otherwise only base.Dispose(false) runs.
        if (disposing)
            try
            {
                releaseStyle();
            }
            finally
            {
                base.Dispose(true);
            }
        else
            base.Dispose(false);
    }

    public override void updateDependencies()
    {
        using (new DisableEventScope(this))
        {
            base.updateDependencies();
            // The surface button, drop site, coefficient field and coefficient button are enabled
            // only when the checkbox is both active and checked.
            bool useColc = ClrDialogHelper.isActive(chk_use_colc_) && chk_use_colc_.Checked;
            btn_get_surface_.Enabled = useColc;
            drop_surface_site_.Enabled = useColc;
            ed_corr_coeff_.Enabled = useColc;
            btn_get_corr_coeff_.Enabled = useColc;
            if (interp_do_normal_score_kit_ != null)
                interp_do_normal_score_kit_.updateDependencies(true);
            // The min/max kit gets whether normal scoring is on, read after the normal-score kit
            // has been updated.
            bool doNormalScore = ClrDialogHelper.isActive(chk_do_normal_score_) && chk_do_normal_score_.Checked;
            if (interp_min_max_kit_ != null)
                interp_min_max_kit_.updateDependencies(true, doNormalScore, true);
        }
    }
}
}
