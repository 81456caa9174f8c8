/*
 * Declares and lays out the controls of a UiPart page: edit fields, labels, check boxes, picture
 * boxes, a combo box, a track bar, an ellipse figure and help icons. InitializeComponent creates
 * each control, loads its settings from this class's resource file, and adds it to the page. Help
 * icons and two buttons get lists of tooltip entries from a shared tooltip provider. The fields
 * are not assigned here until either createControls runs or the constructor runs inside the
 * designer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using UiBase_NS;
using UiBaseDialogs_NS;
using UiBaseControls_NS;

namespace USP_NS
{
	public class UncertanityPart_Design : UiBaseDialogs_NS.UiPart
	{
		protected internal System.Windows.Forms.Label lbl_l1_;
		protected internal System.Windows.Forms.Label lbl_l2_;
		protected internal UiBaseControls_NS.UiEdit ed_nugget_;
		protected internal UiBaseControls_NS.UiButton btn_reset_;
		protected internal System.Windows.Forms.Label lbl_no_name_;
		protected internal UiBaseControls_NS.UiEdit ed_range_x_;
		protected internal UiBaseControls_NS.UiEdit ed_range_y_;
		protected internal System.Windows.Forms.Label lbl_no_name_1_;
		protected internal System.Windows.Forms.Label lbl_no_name_2_;
		protected internal System.Windows.Forms.Label lbl_no_name_3_;
		protected internal UiBaseControls_NS.UiEdit cb_azimuth_;
		protected internal System.Windows.Forms.Label lbl_no_name_4_;
		protected internal UiBaseControls_NS.UiEllipse ellipse_trend_figure_;
		protected internal System.Windows.Forms.Label lbl_no_name_5_;
		protected internal System.Windows.Forms.Label lbl_no_name_6_;
		protected internal System.Windows.Forms.Label lbl_no_name_7_;
		protected internal System.Windows.Forms.Label lbl_no_name_8_;
		protected internal System.Windows.Forms.Label lbl_no_name_9_;
		protected internal System.Windows.Forms.Label lbl_no_name_10_;
		protected internal System.Windows.Forms.Label lbl_no_name_11_;
		protected internal System.Windows.Forms.Label lbl_no_name_12_;
		protected internal System.Windows.Forms.Label lbl_variogram_bitmap_;
		protected internal System.Windows.Forms.Label lbl_no_name_13_;
		protected internal System.Windows.Forms.Label lbl_no_name_14_;
		protected internal UiBaseControls_NS.UiComboBox cb_variogram_type_;
		protected internal UiBaseControls_NS.UiButton btn_get_variogram_;
		/// <summary>
		/// InitializeComponent makes this field read-only, so its text can only be changed from
		/// code.
		/// </summary>
		protected internal UiBaseControls_NS.UiEdit ed_sill_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap12_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap13_;
		protected internal UiBaseControls_NS.UiTrackBar track_azimuth_scroll_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap2_;
		protected internal System.Windows.Forms.CheckBox chk_seed_use_;
		protected internal UiBaseControls_NS.UiEdit ed_seed_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap1_;
		protected internal System.Windows.Forms.CheckBox ch_iconize_;
		protected internal System.Windows.Forms.CheckBox ch_overwrite_;
		protected internal UiBaseControls_NS.UiHelper hint_range_;
		protected internal UiBaseControls_NS.UiHelper hint_variogram_;
		protected internal UiBaseControls_NS.UiHelper hint_create_;
		protected internal UiBaseControls_NS.UiHelper hint_seed_;
		protected internal System.Windows.Forms.Label uiLabel1;
		protected internal UiBaseControls_NS.UiEdit ed_no_smooth_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_3_;
		/// <summary>
		/// Keeps a list of tooltip entries for each control. GetTooltip(control).AddRange attaches
		/// text or image entries whose content comes from resources.
		/// </summary>
		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		protected internal System.Windows.Forms.CheckBox chk_use_no_smooth_;
		/// <summary>
		/// Owns tooltips_, which is created with this container, and is released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Controls are built here only when IsInDesigner is true. Outside the designer, building
		/// waits for createControls.
		/// </summary>
		public UncertanityPart_Design()
		{
			if ( IsInDesigner )
				InitializeComponent();
		}

		/// <summary>
		/// The base part's createControls runs first, so its own setup happens before this page's
		/// controls are created and added.
		/// </summary>
		public override void createControls()
		{
			base.createControls();
			InitializeComponent();
		}

		/// <summary>
		/// typeof names this design class itself, so a derived instance also gets this type and not
		/// its own runtime type.
		/// </summary>
		public override System.Type getDesignPageType()
		{
			return typeof(USP_NS.UncertanityPart_Design);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(USP_NS.UncertanityPart_Design));
			this.lbl_l1_ = new System.Windows.Forms.Label();
			this.lbl_l2_ = new System.Windows.Forms.Label();
			this.hint_range_ = new UiBaseControls_NS.UiHelper();
			this.ed_nugget_ = new UiBaseControls_NS.UiEdit();
			this.btn_reset_ = new UiBaseControls_NS.UiButton();
			this.lbl_no_name_ = new System.Windows.Forms.Label();
			this.ed_range_x_ = new UiBaseControls_NS.UiEdit();
			this.ed_range_y_ = new UiBaseControls_NS.UiEdit();
			this.lbl_no_name_1_ = new System.Windows.Forms.Label();
			this.lbl_no_name_2_ = new System.Windows.Forms.Label();
			this.lbl_no_name_3_ = new System.Windows.Forms.Label();
			this.cb_azimuth_ = new UiBaseControls_NS.UiEdit();
			this.lbl_no_name_4_ = new System.Windows.Forms.Label();
			this.ellipse_trend_figure_ = new UiBaseControls_NS.UiEllipse();
			this.lbl_no_name_5_ = new System.Windows.Forms.Label();
			this.lbl_no_name_6_ = new System.Windows.Forms.Label();
			this.lbl_no_name_7_ = new System.Windows.Forms.Label();
			this.lbl_no_name_8_ = new System.Windows.Forms.Label();
			this.lbl_no_name_9_ = new System.Windows.Forms.Label();
			this.lbl_no_name_10_ = new System.Windows.Forms.Label();
			this.lbl_no_name_11_ = new System.Windows.Forms.Label();
			this.lbl_no_name_12_ = new System.Windows.Forms.Label();
			this.lbl_variogram_bitmap_ = new System.Windows.Forms.Label();
			this.lbl_no_name_13_ = new System.Windows.Forms.Label();
			this.lbl_no_name_14_ = new System.Windows.Forms.Label();
			this.cb_variogram_type_ = new UiBaseControls_NS.UiComboBox();
			this.btn_get_variogram_ = new UiBaseControls_NS.UiButton();
			this.ed_sill_ = new UiBaseControls_NS.UiEdit();
			this.pic_bg_bitmap12_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_bg_bitmap13_ = new UiBaseControls_NS.UiPictureBox();
			this.hint_variogram_ = new UiBaseControls_NS.UiHelper();
			this.track_azimuth_scroll_ = new UiBaseControls_NS.UiTrackBar();
			this.hint_create_ = new UiBaseControls_NS.UiHelper();
			this.hint_seed_ = new UiBaseControls_NS.UiHelper();
			this.pic_bg_bitmap2_ = new UiBaseControls_NS.UiPictureBox();
			this.chk_seed_use_ = new System.Windows.Forms.CheckBox();
			this.ed_seed_ = new UiBaseControls_NS.UiEdit();
			this.pic_bg_bitmap1_ = new UiBaseControls_NS.UiPictureBox();
			this.ch_iconize_ = new System.Windows.Forms.CheckBox();
			this.ch_overwrite_ = new System.Windows.Forms.CheckBox();
			this.uiLabel1 = new System.Windows.Forms.Label();
			this.ed_no_smooth_ = new UiBaseControls_NS.UiEdit();
			this.chk_use_no_smooth_ = new System.Windows.Forms.CheckBox();
			this.pic_bg_bitmap_3_ = new UiBaseControls_NS.UiPictureBox();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.hint_range_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap12_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap13_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_variogram_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.track_azimuth_scroll_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_create_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_seed_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap2_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap1_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			this.SuspendLayout();
			// 
			// lbl_l1_
			// 
			resources.ApplyResources(this.lbl_l1_, "lbl_l1_");
			this.lbl_l1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_l1_.Name = "lbl_l1_";
			// 
			// lbl_l2_
			// 
			resources.ApplyResources(this.lbl_l2_, "lbl_l2_");
			this.lbl_l2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_l2_.Name = "lbl_l2_";
			// 
			// hint_range_
			// 
			this.hint_range_.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.hint_range_, "hint_range_");
			this.hint_range_.Name = "hint_range_";
			this.hint_range_.TabStop = false;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.Image;
			resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
			UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
			UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
			UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.Image;
			resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
			UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
			UiBaseDialogs_NS.TooltipInfo tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.Image;
			resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
			UiBaseDialogs_NS.TooltipInfo tooltipInfo7 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
			UiBaseDialogs_NS.TooltipInfo[] tooltip_array1 = new UiBaseDialogs_NS.TooltipInfo[] {
																									tooltipInfo1,
																									tooltipInfo2,
																									tooltipInfo3,
																									tooltipInfo4,
																									tooltipInfo5,
																									tooltipInfo6,
																									tooltipInfo7};
			this.tooltips_.GetTooltip(this.hint_range_).AddRange(tooltip_array1);
			// 
			// ed_nugget_
			// 
			resources.ApplyResources(this.ed_nugget_, "ed_nugget_");
			this.ed_nugget_.Name = "ed_nugget_";
			// 
			// btn_reset_
			// 
			resources.ApplyResources(this.btn_reset_, "btn_reset_");
			this.btn_reset_.Name = "btn_reset_";
			UiBaseDialogs_NS.TooltipInfo tooltipInfo8 = new UiBaseDialogs_NS.TooltipInfo();
			resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
			UiBaseDialogs_NS.TooltipInfo[] tooltip_array2 = new UiBaseDialogs_NS.TooltipInfo[] {
																									tooltipInfo8};
			this.tooltips_.GetTooltip(this.btn_reset_).AddRange(tooltip_array2);
			// 
			// lbl_no_name_
			// 
			resources.ApplyResources(this.lbl_no_name_, "lbl_no_name_");
			this.lbl_no_name_.Name = "lbl_no_name_";
			// 
			// ed_range_x_
			// 
			resources.ApplyResources(this.ed_range_x_, "ed_range_x_");
			this.ed_range_x_.Name = "ed_range_x_";
			// 
			// ed_range_y_
			// 
			resources.ApplyResources(this.ed_range_y_, "ed_range_y_");
			this.ed_range_y_.Name = "ed_range_y_";
			// 
			// lbl_no_name_1_
			// 
			resources.ApplyResources(this.lbl_no_name_1_, "lbl_no_name_1_");
			this.lbl_no_name_1_.Name = "lbl_no_name_1_";
			// 
			// lbl_no_name_2_
			// 
			resources.ApplyResources(this.lbl_no_name_2_, "lbl_no_name_2_");
			this.lbl_no_name_2_.Name = "lbl_no_name_2_";
			// 
			// lbl_no_name_3_
			// 
			resources.ApplyResources(this.lbl_no_name_3_, "lbl_no_name_3_");
			this.lbl_no_name_3_.Name = "lbl_no_name_3_";
			// 
			// cb_azimuth_
			// 
			resources.ApplyResources(this.cb_azimuth_, "cb_azimuth_");
			this.cb_azimuth_.Name = "cb_azimuth_";
			// 
			// lbl_no_name_4_
			// 
			resources.ApplyResources(this.lbl_no_name_4_, "lbl_no_name_4_");
			this.lbl_no_name_4_.Name = "lbl_no_name_4_";
			// 
			// ellipse_trend_figure_
			// 
			resources.ApplyResources(this.ellipse_trend_figure_, "ellipse_trend_figure_");
			this.ellipse_trend_figure_.Name = "ellipse_trend_figure_";
			// 
			// lbl_no_name_5_
			// 
			resources.ApplyResources(this.lbl_no_name_5_, "lbl_no_name_5_");
			this.lbl_no_name_5_.Name = "lbl_no_name_5_";
			// 
			// lbl_no_name_6_
			// 
			resources.ApplyResources(this.lbl_no_name_6_, "lbl_no_name_6_");
			this.lbl_no_name_6_.Name = "lbl_no_name_6_";
			// 
			// lbl_no_name_7_
			// 
			resources.ApplyResources(this.lbl_no_name_7_, "lbl_no_name_7_");
			this.lbl_no_name_7_.Name = "lbl_no_name_7_";
			// 
			// lbl_no_name_8_
			// 
			resources.ApplyResources(this.lbl_no_name_8_, "lbl_no_name_8_");
			this.lbl_no_name_8_.Name = "lbl_no_name_8_";
			// 
			// lbl_no_name_9_
			// 
			resources.ApplyResources(this.lbl_no_name_9_, "lbl_no_name_9_");
			this.lbl_no_name_9_.Name = "lbl_no_name_9_";
			// 
			// lbl_no_name_10_
			// 
			resources.ApplyResources(this.lbl_no_name_10_, "lbl_no_name_10_");
			this.lbl_no_name_10_.Name = "lbl_no_name_10_";
			// 
			// lbl_no_name_11_
			// 
			resources.ApplyResources(this.lbl_no_name_11_, "lbl_no_name_11_");
			this.lbl_no_name_11_.Name = "lbl_no_name_11_";
			// 
			// lbl_no_name_12_
			// 
			resources.ApplyResources(this.lbl_no_name_12_, "lbl_no_name_12_");
			this.lbl_no_name_12_.Name = "lbl_no_name_12_";
			// 
			// lbl_variogram_bitmap_
			// 
			this.lbl_variogram_bitmap_.BackColor = System.Drawing.Color.White;
			this.lbl_variogram_bitmap_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.lbl_variogram_bitmap_, "lbl_variogram_bitmap_");
			this.lbl_variogram_bitmap_.Name = "lbl_variogram_bitmap_";
			// 
			// lbl_no_name_13_
			// 
			resources.ApplyResources(this.lbl_no_name_13_, "lbl_no_name_13_");
			this.lbl_no_name_13_.Name = "lbl_no_name_13_";
			// 
			// lbl_no_name_14_
			// 
			resources.ApplyResources(this.lbl_no_name_14_, "lbl_no_name_14_");
			this.lbl_no_name_14_.Name = "lbl_no_name_14_";
			// 
			// cb_variogram_type_
			// 
			this.cb_variogram_type_.DropDownHeight = 480;
			this.cb_variogram_type_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_variogram_type_, "cb_variogram_type_");
			this.cb_variogram_type_.Name = "cb_variogram_type_";
			// 
			// btn_get_variogram_
			// 
			resources.ApplyResources(this.btn_get_variogram_, "btn_get_variogram_");
			this.btn_get_variogram_.Name = "btn_get_variogram_";
			UiBaseDialogs_NS.TooltipInfo tooltipInfo9 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo9.BitmapId = "IDB_SUBJECT_VARIOGRAM";
			tooltipInfo9.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
			UiBaseDialogs_NS.TooltipInfo[] tooltip_array3 = new UiBaseDialogs_NS.TooltipInfo[] {
																									tooltipInfo9};
			this.tooltips_.GetTooltip(this.btn_get_variogram_).AddRange(tooltip_array3);
			// 
			// ed_sill_
			// 
			resources.ApplyResources(this.ed_sill_, "ed_sill_");
			this.ed_sill_.Name = "ed_sill_";
			this.ed_sill_.ReadOnly = true;
			// 
			// pic_bg_bitmap12_
			// 
			resources.ApplyResources(this.pic_bg_bitmap12_, "pic_bg_bitmap12_");
			this.pic_bg_bitmap12_.Name = "pic_bg_bitmap12_";
			this.pic_bg_bitmap12_.TabStop = false;
			// 
			// pic_bg_bitmap13_
			// 
			resources.ApplyResources(this.pic_bg_bitmap13_, "pic_bg_bitmap13_");
			this.pic_bg_bitmap13_.Name = "pic_bg_bitmap13_";
			this.pic_bg_bitmap13_.TabStop = false;
			// 
			// hint_variogram_
			// 
			this.hint_variogram_.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.hint_variogram_, "hint_variogram_");
			this.hint_variogram_.Name = "hint_variogram_";
			this.hint_variogram_.TabStop = false;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo10 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo10.ItemType = UiBaseDialogs_NS.TooltipType.Image;
			resources.ApplyResources(tooltipInfo10, "tooltipInfo10");
			UiBaseDialogs_NS.TooltipInfo tooltipInfo11 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo11.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo11, "tooltipInfo11");
			UiBaseDialogs_NS.TooltipInfo tooltipInfo12 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo12.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo12, "tooltipInfo12");
			UiBaseDialogs_NS.TooltipInfo tooltipInfo13 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo13.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo13, "tooltipInfo13");
			UiBaseDialogs_NS.TooltipInfo tooltipInfo14 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo14.ItemType = UiBaseDialogs_NS.TooltipType.Image;
			resources.ApplyResources(tooltipInfo14, "tooltipInfo14");
			UiBaseDialogs_NS.TooltipInfo tooltipInfo15 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo15.BitmapId = "IDB_PIC_VARIOGRAM_EXPONENTIAL";
			tooltipInfo15.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo15, "tooltipInfo15");
			UiBaseDialogs_NS.TooltipInfo tooltipInfo16 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo16.BitmapId = "IDB_PIC_VARIOGRAM_SPHERICAL";
			tooltipInfo16.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo16, "tooltipInfo16");
			UiBaseDialogs_NS.TooltipInfo tooltipInfo17 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo17.BitmapId = "IDB_PIC_VARIOGRAM_GAUSSIAN";
			tooltipInfo17.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo17, "tooltipInfo17");
			UiBaseDialogs_NS.TooltipInfo tooltipInfo18 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo18.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo18, "tooltipInfo18");
			UiBaseDialogs_NS.TooltipInfo tooltipInfo19 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo19.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo19, "tooltipInfo19");
			UiBaseDialogs_NS.TooltipInfo[] tooltip_array4 = new UiBaseDialogs_NS.TooltipInfo[] {
																									tooltipInfo10,
																									tooltipInfo11,
																									tooltipInfo12,
																									tooltipInfo13,
																									tooltipInfo14,
																									tooltipInfo15,
																									tooltipInfo16,
																									tooltipInfo17,
																									tooltipInfo18,
																									tooltipInfo19};
			this.tooltips_.GetTooltip(this.hint_variogram_).AddRange(tooltip_array4);
			// 
			// track_azimuth_scroll_
			// 
			resources.ApplyResources(this.track_azimuth_scroll_, "track_azimuth_scroll_");
			this.track_azimuth_scroll_.Name = "track_azimuth_scroll_";
			this.track_azimuth_scroll_.TickFrequency = 10;
			// 
			// hint_create_
			// 
			this.hint_create_.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.hint_create_, "hint_create_");
			this.hint_create_.Name = "hint_create_";
			this.hint_create_.TabStop = false;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo20 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo20.ItemType = UiBaseDialogs_NS.TooltipType.Image;
			resources.ApplyResources(tooltipInfo20, "tooltipInfo20");
			UiBaseDialogs_NS.TooltipInfo tooltipInfo21 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo21.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo21, "tooltipInfo21");
			UiBaseDialogs_NS.TooltipInfo tooltipInfo22 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo22.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo22, "tooltipInfo22");
			UiBaseDialogs_NS.TooltipInfo tooltipInfo23 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo23.BitmapId = "IDB_PROCESS_UNCERTANITY_EQ";
			resources.ApplyResources(tooltipInfo23, "tooltipInfo23");
			UiBaseDialogs_NS.TooltipInfo tooltipInfo24 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo24.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo24, "tooltipInfo24");
			UiBaseDialogs_NS.TooltipInfo tooltipInfo25 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo25.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo25, "tooltipInfo25");
			UiBaseDialogs_NS.TooltipInfo tooltipInfo26 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo26.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo26, "tooltipInfo26");
			UiBaseDialogs_NS.TooltipInfo tooltipInfo27 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo27.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo27, "tooltipInfo27");
			UiBaseDialogs_NS.TooltipInfo[] tooltip_array5 = new UiBaseDialogs_NS.TooltipInfo[] {
																									tooltipInfo20,
																									tooltipInfo21,
																									tooltipInfo22,
																									tooltipInfo23,
																									tooltipInfo24,
																									tooltipInfo25,
																									tooltipInfo26,
																									tooltipInfo27};
			this.tooltips_.GetTooltip(this.hint_create_).AddRange(tooltip_array5);
			// 
			// hint_seed_
			// 
			this.hint_seed_.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.hint_seed_, "hint_seed_");
			this.hint_seed_.Name = "hint_seed_";
			this.hint_seed_.TabStop = false;
			// 
			// pic_bg_bitmap2_
			// 
			this.pic_bg_bitmap2_.Appearance.BitmapId = "IDB_BUTTON_SHOW_VARIOGRAM_FIT";
			resources.ApplyResources(this.pic_bg_bitmap2_, "pic_bg_bitmap2_");
			this.pic_bg_bitmap2_.Name = "pic_bg_bitmap2_";
			this.pic_bg_bitmap2_.TabStop = false;
			// 
			// chk_seed_use_
			// 
			resources.ApplyResources(this.chk_seed_use_, "chk_seed_use_");
			this.chk_seed_use_.Name = "chk_seed_use_";
			// 
			// ed_seed_
			// 
			resources.ApplyResources(this.ed_seed_, "ed_seed_");
			this.ed_seed_.Name = "ed_seed_";
			// 
			// pic_bg_bitmap1_
			// 
			this.pic_bg_bitmap1_.Appearance.BitmapId = "IDB_SUBJECT_SURFACE_BLUE";
			resources.ApplyResources(this.pic_bg_bitmap1_, "pic_bg_bitmap1_");
			this.pic_bg_bitmap1_.Name = "pic_bg_bitmap1_";
			this.pic_bg_bitmap1_.TabStop = false;
			// 
			// ch_iconize_
			// 
			resources.ApplyResources(this.ch_iconize_, "ch_iconize_");
			this.ch_iconize_.Name = "ch_iconize_";
			// 
			// ch_overwrite_
			// 
			resources.ApplyResources(this.ch_overwrite_, "ch_overwrite_");
			this.ch_overwrite_.Name = "ch_overwrite_";
			// 
			// uiLabel1
			// 
			resources.ApplyResources(this.uiLabel1, "uiLabel1");
			this.uiLabel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.uiLabel1.Name = "uiLabel1";
			// 
			// ed_no_smooth_
			// 
			resources.ApplyResources(this.ed_no_smooth_, "ed_no_smooth_");
			this.ed_no_smooth_.Name = "ed_no_smooth_";
			// 
			// chk_use_no_smooth_
			// 
			resources.ApplyResources(this.chk_use_no_smooth_, "chk_use_no_smooth_");
			this.chk_use_no_smooth_.Name = "chk_use_no_smooth_";
			// 
			// pic_bg_bitmap_3_
			// 
			this.pic_bg_bitmap_3_.Appearance.BitmapId = "IDB_BUTTON_SMOOTH";
			resources.ApplyResources(this.pic_bg_bitmap_3_, "pic_bg_bitmap_3_");
			this.pic_bg_bitmap_3_.Name = "pic_bg_bitmap_3_";
			this.pic_bg_bitmap_3_.TabStop = false;
			// 
			// UncertanityPart_Design
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ed_no_smooth_);
			this.Controls.Add(this.chk_use_no_smooth_);
			this.Controls.Add(this.pic_bg_bitmap_3_);
			this.Controls.Add(this.uiLabel1);
			this.Controls.Add(this.ch_overwrite_);
			this.Controls.Add(this.ch_iconize_);
			this.Controls.Add(this.pic_bg_bitmap1_);
			this.Controls.Add(this.ed_seed_);
			this.Controls.Add(this.chk_seed_use_);
			this.Controls.Add(this.pic_bg_bitmap2_);
			this.Controls.Add(this.hint_seed_);
			this.Controls.Add(this.hint_create_);
			this.Controls.Add(this.lbl_l1_);
			this.Controls.Add(this.lbl_l2_);
			this.Controls.Add(this.hint_range_);
			this.Controls.Add(this.ed_nugget_);
			this.Controls.Add(this.btn_reset_);
			this.Controls.Add(this.lbl_no_name_);
			this.Controls.Add(this.ed_range_x_);
			this.Controls.Add(this.ed_range_y_);
			this.Controls.Add(this.lbl_no_name_1_);
			this.Controls.Add(this.lbl_no_name_2_);
			this.Controls.Add(this.lbl_no_name_3_);
			this.Controls.Add(this.cb_azimuth_);
			this.Controls.Add(this.lbl_no_name_4_);
			this.Controls.Add(this.ellipse_trend_figure_);
			this.Controls.Add(this.lbl_no_name_5_);
			this.Controls.Add(this.lbl_no_name_6_);
			this.Controls.Add(this.lbl_no_name_7_);
			this.Controls.Add(this.lbl_no_name_8_);
			this.Controls.Add(this.lbl_no_name_9_);
			this.Controls.Add(this.lbl_no_name_10_);
			this.Controls.Add(this.lbl_no_name_11_);
			this.Controls.Add(this.lbl_no_name_12_);
			this.Controls.Add(this.lbl_variogram_bitmap_);
			this.Controls.Add(this.lbl_no_name_13_);
			this.Controls.Add(this.lbl_no_name_14_);
			this.Controls.Add(this.cb_variogram_type_);
			this.Controls.Add(this.btn_get_variogram_);
			this.Controls.Add(this.ed_sill_);
			this.Controls.Add(this.pic_bg_bitmap12_);
			this.Controls.Add(this.pic_bg_bitmap13_);
			this.Controls.Add(this.hint_variogram_);
			this.Controls.Add(this.track_azimuth_scroll_);
			this.Name = "UncertanityPart_Design";
			((System.ComponentModel.ISupportInitialize)(this.hint_range_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap12_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap13_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_variogram_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.track_azimuth_scroll_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_create_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_seed_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap2_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap1_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		protected override void Dispose( bool disposing )
		{
			// Only an explicit dispose (disposing true) releases the container. base.Dispose runs
			// in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


	}
}
