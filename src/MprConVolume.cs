using System;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiSubjectBaseControls_NS;
using UiSubjectBaseDialogs_NS;
using UiSubjectModels_NS;
using UiSubjectShapes_NS;

namespace USP_NS
{
    class MprConVolume : MprConVolume_Design
    {
        protected void onGetWells( object sender,
                                   EventArgs e )
        {
            drop_drop_well_.setSelectedSubject();
        }

        protected void onDropWells( object sender, EventArgs e )
        {
        }

        public MprConVolume( string method_id ) :
            base( method_id )
        {
        }

        /// <summary>
        /// The base rules run first; each limit box and the facies combo follow their own check
        /// box.
        /// </summary>
        public override void updateDependencies()
        {
            base.updateDependencies();
            cb_facies_type_.Enabled = chk_use_code_.Checked;
            ed_limit_by_number_.Enabled = chk_limit_by_number_.Checked;
            ed_limit_by_size_.Enabled = chk_limit_by_size_.Checked;

            bool use_seed = chk_use_seeds_.Checked;
            // Visible wells only count when seeds are in use, so unchecking seeds also clears this
            // flag.
            bool visible_seed = ( use_seed && chk_visible_wells_.Checked );

            radio_use_connected_.Enabled = use_seed;
            radio_use_disconnected_.Enabled = use_seed;
            // Picking wells by hand is allowed only with seeds on and visible wells off, since
            // visible wells replace the explicit well list.
            btn_get_well_.Enabled = use_seed && !visible_seed;
            drop_drop_well_.Enabled = use_seed && !visible_seed;
            chk_visible_wells_.Enabled = use_seed;
            chk_use_completions_.Enabled = use_seed;
            // The completion date needs both seeds and completions checked; for example, seeds off
            // disables it even if completions stay checked.
            pick_calendar_completion_.Enabled = use_seed && chk_use_completions_.Checked;
        }

        public override UiSubjectBaseControls_NS.UiTemplateComboBox getTemplateList()
        {
            return cb_template_list_;
        }        

        public static UiMprBasePart create( string method_id )
        {
            return new MprConVolume( method_id );
        }
    }
}
