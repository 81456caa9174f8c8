/*
 * Builds a page's controls: drop sites paired with buttons, a name box, an owner-drawn drop-down
 * list, check boxes, labels, pictures and tabs, with layout and text read from resources. Controls
 * are built at construction only in the designer, and otherwise when createControls runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using UiBaseDialogs_NS;
using UiBaseControls_NS;

namespace USP_NS
{
	internal class MsuExecutePage_Design : UiPage
	{
		protected internal UiHelper hint_folder_hint_;
		protected internal UiDropSite drop_drop_attr_;
		protected internal UiButton btn_get_attr_;
		protected internal CheckBox chk_use_name_;
		protected internal Label lbl_attr_label_;
		protected internal UiBitmapComboBox cb_attr_list_;
		protected internal UiButton btn_configure_;
		protected internal Label lbl_static_3_;
		protected internal Label ed_header_;
		protected internal Label lbl_static_2_;
		protected internal Label lbl_static_1_;
		protected internal Label lbl_static_;
		protected internal UiDropSite drop_faults_;
		protected internal UiButton btn_get_faults_;
		protected internal UiDropSite drop_boundary_;
		protected internal UiButton btn_get_boundary_;
		protected internal UiDropSite drop_input_;
		protected internal UiButton btn_get_input_;
		protected internal UiTextBox ed_name_;
		protected internal UiDropSite drop_surface_;
		protected internal UiPictureBox pic_bg_bitmap2_;
		protected internal UiPictureBox pic_bg_bitmap4_;
		protected internal UiPictureBox pic_bg_bitmap3_;
		protected internal UiButton btn_get_surface_;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		protected internal CheckBox chk_apply_folder_;
		protected internal UiTabs tabs_;
		private IContainer components;

		/// <summary>
		/// Outside the designer, every control field stays null until createControls is called.
		/// </summary>
		public MsuExecutePage_Design()
		{
			if( IsInDesigner )
			{
				InitializeComponent();
			}
		}

		public override void createControls()
		{
			base.createControls();
			// The base controls are created first, then this page's controls.
			InitializeComponent();
		}

		public override Type getDesignPageType()
		{
			return typeof(MsuExecutePage_Design);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The finally block runs base disposal even if disposing components throws.
				try
				{
					if( components != null )
					{
						components.Dispose();
					}
				}
				finally
				{
					base.Dispose( true );
				}
			}
			else
			{
				base.Dispose( false );
			}
		}

		/// <summary>
		/// BeginInit and SuspendLayout hold back initialization and layout until every property is
		/// set, and the order of the Add calls fixes each control's index in Controls.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager( typeof(MsuExecutePage_Design) );
			this.pic_bg_bitmap4_ = new UiPictureBox();
			this.pic_bg_bitmap3_ = new UiPictureBox();
			this.hint_folder_hint_ = new UiHelper();
			this.btn_get_attr_ = new UiButton();
			this.chk_use_name_ = new CheckBox();
			this.pic_bg_bitmap2_ = new UiPictureBox();
			this.lbl_attr_label_ = new Label();
			this.cb_attr_list_ = new UiBitmapComboBox();
			this.btn_configure_ = new UiButton();
			this.lbl_static_3_ = new Label();
			this.ed_header_ = new Label();
			this.lbl_static_2_ = new Label();
			this.lbl_static_1_ = new Label();
			this.lbl_static_ = new Label();
			this.drop_faults_ = new UiDropSite();
			this.btn_get_faults_ = new UiButton();
			this.drop_boundary_ = new UiDropSite();
			this.btn_get_boundary_ = new UiButton();
			this.drop_input_ = new UiDropSite();
			this.btn_get_input_ = new UiButton();
			this.ed_name_ = new UiTextBox();
			this.drop_surface_ = new UiDropSite();
			this.btn_get_surface_ = new UiButton();
			this.drop_drop_attr_ = new UiDropSite();
			this.tabs_ = new UiTabs();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.chk_apply_folder_ = new CheckBox();
			((ISupportInitialize)(this.pic_bg_bitmap4_)).BeginInit();
			((ISupportInitialize)(this.pic_bg_bitmap3_)).BeginInit();
			((ISupportInitialize)(this.hint_folder_hint_)).BeginInit();
			((ISupportInitialize)(this.pic_bg_bitmap2_)).BeginInit();
			this.SuspendLayout();
			// 
			// pic_bg_bitmap4_
			// 
			resources.ApplyResources( this.pic_bg_bitmap4_, "pic_bg_bitmap4_" );
			this.pic_bg_bitmap4_.Appearance.BitmapId = "IDB_BUTTON_SET_NAME";
			this.pic_bg_bitmap4_.Name = "pic_bg_bitmap4_";
			this.pic_bg_bitmap4_.TabStop = false;
			// 
			// pic_bg_bitmap3_
			// 
			resources.ApplyResources( this.pic_bg_bitmap3_, "pic_bg_bitmap3_" );
			this.pic_bg_bitmap3_.Appearance.BitmapId = "IDB_BUTTON_FOLDER";
			this.pic_bg_bitmap3_.Name = "pic_bg_bitmap3_";
			this.pic_bg_bitmap3_.TabStop = false;
			// 
			// hint_folder_hint_
			// 
			resources.ApplyResources( this.hint_folder_hint_, "hint_folder_hint_" );
			this.hint_folder_hint_.BackColor = Color.Transparent;
			this.hint_folder_hint_.Cursor = Cursors.Hand;
			this.hint_folder_hint_.Name = "hint_folder_hint_";
			this.hint_folder_hint_.TabStop = false;
			// 
			// btn_get_attr_
			// 
			resources.ApplyResources( this.btn_get_attr_, "btn_get_attr_" );
			this.btn_get_attr_.Name = "btn_get_attr_";
			// 
			// chk_use_name_
			// 
			resources.ApplyResources( this.chk_use_name_, "chk_use_name_" );
			this.chk_use_name_.Name = "chk_use_name_";
			// 
			// pic_bg_bitmap2_
			// 
			this.pic_bg_bitmap2_.Appearance.BitmapId = "IDB_SUBJECT_ATTR";
			resources.ApplyResources( this.pic_bg_bitmap2_, "pic_bg_bitmap2_" );
			this.pic_bg_bitmap2_.Name = "pic_bg_bitmap2_";
			this.pic_bg_bitmap2_.TabStop = false;
			// 
			// lbl_attr_label_
			// 
			resources.ApplyResources( this.lbl_attr_label_, "lbl_attr_label_" );
			this.lbl_attr_label_.Name = "lbl_attr_label_";
			// 
			// cb_attr_list_
			// 
			resources.ApplyResources( this.cb_attr_list_, "cb_attr_list_" );
			this.cb_attr_list_.DrawMode = DrawMode.OwnerDrawVariable;
			this.cb_attr_list_.DropDownHeight = 480;
			this.cb_attr_list_.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cb_attr_list_.Name = "cb_attr_list_";
			// 
			// btn_configure_
			// 
			resources.ApplyResources( this.btn_configure_, "btn_configure_" );
			this.btn_configure_.Name = "btn_configure_";
			// 
			// lbl_static_3_
			// 
			resources.ApplyResources( this.lbl_static_3_, "lbl_static_3_" );
			this.lbl_static_3_.Name = "lbl_static_3_";
			// 
			// ed_header_
			// 
			resources.ApplyResources( this.ed_header_, "ed_header_" );
			this.ed_header_.Name = "ed_header_";
			// 
			// lbl_static_2_
			// 
			resources.ApplyResources( this.lbl_static_2_, "lbl_static_2_" );
			this.lbl_static_2_.Name = "lbl_static_2_";
			// 
			// lbl_static_1_
			// 
			resources.ApplyResources( this.lbl_static_1_, "lbl_static_1_" );
			this.lbl_static_1_.Name = "lbl_static_1_";
			// 
			// lbl_static_
			// 
			resources.ApplyResources( this.lbl_static_, "lbl_static_" );
			this.lbl_static_.Name = "lbl_static_";
			// 
			// drop_faults_
			// 
			this.drop_faults_.AllowDrop = true;
			resources.ApplyResources( this.drop_faults_, "drop_faults_" );
			this.drop_faults_.Name = "drop_faults_";
			// 
			// btn_get_faults_
			// 
			resources.ApplyResources( this.btn_get_faults_, "btn_get_faults_" );
			this.btn_get_faults_.Name = "btn_get_faults_";
			// 
			// drop_boundary_
			// 
			this.drop_boundary_.AllowDrop = true;
			resources.ApplyResources( this.drop_boundary_, "drop_boundary_" );
			this.drop_boundary_.Name = "drop_boundary_";
			// 
			// btn_get_boundary_
			// 
			resources.ApplyResources( this.btn_get_boundary_, "btn_get_boundary_" );
			this.btn_get_boundary_.Name = "btn_get_boundary_";
			// 
			// drop_input_
			// 
			this.drop_input_.AllowDrop = true;
			resources.ApplyResources( this.drop_input_, "drop_input_" );
			this.drop_input_.Name = "drop_input_";
			// 
			// btn_get_input_
			// 
			resources.ApplyResources( this.btn_get_input_, "btn_get_input_" );
			this.btn_get_input_.Name = "btn_get_input_";
			// 
			// ed_name_
			// 
			resources.ApplyResources( this.ed_name_, "ed_name_" );
			this.ed_name_.Name = "ed_name_";
			// 
			// drop_surface_
			// 
			this.drop_surface_.AllowDrop = true;
			resources.ApplyResources( this.drop_surface_, "drop_surface_" );
			this.drop_surface_.Name = "drop_surface_";
			// 
			// btn_get_surface_
			// 
			resources.ApplyResources( this.btn_get_surface_, "btn_get_surface_" );
			this.btn_get_surface_.Name = "btn_get_surface_";
			// 
			// drop_drop_attr_
			// 
			this.drop_drop_attr_.AllowDrop = true;
			resources.ApplyResources( this.drop_drop_attr_, "drop_drop_attr_" );
			this.drop_drop_attr_.Name = "drop_drop_attr_";
			// 
			// tabs_
			// 
			this.tabs_.ActiveTab = null;
			resources.ApplyResources( this.tabs_, "tabs_" );
			this.tabs_.Multiline = true;
			this.tabs_.Name = "tabs_";
			this.tabs_.SelectedIndex = 0;
			this.tabs_.SizeMode = TabSizeMode.FillToRight;
			this.tabs_.TabStop = false;
			// 
			// ultraTabSharedControlsPage1
			// 
			resources.ApplyResources( this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1" );
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			// 
			// chk_apply_folder_
			// 
			resources.ApplyResources( this.chk_apply_folder_, "chk_apply_folder_" );
			this.chk_apply_folder_.Name = "chk_apply_folder_";
			// 
			// MsuExecutePage_Design
			// 
			resources.ApplyResources( this, "$this" );
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add( this.btn_get_surface_ );
			this.Controls.Add( this.drop_surface_ );
			this.Controls.Add( this.ed_name_ );
			this.Controls.Add( this.btn_get_input_ );
			this.Controls.Add( this.drop_input_ );
			this.Controls.Add( this.btn_get_boundary_ );
			this.Controls.Add( this.drop_boundary_ );
			this.Controls.Add( this.btn_get_faults_ );
			this.Controls.Add( this.drop_faults_ );
			this.Controls.Add( this.lbl_static_ );
			this.Controls.Add( this.lbl_static_1_ );
			this.Controls.Add( this.lbl_static_2_ );
			this.Controls.Add( this.ed_header_ );
			this.Controls.Add( this.lbl_static_3_ );
			this.Controls.Add( this.btn_configure_ );
			this.Controls.Add( this.cb_attr_list_ );
			this.Controls.Add( this.lbl_attr_label_ );
			this.Controls.Add( this.pic_bg_bitmap2_ );
			this.Controls.Add( this.chk_use_name_ );
			this.Controls.Add( this.btn_get_attr_ );
			this.Controls.Add( this.hint_folder_hint_ );
			this.Controls.Add( this.pic_bg_bitmap3_ );
			this.Controls.Add( this.pic_bg_bitmap4_ );
			this.Controls.Add( this.drop_drop_attr_ );
			this.Controls.Add( this.tabs_ );
			this.Controls.Add( this.chk_apply_folder_ );
			this.Name = "MsuExecutePage_Design";
			((ISupportInitialize)(this.pic_bg_bitmap4_)).EndInit();
			((ISupportInitialize)(this.pic_bg_bitmap3_)).EndInit();
			((ISupportInitialize)(this.hint_folder_hint_)).EndInit();
			((ISupportInitialize)(this.pic_bg_bitmap2_)).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();
		}
	}
}
