/*
 * Edits the direction one method measures cell height along, chosen by three radios for pillar,
 * normal and z axis. onInitialize also sets up the template list for empirical properties. reset
 * shows the stored option and apply stores the checked radio.
 */
namespace USP_NS
{
    class MprCellHeight : MprCellHeight_Design
    {
        public MprCellHeight( string method_id ) :
            base( method_id )
        {
        }

        public override void onInitialize()
        {
            base.onInitialize();
            initTemplateListWith( propEnums.PropertyType.Empirical );
        }

        /// <summary>
        /// Shows the direction the cell height is measured along.
        /// </summary>
        public override unsafe void reset()
        {
            base.reset();
            MakePropertyStyle* style = getStyleEx( false );
            if( style != null )
                setChecked( Module1.getOption( style, method_id_, "along" ), radio_along_pillar_, radio_along_normal_, radio_along_zaxis_ );
        }

        public override unsafe bool apply()
        {
            MakePropertyStyle* style = getStyleEx( true );
            if( style != null )
                Module1.setOption( style, method_id_, "along", getChecked( radio_along_pillar_, radio_along_normal_, radio_along_zaxis_ ) );
            return base.apply();
        }

        public override UiSubjectBaseControls_NS.UiTemplateComboBox getTemplateList()
        {
            return cb_template_list_;
        }

        public static UiMprBasePart create( string method_id )
        {
            return new MprCellHeight( method_id );
        }
    }
}
