/*
 * Backs a scale-up settings page. Handlers are attached and detached by handleInternalEvents, and
 * each one runs inside a DisableEventScope, calls onEvent, and then either acts on the zone table
 * tbl_table_ or re-runs updateDependencies. The table's rows come from the zone folder of the fine
 * grid, which is reached through the parent SuzExecutePage. applyCoarseGrid later writes those
 * rows back to a target grid as a horizon count and zone names. updateDependencies enables and
 * disables controls from the current check states, and stair-step faulting overrides most of them.
 * The controls listed in settings() are the ones reset and applied through StyleControlsKit for
 * the process.
 */
using System;

namespace USP_NS {
internal class SuzScaleUpPart : SuzScaleUpPart_Design {
   /// <summary>
   /// Every handler below holds a DisableEventScope for its whole body and calls onEvent before
   /// doing its own work.
   /// </summary>
   protected void onFillColor(object sender,EventArgs e) {
      using(DisableEventScope ds=new DisableEventScope(this)) {
         onEvent();
         tbl_table_.fillZoneColors();
      }
   }

   protected void onUp(object sender,EventArgs e) {
      using(DisableEventScope ds=new DisableEventScope(this)) {
         onEvent();
         tbl_table_.up();
      }
   }

   protected void onDown(object sender,EventArgs e) {
      using(DisableEventScope ds=new DisableEventScope(this)) {
         onEvent();
         tbl_table_.down();
      }
   }

   protected void onUseMultipleDrop(object sender,EventArgs e) {
      using(DisableEventScope ds=new DisableEventScope(this)) {
         onEvent();
         // The table gets the checkbox state as it stands after the click.
         tbl_table_.useMultipleDrop(cb_use_multiple_drop_.Checked);
      }
   }

   protected void onCopyZones(object sender,EventArgs e) {
      using(DisableEventScope ds=new DisableEventScope(this)) {
         onEvent();
         // The table is rebuilt from the fine grid, which drops any rows edited or added by hand.
         resetZones();
      }
   }

   protected void onStairStep(object sender,EventArgs e) {
      using(DisableEventScope ds=new DisableEventScope(this)) {
         onEvent();
         // Clearing the box runs onReset instead of updateDependencies and returns, still inside
         // this scope; only a checked box reaches updateDependencies, which then forces the
         // stair-step choices.
         if(!chk_use_stair_step_faulting_.Checked) {
            onReset(sender,e);
            return;
         }
         updateDependencies();
      }
   }

   protected unsafe SuzExecutePage getProcessPage() {
      // Null when the parent is not a SuzExecutePage; both grid getters below then return null as
      // well.
      return Parent as SuzExecutePage;
   }

   protected unsafe PillarGridSubject*  getFineGrid() {
      SuzExecutePage page=getProcessPage();
      if(page==null) {
         return null;
      }
      return page.getFineGrid();
   }

   protected unsafe PillarGridSubject*  getCoarseGrid() {
      SuzExecutePage page=getProcessPage();
      if(page==null) {
         return null;
      }
      return page.getCoarseGrid();
   }

   public unsafe void resetZones() {
      PillarGridSubject* fine_grid=getFineGrid();
      // Without a page or a fine grid the folder passed is null, so the table ends up with no
      // rows. Status is always reset on this path.
      resetZones(fine_grid==null?null : ( Module1.getGridZoneFolder(fine_grid)) ,true);
   }

   public SuzScaleUpPart() : base() {
   }

   /// <summary>
   /// The height-along and start-from lists are filled and the table gets its columns; the zones
   /// then come from the fine grid, if one is set.
   /// </summary>
   public override void onInitialize() {
      using(DisableEventScope ds=new DisableEventScope(this)) {
         base.onInitialize();
         UiSubjectBaseDialogs_NS.UiHintsKit.initHeightAlong(cb_height_along_, hint_height_along_hint_);
         UiSubjectBaseDialogs_NS.UiHintsKit.initBuildFrom(cb_start_from_, hint_start_from_hint_);
         // Columns must exist before resetZones, because insertZone and setString write into them.
         tbl_table_.initColumns();
         tbl_table_.setColCount((int)tbl_table_.ITEM_LAST-1);
         resetZones();
      }
   }

