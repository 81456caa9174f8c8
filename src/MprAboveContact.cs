namespace USP_NS
{
    class MprAboveContact : MprAboveContact_Design
    {
        public MprAboveContact( string method_id ) :
            base( method_id )
        {
        }

        /// <summary>
        /// The base rules run first, then the contact inputs follow the radio choice: only one
        /// source is editable.
        /// </summary>
        public override void updateDependencies()
        {
            base.updateDependencies();
            ed_level_.Enabled = radio_contact_constant_level_.Checked;
            // The drop site and its pick button share one state so a surface cannot be picked
            // while a constant level is chosen.
            drop_drop_contact_.Enabled = radio_contact_surface_.Checked;
            btn_get_contact_.Enabled = radio_contact_surface_.Checked;
        }

        public override UiSubjectBaseControls_NS.UiTemplateComboBox getTemplateList()
        {
            return cb_template_list_;
        }

        public static UiMprBasePart create( string method_id )
        {
            return new MprAboveContact( method_id );
        }
    }
}
