/*
 * Edits the thickness settings of whichever fault property calculation the owning FpCalcDialog has
 * selected, leaving it unchanged when there is none. reset loads the method (0, 1 or 2 as a radio
 * choice), constant, multiplier and log flag into the controls, and apply writes them back. The
 * lithology property and the equal-zones flag are written to the calculation right away by their
 * event handlers, which then rebuild the lithology table. onInitialize must run before any handler
 * or updateDependencies, because it sets the property_list_ and table_ aliases and attaches the
 * handlers that use them.
 */
namespace USP_NS
{
    using UiBaseControls_NS;
    using UiBaseDialogs_NS;
    using UiSubjectModels_NS;
    using System;
    using System.Windows.Forms;
    
    
    /////////////////////////////////////////////////////////////////////
    //
    // @class FpThicknessTab | The user control for the thickness tab
    // of the fault property calculation.
    //
    /////////////////////////////////////////////////////////////////////
    internal unsafe class FpThicknessTab : FpThicknessTab_Design
    {
        
        /// <summary>
        /// The owning calc dialog.
        /// </summary>
        private FpCalcDialog owner_;
        
        /// <summary>
        /// Local alias for the designer based instance.
        /// </summary>
        private UiPropertyComboBox property_list_;
        
        /// <summary>
        /// Local alias for the designer based instance.
        /// </summary>
        private UiFpLithologyTable table_;
        
        /// <summary>
        /// Null when the tab has no owner or the owner has nothing selected; every caller checks
        /// for null and then does nothing.
        /// </summary>
        private FaultPropCalcSubject* getCalculation()
        {
            FpCalcDialog _owner = this.getOwner();
            return ( _owner != null ) ? _owner.getSelectedCalc() : null;
        }
        
        private FpCalcDialog getOwner()
        {
            return this.owner_;
        }
        
        /// <summary>
        /// Walks from the process to its model process, then its pillar grid, then the grid's
        /// property folder, returning null as soon as a step finds nothing.
        /// </summary>
        private PropertyFolder* getPropertyFolder()
        {
            ProcessSubject* _process = (ProcessSubject*)( this.getProcess() );
            Identifyable* _identifyable = ( _process != null ) ? (Identifyable*)( (byte*)_process + 4 ) : null;
            ModelProcess* _model_process = Module1.findModelProcess( _identifyable );
            if ( _model_process != null )
            {
                PillarGridSubject* _grid = Module1.getPillarGrid( _model_process );
                if ( _grid != null )
                {
                    return Module1.getPropertyFolder( (BaseGridSubject*)_grid );
                }
            }
            return null;
        }
        
        protected void onPropertySelected( object sender, System.EventArgs e )
        {
            FaultPropCalcSubject* _calc = this.getCalculation();
            if ( _calc != null )
            {
                // Only an active combo box is read. Its list's kid tag is the chosen property. The
                // tag is stored, and the table rebuilt, only when it differs from the stored one.
                // So a selection that matches the stored tag, like the one reset makes from the
                // stored value, writes nothing and keeps the table as it is.
                if ( ClrDialogHelper.isActive( this.property_list_ ) )
                {
                    KidTag* _tag = (KidTag*)( ( (UiBitmapComboBox)this.property_list_ ).getList().getKidTag() );
                    if ( Module1.tagsDiffer( _tag, Module1.getThicknessProperty( _calc ) ) )
                    {
                        Module1.setThicknessProperty( _calc, _tag );
                        this.table_.rebuildTable( _calc,
                                                this.property_list_,
                                                FpCalcDialogTabType.FPM_THICKNESS_TAB );
                    }
                }
                // Runs even when nothing was stored, so control enabling always follows the
                // current state.
                this.updateDependencies();
            }
        }
        
        protected void onUseEqualZones( object sender, System.EventArgs e )
        {
            FaultPropCalcSubject* _calc = this.getCalculation();
            if ( _calc != null )
            {
                if ( ClrDialogHelper.isActive( this.chk_equal_zones_ ) )
                {
                    bool _check = this.chk_equal_zones_.Checked;
                    // A click that leaves the stored flag unchanged neither writes nor rebuilds
                    // the table.
                    if ( _check != Module1.getUseEqualZones( _calc ) )
                    {
                        Module1.setUseEqualZones( _calc, _check );
                        this.table_.rebuildTable( _calc,
                                                this.property_list_,
                                                FpCalcDialogTabType.FPM_THICKNESS_TAB );
                    }
                }
                this.updateDependencies();
            }
        }
        
