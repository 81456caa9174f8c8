/*
 * Edits the main tab of an interpolation style: whether a region property is used and which one,
 * the independent-regions and ignore-values flags, a factor value, and a table of rows built from
 * the facies template of the modelled property. resetStyle copies the style's flags, subject and
 * value into the controls and rebuilds the table. apply writes them back and has the table store
 * its own rows. Ticking the property checkbox or picking another list entry rebuilds the table and
 * refreshes which controls are enabled. The move buttons and the ignore-values checkbox pass
 * straight to the table.
 */
using Syncfusion.Windows.Forms.Grid;
using UiSubject_NS;
using UiBaseControls_NS;
using MP_NS;
using MPThemeDialogs_NS;
using System;
using System.Windows.Forms;

namespace USP_NS
{
    internal partial class MPFaciesTabMain : MPFaciesTabMain_Design
    {
        /// <summary>
        /// Empty, because the base constructor has already created every control through
        /// InitializeComponent.
        /// </summary>
        public MPFaciesTabMain()
        {
        }

        /// <summary>
        /// Checks if all inputs are ok and sets error messages.
        /// </summary>
        public override bool isValid()
        {
            // The table is checked first; when it fails, base validation never runs and its
            // messages are not set.
            if (!tbl_table_.isOk()) return false;
            return base.isValid();
        }

        /// <summary>
        /// Updates this.
        /// </summary>
        public override void updateDependencies()
        {
            // Read once and used for the three row-count rules below.
            int noRows = tbl_table_.getNoRows();

            cb_property_list_.Enabled = chk_use_property_.Checked;
            // Independent regions and row moves need at least two rows: with 0 or 1 row all three
            // are disabled, and with 2 they are enabled.
            chk_independent_regions_.Enabled = noRows > 1;
            btn_move_up_.Enabled = noRows > 1;
            btn_move_down_.Enabled = noRows > 1;
            // Uses the same call as onIgnoreValues, so a refresh re-applies the current
            // ignore-values state.
            tbl_table_.updateDependencies(chk_ignore_values_.Checked);
        }

        /// <summary>
        /// Handles events.
        /// </summary>
        public override bool handleInternalEvents(bool subscribe)
        {
            // When the base refuses, nothing here is subscribed or unsubscribed and false is
            // passed on.
            if (!base.handleInternalEvents(subscribe)) return false;

            // events

            if (cb_property_list_ != null)
            {
                if (subscribe)
                {
                    cb_property_list_.SelectedIndexChanged += new System.EventHandler(onPropertyList);
                }
                else
                {
                    // Removal works with a new delegate because C# delegates compare equal when
                    // their target and method match.
                    cb_property_list_.SelectedIndexChanged -= new System.EventHandler(onPropertyList);
                }
            }

            if (chk_use_property_ != null)
            {
                if (subscribe)
                {
                    // Click is raised by the user and not by setting Checked in code, so
                    // resetStyle does not trigger a rebuild.
                    chk_use_property_.Click += new System.EventHandler(onPropertyList);
                }
                else
                {
                    chk_use_property_.Click -= new System.EventHandler(onPropertyList);
                }
            }

            if (chk_ignore_values_ != null)
            {
                if (subscribe)
                {
                    chk_ignore_values_.Click += new System.EventHandler(onIgnoreValues);
                }
                else
                {
                    chk_ignore_values_.Click -= new System.EventHandler(onIgnoreValues);
                }
            }
            if (btn_move_up_ != null)
            {
                if (subscribe)
                {
                    btn_move_up_.Click += new System.EventHandler(onMoveUp);
                }
                else
                {
                    btn_move_up_.Click -= new System.EventHandler(onMoveUp);
                }
            }
            if (btn_move_down_ != null)
            {
                if (subscribe)
                {
                    btn_move_down_.Click += new System.EventHandler(onMoveDown);
                }
                else
                {
                    btn_move_down_.Click -= new System.EventHandler(onMoveDown);
                }
            }

            // Returns true even when some controls are null and were skipped.
            return true;
        }

        protected override Control getBtnReset()
        {
            return btn_reset_;
        }

