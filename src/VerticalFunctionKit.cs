/*
 * Shows or hides the vertical-function controls as one group: the get and edit buttons, the type
 * combo, its hint and label, and the drop site. A single flag drives every control's visibility.
 */
using System.Windows.Forms;

using Emerge.Data;

namespace USP_NS
{
    internal class VerticalFunctionKit
    {
        private unsafe UiBaseControls_NS.UiButton btn_get_function_;
        private unsafe UiBaseControls_NS.UiButton btn_edit_function_;
        private unsafe UiBaseControls_NS.UiComboBox cb_vertical_type_;
        private unsafe Control hint_vertical_type_;
        private unsafe Control drop_function_site_;
        private unsafe Control lbl_vertical_label_;

        /// <summary>
        /// Null controls are skipped, and Enabled is never touched, so each control keeps its
        /// enabled state while hidden.
        /// </summary>
        public void updateDependencies(bool use)
        {
            if (btn_edit_function_ != null)
                btn_edit_function_.Visible = use;

            if (btn_get_function_ != null)
                btn_get_function_.Visible = use;

            if (drop_function_site_ != null)
                drop_function_site_.Visible = use;

            if (lbl_vertical_label_ != null)
                lbl_vertical_label_.Visible = use;

            if (hint_vertical_type_ != null)
                hint_vertical_type_.Visible = use;

            if (cb_vertical_type_ != null)
                cb_vertical_type_.Visible = use;
        }
    }
}
