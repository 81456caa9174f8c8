/*
 * Edits how the zones of an upscaled grid map onto the zones of its source grid. Radio buttons
 * choose a mapping algorithm, which onChangedZoneMappingAlgorithm writes into the zone mapping
 * style of the item passed to setItem. resetMappingTable then fills a table with the resulting
 * mapping, computed by calcActualZoneMapping from the process's output grid and the style's source
 * grid. When the custom radio is checked, the table's columns 3 and 4 become editable and each
 * edit is written back into the style by applyMappingTable. The table shows zones counted from 1
 * with 0 for none, while the style stores them counted from 0 with int.MaxValue for none.
 */
using System;

using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiSubjectBaseControls_NS;
using UiSubjectModels_NS;


namespace USP_NS
{
  internal partial class SupZoneMappingPart : SupZoneMappingPart_Design
  {
    //
    // Utilities
    //
    private unsafe bool calcActualZoneMapping( IntVector* top_indices, IntVector* base_indices) {
      // Only a scale-up property process has an output grid to map onto; any other or missing
      // process yields false, and the table is left empty.
      ScaleUpPropProcess* scale_up = Module1.toScaleUpPropProcess( base.getProcess() != null ? &base.getProcess()->identifyable_ : null);
      if( scale_up == null) {
        return false;
      }

      // The output grid of the process is the target, whose zones become the table's rows.
      PillarGridSubject* target_grid = Module1.getOutputPillarGrid( (ModelProcess*)scale_up);
      if( target_grid == null) {
        return false;
      }

      // Without an item from setItem there is no upscale style, so nothing can be mapped.
      PropertyUpscalingStyle* upscale_style = grid_data_ != null ? grid_data_.UpscaleStyle : null;
      if( upscale_style == null) {
        return false;
      }

      // The source grid is stored as a tag and looked up here; a tag that finds no subject, or
      // finds one that is not a pillar grid, also yields false.
      NamedSubject* data_source = Module1.findSubjectByTag( (UniqueTag*)upscale_style->source_grid_, null);
      PillarGridSubject* source_grid = null;
      if( data_source != null) {
        source_grid = Module1.asPillarGridSubject( &data_source->identifyable_);
      }
      if( source_grid == null) {
        return false;
      }

      // A style without a zone mapping also yields false.
      ZoneMappingStyle* style = Module1.getZoneMapping( upscale_style);
      if( style == null) {
        return false;
      }

      // A custom mapping is returned as stored, without consulting either grid, so the table shows
      // exactly what was last entered.
      if( Module1.isCustomedMapping( style)) {
        IntVector* tops = Module1.getTopIndices( style);
        Module1.assign( top_indices, tops);
        IntVector* bases = Module1.getBaseZoneMapping( style);
        Module1.assign( base_indices, bases);
        return true;
      }
      else if( style->algorithm_ == ZoneMappingStyle.ZoneMappingAlgorithm.MAPPING_BY_HISTORY) {
        // Each algorithm fills both vectors from the two grids, and its return value becomes the
        // result.
        return Module1.calcZoneMappingByHistory( target_grid, source_grid, top_indices, base_indices);
      }
      else if( style->algorithm_ == ZoneMappingStyle.ZoneMappingAlgorithm.MAPPING_BY_OVERLAP) {
        return Module1.calcZoneMappingByOverlap( target_grid, source_grid, top_indices, base_indices);
      }
      else if( style->algorithm_ == ZoneMappingStyle.ZoneMappingAlgorithm.MAPPING_BY_NAMES) {
        return Module1.calcZoneMappingByNames( target_grid, source_grid, top_indices, base_indices);
      }
      else if( style->algorithm_ == ZoneMappingStyle.ZoneMappingAlgorithm.MAP_ALL_TO_ALL) {
        return Module1.calcZoneMappingByAll2All( target_grid, source_grid, top_indices, base_indices);
      }

      // An algorithm value other than the four handled ones gives no mapping.
      return false;
    }

    //
    // Constructors
    //
    public SupZoneMappingPart()
    {
    }

    //
    // Event Callback Handles
    //

