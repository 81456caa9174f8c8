namespace USP_NS
{
    class MprRelDepth : MprRelDepth_Design
    {
        public MprRelDepth( string method_id ) :
            base( method_id )
        {
        }

        /// <summary>
        /// The template list accepts fraction templates and also undefined ones, so a property
        /// without a set type can be chosen.
        /// </summary>
        public override void onInitialize()
        {
            base.onInitialize();
            initTemplateListWith( propEnums.PropertyType.Fraction, propEnums.PropertyType.Undefined );
        }

        public override UiSubjectBaseControls_NS.UiTemplateComboBox getTemplateList()
        {
            return cb_template_list_;
        }

        public static UiMprBasePart create( string method_id )
        {
            return new MprRelDepth( method_id );
        }
    }
}
