using System;
using UiCommands_NS;
using UiRoot_NS.SessionData;

namespace USP_NS
{
    internal partial class McoSettingsPage : McoSettingsPage_Design
    {
        private unsafe MakeContactsStyle* getStyleCopy()
        {
            return MakeContactsStyle.cast((Identifyable*)(Shared*)style_copy_);
        }

        private unsafe MakeContactsStyle* getStyleEx()
        { return getStyleEx(false); }

        /// <summary>
        /// The contacts style of the process; with force_create a missing style is made.
        /// </summary>
        private unsafe MakeContactsStyle* getStyleEx(bool force_create)
        { return Module1.getMakeContactsStyleEx(getProcess(), force_create); }

        /// <summary>
        /// Returns true only if every row passes; ok here means "a bad cell was found", so the
        /// loops stop at the first one and the result is inverted on return.
        /// </summary>
        private unsafe bool isTableOk()
        {
            bool ok = false;
            // The table holds three columns per zone/segment group; the value column is the third
            // of each triple (3, 6, 9...), and the flag column two before it. Example: 9 columns
            // give const_div 3, value columns 3, 6 and 9, flag columns 1, 4 and 7.
            int const_div = tbl_table_.getNoCols() / 3;
            int no_rows = tbl_table_.getNoRows();
            for (int ip_row = 0; ip_row < no_rows && !ok; ip_row++)
            {
                for (int ip_col = 0, ip_row_obj_no_col = 3; ip_col < const_div && !ok; ip_col++, ip_row_obj_no_col += 3)
                {
                    // Grid cells are 1-based, so row ip_row + 1 skips the header row.
                    if (tbl_table_.getBool(ip_row + 1, ip_row_obj_no_col - 2))
                    {
                        // When the flag is set the cell must carry a tag; a null tag marks the
                        // table as not ok.
                        ok = tbl_table_.getUniqueTag(ip_row + 1, ip_row_obj_no_col) == null;
                    }
                    else if (!isCmd() || tbl_table_.canVerifyNumber(ip_row + 1, ip_row_obj_no_col))
                    {
                        double temp_tmp_4 = tbl_table_.getDouble(ip_row + 1, ip_row_obj_no_col);
                        // float.MaxValue, stored in a double, serves as the unset value, so it
                        // counts as invalid together with NaN and infinities.
                        ok = temp_tmp_4 == float.MaxValue || !UiMath.isFinite(temp_tmp_4);
                    }
                }
            }
            return !ok;
        }

        /// <summary>
        /// Returns false when the subject is not a MakeContactSetProcess.
        /// </summary>
        private unsafe bool findSegmentTags(KidTagVector* segment_tags)
        {
            // The vector is cleared first, so callers get an empty result on every false return,
            // including when no process is attached.
            segment_tags->Clear();
            ProcessSubject* subject = (ProcessSubject*)getProcess();
            // The Identifyable part sits 4 bytes into the ProcessSubject, so the pointer is
            // shifted before casting rather than cast directly.
            Identifyable* identifyable = subject != null ? (Identifyable*)((byte*)subject + 4) : null;
            MakeContactSetProcess* process = MakeContactSetProcess.cast(identifyable);
            if (process == null)
                return false;
            return process->getSegTags(segment_tags);
        }

        /// <summary>
        /// Copies the given style into the page's working copy; a null style leaves everything
        /// unchanged.
        /// </summary>
        private unsafe void applyStyle(MakeContactsStyle* style)
        {
            if (style == null)
                return;
            // The contact being edited is written back before copying, so edits in the controls
            // are not lost when the style copy is overwritten.
            localApplyContact(true, list_contacts_list_.getSelected());
            MakeContactsStyle* style_copy = getStyleCopy();
            if (style_copy != null)
                MakeContactsStyle.copy(style, style_copy);
        }

        private unsafe void initializeContactType()
        {
            cb_contact_type_.BeginUpdate();
            cb_contact_type_.Items.Clear();
            // Items are added for contact type values 0 to 16, with the enum value as the item
            // data so the selection maps straight back to the type.
            for (int ip_its = 0; ip_its < 17; ip_its++)
                cb_contact_type_.addItem(new String(geoEnumExtension.toString((geoEnums.ContactType)ip_its)), ip_its);
            cb_contact_type_.EndUpdate();
        }