        /// <summary>
        /// Internal constructor.
        /// </summary>
        internal FpThicknessTab( FpCalcDialog owner )
        {
            // The owner may be null when create receives a parameter that is not an FpCalcDialog;
            // the tab then has no calculation and its handlers do nothing.
            this.owner_ = owner;
        }
        
        /// <summary>
        /// Check if the canvas data is valid
        /// </summary>
        /// <returns>true - if data is valid, false - if data is invalid</returns>
        public override bool isValid()
        {
            // Each edit is checked only when its method's radio is active and checked. A bad value
            // in the edit of an unselected method therefore does not block. A value of
            // float.MaxValue, NaN or infinity fails.
            if ( ClrDialogHelper.isActive( this.radio_use_constant_ ) && this.radio_use_constant_.Checked
                 && ClrDialogHelper.isActive( this.ed_constant_ ) )
            {
                float _constant = this.ed_constant_.getFloat();
                if ( _constant == float.MaxValue || float.IsNaN( _constant ) || float.IsInfinity( _constant ) )
                {
                    return false;
                }
            }
            
            if ( ClrDialogHelper.isActive( this.radio_use_prop_to_throw_ ) && this.radio_use_prop_to_throw_.Checked
                 && ClrDialogHelper.isActive( this.ed_multiplier_ ) )
            {
                float _multiplier = this.ed_multiplier_.getFloat();
                if ( _multiplier == float.MaxValue || float.IsNaN( _multiplier ) || float.IsInfinity( _multiplier ) )
                {
                    return false;
                }
            }
            // When the table is active its own check decides the result, and base.isValid is not
            // consulted.
            if ( ClrDialogHelper.isActive( this.tbl_table_ ) )
            {
                return this.table_.isTableOk( false );
            }
            return base.isValid();
        }
        
        /// <summary>
        /// Shows the selected calculation's thickness method (0 constant, 1 proportional to throw,
        /// 2 lithology) and its values; the lithology property, equal zones and weights are stored
        /// as they change.
        /// </summary>
        public override void reset()
        {
            base.reset();
            FaultPropCalcSubject* _calc = this.getCalculation();
            if ( _calc == null )
            {
                return;
            }
            // A stored method outside 0 to 2 leaves all three radios unchecked.
            int _method = Module1.getThicknessMethod( _calc );
            this.radio_use_constant_.Checked = _method == 0;
            this.radio_use_prop_to_throw_.Checked = _method == 1;
            this.radio_use_lithology_.Checked = _method == 2;
            this.ed_constant_.setValue( Module1.getThicknessConstant( _calc ) );
            this.ed_multiplier_.setValue( Module1.getThicknessMultiplier( _calc ) );
            this.btn_use_log_.Checked = Module1.getUseLogDisplacement( _calc );
            FpBase.selectTag( this.property_list_, Module1.getThicknessProperty( _calc ) );
            this.chk_equal_zones_.Checked = Module1.getUseEqualZones( _calc );
            // The property is selected and the equal-zones box set before the rebuild, because the
            // table is built from the calculation together with the current property list.
            this.table_.rebuildTable( _calc, this.property_list_, FpCalcDialogTabType.FPM_THICKNESS_TAB );
        }
        
        public override bool apply()
        {
            FaultPropCalcSubject* _calc = this.getCalculation();
            if ( _calc != null )
            {
                // Maps the radios to the stored method code: proportional to throw gives 1,
                // otherwise lithology gives 2, otherwise 0, so a state with no radio checked is
                // saved as constant. The lithology property and equal-zones flag are not written
                // here because their handlers already stored them.
                Module1.setThicknessMethod( _calc, this.radio_use_prop_to_throw_.Checked ? 1 : ( this.radio_use_lithology_.Checked ? 2 : 0 ) );
                Module1.setThicknessConstant( _calc, this.ed_constant_.getDouble() );
                Module1.setThicknessMultiplier( _calc, this.ed_multiplier_.getDouble() );
                Module1.setUseLogDisplacement( _calc, this.btn_use_log_.Checked );
            }
            // The base apply runs even when there is no selected calculation.
            return base.apply();
        }
        
