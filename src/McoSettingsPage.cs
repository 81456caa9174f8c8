/*
 * Edits the contacts of a make-contacts process on a settings page, working on a private copy of
 * the process's contacts style that is written back only in apply. reset and the set-choice
 * handlers load the process style into that copy through resetStyle, which rebuilds the contact
 * list and then the controls and table of the selected contact. When the list selection changes,
 * onChangedContact first writes the controls back into the copy for the contact in
 * prev_selection_, then loads the new one, so the copy stays the single store of edits. The table
 * has one row per zone and three columns per segment, and it is rebuilt whenever the equal-zones
 * or equal-segments flag changes. isValid checks the table cells, and apply copies the working
 * copy into the process style, creating that style if needed.
 */
using System;
using UiCommands_NS;
using UiRoot_NS.SessionData;
using geoEnumExtension = Module1;

namespace USP_NS
{
    internal partial class McoSettingsPage : McoSettingsPage_Design
    {
        /// <summary>
        /// Returns the working copy kept in style_copy_, cast back to a contacts style; callers
        /// treat a null result as no copy yet, and resetStyle makes one on first use.
        /// </summary>
        private unsafe MakeContactsStyle* getStyleCopy()
        {
            return MakeContactsStyle.cast((Identifyable*)(Shared*)style_copy_);
        }

        /// <summary>
        /// Looks up the process's contacts style without making it; reset, onResetTable and the set
        /// handlers read through this, so they can get null.
        /// </summary>
        private unsafe MakeContactsStyle* getStyleEx()
        { return getStyleEx(false); }

        /// <summary>
        /// The contacts style of the process; with force_create a missing style is made.
        /// </summary>
        private unsafe MakeContactsStyle* getStyleEx(bool force_create)
        { return Module1.getMakeContactsStyleEx(getProcess(), force_create); }

        /// <summary>
        /// True when no table cell is bad. Value cells are every third column from 3, with their
        /// surface flags two columns before them. A cell is bad when its flag is set but no surface
        /// tag is chosen, or when its constant reads as float.MaxValue or a non-finite number. In
        /// command mode, a constant that canVerifyNumber rejects is skipped. The variable ok
        /// records a bad cell, both loops stop at the first one, and the result is its negation.
        /// </summary>
        private unsafe bool isTableOk()
        {
            bool ok = false;
            // Number of segment groups: with 6 columns (two segments) this is 2, so the inner loop
            // visits value columns 3 and 6, with flags in columns 1 and 4.
            int const_div = tbl_table_.getNoCols() / 3;
            int no_rows = tbl_table_.getNoRows();
            for (int ip_row = 0; ip_row < no_rows && !ok; ip_row++)
            {
                for (int ip_col = 0, ip_row_obj_no_col = 3; ip_col < const_div && !ok; ip_col++, ip_row_obj_no_col += 3)
                {
                    // Table rows are offset by one because row 0 holds the header.
                    if (tbl_table_.getBool(ip_row + 1, ip_row_obj_no_col - 2))
                    {
                        ok = tbl_table_.getUniqueTag(ip_row + 1, ip_row_obj_no_col) == null;
                    }
                    else if (!isCmd() || tbl_table_.canVerifyNumber(ip_row + 1, ip_row_obj_no_col))
                    {
                        double temp_tmp_4 = tbl_table_.getDouble(ip_row + 1, ip_row_obj_no_col);
                        // A constant equal to float.MaxValue fails the check just like infinity or
                        // NaN.
                        ok = temp_tmp_4 == float.MaxValue || !UiMath.isFinite(temp_tmp_4);
                    }
                }
            }
            return !ok;
        }

        /// <summary>
        /// Fills segment_tags with the tags of the process's segments, clearing it first so a
        /// failed lookup leaves it empty; returns false when the cast to a make-contact-set process
        /// gives null.
        /// </summary>
        private unsafe bool findSegmentTags(KidTagVector* segment_tags)
        {
            segment_tags->Clear();
            ProcessSubject* subject = (ProcessSubject*)getProcess();
            // The Identifyable part of the subject sits 4 bytes into it, and that part is what
            // MakeContactSetProcess.cast is given; a null subject stays null.
            Identifyable* identifyable = subject != null ? (Identifyable*)((byte*)subject + 4) : null;
            MakeContactSetProcess* process = MakeContactSetProcess.cast(identifyable);
            if (process == null)
                return false;
            return process->getSegTags(segment_tags);
        }

