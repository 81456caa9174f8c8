/*
 * Declares a designer-built dialog part for clip and smoothing settings: min and max clip combo
 * boxes with z limit edits and percent check boxes, two smoothing check box and edit pairs, plus
 * labels and bitmap pictures. As in the other parts, InitializeComponent runs from the constructor
 * only in the designer, and otherwise from createControls after the base part. The picture boxes
 * are wrapped in BeginInit and EndInit, and layout stays suspended until every control is added.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiResources_NS;
using UiResources;
using UiRoot;
using Utilities_NS;


namespace USP_NS
{
	internal class MsuPostPart_Design : UiBaseDialogs_NS.UiPart
    {
		// UiControlBase controls.
		protected internal UiPictureBox pic_bg_bitmap_5_;
		/// <summary>
		/// The deriving part fills both boxes with three modes, and any nonzero selection enables
		/// the matching z edit and percent check box.
		/// </summary>
		protected internal UiComboBox cb_max_clip_;
		protected internal UiComboBox cb_min_clip_;
		protected internal Label lbl_static_4_;
		protected internal Label lbl_static_3_;
		protected internal Label lbl_static_2_;
		protected internal UiPictureBox pic_bg_bitmap_4_;
		protected internal UiPictureBox pic_bg_bitmap_3_;
		protected internal UiPictureBox pic_bg_bitmap_2_;
		protected internal CheckBox chk_zmax_percent_;
		protected internal CheckBox chk_zmin_percent_;
		protected internal Label lbl_static_1_;
		protected internal Label lbl_static_;
		protected internal UiPictureBox pic_bg_bitmap_1_;
		protected internal UiPictureBox pic_bg_bitmap_;
		protected internal UiEdit ed_zmax_;
		protected internal UiEdit ed_zmin_;
		protected internal UiEdit ed_no_smooth2_;
		/// <summary>
		/// In the deriving part, each use-no-smooth check box enables its matching smoothing edit.
		/// </summary>
		protected internal CheckBox chk_use_no_smooth1_;
		protected internal CheckBox chk_use_no_smooth2_;
		protected internal UiEdit ed_no_smooth1_;


		// UiControlBase helper variables.
		private System.ComponentModel.Container components;


		// Constructor for metrics and layout in children.
		public MsuPostPart_Design()
        {
            try
            {
                // Outside the designer the fields stay null until createControls runs.
                if (!IsInDesigner)
                {
                    return;
                }
                InitializeComponent();
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }


		// Create the controls, called by derived class.
		public override void createControls()
		{
			base.createControls();
            InitializeComponent();
		}


		// Retrieve design time page type.
		public override System.Type getDesignPageType()
		{
			return typeof(MsuPostPart_Design);
		}


		// Dispose of resources if needed.
		private void disposeComponents()
        {
            if (this.components != null)
                this.components.Dispose();
        }


		// Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MsuPostPart_Design));
			this.pic_bg_bitmap_5_ = new UiBaseControls_NS.UiPictureBox();
			this.cb_max_clip_ = new UiBaseControls_NS.UiComboBox();
			this.cb_min_clip_ = new UiBaseControls_NS.UiComboBox();
			this.lbl_static_4_ = new System.Windows.Forms.Label();
			this.lbl_static_3_ = new System.Windows.Forms.Label();
			this.lbl_static_2_ = new System.Windows.Forms.Label();
			this.pic_bg_bitmap_4_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_bg_bitmap_3_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_bg_bitmap_2_ = new UiBaseControls_NS.UiPictureBox();
			this.chk_use_no_smooth1_ = new System.Windows.Forms.CheckBox();
			this.chk_use_no_smooth2_ = new System.Windows.Forms.CheckBox();
			this.chk_zmax_percent_ = new System.Windows.Forms.CheckBox();
			this.chk_zmin_percent_ = new System.Windows.Forms.CheckBox();
			this.lbl_static_1_ = new System.Windows.Forms.Label();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.pic_bg_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			this.ed_no_smooth2_ = new UiBaseControls_NS.UiEdit();
			this.ed_zmax_ = new UiBaseControls_NS.UiEdit();
			this.ed_zmin_ = new UiBaseControls_NS.UiEdit();
			this.ed_no_smooth1_ = new UiBaseControls_NS.UiEdit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_5_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_4_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
			this.SuspendLayout();
			// 
			// pic_bg_bitmap_5_
			// 
			this.pic_bg_bitmap_5_.Appearance.BitmapId = "IDB_BUTTON_CUT";
			resources.ApplyResources(this.pic_bg_bitmap_5_, "pic_bg_bitmap_5_");
			this.pic_bg_bitmap_5_.Name = "pic_bg_bitmap_5_";
			this.pic_bg_bitmap_5_.TabStop = false;
			// 
			// cb_max_clip_
			// 
			this.cb_max_clip_.DropDownHeight = 480;
			this.cb_max_clip_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_max_clip_, "cb_max_clip_");
			this.cb_max_clip_.Name = "cb_max_clip_";
			// 
			// cb_min_clip_
			// 
			this.cb_min_clip_.DropDownHeight = 480;
			this.cb_min_clip_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_min_clip_, "cb_min_clip_");
			this.cb_min_clip_.Name = "cb_min_clip_";
			// 
			// lbl_static_4_
			// 
			resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
			this.lbl_static_4_.Name = "lbl_static_4_";
			// 
			// lbl_static_3_
			// 
			resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
			this.lbl_static_3_.Name = "lbl_static_3_";
			// 
			// lbl_static_2_
			// 
			resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
			this.lbl_static_2_.Name = "lbl_static_2_";
			// 
			// pic_bg_bitmap_4_
			// 
			this.pic_bg_bitmap_4_.Appearance.BitmapId = "IDB_BUTTON_NORMALIZE";
			resources.ApplyResources(this.pic_bg_bitmap_4_, "pic_bg_bitmap_4_");
			this.pic_bg_bitmap_4_.Name = "pic_bg_bitmap_4_";
			this.pic_bg_bitmap_4_.TabStop = false;
			// 
			// pic_bg_bitmap_3_
			// 
			this.pic_bg_bitmap_3_.Appearance.BitmapId = "IDB_BUTTON_SMOOTH";
			resources.ApplyResources(this.pic_bg_bitmap_3_, "pic_bg_bitmap_3_");
			this.pic_bg_bitmap_3_.Name = "pic_bg_bitmap_3_";
			this.pic_bg_bitmap_3_.TabStop = false;
			// 
			// pic_bg_bitmap_2_
			// 
			this.pic_bg_bitmap_2_.Appearance.BitmapId = "IDB_BUTTON_SMOOTH";
			resources.ApplyResources(this.pic_bg_bitmap_2_, "pic_bg_bitmap_2_");
			this.pic_bg_bitmap_2_.Name = "pic_bg_bitmap_2_";
			this.pic_bg_bitmap_2_.TabStop = false;
			// 
			// chk_use_no_smooth1_
			// 
			resources.ApplyResources(this.chk_use_no_smooth1_, "chk_use_no_smooth1_");
			this.chk_use_no_smooth1_.Name = "chk_use_no_smooth1_";
			// 
			// chk_use_no_smooth2_
			// 
			resources.ApplyResources(this.chk_use_no_smooth2_, "chk_use_no_smooth2_");
			this.chk_use_no_smooth2_.Name = "chk_use_no_smooth2_";
			// 
			// chk_zmax_percent_
			// 
			resources.ApplyResources(this.chk_zmax_percent_, "chk_zmax_percent_");
			this.chk_zmax_percent_.Name = "chk_zmax_percent_";
			// 
			// chk_zmin_percent_
			// 
			resources.ApplyResources(this.chk_zmin_percent_, "chk_zmin_percent_");
			this.chk_zmin_percent_.Name = "chk_zmin_percent_";
			// 
			// lbl_static_1_
			// 
			resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
			this.lbl_static_1_.Name = "lbl_static_1_";
			// 
			// lbl_static_
			// 
			resources.ApplyResources(this.lbl_static_, "lbl_static_");
			this.lbl_static_.Name = "lbl_static_";
			// 
			// pic_bg_bitmap_1_
			// 
			this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_ARROW_BLUE_MED_DOWN";
			resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
			this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
			this.pic_bg_bitmap_1_.TabStop = false;
			// 
			// pic_bg_bitmap_
			// 
			this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_ARROW_BLUE_MED_DOWN";
			resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
			this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
			this.pic_bg_bitmap_.TabStop = false;
			// 
			// ed_no_smooth2_
			// 
			resources.ApplyResources(this.ed_no_smooth2_, "ed_no_smooth2_");
			this.ed_no_smooth2_.Name = "ed_no_smooth2_";
			// 
			// ed_zmax_
			// 
			resources.ApplyResources(this.ed_zmax_, "ed_zmax_");
			this.ed_zmax_.Name = "ed_zmax_";
			// 
			// ed_zmin_
			// 
			resources.ApplyResources(this.ed_zmin_, "ed_zmin_");
			this.ed_zmin_.Name = "ed_zmin_";
			// 
			// ed_no_smooth1_
			// 
			resources.ApplyResources(this.ed_no_smooth1_, "ed_no_smooth1_");
			this.ed_no_smooth1_.Name = "ed_no_smooth1_";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ed_no_smooth1_);
			this.Controls.Add(this.ed_zmin_);
			this.Controls.Add(this.ed_zmax_);
			this.Controls.Add(this.ed_no_smooth2_);
			this.Controls.Add(this.pic_bg_bitmap_);
			this.Controls.Add(this.pic_bg_bitmap_1_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.lbl_static_1_);
			this.Controls.Add(this.chk_zmin_percent_);
			this.Controls.Add(this.chk_zmax_percent_);
			this.Controls.Add(this.chk_use_no_smooth2_);
			this.Controls.Add(this.chk_use_no_smooth1_);
			this.Controls.Add(this.pic_bg_bitmap_2_);
			this.Controls.Add(this.pic_bg_bitmap_3_);
			this.Controls.Add(this.pic_bg_bitmap_4_);
			this.Controls.Add(this.lbl_static_2_);
			this.Controls.Add(this.lbl_static_3_);
			this.Controls.Add(this.lbl_static_4_);
			this.Controls.Add(this.cb_min_clip_);
			this.Controls.Add(this.cb_max_clip_);
			this.Controls.Add(this.pic_bg_bitmap_5_);
			this.Name = "MsuPostPart_Design";
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_5_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_4_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}


		// Provide dispose on demand.
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                try
                {
					disposeComponents();
                }
                finally
                {
                    // The base part is still disposed if releasing the container throws.
                    base.Dispose( true );
                }
            }
            else
            {
				base.Dispose( false );
			}
		}
    }
}
