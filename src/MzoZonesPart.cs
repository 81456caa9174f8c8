/*
 * Edits the zones and horizons of a pillar grid in a table whose rows alternate between zone and
 * horizon, along with the zone-building choices kept in the process's make-zones style. reset
 * reads the style's active interval into interval_, rebuilds the rows from the grid's folders
 * starting at that interval, and loads the combo boxes. apply writes the rows back to the same
 * folder indexes and the combo boxes to the style. Every row edit runs inside a DisableEventScope
 * and then calls updateDependencies, which works out from the table's shape which choices are
 * enabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiRoot_NS;
using UiSubjectBaseDialogs_NS;
using UiSubjectModels_NS;

namespace USP_NS
{
    internal partial class MzoZonesPart : MzoZonesPart_Design
    {

        /// <summary>
        /// The first folder index the table covers. int.MaxValue means no active interval and is
        /// read as index 0. apply writes to the indexes this field held when reset loaded the rows,
        /// so the two must be paired.
        /// </summary>
        private int interval_;
      
        /// <summary>
        /// Column 9 holds a bool cell only on zone rows; on horizon rows it is an empty cell. That
        /// is why only zone rows are touched.
        /// </summary>
        protected void setDoCorrectEnable(bool enable)
        {
            // Table rows are 1-based; getActiveRow adds 1 to the grid's 0-based RowIndex.
            for(int i=1; i <= tbl_table_.getNoRows(); i++)
            {
                if(tbl_table_.isZone(i))
                    tbl_table_.setEnable(i, 9, enable);
            }
        }

        protected unsafe void insertHorizon(int row, HorizonSubject* subject)
        {
            // The row is inserted before undo is switched off. Only the cell setup and the initial
            // values below are made with undo off.
            tbl_table_.insertRow(row);

            // The previous undo state is kept and restored, not forced back on. If the caller
            // already had undo off, it stays off.
            bool previous = tbl_table_.disableUndo();
            tbl_table_.makeBitmap(row, 0);
            tbl_table_.makeString(row, 1, "Name of horizon");
            tbl_table_.makeColor(row, 2, "Color of horizon");
            // Horizon rows use empty cells where zone rows have thickness (columns 3 to 6 via
            // makeThickness) and the correction flag (column 9). This keeps the columns aligned
            // across both row kinds.
            tbl_table_.makeEmpty(row, 3, 3);
            tbl_table_.makeButtonGet(row, 7, "Get well tops from selected item");
            tbl_table_.makeUniqueTag(row, 8, "Container for well tops");
            tbl_table_.makeEmpty(row, 9, 9);
            tbl_table_.makeStatus(row, 10);

            // A null subject leaves the default name, gets a constant uncertainty factor and is
            // marked new.
            resetHorizon(row, subject);

            tbl_table_.enableUndo(previous);
        }
        protected unsafe void insertHorizon(int row)
        {
            // New, empty horizon row with no subject behind it.
            insertHorizon(row, null);
        }

        protected unsafe void insertSubZone(int row, ZoneSubject* subject)
        {
            tbl_table_.insertRow(row);

            bool previous = tbl_table_.disableUndo();
            tbl_table_.makeBitmap(row, 0);
            tbl_table_.makeString(row, 1, "Name of zone");
            tbl_table_.makeColor(row, 2, "Color of zone");
            tbl_table_.makeThickness(row, "Type of thickness input");
            tbl_table_.makeEmpty(row, 7, 7);
            tbl_table_.makeEmpty(row, 8, 8);
            tbl_table_.makeBool(row, 9, "Yes", "Correct this sub zone");
            tbl_table_.makeStatus(row, 10);

            // Runs with undo still off, so loading the subject's values is not recorded as an
            // edit.
            resetSubZone(row, subject);

            tbl_table_.enableUndo(previous);
        }
        protected unsafe void insertSubZone(int row)
        {
            // New, empty zone row; resetSubZone marks it new because there is no subject.
            insertSubZone(row, null);
        }

        /// <summary>
        /// Loads a horizon row from the horizon: its name and colour, the uncertainty of its depth
        /// and its status. A new row (no horizon) keeps its default name, gets a constant
        /// uncertainty and is marked new.
        /// </summary>
        protected unsafe void resetHorizon(int row, HorizonSubject* subject)
        {
            if(subject != null)
                tbl_table_.setString(row, 1, new string(Module1.getName((NamedSubject*) subject)));
            // An empty colour on the subject leaves the row's default colour in place instead of
            // overwriting it.
            if(subject != null && !Module1.getColor((NamedSubject*) subject).IsEmpty)
                tbl_table_.setColor(row, 2, Module1.getColor((NamedSubject*) subject));
            tbl_table_.resetUncertaintyFactor(row, subject == null ? geoEnums.FactorType.FT_CONSTANT : Module1.getUncertaintyFactorType(subject->identifyable_.id_));
            // Any existing horizon counts as done. Zones (below) count as done only when built.
            if(subject != null)
                tbl_table_.setStatusDone(row, 10);
            else
                tbl_table_.setStatusNew(row, 10);
        }

        /// <summary>
        /// Loads a zone row like a horizon row; its thickness input starts as the first type.
        /// </summary>
        protected unsafe void resetSubZone(int row, ZoneSubject* subject)
        {
            if(subject != null)
                tbl_table_.setString(row, 1, new string(Module1.getName((NamedSubject*) subject)));
            if(subject != null && !Module1.getColor((NamedSubject*) subject).IsEmpty)
                tbl_table_.setColor(row, 2, Module1.getColor((NamedSubject*) subject));
            tbl_table_.resetThickness(row, null);
            tbl_table_.resetUncertaintyFactor(row, subject == null ? geoEnums.FactorType.FT_CONSTANT : Module1.getUncertaintyFactorType(subject->identifyable_.id_));
            // An existing zone that is not yet built still shows as new.
            if(subject != null && Module1.isZoneBuilt(subject))
                tbl_table_.setStatusDone(row, 10);
            else
                tbl_table_.setStatusNew(row, 10);
        }

        /// <summary>
        /// Inserts a zone and a horizon at row, in the order the row parity asks for, so the rows
        /// keep alternating.
        /// </summary>
        protected void insertPair(int row)
        {
            // The parity of the target row decides the order. Example: if row 3 is a zone
            // position, the zone goes to 3 and the horizon to 4; otherwise the horizon goes to 3
            // and the zone to 4. In both cases the rows after it shift by two and keep their kind.
            if(tbl_table_.isZone(row))
            {
                insertSubZone(row);
                insertHorizon(row + 1);
            }
            else
            {
                insertHorizon(row);
                insertSubZone(row + 1);
            }
        }

        /// <summary>
        /// The table row of the active cell, or 0 when no cell is active.
        /// </summary>
        protected int getActiveRow()
        {
            // Example: a current cell in the grid's first row, RowIndex 0, gives row 1.
            return tbl_table_.CurrentCell != null ? tbl_table_.CurrentCell.RowIndex + 1 : 0;
        }

        /// <summary>
        /// Writes the horizon rows (names and colours), in table order, to the horizons of the grid
        /// from the interval on; the folder grows to hold them.
        /// </summary>
        protected unsafe void applyHorizons(HorizonFolder* horizons, int interval)
        {
            if(horizons == null)
                return;
            // Example: interval 2 on a table starting with a horizon row, with rows horizon, zone,
            // horizon, writes horizons 2 and 3. If count_ was 3, it becomes 4 when index 3 is
            // reached.
            int index = interval == int.MaxValue ? 0 : interval;
            for(int row = 1; row <= tbl_table_.getNoRows(); row++)
            {
                if(!tbl_table_.isHorizon(row))
                    continue;
                // count_ is raised before subscripting, so the index is always in range. The
                // folder never shrinks here, so horizons past the last table row keep their old
                // values.
                if(index >= horizons->count_)
                    horizons->count_ = index + 1;
                HorizonSubject* horizon = Module1.horizonFolderSubscriptM(horizons, index++);
                Module1.rename(&horizon->identifyable_, tbl_table_.getString(row, 1));
                Module1.setColor((NamedSubject*) horizon, tbl_table_.getColor(row, 2));
            }
        }

        /// <summary>
        /// Writes the zone rows to the zones of the grid like applyHorizons.
        /// </summary>
        protected unsafe void applyZones(ZoneFolder* zones, int interval)
        {
            if(zones == null)
                return;
            // Same index rule as applyHorizons; zones and horizons each keep their own running
            // index from the interval.
            int index = interval == int.MaxValue ? 0 : interval;
            for(int row = 1; row <= tbl_table_.getNoRows(); row++)
            {
                if(!tbl_table_.isZone(row))
                    continue;
                if(index >= zones->count_)
                    zones->count_ = index + 1;
                ZoneSubject* zone = zones->getZone(index++);
                Module1.rename(&zone->identifyable_, tbl_table_.getString(row, 1));
                Module1.setColor((NamedSubject*) zone, tbl_table_.getColor(row, 2));
            }
        }

        /// <summary>
        /// Applies the choices of the popup: the number of zones (zone and horizon pairs are
        /// added or removed at the end), one thickness type and the volume correction for every
        /// zone.
        /// </summary>
        public unsafe void applyDesc(MzoPopupDesc* desc)
        {
            using(UiUserControl.DisableEventScope disableEvents = new UiUserControl.DisableEventScope(this))
            {
                // Every change below happens with events disabled. updateDependencies runs once,
                // after the scope is disposed.
                onEvent();
                if(desc->is_used_)
                {
                    // Each insertPair appends one zone and one horizon at the end. The parity of
                    // the new row decides which comes first.
                    while(tbl_table_.getNoZones() < desc->no_zones)
                        insertPair(tbl_table_.getNoRows() + 1);
                    // Each pass removes the last two rows, one pair. Example: 3 zones and no_zones
                    // 1 take two passes. A negative count is treated as 0, and the row guard stops
                    // the loop when fewer than two rows remain.
                    while(tbl_table_.getNoZones() > Math.Max(desc->no_zones, 0) && tbl_table_.getNoRows() >= 2)
                        tbl_table_.removeRows(tbl_table_.getNoRows() - 1, tbl_table_.getNoRows());
                }
                for(int row = 1; row <= tbl_table_.getNoRows(); row++)
                {
                    if(!tbl_table_.isZone(row))
                        continue;
                    // The chosen thickness type is set and then resetThickness reloads the cell
                    // for it. Both steps apply only to zone rows.
                    if(desc->is_used1_)
                    {
                        tbl_table_.setThickness(row, (geoEnums.Thickness) desc->selected_mco_);
                        tbl_table_.resetThickness(row, null);
                    }
                    // Only switches correction on; an unchecked choice leaves each zone's flag as
                    // it was.
                    if(desc->is_used2_)
                        tbl_table_.setBool(row, 9, true);
                }
            }
            updateDependencies();
        }

        protected void useUncertainty()
        {
            // use_uncertainty is true when the box is unchecked, and that value is what hides the
            // uncertainty columns.
            bool use_uncertainty = !cb_use_uncertainty_.Checked;
            tbl_table_.hideUncertainty(use_uncertainty);

            // Only an MzoExecutePage is told. On any other page type, only the table changes.
            MzoExecutePage page = getPage() as MzoExecutePage;
            if(page != null)
                page.enableUncertaintyPart(cb_use_uncertainty_.Checked);
        }

        // Event handlers
        protected void onRowDelete(object sender, EventArgs e)
        {
            using(UiUserControl.DisableEventScope disableEvents = new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                // A zone goes with a neighbouring horizon, so the rows keep alternating.
                int row = getActiveRow();
                // With no active cell, nothing is removed. Returning inside the using block still
                // disposes the scope but skips updateDependencies.
                if(row <= 0)
                    return;
                if(row < tbl_table_.getNoRows())
                    tbl_table_.removeRows(row, row + 1);
                else
                    tbl_table_.removeRows(Math.Max(row - 1, 1), row);
            }
            updateDependencies();
        }
        protected void onRowAppend(object sender, EventArgs e)
        {
            using(UiUserControl.DisableEventScope disableEvents = new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                insertPair(tbl_table_.getNoRows() + 1);
            }
            updateDependencies();
        }
        protected void onRowInsertAbove(object sender, EventArgs e)
        {
            using(UiUserControl.DisableEventScope disableEvents = new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                // With no active cell the pair goes to the top, row 1.
                insertPair(Math.Max(getActiveRow(), 1));
            }
            updateDependencies();
        }
        protected void onRowInsertBelow(object sender, EventArgs e)
        {
            using(UiUserControl.DisableEventScope disableEvents = new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                // With no active cell getActiveRow is 0, so the pair also goes to row 1.
                insertPair(getActiveRow() + 1);
            }
            updateDependencies();
        }
        /// <summary>
        /// Gives the rows colors spread over the hue circle, from the first row to the last.
        /// </summary>
        protected void onFillColor(object sender, EventArgs e)
        {
            using(UiUserControl.DisableEventScope disableEvents = new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                // An empty table skips the loop, so the division by count never sees zero.
                int count = tbl_table_.getNoRows();
                for(int row = 1; row <= count; row++)
                    tbl_table_.setColor(row, 2, LayeringTable.hueColor(6.0 * (row - 1) / count));
            }
        }
        protected void onDown(System.Object sender, System.EventArgs e)
        {
            tbl_table_.down();
        }
        protected void onRowSetN(object sender,  System.EventArgs e)
        {
            MzoTable mzo = tbl_table_;
            // The popup starts from the current zone count and from whether the table is an
            // interval between horizons. applyDesc is the method here that takes its choices.
            MzoPopup popup = new MzoPopup(this, mzo.getNoZones(), mzo.isIntervalBetween());
            if(popup != null)
                popup.execute();
        }
        protected void onUp(System.Object sender, System.EventArgs e)
        {
            tbl_table_.up();
        }
        protected void onUseMultipleDrop(object sender, EventArgs e)
        {
            tbl_table_.useMultipleDrop(cb_use_multiple_drop_.getBool());
        }
        protected void onUseUncertainty(object sender, EventArgs e)
        {
            useUncertainty();
        }

        // Overrides of UiUserControl
        public override unsafe void onInitialize()
        {
            using(UiUserControl.DisableEventScope disableEvents = new UiUserControl.DisableEventScope(this))
            {
                base.onInitialize();

                // No interval until reset reads one from the style.
                interval_ = int.MaxValue;

                ProcessSubject* process = (ProcessSubject*) getProcess();
                // A null process counts as not a command. A command process gets no row-editing
                // buttons and no row deletion, so the table's row structure stays fixed.
                bool isCmd = process == null ? false : Module1.isCommand(process);
                
                btn_row_delete_.Enabled         = isCmd ? false : true;
                btn_row_append_.Enabled         = isCmd ? false : true;
                btn_row_insert_above_.Enabled   = isCmd ? false : true;
                btn_row_insert_below_.Enabled   = isCmd ? false : true;
                btn_row_set_n_.Enabled          = isCmd ? false : true;
                btn_fill_color_.Enabled         = isCmd ? false : true;
                tbl_table_.canDeleteRows(isCmd ? false : true);

                UiHintsKit.initBuildFrom(cb_build_from_, hint_build_from_hint_);
                UiHintsKit.initVolumeCorr(cb_vol_corr_, hint_vol_corr_hint_);
                UiHintsKit.initHeightAlong(cb_height_along_, hint_height_along_hint_);
                UiHintsKit.initHasSteepSlopes(hint_has_steep_slopes_hint_, true);

                ClrDialogHelper.setToolTip(hint_top_welltop_hint_, "The corresponding well tops for the top horizon.");
                ClrDialogHelper.setToolTip(hint_base_welltop_hint_, "The corresponding well tops for the base horizon.");
            }
        }

        public override void updateDependencies()
        {
            using(UiUserControl.DisableEventScope disableEvents = new UiUserControl.DisableEventScope(this))
            {
                // The table's values are stored before the table is queried below.
                tbl_table_.storeValues();
                bool rest_in_table = tbl_table_.isRestInTable();

                bool is_cmd = isCmd();

                for(int i=1; i <= tbl_table_.getNoRows(); i++)
                {
                    // Name and colour cells are editable only when the process is not a command.
                    // This is redone on each update, so newly inserted rows follow the same rule.
                    tbl_table_.setEnable(i, 1, !is_cmd, true);
                    tbl_table_.setEnable(i, 2, !is_cmd, true);
                }

                // Steep slopes apply only when the height-along choice is not the item with value
                // 0.
                chk_has_steep_slopes_.Enabled = cb_height_along_.getInt() == 0 ? false : true;

                bool use_base_top = false;
                // Base or top is offered when the table is not an interval between horizons, or
                // when it is one but rest_in_table is false. Otherwise only the combined choice
                // fits.
                if(!tbl_table_.isIntervalBetween())
                    use_base_top = true;
                else
                {
                    if(!rest_in_table)
                        use_base_top = true;
                }
                
                if(cb_build_from_ != null)
                {
                    if(use_base_top)
                    {
                        // The list is rebuilt only when its item count differs, so an unchanged
                        // list keeps its selection and fires no change.
                        if(cb_build_from_.Items.Count != 2)
                        {
                            geoEnums.BuildFrom build_from = (geoEnums.BuildFrom) cb_build_from_.getInt();        

                            cb_build_from_.BeginUpdate();
                            cb_build_from_.Items.Clear();

                            cb_build_from_.addItem("Base horizon", (int) geoEnums.BuildFrom.BASE_HORIZON);
                            cb_build_from_.addItem("Top horizon" , (int) geoEnums.BuildFrom.TOP_HORIZON);

                            // The earlier choice is restored only if it is one of the two items
                            // just added.
                            if(build_from == geoEnums.BuildFrom.BASE_HORIZON || build_from == geoEnums.BuildFrom.TOP_HORIZON)
                                cb_build_from_.setValue((int) build_from);

                            cb_build_from_.EndUpdate();
                        }
                    }
                    else
                    {
                        if(cb_build_from_.Items.Count != 1)
                        {
                            cb_build_from_.BeginUpdate();
                            cb_build_from_.Items.Clear();

                            cb_build_from_.addItem("Both base and top", (int) geoEnums.BuildFrom.BASE_AND_TOP);

                            cb_build_from_.EndUpdate();
                        }
                    }
                }

                MzoTable mzo = tbl_table_;
                // These fixed cases override the list. A horizon at the start forces building from
                // the base horizon, and a horizon at the end forces building from the top.
                // rest_in_table forces both. In each of these cases the box is locked, and only in
                // the remaining case can the user choose.
                if(mzo.isHorizonAtStart())
                {
                    cb_build_from_.setValue((int) geoEnums.BuildFrom.BASE_HORIZON);
                    cb_build_from_.Enabled = false;
                }
                else if(mzo.isHorizonAtEnd())
                {
                    cb_build_from_.setValue((int) geoEnums.BuildFrom.TOP_HORIZON);
                    cb_build_from_.Enabled = false;
                }
                else if(rest_in_table)
                {
                    cb_build_from_.setValue((int) geoEnums.BuildFrom.BASE_AND_TOP);
                    cb_build_from_.Enabled = false;
                }
                else
                    cb_build_from_.Enabled = true;      

                // Volume correction is available only for an interval between horizons with
                // rest_in_table false. Otherwise it is reset to none so a hidden choice cannot be
                // applied.
                bool vol_corr_enable = mzo.isIntervalBetween() && !rest_in_table ? true : false;
                if(!vol_corr_enable)
                    cb_vol_corr_.setValue((int) geoEnums.VolumeCorrection.VOL_NONE); 
                cb_vol_corr_.Enabled = vol_corr_enable;

                // The per-zone correction flags are editable only when a correction other than
                // none is both enabled and chosen.
                bool do_correct_enable = (cb_vol_corr_.Enabled && cb_vol_corr_.getInt()!= (int) geoEnums.VolumeCorrection.VOL_NONE) ? true : false;
                setDoCorrectEnable(do_correct_enable);

                // The base picture is hidden when building from the base horizon, and the top
                // picture when building from the top. Both show for base and top.
                pic_bitmap_base_.Visible = cb_build_from_.getInt() == (int)geoEnums.BuildFrom.BASE_HORIZON ? false : true;
                pic_bitmap_top_.Visible  = cb_build_from_.getInt() == (int)geoEnums.BuildFrom.TOP_HORIZON ? false : true;
                
                useUncertainty();
            }
        }

        public override bool handleInternalEvents(bool subscribe)
        {
            // When the base refuses, no handler here is attached or detached and false is passed
            // on.
            if(!base.handleInternalEvents(subscribe))
                return false;

            // Each control is detached with the same handler it was attached with. Calling with
            // false once undoes one call with true, and an extra call with true would attach a
            // handler twice. Combo box changes go to base.onUpdateDependencies, buttons to the
            // handlers above.
            if(cb_build_from_ != null)
            {
                if(subscribe)
                    cb_build_from_.SelectedIndexChanged += base.onUpdateDependencies;
                else
                    cb_build_from_.SelectedIndexChanged -= base.onUpdateDependencies;
            }

            if(cb_vol_corr_ != null)
            {
                if(subscribe)
                    cb_vol_corr_.SelectedIndexChanged += base.onUpdateDependencies;
                else
                    cb_vol_corr_.SelectedIndexChanged -= base.onUpdateDependencies;
            }

            if(cb_height_along_ != null)
            {
                if(subscribe)
                    cb_height_along_.SelectedIndexChanged += base.onUpdateDependencies;
                else
                    cb_height_along_.SelectedIndexChanged -= base.onUpdateDependencies;
            }
            
            if(btn_row_delete_ != null)
            {
                if(subscribe)
                    btn_row_delete_.Click += onRowDelete;
                else
                    btn_row_delete_.Click -= onRowDelete;
            }

            if(btn_row_append_ != null)
            {
                if(subscribe)
                    btn_row_append_.Click += onRowAppend;
                else
                    btn_row_append_.Click -= onRowAppend;
            }

            if(btn_row_insert_above_ != null)
            {
                if(subscribe)
                    btn_row_insert_above_.Click += onRowInsertAbove;
                else
                    btn_row_insert_above_.Click -= onRowInsertAbove;
            }

            if(btn_row_insert_below_ != null)
            {
                if(subscribe)
                    btn_row_insert_below_.Click += onRowInsertBelow;
                else
                    btn_row_insert_below_.Click -= onRowInsertBelow;
            }

            if(btn_row_set_n_ != null)
            {
                if(subscribe)
                    btn_row_set_n_.Click += onRowSetN;
                else
                    btn_row_set_n_.Click -= onRowSetN;
            }

            if(btn_fill_color_ != null)
            {
                if(subscribe)
                    btn_fill_color_.Click += onFillColor;
                else
                    btn_fill_color_.Click -= onFillColor;
            }

            if(chk_up_ != null)
            {
                if(subscribe)
                    chk_up_.Click += onUp;
                else
                    chk_up_.Click -= onUp;
            }
            
            if(btn_down_ != null)
            {
                if(subscribe)
                    btn_down_.Click += onDown;
                else
                    btn_down_.Click -= onDown;
            }
            
            if(cb_use_multiple_drop_ != null)
            {
                if(subscribe)
                    cb_use_multiple_drop_.Click += onUseMultipleDrop;
                else
                    cb_use_multiple_drop_.Click -= onUseMultipleDrop;
            }

            if(cb_use_uncertainty_ != null)
            {
                if(subscribe)
                    cb_use_uncertainty_.Click += onUseUncertainty;
                else
                    cb_use_uncertainty_.Click -= onUseUncertainty;
            }

            return true;
        }
        /// <summary>
        /// Loads the zones and horizons of the pillar grid from the interval on, a zone or a
        /// horizon as the row's parity asks for, until the grid has no more.
        /// </summary>
        protected unsafe void resetSubjects(int interval)
        {
            // The table is emptied first. A missing pillar grid leaves it empty and returns before
            // setNoChanged.
            tbl_table_.setNoRows(0);
            ProcessSubject* process = (ProcessSubject*) getProcess();
            PillarGridSubject* pillar_grid = Module1.getPillarGrid(Module1.getModelProcess(process));
            if(pillar_grid == null)
                return;
            HorizonFolder* horizons = Module1.getHorizons(pillar_grid);
            ZoneFolder* zones = Module1.getZones(pillar_grid);
            // Zones and horizons both start at the interval index, int.MaxValue meaning 0, and
            // each has its own counter.
            int index = interval == int.MaxValue ? 0 : interval;
            int zone = index, horizon = index;
            // The loop has no upper bound and ends at the first row whose kind has no folder entry
            // left. Example from index 0 with row 1 a horizon, 3 horizons and 2 zones: H0 Z0 H1 Z1
            // H2, then row 6 needs zone 2 and stops, giving 5 rows.
            for(int row = 1; ; row++)
            {
                if(tbl_table_.isZone(row) && zones != null && zone < zones->count_)
                    insertSubZone(row, zones->getZone(zone++));
                else if(tbl_table_.isHorizon(row) && horizon < Module1.horizonFolderSize(horizons))
                    insertHorizon(row, Module1.horizonFolderSubscriptM(horizons, horizon++));
                else
                    break;
            }
            tbl_table_.setNoChanged();
        }

        /// <summary>
        /// Shows the zones and horizons of the interval the process's zones style works on, and the
        /// building choices the style keeps.
        /// </summary>
        public override unsafe void reset()
        {
            using(UiUserControl.DisableEventScope disableEvents = new UiUserControl.DisableEventScope(this))
            {
                // reset asks for the style with false and apply with true. A null style gives
                // interval int.MaxValue and is passed as null to StyleControlsKit.reset.
                MakeZonesStyle* style = Module1.getMakeZonesStyleEx(getProcess(), false);
                interval_ = style == null ? int.MaxValue : Module1.getActiveInterval(style);
                resetSubjects(interval_);
                StyleControlsKit.reset(style, this, cb_build_from_, cb_vol_corr_, cb_height_along_, chk_has_steep_slopes_, cb_use_multiple_drop_, cb_use_uncertainty_);
            }
            // Called after the scope closes, so the enable states match the freshly loaded rows
            // and choices.
            updateDependencies();
        }

        public override unsafe bool apply()
        {
            // Subjects go first, written to the interval read by the last reset. Then the style
            // takes the combo values, and the result of base.apply is returned.
            applySubjects(interval_);
            StyleControlsKit.apply(Module1.getMakeZonesStyleEx(getProcess(), true), this, cb_build_from_, cb_vol_corr_, cb_height_along_, chk_has_steep_slopes_, cb_use_multiple_drop_, cb_use_uncertainty_);
            return base.apply();
        }

        public unsafe void applySubjects(int interval)
        {
            ProcessSubject* process = (ProcessSubject*) getProcess();
            // The Identifyable base lies 4 bytes into the process subject.
            ModelProcess* model_process = Module1.getModelProcess(process == null ? null : (Identifyable*)((byte*)process + 4));
            // Without a model process or pillar grid, nothing is written and the table's change
            // state is left as it was.
            if(model_process != null)
            {          
                PillarGridSubject* pillar_grid = Module1.getPillarGrid(model_process);
                if(pillar_grid != null)
                {
                    // Values are stored before the rows are read, then horizons and zones are
                    // written with independent running indexes from the same interval.
                    tbl_table_.storeValues();
                    applyHorizons(Module1.getHorizons(pillar_grid), interval);
                    applyZones(Module1.getZones(pillar_grid), interval);
                    tbl_table_.setNoChanged();
                }
            }
        }
    }
}
