/*
 * Builds the panel for the cell cut surface method: a template list, inside and outside type lists
 * with value edits, a drop site that accepts drops, a button, and labels over a background
 * picture. The constructor hands the method id to UiMprBasePart before InitializeComponent creates
 * the controls, and Dispose releases the component container.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;


using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiResources;
using UiRoot_NS;

using MPFacies;

namespace USP_NS
{
	internal class MprCellCutSurface_Design : UiMprBasePart
	{
		#region Constructors

		public MprCellCutSurface_Design(string method_id)
			: base(method_id)
		{
			// This call is required by the Windows.Forms Designer.
            InitializeComponent();
		}

        /// <summary>
        /// Chains to the main constructor with the fixed id "UiMprCellCutSurface", so creating the
        /// panel without arguments gives the same layout.
        /// </summary>
        public MprCellCutSurface_Design():
            this ( "UiMprCellCutSurface" )
        {
            
        }

		#endregion

		#region UI

		#region Variables

        /// <summary>
        /// Added to Controls last, so it lies at the back of the z-order and the other controls
        /// draw over it.
        /// </summary>
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap15_;
        protected internal System.Windows.Forms.Label lbl_static_3_;
        protected internal UiBaseControls_NS.UiComboBox cb_inside_type_;
        protected internal System.Windows.Forms.Label lbl_static_2_;
        protected internal UiBaseControls_NS.UiComboBox cb_outside_type_;
        protected internal UiBaseControls_NS.UiEdit ed_inside_value_;
        protected internal UiBaseControls_NS.UiEdit ed_outside_value_;
        protected internal UiBaseControls_NS.UiDropSite drop_drop_object_;
        protected internal UiBaseControls_NS.UiButton btn_get_object_;
        protected internal System.Windows.Forms.Label lbl_static_1_;
        protected internal UiSubjectBaseControls_NS.UiTemplateComboBox cb_template_list_;
        protected internal System.Windows.Forms.Label label1;
        protected internal System.Windows.Forms.Label label2;
        protected internal System.Windows.Forms.Label lbl_static_;
        /// <summary>
        /// Dispose skips this container while it is null.
        /// </summary>
        private System.ComponentModel.Container components;

		#endregion

		#region Visual Elements

        /// <summary>
        /// Localizable properties such as texts and bounds come from this type's resource file,
        /// looked up by each control's name, so most layout changes belong there.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MprCellCutSurface_Design));
            this.pic_bg_bitmap15_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_3_ = new System.Windows.Forms.Label();
            this.cb_inside_type_ = new UiBaseControls_NS.UiComboBox();
            this.lbl_static_2_ = new System.Windows.Forms.Label();
            this.cb_outside_type_ = new UiBaseControls_NS.UiComboBox();
            this.ed_inside_value_ = new UiBaseControls_NS.UiEdit();
            this.ed_outside_value_ = new UiBaseControls_NS.UiEdit();
            this.drop_drop_object_ = new UiBaseControls_NS.UiDropSite();
            this.btn_get_object_ = new UiBaseControls_NS.UiButton();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            this.cb_template_list_ = new UiSubjectBaseControls_NS.UiTemplateComboBox();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap15_)).BeginInit();
            this.SuspendLayout();
            // 
            // pic_bg_bitmap15_
            // 
            this.pic_bg_bitmap15_.Appearance.BitmapId = "IDB_SUBJECT_SURFACE_BLUE";
            resources.ApplyResources(this.pic_bg_bitmap15_, "pic_bg_bitmap15_");
            this.pic_bg_bitmap15_.Name = "pic_bg_bitmap15_";
            this.pic_bg_bitmap15_.TabStop = false;
            // 
            // lbl_static_3_
            // 
            resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
            this.lbl_static_3_.Name = "lbl_static_3_";
            // 
            // cb_inside_type_
            // 
            this.cb_inside_type_.DropDownHeight = 480;
            this.cb_inside_type_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_inside_type_, "cb_inside_type_");
            this.cb_inside_type_.Name = "cb_inside_type_";
            // 
            // lbl_static_2_
            // 
            resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
            this.lbl_static_2_.Name = "lbl_static_2_";
            // 
            // cb_outside_type_
            // 
            this.cb_outside_type_.DropDownHeight = 480;
            this.cb_outside_type_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_outside_type_, "cb_outside_type_");
            this.cb_outside_type_.Name = "cb_outside_type_";
            // 
            // ed_inside_value_
            // 
            resources.ApplyResources(this.ed_inside_value_, "ed_inside_value_");
            this.ed_inside_value_.Name = "ed_inside_value_";
            // 
            // ed_outside_value_
            // 
            resources.ApplyResources(this.ed_outside_value_, "ed_outside_value_");
            this.ed_outside_value_.Name = "ed_outside_value_";
            // 
            // drop_drop_object_
            // 
            this.drop_drop_object_.AllowDrop = true;
            resources.ApplyResources(this.drop_drop_object_, "drop_drop_object_");
            this.drop_drop_object_.Name = "drop_drop_object_";
            // 
            // btn_get_object_
            // 
            resources.ApplyResources(this.btn_get_object_, "btn_get_object_");
            this.btn_get_object_.Name = "btn_get_object_";
            // 
            // lbl_static_1_
            // 
            resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
            this.lbl_static_1_.Name = "lbl_static_1_";
            // 
            // cb_template_list_
            // 
            resources.ApplyResources(this.cb_template_list_, "cb_template_list_");
            this.cb_template_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_template_list_.DropDownHeight = 480;
            this.cb_template_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_template_list_.Name = "cb_template_list_";
            // 
            // lbl_static_
            // 
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // MprCellCutSurface_Design
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.cb_template_list_);
            this.Controls.Add(this.lbl_static_1_);
            this.Controls.Add(this.btn_get_object_);
            this.Controls.Add(this.drop_drop_object_);
            this.Controls.Add(this.ed_outside_value_);
            this.Controls.Add(this.ed_inside_value_);
            this.Controls.Add(this.cb_outside_type_);
            this.Controls.Add(this.lbl_static_2_);
            this.Controls.Add(this.cb_inside_type_);
            this.Controls.Add(this.lbl_static_3_);
            this.Controls.Add(this.pic_bg_bitmap15_);
            this.Name = "MprCellCutSurface_Design";
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap15_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion

		#endregion

        #region IDisposable Members

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // The finally makes base.Dispose run even if disposing the container throws.
                try
                {
                    if (components != null) 
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose( disposing );
                }
            }
            else
            {
                // On the finalizer path only the base runs, and no other managed objects are
                // touched.
                base.Dispose( false );
            }
        }
        #endregion
    }
}
