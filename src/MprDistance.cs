/*
 * Edits what one method measures distance to, chosen by three radios for an object, the faults or
 * the upscaled option, with a drop site and get button for the object. The constructor wires the
 * button to pull the current selection into the drop site. updateDependencies enables both only
 * when the object radio is checked, and reset and apply move the option and the object between the
 * style and the controls.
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
    class MprDistance : MprDistance_Design
    {
        protected void OnGetObject( object sender,
                                    EventArgs e )
        {
            drop_drop_object_.setSelectedSubject();
        }
        
        public MprDistance( string method_id ) :
            base( method_id )
        {
            btn_get_object_.Click += new EventHandler( OnGetObject );
        }
        
        public override void updateDependencies()
        {
            drop_drop_object_.Enabled = radio_object_.Checked;
            btn_get_object_.Enabled = radio_object_.Checked;
        }

        /// <summary>
        /// Shows what the distance is measured to, and the object when it is one.
        /// </summary>
        public override unsafe void reset()
        {
            base.reset();
            MakePropertyStyle* style = getStyleEx( false );
            if( style != null )
            {
                // The radio order matches the getChecked call in apply, so each stored option maps
                // back to the same button.
                setChecked( Module1.getOption( style, method_id_, "to" ), radio_object_, radio_faults_, radio_upscaled_ );
                drop_drop_object_.setSubject( Module1.getObject( style, method_id_, "object" ) );
            }
        }

        public override unsafe bool apply()
        {
            MakePropertyStyle* style = getStyleEx( true );
            if( style != null )
            {
                Module1.setOption( style, method_id_, "to", getChecked( radio_object_, radio_faults_, radio_upscaled_ ) );
                // The object is saved whichever radio is checked, so a picked object survives
                // switching to faults and back.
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
            return new MprDistance( method_id );
        }
    }
}
