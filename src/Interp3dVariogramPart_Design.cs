/*
 * Lays out a 3D variogram settings page: each field holds one control, and InitializeComponent
 * creates them, applies localized resources keyed by control name, sets fixed properties and adds
 * them to the page. Controls are built at construction, or later through createControls after the
 * base part builds its own. The bool constructor builds nothing outside the designer. Dispose
 * releases the component container before the base disposal.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using MPFacies;

using UiSubjectModels_NS;
using System.Runtime.InteropServices;

namespace USP_NS
{
	// NOTE: designer created file	

	internal class Interp3dVariogramPart_Design : InterpVariogramPart 
	{
		protected internal UiBaseControls_NS.UiButton btn_create_lva_corr_output_;
		protected internal System.Windows.Forms.CheckBox chk_use_lva_corr_output_;
		protected internal UiBaseControls_NS.UiHelper hint_lva_correction_;
		protected internal System.Windows.Forms.CheckBox chk_use_lva_correction_;
		protected internal UiSubjectModels_NS.UiPropertyComboBox cb_lva_property_list_;
		protected internal UiBaseControls_NS.UiComboBox cb_lva_mode_;
		protected internal UiBaseControls_NS.UiHelper hint_lva_;
		protected internal UiBaseControls_NS.UiDropSite drop_lva_site_;
		protected internal UiBaseControls_NS.UiButton btn_get_lva_;
		protected internal CheckBox chk_use_lva_;
		protected internal Label lbl_l2_;
		protected internal UiBaseControls_NS.UiHelper hint_variogram_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap13_;
		protected internal UiBaseControls_NS.UiEdit ed_sill_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap12_;
		protected internal UiBaseControls_NS.UiComboBox cb_variogram_type_;
		protected internal Label lbl_static_9_;
		protected internal Label lbl_variogram_bitmap_;
		protected internal Label lbl_static_8_;
		protected internal Label lbl_static_7_;
		protected internal UiBaseControls_NS.UiEdit ed_nugget_;
		protected internal Label lbl_static_6_;
		protected internal UiBaseControls_NS.UiHelper hint_range_;
		protected internal Label lbl_azimuth45_;
		protected internal Label lbl_azimuth_m45_;
		protected internal Label lbl_azimuth90_;
		protected internal Label lbl_azimuth_m90_;
		protected internal Label lbl_dip_label_;
		protected internal UiBaseControls_NS.UiEllipse ellipse_trend_figure_;
		protected internal Label lbl_static_5_;
		protected internal UiBaseControls_NS.UiEdit cb_azimuth_;
		protected internal Label lbl_static_4_;
		protected internal UiBaseControls_NS.UiEdit ed_dip_;
		protected internal Label lbl_static_3_;
		protected internal Label lbl_static_2_;
		protected internal Label lbl_static_1_;
		protected internal Label lbl_static_;
		protected internal UiBaseControls_NS.UiPictureBox pic_subject_bitmap1_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap3_;
		protected internal UiBaseControls_NS.UiTrackBar track_azimuth_scroll_;
		protected internal UiBaseControls_NS.UiEdit ed_range_z_;
		protected internal UiBaseControls_NS.UiEdit ed_range_y_;
		protected internal UiBaseControls_NS.UiEdit ed_range_x_;
		protected internal Label lbl_azimuth0_;
		protected internal UiBaseControls_NS.UiHelper hint_variance_output_;
		protected internal UiBaseControls_NS.UiButton btn_create_variance_output_;
		protected internal CheckBox chk_use_variance_output_;
		protected internal UiSubjectModels_NS.UiPropertyComboBox cb_lva_corr_output_;
		protected internal UiBaseControls_NS.UiBitmapComboBox cb_variance_output_;
		protected internal CheckBox chk_variance_normalized_;
		protected internal CheckBox chk_variance_to_std_;
		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		protected internal UiBaseControls_NS.UiButton btn_reset_;
		/// <summary>
		/// Owns the tooltip provider, which is created with this container, so disposing it also
		/// releases the tooltips.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		public Interp3dVariogramPart_Design () : base ()
		{
			InitializeComponent ();
		}

		public Interp3dVariogramPart_Design ([MarshalAs(UnmanagedType.U1)] bool include_gaussian) : base (include_gaussian)
		{
			// Outside the designer this returns at once, so every control field and components
			// stay null until createControls runs.
			if (false == base.IsInDesigner) { return; }

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent ();
		}

		public override void createControls ()
		{
			// The base part's controls are created first, then this page's controls are built and
			// added.
			base.createControls ();
			InitializeComponent ();
		}

		public override Type getDesignPageType ()
		{
			return typeof (Interp3dVariogramPart_Design);
		}

		private void disposeComponents ()
		{
			// components is null until InitializeComponent has run, for example after the bool
			// constructor returned early, so the check skips disposal then.
			if (null != components) 
			{
				components.Dispose();
			}
		}
		
		/// <summary>
		/// Layout is suspended and ISupportInitialize controls are bracketed by BeginInit and
		/// EndInit, so property changes settle once at the end; the azimuth track bar spans -90 to
		/// 90 in ticks of 10 and starts at 90.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (Interp3dVariogramPart_Design));
			this.btn_create_lva_corr_output_ = new UiBaseControls_NS.UiButton ();
			this.cb_lva_corr_output_ = new UiSubjectModels_NS.UiPropertyComboBox ();
			this.chk_use_lva_corr_output_ = new System.Windows.Forms.CheckBox ();
			this.hint_lva_correction_ = new UiBaseControls_NS.UiHelper ();
			this.chk_use_lva_correction_ = new System.Windows.Forms.CheckBox ();
			this.cb_lva_property_list_ = new UiSubjectModels_NS.UiPropertyComboBox ();
			this.cb_lva_mode_ = new UiBaseControls_NS.UiComboBox ();
			this.hint_lva_ = new UiBaseControls_NS.UiHelper ();
			this.drop_lva_site_ = new UiBaseControls_NS.UiDropSite ();
			this.btn_get_lva_ = new UiBaseControls_NS.UiButton ();
			this.pic_bg_bitmap3_ = new UiBaseControls_NS.UiPictureBox ();
			this.pic_subject_bitmap1_ = new UiBaseControls_NS.UiPictureBox ();
			this.chk_use_lva_ = new System.Windows.Forms.CheckBox ();
			this.lbl_l2_ = new System.Windows.Forms.Label ();
			this.hint_variogram_ = new UiBaseControls_NS.UiHelper ();
			this.pic_bg_bitmap13_ = new UiBaseControls_NS.UiPictureBox ();
			this.ed_sill_ = new UiBaseControls_NS.UiEdit ();
			this.pic_bg_bitmap12_ = new UiBaseControls_NS.UiPictureBox ();
			this.cb_variogram_type_ = new UiBaseControls_NS.UiComboBox ();
			this.lbl_static_9_ = new System.Windows.Forms.Label ();
			this.lbl_variogram_bitmap_ = new System.Windows.Forms.Label ();
			this.lbl_static_8_ = new System.Windows.Forms.Label ();
			this.lbl_static_7_ = new System.Windows.Forms.Label ();
			this.ed_nugget_ = new UiBaseControls_NS.UiEdit ();
			this.lbl_static_6_ = new System.Windows.Forms.Label ();
			this.hint_range_ = new UiBaseControls_NS.UiHelper ();
			this.lbl_azimuth45_ = new System.Windows.Forms.Label ();
			this.lbl_azimuth_m45_ = new System.Windows.Forms.Label ();
			this.lbl_azimuth0_ = new System.Windows.Forms.Label ();
			this.lbl_azimuth90_ = new System.Windows.Forms.Label ();
			this.lbl_azimuth_m90_ = new System.Windows.Forms.Label ();
			this.lbl_dip_label_ = new System.Windows.Forms.Label ();
			this.ellipse_trend_figure_ = new UiBaseControls_NS.UiEllipse ();
			this.lbl_static_5_ = new System.Windows.Forms.Label ();
			this.cb_azimuth_ = new UiBaseControls_NS.UiEdit ();
			this.lbl_static_4_ = new System.Windows.Forms.Label ();
			this.ed_dip_ = new UiBaseControls_NS.UiEdit ();
			this.ed_range_z_ = new UiBaseControls_NS.UiEdit ();
			this.lbl_static_3_ = new System.Windows.Forms.Label ();
			this.lbl_static_2_ = new System.Windows.Forms.Label ();
			this.lbl_static_1_ = new System.Windows.Forms.Label ();
			this.ed_range_y_ = new UiBaseControls_NS.UiEdit ();
			this.ed_range_x_ = new UiBaseControls_NS.UiEdit ();
			this.lbl_static_ = new System.Windows.Forms.Label ();
			this.btn_reset_ = new UiBaseControls_NS.UiButton ();
			this.track_azimuth_scroll_ = new UiBaseControls_NS.UiTrackBar ();
			this.hint_variance_output_ = new UiBaseControls_NS.UiHelper ();
			this.btn_create_variance_output_ = new UiBaseControls_NS.UiButton ();
			this.chk_use_variance_output_ = new System.Windows.Forms.CheckBox ();
			this.cb_variance_output_ = new UiBaseControls_NS.UiBitmapComboBox ();
			this.chk_variance_normalized_ = new System.Windows.Forms.CheckBox ();
			this.chk_variance_to_std_ = new System.Windows.Forms.CheckBox ();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider (components);
			((System.ComponentModel.ISupportInitialize)(this.hint_lva_correction_)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(this.hint_lva_)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap3_)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap1_)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(this.hint_variogram_)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap13_)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap12_)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(this.hint_range_)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(this.track_azimuth_scroll_)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(this.hint_variance_output_)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit ();
			this.SuspendLayout ();
			resources.ApplyResources (this.btn_create_lva_corr_output_, "btn_create_lva_corr_output_");
			this.btn_create_lva_corr_output_.Name = "btn_create_lva_corr_output_";
			resources.ApplyResources (this.cb_lva_corr_output_, "cb_lva_corr_output_");
			this.cb_lva_corr_output_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_lva_corr_output_.DropDownHeight = 480;
			this.cb_lva_corr_output_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_lva_corr_output_.Name = "cb_lva_corr_output_";
			resources.ApplyResources (this.chk_use_lva_corr_output_, "chk_use_lva_corr_output_");
			this.chk_use_lva_corr_output_.Name = "chk_use_lva_corr_output_";
			resources.ApplyResources (this.hint_lva_correction_, "hint_lva_correction_");
			this.hint_lva_correction_.BackColor = System.Drawing.Color.Transparent;
			this.hint_lva_correction_.Name = "hint_lva_correction_";
			this.hint_lva_correction_.TabStop = false;
			resources.ApplyResources (this.chk_use_lva_correction_, "chk_use_lva_correction_");
			this.chk_use_lva_correction_.Name = "chk_use_lva_correction_";
			resources.ApplyResources (this.cb_lva_property_list_, "cb_lva_property_list_");
			this.cb_lva_property_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_lva_property_list_.DropDownHeight = 480;
			this.cb_lva_property_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_lva_property_list_.Name = "cb_lva_property_list_";
			this.cb_lva_mode_.DropDownHeight = 480;
			this.cb_lva_mode_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources (this.cb_lva_mode_, "cb_lva_mode_");
			this.cb_lva_mode_.Name = "cb_lva_mode_";
			resources.ApplyResources (this.hint_lva_, "hint_lva_");
			this.hint_lva_.BackColor = System.Drawing.Color.Transparent;
			this.hint_lva_.Name = "hint_lva_";
			this.hint_lva_.TabStop = false;
			this.drop_lva_site_.AllowDrop = true;
			resources.ApplyResources (this.drop_lva_site_, "drop_lva_site_");
			this.drop_lva_site_.Name = "drop_lva_site_";
			resources.ApplyResources (this.btn_get_lva_, "btn_get_lva_");
			this.btn_get_lva_.Name = "btn_get_lva_";
			this.pic_bg_bitmap3_.Appearance.BitmapId = "IDB_SUBJECT_PROPERTY";
			resources.ApplyResources (this.pic_bg_bitmap3_, "pic_bg_bitmap3_");
			this.pic_bg_bitmap3_.Name = "pic_bg_bitmap3_";
			this.pic_bg_bitmap3_.TabStop = false;
			this.pic_subject_bitmap1_.Appearance.BitmapId = "IDB_SUBJECT_SURFACE";
			resources.ApplyResources (this.pic_subject_bitmap1_, "pic_subject_bitmap1_");
			this.pic_subject_bitmap1_.Name = "pic_subject_bitmap1_";
			this.pic_subject_bitmap1_.TabStop = false;
			resources.ApplyResources (this.chk_use_lva_, "chk_use_lva_");
			this.chk_use_lva_.Name = "chk_use_lva_";
			this.lbl_l2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources (this.lbl_l2_, "lbl_l2_");
			this.lbl_l2_.Name = "lbl_l2_";
			resources.ApplyResources (this.hint_variogram_, "hint_variogram_");
			this.hint_variogram_.BackColor = System.Drawing.Color.Transparent;
			this.hint_variogram_.Name = "hint_variogram_";
			this.hint_variogram_.TabStop = false;
			this.pic_bg_bitmap13_.Appearance.BitmapId = "IDB_ARROW_BLUE_SMALL_LEFT";
			resources.ApplyResources (this.pic_bg_bitmap13_, "pic_bg_bitmap13_");
			this.pic_bg_bitmap13_.Name = "pic_bg_bitmap13_";
			this.pic_bg_bitmap13_.TabStop = false;
			resources.ApplyResources (this.ed_sill_, "ed_sill_");
			this.ed_sill_.Name = "ed_sill_";
			this.pic_bg_bitmap12_.Appearance.BitmapId = "IDB_ARROW_BLUE_SMALL_LEFT";
			resources.ApplyResources (this.pic_bg_bitmap12_, "pic_bg_bitmap12_");
			this.pic_bg_bitmap12_.Name = "pic_bg_bitmap12_";
			this.pic_bg_bitmap12_.TabStop = false;
			this.cb_variogram_type_.DropDownHeight = 480;
			this.cb_variogram_type_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources (this.cb_variogram_type_, "cb_variogram_type_");
			this.cb_variogram_type_.Name = "cb_variogram_type_";
			resources.ApplyResources (this.lbl_static_9_, "lbl_static_9_");
			this.lbl_static_9_.Name = "lbl_static_9_";
			this.lbl_variogram_bitmap_.BackColor = System.Drawing.Color.White;
			this.lbl_variogram_bitmap_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources (this.lbl_variogram_bitmap_, "lbl_variogram_bitmap_");
			this.lbl_variogram_bitmap_.Name = "lbl_variogram_bitmap_";
			resources.ApplyResources (this.lbl_static_8_, "lbl_static_8_");
			this.lbl_static_8_.Name = "lbl_static_8_";
			resources.ApplyResources (this.lbl_static_7_, "lbl_static_7_");
			this.lbl_static_7_.Name = "lbl_static_7_";
			resources.ApplyResources (this.ed_nugget_, "ed_nugget_");
			this.ed_nugget_.Name = "ed_nugget_";
			resources.ApplyResources (this.lbl_static_6_, "lbl_static_6_");
			this.lbl_static_6_.Name = "lbl_static_6_";
			resources.ApplyResources (this.hint_range_, "hint_range_");
			this.hint_range_.BackColor = System.Drawing.Color.Transparent;
			this.hint_range_.Name = "hint_range_";
			this.hint_range_.TabStop = false;
			resources.ApplyResources (this.lbl_azimuth45_, "lbl_azimuth45_");
			this.lbl_azimuth45_.Name = "lbl_azimuth45_";
			resources.ApplyResources (this.lbl_azimuth_m45_, "lbl_azimuth_m45_");
			this.lbl_azimuth_m45_.Name = "lbl_azimuth_m45_";
			resources.ApplyResources (this.lbl_azimuth0_, "lbl_azimuth0_");
			this.lbl_azimuth0_.Name = "lbl_azimuth0_";
			resources.ApplyResources (this.lbl_azimuth90_, "lbl_azimuth90_");
			this.lbl_azimuth90_.Name = "lbl_azimuth90_";
			resources.ApplyResources (this.lbl_azimuth_m90_, "lbl_azimuth_m90_");
			this.lbl_azimuth_m90_.Name = "lbl_azimuth_m90_";
			resources.ApplyResources (this.lbl_dip_label_, "lbl_dip_label_");
			this.lbl_dip_label_.Name = "lbl_dip_label_";
			resources.ApplyResources (this.ellipse_trend_figure_, "ellipse_trend_figure_");
			this.ellipse_trend_figure_.Name = "ellipse_trend_figure_";
			resources.ApplyResources (this.lbl_static_5_, "lbl_static_5_");
			this.lbl_static_5_.Name = "lbl_static_5_";
			resources.ApplyResources (this.cb_azimuth_, "cb_azimuth_");
			this.cb_azimuth_.Name = "cb_azimuth_";
			resources.ApplyResources (this.lbl_static_4_, "lbl_static_4_");
			this.lbl_static_4_.Name = "lbl_static_4_";
			resources.ApplyResources (this.ed_dip_, "ed_dip_");
			this.ed_dip_.Name = "ed_dip_";
			resources.ApplyResources (this.ed_range_z_, "ed_range_z_");
			this.ed_range_z_.Name = "ed_range_z_";
			resources.ApplyResources (this.lbl_static_3_, "lbl_static_3_");
			this.lbl_static_3_.Name = "lbl_static_3_";
			resources.ApplyResources (this.lbl_static_2_, "lbl_static_2_");
			this.lbl_static_2_.Name = "lbl_static_2_";
			resources.ApplyResources (this.lbl_static_1_, "lbl_static_1_");
			this.lbl_static_1_.Name = "lbl_static_1_";
			resources.ApplyResources (this.ed_range_y_, "ed_range_y_");
			this.ed_range_y_.Name = "ed_range_y_";
			resources.ApplyResources (this.ed_range_x_, "ed_range_x_");
			this.ed_range_x_.Name = "ed_range_x_";
			resources.ApplyResources (this.lbl_static_, "lbl_static_");
			this.lbl_static_.Name = "lbl_static_";
			resources.ApplyResources (this.btn_reset_, "btn_reset_");
			this.btn_reset_.Name = "btn_reset_";
			UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo ();
			resources.ApplyResources (tooltipInfo1, "tooltipInfo1");
			this.tooltips_.GetTooltip (this.btn_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1});
			resources.ApplyResources (this.track_azimuth_scroll_, "track_azimuth_scroll_");
			this.track_azimuth_scroll_.BackColor = System.Drawing.SystemColors.Control;
			this.track_azimuth_scroll_.Maximum = 90;
			this.track_azimuth_scroll_.Minimum = -90;
			this.track_azimuth_scroll_.Name = "track_azimuth_scroll_";
			this.track_azimuth_scroll_.TickFrequency = 10;
			this.track_azimuth_scroll_.Value = 90;
			resources.ApplyResources (this.hint_variance_output_, "hint_variance_output_");
			this.hint_variance_output_.BackColor = System.Drawing.Color.Transparent;
			this.hint_variance_output_.Name = "hint_variance_output_";
			this.hint_variance_output_.TabStop = false;
			resources.ApplyResources (this.btn_create_variance_output_, "btn_create_variance_output_");
			this.btn_create_variance_output_.Name = "btn_create_variance_output_";
			resources.ApplyResources (this.chk_use_variance_output_, "chk_use_variance_output_");
			this.chk_use_variance_output_.Name = "chk_use_variance_output_";
			resources.ApplyResources (this.cb_variance_output_, "cb_variance_output_");
			this.cb_variance_output_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_variance_output_.DropDownHeight = 480;
			this.cb_variance_output_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_variance_output_.Name = "cb_variance_output_";
			resources.ApplyResources (this.chk_variance_normalized_, "chk_variance_normalized_");
			this.chk_variance_normalized_.Name = "chk_variance_normalized_";
			resources.ApplyResources (this.chk_variance_to_std_, "chk_variance_to_std_");
			this.chk_variance_to_std_.Name = "chk_variance_to_std_";
			resources.ApplyResources (this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add (this.cb_lva_corr_output_);
			this.Controls.Add (this.chk_variance_to_std_);
			this.Controls.Add (this.chk_variance_normalized_);
			this.Controls.Add (this.cb_variance_output_);
			this.Controls.Add (this.hint_variance_output_);
			this.Controls.Add (this.btn_create_variance_output_);
			this.Controls.Add (this.chk_use_variance_output_);
			this.Controls.Add (this.btn_reset_);
			this.Controls.Add (this.lbl_static_);
			this.Controls.Add (this.ed_range_x_);
			this.Controls.Add (this.ed_range_y_);
			this.Controls.Add (this.lbl_static_1_);
			this.Controls.Add (this.lbl_static_2_);
			this.Controls.Add (this.lbl_static_3_);
			this.Controls.Add (this.ed_range_z_);
			this.Controls.Add (this.ed_dip_);
			this.Controls.Add (this.cb_azimuth_);
			this.Controls.Add (this.lbl_static_5_);
			this.Controls.Add (this.ellipse_trend_figure_);
			this.Controls.Add (this.lbl_dip_label_);
			this.Controls.Add (this.lbl_azimuth_m90_);
			this.Controls.Add (this.lbl_azimuth0_);
			this.Controls.Add (this.lbl_azimuth_m45_);
			this.Controls.Add (this.hint_range_);
			this.Controls.Add (this.ed_nugget_);
			this.Controls.Add (this.lbl_static_8_);
			this.Controls.Add (this.lbl_variogram_bitmap_);
			this.Controls.Add (this.lbl_static_9_);
			this.Controls.Add (this.cb_variogram_type_);
			this.Controls.Add (this.pic_bg_bitmap12_);
			this.Controls.Add (this.ed_sill_);
			this.Controls.Add (this.pic_bg_bitmap13_);
			this.Controls.Add (this.hint_variogram_);
			this.Controls.Add (this.lbl_l2_);
			this.Controls.Add (this.pic_subject_bitmap1_);
			this.Controls.Add (this.pic_bg_bitmap3_);
			this.Controls.Add (this.btn_get_lva_);
			this.Controls.Add (this.drop_lva_site_);
			this.Controls.Add (this.hint_lva_);
			this.Controls.Add (this.cb_lva_mode_);
			this.Controls.Add (this.cb_lva_property_list_);
			this.Controls.Add (this.hint_lva_correction_);
			this.Controls.Add (this.btn_create_lva_corr_output_);
			this.Controls.Add (this.chk_use_lva_corr_output_);
			this.Controls.Add (this.lbl_azimuth90_);
			this.Controls.Add (this.lbl_azimuth45_);
			this.Controls.Add (this.lbl_static_6_);
			this.Controls.Add (this.lbl_static_7_);
			this.Controls.Add (this.lbl_static_4_);
			this.Controls.Add (this.chk_use_lva_correction_);
			this.Controls.Add (this.track_azimuth_scroll_);
			this.Controls.Add (this.chk_use_lva_);
			this.Name = "Interp3dVariogramPart_Design";
			((System.ComponentModel.ISupportInitialize)(this.hint_lva_correction_)).EndInit ();
			((System.ComponentModel.ISupportInitialize)(this.hint_lva_)).EndInit ();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap3_)).EndInit ();
			((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap1_)).EndInit ();
			((System.ComponentModel.ISupportInitialize)(this.hint_variogram_)).EndInit ();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap13_)).EndInit ();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap12_)).EndInit ();
			((System.ComponentModel.ISupportInitialize)(this.hint_range_)).EndInit ();
			((System.ComponentModel.ISupportInitialize)(this.track_azimuth_scroll_)).EndInit ();
			((System.ComponentModel.ISupportInitialize)(this.hint_variance_output_)).EndInit ();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit ();
			this.ResumeLayout (false);
			this.PerformLayout ();
		}

		protected override void Dispose ([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing) 
			{ 
				// The try ensures base.Dispose(true) still runs if releasing the container throws.
				try
				{
					disposeComponents ();
				}
				finally
				{
					base.Dispose (true);
				}
			}
			else 
			{
				// On the finalizer path only the base cleanup runs, and managed components are
				// left untouched.
				base.Dispose (false);
			}
		}
	}	
}