        /// <summary>
        /// Copies the page's working copy into the given style; a null style leaves everything
        /// unchanged.
        /// </summary>
        private unsafe void applyStyle(MakeContactsStyle* style)
        {
            if (style == null)
                return;
            // The contact being edited is written back to the working copy first, so edits in the
            // controls reach the style.
            localApplyContact(true, list_contacts_list_.getSelected());
            // Nothing is copied when no working copy exists yet.
            MakeContactsStyle* style_copy = getStyleCopy();
            if (style_copy != null)
                MakeContactsStyle.copy(style, style_copy);
        }

        /// <summary>
        /// Loads a style into the page: the working copy (made on first use) takes the style's
        /// contacts, and the list and the selected contact's controls show them.
        /// </summary>
        private unsafe void resetStyle(MakeContactsStyle* style)
        {
            MakeContactsStyle* style_copy = getStyleCopy();
            if (style_copy == null)
            {
                // Allocates raw storage the size of the style and constructs the style in it;
                // handing its identifyable_ part to style_copy_ is what lets getStyleCopy find it
                // later.
                style_copy = Module1.constructMakeContactsStyle((MakeContactsStyle*)Module1.@new((uint)sizeof(MakeContactsStyle)));
                style_copy_.op_Assign((Shared*)&style_copy->identifyable_);
            }
            // With a null style (no contacts style on the process), the working copy keeps
            // whatever it already holds.
            if (style != null)
                MakeContactsStyle.copy(style_copy, style);
            resetContactsList(style_copy);
        }

        /// <summary>
        /// Lists the contacts of the style, keeping the selected position where it still exists
        /// (the first without a selection), and loads the selected contact into the controls.
        /// </summary>
        private unsafe void resetContactsList(MakeContactsStyle* style)
        {
            // A selection of int.MaxValue is read as none and replaced by 0. After the rebuild,
            // the index is clamped to the last contact: with 3 contacts and index 2 selected,
            // deleting one leaves 2 contacts and index 1 selected.
            int selected = list_contacts_list_.getSelected() == int.MaxValue ? 0 : list_contacts_list_.getSelected();
            using (new DisableEventScope(this))
            {
                list_contacts_list_.getList().reset();
                // Each row shows its contact's name as its string, which onChangedContactName keeps in step.
                for (int i = 0; i < style->count(); i++)
                {
                    // Each row's enum value is its contact index, so rows and contacts line up by
                    // position.
                    list_contacts_list_.getList().addEnum("", null, (uint)i);
                    list_contacts_list_.getList().setStringAt(i, new String(MakeContactsStyle.its(style, i)->getName()->CastToBase()));
                }
                list_contacts_list_.setSelected(Math.Min(selected, style->count() - 1));
            }
            // prev_selection_ must match the contact now shown, since onChangedContact writes the
            // controls back to that index before loading the next.
            prev_selection_ = list_contacts_list_.getSelected();
            resetContactControls(prev_selection_, style);
        }

        /// <summary>
        /// Writes the controls of contact i (name, type, equal flags and table) into the working
        /// copy; with store_values the cell being edited is committed first.
        /// </summary>
        private unsafe void localApplyContact(bool store_values, int i)
        {
            MakeContactsStyle* style_copy = getStyleCopy();
            // When its gives no contact for i, the working copy is left unchanged.
            AllZonesSegmentsContactStyle* acs_style = MakeContactsStyle.its(style_copy, i);
            if (acs_style == null)
                return;
            if (store_values)
                tbl_table_.storeValues();
            // The name comes from the edit box, so a rename typed there reaches the style only
            // here, not in onChangedContactName.
            acs_style->setName(ed_contact_name_.Text);
            acs_style->setSet(cb_contact_type_.getInt());
            acs_style->setEqualZones(chk_equal_zones_.Checked);
            acs_style->setEqualSegments(chk_equal_segments_.Checked);
            // applyTable reads the cells as currently laid out, so this must run while the table
            // still shows contact i.
            applyTable(i, style_copy);
        }

        /// <summary>The zones of the process's grid; a grid without zones counts as one.</summary>
        private unsafe int getNoZones()
        {
            ZoneFolder* zones = Module1.getPillarGridZoneFolder(Module1.getModelPillarGrid(Module1.getModelProcess((ProcessSubject*)getProcess())));
            // Example: a folder with 4 zones gives 4 rows; a missing folder or a count of 0 gives
            // 1, so the table never has zero rows.
            return zones == null || zones->count_ < 1 ? 1 : zones->count_;
        }

