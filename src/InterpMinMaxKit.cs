/*
 * Manages the minimum and maximum limit inputs: two mode combos choosing relative percent or
 * absolute, two numeric edits, their labels, a get button, header and line labels, and a hint.
 * initialize stores the controls, fills both combos and builds the tooltip text, and it must run
 * before the rest. isOk validates what the user typed. onLimitsGet overwrites the limits with a
 * property's actual range as absolute values. updateDependencies sets visibility and enabled
 * state, and it gates the mode combos and get button on an extra upscaled flag. Every method skips
 * controls that are null.
 */
using System;
using System.Windows.Forms;

using Emerge.Data;

namespace USP_NS
{
    internal class InterpMinMaxKit
    {
        /// <summary>
        /// Combo item data are compared through getInt against these cast values, with relative as
        /// 0 and absolute as 1, so they must match what the combos hold.
        /// </summary>
        public enum Item : int
        {
            LIMIT_ABSOLUTE = 1,
            LIMIT_RELATIVE = 0
        };

        private unsafe UiBaseControls_NS.UiComboBox cb_min_mode_;
        private unsafe UiBaseControls_NS.UiComboBox cb_max_mode_;
        private unsafe UiBaseControls_NS.UiEdit ed_min_;
        private unsafe UiBaseControls_NS.UiEdit ed_max_;
        private unsafe Control hint_limits_;
        private unsafe Control lbl_min_label_;
        private unsafe Control lbl_max_label_;
        private unsafe Control btn_limits_get_;
        private unsafe Control lbl_limit_header_;
        private unsafe Control lbl_limit_line_;

        /// <summary>
        /// org_data_text_in names the source of the original range in the tooltip, and an empty
        /// string selects generic wording. It is dereferenced with Equals when a tooltip and hint
        /// exist. disallow_truncation adds one extra tooltip line.
        /// </summary>
        public unsafe void initialize(string org_data_text_in, bool disallow_truncation,
            UiBaseControls_NS.UiComboBox cb_min_mode, UiBaseControls_NS.UiComboBox cb_max_mode, UiBaseControls_NS.UiEdit ed_min, UiBaseControls_NS.UiEdit ed_max,
            Control hint_limits, Control lbl_min_label, Control lbl_max_label, Control btn_limits_get, Control lbl_limit_header, Control lbl_limit_line)
        {
            cb_min_mode_ = cb_min_mode;
            cb_max_mode_ = cb_max_mode;
            ed_min_ = ed_min;
            ed_max_ = ed_max;
            hint_limits_ = hint_limits;
            lbl_min_label_ = lbl_min_label;
            lbl_max_label_ = lbl_max_label;
            btn_limits_get_ = btn_limits_get;
            lbl_limit_header_ = lbl_limit_header;
            lbl_limit_line_ = lbl_limit_line;

            UiBaseControls_NS.UiToolTip toolTip = UiBaseDialogs_NS.ClrDialogHelper.getToolTip();
            if (toolTip != null)
            {
                if (cb_min_mode_ != null)
                {
                    cb_min_mode_.BeginUpdate();
                    // Both combos get the same two entries, relative first, with the enum value as
                    // item data.
                    cb_min_mode_.addItem("Relative(%)", InterpMinMaxKit.Item.LIMIT_RELATIVE);
                    cb_min_mode_.addItem("Absolute", InterpMinMaxKit.Item.LIMIT_ABSOLUTE);
                    cb_min_mode_.EndUpdate();
                }
                if (cb_max_mode_ != null)
                {
                    cb_max_mode_.BeginUpdate();
                    cb_max_mode_.addItem("Relative(%)", InterpMinMaxKit.Item.LIMIT_RELATIVE);
                    cb_max_mode_.addItem("Absolute", InterpMinMaxKit.Item.LIMIT_ABSOLUTE);
                    cb_max_mode_.EndUpdate();
                }

                if (hint_limits_ != null)
                {
                    toolTip.addHead(hint_limits_, "Min and max range:");
                    toolTip.addItem(hint_limits_, "The data range is the expected output data range of the result.");
                    // An empty source leaves an empty placeholder, so the sentence ends "range .";
                    // a source of "logs" gives "range (in the logs).".
                    if (org_data_text_in.Equals(string.Empty))
                        toolTip.addItem(hint_limits_, string.Format("If relative (%) is given, it will be the percent of the original data range {0}.",
                            string.Empty));
                    else
                        toolTip.addItem(hint_limits_, string.Format("If relative (%) is given, it will be the percent of the original data range {0}.",
                            string.Format("(in the {0})", org_data_text_in)));
                    toolTip.addItem(hint_limits_, "Min percent must be given a negative number, if it should be less than the minimum value of the original data.");
                    string org_data_text = string.Empty;
                    // This is a separate fallback for the next line. An empty source reads "If no
                    // original data are present, using relative (%) will fail."
                    if (org_data_text_in.Equals(string.Empty))
                        org_data_text = "original data";
                    else
                        org_data_text = org_data_text_in;
                    toolTip.addItem(hint_limits_, string.Format("If no {0} are present, using relative (%) will fail.", org_data_text));
                    if (disallow_truncation)
                    {
                        toolTip.addItem(hint_limits_, "This can't be used to truncate the data.");
                    }
                }
            }
        }

