/*
 * Edits the minimum and maximum of the random values a property style keeps, through two edits and
 * calls that take no method id.
 */
namespace USP_NS
{
    internal class MprRandom : MprRandom_Design
    {
        public MprRandom( string method_id ) :
            base( method_id )
        {
        }

        public override UiSubjectBaseControls_NS.UiTemplateComboBox getTemplateList()
        {
            return cb_template_list_;
        }

        /// <summary>
        /// Shows the range of the random values of the process's property style.
        /// </summary>
        public override unsafe void reset()
        {
            base.reset();
            MakePropertyStyle* style = getStyleEx( false );
            if( style != null )
            {
                ed_min_.setValue( Module1.getRandomMin( style ) );
                ed_max_.setValue( Module1.getRandomMax( style ) );
            }
        }

        public override unsafe bool apply()
        {
            MakePropertyStyle* style = getStyleEx( true );
            if( style != null )
            {
                // Each bound is saved only if its own edit verifies, so an invalid bound leaves
                // that stored bound as it was while the other one is still saved.
                if( ed_min_.canVerify() )
                    Module1.setRandomMin( style, ed_min_.getDouble() );
                if( ed_max_.canVerify() )
                    Module1.setRandomMax( style, ed_max_.getDouble() );
            }
            // The base class's apply runs after both bounds are written, and its result is
            // returned.
            return base.apply();
        }

        public static UiMprBasePart create( string method_id )
        {
            return new MprRandom( method_id );
        }
    }
}