   /// <summary>
   /// The settings the process keeps: stair-step faulting, resampling (with the fault model) and
   /// matching, minimum thickness, collapse, height along and multiple drop.
   /// </summary>
   private System.Windows.Forms.Control[] settings() {
      // The same array is used by resetStyle and apply, so a control added here is both reset and
      // applied.
      return new System.Windows.Forms.Control[] { chk_use_stair_step_faulting_, radio_reverse_ijk_, radio_segmentation_ijk_,
         chk_use_stair_step_auto_segment_, radio_resamling_none_, radio_resamling_from_grid_, radio_resamling_from_faultmodel_,
         drop_drop_faultmodel_, radio_match_by_name_, radio_match_by_kidtag_, chk_use_match_log_, chk_keep_locked_unchanged_,
         chk_use_min_thickness_, ed_min_thickness_, chk_use_prop_, cb_start_from_, chk_use_collapse_, ed_collapse_,
         cb_height_along_, chk_has_steep_slopes_, cb_use_multiple_drop_ };
   }

   public unsafe void resetStyle() {
      StyleControlsKit.reset(getProcess(),this,settings());
   }

   public override unsafe bool apply() {
      // The settings are applied before base.apply runs, and the base result is returned
      // unchanged.
      StyleControlsKit.apply(getProcess(),this,settings());
      return base.apply();
   }

   protected void onGetFaultModel(object sender,EventArgs e) {
      using(DisableEventScope ds=new DisableEventScope(this)) {
         onEvent();
         // The picker takes the selected subject, then dependencies are refreshed so its enabled
         // state stays in line with the radios.
         drop_drop_faultmodel_.setSelectedSubject();
         updateDependencies();
      }
   }

   /// <summary>
   /// Removes the row of the active cell; nothing happens without one.
   /// </summary>
   protected void onRowDelete(object sender,EventArgs e) {
      using(DisableEventScope ds=new DisableEventScope(this)) {
         onEvent();
         // Table rows are counted from 1 while CurrentCell.RowIndex counts from 0, so RowIndex 0
         // becomes row 1. With no current cell the row stays 0 and nothing is removed;
         // removeRows(row,row) removes only that one row.
         int row=tbl_table_.CurrentCell!=null ? tbl_table_.CurrentCell.RowIndex+1 : 0;
         if(row>0) {
            tbl_table_.removeRows(row,row);
         }
      }
   }

   /// <summary>
   /// One table row per zone of the folder (none without a folder), named as the zone; with
   /// reset_status the status column shows whether the zone is done.
   /// </summary>
   public unsafe void resetZones(ZoneFolder* zones,bool reset_status) {
      // Clearing first keeps rows from piling up across repeated calls.
      tbl_table_.setNoRows(0);
      int count=zones==null ? 0 : zones->count_;
      // Row r holds zone r-1; a folder with count_ 3 gives rows 1, 2 and 3 from getZone(0),
      // getZone(1) and getZone(2). A null folder gives count 0, so the loop never dereferences it.
      for(int row=1;row<=count;++row) {
         ZoneSubject* zone=zones->getZone(row-1);
         tbl_table_.insertZone(row);
         // The native name is copied into a managed string for the name column.
         tbl_table_.setString(row,(int)tbl_table_.ITEM_NAME,new string(Module1.getName((NamedSubject*)zone)));
         if(reset_status) {
            tbl_table_.resetStatusField(row,zone);
         }
      }
      // Called only after every row is in, so the rows just filled are the table's baseline.
      tbl_table_.setNoChanged();
   }

   /// <summary>
   /// The coarse grid gets one horizon more than the table has zones. False without a folder.
   /// </summary>
   protected unsafe bool applyHorizons(HorizonFolder* horizons) {
      if(horizons==null) {
         return false;
      }
      // Only the count is written. For example, 4 table rows give a horizon count of 5.
      horizons->count_=tbl_table_.getNoRows()+1;
      return true;
   }