        /// <summary>
        /// Each shown and enabled edit must hold a number (or be empty when allow_empty), and
        /// with both limits shown, enabled and absolute the min must be below the max.
        /// </summary>
        public unsafe bool isOk(bool allow_empty)
        {
            // Each edit is checked on its own first; an edit that is null, hidden or disabled
            // passes here.
            if (!isOk(ed_min_, allow_empty) || !isOk(ed_max_, allow_empty))
                return false;
            // The order check applies only when both edits are present, shown, enabled and
            // non-empty, and both modes are absolute. Relative percentages are never compared, so
            // min relative -10 with max absolute 5 passes.
            if (ed_min_ == null || ed_max_ == null || cb_min_mode_ == null || cb_max_mode_ == null ||
                !ed_min_.Visible || !ed_min_.Enabled || !ed_max_.Visible || !ed_max_.Enabled ||
                ed_min_.Text.Length == 0 || ed_max_.Text.Length == 0 ||
                cb_min_mode_.getInt() != (int)Item.LIMIT_ABSOLUTE || cb_max_mode_.getInt() != (int)Item.LIMIT_ABSOLUTE)
                return true;
            // Strict comparison: min 3 with max 3 fails, and min 2 with max 5 passes. Both texts
            // already passed canVerify in the first step.
            return ed_min_.getDouble() < ed_max_.getDouble();
        }

        private static bool isOk(UiBaseControls_NS.UiEdit ed, bool allow_empty)
        {
            if (ed == null || !ed.Visible || !ed.Enabled)
                return true;
            // Empty text is judged by allow_empty alone; any other text goes to canVerify.
            return ed.Text.Length == 0 ? allow_empty : ed.canVerify();
        }

        /// <summary>
        /// Fills the limits with the range of the property over the given zones (and facies code,
        /// when a facies property is given), as absolute values. Nothing changes when the property
        /// is missing or has no values there.
        /// </summary>
        public unsafe void onLimitsGet(PropertySubject* property, int top_zone_index, int base_zone_index,
            PropertySubject* facies, int facies_code)
        {
            // The zeros are only initial values. On a null property, or when getPropertyLimits
            // returns false, the method returns early and no control changes.
            double min = 0, max = 0;
            if (property == null ||
                !Module1.getPropertyLimits(property, top_zone_index, base_zone_index, facies, facies_code, &min, &max))
                return;
            // Both modes switch to absolute so the fetched numbers are read as plain values rather
            // than percentages.
            if (cb_min_mode_ != null)
                cb_min_mode_.setValue((int)Item.LIMIT_ABSOLUTE);
            if (cb_max_mode_ != null)
                cb_max_mode_.setValue((int)Item.LIMIT_ABSOLUTE);
            if (ed_min_ != null)
                ed_min_.setValue(min);
            if (ed_max_ != null)
                ed_max_.setValue(max);
        }

        /// <summary>
        /// is_visible sets Visible on every control, and is_enabled sets Enabled on the edits and
        /// labels. The mode combos and get button also need is_upscaled, so with is_upscaled false
        /// the user can still type limits but cannot change mode or fetch a range. The hint changes
        /// only in visibility.
        /// </summary>
        public unsafe void updateDependencies(bool is_visible, bool is_enabled, bool is_upscaled)
        {
            if (ed_min_ != null)
            {
                ed_min_.Visible = is_visible;
                ed_min_.Enabled = is_enabled;
            }
            if (ed_max_ != null)
            {
                ed_max_.Visible = is_visible;
                ed_max_.Enabled = is_enabled;
            }
            if (cb_min_mode_ != null)
            {
                cb_min_mode_.Visible = is_visible;
                cb_min_mode_.Enabled = is_enabled && is_upscaled;
            }
            if (cb_max_mode_ != null)
            {
                cb_max_mode_.Visible = is_visible;
                cb_max_mode_.Enabled = is_enabled && is_upscaled;
            }
            if (lbl_min_label_ != null)
            {
                lbl_min_label_.Visible = is_visible;
                lbl_min_label_.Enabled = is_enabled;
            }
            if (lbl_max_label_ != null)
            {
                lbl_max_label_.Visible = is_visible;
                lbl_max_label_.Enabled = is_enabled;
            }
            if (btn_limits_get_ != null)
            {
                btn_limits_get_.Visible = is_visible;
                btn_limits_get_.Enabled = is_enabled && is_upscaled;
            }
            if (lbl_limit_header_ != null)
            {
                lbl_limit_header_.Visible = is_visible;
                lbl_limit_header_.Enabled = is_enabled;
            }
            if (lbl_limit_line_ != null)
            {
                lbl_limit_line_.Visible = is_visible;
                lbl_limit_line_.Enabled = is_enabled;
            }
            if (hint_limits_ != null)
                hint_limits_.Visible = is_visible;
        }
    }
}
