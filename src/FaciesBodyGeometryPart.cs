/*
 * Backs a facies body geometry page with four distribution values: direction, width, width
 * relation and thickness. handleInternalEvents attaches or detaches the control handlers. Combo
 * changes lead to dependency refreshes, and the get buttons call setSurface on the matching value.
 * updateDependencies refreshes every value, shows the radial list only for radial shapes and picks
 * the preview bitmap from the selected shape. isValid checks the four values before deferring to
 * the base page.
 */
using System;
using System.Windows.Forms;

namespace USP_NS
{
    internal class FaciesBodyGeometryPart : FaciesBodyGeometryPart_Design
    {
        //  GUI event member functions.

        protected void onGetDirectionSurface(Object sender, EventArgs e)
        {
            // The using block disposes the scope when the block ends, even if onEvent or
            // setSurface throws.
            using (DisableEventScope disableScope = new DisableEventScope(this))
            {
                base.onEvent();

                direction_.setSurface();
            }
        }

        protected void onGetWidthSurface(Object sender, EventArgs e)
        {
            using (DisableEventScope disableScope = new DisableEventScope(this))
            {
                base.onEvent();

                width_.setSurface();
            }
        }

        protected void onGetThicknessSurface(Object sender, EventArgs e)
        {
            using (DisableEventScope disableScope = new DisableEventScope(this))
            {
                base.onEvent();

                thickness_.setSurface();
            }
        }

        //  Construction.

        public FaciesBodyGeometryPart()
        {
            // All four values are created here, so isValid and updateDependencies can call them
            // without null checks.
            direction_ = new UiSubjectBaseDialogs_NS.UiDistValue();
            width_ = new UiSubjectBaseDialogs_NS.UiDistValue();
            width_relation_ = new UiSubjectBaseDialogs_NS.UiDistValue();
            thickness_ = new UiSubjectBaseDialogs_NS.UiDistValue();
        }

        //  Overriding public member functions.

        public override bool isValid()
        {
            // Direction passes false while the other three pass true. The first failing value
            // returns at once, so base.isValid runs only when all four pass.
            if (direction_.isOk(false) == false)
                return false;

            if (width_.isOk(true) == false)
                return false;

            if (width_relation_.isOk(true) == false)
                return false;

            if (thickness_.isOk(true) == false)
                return false;

            return base.isValid();
        }

        public override void updateDependencies()
        {
            // The values refresh after the base page, so each one sees the base state already
            // updated.
            using (DisableEventScope disableScope = new DisableEventScope(this))
            {
                base.updateDependencies();

                direction_.updateDependencies();

                width_.updateDependencies();

                width_relation_.updateDependencies();

                thickness_.updateDependencies();

                // The shape is read back from the combo's list as an enum. Both the radial toggle
                // and the preview image follow from it.
                geoEnums.BodyShape shapeIndex =
                    (geoEnums.BodyShape)cb_shape_list_.getList().getEnum();

                bool radialEnabled = false;
                // Only RADIAL_FAN, RADIAL_LEVEE and SYMMETRICAL_RADIAL turn the radial list on.
                // Every other shape hides it.
                if (shapeIndex == geoEnums.BodyShape.RADIAL_FAN ||
                    shapeIndex == geoEnums.BodyShape.RADIAL_LEVEE ||
                    shapeIndex == geoEnums.BodyShape.SYMMETRICAL_RADIAL)
                    radialEnabled = true;

                // Visible and Enabled are set together, so the hidden radial controls are also
                // inactive.
                lbl_radial_list_label_.Visible = radialEnabled;
                cb_radial_list_.Visible = radialEnabled;
                lbl_radial_list_label_.Enabled = radialEnabled;
                cb_radial_list_.Enabled = radialEnabled;

                // For example, SYMMETRICAL_RADIAL maps to the id "IDB_SHAPE_SYMMETRICAL_RADIAL",
                // while RADIAL_FAN maps to "IDB_SHAPE_FAN".
                pic_shape_bitmap_.setBitmap(AllFunctions.bodyGeometryShapeImagePath(shapeIndex));
            }
        }