        /// <summary>The segments of the process; none counts as one.</summary>
        private unsafe int getNoSegments()
        {
            // The vector lives on the stack, and Vec.destroy frees its storage whether or not the
            // lookup succeeded.
            KidTagVector segment_tags = default(KidTagVector);
            int no_segments = findSegmentTags(&segment_tags) ? (int)segment_tags.size() : 0;
            Vec.destroy(&segment_tags._Proxy);
            return Math.Max(1, no_segments);
        }

        /// <summary>
        /// Table columns: the zone name, then per segment (one for equal segments) three: the
        /// surface flag, the button that gets the surface and the value (surface or constant).
        /// </summary>
        private unsafe void makeHeader(AllZonesSegmentsContactStyle* acs_style)
        {
            // With equal segments the three-column group appears once; otherwise it appears once
            // per segment, so two segments give 6 grouped columns after the zone column.
            int no_groups = acs_style->isEqualSegments() ? 1 : getNoSegments();
            tbl_table_.clearTable();
            // Only the grouped columns are counted here; makeTable, resetTable, applyTable and
            // isTableOk all derive the group count from getNoCols in steps of three.
            tbl_table_.setColCount(3 * no_groups);
            tbl_table_.makeHeader(0, 0, "Zone", "Zone of the contact", first_field_width_);
            for (int g = 0, col = 1; g < no_groups; g++, col += 3)
            {
                string segment = acs_style->isEqualSegments() ? "All segments" : "Segment " + (g + 1);
                tbl_table_.makeHeader(0, col, "Surface", "Use a surface instead of a constant");
                tbl_table_.makeHeader(0, col + 1, "", "Get the surface from the selected item");
                tbl_table_.makeHeader(0, col + 2, segment, "Contact surface or constant", second_field_width_);
            }
        }

        /// <summary>One row per zone (one for equal zones), with the cells the header lays out.</summary>
        private unsafe void makeTable(AllZonesSegmentsContactStyle* acs_style)
        {
            // Equal zones give one row labelled All zones; otherwise there is one row per zone,
            // labelled Zone 1, Zone 2 and so on.
            int no_rows = acs_style->isEqualZones() ? 1 : getNoZones();
            tbl_table_.setNoRows(no_rows);
            for (int row = 1; row <= no_rows; row++)
            {
                tbl_table_.makeLabel(row, 0, acs_style->isEqualZones() ? "All zones" : "Zone " + row);
                // Groups start at columns 1, 4, 7 and so on; col + 2 <= getNoCols() keeps the last
                // group's value cell in range, so 6 columns give groups at 1 and 4.
                for (int col = 1; col + 2 <= tbl_table_.getNoCols(); col += 3)
                {
                    tbl_table_.makeBool(row, col, "", "Use a surface instead of a constant");
                    tbl_table_.makeButtonGet(row, col + 1, "Get the surface from the selected item");
                    tbl_table_.makeDouble(row, col + 2, "Contact surface or constant");
                }
            }
        }

        /// <summary>Fills the table cells from contact i of the style.</summary>
        private unsafe void resetTable(int i, MakeContactsStyle* style)
        {
            AllZonesSegmentsContactStyle* acs_style = MakeContactsStyle.its(style, i);
            if (acs_style == null)
                return;
            // Undo is switched off while the cells are filled and restored to its earlier state
            // afterwards, so loading a contact is not recorded as an edit.
            bool undo_state = tbl_table_.disableUndo();
            for (int row = 1; row <= tbl_table_.getNoRows(); row++)
                for (int g = 0, col = 1; col + 2 <= tbl_table_.getNoCols(); g++, col += 3)
                {
                    // Table row r maps to zone r - 1 of the contact, and group g maps to segment
                    // g, both counted from 0.
                    bool use_surface = acs_style->useSurface(row - 1, g);
                    tbl_table_.setBool(row, col, use_surface);
                    // The get-surface button is usable only while the cell is set to a surface.
                    tbl_table_.setEnable(row, col + 1, use_surface);
                    // A constant cell gets a null tag and then the constant, so a cell never shows
                    // both.
                    tbl_table_.setUniqueTag(row, col + 2, use_surface ? acs_style->getSurface(row - 1, g) : null);
                    if (!use_surface)
                        tbl_table_.setDouble(row, col + 2, acs_style->getConstant(row - 1, g));
                }
            tbl_table_.enableUndo(undo_state);
        }

