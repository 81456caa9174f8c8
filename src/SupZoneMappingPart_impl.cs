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
    private bool calcActualZoneMapping( UiBaseControls_NS.IntVector top_indices, UiBaseControls_NS.IntVector base_indices) {
      // Every missing input (process, target grid, upscale style, source grid or zone mapping
      // style) makes this return false and leaves the index vectors untouched.
      UiSubjectModels_NS.ScaleUpPropProcess scale_up = base.getProcess() as UiSubjectModels_NS.ScaleUpPropProcess;
      if( scale_up == null) {
        return false;
      }

      UiSubjectShapes_NS.PillarGridSubject target_grid = scale_up.getPillarGridOpr();
      if( target_grid == null) {
        return false;
      }

      PropertyUpscalingStyle upscale_style = grid_data_.UpscaleStyle;
      if( upscale_style == null) {
        return false;
      }

      UiSubjectBaseControls_NS.NamedSubject data_source = upscale_style.SourceGridTag.getSubject( false);
      UiSubjectShapes_NS.PillarGridSubject source_grid = null;
      if( data_source != null) {
        source_grid = data_source.Subject as UiSubjectShapes_NS.PillarGridSubject;
      }
      if( source_grid == null) {
        return false;
      }

      ZoneMappingStyle style = upscale_style.ZoneMapping;
      if( style == null) {
        return false;
      }

      // A custom mapping is checked before the algorithm, so the stored top and base mappings are
      // copied as they are, whatever algorithm is set.
      if( style.isCustomedMapping()) {
        IntVector tops = style.TopMapping;
        top_indices.assign( tops);
        IntVector bases = style.BaseMapping;
        base_indices.assign( bases);
        return true;
      }
      else if( style.Algorithm == ZoneMappingStyle.ZoneMappingAlgorithm.MAPPING_BY_HISTORY) {
        // Each algorithm fills the top and base vectors from the target grid, with the source grid
        // as input; its result is returned as it comes.
        return target_grid.calcZoneMappingByHistory( source_grid, top_indices, base_indices);
      }
      else if( style.Algorithm == ZoneMappingStyle.ZoneMappingAlgorithm.MAPPING_BY_OVERLAP) {
        return target_grid.calcZoneMappingByOverlap( source_grid, top_indices, base_indices);
      }
      else if( style.Algorithm == ZoneMappingStyle.ZoneMappingAlgorithm.MAPPING_BY_NAMES) {
        return target_grid.calcZoneMappingByNames( source_grid, top_indices, base_indices);
      }
      else if( style.Algorithm == ZoneMappingStyle.ZoneMappingAlgorithm.MAP_ALL_TO_ALL) {
        return target_grid.calcZoneMappingByAll2All( source_grid, top_indices, base_indices);
      }

      // An algorithm that matches none of the four cases above yields false.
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
      // If the base class fails to wire its own events, this stops before touching any control.
      if( ! (base.handleInternalEvents( subscribe))) {
        return false;
      }

      if( radio_by_horizon_names_ != null) {
        if ( subscribe) {
          // Every radio button shares one handler, so any change of algorithm goes through the
          // same path. Unsubscribing creates a new delegate, which still removes the handler
          // because delegates compare by target and method.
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

      // Each control is null-checked, so this can run before the designer has created the
      // controls.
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
      // Events stay disabled while the table and buttons are updated, so the enable changes below
      // do not fire the handlers wired in handleInternalEvents.
      using( DisableEventScope empty = new DisableEventScope( this)) {
        base.updateDependencies();

        // Undo is off and drawing is locked so that the bulk enable changes are neither recorded
        // nor redrawn row by row. Rows start at 1, and only columns 3 and 4 are editable, and only
        // in custom mode.
        tbl_mapping_.enableUndo( false);
        tbl_mapping_.lockUpdate( true);
        for( int id = 1; id <= tbl_mapping_.getNoRows(); ++id) {
          tbl_mapping_.setEnable( id, 3, radio_customized_.Checked, true);
          tbl_mapping_.setEnable( id, 4, radio_customized_.Checked, true);
        }
        tbl_mapping_.enableUndo( true);
        tbl_mapping_.lockUpdate( false);
        // Clears the changed flag so that refreshing the enable state does not count as an edit.
        tbl_mapping_.setNoChanged();

        // The layer property controls apply to every algorithm except overlap.
        btn_layer_prop_get_.Enabled = ! radio_by_overlap_.Checked;
        drop_layer_prop_.Enabled = ! radio_by_overlap_.Checked;
      }
    }

    //
    // Setters
    //
    public void setItem( GridItemData grid_data)
    {
      // This must be set before calcActualZoneMapping runs, because that method reads the upscale
      // style from it.
      grid_data_ = grid_data;
    }

    //
    // Members
    //
    private GridItemData grid_data_;
  }
}