        public override bool handleInternalEvents(bool subscribe)
        {
            {
                // If the base fails, this returns false before any handler here is added or
                // removed.
                if (base.handleInternalEvents(subscribe) == false)
                    return false;

                //	Add separate dependency	event	handler for	ordinary part.

                if (cb_shape_list_ != null)
                {
                    // The shape list goes to onParentUpdateDependencies, while the distribution
                    // combos go to onUpdateDependencies. A C# event keeps one entry per +=, so
                    // subscribing twice adds the handler twice. Calls with true and false should
                    // come in pairs.
                    if (subscribe)
                        cb_shape_list_.SelectedIndexChanged += onParentUpdateDependencies;
                    else
                        cb_shape_list_.SelectedIndexChanged -= onParentUpdateDependencies;
                }

                if (cb_direction_dist_ != null)
                {
                    if (subscribe)
                        cb_direction_dist_.SelectedIndexChanged += onUpdateDependencies;
                    else
                        cb_direction_dist_.SelectedIndexChanged -= onUpdateDependencies;
                }

                if (cb_thickness_dist_ != null)
                {
                    if (subscribe)
                        cb_thickness_dist_.SelectedIndexChanged += onUpdateDependencies;
                    else
                        cb_thickness_dist_.SelectedIndexChanged -= onUpdateDependencies;
                }

                if (cb_width_dist_ != null)
                {
                    if (subscribe)
                        cb_width_dist_.SelectedIndexChanged += onUpdateDependencies;
                    else
                        cb_width_dist_.SelectedIndexChanged -= onUpdateDependencies;
                }

                if (cb_trend_dist_ != null)
                {
                    if (subscribe)
                        cb_trend_dist_.SelectedIndexChanged += onUpdateDependencies;
                    else
                        cb_trend_dist_.SelectedIndexChanged -= onUpdateDependencies;
                }

                // Each get button is tied to its own surface handler. A null control is skipped
                // rather than treated as an error.
                if (btn_direction_get_ != null)
                {
                    if (subscribe)
                        btn_direction_get_.Click += onGetDirectionSurface;
                    else
                        btn_direction_get_.Click -= onGetDirectionSurface;
                }

                if (btn_thickness_get_ != null)
                {
                    if (subscribe)
                        btn_thickness_get_.Click += onGetThicknessSurface;
                    else
                        btn_thickness_get_.Click -= onGetThicknessSurface;
                }

                if (btn_width_get_ != null)
                {
                    if (subscribe)
                        btn_width_get_.Click += onGetWidthSurface;
                    else
                        btn_width_get_.Click -= onGetWidthSurface;
                }
            }

            // Reaching here means the base succeeded. Controls that are null do not change the
            // true result.
            return true;
        }

        //  Overriding protected member functions.

        protected override Control getBtnReset()
        {
            // The base class reaches this page's reset button only through this override.
            return btn_reset_;
        }

        protected override UiBaseControls_NS.UiHelper getHintDist()
        {
            return hint_dist_;
        }

        //  Member variables.

        private UiSubjectBaseDialogs_NS.UiDistValue direction_;
        private UiSubjectBaseDialogs_NS.UiDistValue width_;
        private UiSubjectBaseDialogs_NS.UiDistValue width_relation_;
        private UiSubjectBaseDialogs_NS.UiDistValue thickness_;
    }

    /// <summary>
    /// Free helper functions of the facies pages.
    /// </summary>
    internal static class AllFunctions
    {
        /// <summary>
        /// The bitmap id of the preview picture of a body shape (IDB_SHAPE_FAN for the fan).
        /// </summary>
        public static string bodyGeometryShapeImagePath(geoEnums.BodyShape shape)
        {
            // The fan is the only shape whose id does not follow the enum name.
            if (shape == geoEnums.BodyShape.RADIAL_FAN)
                return "IDB_SHAPE_FAN";
            // ToString gives the enum member name. ToUpperInvariant uppercases it independent of
            // culture, so RADIAL_LEVEE becomes "IDB_SHAPE_RADIAL_LEVEE".
            return "IDB_SHAPE_" + shape.ToString().ToUpperInvariant();
        }
    }
}