        /// <summary>Writes the table cells into contact i of the style.</summary>
        private unsafe void applyTable(int i, MakeContactsStyle* style)
        {
            AllZonesSegmentsContactStyle* acs_style = MakeContactsStyle.its(style, i);
            if (acs_style == null)
                return;
            // Pending cell edits are committed before the cells are read.
            tbl_table_.storeValues();
            for (int row = 1; row <= tbl_table_.getNoRows(); row++)
                for (int g = 0, col = 1; col + 2 <= tbl_table_.getNoCols(); g++, col += 3)
                {
                    bool use_surface = tbl_table_.getBool(row, col);
                    // A surface cell keeps the contact's earlier constant, and a constant cell
                    // stores a null tag, so turning the surface flag on and off again does not
                    // lose the constant.
                    acs_style->setCell(row - 1, g, use_surface,
                        use_surface ? tbl_table_.getUniqueTag(row, col + 2) : null,
                        use_surface ? acs_style->getConstant(row - 1, g) : tbl_table_.getDouble(row, col + 2));
                }
        }

        /// <summary>
        /// Fills the type combo with ContactType values 0 through 16; each item shows the enum's
        /// text and carries its number, which getInt and setSelectedItem use.
        /// </summary>
        private unsafe void initializeContactType()
        {
            cb_contact_type_.BeginUpdate();
            cb_contact_type_.Items.Clear();
            for (int ip_its = 0; ip_its < 17; ip_its++)
                cb_contact_type_.addItem(new String(geoEnumExtension.toString((geoEnums.ContactType)ip_its)), ip_its);
            cb_contact_type_.EndUpdate();
        }

        /// <summary>
        /// Rebuilds the table for contact i. The header goes first because it sets the column
        /// count, the rows next because they read it, and the values last because they need both.
        /// All of this runs inside BeginUpdate and EndUpdate. A null style, or an index without a
        /// contact, leaves the table as it was.
        /// </summary>
        private unsafe void rebuildTable(int i, MakeContactsStyle* style)
        {
            if (style == null)
                return;
            AllZonesSegmentsContactStyle* acs_style = MakeContactsStyle.its(style, i);
            if (acs_style == null)
                return;
            tbl_table_.BeginUpdate();
            makeHeader(acs_style);
            makeTable(acs_style);
            resetTable(i, style);
            tbl_table_.EndUpdate();
        }

        /// <summary>
        /// Shows contact i in the controls. The combo is refilled before its selection is set, and
        /// the table is rebuilt after the flags, because its layout follows the contact's
        /// equal-zones and equal-segments flags.
        /// </summary>
        private unsafe void resetContactControls(int i, MakeContactsStyle* style)
        {
            AllZonesSegmentsContactStyle* acs_style = MakeContactsStyle.its(style, i);
            if (acs_style == null)
                return;
            using (new DisableEventScope(this))
            {
                initializeContactType();
                cb_contact_type_.setSelectedItem(acs_style->getSet());
                ed_contact_name_.Text = new String(((UniqueTag*)acs_style->getName())->CastToBase());
                chk_equal_zones_.Checked = acs_style->isEqualZones();
                chk_equal_segments_.Checked = acs_style->isEqualSegments();
            }
            rebuildTable(i, style);
        }

        private bool useExisting()
        {
            return radio_use_existing_.Checked;
        }

        /// <summary>
        /// Runs after the list selection has moved, while the controls still hold the contact at
        /// prev_selection_. They are written back to that index before the newly selected contact
        /// is loaded; in the other order, the old contact's edits would be lost.
        /// </summary>
        private unsafe void onChangedContact(System.Object sender, System.EventArgs e)
        {
            using (new DisableEventScope(this))
            {
                onEvent();
                localApplyContact(false, prev_selection_);
                int now_selection = list_contacts_list_.getSelected();
                resetContactControls(now_selection, getStyleCopy());
                prev_selection_ = now_selection;
            }
        }

        /// <summary>
        /// Keeps the list row text in step with the name box while typing; the contact's stored
        /// name changes only when localApplyContact runs.
        /// </summary>
        private void onChangedContactName(System.Object sender, System.EventArgs e)
        {
            using (new DisableEventScope(this))
            {
                onEvent();
                list_contacts_list_.getList().setStringAt(list_contacts_list_.getSelected(), ed_contact_name_.Text);
                list_contacts_list_.Invalidate();
            }
        }

