namespace USP_NS
{
    /// <summary>
    /// Panel for the zones method; the designer part supplies the controls and layout.
    /// </summary>
    class MprZones : MprZones_Design
    {
        public MprZones( string method_id ) :
            base( method_id )
        {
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
