/*
 * Edits three conversion settings in a dialog. The constructor stores starting values,
 * onInitialize copies them into the controls, and apply copies the edited control values back into
 * the same fields. After the dialog closes, the caller reads those fields through the three
 * getters.
 */
namespace USP_NS
{
    internal class ConvertToPillarFaultsDialog
        : ConvertToPillarFaultsDialog_Design
    {
        private int ed_skip_no_value_;
        private double ed_max_distance_value_;
        private int track_extra_height_value_;
        /// <summary>
        /// When false, onInitialize disables the two edit boxes, but the track bar stays editable.
        /// </summary>
        private bool enable_parameters_;
        /// <summary>
        /// Hands the base dialog the designer-created OK and Cancel buttons.
        /// </summary>
        protected override UiBaseControls_NS.UiButton getBtnOk()
        {
            return btn_ok_;
        }

        protected override UiBaseControls_NS.UiButton getBtnCancel()
        {
            return btn_cancel_;
        }

        public ConvertToPillarFaultsDialog(int ed_skip_no_from, double ed_max_distance_from, int track_extra_height_from, bool enable_parameters)
        {
            ed_skip_no_value_ = ed_skip_no_from;
            ed_max_distance_value_ = ed_max_distance_from;
            track_extra_height_value_ = track_extra_height_from;
            enable_parameters_ = enable_parameters;
        }

        public override void onInitialize()
        {
            base.onInitialize();
            pic_white_bitmap_.setSubjectBitmap();

            // Populate values
            ed_skip_no_.setValue(ed_skip_no_value_);
            ed_max_distance_.setValue(ed_max_distance_value_);
            track_extra_height_.setValue(track_extra_height_value_);

            ed_skip_no_.Enabled = enable_parameters_;
            ed_max_distance_.Enabled = enable_parameters_;

        }

        /// <summary>
        /// OK takes the edited values, so the caller reads them back after the dialog closes.
        /// </summary>
        public override bool apply()
        {
            ed_skip_no_value_ = ed_skip_no_.getInt();
            ed_max_distance_value_ = ed_max_distance_.getDouble();
            // The track bar is read with getValue rather than getInt or getDouble, and the
            // designer caps it at 100.
            track_extra_height_value_ = track_extra_height_.getValue();
            return base.apply();
        }

        /// <summary>
        /// Until apply runs, each getter returns the value passed to the constructor.
        /// </summary>
        public int geted_skip_no_value()
        {
            return ed_skip_no_value_;
        }

        public double geted_max_distance_value()
        {
            return ed_max_distance_value_;
        }

        public int gettrack_extra_height_value()
        {
            return track_extra_height_value_;
        }
    }
}