    public override bool handleInternalEvents( bool subscribe)
    {
      // If the base class refuses, no handler of this part is touched.
      if( ! (base.handleInternalEvents( subscribe))) {
        return false;
      }

      // Each control is checked for null so a missing one is skipped; unsubscribing with a new
      // delegate removes the earlier one because delegates to the same method on the same object
      // compare equal.
      if( radio_by_horizon_names_ != null) {
        if ( subscribe) {
          radio_by_horizon_names_.CheckedChanged += new EventHandler( onChangedZoneMappingAlgorithm);
        }
        else {
          radio_by_horizon_names_.CheckedChanged -= new EventHandler( onChangedZoneMappingAlgorithm);
        }
      }

      if( radio_by_overlap_ != null) {
        if ( subscribe) {
          radio_by_overlap_.CheckedChanged += new EventHandler( onChangedZoneMappingAlgorithm);
        }
        else {
          radio_by_overlap_.CheckedChanged -= new EventHandler( onChangedZoneMappingAlgorithm);
        }
      }

      if( radio_by_history_ != null) {
        if ( subscribe) {
          radio_by_history_.CheckedChanged += new EventHandler( onChangedZoneMappingAlgorithm);
        }
        else {
          radio_by_history_.CheckedChanged -= new EventHandler( onChangedZoneMappingAlgorithm);
        }
      }

      if( radio_map_all_to_all_ != null) {
        if ( subscribe) {
          radio_map_all_to_all_.CheckedChanged += new EventHandler( onChangedZoneMappingAlgorithm);
        }
        else {
          radio_map_all_to_all_.CheckedChanged -= new EventHandler( onChangedZoneMappingAlgorithm);
        }
      }

      if( radio_customized_ != null) {
        if ( subscribe) {
          radio_customized_.CheckedChanged += new EventHandler( onChangedZoneMappingAlgorithm);
        }
        else {
          radio_customized_.CheckedChanged -= new EventHandler( onChangedZoneMappingAlgorithm);
        }
      }

      // Table edits go to onCellsChanged, which stores them only while the custom mapping is
      // chosen.
      if( tbl_mapping_ != null) {
        if ( subscribe) {
          tbl_mapping_.CellsChanged += new Syncfusion.Windows.Forms.Grid.GridCellsChangedEventHandler( onCellsChanged);
        }
        else {
          tbl_mapping_.CellsChanged -= new Syncfusion.Windows.Forms.Grid.GridCellsChangedEventHandler( onCellsChanged);
        }
      }

      if( btn_layer_prop_get_ != null) {
        if ( subscribe) {
          btn_layer_prop_get_.Click += new EventHandler( onLayerPropChanged);
        }
        else {
          btn_layer_prop_get_.Click -= new EventHandler( onLayerPropChanged);
        }
      }

      if( drop_layer_prop_ != null) {
        if ( subscribe) {
          drop_layer_prop_.DropDeleted += new EventHandler( onLayerPropDeleted);
        }
        else {
          drop_layer_prop_.DropDeleted -= new EventHandler( onLayerPropDeleted);
        }
      }

      return true;
    }

    //
    // Virtual Implementations
    //
    public override void updateDependencies()
    {
      // The whole refresh runs inside a DisableEventScope, which is disposed even if a step
      // throws.
      using( DisableEventScope empty = new DisableEventScope( this)) {
        base.updateDependencies();

        // Changing cell enablement is kept out of undo, and table updates stay locked until every
        // row is done.
        tbl_mapping_.enableUndo( false);
        tbl_mapping_.lockUpdate( true);
        // Rows start at 1; only the two source zone columns are editable, and only for a custom
        // mapping.
        for( int id = 1; id <= tbl_mapping_.getNoRows(); ++id) {
          tbl_mapping_.setEnable( id, 3, radio_customized_.Checked, true);
          tbl_mapping_.setEnable( id, 4, radio_customized_.Checked, true);
        }
        tbl_mapping_.enableUndo( true);
        tbl_mapping_.lockUpdate( false);
        tbl_mapping_.setNoChanged();

        // The layer property button and drop control are disabled while mapping by overlap is
        // chosen.
        btn_layer_prop_get_.Enabled = ! radio_by_overlap_.Checked;
        drop_layer_prop_.Enabled = ! radio_by_overlap_.Checked;
      }
    }

    //
    // Event Callbacks
    //

    /// <summary>
    /// Shows the zone mapping of the grid: one row per target zone with its top and base source
    /// zones (counted from 1; 0 where none maps).
    /// </summary>
    private unsafe void resetMappingTable() {
      // Both vectors start empty and are filled by calcActualZoneMapping.
      IntVector top_indices = new IntVector(), base_indices = new IntVector();
      bool ok = calcActualZoneMapping( &top_indices, &base_indices);
      // The table is emptied first, so on failure it is left with no rows.
      tbl_mapping_.setNoRows( 0);
      // Row r shows vector position r - 1; when the mapping failed the loop does not run at all.
      for( int row = 1; ok && row <= (int)top_indices.size(); ++row) {
        int top = *top_indices.at( (uint)(row - 1)), bottom = *base_indices.at( (uint)(row - 1));
        tbl_mapping_.insertRow( row);
        tbl_mapping_.makeLabel( row, 1, row.ToString());
        // A stored index of 2 shows as zone 3, and int.MaxValue, meaning no source zone, shows as
        // 0.
        tbl_mapping_.makeSpinInt( row, 3, "Top source zone", top == int.MaxValue ? 0 : top + 1);
        tbl_mapping_.makeSpinInt( row, 4, "Base source zone", bottom == int.MaxValue ? 0 : bottom + 1);
      }
      // Both vectors are handed to Vec.destroy whether or not the mapping succeeded.
      Vec.destroy( (int*)&top_indices);
      Vec.destroy( (int*)&base_indices);
    }

