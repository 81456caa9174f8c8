/*
 * Builds a form part with three parameter rows named length, amp and direction. Each row has min,
 * med and max edits, a drop-down distribution list, a drift edit, a drop site and a get button. A
 * reset button and two pictures complete the part. Text and positions come from the class's
 * resources. Controls are built in the constructor when IsInDesigner is true, otherwise later
 * through createControls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

namespace USP_NS
{
	internal class FaciesFluvialLayoutPart_Design :
		FaciesBodyPart
	{
		protected internal UiBaseControls_NS.UiPictureBox pic_subject_bitmap_;
		protected internal System.Windows.Forms.Label lbl_static_9_;
		protected internal UiBaseControls_NS.UiHelper hint_drift_;
		protected internal System.Windows.Forms.Label lbl_static_8_;
		protected internal System.Windows.Forms.Label lbl_static_7_;
		protected internal System.Windows.Forms.Label lbl_static_6_;
		protected internal UiBaseControls_NS.UiDropSite drop_length_surface_;
		protected internal UiBaseControls_NS.UiButton btn_length_get_;
		protected internal UiBaseControls_NS.UiDropSite drop_amp_surface_;
		protected internal UiBaseControls_NS.UiButton btn_amp_get_;
		protected internal UiBaseControls_NS.UiDropSite drop_direction_surface_;
		protected internal UiBaseControls_NS.UiButton btn_direction_get_;
		protected internal System.Windows.Forms.Label lbl_static_5_;
		protected internal System.Windows.Forms.Label lbl_static_4_;
		protected internal UiBaseControls_NS.UiEdit ed_length_drift_;
		protected internal UiBaseControls_NS.UiEdit ed_amp_drift_;
		protected internal UiBaseControls_NS.UiEdit ed_direction_drift_;
		protected internal UiBaseControls_NS.UiComboBox cb_length_dist_;
		protected internal UiBaseControls_NS.UiComboBox cb_amp_dist_;
		protected internal UiBaseControls_NS.UiComboBox cb_direction_dist_;
		protected internal System.Windows.Forms.Label lbl_direction_label_;
		protected internal UiBaseControls_NS.UiEdit ed_direction_max_;
		protected internal UiBaseControls_NS.UiEdit ed_direction_med_;
		protected internal UiBaseControls_NS.UiEdit ed_direction_min_;
		protected internal UiBaseControls_NS.UiButton btn_reset_;
		protected internal System.Windows.Forms.Label lbl_static_3_;
		protected internal System.Windows.Forms.Label lbl_amp_label_;
		protected internal System.Windows.Forms.Label lbl_length_label_;
		protected internal System.Windows.Forms.Label lbl_static_2_;
		protected internal System.Windows.Forms.Label lbl_static_1_;
		protected internal System.Windows.Forms.Label lbl_static_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
		protected internal UiBaseControls_NS.UiEdit ed_length_max_;
		protected internal UiBaseControls_NS.UiEdit ed_amp_max_;
		protected internal UiBaseControls_NS.UiEdit ed_length_med_;
		protected internal UiBaseControls_NS.UiEdit ed_amp_med_;
		protected internal UiBaseControls_NS.UiEdit ed_length_min_;
		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		protected internal UiBaseControls_NS.UiEdit ed_amp_min_;
		/// <summary>
		/// Passed to the tooltips_ constructor and disposed in Dispose; it stays null until
		/// InitializeComponent runs.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public FaciesFluvialLayoutPart_Design()
		{
			// Outside the designer this returns with every control field still null, so
			// createControls must run before any control is used.
			if (!IsInDesigner)
			{
				return;
			}
			InitializeComponent();
		}

		public override void createControls()
		{
			base.createControls();
			// Each InitializeComponent call creates a fresh set of controls, so only one of this
			// method and the constructor should call it for a given instance.
			InitializeComponent();
		}

		public override Type getDesignPageType()
		{
			return typeof(FaciesFluvialLayoutPart_Design);
		}

		// Clean up any resources being used.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// If InitializeComponent never ran, components is null, and this check skips it.
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Creates every control and loads its resource values by its name key. It attaches four
		/// tooltip entries to hint_drift_ and one to btn_reset_, then adds all controls while
		/// layout is suspended.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(FaciesFluvialLayoutPart_Design));
			UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
			this.pic_subject_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			this.lbl_static_9_ = new System.Windows.Forms.Label();
			this.hint_drift_ = new UiBaseControls_NS.UiHelper();
			this.lbl_static_8_ = new System.Windows.Forms.Label();
			this.lbl_static_7_ = new System.Windows.Forms.Label();
			this.lbl_static_6_ = new System.Windows.Forms.Label();
			this.drop_length_surface_ = new UiBaseControls_NS.UiDropSite();
			this.btn_length_get_ = new UiBaseControls_NS.UiButton();
			this.drop_amp_surface_ = new UiBaseControls_NS.UiDropSite();
			this.btn_amp_get_ = new UiBaseControls_NS.UiButton();
			this.drop_direction_surface_ = new UiBaseControls_NS.UiDropSite();
			this.btn_direction_get_ = new UiBaseControls_NS.UiButton();
			this.lbl_static_5_ = new System.Windows.Forms.Label();
			this.lbl_static_4_ = new System.Windows.Forms.Label();
			this.ed_length_drift_ = new UiBaseControls_NS.UiEdit();
			this.ed_amp_drift_ = new UiBaseControls_NS.UiEdit();
			this.ed_direction_drift_ = new UiBaseControls_NS.UiEdit();
			this.cb_length_dist_ = new UiBaseControls_NS.UiComboBox();
			this.cb_amp_dist_ = new UiBaseControls_NS.UiComboBox();
			this.cb_direction_dist_ = new UiBaseControls_NS.UiComboBox();
			this.lbl_direction_label_ = new System.Windows.Forms.Label();
			this.ed_direction_max_ = new UiBaseControls_NS.UiEdit();
			this.ed_direction_med_ = new UiBaseControls_NS.UiEdit();
			this.ed_direction_min_ = new UiBaseControls_NS.UiEdit();
			this.btn_reset_ = new UiBaseControls_NS.UiButton();
			this.lbl_static_3_ = new System.Windows.Forms.Label();
			this.lbl_amp_label_ = new System.Windows.Forms.Label();
			this.lbl_length_label_ = new System.Windows.Forms.Label();
			this.lbl_static_2_ = new System.Windows.Forms.Label();
			this.lbl_static_1_ = new System.Windows.Forms.Label();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			this.ed_length_max_ = new UiBaseControls_NS.UiEdit();
			this.ed_amp_max_ = new UiBaseControls_NS.UiEdit();
			this.ed_length_med_ = new UiBaseControls_NS.UiEdit();
			this.ed_amp_med_ = new UiBaseControls_NS.UiEdit();
			this.ed_length_min_ = new UiBaseControls_NS.UiEdit();
			this.ed_amp_min_ = new UiBaseControls_NS.UiEdit();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_drift_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			this.SuspendLayout();
			// 
			// pic_subject_bitmap_
			// 
			this.pic_subject_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_POLYGONS_FLOW";
			resources.ApplyResources(this.pic_subject_bitmap_, "pic_subject_bitmap_");
			this.pic_subject_bitmap_.Name = "pic_subject_bitmap_";
			this.pic_subject_bitmap_.TabStop = false;
			// 
			// lbl_static_9_
			// 
			resources.ApplyResources(this.lbl_static_9_, "lbl_static_9_");
			this.lbl_static_9_.Name = "lbl_static_9_";
			// 
			// hint_drift_
			// 
			resources.ApplyResources(this.hint_drift_, "hint_drift_");
			this.hint_drift_.BackColor = System.Drawing.Color.Transparent;
			this.hint_drift_.Name = "hint_drift_";
			this.hint_drift_.TabStop = false;
			tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.HighlightedText;
			resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
			tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.TitleText;
			resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
			tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.TitleText;
			resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
			tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.TitleText;
			resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
			this.tooltips_.GetTooltip(this.hint_drift_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1,
            tooltipInfo2,
            tooltipInfo3,
            tooltipInfo4});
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
			// drop_length_surface_
			// 
			this.drop_length_surface_.AllowDrop = true;
			resources.ApplyResources(this.drop_length_surface_, "drop_length_surface_");
			this.drop_length_surface_.Name = "drop_length_surface_";
			// 
			// btn_length_get_
			// 
			resources.ApplyResources(this.btn_length_get_, "btn_length_get_");
			this.btn_length_get_.Name = "btn_length_get_";
			// 
			// drop_amp_surface_
			// 
			this.drop_amp_surface_.AllowDrop = true;
			resources.ApplyResources(this.drop_amp_surface_, "drop_amp_surface_");
			this.drop_amp_surface_.Name = "drop_amp_surface_";
			// 
			// btn_amp_get_
			// 
			resources.ApplyResources(this.btn_amp_get_, "btn_amp_get_");
			this.btn_amp_get_.Name = "btn_amp_get_";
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
			// ed_length_drift_
			// 
			resources.ApplyResources(this.ed_length_drift_, "ed_length_drift_");
			this.ed_length_drift_.Name = "ed_length_drift_";
			// 
			// ed_amp_drift_
			// 
			resources.ApplyResources(this.ed_amp_drift_, "ed_amp_drift_");
			this.ed_amp_drift_.Name = "ed_amp_drift_";
			// 
			// ed_direction_drift_
			// 
			resources.ApplyResources(this.ed_direction_drift_, "ed_direction_drift_");
			this.ed_direction_drift_.Name = "ed_direction_drift_";
			// 
			// cb_length_dist_
			// 
			this.cb_length_dist_.DropDownHeight = 480;
			this.cb_length_dist_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_length_dist_, "cb_length_dist_");
			this.cb_length_dist_.Name = "cb_length_dist_";
			// 
			// cb_amp_dist_
			// 
			this.cb_amp_dist_.DropDownHeight = 480;
			this.cb_amp_dist_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_amp_dist_, "cb_amp_dist_");
			this.cb_amp_dist_.Name = "cb_amp_dist_";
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
			// btn_reset_
			// 
			resources.ApplyResources(this.btn_reset_, "btn_reset_");
			this.btn_reset_.Name = "btn_reset_";
			resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
			this.tooltips_.GetTooltip(this.btn_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo5});
			// 
			// lbl_static_3_
			// 
			resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
			this.lbl_static_3_.Name = "lbl_static_3_";
			// 
			// lbl_amp_label_
			// 
			resources.ApplyResources(this.lbl_amp_label_, "lbl_amp_label_");
			this.lbl_amp_label_.Name = "lbl_amp_label_";
			// 
			// lbl_length_label_
			// 
			resources.ApplyResources(this.lbl_length_label_, "lbl_length_label_");
			this.lbl_length_label_.Name = "lbl_length_label_";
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
			// lbl_static_
			// 
			resources.ApplyResources(this.lbl_static_, "lbl_static_");
			this.lbl_static_.Name = "lbl_static_";
			// 
			// pic_bg_bitmap_
			// 
			this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_PIC_FACIES_GEOMETRY";
			resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
			this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
			this.pic_bg_bitmap_.TabStop = false;
			// 
			// ed_length_max_
			// 
			resources.ApplyResources(this.ed_length_max_, "ed_length_max_");
			this.ed_length_max_.Name = "ed_length_max_";
			// 
			// ed_amp_max_
			// 
			resources.ApplyResources(this.ed_amp_max_, "ed_amp_max_");
			this.ed_amp_max_.Name = "ed_amp_max_";
			// 
			// ed_length_med_
			// 
			resources.ApplyResources(this.ed_length_med_, "ed_length_med_");
			this.ed_length_med_.Name = "ed_length_med_";
			// 
			// ed_amp_med_
			// 
			resources.ApplyResources(this.ed_amp_med_, "ed_amp_med_");
			this.ed_amp_med_.Name = "ed_amp_med_";
			// 
			// ed_length_min_
			// 
			resources.ApplyResources(this.ed_length_min_, "ed_length_min_");
			this.ed_length_min_.Name = "ed_length_min_";
			// 
			// ed_amp_min_
			// 
			resources.ApplyResources(this.ed_amp_min_, "ed_amp_min_");
			this.ed_amp_min_.Name = "ed_amp_min_";
			// 
			// FaciesFluvialLayoutPart_Design
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.drop_direction_surface_);
			this.Controls.Add(this.drop_length_surface_);
			this.Controls.Add(this.btn_length_get_);
			this.Controls.Add(this.btn_direction_get_);
			this.Controls.Add(this.btn_amp_get_);
			this.Controls.Add(this.drop_amp_surface_);
			this.Controls.Add(this.ed_amp_min_);
			this.Controls.Add(this.ed_length_min_);
			this.Controls.Add(this.ed_amp_med_);
			this.Controls.Add(this.ed_length_med_);
			this.Controls.Add(this.ed_amp_max_);
			this.Controls.Add(this.ed_length_max_);
			this.Controls.Add(this.pic_bg_bitmap_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.lbl_static_1_);
			this.Controls.Add(this.lbl_static_2_);
			this.Controls.Add(this.lbl_length_label_);
			this.Controls.Add(this.lbl_amp_label_);
			this.Controls.Add(this.lbl_static_3_);
			this.Controls.Add(this.btn_reset_);
			this.Controls.Add(this.ed_direction_min_);
			this.Controls.Add(this.ed_direction_med_);
			this.Controls.Add(this.ed_direction_max_);
			this.Controls.Add(this.lbl_direction_label_);
			this.Controls.Add(this.cb_direction_dist_);
			this.Controls.Add(this.cb_amp_dist_);
			this.Controls.Add(this.cb_length_dist_);
			this.Controls.Add(this.ed_direction_drift_);
			this.Controls.Add(this.ed_amp_drift_);
			this.Controls.Add(this.ed_length_drift_);
			this.Controls.Add(this.lbl_static_4_);
			this.Controls.Add(this.lbl_static_5_);
			this.Controls.Add(this.lbl_static_6_);
			this.Controls.Add(this.lbl_static_7_);
			this.Controls.Add(this.lbl_static_8_);
			this.Controls.Add(this.hint_drift_);
			this.Controls.Add(this.lbl_static_9_);
			this.Controls.Add(this.pic_subject_bitmap_);
			this.Name = "FaciesFluvialLayoutPart_Design";
			((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_drift_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
