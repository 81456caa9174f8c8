/*
 * Edits how one method computes relative depth: its sign, real or simbox coordinates, and whether
 * depth is absolute or taken from the base or the top. Each of these is a radio group stored as
 * one option. onInitialize passes the fraction and undefined property types to the template list
 * setup, reset shows the stored options, and apply writes them back.
 */
namespace USP_NS
{
    class MprRelDepth : MprRelDepth_Design
    {
        public MprRelDepth( string method_id ) :
            base( method_id )
        {
        }

        public override void onInitialize()
        {
            base.onInitialize();
            initTemplateListWith( propEnums.PropertyType.Fraction, propEnums.PropertyType.Undefined );
        }

        /// <summary>
        /// Shows the sign, the coordinates and the reference of the relative depth.
        /// </summary>
        public override unsafe void reset()
        {
            base.reset();
            MakePropertyStyle* style = getStyleEx( false );
            if( style != null )
            {
                setChecked( Module1.getOption( style, method_id_, "sign" ), radio_positive_, radio_negative_ );
                setChecked( Module1.getOption( style, method_id_, "coords" ), radio_coords_real_, radio_coords_simbox_ );
                // Each key has its own group: two radios for sign, two for coords and three for
                // from. They are listed in the same order as in apply, so a stored option returns
                // to the button it was saved from.
                setChecked( Module1.getOption( style, method_id_, "from" ), radio_abs_depth_, radio_from_base_, radio_from_top_ );
            }
        }

        public override unsafe bool apply()
        {
            MakePropertyStyle* style = getStyleEx( true );
            if( style != null )
            {
                Module1.setOption( style, method_id_, "sign", getChecked( radio_positive_, radio_negative_ ) );
                Module1.setOption( style, method_id_, "coords", getChecked( radio_coords_real_, radio_coords_simbox_ ) );
                Module1.setOption( style, method_id_, "from", getChecked( radio_abs_depth_, radio_from_base_, radio_from_top_ ) );
            }
            return base.apply();
        }

        public override UiSubjectBaseControls_NS.UiTemplateComboBox getTemplateList()
        {
            return cb_template_list_;
        }

        public static UiMprBasePart create( string method_id )
        {
            return new MprRelDepth( method_id );
        }
    }
}