        private unsafe void rebuildTable(int i, MakeContactsStyle* style)
        {
            if (style == null)
                return;
            AllZonesSegmentsContactStyle* acs_style = MakeContactsStyle.its(style, i);
            if (acs_style == null)
                return;
            // Header, body and values are built inside one update bracket, and the header must
            // come first because the table is laid out from it.
            tbl_table_.BeginUpdate();
            makeHeader(acs_style);
            makeTable(acs_style);
            resetTable(i, style);
            tbl_table_.EndUpdate();
        }

        private unsafe void resetContactControls(int i, MakeContactsStyle* style)
        {
            AllZonesSegmentsContactStyle* acs_style = MakeContactsStyle.its(style, i);
            if (acs_style == null)
                return;
            // Events are suppressed while the controls are filled so that setting them does not
            // fire the change handlers and write half-loaded values back into the style.
            using (new DisableEventScope(this))
            {
                initializeContactType();
                cb_contact_type_.setSelectedItem(acs_style->getSet());
                ed_contact_name_.Text = new String(((UniqueTag*)acs_style->getName())->CastToBase());
                chk_equal_zones_.Checked = acs_style->isEqualZones();
                chk_equal_segments_.Checked = acs_style->isEqualSegments();
            }
            // The table is rebuilt after the checkboxes are set, because its layout depends on the
            // equal zones and equal segments flags.
            rebuildTable(i, style);
        }

        private bool useExisting()
        {
            return radio_use_existing_.Checked;
        }

        private unsafe void onChangedContact(System.Object sender, System.EventArgs e)
        {
            using (new DisableEventScope(this))
            {
                onEvent();
                // The previous contact is saved before the new selection is loaded, so its edits
                // go to the right entry; prev_selection_ must be kept current for this to work.
                localApplyContact(false, prev_selection_);
                int now_selection = list_contacts_list_.getSelected();
                resetContactControls(now_selection, getStyleCopy());
                prev_selection_ = now_selection;
            }
        }

        private void onChangedContactName(System.Object sender, System.EventArgs e)
        {
            using (new DisableEventScope(this))
            {
                onEvent();
                // Keeps the list entry in step with the name box as the user types.
                list_contacts_list_.getList().setStringAt(list_contacts_list_.getSelected(), ed_contact_name_.Text);
                list_contacts_list_.Invalidate();
            }
        }

        private unsafe void onContactSetList(System.Object sender, System.EventArgs e)
        {
            using (new DisableEventScope(this))
            {
                onEvent();
                // The style is reloaded only when the chosen set really changed, so reselecting
                // the same entry keeps the user's edits.
                if (cb_old_contact_sets_.getList().hasSelectedTagChanged())
                    resetStyle(getStyleEx());
            }
        }

        private unsafe void onEqualSegments(System.Object sender, System.EventArgs e)
        {
            // onEvent runs with events disabled, but the early returns below happen outside that
            // scope.
            using (new DisableEventScope(this))
                onEvent();
            MakeContactsStyle* style_copy = getStyleCopy();
            if (style_copy == null)
                return;
            int i = list_contacts_list_.getSelected();
            AllZonesSegmentsContactStyle* acs_style = MakeContactsStyle.its(style_copy, i);
            if (acs_style == null)
                return;
            using (new DisableEventScope(this))
            {
                // The table values are saved before the flag changes and the table is rebuilt,
                // otherwise values typed into the old layout would be lost.
                applyTable(i, style_copy);
                acs_style->setEqualSegments(chk_equal_segments_.Checked);
                rebuildTable(i, style_copy);
            }
        }

        private unsafe void onEqualZones(System.Object sender, System.EventArgs e)
        {
            using (new DisableEventScope(this))
                onEvent();
            MakeContactsStyle* style_copy = getStyleCopy();

            if (style_copy == null)
                return;
            int i = list_contacts_list_.getSelected();
            AllZonesSegmentsContactStyle* acs_style = MakeContactsStyle.its(style_copy, i);
            if (acs_style == null)
                return;
            using (new DisableEventScope(this))
            {
                // Same order as onEqualSegments: save the table values, change the flag, then
                // rebuild.
                applyTable(i, style_copy);
                acs_style->setEqualZones(chk_equal_zones_.Checked);
                rebuildTable(i, style_copy);
            }
        }

