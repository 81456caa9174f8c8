/*
 * Edits the zone level one method keeps on a property style, chosen among four radios. reset shows
 * the stored option and apply stores the checked one before returning the base class's result.
 */
namespace USP_NS
{
    class MprZones : MprZones_Design
    {
        public MprZones( string method_id ) :
            base( method_id )
        {
        }

        /// <summary>
        /// Shows the zone level the process's property style keeps for this method.
        /// </summary>
        public override unsafe void reset()
        {
            base.reset();
            MakePropertyStyle* style = getStyleEx( false );
            if( style != null )
                setChecked( Module1.getOption( style, method_id_, "zone_level" ), radio_zone_level0_, radio_zone_level1_, radio_zone_level1_h_, radio_zone_level2_ );
        }

        public override unsafe bool apply()
        {
            MakePropertyStyle* style = getStyleEx( true );
            if( style != null )
                Module1.setOption( style, method_id_, "zone_level", getChecked( radio_zone_level0_, radio_zone_level1_, radio_zone_level1_h_, radio_zone_level2_ ) );
            return base.apply();
        }

        public override UiSubjectBaseControls_NS.UiTemplateComboBox getTemplateList()
        {
            return cb_template_list_;
        }

        public static UiMprBasePart create( string method_id )
        {
            return new MprZones( method_id );
        }
    }
}
