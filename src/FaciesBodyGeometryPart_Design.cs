/*
 * Defines a WinForms design page for body geometry settings. It holds a shape picker, a radial
 * picker, and min/med/max edit boxes with distribution combos for direction, width, trend and
 * thickness, plus drop sites, get buttons, a reset button and tooltips. Every control is built by
 * InitializeComponent. That runs from the constructor only when IsInDesigner is true; otherwise it
 * runs from createControls, after the base builds its own controls. Text, sizes and positions come
 * from the resource file, keyed by each control's name.
 */
namespace USP_NS
{
	using System;
	using System.Windows.Forms;
	using System.Drawing;
	using System.ComponentModel;
	using UiBaseControls_NS;
	using UiBaseDialogs_NS;
	
	using System.Collections.Generic;
	
	internal class FaciesBodyGeometryPart_Design :
		FaciesBodyPart
	{
		#region Window Data

		protected internal System.Windows.Forms.Label lbl_static_8_;
		protected internal System.Windows.Forms.Label lbl_static_7_;
		protected internal System.Windows.Forms.Label lbl_static_6_;
		protected internal UiHelper hint_dist_;
		protected internal UiDropSite drop_direction_surface_;
		protected internal UiButton btn_direction_get_;
		protected internal UiDropSite drop_width_surface_;
		protected internal UiButton btn_width_get_;
		protected internal UiButton btn_thickness_get_;
		protected internal System.Windows.Forms.Label lbl_static_5_;
		protected internal System.Windows.Forms.Label lbl_static_4_;
		protected internal UiPictureBox pic_shape_bitmap_;
		protected internal System.Windows.Forms.Label lbl_static_3_;
		protected internal System.Windows.Forms.Label lbl_static_2_;
		protected internal System.Windows.Forms.Label lbl_static_1_;
		protected internal UiButton btn_reset_;
		protected internal UiEdit ed_thickness_max_;
		protected internal UiEdit ed_thickness_med_;
		protected internal UiDropSite drop_thickness_surface_;
		protected internal UiEdit ed_thickness_min_;
		protected internal UiComboBox cb_thickness_dist_;
		protected internal System.Windows.Forms.Label lbl_thickness_label_;
		protected internal UiEdit ed_trend_max_;
		protected internal UiEdit ed_trend_med_;
		protected internal UiEdit ed_trend_min_;
		protected internal UiComboBox cb_trend_dist_;
		protected internal System.Windows.Forms.Label lbl_trend_label_;
		protected internal UiEdit ed_width_max_;
		protected internal UiEdit ed_width_med_;
		protected internal UiEdit ed_width_min_;
		protected internal UiComboBox cb_width_dist_;
		protected internal System.Windows.Forms.Label lbl_width_label_;
		protected internal UiEdit ed_direction_max_;
		protected internal UiEdit ed_direction_med_;
		protected internal UiEdit ed_direction_min_;
		protected internal UiComboBox cb_direction_dist_;
		protected internal System.Windows.Forms.Label lbl_radial_list_label_;
		protected internal System.Windows.Forms.Label lbl_direction_label_;
		protected internal UiBitmapComboBox cb_shape_list_;
		protected internal UiBitmapComboBox cb_radial_list_;
		protected internal UiTooltipProvider tooltips_;
		protected internal CheckBox chk_thickness_rel_;
		protected internal System.Windows.Forms.Label lbl_static_;
		
		/// <summary>
		/// The tooltip provider is created with this container. It stays null until
		/// InitializeComponent has run.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#endregion

		#region Construction and Destruction

		public FaciesBodyGeometryPart_Design()
		{
			// If anything throws before this flag is set, the finally block disposes the base so a
			// half-built control is not left behind.
			bool constructed = false;
			try 
			{
				// Outside the designer the constructor builds no controls; createControls builds
				// them later.
				if (!IsInDesigner)
				{
					constructed = true;
					return;
				}
				
				// This call is required by the Windows.Forms Form Designer.
				InitializeComponent();
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		#endregion

		/// <summary>
		/// Base controls are created first, then this page's. Each InitializeComponent call makes a
		/// new container and a new set of controls, so this should run once per instance.
		/// </summary>
		public override void createControls()
		{
			base.createControls();

			InitializeComponent();
		}

		/// <summary>
		/// Always returns this class's type, even when the instance is a derived class.
		/// </summary>
		public override Type getDesignPageType()
		{
			return typeof(FaciesBodyGeometryPart_Design);
		}


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		private void releaseComponents()
		{
			// The null check covers an instance whose controls were never created, where
			// components is still null.
			IDisposable disposable = components;
			if (disposable != null)
			{
				disposable.Dispose();
			}
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaciesBodyGeometryPart_Design));
            UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo7 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo8 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo9 = new UiBaseDialogs_NS.TooltipInfo();
            this.lbl_static_8_ = new System.Windows.Forms.Label();
            this.lbl_static_7_ = new System.Windows.Forms.Label();
            this.lbl_static_6_ = new System.Windows.Forms.Label();
            this.hint_dist_ = new UiBaseControls_NS.UiHelper();
            this.drop_direction_surface_ = new UiBaseControls_NS.UiDropSite();
            this.btn_direction_get_ = new UiBaseControls_NS.UiButton();
            this.drop_width_surface_ = new UiBaseControls_NS.UiDropSite();
            this.btn_width_get_ = new UiBaseControls_NS.UiButton();
            this.btn_thickness_get_ = new UiBaseControls_NS.UiButton();
            this.lbl_static_5_ = new System.Windows.Forms.Label();
            this.lbl_static_4_ = new System.Windows.Forms.Label();
            this.pic_shape_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_3_ = new System.Windows.Forms.Label();
            this.lbl_static_2_ = new System.Windows.Forms.Label();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            this.btn_reset_ = new UiBaseControls_NS.UiButton();
            this.ed_thickness_max_ = new UiBaseControls_NS.UiEdit();
            this.ed_thickness_med_ = new UiBaseControls_NS.UiEdit();
            this.drop_thickness_surface_ = new UiBaseControls_NS.UiDropSite();
            this.ed_thickness_min_ = new UiBaseControls_NS.UiEdit();
            this.cb_thickness_dist_ = new UiBaseControls_NS.UiComboBox();
            this.lbl_thickness_label_ = new System.Windows.Forms.Label();
            this.ed_trend_max_ = new UiBaseControls_NS.UiEdit();
            this.ed_trend_med_ = new UiBaseControls_NS.UiEdit();
            this.ed_trend_min_ = new UiBaseControls_NS.UiEdit();
            this.cb_trend_dist_ = new UiBaseControls_NS.UiComboBox();
            this.lbl_trend_label_ = new System.Windows.Forms.Label();
            this.ed_width_max_ = new UiBaseControls_NS.UiEdit();
            this.ed_width_med_ = new UiBaseControls_NS.UiEdit();
            this.ed_width_min_ = new UiBaseControls_NS.UiEdit();
            this.cb_width_dist_ = new UiBaseControls_NS.UiComboBox();
            this.lbl_width_label_ = new System.Windows.Forms.Label();
            this.ed_direction_max_ = new UiBaseControls_NS.UiEdit();
            this.ed_direction_med_ = new UiBaseControls_NS.UiEdit();
            this.ed_direction_min_ = new UiBaseControls_NS.UiEdit();
            this.cb_direction_dist_ = new UiBaseControls_NS.UiComboBox();
            this.lbl_direction_label_ = new System.Windows.Forms.Label();
            this.cb_radial_list_ = new UiBaseControls_NS.UiBitmapComboBox();
            this.lbl_radial_list_label_ = new System.Windows.Forms.Label();
            this.cb_shape_list_ = new UiBaseControls_NS.UiBitmapComboBox();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            this.chk_thickness_rel_ = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.hint_dist_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_shape_bitmap_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_static_8_
            // 
            resources.ApplyResources(this.lbl_static_8_, "lbl_static_8_");
            this.lbl_static_8_.Name = "lbl_static_8_";
            // 
            // lbl_static_7_
            // 
            resources.ApplyResources(this.lbl_static_7_, "lbl_static_7_");
            this.lbl_static_7_.Name = "lbl_static_7_";
            // 
            // lbl_static_6_
            // 
            resources.ApplyResources(this.lbl_static_6_, "lbl_static_6_");
            this.lbl_static_6_.Name = "lbl_static_6_";
            // 
            // hint_dist_
            // 
            resources.ApplyResources(this.hint_dist_, "hint_dist_");
            this.hint_dist_.BackColor = System.Drawing.Color.Transparent;
            this.hint_dist_.Name = "hint_dist_";
            this.hint_dist_.TabStop = false;
            tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.Image;
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
            tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
            tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.Image;
            resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
            tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
            tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
            this.tooltips_.GetTooltip(this.hint_dist_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1,
            tooltipInfo2,
            tooltipInfo3,
            tooltipInfo4,
            tooltipInfo5,
            tooltipInfo6,
            tooltipInfo7,
            tooltipInfo8});
            // 
            // drop_direction_surface_
            // 
            this.drop_direction_surface_.AllowDrop = true;
            resources.ApplyResources(this.drop_direction_surface_, "drop_direction_surface_");
            this.drop_direction_surface_.Name = "drop_direction_surface_";
            // 
            // btn_direction_get_
            // 
            resources.ApplyResources(this.btn_direction_get_, "btn_direction_get_");
            this.btn_direction_get_.Name = "btn_direction_get_";
            // 
            // drop_width_surface_
            // 
            this.drop_width_surface_.AllowDrop = true;
            resources.ApplyResources(this.drop_width_surface_, "drop_width_surface_");
            this.drop_width_surface_.Name = "drop_width_surface_";
            // 
            // btn_width_get_
            // 
            resources.ApplyResources(this.btn_width_get_, "btn_width_get_");
            this.btn_width_get_.Name = "btn_width_get_";
            // 
            // btn_thickness_get_
            // 
            resources.ApplyResources(this.btn_thickness_get_, "btn_thickness_get_");
            this.btn_thickness_get_.Name = "btn_thickness_get_";
            // 
            // lbl_static_5_
            // 
            resources.ApplyResources(this.lbl_static_5_, "lbl_static_5_");
            this.lbl_static_5_.Name = "lbl_static_5_";
            // 
            // lbl_static_4_
            // 
            resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
            this.lbl_static_4_.Name = "lbl_static_4_";
            // 
            // pic_shape_bitmap_
            // 
            this.pic_shape_bitmap_.Appearance.BitmapId = "IDB_SHAPE_FAN";
            this.pic_shape_bitmap_.BackColor = System.Drawing.Color.White;
            this.pic_shape_bitmap_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pic_shape_bitmap_, "pic_shape_bitmap_");
            this.pic_shape_bitmap_.Name = "pic_shape_bitmap_";
            this.pic_shape_bitmap_.TabStop = false;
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
            // lbl_static_1_
            // 
            resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
            this.lbl_static_1_.Name = "lbl_static_1_";
            // 
            // btn_reset_
            // 
            resources.ApplyResources(this.btn_reset_, "btn_reset_");
            this.btn_reset_.Name = "btn_reset_";
            resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
            this.tooltips_.GetTooltip(this.btn_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo9});
            // 
            // ed_thickness_max_
            // 
            resources.ApplyResources(this.ed_thickness_max_, "ed_thickness_max_");
            this.ed_thickness_max_.Name = "ed_thickness_max_";
            // 
            // ed_thickness_med_
            // 
            resources.ApplyResources(this.ed_thickness_med_, "ed_thickness_med_");
            this.ed_thickness_med_.Name = "ed_thickness_med_";
            // 
            // drop_thickness_surface_
            // 
            this.drop_thickness_surface_.AllowDrop = true;
            resources.ApplyResources(this.drop_thickness_surface_, "drop_thickness_surface_");
            this.drop_thickness_surface_.Name = "drop_thickness_surface_";
            // 
            // ed_thickness_min_
            // 
            resources.ApplyResources(this.ed_thickness_min_, "ed_thickness_min_");
            this.ed_thickness_min_.Name = "ed_thickness_min_";
            // 
            // cb_thickness_dist_
            // 
            this.cb_thickness_dist_.DropDownHeight = 480;
            this.cb_thickness_dist_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_thickness_dist_, "cb_thickness_dist_");
            this.cb_thickness_dist_.Name = "cb_thickness_dist_";
            // 
            // lbl_thickness_label_
            // 
            resources.ApplyResources(this.lbl_thickness_label_, "lbl_thickness_label_");
            this.lbl_thickness_label_.Name = "lbl_thickness_label_";
            // 
            // ed_trend_max_
            // 
            resources.ApplyResources(this.ed_trend_max_, "ed_trend_max_");
            this.ed_trend_max_.Name = "ed_trend_max_";
            // 
            // ed_trend_med_
            // 
            resources.ApplyResources(this.ed_trend_med_, "ed_trend_med_");
            this.ed_trend_med_.Name = "ed_trend_med_";
            // 
            // ed_trend_min_
            // 
            resources.ApplyResources(this.ed_trend_min_, "ed_trend_min_");
            this.ed_trend_min_.Name = "ed_trend_min_";
            // 
            // cb_trend_dist_
            // 
            this.cb_trend_dist_.DropDownHeight = 480;
            this.cb_trend_dist_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_trend_dist_, "cb_trend_dist_");
            this.cb_trend_dist_.Name = "cb_trend_dist_";
            // 
            // lbl_trend_label_
            // 
            resources.ApplyResources(this.lbl_trend_label_, "lbl_trend_label_");
            this.lbl_trend_label_.Name = "lbl_trend_label_";
            // 
            // ed_width_max_
            // 
            resources.ApplyResources(this.ed_width_max_, "ed_width_max_");
            this.ed_width_max_.Name = "ed_width_max_";
            // 
            // ed_width_med_
            // 
            resources.ApplyResources(this.ed_width_med_, "ed_width_med_");
            this.ed_width_med_.Name = "ed_width_med_";
            // 
            // ed_width_min_
            // 
            resources.ApplyResources(this.ed_width_min_, "ed_width_min_");
            this.ed_width_min_.Name = "ed_width_min_";
            // 
            // cb_width_dist_
            // 
            this.cb_width_dist_.DropDownHeight = 480;
            this.cb_width_dist_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_width_dist_, "cb_width_dist_");
            this.cb_width_dist_.Name = "cb_width_dist_";
            // 
            // lbl_width_label_
            // 
            resources.ApplyResources(this.lbl_width_label_, "lbl_width_label_");
            this.lbl_width_label_.Name = "lbl_width_label_";
            // 
            // ed_direction_max_
            // 
            resources.ApplyResources(this.ed_direction_max_, "ed_direction_max_");
            this.ed_direction_max_.Name = "ed_direction_max_";
            // 
            // ed_direction_med_
            // 
            resources.ApplyResources(this.ed_direction_med_, "ed_direction_med_");
            this.ed_direction_med_.Name = "ed_direction_med_";
            // 
            // ed_direction_min_
            // 
            resources.ApplyResources(this.ed_direction_min_, "ed_direction_min_");
            this.ed_direction_min_.Name = "ed_direction_min_";
            // 
            // cb_direction_dist_
            // 
            this.cb_direction_dist_.DropDownHeight = 480;
            this.cb_direction_dist_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_direction_dist_, "cb_direction_dist_");
            this.cb_direction_dist_.Name = "cb_direction_dist_";
            // 
            // lbl_direction_label_
            // 
            resources.ApplyResources(this.lbl_direction_label_, "lbl_direction_label_");
            this.lbl_direction_label_.Name = "lbl_direction_label_";
            // 
            // cb_radial_list_
            // 
            this.cb_radial_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_radial_list_.DropDownHeight = 480;
            this.cb_radial_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_radial_list_, "cb_radial_list_");
            this.cb_radial_list_.Name = "cb_radial_list_";
            // 
            // lbl_radial_list_label_
            // 
            resources.ApplyResources(this.lbl_radial_list_label_, "lbl_radial_list_label_");
            this.lbl_radial_list_label_.Name = "lbl_radial_list_label_";
            // 
            // cb_shape_list_
            // 
            this.cb_shape_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_shape_list_.DropDownHeight = 480;
            this.cb_shape_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_shape_list_, "cb_shape_list_");
            this.cb_shape_list_.Name = "cb_shape_list_";
            // 
            // lbl_static_
            // 
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // 
            // chk_thickness_rel_
            // 
            resources.ApplyResources(this.chk_thickness_rel_, "chk_thickness_rel_");
            this.chk_thickness_rel_.Name = "chk_thickness_rel_";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chk_thickness_rel_);
            this.Controls.Add(this.btn_width_get_);
            this.Controls.Add(this.btn_thickness_get_);
            this.Controls.Add(this.btn_direction_get_);
            this.Controls.Add(this.cb_shape_list_);
            this.Controls.Add(this.cb_radial_list_);
            this.Controls.Add(this.cb_direction_dist_);
            this.Controls.Add(this.ed_direction_min_);
            this.Controls.Add(this.ed_direction_med_);
            this.Controls.Add(this.ed_direction_max_);
            this.Controls.Add(this.cb_width_dist_);
            this.Controls.Add(this.ed_width_min_);
            this.Controls.Add(this.ed_width_med_);
            this.Controls.Add(this.ed_width_max_);
            this.Controls.Add(this.cb_trend_dist_);
            this.Controls.Add(this.ed_trend_min_);
            this.Controls.Add(this.ed_trend_med_);
            this.Controls.Add(this.ed_trend_max_);
            this.Controls.Add(this.cb_thickness_dist_);
            this.Controls.Add(this.ed_thickness_min_);
            this.Controls.Add(this.ed_thickness_med_);
            this.Controls.Add(this.ed_thickness_max_);
            this.Controls.Add(this.btn_reset_);
            this.Controls.Add(this.lbl_static_1_);
            this.Controls.Add(this.lbl_static_2_);
            this.Controls.Add(this.lbl_static_3_);
            this.Controls.Add(this.pic_shape_bitmap_);
            this.Controls.Add(this.lbl_static_4_);
            this.Controls.Add(this.lbl_static_5_);
            this.Controls.Add(this.drop_width_surface_);
            this.Controls.Add(this.drop_direction_surface_);
            this.Controls.Add(this.hint_dist_);
            this.Controls.Add(this.lbl_static_6_);
            this.Controls.Add(this.lbl_static_7_);
            this.Controls.Add(this.lbl_static_8_);
            this.Controls.Add(this.lbl_trend_label_);
            this.Controls.Add(this.lbl_thickness_label_);
            this.Controls.Add(this.lbl_width_label_);
            this.Controls.Add(this.lbl_direction_label_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.lbl_radial_list_label_);
            this.Controls.Add(this.drop_thickness_surface_);
            this.Name = "FaciesBodyGeometryPart_Design";
            ((System.ComponentModel.ISupportInitialize)(this.hint_dist_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_shape_bitmap_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}



		/// <summary>
		/// The container is released inside try so base disposal still runs if that release throws.
		/// The finalizer path only calls the base.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try 
				{
					releaseComponents();
				}
				finally 
				{
					base.Dispose(disposing);
				}
			}
			else
			{
				base.Dispose(disposing);
			}
		}

		#endregion
	}
}