        private unsafe void onMoveContactDown(System.Object sender, System.EventArgs e)
        {
            using (new DisableEventScope(this))
                onEvent();
            MakeContactsStyle* style_copy = getStyleCopy();
            if (style_copy == null)
                return;
            int i = list_contacts_list_.getSelected();
            // canMoveDown checks the bounds, so the last entry is never moved past the end of the
            // list.
            if (!style_copy->canMoveDown(i))
                return;
            using (new DisableEventScope(this))
            {
                // The selection follows the moved contact before the list is refilled from the
                // style copy.
                ++i;
                list_contacts_list_.setSelected(i);
                resetContactsList(style_copy);
            }
        }

        private unsafe void onMoveContactUp(System.Object sender, System.EventArgs e)
        {
            using (new DisableEventScope(this))
                onEvent();
            MakeContactsStyle* style_copy = getStyleCopy();
            if (style_copy == null)
                return;
            int i = list_contacts_list_.getSelected();
            // canMoveUp checks the bounds, so the first entry is never moved above the top.
            if (!style_copy->canMoveUp(i))
                return;
            using (new DisableEventScope(this))
            {
                --i;
                list_contacts_list_.setSelected(i);
                resetContactsList(style_copy);
            }
        }

        private unsafe void onResetContact(System.Object sender, System.EventArgs e)
        {
            using (new DisableEventScope(this))
                onEvent();
            MakeContactsStyle* style_copy = getStyleCopy();
            if (style_copy == null)
                return;
            AllZonesSegmentsContactStyle* acs_style = MakeContactsStyle.its(style_copy, list_contacts_list_.getSelected());
            if (acs_style == null)
                return;
            using (new DisableEventScope(this))
            {
                // After the contact is reset, the controls are reloaded and the type handler is
                // called directly, because events are disabled and it would not fire by itself.
                acs_style->resetContact();
                resetContactControls(list_contacts_list_.getSelected(), style_copy);
                onChangedContactType(null, null);
            }
        }

        private unsafe void onResetTable(System.Object sender, System.EventArgs e)
        {
            using (new DisableEventScope(this))
                onEvent();

            MakeContactsStyle* style = getStyleEx();
            if (style == null)
                return;
            MakeContactsStyle* style_copy = getStyleCopy();
            if (style_copy == null)
                return;
            int i = list_contacts_list_.getSelected();
            // The defaults are read from the stored style, not from the working copy, so the reset
            // undoes edits made on this page.
            AllZonesSegmentsContactStyle* acs_style = MakeContactsStyle.its(style, i);
            if (acs_style == null)
                return;
            using (new DisableEventScope(this))
            {
                AllZonesSegmentsContactStyle.resetFromStyle(style_copy, i, acs_style);
                // The table is rebuilt from the stored style and the checkboxes are set from its
                // flags, so both show the restored state.
                rebuildTable(i, style);
                chk_equal_zones_.Checked = acs_style->isEqualZones();
                chk_equal_segments_.Checked = acs_style->isEqualSegments();
            }
        }

        private unsafe void onUseExisting(System.Object sender, System.EventArgs e)
        {
            using (new DisableEventScope(this))
            {
                {
                    onEvent();
                    // Switching to an existing set reloads the style first, then updates which
                    // controls are enabled.
                    resetStyle(getStyleEx());
                    updateDependencies();
                }
            }
        }

        public override void onInitialize()
        {
            using (new DisableEventScope(this))
            {
                {
                    base.onInitialize();
                    pic_bitmap_overwrite_.setSubjectBitmap();
                    tbl_table_.canDeleteRows(false);
                }
            }
        }

        public override void updateDependencies()
        {
            using (new DisableEventScope(this))
            {
                {
                    base.updateDependencies();
                    // The existing set list and its radio button are enabled only when at least
                    // one set exists, and never in uncertainty command mode.
                    bool enable_contact_list = !cb_old_contact_sets_.getList().isEmpty();
                    // The name box is for new sets only.
                    bool enable_name = !useExisting();
                    ed_contact_set_name_.Enabled = enable_name;
                    cb_old_contact_sets_.Enabled = useExisting() && enable_contact_list && !isUncertaintyCmd();
                    radio_use_existing_.Enabled = enable_contact_list && !isUncertaintyCmd();
                }
            }
        }

