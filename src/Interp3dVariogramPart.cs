/*
 * A panel part for editing 3D interpolation variogram settings, built on
 * Interp3dVariogramPart_Design. Its overrides give the base class access to each concrete control:
 * edits, combo boxes, check boxes, buttons, hints, labels, pictures and the trend ellipse. Both
 * constructors only pass a boolean flag to the base constructor. Initialization runs the base
 * setup, then sets the variogram label image, all inside an event-disabling scope. The static
 * create method acts as a part-creator callback, building the part from the event's parameters and
 * handing it back through the event args.
 */
using System;

namespace USP_NS
{
    internal class Interp3dVariogramPart : Interp3dVariogramPart_Design
    {
        #region Resource Controls

        /// <summary>
        /// Each accessor returns its control field unchanged, letting the base class work with
        /// these controls through overridable getters.
        /// </summary>
        protected override System.Windows.Forms.Control getBtnReset() { return btn_reset_; }

        protected override UiBaseControls_NS.UiEdit getEdRangeX() { return ed_range_x_; }

        protected override UiBaseControls_NS.UiEdit getEdRangeY() { return ed_range_y_; }

        protected override UiBaseControls_NS.UiEdit getEdRangeZ() { return ed_range_z_; }

        protected override UiBaseControls_NS.UiEdit getEdNugget() { return ed_nugget_; }

        protected override UiBaseControls_NS.UiEdit getEdSill() { return ed_sill_; }

        protected override UiBaseControls_NS.UiEdit getCbAzimuth() { return cb_azimuth_; }

        protected override UiBaseControls_NS.UiEdit getEdDip() { return ed_dip_; }

        protected override UiBaseControls_NS.UiComboBox getCbLvaMode() { return cb_lva_mode_; }

        protected override UiSubjectModels_NS.UiPropertyComboBox getCbLvaPropertyList() { return cb_lva_property_list_; }

        protected override UiBaseControls_NS.UiComboBox getCbVariogramType() { return cb_variogram_type_; }

        protected override UiSubjectModels_NS.UiPropertyComboBox getCbLvaCorrOutput() { return cb_lva_corr_output_; }

        protected override UiBaseControls_NS.UiBitmapComboBox getCbVarianceOutput() { return cb_variance_output_; }

        protected override UiBaseControls_NS.UiDropSite getDropLvaSite() { return drop_lva_site_; }

        protected override System.Windows.Forms.CheckBox getChkUseLva() { return chk_use_lva_; }
        protected override System.Windows.Forms.CheckBox getChkUseLvaCorrection() { return chk_use_lva_correction_; }
        protected override System.Windows.Forms.CheckBox getChkUseLvaCorrOutput() { return chk_use_lva_corr_output_; }
        protected override System.Windows.Forms.CheckBox getChkUseVarianceOutput() { return chk_use_variance_output_; }
        protected override System.Windows.Forms.CheckBox getChkVarianceNormalized() { return chk_variance_normalized_; }
        protected override System.Windows.Forms.CheckBox getChkVarianceToStd() { return chk_variance_to_std_; }

        protected override UiBaseControls_NS.UiTrackBar getTrackAzimuthScroll() { return track_azimuth_scroll_; }

        protected override UiBaseControls_NS.UiButton getBtnGetLva() { return btn_get_lva_; }
        protected override UiBaseControls_NS.UiButton getBtnCreateVarianceOutput() { return btn_create_variance_output_; }
        protected override UiBaseControls_NS.UiButton getBtnCreateLvaCorrOutput() { return btn_create_lva_corr_output_; }

        protected override UiBaseControls_NS.UiHelper getHintVariogram() { return hint_variogram_; }
        protected override UiBaseControls_NS.UiHelper getHintLva() { return hint_lva_; }
        protected override UiBaseControls_NS.UiHelper getHintLvaCorrection() { return hint_lva_correction_; }
        protected override UiBaseControls_NS.UiHelper getHintVarianceOutput() { return hint_variance_output_; }
        protected override UiBaseControls_NS.UiHelper getHintRange() { return hint_range_; }

        protected override System.Windows.Forms.Label getLblAzimuthM90() { return lbl_azimuth_m90_; }
        protected override System.Windows.Forms.Label getLblAzimuthM45() { return lbl_azimuth_m45_; }
        protected override System.Windows.Forms.Label getLblAzimuth0() { return lbl_azimuth0_; }
        protected override System.Windows.Forms.Label getLblAzimuth45() { return lbl_azimuth45_; }
        protected override System.Windows.Forms.Label getLblAzimuth90() { return lbl_azimuth90_; }
        protected override System.Windows.Forms.Label getLblDipLabel() { return lbl_dip_label_; }
        protected override System.Windows.Forms.Label getLblVariogramBitmap() { return lbl_variogram_bitmap_; }

        protected override UiBaseControls_NS.UiPictureBox getPicBgBitmap3() { return pic_bg_bitmap3_; }
        protected override UiBaseControls_NS.UiPictureBox getPicSubjectBitmap1() { return pic_subject_bitmap1_; }

        protected override UiBaseControls_NS.UiEllipse getEllipseTrendFigure() { return ellipse_trend_figure_; }

        #endregion

        /// <summary>
        /// The flag is forwarded unchanged to the base constructor, and this class does not keep
        /// its own copy.
        /// </summary>
        public Interp3dVariogramPart(bool include_gaussian) : base(include_gaussian)
        {
        }

        /// <summary>
        /// Same as passing true, which is also what create uses when it receives no parameters.
        /// </summary>
        public Interp3dVariogramPart() : base(true)
        {
        }

        public override void onInitialize()
        {
            // Disposing the using block ends the scope when the block exits, even if base
            // initialization throws, so the scope never outlives this method.
            using (new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
            {
                // Base initialization runs first, inside the same scope as the image assignment
                // below.
                base.onInitialize();

                // Assigned after base.onInitialize, so this spherical variogram image is what the
                // label holds when initialization returns.
                lbl_variogram_bitmap_.Image = UiResources_NS.CommonResourceReader.getBitmapResource("IDB_PIC_VARIOGRAM_SPHERICAL");
            }
        }

        public static void create(object sender, UiBaseControls_NS.PartCreatorEventArgs e)
        {
            // The parameter array decides which constructor is used.
            object[] part_params = e.getParams();
            // A null array means no flag was given, so the default part (flag true) is created.
            if (part_params == null)
            {
                e.setPart(new Interp3dVariogramPart());
                return;
            }
            // Only the first element is read, so a non-null array must hold at least one element.
            // Convert.ToBoolean maps it: for example "False" or 0 give false, "True" or 1 give
            // true, and a null element gives false.
            e.setPart(new Interp3dVariogramPart(System.Convert.ToBoolean(part_params[0])));
            return;
        }
    }
}
