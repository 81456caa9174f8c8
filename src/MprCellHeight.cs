namespace USP_NS
{
    class MprCellHeight : MprCellHeight_Design
    {
        public MprCellHeight( string method_id ) :
            base( method_id )
        {
        }

        /// <summary>
        /// The base initialization runs before the template list is restricted to empirical
        /// templates.
        /// </summary>
        public override void onInitialize()
        {
            base.onInitialize();
            // Only empirical property templates are offered for cell height.
            initTemplateListWith( propEnums.PropertyType.Empirical );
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