   /// <summary>
   /// The coarse grid gets the zones of the table, with their names; has_changed_zones tells
   /// whether their number or a name changed. False without a folder.
   /// </summary>
   protected unsafe bool applyZones(ZoneFolder* zones,bool* has_changed_zones) {
      if(zones==null) {
         return false;
      }
      // The old count is compared before it is overwritten; comparing afterwards would always find
      // them equal. For example, a folder of 3 against 2 rows reports a change even when every
      // name matches.
      bool changed=zones->count_!=tbl_table_.getNoRows();
      zones->count_=tbl_table_.getNoRows();
      // The loop runs over the new count, so every table row renames its zone, and a single true
      // from rename is enough to report a change.
      for(int row=1;row<=zones->count_;++row) {
         if(Module1.rename(&zones->getZone(row-1)->identifyable_,tbl_table_.getString(row,(int)tbl_table_.ITEM_NAME))) {
            changed=true;
         }
      }
      // Callers may pass null when they don't need the flag; the zones are written either way.
      if(has_changed_zones!=null) {
         *has_changed_zones=changed;
      }
      return true;
   }

   public override void updateDependencies() {
      using(DisableEventScope ds=new DisableEventScope(this)) {
         base.updateDependencies();
         // Matching controls are usable only when some resampling option is chosen.
         bool new_value=!radio_resamling_none_.Checked;
         radio_match_by_name_.Enabled=new_value;
         radio_match_by_kidtag_.Enabled=new_value;
         lbl_match_label_.Enabled=new_value;
         chk_use_match_log_.Enabled=new_value;

         // The fault model picker and its button need the radio to be both active and checked.
         bool is_active_radio_resamling_from_faultmodel_=UiBaseDialogs_NS.ClrDialogHelper.isActive(radio_resamling_from_faultmodel_);
         bool is_from_fm=is_active_radio_resamling_from_faultmodel_ && radio_resamling_from_faultmodel_.Checked;
         drop_drop_faultmodel_.Enabled=is_from_fm;
         btn_get_faultmodel_.Enabled=is_from_fm;

         bool is_active_useCollapse=UiBaseDialogs_NS.ClrDialogHelper.isActive(chk_use_collapse_);
         bool is_use_collapse=is_active_useCollapse && chk_use_collapse_.Checked;
         ed_collapse_.Enabled=is_use_collapse;

         // A height-along value of 0 disables the steep-slopes box.
         bool has_input_cutoff=cb_height_along_.getInt()!=0;
         chk_has_steep_slopes_.Enabled=has_input_cutoff;

         ed_min_thickness_.Enabled=chk_use_min_thickness_.Checked;
         chk_use_prop_.Enabled=chk_use_min_thickness_.Checked;

         // Start-from needs both minimum thickness and the property option checked.
         bool is_starting_from_top=chk_use_min_thickness_.Checked && chk_use_prop_.Checked;
         cb_start_from_.Enabled=is_starting_from_top;

         // Stair-step faulting overrides the states set above. Resampling from grid and matching
         // by kid tag are forced on, and the other resampling, matching, match-log and keep-locked
         // options are cleared and disabled.
         if(chk_use_stair_step_faulting_.Checked) {
            chk_use_match_log_.Checked=false;
            radio_resamling_from_faultmodel_.Checked=false;
            radio_resamling_none_.Checked=false;
            radio_match_by_name_.Checked=false;
            chk_keep_locked_unchanged_.Checked=false;

            radio_resamling_from_grid_.Checked=true;
            radio_match_by_kidtag_.Checked=true;

            radio_match_by_name_.Enabled=false;
            lbl_match_label_.Enabled=false;
            chk_use_match_log_.Enabled=false;

            radio_resamling_none_.Enabled=false;
            radio_resamling_from_faultmodel_.Enabled=false;
            chk_keep_locked_unchanged_.Enabled=false;

            radio_match_by_kidtag_.Enabled=true;
            radio_resamling_from_grid_.Enabled=true;
            radio_segmentation_ijk_.Enabled=true;
            radio_reverse_ijk_.Enabled=true;


            // One of the two IJK radios is always left checked, with reverse as the default.
            if(!radio_reverse_ijk_.Checked && !radio_segmentation_ijk_.Checked) {
               radio_reverse_ijk_.Checked=true;
            }

            // With reverse IJK, these controls are disabled regardless of the checks above. With
            // segmentation they are all enabled, so ed_collapse_ is enabled even when
            // chk_use_collapse_ is unchecked.
            chk_use_stair_step_auto_segment_.Enabled=!radio_reverse_ijk_.Checked;

            chk_has_steep_slopes_.Enabled=!radio_reverse_ijk_.Checked;
            chk_use_prop_.Enabled=!radio_reverse_ijk_.Checked;
            cb_start_from_.Enabled=!radio_reverse_ijk_.Checked;
            chk_use_collapse_.Enabled=!radio_reverse_ijk_.Checked;
            ed_collapse_.Enabled=!radio_reverse_ijk_.Checked;
            cb_height_along_.Enabled=!radio_reverse_ijk_.Checked;

            // lockUpdate brackets the row loop. The loop runs from row 0 through getNoRows
            // inclusive, so row 0 is set along with the zone rows.
            tbl_table_.lockUpdate(true);
            for(int row=0;row<=tbl_table_.getNoRows();++row) {
               tbl_table_.setEnable(row,(int)tbl_table_.ITEM_USE_BASE,!radio_reverse_ijk_.Checked,true);
               tbl_table_.setEnable(row,(int)tbl_table_.ITEM_USE_EROSION,!radio_reverse_ijk_.Checked,true);
               tbl_table_.setEnable(row,(int)tbl_table_.ITEM_INPUT,!radio_reverse_ijk_.Checked,true);
            }
            tbl_table_.lockUpdate(false);

         } else {
            // Without stair-step, the IJK radios are disabled. Auto-segment is set false and then
            // true, so it ends enabled.
            chk_use_stair_step_auto_segment_.Enabled=false;
            radio_segmentation_ijk_.Enabled=false;
            radio_reverse_ijk_.Enabled=false;

            chk_use_stair_step_auto_segment_.Enabled=true;
            // These are enabled unconditionally, replacing the states the checks above gave them;
            // for example, the collapse edit is enabled even when collapse is unchecked.
            chk_has_steep_slopes_.Enabled=true;
            chk_use_prop_.Enabled=true;
            cb_start_from_.Enabled=true;
            chk_use_collapse_.Enabled=true;
            ed_collapse_.Enabled=true;
            cb_height_along_.Enabled=true;

            tbl_table_.lockUpdate(true);
            // Base, erosion and input cells are enabled on every row.
            for(int row=0;row<=tbl_table_.getNoRows();++row) {
               tbl_table_.setEnable(row,(int)tbl_table_.ITEM_USE_BASE,true,true);
               tbl_table_.setEnable(row,(int)tbl_table_.ITEM_USE_EROSION,true,true);
               tbl_table_.setEnable(row,(int)tbl_table_.ITEM_INPUT,true,true);
            }
            tbl_table_.lockUpdate(false);
         }
      }
   }

