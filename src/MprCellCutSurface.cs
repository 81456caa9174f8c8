using System;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiSubjectBaseControls_NS;
using UiSubjectBaseDialogs_NS;
using UiSubjectModels_NS;
using UiSubjectShapes_NS;

namespace USP_NS
{
    class MprCellCutSurface : MprCellCutSurface_Design
    {
        /// <summary>
        /// Puts the currently selected subject into the object drop site.
        /// </summary>
        protected void OnGetObject( object sender, EventArgs e )
        {
            drop_drop_object_.setSelectedSubject();
        }

        public MprCellCutSurface( string method_id ) :
            base( method_id )
        {
        }

        /// <summary>
        /// Each value box is editable only when its type combo holds value 1; any other value
        /// disables it, including for inside and outside independently.
        /// </summary>
        public override void updateDependencies()
        {
            bool inside_enabled = cb_inside_type_.getInt() == 1;
            ed_inside_value_.Enabled = inside_enabled;
            bool outside_enabled = cb_outside_type_.getInt() == 1;
            ed_outside_value_.Enabled = outside_enabled;            
        }

        public override UiSubjectBaseControls_NS.UiTemplateComboBox getTemplateList()
        {
            return cb_template_list_;
        }        

        public static UiMprBasePart create( string method_id )
        {
            return new MprCellCutSurface( method_id );
        }
    }
}