        /// <summary>
        /// Returns false, without touching this page's handlers, when the base class refuses to
        /// subscribe or unsubscribe. Each control is null-checked because this may run before the
        /// controls are created or after they are destroyed.
        /// </summary>
        public override bool handleInternalEvents(bool subscribe)
        {
            if (!base.handleInternalEvents(subscribe))
                return false;
            {   //Make-contact Events
                if (cb_old_contact_sets_ != null)
                {
                    if (subscribe)
                        cb_old_contact_sets_.SelectedIndexChanged += onContactSetList;
                    else
                        cb_old_contact_sets_.SelectedIndexChanged -= onContactSetList;
                }
                if (radio_use_new_ != null)
                {
                    if (subscribe)
                        radio_use_new_.Click += onUpdateDependencies;
                    else
                        radio_use_new_.Click -= onUpdateDependencies;
                }
                if (radio_use_existing_ != null)
                {
                    if (subscribe)
                        radio_use_existing_.Click += onUseExisting;
                    else
                        radio_use_existing_.Click -= onUseExisting;
                }
                if (btn_list_add_ != null)
                {
                   if (subscribe)
                        btn_list_add_.Click += onAddContact;
                   else
                        btn_list_add_.Click -= onAddContact;
                }
                if (btn_list_remove_ != null)
                {
                   if (subscribe)
                        btn_list_remove_.Click += onDeleteContact;
                   else
                        btn_list_remove_.Click -= onDeleteContact;
                }
                
                if (btn_list_up_ != null)
                {
                   if (subscribe)
                        btn_list_up_.Click += onMoveContactUp;
                   else
                        btn_list_up_.Click -= onMoveContactUp;
                }
                if (btn_list_down_ != null)
                {
                   if (subscribe)
                        btn_list_down_.Click += onMoveContactDown;
                   else
                        btn_list_down_.Click -= onMoveContactDown;
                }
                if (btn_list_reset_ != null)
                {
                    if (subscribe)
                        btn_list_reset_.Click += onResetContact;
                    else
                        btn_list_reset_.Click -= onResetContact;
                }
                // The equal flags use Click rather than CheckedChanged, so setting Checked from
                // code does not call the handlers.
                if (chk_equal_zones_ != null)
                {
                   if (subscribe)
                        chk_equal_zones_.Click += onEqualZones;
                   else
                        chk_equal_zones_.Click -= onEqualZones;
                }
                if (chk_equal_segments_!= null)
                {
                    if (subscribe)
                        chk_equal_segments_.Click += onEqualSegments;
                    else
                        chk_equal_segments_.Click -= onEqualSegments;
                }
                if ( btn_reset_ != null)
                {
                    if (subscribe)
                        btn_reset_.Click += onResetTable;
                    else
                        btn_reset_.Click -= onResetTable;
                }
                if (list_contacts_list_ != null)
                {
                    if (subscribe)
                        list_contacts_list_.SelectedIndexChanged += onChangedContact;
                    else
                        list_contacts_list_.SelectedIndexChanged -= onChangedContact;
                }
                if (cb_contact_type_ != null)
                {
                    if (subscribe)
                        cb_contact_type_.SelectedIndexChanged += onChangedContactType;
                    else
                        cb_contact_type_.SelectedIndexChanged -= onChangedContactType;
                }
                if (ed_contact_name_ != null)
                {
                    if (subscribe)
                        ed_contact_name_.TextChanged += onChangedContactName;
                    else
                        ed_contact_name_.TextChanged -= onChangedContactName;
                }
            }
            return true;
        }

        public void ibp()
        { }

        protected override void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    // The nested finally blocks make sure the base class and both shared refs are
                    // disposed even if an earlier step throws; the shared refs are released only
                    // when disposing.
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        try
                        {
                            tmp_subject_.Dispose();
                        }
                        finally
                        {
                            style_copy_.Dispose();
                        }
                    }
                }
            }
            else
                base.Dispose(false);
        }

        private int first_field_width_;
        private readonly native.IdSetHash style_copy_ = new native.IdSetHash();
        private int prev_selection_;
        private readonly native.IdSetHash tmp_subject_ = new native.IdSetHash();
        private int second_field_width_;
    }
}