        private unsafe void onPropertyList(object sender, System.EventArgs e)
        {
            // Opened on this control and disposed in the finally block, so it closes on an
            // exception too.
            UiBaseControls_NS.UiUserControl.DisableEventScope disableEvent_ = new UiBaseControls_NS.UiUserControl.DisableEventScope(this);

            try
            {
                onEvent();

                PropertySubject* psubj;

                if (chk_use_property_.Checked)
                {
                    psubj = ((PropertySubject*)cb_property_list_.getPropertySubject());
                }
                else
                {
                    psubj = null;
                }

                // Passes 0 as the style, where resetStyle passes the real handle, and a null
                // property when the checkbox is clear.
                tbl_table_.reset(0, getTemplateSubject(), psubj);
                // Runs after the reset because the enabled state depends on the table's new row
                // count.
                updateDependencies();
            }
            finally
            {
                disableEvent_.Dispose();
            }
        }

        /// <summary>
        /// Shows the training images of the zone style: the region property, the table of its
        /// regions and the options.
        /// </summary>
        public override unsafe void resetStyle(int style)
        {
            // The base reset runs even when the handle does not resolve; the early return then
            // leaves this tab's controls unchanged.
            base.resetStyle(style);
            Interpolate3Style* i3s_style = Module1.getInterpolate3StyleFromHandle(style);
            if (i3s_style == null)
                return;

            using (UiBaseControls_NS.UiUserControl.DisableEventScope scope = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
            {
                chk_use_property_.Checked = Module1.getStyleFlag(i3s_style, "mps_use_region_property");
                selectSubject(cb_property_list_, Module1.getStyleSubject(i3s_style, "mps_region_property"));
                chk_independent_regions_.Checked = Module1.getStyleFlag(i3s_style, "mps_independent_regions");
                chk_ignore_values_.Checked = Module1.getStyleFlag(i3s_style, "mps_ignore_values");
                edt_factor_.setValue(Module1.getStyleValue(i3s_style, "mps_factor"));
                // Reads the checkbox and list set just above, so it must stay after them.
                tbl_table_.reset(style, getTemplateSubject(), chk_use_property_.Checked ? (PropertySubject*)cb_property_list_.getPropertySubject() : null);
            }
        }

        public override unsafe bool apply(int style)
        {
            Interpolate3Style* i3s_style = Module1.getInterpolate3StyleFromHandle(style);
            if (i3s_style != null)
            {
                Module1.setStyleFlag(i3s_style, "mps_use_region_property", chk_use_property_.Checked);
                // The list's subject is saved even when the checkbox is clear, so the choice is
                // still there the next time it is ticked.
                Module1.setStyleSubject(i3s_style, "mps_region_property", cb_property_list_.getList().getSubject());
                Module1.setStyleFlag(i3s_style, "mps_independent_regions", chk_independent_regions_.Checked);
                Module1.setStyleFlag(i3s_style, "mps_ignore_values", chk_ignore_values_.Checked);
                // An entry that does not verify is not written, so the style keeps its earlier
                // factor.
                if (edt_factor_.canVerify())
                    Module1.setStyleValue(i3s_style, "mps_factor", edt_factor_.getDouble());
                tbl_table_.applyStyle(style);
            }
            // The base apply runs, and its result is returned, whether or not the handle resolved.
            return base.apply(style);
        }

        /// <summary>
        /// The facies template of the property being modelled.
        /// </summary>
        private unsafe TemplateSubject* getTemplateSubject()
        {
            // property_subject_ comes from the base class; when it is null, a null template
            // reaches tbl_table_.reset.
            PropertySubject* property = property_subject_;
            return property != null ? Module1.getTemplate((NamedSubject*)property) : null;
        }

        private void onIgnoreValues(object sender, System.EventArgs e)
        {
            tbl_table_.updateDependencies(chk_ignore_values_.Checked);
        }

        private void onMoveUp(object sender, System.EventArgs e)
        {
            // true moves up and false moves down.
            tbl_table_.move(true);
        }

        private void onMoveDown(object sender, System.EventArgs e)
        {
            tbl_table_.move(false);
        }

    }
}