        /// <summary>
        /// The selected contact takes the chosen type, and its name follows the type.
        /// </summary>
        private unsafe void onChangedContactType(System.Object sender, System.EventArgs e)
        {
            using (new DisableEventScope(this))
            {
                onEvent();
                int i = list_contacts_list_.getSelected();
                AllZonesSegmentsContactStyle* acs_style = MakeContactsStyle.its(getStyleCopy(), i);
                if (acs_style == null)
                    return;
                // The contact, the name box and the list row all take the combo's text, replacing
                // any name typed before.
                acs_style->setSet(cb_contact_type_.getInt());
                ed_contact_name_.Text = cb_contact_type_.Text;
                acs_style->setName(ed_contact_name_.Text);
                list_contacts_list_.getList().setStringAt(i, ed_contact_name_.Text);
            }
        }

        /// <summary>Appends a contact of the first type to the working copy and selects it.</summary>
        private unsafe void onAddContact(System.Object sender, System.EventArgs e)
        {
            using (new DisableEventScope(this))
            {
                onEvent();
                MakeContactsStyle* style_copy = getStyleCopy();
                if (style_copy == null)
                    return;
                // The shown contact is saved first, since resetContactsList reloads the controls
                // from the copy.
                localApplyContact(false, list_contacts_list_.getSelected());
                style_copy->add();
                // Selecting the new last index lets resetContactsList keep it, because its clamp
                // to count - 1 leaves that index unchanged; the list itself is rebuilt there.
                list_contacts_list_.getList().addEnum("", null, (uint)(style_copy->count() - 1));
                list_contacts_list_.setSelected(style_copy->count() - 1);
                resetContactsList(style_copy);
                // Called directly so the new contact is named after the type the combo now shows
                // for it.
                onChangedContactType(null, null);
            }
        }

        /// <summary>Removes the selected contact from the working copy.</summary>
        private unsafe void onDeleteContact(System.Object sender, System.EventArgs e)
        {
            using (new DisableEventScope(this))
            {
                onEvent();
                MakeContactsStyle* style_copy = getStyleCopy();
                // Nothing is removed unless the selection names a contact of the copy.
                if (style_copy == null || MakeContactsStyle.its(style_copy, list_contacts_list_.getSelected()) == null)
                    return;
                style_copy->remove(list_contacts_list_.getSelected());
                // Rebuilding the list clamps the selection to the new last contact and reloads the
                // controls; the removed contact's control values are not written anywhere.
                resetContactsList(style_copy);
            }
        }

        private unsafe void onContactSetList(System.Object sender, System.EventArgs e)
        {
            using (new DisableEventScope(this))
            {
                onEvent();
                // Only a real change of the chosen set reloads the working copy from the process's
                // style, which drops edits not yet applied.
                if (cb_old_contact_sets_.getList().hasSelectedTagChanged())
                    resetStyle(getStyleEx());
            }
        }

        private unsafe void onEqualSegments(System.Object sender, System.EventArgs e)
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
                // The cells are saved under the old layout before the flag changes, because
                // applyTable walks the columns the table has now; rebuildTable then lays the table
                // out for the new flag.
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
                // Same order as in onEqualSegments: save the cells under the old row layout, then
                // switch the flag and rebuild.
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
            // The move is skipped when canMoveDown refuses the index; otherwise the selection
            // follows the contact to i + 1 and the list is rebuilt around it.
            if (!style_copy->canMoveDown(i))
                return;
            using (new DisableEventScope(this))
            {
                style_copy->moveDown(i);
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
            // Mirrors onMoveContactDown, with the selection following the contact to i - 1.
            if (!style_copy->canMoveUp(i))
                return;
            using (new DisableEventScope(this))
            {
                style_copy->moveUp(i);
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
                // The contact is reset in the working copy and its controls are reloaded;
                // onChangedContactType then names it after its type.
                acs_style->resetContact();
                resetContactControls(list_contacts_list_.getSelected(), style_copy);
                onChangedContactType(null, null);
            }
        }

