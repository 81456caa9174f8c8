/*
 * Edits one number a method keeps on a property style under the key value: reset shows it and
 * apply stores it.
 */
namespace USP_NS
{
    class MprInsideOut : MprInsideOut_Design
    {
        public MprInsideOut( string method_id ) :
            base( method_id )
        {
        }

        /// <summary>
        /// Shows the value of the process's property style for this method.
        /// </summary>
        public override unsafe void reset()
        {
            base.reset();
            MakePropertyStyle* style = getStyleEx( false );
            if( style != null )
                ed_value_.setValue( Module1.getValue( style, method_id_, "value" ) );
        }

        public override unsafe bool apply()
        {
            MakePropertyStyle* style = getStyleEx( true );
            // The value is stored only when there is a style and the text verifies, so invalid
            // text leaves the old value. base.apply still runs, and its result is returned either
            // way.
            if( style != null && ed_value_.canVerify() )
                Module1.setValue( style, method_id_, "value", ed_value_.getDouble() );
            return base.apply();
        }

        public override UiSubjectBaseControls_NS.UiTemplateComboBox getTemplateList()
        {
            return cb_template_list_;
        }

        public static UiMprBasePart create( string method_id )
        {
            return new MprInsideOut( method_id );
        }
    }
}
