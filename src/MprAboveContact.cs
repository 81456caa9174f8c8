/*
 * Edits one method's settings on a property style: a contact taken from either a surface object or
 * a constant level, and whether a part or the whole of each cell is used. reset copies the stored
 * values into the controls. apply copies them back and then returns the base class's result.
 * updateDependencies enables only the inputs the chosen contact type uses.
 */
namespace USP_NS
{
    class MprAboveContact : MprAboveContact_Design
    {
        public MprAboveContact( string method_id ) :
            base( method_id )
        {
        }

        public override void updateDependencies()
        {
            base.updateDependencies();
            // Only the constant-level radio enables the level edit, and only the surface radio
            // enables the drop site and its get button, so each contact type opens just its own
            // input.
            ed_level_.Enabled = radio_contact_constant_level_.Checked;
            drop_drop_contact_.Enabled = radio_contact_surface_.Checked;
            btn_get_contact_.Enabled = radio_contact_surface_.Checked;
        }

        /// <summary>
        /// Shows the contact (a surface or a constant level) and which part of the cells is used.
        /// </summary>
        public override unsafe void reset()
        {
            base.reset();
            MakePropertyStyle* style = getStyleEx( false );
            if( style != null )
            {
                setChecked( Module1.getOption( style, method_id_, "contact" ), radio_contact_surface_, radio_contact_constant_level_ );
                drop_drop_contact_.setSubject( Module1.getObject( style, method_id_, "contact" ) );
                ed_level_.setValue( Module1.getValue( style, method_id_, "level" ) );
                setChecked( Module1.getOption( style, method_id_, "center" ), radio_center_part_, radio_center_whole_ );
            }
        }

        public override unsafe bool apply()
        {
            MakePropertyStyle* style = getStyleEx( true );
            if( style != null )
            {
                Module1.setOption( style, method_id_, "contact", getChecked( radio_contact_surface_, radio_contact_constant_level_ ) );
                Module1.setObject( style, method_id_, "contact", drop_drop_contact_.getSubject() );
                // The level is written only when its text verifies, so invalid text keeps the
                // stored level. The surface object above is stored whichever contact type is
                // picked.
                if( ed_level_.canVerify() )
                    Module1.setValue( style, method_id_, "level", ed_level_.getDouble() );
                Module1.setOption( style, method_id_, "center", getChecked( radio_center_part_, radio_center_whole_ ) );
            }
            return base.apply();
        }

        public override UiSubjectBaseControls_NS.UiTemplateComboBox getTemplateList()
        {
            return cb_template_list_;
        }

        public static UiMprBasePart create( string method_id )
        {
            return new MprAboveContact( method_id );
        }
    }
}