        private unsafe void onResetTable(System.Object sender, System.EventArgs e)
        {
            using (new DisableEventScope(this))
                onEvent();

            // Restores the selected contact from the process's own style rather than from the
            // working copy; nothing happens when that style is missing or has no contact at the
            // selected index.
            MakeContactsStyle* style = getStyleEx();
            if (style == null)
                return;
            MakeContactsStyle* style_copy = getStyleCopy();
            if (style_copy == null)
                return;
            int i = list_contacts_list_.getSelected();
            AllZonesSegmentsContactStyle* acs_style = MakeContactsStyle.its(style, i);
            if (acs_style == null)
                return;
            using (new DisableEventScope(this))
            {
                // resetFromStyle is given the working copy, the index and the process's contact;
                // the table and checkboxes are then shown from the process's contact.
                AllZonesSegmentsContactStyle.resetFromStyle(style_copy, i, acs_style);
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
                    // Choosing the existing set reloads the copy from the process style;
                    // updateDependencies then enables the controls for that choice.
                    resetStyle(getStyleEx());
                    updateDependencies();
                }
            }
        }

        public override unsafe void reset()
        {
            using (new DisableEventScope(this))
            {
                base.reset();
                // No style is created here, so when the process has none, the working copy is made
                // if needed but not filled.
                resetStyle(getStyleEx());
                // The new/existing choice and the new set's name applied last.
                radio_use_existing_.Checked = Module1.getUseExisting(getStyleEx());
                radio_use_new_.Checked = !radio_use_existing_.Checked;
                ed_contact_set_name_.Text = Module1.getNewName(getStyleEx());
            }
        }

        public override bool isValid()
        {
            // The table is checked before the base class.
            return isTableOk() && base.isValid();
        }

        /// <summary>
        /// Writes the working copy into the process's contacts style, which is made when missing.
        /// </summary>
        public override unsafe bool apply()
        {
            // force_create makes the process style if it is missing; apply returns false when no
            // working copy exists, since only resetStyle makes one.
            MakeContactsStyle* style = getStyleEx(true);
            if (style == null || getStyleCopy() == null)
                return false;
            // applyStyle first saves the shown contact into the copy and then copies the whole
            // copy into the process style; the set choice and the new name follow.
            applyStyle(style);
            Module1.setUseExisting(style, useExisting());
            Module1.setNewName(style, ed_contact_set_name_.Text);
            return base.apply();
        }

        public override void onInitialize()
        {
            using (new DisableEventScope(this))
            {
                {
                    base.onInitialize();
                    pic_bitmap_overwrite_.setSubjectBitmap();
                    // Rows follow the zones, so the table does not allow deleting them.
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
                    // Example: with no existing sets, both the set combo and the use-existing
                    // radio are disabled. The name box is enabled whenever use-new is chosen. An
                    // uncertainty command also disables the combo and the radio.
                    bool enable_contact_list = !cb_old_contact_sets_.getList().isEmpty();
                    bool enable_name = !useExisting();
                    ed_contact_set_name_.Enabled = enable_name;
                    cb_old_contact_sets_.Enabled = useExisting() && enable_contact_list && !isUncertaintyCmd();
                    radio_use_existing_.Enabled = enable_contact_list && !isUncertaintyCmd();
                }
            }
        }

        public override bool handleInternalEvents(bool subscribe)
        {
            // When the base class fails, nothing here is subscribed or unsubscribed, and false is
            // returned.
            if (!base.handleInternalEvents(subscribe))
                return false;
            {   //Make-contact Events
                // Each handler is added when subscribe is true and removed otherwise, with a null
                // check per control, so paired calls keep the subscriptions balanced.
                if (cb_old_contact_sets_ != null)
                {
                    if (subscribe)
                        cb_old_contact_sets_.SelectedIndexChanged += onContactSetList;
                    else
                        cb_old_contact_sets_.SelectedIndexChanged -= onContactSetList;
                }
                // Choosing a new set only updates which controls are enabled; choosing the
                // existing set also reloads the style through onUseExisting.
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
                // Selecting another contact saves the previous one and loads the new one.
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
                // Every change in the name box updates the list row.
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

        /// <summary>
        /// The nested try/finally blocks make base disposal, then tmp_subject_, then style_copy_
        /// each run even if an earlier step throws.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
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
        /// <summary>
        /// Holds the page's working copy of the contacts style, read through getStyleCopy and
        /// created in resetStyle.
        /// </summary>
        private readonly native.IdSetHash style_copy_ = new native.IdSetHash();
        /// <summary>
        /// Index of the contact shown in the controls, set by resetContactsList and
        /// onChangedContact.
        /// </summary>
        private int prev_selection_;
        private readonly native.IdSetHash tmp_subject_ = new native.IdSetHash();
        private int second_field_width_;
    }
}
