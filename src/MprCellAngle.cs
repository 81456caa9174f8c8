/*
 * Edits the angle type and plane options one method keeps on a property style, using two combos
 * whose entries carry the stored option as item data. onInitialize fills both combos and passes
 * the angular property type to the template list setup. reset shows the stored options, and apply
 * writes the chosen item data back before returning the base class's result.
 */
namespace USP_NS
{
    class MprCellAngle : MprCellAngle_Design
    {
        private void initCellAngleType()
        {
            // BeginUpdate and EndUpdate wrap the clear and refill so the combo redraws once.
            // Clearing first means a second call does not add duplicate entries.
            cb_angle_type_.BeginUpdate();
            cb_angle_type_.Items.Clear();
            // The item data is stored, not the list position: the first entry stores 3, and a
            // stored 0 shows the best deviation angle, which is second in the list.
            cb_angle_type_.addItem( "Apparent cell angle", 3 );
            cb_angle_type_.addItem( "Internal deviation angle, best", 0 );
            cb_angle_type_.addItem( "Internal deviation angle, average", 1 );
            cb_angle_type_.addItem( "Internal deviation angle, worst", 2 );
            cb_angle_type_.EndUpdate();
        }

        private void initCellPlane()
        {
            cb_angle_plane_.BeginUpdate();
            cb_angle_plane_.Items.Clear();
            cb_angle_plane_.addItem( "IJ plane", 0 );
            cb_angle_plane_.addItem( "IK plane", 1 );
            cb_angle_plane_.addItem( "JK plane", 2 );
            cb_angle_plane_.EndUpdate();
        }

        public MprCellAngle( string method_id ) :
            base( method_id )
        {
        }

        public override void onInitialize()
        {
            base.onInitialize();
            initCellAngleType();
            initCellPlane();
            initTemplateListWith( propEnums.PropertyType.Angular );
        }

        /// <summary>
        /// Shows the angle type and plane; the combos hold their values as item data.
        /// </summary>
        public override unsafe void reset()
        {
            base.reset();
            MakePropertyStyle* style = getStyleEx( false );
            if( style != null )
            {
                cb_angle_type_.setValue( Module1.getOption( style, method_id_, "angle_type" ) );
                cb_angle_plane_.setValue( Module1.getOption( style, method_id_, "angle_plane" ) );
            }
        }

        public override unsafe bool apply()
        {
            MakePropertyStyle* style = getStyleEx( true );
            if( style != null )
            {
                Module1.setOption( style, method_id_, "angle_type", cb_angle_type_.getInt() );
                Module1.setOption( style, method_id_, "angle_plane", cb_angle_plane_.getInt() );
            }
            return base.apply();
        }

        public override UiSubjectBaseControls_NS.UiTemplateComboBox getTemplateList()
        {
            return cb_template_list_;
        }        

        public static UiMprBasePart create( string method_id )
        {
            return new MprCellAngle( method_id );
        }
    }
}
