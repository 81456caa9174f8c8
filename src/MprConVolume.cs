/*
 * Edits the settings one method keeps on a property style for connected volumes: crossing rules,
 * an optional code filter, seed wells with a completions date, and limits by number and by size.
 * reset copies each use flag, option, object, date and value from the style into the controls.
 * apply writes them back and then returns the base class's result. updateDependencies enables each
 * input only when the check box it depends on is ticked, and the constructor wires the get button
 * to pull the selected wells into the drop site.
 */
using System;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiSubjectBaseControls_NS;
using UiSubjectBaseDialogs_NS;
using UiSubjectModels_NS;
using UiSubjectShapes_NS;

namespace USP_NS
{
    class MprConVolume : MprConVolume_Design
    {
        protected void onGetWells( object sender,
                                   EventArgs e )
        {
            drop_drop_well_.setSelectedSubject();
        }

        protected void onDropWells( object sender, EventArgs e )
        {
        }

        public MprConVolume( string method_id ) :
            base( method_id )
        {
            btn_get_well_.Click += new EventHandler( onGetWells );
        }

        public override void updateDependencies()
        {
            base.updateDependencies();
            // The facies combo and each limit edit follow their own check box, so an unticked
            // limit greys out its number.
            cb_facies_type_.Enabled = chk_use_code_.Checked;
            ed_limit_by_number_.Enabled = chk_limit_by_number_.Checked;
            ed_limit_by_size_.Enabled = chk_limit_by_size_.Checked;

            bool use_seed = chk_use_seeds_.Checked;
            // Visible wells replaces the explicit well list. With seeds and visible wells both
            // ticked, the well drop site and its button are disabled, but the connected and
            // disconnected radios stay enabled.
            bool visible_seed = ( use_seed && chk_visible_wells_.Checked );

            radio_use_connected_.Enabled = use_seed;
            radio_use_disconnected_.Enabled = use_seed;
            btn_get_well_.Enabled = use_seed && !visible_seed;
            drop_drop_well_.Enabled = use_seed && !visible_seed;
            chk_visible_wells_.Enabled = use_seed;
            chk_use_completions_.Enabled = use_seed;
            // The completion date needs both seeds and completions ticked. Unticking seeds greys
            // out every seed control, including the visible wells and completions boxes.
            pick_calendar_completion_.Enabled = use_seed && chk_use_completions_.Checked;
        }

        /// <summary>
        /// Shows the connection rules, the seeds and the limits of the connected volumes.
        /// </summary>
        public override unsafe void reset()
        {
            base.reset();
            MakePropertyStyle* style = getStyleEx( false );
            // Without a style there is nothing to show, so the controls keep what they already
            // hold.
            if( style == null )
                return;
            chk_use_filter_.Checked = Module1.getUse( style, method_id_, "use_filter" );
            chk_cross_zones_.Checked = Module1.getUse( style, method_id_, "cross_zones" );
            chk_cross_faults_.Checked = Module1.getUse( style, method_id_, "cross_faults" );
            chk_use_code_.Checked = Module1.getUse( style, method_id_, "use_code" );
            chk_use_seeds_.Checked = Module1.getUse( style, method_id_, "use_seeds" );
            setChecked( Module1.getOption( style, method_id_, "seeds" ), radio_use_connected_, radio_use_disconnected_ );
            drop_drop_well_.setSubject( Module1.getObject( style, method_id_, "wells" ) );
            chk_visible_wells_.Checked = Module1.getUse( style, method_id_, "visible_wells" );
            chk_use_completions_.Checked = Module1.getUse( style, method_id_, "use_completions" );
            pick_calendar_completion_.Value = Module1.getDate( style, method_id_, "completions" );
            chk_limit_by_number_.Checked = Module1.getUse( style, method_id_, "limit_by_number" );
            // The keys limit_by_number and limit_by_size each name both a use flag and a number,
            // and separate calls read each one.
            ed_limit_by_number_.setValue( Module1.getValue( style, method_id_, "limit_by_number" ) );
            chk_limit_by_size_.Checked = Module1.getUse( style, method_id_, "limit_by_size" );
            ed_limit_by_size_.setValue( Module1.getValue( style, method_id_, "limit_by_size" ) );
        }

        public override unsafe bool apply()
        {
            MakePropertyStyle* style = getStyleEx( true );
            if( style != null )
            {
                Module1.setUse( style, method_id_, "use_filter", chk_use_filter_.Checked );
                Module1.setUse( style, method_id_, "cross_zones", chk_cross_zones_.Checked );
                Module1.setUse( style, method_id_, "cross_faults", chk_cross_faults_.Checked );
                Module1.setUse( style, method_id_, "use_code", chk_use_code_.Checked );
                Module1.setUse( style, method_id_, "use_seeds", chk_use_seeds_.Checked );
                Module1.setOption( style, method_id_, "seeds", getChecked( radio_use_connected_, radio_use_disconnected_ ) );
                Module1.setObject( style, method_id_, "wells", drop_drop_well_.getSubject() );
                Module1.setUse( style, method_id_, "visible_wells", chk_visible_wells_.Checked );
                Module1.setUse( style, method_id_, "use_completions", chk_use_completions_.Checked );
                // The date is written whether or not completions are used, so it is still there
                // when the box is ticked again.
                Module1.setDate( style, method_id_, "completions", pick_calendar_completion_.Value );
                Module1.setUse( style, method_id_, "limit_by_number", chk_limit_by_number_.Checked );
                // A limit's flag is always written, but its number only when the edit verifies, so
                // bad text keeps the stored limit.
                if( ed_limit_by_number_.canVerify() )
                    Module1.setValue( style, method_id_, "limit_by_number", ed_limit_by_number_.getDouble() );
                Module1.setUse( style, method_id_, "limit_by_size", chk_limit_by_size_.Checked );
                if( ed_limit_by_size_.canVerify() )
                    Module1.setValue( style, method_id_, "limit_by_size", ed_limit_by_size_.getDouble() );
            }
            return base.apply();
        }

        public override UiSubjectBaseControls_NS.UiTemplateComboBox getTemplateList()
        {
            return cb_template_list_;
        }        

        public static UiMprBasePart create( string method_id )
        {
            return new MprConVolume( method_id );
        }
    }
}
