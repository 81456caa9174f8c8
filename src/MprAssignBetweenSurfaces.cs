/*
 * Edits one method's settings on a property style: a type and a value for the cells inside, the
 * same for the cells outside, and three objects stored as top, base and boundary. reset reads each
 * setting from the style under the method id and a key, and apply writes the same keys back before
 * returning the base class's result. updateDependencies opens a value edit only for a type that
 * takes a number. The three handlers each fill a drop site from the current selection.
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
    class MprAssignBetweenSurfaces : MprAssignBetweenSurfaces_Design
    {
        /// <summary>
        /// Each of these handlers puts the current selection into its own drop site.
        /// </summary>
        protected void onGetTopSurface( object sender,
                                       EventArgs e )
        {
            drop_drop_top_surface_.setSelectedSubject();
        }

        protected void onGetBaseSurface( object sender,
                                        EventArgs e )
        {
            drop_drop_base_surface_.setSelectedSubject();
        }

        protected void onGetBoundary( object sender,
                                      EventArgs e )
        {
            drop_drop_boundary_.setSelectedSubject();
        }

        public MprAssignBetweenSurfaces( string method_id ) :
            base( method_id )
        {
        }

        public override void updateDependencies()
        {
            // A type whose item data is 1 takes a typed number. An outside type of 1 enables the
            // outside value edit, and any other type greys it out; the inside pair works the same
            // way.
            bool outside = cb_outside_type_.getInt() == 1;
            ed_outside_value_.Enabled = outside;
            bool inside = cb_inside_type_.getInt() == 1;
            ed_inside_value_.Enabled = inside;
        }

        /// <summary>
        /// Shows what the cells inside and outside get, and the surfaces and boundary.
        /// </summary>
        public override unsafe void reset()
        {
            base.reset();
            MakePropertyStyle* style = getStyleEx( false );
            if( style != null )
            {
                cb_inside_type_.setValue( Module1.getOption( style, method_id_, "inside" ) );
                cb_outside_type_.setValue( Module1.getOption( style, method_id_, "outside" ) );
                // The keys inside and outside are each read twice, once as an option and once as a
                // value, because the style keeps both under the same key.
                ed_inside_value_.setValue( Module1.getValue( style, method_id_, "inside" ) );
                ed_outside_value_.setValue( Module1.getValue( style, method_id_, "outside" ) );
                drop_drop_top_surface_.setSubject( Module1.getObject( style, method_id_, "top" ) );
                drop_drop_base_surface_.setSubject( Module1.getObject( style, method_id_, "base" ) );
                drop_drop_boundary_.setSubject( Module1.getObject( style, method_id_, "boundary" ) );
            }
        }

        public override unsafe bool apply()
        {
            MakePropertyStyle* style = getStyleEx( true );
            if( style != null )
            {
                Module1.setOption( style, method_id_, "inside", cb_inside_type_.getInt() );
                Module1.setOption( style, method_id_, "outside", cb_outside_type_.getInt() );
                // Each value is written only when its edit verifies, so bad text leaves the stored
                // number as it was while the types and objects are still saved.
                if( ed_inside_value_.canVerify() )
                    Module1.setValue( style, method_id_, "inside", ed_inside_value_.getDouble() );
                if( ed_outside_value_.canVerify() )
                    Module1.setValue( style, method_id_, "outside", ed_outside_value_.getDouble() );
                Module1.setObject( style, method_id_, "top", drop_drop_top_surface_.getSubject() );
                Module1.setObject( style, method_id_, "base", drop_drop_base_surface_.getSubject() );
                Module1.setObject( style, method_id_, "boundary", drop_drop_boundary_.getSubject() );
            }
            return base.apply();
        }

        public override UiSubjectBaseControls_NS.UiTemplateComboBox getTemplateList()
        {            
            return cb_template_list_;
        }        

        public static UiMprBasePart create( string method_id )
        {
            return new MprAssignBetweenSurfaces( method_id );
        }
    }
}
