/*
 * Binds a logarithmic checkbox, its header and line labels and a hint control to the logarithmic
 * flag of an interpolate style reached through an identifiable pointer. initialize stores the
 * controls and adds the tooltip, and it must come before the other calls. reset and apply move the
 * flag between the style and the box, updateDependencies toggles visibility, and doLogarithm
 * reports the effective setting. Each method skips controls that are null.
 */
using System.Windows.Forms;

using Emerge.Data;

namespace USP_NS
{
    internal class InterpLogarithmKit
    {
        private unsafe Control hint_logarithm_;
        private unsafe CheckBox chk_logarithmic_;
        private unsafe Label lbl_log_header_;
        private unsafe Label lbl_log_line_;

        /// <summary>
        /// Tooltip text is added only when a shared tooltip and a hint control both exist.
        /// </summary>
        public unsafe void initialize(Control hint_logarithm, CheckBox chk_logarithmic, Label lbl_log_header, Label lbl_log_line)
        {
            hint_logarithm_ = hint_logarithm;
            chk_logarithmic_ = chk_logarithmic;
            lbl_log_header_ = lbl_log_header;
            lbl_log_line_ = lbl_log_line;

            UiBaseControls_NS.UiToolTip toolTip = UiBaseDialogs_NS.ClrDialogHelper.getToolTip();
            if (toolTip != null)
            {
                if (hint_logarithm_ != null)
                {
                    toolTip.addHead(hint_logarithm_, "Logarithmic");
                    toolTip.addItem(hint_logarithm_, "Turn this on if the property has logarithmic behavior. It will transform the input observations before the interpolation.");
                    toolTip.addItem(hint_logarithm_, "Permeability is a typical logarithmic property.");
                }
            }
        }

        public unsafe void reset(Identifyable* ident)
        {
            InterpolateStyle* style = Module1.ptr_interpolate_style(ident);
            // Does nothing when there is no style or no box, so the box keeps its previous state.
            if (style != null && chk_logarithmic_ != null)
                chk_logarithmic_.Checked = Module1.interpolate_style_get_logarithmic(style);
        }

        public unsafe void apply(Identifyable* ident)
        {
            InterpolateStyle* style = Module1.ptr_interpolate_style(ident);
            if (style != null)
            {
                // A disabled box leaves the stored flag as it was.
                if (chk_logarithmic_ != null && chk_logarithmic_.Enabled)
                    Module1.interpolate_style_set_logarithmic(style, chk_logarithmic_.Checked);
            }
        }

        /// <summary>
        /// Only visibility changes; enabled state, and so the result of apply and doLogarithm, is
        /// untouched.
        /// </summary>
        public unsafe void updateDependencies(bool use)
        {
            if (chk_logarithmic_ != null)
                chk_logarithmic_.Visible = use;
            if (hint_logarithm_ != null)
                hint_logarithm_.Visible = use;
            if (lbl_log_header_ != null)
                lbl_log_header_.Visible = use;
            if (lbl_log_line_ != null)
                lbl_log_line_.Visible = use;
        }

        /// <summary>
        /// Shorthand that shows every control in the group.
        /// </summary>
        public unsafe void updateDependencies()
        {
            updateDependencies(true);
        }

        public unsafe bool doLogarithm()
        {
            // All three conditions are needed; for example, a box that is checked but disabled
            // yields false.
            return (chk_logarithmic_ != null && chk_logarithmic_.Enabled && chk_logarithmic_.Checked);
        }
    }
}
