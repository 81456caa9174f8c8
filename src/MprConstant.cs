/*
 * Edits the single constant a property style holds, shown in one edit. Unlike the keyed settings,
 * getConstant and setConstant take no method id.
 */
namespace USP_NS
{
    class MprConstant : MprConstant_Design
    {
        public MprConstant( string method_id ) :
            base( method_id )
        {
        }

        public override UiSubjectBaseControls_NS.UiTemplateComboBox getTemplateList()
        {
            return cb_template_list_;
        }

        /// <summary>
        /// Shows the constant value of the process's property style.
        /// </summary>
        public override unsafe void reset()
        {
            base.reset();
            MakePropertyStyle* style = getStyleEx( false );
            if( style != null )
                ed_value_.setValue( Module1.getConstant( style ) );
        }

        public override unsafe bool apply()
        {
            MakePropertyStyle* style = getStyleEx( true );
            // The constant is written only when there is a style and the text verifies; otherwise
            // the stored constant stays. base.apply still runs in either case.
            if( style != null && ed_value_.canVerify() )
                Module1.setConstant( style, ed_value_.getDouble() );
            return base.apply();
        }

        public static UiMprBasePart create( string method_id )
        {
            return new MprConstant( method_id );
        }
    }
}
