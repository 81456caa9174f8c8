/*
 * Binds the designer-built variogram controls to the shared variogram logic of the base part and
 * copies settings between those controls and an interpolation style. The base class reaches each
 * control only through the protected getter overrides, so it never names the designer fields
 * directly. resetStyle and apply both turn the int style handle into an Identifyable pointer and
 * pass Module1.ptr_interpolate_style of it to StyleControlsKit. Both calls list the same ten
 * controls, so a setting can be read back into the same control it was written from.
 */
using System.Drawing;
using System.Windows.Forms;

namespace USP_NS
{
    class Interp2dVariogramPart : Interp2dVariogramPart_Design
    {
        /// <summary>
        /// Shows the settings the surface style (style is its handle) keeps for this part.
        /// </summary>
        public override unsafe void resetStyle(int style)
        {
            base.resetStyle(style);
            // This runs after base.resetStyle, so these ten controls end up holding the style's
            // values. The int handle is cast straight to an Identifyable pointer, so it must be a
            // real address for that object.
            StyleControlsKit.reset(Module1.ptr_interpolate_style((Identifyable*)style), this, cb_azimuth_, cb_variance_output_, cb_variogram_type_, chk_use_variance_output_, chk_variance_normalized_, chk_variance_to_std_, ed_nugget_, ed_range_x_, ed_range_y_, ed_sill_);
        }

        /// <summary>
        /// Writes the part's settings into the surface style.
        /// </summary>
        public override unsafe bool apply(int style)
        {
            // The controls are written into the style before base.apply runs. The bool returned is
            // whatever base.apply decides, not a result of this call.
            StyleControlsKit.apply(Module1.ptr_interpolate_style((Identifyable*)style), this, cb_azimuth_, cb_variance_output_, cb_variogram_type_, chk_use_variance_output_, chk_variance_normalized_, chk_variance_to_std_, ed_nugget_, ed_range_x_, ed_range_y_, ed_sill_);
            return base.apply(style);
        }

        /// <summary>
        /// Each getter returns one designer field and nothing else. If a control is renamed or
        /// replaced, only its getter has to change.
        /// </summary>
        protected override Control getBtnReset()
        {
            return btn_reset_;
        }

        protected override UiBaseControls_NS.UiEdit getEdRangeX()
        {
            return ed_range_x_;
        }

        protected override UiBaseControls_NS.UiEdit getEdRangeY()
        {
            return ed_range_y_;
        }

        protected override UiBaseControls_NS.UiEdit getEdNugget()
        {
            return ed_nugget_;
        }

        protected override UiBaseControls_NS.UiEdit getEdSill()
        {
            return ed_sill_;
        }

        protected override UiBaseControls_NS.UiEdit getCbAzimuth()
        {
            return cb_azimuth_;
        }

        protected override UiBaseControls_NS.UiComboBox getCbVariogramType()
        {
            return cb_variogram_type_;
        }

        protected override UiBaseControls_NS.UiBitmapComboBox getCbVarianceOutput()
        {
            return cb_variance_output_;
        }

        protected override CheckBox getChkUseVarianceOutput()
        {
            return chk_use_variance_output_;
        }

        protected override CheckBox getChkVarianceNormalized()
        {
            return chk_variance_normalized_;
        }

        protected override CheckBox getChkVarianceToStd()
        {
            return chk_variance_to_std_;
        }

        protected override UiBaseControls_NS.UiTrackBar getTrackAzimuthScroll()
        {
            return track_azimuth_scroll_;
        }

        protected override UiBaseControls_NS.UiButton getBtnGetVariogram()
        {
            return btn_get_variogram_;
        }

        protected override UiBaseControls_NS.UiButton getBtnMakeVariogram()
        {
            return btn_make_variogram_;
        }

        protected override UiBaseControls_NS.UiButton getBtnCreateVarianceOutput()
        {
            return btn_create_variance_output_;
        }

        protected override UiBaseControls_NS.UiHelper getHintVariogram()
        {
            return hint_variogram_;
        }

        protected override UiBaseControls_NS.UiHelper getHintVarianceOutput()
        {
            return hint_variance_output_;
        }

        protected override UiBaseControls_NS.UiHelper getHintRange()
        {
            return hint_range_;
        }

        protected override Label getLblVariogramBitmap()
        {
            return lbl_variogram_bitmap_;
        }

        protected override UiBaseControls_NS.UiEllipse getEllipseTrendFigure()
        {
            return ellipse_trend_figure_;
        }

        #region Constructors

        public Interp2dVariogramPart(bool include_gaussian)
            : base(include_gaussian)
        {
        }

        /// <summary>
        /// Omitting the argument is the same as passing true for include_gaussian.
        /// </summary>
        public Interp2dVariogramPart()
            : base(true)
        {
        }

        #endregion

        public override void onInitialize()
        {
            // The using block disposes the scope even if base initialization or the image lookup
            // throws.
            using (DisableEventScope dse = new DisableEventScope(this))
            {
                base.onInitialize();
                // This is assigned only after base.onInitialize returns, so at the end of
                // initialization the label shows the spherical picture.
                lbl_variogram_bitmap_.Image =
                    UiResources_NS.CommonResourceReader.getBitmapResource("IDB_PIC_VARIOGRAM_SPHERICAL");
            }
        }
    }
}