   public override bool handleInternalEvents(bool subscribe) {
      // A false from the base stops all wiring here. Each control below is skipped when null, and
      // the same handler is removed on unsubscribe that was added on subscribe.
      if(!base.handleInternalEvents(subscribe)) {
         return false;
      }
      if(btn_copy_zones_!=null) {
         if(subscribe)  {
            btn_copy_zones_.Click+=new System.EventHandler(onCopyZones);
         } else {
            btn_copy_zones_.Click-=new System.EventHandler(onCopyZones);
         }
      }
      if(btn_down_!=null) {
         if(subscribe)  {
            btn_down_.Click+=new System.EventHandler(onDown);
         } else {
            btn_down_.Click-=new System.EventHandler(onDown);
         }
      }
      if(btn_fill_color_!=null) {
         if(subscribe)  {
            btn_fill_color_.Click+=new System.EventHandler(onFillColor);
         } else {
            btn_fill_color_.Click-=new System.EventHandler(onFillColor);
         }
      }
      if(btn_get_faultmodel_!=null) {
         if(subscribe)  {
            btn_get_faultmodel_.Click+=new System.EventHandler(onGetFaultModel);
         } else {
            btn_get_faultmodel_.Click-=new System.EventHandler(onGetFaultModel);
         }
      }
      if(btn_reset_!=null) {
         if(subscribe)  {
            btn_reset_.Click+=new System.EventHandler(onReset);
         } else {
            btn_reset_.Click-=new System.EventHandler(onReset);
         }
      }
      if(btn_row_delete_!=null) {
         if(subscribe)  {
            btn_row_delete_.Click+=new System.EventHandler(onRowDelete);
         } else {
            btn_row_delete_.Click-=new System.EventHandler(onRowDelete);
         }
      }
      if(cb_height_along_!=null) {
         if(subscribe) {
            // The height-along list reacts to SelectedIndexChanged, while the other controls react
            // to Click.
            cb_height_along_.SelectedIndexChanged+=new System.EventHandler(base.onUpdateDependencies);
         } else {
            cb_height_along_.SelectedIndexChanged-=new System.EventHandler(base.onUpdateDependencies);
         }
      }
      if(cb_use_multiple_drop_!=null) {
         if(subscribe) {
            cb_use_multiple_drop_.Click+=new System.EventHandler(onUseMultipleDrop);
         } else {
            cb_use_multiple_drop_.Click-=new System.EventHandler(onUseMultipleDrop);
         }
      }
      if(chk_up_!=null) {
         if(subscribe)  {
            // chk_up_ drives onUp, matching btn_down_ driving onDown.
            chk_up_.Click+=new System.EventHandler(onUp);
         } else {
            chk_up_.Click-=new System.EventHandler(onUp);
         }
      }
      if(chk_use_collapse_!=null) {
         if(subscribe) {
            chk_use_collapse_.Click+=new System.EventHandler(base.onUpdateDependencies);
         } else {
            chk_use_collapse_.Click-=new System.EventHandler(base.onUpdateDependencies);
         }
      }
      if(chk_use_min_thickness_!=null) {
         if(subscribe) {
            chk_use_min_thickness_.Click+=new System.EventHandler(base.onUpdateDependencies);
         } else {
            chk_use_min_thickness_.Click-=new System.EventHandler(base.onUpdateDependencies);
         }
      }
      if(chk_use_prop_!=null) {
         if(subscribe) {
            chk_use_prop_.Click+=new System.EventHandler(base.onUpdateDependencies);
         } else {
            chk_use_prop_.Click-=new System.EventHandler(base.onUpdateDependencies);
         }
      }
      if(chk_use_stair_step_faulting_!=null) {
         if(subscribe)  {
            // This checkbox goes through onStairStep rather than straight to onUpdateDependencies,
            // because clearing it has to reset the page.
            chk_use_stair_step_faulting_.Click+=new System.EventHandler(onStairStep);
         } else {
            chk_use_stair_step_faulting_.Click-=new System.EventHandler(onStairStep);
         }
      }
      if(radio_resamling_from_faultmodel_!=null) {
         if(subscribe) {
            radio_resamling_from_faultmodel_.Click+=new System.EventHandler(base.onUpdateDependencies);
         } else {
            radio_resamling_from_faultmodel_.Click-=new System.EventHandler(base.onUpdateDependencies);
         }
      }
      if(radio_resamling_from_grid_!=null) {
         if(subscribe)  {
            radio_resamling_from_grid_.Click+=new System.EventHandler(base.onUpdateDependencies);
         } else {
            radio_resamling_from_grid_.Click-=new System.EventHandler(base.onUpdateDependencies);
         }
      }
      if(radio_resamling_none_!=null) {
         if(subscribe) {
            radio_resamling_none_.Click+=new System.EventHandler(base.onUpdateDependencies);
         } else {
            radio_resamling_none_.Click-=new System.EventHandler(base.onUpdateDependencies);
         }
      }
      if(radio_reverse_ijk_!=null) {
         if(subscribe)  {
            radio_reverse_ijk_.Click += new System.EventHandler(base.onUpdateDependencies);
         } else {
            radio_reverse_ijk_.Click -= new System.EventHandler(base.onUpdateDependencies);
         }
      }
      if(radio_segmentation_ijk_!=null) {
         if(subscribe)  {
            radio_segmentation_ijk_.Click += new System.EventHandler(base.onUpdateDependencies);
         } else {
            radio_segmentation_ijk_.Click -= new System.EventHandler(base.onUpdateDependencies);
         }
      }
      return true;
   }

   /// <summary>
   /// Table values are stored and the changed state is cleared before anything is written. A null
   /// target or a missing horizon folder returns false, and in that case no zones are written.
   /// </summary>
   public unsafe bool applyCoarseGrid(PillarGridSubject* target,bool* has_changed_zones) {
      if(target==null) {
         return false;
      }
      tbl_table_.storeValues();
      tbl_table_.setNoChanged();
      if(!applyHorizons(Module1.getGridHorizonFolder(target))) {
         return false;
      }
      // Without a page only the horizon count is written. The call then returns true while leaving
      // the zones and has_changed_zones untouched.
      if(getProcessPage()==null) {
         return true;
      }
      return applyZones(Module1.getPillarGridZoneFolder(target),has_changed_zones);
   }
}}