    /// <summary>
    /// Stores the table as the custom mapping (zero-based, int.MaxValue where no zone maps).
    /// </summary>
    private unsafe void applyMappingTable( ZoneMappingStyle* style) {
      // The style's own vectors are overwritten in place, resized to one entry per table row.
      IntVector* tops = Module1.getTopIndices( style);
      IntVector* bases = Module1.getBaseZoneMapping( style);
      tops->resize( (uint)tbl_mapping_.getNoRows());
      bases->resize( (uint)tbl_mapping_.getNoRows());
      // The reverse of resetMappingTable: a cell value of 3 is stored as 2, while 0 or any
      // negative value is stored as int.MaxValue.
      for( int row = 1; row <= tbl_mapping_.getNoRows(); ++row) {
        *tops->at( (uint)(row - 1)) = tbl_mapping_.getInt( row, 3) > 0 ? tbl_mapping_.getInt( row, 3) - 1 : int.MaxValue;
        *bases->at( (uint)(row - 1)) = tbl_mapping_.getInt( row, 4) > 0 ? tbl_mapping_.getInt( row, 4) - 1 : int.MaxValue;
      }
    }

    /// <summary>
    /// Passes null on to getZoneMapping when setItem has not been called.
    /// </summary>
    private unsafe ZoneMappingStyle* getZoneMappingStyle() {
      return Module1.getZoneMapping( grid_data_ != null ? grid_data_.UpscaleStyle : null);
    }

    /// <summary>
    /// Writes the chosen algorithm into the grid's zone mapping and shows the mapping it gives. A
    /// custom mapping starts from the mapping shown.
    /// </summary>
    private unsafe void onChangedZoneMappingAlgorithm( object sender, EventArgs args) {
      // Raised for the radio that was cleared as well; only the one being checked counts.
      if( sender is System.Windows.Forms.RadioButton && !((System.Windows.Forms.RadioButton)sender).Checked) {
        return;
      }
      using( DisableEventScope scope = new DisableEventScope( this)) {
        onEvent();
        ZoneMappingStyle* style = getZoneMappingStyle();
        if( style != null) {
          // Checking the custom radio sets no algorithm, so the stored algorithm keeps its last
          // value.
          if( radio_by_horizon_names_.Checked) Module1.setZoneMappingAlgorithm( style, ZoneMappingStyle.ZoneMappingAlgorithm.MAPPING_BY_NAMES);
          else if( radio_by_overlap_.Checked) Module1.setZoneMappingAlgorithm( style, ZoneMappingStyle.ZoneMappingAlgorithm.MAPPING_BY_OVERLAP);
          else if( radio_by_history_.Checked) Module1.setZoneMappingAlgorithm( style, ZoneMappingStyle.ZoneMappingAlgorithm.MAPPING_BY_HISTORY);
          else if( radio_map_all_to_all_.Checked) Module1.setZoneMappingAlgorithm( style, ZoneMappingStyle.ZoneMappingAlgorithm.MAP_ALL_TO_ALL);
          // The table is read before it is refreshed, so switching to custom keeps the mapping the
          // previous algorithm was showing.
          if( radio_customized_.Checked) {
            applyMappingTable( style);
          }
          // Leaving custom clears the flag, so the next reset shows the algorithm's computed
          // mapping again.
          Module1.setCustomedMapping( style, radio_customized_.Checked);
        }
        // With the custom flag set, calcActualZoneMapping reads back the indices just stored.
        resetMappingTable();
        updateDependencies();
      }
    }

    /// <summary>
    /// An edited cell of a custom mapping is stored at once.
    /// </summary>
    private unsafe void onCellsChanged( object sender, Syncfusion.Windows.Forms.Grid.GridCellsChangedEventArgs args) {
      // No event scope and no table refresh here; the stored values follow the table as it was
      // edited.
      onEvent();
      ZoneMappingStyle* style = getZoneMappingStyle();
      if( style != null && radio_customized_.Checked) {
        applyMappingTable( style);
      }
    }

    /// <summary>
    /// The get button sets the selected subject of the layer property drop control.
    /// </summary>
    private void onLayerPropChanged( object sender, EventArgs args) {
      using( DisableEventScope scope = new DisableEventScope( this)) {
        onEvent();
        drop_layer_prop_.setSelectedSubject();
      }
    }

    /// <summary>
    /// After the layer property is deleted from the drop control, the enabled states of the
    /// controls are recomputed.
    /// </summary>
    private void onLayerPropDeleted( object sender, EventArgs args) {
      using( DisableEventScope scope = new DisableEventScope( this)) {
        onEvent();
        updateDependencies();
      }
    }

    //
    // Setters
    //
    public void setItem( GridItemData grid_data)
    {
      // Until this is called, getZoneMappingStyle and calcActualZoneMapping find no upscale style.
      grid_data_ = grid_data;
    }

    //
    // Members
    //
    private GridItemData grid_data_;
  }
}
