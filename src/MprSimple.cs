/*
 * A method part with only a template list: it hands that list to the base part, and create is the
 * creator MprTabs registers for it.
 */
namespace USP_NS
{
    class MprSimple : MprSimple_Design
    {
        public MprSimple( string method_id ) :
            base( method_id )
        {
        }

        public override UiSubjectBaseControls_NS.UiTemplateComboBox getTemplateList()
        {
            return cb_template_list_;
        }

        public static UiMprBasePart create( string method_id )
        {
            return new MprSimple( method_id );
        }
    }
}
