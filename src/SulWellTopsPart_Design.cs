/*
 * Lays out the well tops part: an attribute combo, a surface list with all and none controls, a
 * well tree with all and none controls, and a scale-up method combo with its hint. Each control
 * takes its placement and text from resources stored under its own name.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiSubjectWells_NS;

namespace USP_NS
{
	/// <summary>
	/// Designer half of the well tops part of the scale-up logs page. At runtime the controls are
	/// built by createControls, not by the constructor.
	/// </summary>
	internal class SulWellTopsPart_Design : UiPart
	{
		public SulWellTopsPart_Design()
			: base()
		{
			if (IsInDesigner)
				InitializeComponent();
		}

		public override void createControls()
		{
			base.createControls();
			// Runs after the base part has built its controls. The fields below stay null until
			// this call, so any code that uses them must run after it.
			InitializeComponent();
		}

		public override Type getDesignPageType()
		{
			return typeof(SulWellTopsPart_Design);
		}

		protected internal UiBitmapComboBox cb_attr_list_;
		protected internal Label lbl_surface_label_;
		protected internal UiBitmapList list_surface_list_;
		protected internal CheckBox chk_surface_all_;
		protected internal UiButton btn_surface_none_;
		protected internal UiPictureBox pic_white_bitmap_1_;
		protected internal UiWellTree tree_well_list_;
		protected internal CheckBox chk_well_all_;
		protected internal UiButton btn_well_none_;
		protected internal UiComboBox cb_scale_up_method_;
		protected internal UiHelper hint_scale_up_method_hint_;

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SulWellTopsPart_Design));
			this.cb_attr_list_ = new UiBitmapComboBox();
			this.lbl_surface_label_ = new Label();
			this.list_surface_list_ = new UiBitmapList();
			this.chk_surface_all_ = new CheckBox();
			this.btn_surface_none_ = new UiButton();
			this.pic_white_bitmap_1_ = new UiPictureBox();
			this.tree_well_list_ = new UiWellTree();
			this.chk_well_all_ = new CheckBox();
			this.btn_well_none_ = new UiButton();
			this.cb_scale_up_method_ = new UiComboBox();
			this.hint_scale_up_method_hint_ = new UiHelper();
			this.SuspendLayout();
			// 
			// cb_attr_list_
			// 
			resources.ApplyResources(this.cb_attr_list_, "cb_attr_list_");
			this.cb_attr_list_.Name = "cb_attr_list_";
			// 
			// lbl_surface_label_
			// 
			resources.ApplyResources(this.lbl_surface_label_, "lbl_surface_label_");
			this.lbl_surface_label_.Name = "lbl_surface_label_";
			// 
			// list_surface_list_
			// 
			resources.ApplyResources(this.list_surface_list_, "list_surface_list_");
			this.list_surface_list_.Name = "list_surface_list_";
			// 
			// chk_surface_all_
			// 
			resources.ApplyResources(this.chk_surface_all_, "chk_surface_all_");
			this.chk_surface_all_.Name = "chk_surface_all_";
			// 
			// btn_surface_none_
			// 
			resources.ApplyResources(this.btn_surface_none_, "btn_surface_none_");
			this.btn_surface_none_.Name = "btn_surface_none_";
			// 
			// pic_white_bitmap_1_
			// 
			resources.ApplyResources(this.pic_white_bitmap_1_, "pic_white_bitmap_1_");
			this.pic_white_bitmap_1_.Name = "pic_white_bitmap_1_";
			// 
			// tree_well_list_
			// 
			resources.ApplyResources(this.tree_well_list_, "tree_well_list_");
			this.tree_well_list_.Name = "tree_well_list_";
			// 
			// chk_well_all_
			// 
			resources.ApplyResources(this.chk_well_all_, "chk_well_all_");
			this.chk_well_all_.Name = "chk_well_all_";
			// 
			// btn_well_none_
			// 
			resources.ApplyResources(this.btn_well_none_, "btn_well_none_");
			this.btn_well_none_.Name = "btn_well_none_";
			// 
			// cb_scale_up_method_
			// 
			resources.ApplyResources(this.cb_scale_up_method_, "cb_scale_up_method_");
			this.cb_scale_up_method_.Name = "cb_scale_up_method_";
			// 
			// hint_scale_up_method_hint_
			// 
			resources.ApplyResources(this.hint_scale_up_method_hint_, "hint_scale_up_method_hint_");
			this.hint_scale_up_method_hint_.Name = "hint_scale_up_method_hint_";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.cb_attr_list_);
			this.Controls.Add(this.lbl_surface_label_);
			this.Controls.Add(this.list_surface_list_);
			this.Controls.Add(this.chk_surface_all_);
			this.Controls.Add(this.btn_surface_none_);
			this.Controls.Add(this.pic_white_bitmap_1_);
			this.Controls.Add(this.tree_well_list_);
			this.Controls.Add(this.chk_well_all_);
			this.Controls.Add(this.btn_well_none_);
			this.Controls.Add(this.cb_scale_up_method_);
			this.Controls.Add(this.hint_scale_up_method_hint_);
			this.Name = "SulWellTopsPart_Design";
			this.ResumeLayout(false);
		}
	}
}
