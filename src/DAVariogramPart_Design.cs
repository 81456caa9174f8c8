/*
 * Builds a panel of labels, edit fields, a dropdown list, a toggle button, plain buttons and tabs,
 * with multi-line tooltips on most inputs. Text, sizes and positions come from the embedded
 * resources of this type. The constructor builds the controls only when IsInDesigner is true;
 * otherwise they are built when createControls runs. Dispose releases the container that owns the
 * tooltip provider.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiResources;
using UiSubjectWells_NS;


namespace USP_NS
{
	internal class DAVariogramPart_Design : DataAnalysisKidPart
	{
		protected internal System.Windows.Forms.Label lbl_static_;
		protected internal System.Windows.Forms.Label lbl_l1_;
		protected internal System.Windows.Forms.Label lbl_text_vertical_range_;
		protected internal System.Windows.Forms.Label lbl_text_minor_range_;
		protected internal System.Windows.Forms.Label lbl_text_major_range_;
		protected internal System.Windows.Forms.Label lbl_text_nugget_;
		protected internal System.Windows.Forms.Label lbl_text_sill_;
		protected internal System.Windows.Forms.Label lbl_text_type_;
		protected internal System.Windows.Forms.Label lbl_text_dip_;
		protected internal System.Windows.Forms.Label lbl_text_minor_;
		protected internal System.Windows.Forms.Label lbl_text_major_;
		protected internal UiBaseControls_NS.UiEdit ed_vertical_range_;
		protected internal UiBaseControls_NS.UiEdit ed_minor_range_;
		protected internal UiBaseControls_NS.UiEdit ed_major_range_;
		protected internal UiBaseControls_NS.UiEdit ed_nugget_;
		protected internal UiBaseControls_NS.UiEdit ed_sill_;
		protected internal UiBaseControls_NS.UiComboBox cb_variogram_function_;
		protected internal UiBaseControls_NS.UiEdit ed_dip_;
		protected internal UiBaseControls_NS.UiEdit ed_minor_direction_;
		protected internal UiBaseControls_NS.UiEdit ed_major_direction_;
		protected internal UiBaseControls_NS.UiToggleButton chk_use_simbox_;
		protected internal UiBaseControls_NS.UiButton btn_reset_style_;
		protected internal UiBaseDialogs_NS.UiTabs tabs_;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		protected internal UiBaseControls_NS.UiButton btn_get_sill_;
		protected internal UiBaseControls_NS.UiHelper hint_main_info_;
		protected internal UiBaseControls_NS.UiButton btn_copy_parameters_;
		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		/// <summary>
		/// Holds tooltips_, so disposing it releases the tooltip provider.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public DAVariogramPart_Design()
		{
			// At run time nothing is built here, so every control field stays null until
			// createControls is called.
			if (IsInDesigner)
			{
				InitializeComponent();				
			}
		}		
		
		public override void createControls()
		{
			base.createControls();
			// Runs after the base method, so the base setup is complete before these controls are
			// created and added.
			InitializeComponent();
		}
		
		public override Type getDesignPageType()
		{
			return typeof(DAVariogramPart_Design);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					// Stays null when InitializeComponent never ran, such as an instance disposed
					// before createControls.
					if (components != null)
					{
						components.Dispose();
					}
				}
				finally
				{
					// Sits in finally so the base still disposes if disposing the container
					// throws.
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DAVariogramPart_Design));
			UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo7 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo8 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo9 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo10 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo11 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo12 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo13 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo14 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo15 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo16 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo17 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo18 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo19 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo20 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo21 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo22 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo23 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo24 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo25 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo26 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo27 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo28 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo29 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo30 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo31 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo32 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo33 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo34 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo35 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo36 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo37 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo38 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo39 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo40 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo41 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo42 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo43 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo44 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo45 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo46 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo47 = new UiBaseDialogs_NS.TooltipInfo();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.lbl_l1_ = new System.Windows.Forms.Label();
			this.lbl_text_vertical_range_ = new System.Windows.Forms.Label();
			this.lbl_text_minor_range_ = new System.Windows.Forms.Label();
			this.lbl_text_major_range_ = new System.Windows.Forms.Label();
			this.lbl_text_nugget_ = new System.Windows.Forms.Label();
			this.lbl_text_sill_ = new System.Windows.Forms.Label();
			this.lbl_text_type_ = new System.Windows.Forms.Label();
			this.lbl_text_dip_ = new System.Windows.Forms.Label();
			this.lbl_text_minor_ = new System.Windows.Forms.Label();
			this.lbl_text_major_ = new System.Windows.Forms.Label();
			this.ed_vertical_range_ = new UiBaseControls_NS.UiEdit();
			this.ed_minor_range_ = new UiBaseControls_NS.UiEdit();
			this.ed_major_range_ = new UiBaseControls_NS.UiEdit();
			this.ed_nugget_ = new UiBaseControls_NS.UiEdit();
			this.ed_sill_ = new UiBaseControls_NS.UiEdit();
			this.cb_variogram_function_ = new UiBaseControls_NS.UiComboBox();
			this.ed_dip_ = new UiBaseControls_NS.UiEdit();
			this.ed_minor_direction_ = new UiBaseControls_NS.UiEdit();
			this.ed_major_direction_ = new UiBaseControls_NS.UiEdit();
			this.chk_use_simbox_ = new UiBaseControls_NS.UiToggleButton();
			this.btn_reset_style_ = new UiBaseControls_NS.UiButton();
			this.tabs_ = new UiBaseDialogs_NS.UiTabs();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.btn_get_sill_ = new UiBaseControls_NS.UiButton();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			this.hint_main_info_ = new UiBaseControls_NS.UiHelper();
			this.btn_copy_parameters_ = new UiBaseControls_NS.UiButton();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_main_info_)).BeginInit();
			this.SuspendLayout();
			// 
			// lbl_static_
			// 
			resources.ApplyResources(this.lbl_static_, "lbl_static_");
			this.lbl_static_.Name = "lbl_static_";
			// 
			// lbl_l1_
			// 
			this.lbl_l1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.lbl_l1_, "lbl_l1_");
			this.lbl_l1_.Name = "lbl_l1_";
			// 
			// lbl_text_vertical_range_
			// 
			resources.ApplyResources(this.lbl_text_vertical_range_, "lbl_text_vertical_range_");
			this.lbl_text_vertical_range_.Name = "lbl_text_vertical_range_";
			// 
			// lbl_text_minor_range_
			// 
			resources.ApplyResources(this.lbl_text_minor_range_, "lbl_text_minor_range_");
			this.lbl_text_minor_range_.Name = "lbl_text_minor_range_";
			// 
			// lbl_text_major_range_
			// 
			resources.ApplyResources(this.lbl_text_major_range_, "lbl_text_major_range_");
			this.lbl_text_major_range_.Name = "lbl_text_major_range_";
			// 
			// lbl_text_nugget_
			// 
			resources.ApplyResources(this.lbl_text_nugget_, "lbl_text_nugget_");
			this.lbl_text_nugget_.Name = "lbl_text_nugget_";
			// 
			// lbl_text_sill_
			// 
			resources.ApplyResources(this.lbl_text_sill_, "lbl_text_sill_");
			this.lbl_text_sill_.Name = "lbl_text_sill_";
			// 
			// lbl_text_type_
			// 
			resources.ApplyResources(this.lbl_text_type_, "lbl_text_type_");
			this.lbl_text_type_.Name = "lbl_text_type_";
			// 
			// lbl_text_dip_
			// 
			resources.ApplyResources(this.lbl_text_dip_, "lbl_text_dip_");
			this.lbl_text_dip_.Name = "lbl_text_dip_";
			// 
			// lbl_text_minor_
			// 
			resources.ApplyResources(this.lbl_text_minor_, "lbl_text_minor_");
			this.lbl_text_minor_.Name = "lbl_text_minor_";
			// 
			// lbl_text_major_
			// 
			resources.ApplyResources(this.lbl_text_major_, "lbl_text_major_");
			this.lbl_text_major_.Name = "lbl_text_major_";
			// 
			// ed_vertical_range_
			// 
			resources.ApplyResources(this.ed_vertical_range_, "ed_vertical_range_");
			this.ed_vertical_range_.Name = "ed_vertical_range_";
			tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
			tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
			tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
			tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
			this.tooltips_.GetTooltip(this.ed_vertical_range_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1,
            tooltipInfo2,
            tooltipInfo3,
            tooltipInfo4});
			// 
			// ed_minor_range_
			// 
			resources.ApplyResources(this.ed_minor_range_, "ed_minor_range_");
			this.ed_minor_range_.Name = "ed_minor_range_";
			tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
			tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
			tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
			tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
			this.tooltips_.GetTooltip(this.ed_minor_range_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo5,
            tooltipInfo6,
            tooltipInfo7,
            tooltipInfo8});
			// 
			// ed_major_range_
			// 
			resources.ApplyResources(this.ed_major_range_, "ed_major_range_");
			this.ed_major_range_.Name = "ed_major_range_";
			tooltipInfo9.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
			tooltipInfo10.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo10, "tooltipInfo10");
			tooltipInfo11.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo11, "tooltipInfo11");
			tooltipInfo12.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo12, "tooltipInfo12");
			this.tooltips_.GetTooltip(this.ed_major_range_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo9,
            tooltipInfo10,
            tooltipInfo11,
            tooltipInfo12});
			// 
			// ed_nugget_
			// 
			resources.ApplyResources(this.ed_nugget_, "ed_nugget_");
			this.ed_nugget_.Name = "ed_nugget_";
			tooltipInfo13.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			resources.ApplyResources(tooltipInfo13, "tooltipInfo13");
			tooltipInfo14.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo14, "tooltipInfo14");
			tooltipInfo15.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo15, "tooltipInfo15");
			tooltipInfo16.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo16, "tooltipInfo16");
			tooltipInfo17.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo17, "tooltipInfo17");
			this.tooltips_.GetTooltip(this.ed_nugget_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo13,
            tooltipInfo14,
            tooltipInfo15,
            tooltipInfo16,
            tooltipInfo17});
			// 
			// ed_sill_
			// 
			resources.ApplyResources(this.ed_sill_, "ed_sill_");
			this.ed_sill_.Name = "ed_sill_";
			tooltipInfo18.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			resources.ApplyResources(tooltipInfo18, "tooltipInfo18");
			tooltipInfo19.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo19, "tooltipInfo19");
			tooltipInfo20.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo20, "tooltipInfo20");
			tooltipInfo21.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo21, "tooltipInfo21");
			tooltipInfo22.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo22, "tooltipInfo22");
			this.tooltips_.GetTooltip(this.ed_sill_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo18,
            tooltipInfo19,
            tooltipInfo20,
            tooltipInfo21,
            tooltipInfo22});
			// 
			// cb_variogram_function_
			// 
			this.cb_variogram_function_.DropDownHeight = 480;
			this.cb_variogram_function_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_variogram_function_, "cb_variogram_function_");
			this.cb_variogram_function_.Name = "cb_variogram_function_";
			tooltipInfo23.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			resources.ApplyResources(tooltipInfo23, "tooltipInfo23");
			tooltipInfo24.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo24, "tooltipInfo24");
			tooltipInfo25.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo25, "tooltipInfo25");
			tooltipInfo26.BitmapId = "IDB_PIC_VARIOGRAM_EXPONENTIAL";
			tooltipInfo26.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo26, "tooltipInfo26");
			tooltipInfo27.BitmapId = "IDB_PIC_VARIOGRAM_SPHERICAL";
			tooltipInfo27.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo27, "tooltipInfo27");
			tooltipInfo28.BitmapId = "IDB_PIC_VARIOGRAM_GAUSSIAN";
			tooltipInfo28.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo28, "tooltipInfo28");
			this.tooltips_.GetTooltip(this.cb_variogram_function_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo23,
            tooltipInfo24,
            tooltipInfo25,
            tooltipInfo26,
            tooltipInfo27,
            tooltipInfo28});
			// 
			// ed_dip_
			// 
			resources.ApplyResources(this.ed_dip_, "ed_dip_");
			this.ed_dip_.Name = "ed_dip_";
			tooltipInfo29.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			resources.ApplyResources(tooltipInfo29, "tooltipInfo29");
			tooltipInfo30.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo30, "tooltipInfo30");
			this.tooltips_.GetTooltip(this.ed_dip_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo29,
            tooltipInfo30});
			// 
			// ed_minor_direction_
			// 
			resources.ApplyResources(this.ed_minor_direction_, "ed_minor_direction_");
			this.ed_minor_direction_.Name = "ed_minor_direction_";
			tooltipInfo31.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			resources.ApplyResources(tooltipInfo31, "tooltipInfo31");
			tooltipInfo32.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo32, "tooltipInfo32");
			tooltipInfo33.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo33, "tooltipInfo33");
			this.tooltips_.GetTooltip(this.ed_minor_direction_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo31,
            tooltipInfo32,
            tooltipInfo33});
			// 
			// ed_major_direction_
			// 
			resources.ApplyResources(this.ed_major_direction_, "ed_major_direction_");
			this.ed_major_direction_.Name = "ed_major_direction_";
			tooltipInfo34.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			resources.ApplyResources(tooltipInfo34, "tooltipInfo34");
			tooltipInfo35.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo35, "tooltipInfo35");
			tooltipInfo36.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo36, "tooltipInfo36");
			this.tooltips_.GetTooltip(this.ed_major_direction_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo34,
            tooltipInfo35,
            tooltipInfo36});
			// 
			// chk_use_simbox_
			// 
			this.chk_use_simbox_.Appearances.BitmapId = "IDB_SUBJECT_PROPERTY_GREY";
			resources.ApplyResources(this.chk_use_simbox_, "chk_use_simbox_");
			this.chk_use_simbox_.Name = "chk_use_simbox_";
			tooltipInfo37.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			resources.ApplyResources(tooltipInfo37, "tooltipInfo37");
			tooltipInfo38.BitmapId = "IDB_SUBJECT_PROPERTY_GREY";
			tooltipInfo38.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo38, "tooltipInfo38");
			tooltipInfo39.BitmapId = "IDB_SUBJECT_PROPERTY_IRREGULAR_GREY";
			tooltipInfo39.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo39, "tooltipInfo39");
			this.tooltips_.GetTooltip(this.chk_use_simbox_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo37,
            tooltipInfo38,
            tooltipInfo39});
			// 
			// btn_reset_style_
			// 
			resources.ApplyResources(this.btn_reset_style_, "btn_reset_style_");
			this.btn_reset_style_.Name = "btn_reset_style_";
			resources.ApplyResources(tooltipInfo40, "tooltipInfo40");
			this.tooltips_.GetTooltip(this.btn_reset_style_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo40});
			// 
			// tabs_
			// 
			this.tabs_.ActiveTab = null;
			resources.ApplyResources(this.tabs_, "tabs_");
			this.tabs_.Multiline = true;
			this.tabs_.Name = "tabs_";
			this.tabs_.SelectedIndex = 0;
			this.tabs_.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
			this.tabs_.TabStop = false;
			// 
			// ultraTabSharedControlsPage1
			// 
			resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			// 
			// btn_get_sill_
			// 
			resources.ApplyResources(this.btn_get_sill_, "btn_get_sill_");
			this.btn_get_sill_.Name = "btn_get_sill_";
			// 
			// hint_main_info_
			// 
			this.hint_main_info_.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.hint_main_info_, "hint_main_info_");
			this.hint_main_info_.Name = "hint_main_info_";
			this.hint_main_info_.TabStop = false;
			tooltipInfo41.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			resources.ApplyResources(tooltipInfo41, "tooltipInfo41");
			tooltipInfo42.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo42, "tooltipInfo42");
			tooltipInfo43.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo43, "tooltipInfo43");
			tooltipInfo44.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo44, "tooltipInfo44");
			tooltipInfo45.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo45, "tooltipInfo45");
			tooltipInfo46.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo46, "tooltipInfo46");
			this.tooltips_.GetTooltip(this.hint_main_info_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo41,
            tooltipInfo42,
            tooltipInfo43,
            tooltipInfo44,
            tooltipInfo45,
            tooltipInfo46});
			// 
			// btn_copy_parameters_
			// 
			resources.ApplyResources(this.btn_copy_parameters_, "btn_copy_parameters_");
			this.btn_copy_parameters_.Name = "btn_copy_parameters_";
			resources.ApplyResources(tooltipInfo47, "tooltipInfo47");
			this.tooltips_.GetTooltip(this.btn_copy_parameters_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo47});
			// 
			// DAVariogramPart_Design
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btn_copy_parameters_);
			this.Controls.Add(this.hint_main_info_);
			this.Controls.Add(this.btn_get_sill_);
			this.Controls.Add(this.tabs_);
			this.Controls.Add(this.btn_reset_style_);
			this.Controls.Add(this.chk_use_simbox_);
			this.Controls.Add(this.ed_major_direction_);
			this.Controls.Add(this.ed_minor_direction_);
			this.Controls.Add(this.ed_dip_);
			this.Controls.Add(this.cb_variogram_function_);
			this.Controls.Add(this.ed_sill_);
			this.Controls.Add(this.ed_nugget_);
			this.Controls.Add(this.ed_major_range_);
			this.Controls.Add(this.ed_minor_range_);
			this.Controls.Add(this.ed_vertical_range_);
			this.Controls.Add(this.lbl_text_major_);
			this.Controls.Add(this.lbl_text_minor_);
			this.Controls.Add(this.lbl_text_dip_);
			this.Controls.Add(this.lbl_text_type_);
			this.Controls.Add(this.lbl_text_sill_);
			this.Controls.Add(this.lbl_text_nugget_);
			this.Controls.Add(this.lbl_text_major_range_);
			this.Controls.Add(this.lbl_text_minor_range_);
			this.Controls.Add(this.lbl_text_vertical_range_);
			this.Controls.Add(this.lbl_l1_);
			this.Controls.Add(this.lbl_static_);
			this.Name = "DAVariogramPart_Design";
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_main_info_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
