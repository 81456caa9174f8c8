/*
 * Binds a normal-score checkbox, its header label and a hint control to the data-distribution flag
 * of an interpolate style reached through an identifiable pointer. initialize stores the controls
 * and must run before the other methods, since they read only the fields set there. reset copies
 * the stored flag into the box, apply writes the box back, updateDependencies shows or hides the
 * group, and doNormalScore reports the effective choice. Any control may be null, and each method
 * then skips it.
 */
using System.Windows.Forms;

using Emerge.Data;

namespace USP_NS
{
    internal class InterpDoNormalScoreKit
    {
        private unsafe Control hint_do_normal_score_;
        private unsafe CheckBox chk_do_normal_score_;
        private unsafe Label lbl_do_normal_score_header_;

        /// <summary>
        /// Tooltip lines are registered only when a shared tooltip exists and a hint control was
        /// given. They appear in the order added: head, expert notice, description.
        /// </summary>
        public unsafe void initialize(Control hint_do_normal_score, CheckBox chk_do_normal_score, Label lbl_do_normal_score_header)
        {
            hint_do_normal_score_ = hint_do_normal_score;
            chk_do_normal_score_ = chk_do_normal_score;
            lbl_do_normal_score_header_ = lbl_do_normal_score_header;

            UiBaseControls_NS.UiToolTip toolTip = UiBaseDialogs_NS.ClrDialogHelper.getToolTip();
            if (toolTip != null)
            {
                if (hint_do_normal_score_ != null)
                {
                    toolTip.addHead(hint_do_normal_score_, "Do normal score");
                    toolTip.addItem(hint_do_normal_score_, "This is an expert setting. It should normally be off(default).", "IDB_BUTTON_EXPERT");
                    toolTip.addItem(hint_do_normal_score_, "Specify if the input data should be normal scored before running the core algorithm.");
                }
            }
        }

        public unsafe void reset(Identifyable* ident)
        {
            // A null style, such as when the identifiable has no interpolate style, leaves the box
            // unchanged.
            InterpolateStyle* style = Module1.ptr_interpolate_style(ident);
            if (style != null && chk_do_normal_score_ != null)
            {
                chk_do_normal_score_.Checked = Module1.distribution_get_do_normal_score(&style->data_distribution);
            }
        }

        public unsafe void apply(Identifyable* ident)
        {
            InterpolateStyle* style = Module1.ptr_interpolate_style(ident);
            if (style != null)
            {
                // Writing only when enabled means a disabled box never overwrites the stored flag
                // with whatever it happens to display.
                if (chk_do_normal_score_ != null && chk_do_normal_score_.Enabled)
                {
                    Module1.distribution_set_do_normal_score(&style->data_distribution, chk_do_normal_score_.Checked);
                }
            }
        }

        /// <summary>
        /// Only Visible changes, not Enabled, so a hidden box that is still enabled still counts in
        /// apply and doNormalScore.
        /// </summary>
        public unsafe void updateDependencies(bool use)
        {
            if (chk_do_normal_score_ != null)
                chk_do_normal_score_.Visible = use;
            if (lbl_do_normal_score_header_ != null)
                lbl_do_normal_score_header_.Visible = use;
            if (hint_do_normal_score_ != null)
                hint_do_normal_score_.Visible = use;
        }

        public unsafe bool doNormalScore()
        {
            // Example: a box that is checked but disabled gives false, the same as a missing box.
            return (chk_do_normal_score_ != null && chk_do_normal_score_.Enabled && chk_do_normal_score_.Checked);
        }
    }
}
