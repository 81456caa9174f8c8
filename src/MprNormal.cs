/*
 * Edits the mean and standard deviation a property style keeps, through two edits and calls that
 * take no method id.
 */
namespace USP_NS
{
    class MprNormal : MprNormal_Design
    {
        public MprNormal( string method_id ) :
            base( method_id )
        {
        }

        public override UiSubjectBaseControls_NS.UiTemplateComboBox getTemplateList()
        {
            return cb_template_list_;
        }
        
        /// <summary>
        /// Shows the mean and standard deviation of the process's property style.
        /// </summary>
        public override unsafe void reset()
        {
            base.reset();
            MakePropertyStyle* style = getStyleEx( false );
            if( style != null )
            {
                ed_mean_.setValue( Module1.getNormalMean( style ) );
                ed_std_.setValue( Module1.getNormalStd( style ) );
            }
        }

        public override unsafe bool apply()
        {
            MakePropertyStyle* style = getStyleEx( true );
            if( style != null )
            {
                // The mean and the deviation are written independently, each only when its own
                // edit verifies, so one bad field does not block saving the other.
                if( ed_mean_.canVerify() )
                    Module1.setNormalMean( style, ed_mean_.getDouble() );
                if( ed_std_.canVerify() )
                    Module1.setNormalStd( style, ed_std_.getDouble() );
            }
            // base.apply runs last, after the style is updated, and its result is what the caller
            // gets.
            return base.apply();
        }

        public static UiMprBasePart create( string method_id )
        {
            return new MprNormal( method_id );
        }
    }
}