        /// <summary>
        /// Called when the GUI container has been created and should pull the data 
        /// from the database and display it.
        /// </summary>
        public override void onInitialize()
        {
            base.onInitialize();
            // The aliases must be set before the handlers below are attached, because
            // onPropertySelected and onUseEqualZones read them.
            this.property_list_ = this.cb_property_list_;
            this.table_ = this.tbl_table_;
            UiToolTip _tip = ClrDialogHelper.getToolTip();
            if ( _tip != null )
            {
                _tip.addHead( this.hint_n1_, "Proportional to throw" );
                _tip.addItem( this.hint_n1_,
                            "Fault thickness will be calculated as displacement multiplied by the specified multiplier." );
                _tip.addHead( this.hint_n2_, "Log of displacement" );
                _tip.addItem( this.hint_n2_,
                            "Fault thickness will be calculated such that the log of the thickness is equal to the log of the displacement multiplied by the specified multiplier." );
                _tip.addHead( this.hint_n3_, "Lithology dependent" );
                _tip.addItem( this.hint_n3_,
                            "Define thickness multipliers for each lithology." );
                _tip.addItem( this.hint_n3_,
                            "Fault thickness will be the sum of the displacement of each cell passed multiplied by the multiplier from the lithology table for that cell's lithology over all the cells that a fault cell has moved past." );
                _tip.addHead( this.hint_n3_, "All zones" );
                _tip.addItem( this.hint_n3_,
                            "Per-zone thickness multipliers  are not yet implemented, so this checkbox is disabled." );
                _tip.addHead( this.hint_n4_, "Constant" );
                _tip.addItem( this.hint_n4_,
                            "Enter a value (in project units) for the thickness of the fault zone." );
                _tip.addItem( this.hint_n4_,
                            "You can only use constant thickness option in a calculation that can be used for IJK faults.",
                            "IDB_BUTTON_MS_WARNING" );
            }
            
            // Changing the method changes only which controls are enabled; the chosen method
            // reaches the calculation only through apply.
            this.radio_use_constant_.Click += new System.EventHandler(base.onUpdateDependencies);
            this.radio_use_prop_to_throw_.Click += new System.EventHandler(base.onUpdateDependencies);
            this.radio_use_lithology_.Click += new System.EventHandler(base.onUpdateDependencies);
            this.chk_equal_zones_.Click += new System.EventHandler(this.onUseEqualZones);
            this.property_list_.SelectedIndexChanged += new System.EventHandler(this.onPropertySelected);
        }
        
        /// <summary>
        /// Called to update dependent commands.
        /// </summary>
        public override void updateDependencies()
        {
            base.updateDependencies();
            this.ed_constant_.Enabled = this.radio_use_constant_.Checked;
            bool _prop_throw;
            _prop_throw = this.radio_use_prop_to_throw_.Checked;
            this.ed_multiplier_.Enabled = _prop_throw;
            this.btn_use_log_.Enabled = _prop_throw;
            bool _lithology;
            _lithology = this.radio_use_lithology_.Checked;
            bool _empty;
            // With an empty property list the lithology radio is disabled and the list, the
            // equal-zones box, the table and its picture are hidden, even if lithology is still
            // checked. For example, lithology checked with zero properties gives _use_table false.
            _empty = ( (UiBitmapComboBox)this.property_list_ ).getSize() == 0;
            this.radio_use_lithology_.Enabled = ! _empty;
            bool _use_table = _lithology && ! _empty;
            this.property_list_.Enabled = _use_table;
            this.chk_equal_zones_.Visible = _use_table;
            this.tbl_table_.Visible = _use_table;
            this.pic_bg_bitmap1_.Visible = _use_table;
            // The equal-zones box stays disabled whatever the method, as its tooltip tells the
            // user.
            this.chk_equal_zones_.Enabled = false;
            this.Invalidate();
        }
        
        /// <summary>
        /// Create method to be called by the DynamicCreate type.
        /// This method is specified in the part layout definition for this Part.
        /// </summary>
        public static void create( object sender,
                                  PartCreatorEventArgs e )
        {
            // Exactly one creation parameter is needed; with none or more, no part is set. A
            // single parameter that is not an FpCalcDialog still creates a tab, with a null owner.
            if ( e.getParams() != null && e.getParams().Length == 1 )
            {
                FpCalcDialog _owner = e.getParams()[ 0 ] as FpCalcDialog;
                e.setPart( new FpThicknessTab( _owner ) );
            }
        }
    }
}
