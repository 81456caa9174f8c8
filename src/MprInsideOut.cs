namespace USP_NS
{
    /// <summary>
    /// Panel for the inside-out method; the designer part supplies the controls and layout.
    /// </summary>
    class MprInsideOut : MprInsideOut_Design
    {
        public MprInsideOut( string method_id ) :
            base( method_id )
        {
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
