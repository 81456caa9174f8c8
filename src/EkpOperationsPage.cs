/*
 * Handles the button and checkbox events of the key-pillar operations page and forwards its
 * settings to the native edit process through Module1. Each handler enters a DisableEventScope,
 * calls onEvent, runs one Module1 operation on the process from getEditProcess, and then calls
 * updateDependencies to refresh which controls are enabled. handleInternalEvents attaches or
 * detaches every handler together, so the same call with false undoes the wiring.
 */
using System;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiSubjectBaseControls_NS;
using UiSubjectCases_NS;
using UiSubjectModels_NS;
using UiResources;
using UiBase_NS;
using UiRoot_NS;
using UiSubjectWells_NS;
using MPFacies_NS;
using UiSubjectBaseDialogs_NS;
using System.Resources;

namespace USP_NS
{
    internal partial class EkpOperationsPage : EkpOperationsPage_Design
    {
        /// <summary>
        /// Fills the base drop site with the current selection; the top-surface handler below does
        /// the same for the top drop site.
        /// </summary>
        protected void onGetBaseSurface(object sender, EventArgs e)
        {
            using (UiUserControl.DisableEventScope p1 = new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                drop_base_drop_surface_.setSelectedSubject();
            }
        }

        protected void onGetTopSurface(object sender, EventArgs e)
        {
            using (UiUserControl.DisableEventScope p1 = new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                drop_top_drop_surface_.setSelectedSubject();
            }
        }

        /// <summary>
        /// The Identifyable pointer is taken 4 bytes past the start of the ProcessSubject; a null
        /// process passes null, and Module1 may then return null, which the cut/extend and
        /// auto-connect handlers check for.
        /// </summary>
        private unsafe EditKeyPillarsProcess* getEditProcess()
        {
            ProcessSubject* pSubject = (ProcessSubject*)this.getProcess();
            return Module1.getEditKeyPillarsProcess(pSubject != null ? (Identifyable*)((byte*)pSubject + 4) : null);
        }

        /// <summary>
        /// Cuts and/or extends the key pillars (all or the selected ones) at the used top and base
        /// levels; an unused level is passed as float.MaxValue.
        /// </summary>
        protected unsafe void onCutExtend(object sender, EventArgs e)
        {
            using (UiUserControl.DisableEventScope p1 = new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                EditKeyPillarsProcess* pProcess = getEditProcess();
                if (pProcess == null)
                {
                    return;
                }
                // For example, with the top box checked and ed_ztop_ reading 1500, top is 1500;
                // unchecked, top becomes float.MaxValue widened to double, about 3.4e38.
                double top = chk_top_use_.Checked ? ed_ztop_.getDouble() : float.MaxValue;
                double bottom = chk_base_use_.Checked ? ed_zbase_.getDouble() : float.MaxValue;
                // radio_use_selected_.Checked picks the selected pillars; when it is false the
                // whole set is used.
                Module1.cutExtendKeyPillars(pProcess, chk_use_cut_.Checked, chk_use_extend_.Checked, top, bottom, radio_use_selected_.Checked, chk_include_truncated_pillars_.Checked);
                // Refreshing after the edit lets the undo button reflect the new undo state.
                updateDependencies();
            }
        }

        protected unsafe void onAutoConnect(object sender, EventArgs e)
        {
            using (UiUserControl.DisableEventScope p1 = new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                EditKeyPillarsProcess* pProcess = getEditProcess();
                if (pProcess == null)
                {
                    return;
                }
                // The extend and remove distances come straight from their edit fields, with no
                // range check on this side.
                Module1.autoConnectKeyPillars(pProcess, ed_extend_distance_.getDouble(), ed_remove_distance_.getDouble(), chk_use_visible_faults_.Checked);
                updateDependencies();
            }
        }

        protected unsafe void onUndo(object sender, EventArgs e)
        {
            using (UiUserControl.DisableEventScope p1 = new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                // After the undo, updateDependencies re-queries canUndoKeyPillars, so the button
                // turns off once nothing is left to undo.
                Module1.undoKeyPillars(getEditProcess());
                updateDependencies();
            }
        }

        public unsafe override void updateDependencies()
        {
            base.updateDependencies();
            // The level inputs follow their use boxes.
            cb_input_type_top_.Enabled = ed_ztop_.Enabled = drop_top_drop_surface_.Enabled = btn_top_get_surface_.Enabled = chk_top_use_.Checked;
            cb_input_type_base_.Enabled = ed_zbase_.Enabled = drop_base_drop_surface_.Enabled = btn_base_get_surface_.Enabled = chk_base_use_.Checked;
            // The undo button is enabled only when Module1 reports an undoable step for the
            // current edit process.
            btn_undo_.Enabled = Module1.canUndoKeyPillars(getEditProcess());
        }

        public EkpOperationsPage()
        {
        }

        /// <summary>
        /// Returns false without wiring anything if the base refuses; each control is null-checked
        /// because at runtime the fields stay null until createControls has built them.
        /// </summary>
        public override bool handleInternalEvents(bool subscribe)
        {
            if (!base.handleInternalEvents(subscribe))
            {
                return false;
            }
            if (!(btn_top_get_surface_ is null))
            {
                if (subscribe)
                {
                    btn_top_get_surface_.Click += onGetTopSurface;
                }
                else
                {
                    btn_top_get_surface_.Click -= onGetTopSurface;
                }
            }
            if (!(btn_base_get_surface_ is null))
            {
                if (subscribe)
                {
                    btn_base_get_surface_.Click += onGetBaseSurface;
                }
                else
                {
                    btn_base_get_surface_.Click -= onGetBaseSurface;
                }
            }
            if (!(btn_cut_extend_ is null))
            {
                if (subscribe)
                {
                    btn_cut_extend_.Click += onCutExtend;
                }
                else
                {
                    btn_cut_extend_.Click -= onCutExtend;
                }
            }
            if (!(btn_auto_connect_ is null))
            {
                if (subscribe)
                {
                    btn_auto_connect_.Click += onAutoConnect;
                }
                else
                {
                    btn_auto_connect_.Click -= onAutoConnect;
                }
            }
            if (!(btn_undo_ is null))
            {
                if (subscribe)
                {
                    btn_undo_.Click += onUndo;
                }
                else
                {
                    btn_undo_.Click -= onUndo;
                }
            }
            if (!(chk_top_use_ is null))
            {
                if (subscribe)
                {
                    // The use boxes and input-type combos are wired to the base
                    // onUpdateDependencies handler rather than to a handler of this page.
                    chk_top_use_.CheckedChanged += base.onUpdateDependencies;
                }
                else
                {
                    chk_top_use_.CheckedChanged -= base.onUpdateDependencies;
                }
            }
            if (!(cb_input_type_top_ is null))
            {
                if (subscribe)
                {
                    cb_input_type_top_.SelectedIndexChanged += base.onUpdateDependencies;
                }
                else
                {
                    cb_input_type_top_.SelectedIndexChanged -= base.onUpdateDependencies;
                }
            }
            if (!(chk_base_use_ is null))
            {
                if (subscribe)
                {
                    chk_base_use_.CheckedChanged += base.onUpdateDependencies;
                }
                else
                {
                    chk_base_use_.CheckedChanged -= base.onUpdateDependencies;
                }
            }
            if (!(cb_input_type_base_ is null))
            {
                if (subscribe)
                {
                    cb_input_type_base_.SelectedIndexChanged += base.onUpdateDependencies;
                }
                else
                {
                    cb_input_type_base_.SelectedIndexChanged -= base.onUpdateDependencies;
                }
            }
            return true;
        }
    }
}
