namespace USP_NS
{
    /// <summary>
    /// Panel for the random method; the designer part supplies the controls and layout.
    /// </summary>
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
        /// Factory taking the method id, so callers can build this panel through a common creation
        /// signature.
        /// </summary>
        public static UiMprBasePart create( string method_id )
        {
            return new MprRandom( method_id );
        }
    }
}
