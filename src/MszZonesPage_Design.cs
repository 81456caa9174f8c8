/*
 * Declares the zone page's controls and builds them. At run time createControls lets the base page
 * create its resource-specified controls and then runs InitializeComponent, while the constructor
 * builds them only inside the designer. InitializeComponent creates every control, applies
 * resources by name, attaches tooltips and adds the controls to the page. Dispose frees the
 * components container that holds the tooltip provider.
 */
using System;
using UiResources_NS;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiSubjectBaseControls_NS;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using UiRoot_NS;

namespace USP_NS
{
	/// <summary>
	/// Summary description for MszZonesPage_Design.
	/// </summary>
	internal class MszZonesPage_Design : UiPage
	{
		// Control definitions
		protected internal UiButton btn_reset_;
		protected internal UiPictureBox pic_bg_bitmap_2_;
		protected internal UiHelper hint_restore_base_hint_;
		protected internal Label lbl_static_6_;
		protected internal Label lbl_static_5_;
		protected internal UiHelper hint_zone_division_hint_;
		protected internal CheckBox chk_use_prop_;
		protected internal UiComboBox cb_start_from_;
		protected internal UiHelper hint_start_from_hint_;
		protected internal UiHelper hint_min_thickness_hint_;
		protected internal UiEdit ed_min_thickness_;
		protected internal CheckBox chk_use_min_thickness_;
		protected internal Label lbl_static_4_;
		protected internal Label lbl_l1_;
		protected internal Label lbl_static_3_;
		protected internal UiPictureBox pic_bg_bitmap_1_;
		protected internal Label lbl_l2_;
		protected internal Label lbl_static_2_;
		protected internal UiPictureBox pic_bg_bitmap_;
		protected internal Label lbl_static_1_;
		protected internal UiHelper hint_restore_erosion_hint_;
		protected internal Label lbl_static_;
		protected internal UiHelper hint_ref_surface_hint_;
		protected internal UiHelper hint_has_steep_slopes_hint_;
		protected internal UiComboBox cb_height_along_;
		protected internal Label lbl_height_along_label_;
		protected internal UiHelper hint_height_along_hint_;
		protected internal CheckBox chk_has_steep_slopes_;
		protected internal UiPictureBox pic_white_bitmap_;
		protected internal UiButton btn_down_;
		protected internal UiButton chk_up_;
		protected internal UiButton btn_fill_color_;
		protected internal UiTooltipProvider tooltips_;
		protected internal LayeringTable tbl_table_;
		private IContainer components;

		public MszZonesPage_Design() : base()
		{

			// Outside the designer the constructor stops here, and controls come later from
			// createControls; any failure disposes the half-built page and rethrows.
			try 
			{
				if (!IsInDesigner)
				{
					return;
				}
				InitializeComponent();
			}
			catch (Exception)
			{
				Dispose();
				throw;
			}
		}
		
		public override void createControls ()
		{
			base.createControls();	// Base implementation will create all resource-specified controls!
			InitializeComponent();
		}

		// Get the type of this page's data object
		public override Type getDesignPageType() 
		{ 
			// Returns the design class, not the derived page's type.
			return typeof(MszZonesPage_Design); 
		}

