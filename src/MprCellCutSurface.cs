/*
 * Edits one method's settings on a property style: a type and a value for the cells inside and for
 * the cells outside a cutting object, plus that object. The constructor wires the get button to
 * pull the current selection into the drop site. updateDependencies opens a value edit only for a
 * type that takes one, and reset and apply move the same keys between the style and the controls.
 */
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
        protected void OnGetObject( object sender, EventArgs e )
        {
            drop_drop_object_.setSelectedSubject();
        }

        public MprCellCutSurface( string method_id ) :
            base( method_id )
        {
            // Clicking the get button fills the drop site from the current selection. This handler
            // is attached once, per instance.
            btn_get_object_.Click += new EventHandler( OnGetObject );
        }

        public override void updateDependencies()
        {
            // Item data 1 is the type that takes a typed number. For example, inside type 1
            // enables the inside value edit and inside type 0 disables it.
            bool inside_enabled = cb_inside_type_.getInt() == 1;
            ed_inside_value_.Enabled = inside_enabled;
            bool outside_enabled = cb_outside_type_.getInt() == 1;
            ed_outside_value_.Enabled = outside_enabled;            
        }

        /// <summary>
        /// Shows what the cells inside and outside get, and the cutting object.
        /// </summary>
        public override unsafe void reset()
        {
            base.reset();
            MakePropertyStyle* style = getStyleEx( false );
            if( style != null )
            {
                cb_inside_type_.setValue( Module1.getOption( style, method_id_, "inside" ) );
                cb_outside_type_.setValue( Module1.getOption( style, method_id_, "outside" ) );
                ed_inside_value_.setValue( Module1.getValue( style, method_id_, "inside" ) );
                ed_outside_value_.setValue( Module1.getValue( style, method_id_, "outside" ) );
                drop_drop_object_.setSubject( Module1.getObject( style, method_id_, "object" ) );
            }
        }

        public override unsafe bool apply()
        {
            MakePropertyStyle* style = getStyleEx( true );
            if( style != null )
            {
                Module1.setOption( style, method_id_, "inside", cb_inside_type_.getInt() );
                Module1.setOption( style, method_id_, "outside", cb_outside_type_.getInt() );
                // Values are stored only when their edits verify, so an invalid entry leaves the
                // old number in place while the types and the object are still written.
                if( ed_inside_value_.canVerify() )
                    Module1.setValue( style, method_id_, "inside", ed_inside_value_.getDouble() );
                if( ed_outside_value_.canVerify() )
                    Module1.setValue( style, method_id_, "outside", ed_outside_value_.getDouble() );
                Module1.setObject( style, method_id_, "object", drop_drop_object_.getSubject() );
            }
            return base.apply();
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