		private void disposeComponents()
		{
			// components stays null until InitializeComponent has run.
			if (components != null)
			{
				components.Dispose();
			}
		}
		/// <summary>
		/// BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the setup so the controls
		/// finish initialising and lay out once, after all are added.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MszZonesPage_Design));
			UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
			btn_reset_ = new UiBaseControls_NS.UiButton();
			pic_bg_bitmap_2_ = new UiBaseControls_NS.UiPictureBox();
			hint_restore_base_hint_ = new UiBaseControls_NS.UiHelper();
			lbl_static_6_ = new System.Windows.Forms.Label();
			lbl_static_5_ = new System.Windows.Forms.Label();
			hint_zone_division_hint_ = new UiBaseControls_NS.UiHelper();
			chk_use_prop_ = new System.Windows.Forms.CheckBox();
			cb_start_from_ = new UiBaseControls_NS.UiComboBox();
			hint_start_from_hint_ = new UiBaseControls_NS.UiHelper();
			hint_min_thickness_hint_ = new UiBaseControls_NS.UiHelper();
			ed_min_thickness_ = new UiBaseControls_NS.UiEdit();
			chk_use_min_thickness_ = new System.Windows.Forms.CheckBox();
			lbl_static_4_ = new System.Windows.Forms.Label();
			lbl_l1_ = new System.Windows.Forms.Label();
			lbl_static_3_ = new System.Windows.Forms.Label();
			pic_bg_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
			lbl_l2_ = new System.Windows.Forms.Label();
			lbl_static_2_ = new System.Windows.Forms.Label();
			pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			lbl_static_1_ = new System.Windows.Forms.Label();
			hint_restore_erosion_hint_ = new UiBaseControls_NS.UiHelper();
			lbl_static_ = new System.Windows.Forms.Label();
			hint_ref_surface_hint_ = new UiBaseControls_NS.UiHelper();
			hint_has_steep_slopes_hint_ = new UiBaseControls_NS.UiHelper();
			cb_height_along_ = new UiBaseControls_NS.UiComboBox();
			lbl_height_along_label_ = new System.Windows.Forms.Label();
			hint_height_along_hint_ = new UiBaseControls_NS.UiHelper();
			chk_has_steep_slopes_ = new System.Windows.Forms.CheckBox();
			pic_white_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			btn_down_ = new UiBaseControls_NS.UiButton();
			chk_up_ = new UiBaseControls_NS.UiButton();
			btn_fill_color_ = new UiBaseControls_NS.UiButton();
			tbl_table_ = new USP_NS.LayeringTable();
			tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_2_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(hint_restore_base_hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(hint_zone_division_hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(hint_start_from_hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(hint_min_thickness_hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_1_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(hint_restore_erosion_hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(hint_ref_surface_hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(hint_has_steep_slopes_hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(hint_height_along_hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pic_white_bitmap_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbl_table_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tooltips_)).BeginInit();
            this.SuspendLayout();
			// 
			// btn_reset_
			// 
			resources.ApplyResources(this.btn_reset_, "btn_reset_");
			this.btn_reset_.Name = "btn_reset_";
			resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
			tooltips_.GetTooltip(this.btn_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1});
			// 
			// pic_bg_bitmap_2_
			// 
			this.pic_bg_bitmap_2_.Appearance.BitmapId = "IDB_PROPERTY_CELL_HEIGHT";
			resources.ApplyResources(this.pic_bg_bitmap_2_, "pic_bg_bitmap_2_");
			this.pic_bg_bitmap_2_.Name = "pic_bg_bitmap_2_";
			this.pic_bg_bitmap_2_.TabStop = false;
			// 
			// hint_restore_base_hint_
			// 
			resources.ApplyResources(this.hint_restore_base_hint_, "hint_restore_base_hint_");
			this.hint_restore_base_hint_.Name = "hint_restore_base_hint_";
			this.hint_restore_base_hint_.TabStop = false;
			// 
			// lbl_static_6_
			// 
			resources.ApplyResources(this.lbl_static_6_, "lbl_static_6_");
			this.lbl_static_6_.Name = "lbl_static_6_";
			// 
			// lbl_static_5_
			// 
			resources.ApplyResources(this.lbl_static_5_, "lbl_static_5_");
			this.lbl_static_5_.Name = "lbl_static_5_";
			// 
			// hint_zone_division_hint_
			// 
			resources.ApplyResources(this.hint_zone_division_hint_, "hint_zone_division_hint_");
			this.hint_zone_division_hint_.Name = "hint_zone_division_hint_";
			this.hint_zone_division_hint_.TabStop = false;
			// 
			// chk_use_prop_
			// 
			resources.ApplyResources(this.chk_use_prop_, "chk_use_prop_");
			this.chk_use_prop_.Name = "chk_use_prop_";
			// 
			// cb_start_from_
			// 
			this.cb_start_from_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_start_from_, "cb_start_from_");
			this.cb_start_from_.Name = "cb_start_from_";
			// 
			// hint_start_from_hint_
			// 
			resources.ApplyResources(this.hint_start_from_hint_, "hint_start_from_hint_");
			this.hint_start_from_hint_.Name = "hint_start_from_hint_";
			this.hint_start_from_hint_.TabStop = false;
			// 
			// hint_min_thickness_hint_
			// 
			resources.ApplyResources(this.hint_min_thickness_hint_, "hint_min_thickness_hint_");
			this.hint_min_thickness_hint_.Name = "hint_min_thickness_hint_";
			this.hint_min_thickness_hint_.TabStop = false;
			// 
			// ed_min_thickness_
			// 
			resources.ApplyResources(this.ed_min_thickness_, "ed_min_thickness_");
			this.ed_min_thickness_.Name = "ed_min_thickness_";
			// 
			// chk_use_min_thickness_
			// 
			resources.ApplyResources(this.chk_use_min_thickness_, "chk_use_min_thickness_");
			this.chk_use_min_thickness_.Name = "chk_use_min_thickness_";
			// 
			// lbl_static_4_
			// 
			resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
			this.lbl_static_4_.Name = "lbl_static_4_";
			// 
			// lbl_l1_
			// 
			resources.ApplyResources(this.lbl_l1_, "lbl_l1_");
			this.lbl_l1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_l1_.Name = "lbl_l1_";
			// 
			// lbl_static_3_
			// 
			resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
			this.lbl_static_3_.Name = "lbl_static_3_";
			// 
			// pic_bg_bitmap_1_
			// 
			this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_BUTTON_SETTINGS";
			resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
			this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
			this.pic_bg_bitmap_1_.TabStop = false;
			// 
			// lbl_l2_
			// 
			resources.ApplyResources(this.lbl_l2_, "lbl_l2_");
			this.lbl_l2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_l2_.Name = "lbl_l2_";
			// 
			// lbl_static_2_
			// 
			resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
			this.lbl_static_2_.Name = "lbl_static_2_";
			// 
			// pic_bg_bitmap_
			// 
			this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_ZONE_FOLDER";
			resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
			this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
			this.pic_bg_bitmap_.TabStop = false;
			// 
			// lbl_static_1_
			// 
			resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
			this.lbl_static_1_.Name = "lbl_static_1_";
			// 
			// hint_restore_erosion_hint_
			// 
			resources.ApplyResources(this.hint_restore_erosion_hint_, "hint_restore_erosion_hint_");
			this.hint_restore_erosion_hint_.Name = "hint_restore_erosion_hint_";
			this.hint_restore_erosion_hint_.TabStop = false;
			// 
			// lbl_static_
			// 
			resources.ApplyResources(this.lbl_static_, "lbl_static_");
			this.lbl_static_.Name = "lbl_static_";
			// 
			// hint_ref_surface_hint_
			// 
			resources.ApplyResources(this.hint_ref_surface_hint_, "hint_ref_surface_hint_");
			this.hint_ref_surface_hint_.Name = "hint_ref_surface_hint_";
			this.hint_ref_surface_hint_.TabStop = false;
			// 
			// hint_has_steep_slopes_hint_
			// 
			resources.ApplyResources(this.hint_has_steep_slopes_hint_, "hint_has_steep_slopes_hint_");
			this.hint_has_steep_slopes_hint_.Name = "hint_has_steep_slopes_hint_";
			this.hint_has_steep_slopes_hint_.TabStop = false;
			// 
			// cb_height_along_
			// 
			this.cb_height_along_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_height_along_, "cb_height_along_");
			this.cb_height_along_.Name = "cb_height_along_";
			// 
			// lbl_height_along_label_
			// 
			resources.ApplyResources(this.lbl_height_along_label_, "lbl_height_along_label_");
			this.lbl_height_along_label_.Name = "lbl_height_along_label_";
			// 
			// hint_height_along_hint_
			// 
			resources.ApplyResources(this.hint_height_along_hint_, "hint_height_along_hint_");
			this.hint_height_along_hint_.Name = "hint_height_along_hint_";
			this.hint_height_along_hint_.TabStop = false;
			// 
			// chk_has_steep_slopes_
			// 
			resources.ApplyResources(this.chk_has_steep_slopes_, "chk_has_steep_slopes_");
			this.chk_has_steep_slopes_.Name = "chk_has_steep_slopes_";
			// 
			// pic_white_bitmap_
			// 
			resources.ApplyResources(this.pic_white_bitmap_, "pic_white_bitmap_");
			this.pic_white_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_ZONE_FOLDER_SUB";
			this.pic_white_bitmap_.BackColor = System.Drawing.Color.White;
			this.pic_white_bitmap_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pic_white_bitmap_.Name = "pic_white_bitmap_";
			this.pic_white_bitmap_.TabStop = false;
			// 
			// btn_down_
			// 
			resources.ApplyResources(this.btn_down_, "btn_down_");
			this.btn_down_.Name = "btn_down_";
			resources.ApplyResources(tooltipInfo4, "tooltipInfo2");
			tooltips_.GetTooltip(this.btn_down_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo4});
			// 
			// chk_up_
			// 
			resources.ApplyResources(this.chk_up_, "chk_up_");
			this.chk_up_.Name = "chk_up_";
			resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
			tooltips_.GetTooltip(this.chk_up_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo3});
			// 
			// btn_fill_color_
			// 
			resources.ApplyResources(this.btn_fill_color_, "btn_fill_color_");
			this.btn_fill_color_.Name = "btn_fill_color_";
			resources.ApplyResources(tooltipInfo2, "tooltipInfo4");
			tooltips_.GetTooltip(this.btn_fill_color_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo2});
			// 
			// tbl_table_
			// 
			resources.ApplyResources(this.tbl_table_, "tbl_table_");
			this.tbl_table_.Name = "tbl_table_";
			this.tbl_table_.SmartSizeBox = false;
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tbl_table_);
			this.Controls.Add(this.btn_fill_color_);
			this.Controls.Add(this.chk_up_);
			this.Controls.Add(this.btn_down_);
			this.Controls.Add(this.pic_white_bitmap_);
			this.Controls.Add(this.chk_has_steep_slopes_);
			this.Controls.Add(this.hint_height_along_hint_);
			this.Controls.Add(this.lbl_height_along_label_);
			this.Controls.Add(this.cb_height_along_);
			this.Controls.Add(this.hint_has_steep_slopes_hint_);
			this.Controls.Add(this.hint_ref_surface_hint_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.hint_restore_erosion_hint_);
			this.Controls.Add(this.lbl_static_1_);
			this.Controls.Add(this.pic_bg_bitmap_);
			this.Controls.Add(this.lbl_static_2_);
			this.Controls.Add(this.lbl_l2_);
			this.Controls.Add(this.pic_bg_bitmap_1_);
			this.Controls.Add(this.lbl_static_3_);
			this.Controls.Add(this.lbl_l1_);
			this.Controls.Add(this.lbl_static_4_);
			this.Controls.Add(this.chk_use_min_thickness_);
			this.Controls.Add(this.ed_min_thickness_);
			this.Controls.Add(this.hint_min_thickness_hint_);
			this.Controls.Add(this.hint_start_from_hint_);
			this.Controls.Add(this.cb_start_from_);
			this.Controls.Add(this.chk_use_prop_);
			this.Controls.Add(this.hint_zone_division_hint_);
			this.Controls.Add(this.lbl_static_5_);
			this.Controls.Add(this.lbl_static_6_);
			this.Controls.Add(this.hint_restore_base_hint_);
			this.Controls.Add(this.pic_bg_bitmap_2_);
			this.Controls.Add(this.btn_reset_);
			this.Name = "MszZonesPage_Design";
			((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_2_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(hint_restore_base_hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(hint_zone_division_hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(hint_start_from_hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(hint_min_thickness_hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_1_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(hint_restore_erosion_hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(hint_ref_surface_hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(hint_has_steep_slopes_hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(hint_height_along_hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pic_white_bitmap_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbl_table_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tooltips_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		// Standard dispose function
		protected override void Dispose(Boolean disposing)
		{
			// Only an explicit dispose frees components; the base is disposed in both cases.
			if (disposing)
			{
				disposeComponents();
			}
			base.Dispose(disposing);
		}
	}
}
