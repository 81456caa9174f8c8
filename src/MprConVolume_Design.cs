/*
 * Builds a settings panel on UiMprBasePart with property, template and facies combo boxes, zone,
 * fault and filter checkboxes, a connected/disconnected radio pair, a well drop site and button, a
 * completion date picker, and limit-by-number and limit-by-size edits. InitializeComponent creates
 * each declared control, loads its text and placement from the class resources, attaches tooltip
 * lists to three helper icons, and adds the controls to the panel. No event handlers are wired
 * here; the protected internal fields let other code reach the controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace USP_NS
{
	internal class MprConVolume_Design: UiMprBasePart
	{

		protected internal System.Windows.Forms.Label lbl_property_list_label_;
		protected internal UiSubjectModels_NS.UiPropertyComboBox cb_property_list_;
		protected internal UiBaseControls_NS.UiHelper hint_;
		protected internal UiSubjectBaseControls_NS.UiDiscreteTemplateComboBox cb_facies_type_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_1_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
		protected internal System.Windows.Forms.CheckBox chk_use_filter_;
		protected internal System.Windows.Forms.CheckBox chk_cross_zones_;
		protected internal System.Windows.Forms.CheckBox chk_use_code_;
		protected internal System.Windows.Forms.Label lbl_no_name_;
		protected internal System.Windows.Forms.CheckBox chk_cross_faults_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_2_;
		protected internal System.Windows.Forms.CheckBox chk_use_seeds_;
		protected internal System.Windows.Forms.Label lbl_line_;
		protected internal System.Windows.Forms.RadioButton radio_use_connected_;
		protected internal System.Windows.Forms.RadioButton radio_use_disconnected_;
		protected internal UiBaseControls_NS.UiButton btn_get_well_;
		protected internal UiBaseControls_NS.UiDropSite drop_drop_well_;
		protected internal UiBaseControls_NS.UiHelper hint_seeds_;
		protected internal System.Windows.Forms.CheckBox chk_use_completions_;
		protected internal System.Windows.Forms.CheckBox chk_visible_wells_;
		protected internal System.Windows.Forms.DateTimePicker pick_calendar_completion_;
		protected internal UiBaseControls_NS.UiPictureBox pic_drop_wells_;
		protected internal System.Windows.Forms.Label lbl_limit_;
		protected internal System.Windows.Forms.Label lbl_line2_;
		protected internal System.Windows.Forms.CheckBox chk_limit_by_number_;
		protected internal System.Windows.Forms.CheckBox chk_limit_by_size_;
		protected internal UiBaseControls_NS.UiEdit ed_limit_by_number_;
		protected internal UiBaseControls_NS.UiEdit ed_limit_by_size_;
		protected internal UiBaseControls_NS.UiHelper hint_limit_;
		/// <summary>
		/// Shared provider for the tooltip lists attached to hint_, hint_seeds_ and hint_limit_; it
		/// is built with the components container.
		/// </summary>
		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		protected internal UiSubjectBaseControls_NS.UiTemplateComboBox cb_template_list_;

		/// <summary>
		/// If InitializeComponent throws, isDesign stays false, so the finally block disposes the
		/// base part before the exception leaves the constructor; on success nothing is disposed.
		/// </summary>
		public MprConVolume_Design(string method_id)
			: base (method_id)
		{
			// This call is required by the Windows Form Designer.
			bool isDesign = false;
			try
			{
				InitializeComponent();
				isDesign = true;
			}
			finally
			{
				if (!isDesign)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Parameterless form of the same guarded setup, without a method id for the base part.
		/// </summary>
		public MprConVolume_Design()
		{
			// This call is required by the Windows Form Designer.
			bool isDesign = false;
			try
			{
				InitializeComponent();
				isDesign = true;
			}
			finally
			{
				if (!isDesign)
				{
					base.Dispose(true);
				}
			}
		}
		private void PreInitialize()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// Releases the components container; the null check covers an instance whose
		/// InitializeComponent failed before the container was created.
		/// </summary>
		private void DisposeComponents()
		{
			IDisposable imate_ = components;
			if (imate_ != null) imate_.Dispose();
		}
		/// <summary>
		/// Container passed to the tooltip provider's constructor; DisposeComponents disposes it.
		/// </summary>
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MprConVolume_Design));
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
			this.lbl_property_list_label_ = new System.Windows.Forms.Label();
			this.cb_property_list_ = new UiSubjectModels_NS.UiPropertyComboBox();
			this.hint_ = new UiBaseControls_NS.UiHelper();
			this.cb_facies_type_ = new UiSubjectBaseControls_NS.UiDiscreteTemplateComboBox();
			this.pic_bg_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			this.chk_use_filter_ = new System.Windows.Forms.CheckBox();
			this.chk_cross_zones_ = new System.Windows.Forms.CheckBox();
			this.chk_use_code_ = new System.Windows.Forms.CheckBox();
			this.lbl_no_name_ = new System.Windows.Forms.Label();
			this.cb_template_list_ = new UiSubjectBaseControls_NS.UiTemplateComboBox();
			this.chk_cross_faults_ = new System.Windows.Forms.CheckBox();
			this.pic_bg_bitmap_2_ = new UiBaseControls_NS.UiPictureBox();
			this.chk_use_seeds_ = new System.Windows.Forms.CheckBox();
			this.lbl_line_ = new System.Windows.Forms.Label();
			this.radio_use_connected_ = new System.Windows.Forms.RadioButton();
			this.radio_use_disconnected_ = new System.Windows.Forms.RadioButton();
			this.btn_get_well_ = new UiBaseControls_NS.UiButton();
			this.drop_drop_well_ = new UiBaseControls_NS.UiDropSite();
			this.hint_seeds_ = new UiBaseControls_NS.UiHelper();
			this.chk_use_completions_ = new System.Windows.Forms.CheckBox();
			this.chk_visible_wells_ = new System.Windows.Forms.CheckBox();
			this.pick_calendar_completion_ = new System.Windows.Forms.DateTimePicker();
			this.pic_drop_wells_ = new UiBaseControls_NS.UiPictureBox();
			this.lbl_limit_ = new System.Windows.Forms.Label();
			this.lbl_line2_ = new System.Windows.Forms.Label();
			this.chk_limit_by_number_ = new System.Windows.Forms.CheckBox();
			this.chk_limit_by_size_ = new System.Windows.Forms.CheckBox();
			this.ed_limit_by_number_ = new UiBaseControls_NS.UiEdit();
			this.ed_limit_by_size_ = new UiBaseControls_NS.UiEdit();
			this.hint_limit_ = new UiBaseControls_NS.UiHelper();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_seeds_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_drop_wells_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_limit_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			this.SuspendLayout();
			// 
			// lbl_property_list_label_
			// 
			resources.ApplyResources(this.lbl_property_list_label_, "lbl_property_list_label_");
			this.lbl_property_list_label_.Name = "lbl_property_list_label_";
			// 
			// cb_property_list_
			// 
			resources.ApplyResources(this.cb_property_list_, "cb_property_list_");
			this.cb_property_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_property_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_property_list_.Name = "cb_property_list_";
			// 
			// hint_
			// 
			resources.ApplyResources(this.hint_, "hint_");
			this.hint_.Name = "hint_";
			this.hint_.TabStop = false;
			tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.Dbms;
			resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
			tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.String;
			resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
			tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.String;
			resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
			tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.String;
			resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
			tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.String;
			resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
			tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.String;
			resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
			tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.String;
			resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
			this.tooltips_.GetTooltip(this.hint_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1,
            tooltipInfo2,
            tooltipInfo3,
            tooltipInfo4,
            tooltipInfo5,
            tooltipInfo6,
            tooltipInfo7});
			// 
			// cb_facies_type_
			// 
			resources.ApplyResources(this.cb_facies_type_, "cb_facies_type_");
			this.cb_facies_type_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_facies_type_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_facies_type_.Name = "cb_facies_type_";
			// 
			// pic_bg_bitmap_1_
			// 
			this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_SUBJECT_ZONE_FOLDER";
			resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
			this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
			this.pic_bg_bitmap_1_.TabStop = false;
			// 
			// pic_bg_bitmap_
			// 
			this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_BUTTON_FILTER";
			resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
			this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
			this.pic_bg_bitmap_.TabStop = false;
			// 
			// chk_use_filter_
			// 
			resources.ApplyResources(this.chk_use_filter_, "chk_use_filter_");
			this.chk_use_filter_.Name = "chk_use_filter_";
			// 
			// chk_cross_zones_
			// 
			resources.ApplyResources(this.chk_cross_zones_, "chk_cross_zones_");
			this.chk_cross_zones_.Name = "chk_cross_zones_";
			// 
			// chk_use_code_
			// 
			resources.ApplyResources(this.chk_use_code_, "chk_use_code_");
			this.chk_use_code_.Name = "chk_use_code_";
			// 
			// lbl_no_name_
			// 
			resources.ApplyResources(this.lbl_no_name_, "lbl_no_name_");
			this.lbl_no_name_.Name = "lbl_no_name_";
			// 
			// cb_template_list_
			// 
			resources.ApplyResources(this.cb_template_list_, "cb_template_list_");
			this.cb_template_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_template_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_template_list_.Name = "cb_template_list_";
			// 
			// chk_cross_faults_
			// 
			resources.ApplyResources(this.chk_cross_faults_, "chk_cross_faults_");
			this.chk_cross_faults_.Name = "chk_cross_faults_";
			// 
			// pic_bg_bitmap_2_
			// 
			this.pic_bg_bitmap_2_.Appearance.BitmapId = "IDB_SUBJECT_FAULT_FOLDER";
			resources.ApplyResources(this.pic_bg_bitmap_2_, "pic_bg_bitmap_2_");
			this.pic_bg_bitmap_2_.Name = "pic_bg_bitmap_2_";
			this.pic_bg_bitmap_2_.TabStop = false;
			// 
			// chk_use_seeds_
			// 
			resources.ApplyResources(this.chk_use_seeds_, "chk_use_seeds_");
			this.chk_use_seeds_.Name = "chk_use_seeds_";
			// 
			// lbl_line_
			// 
			resources.ApplyResources(this.lbl_line_, "lbl_line_");
			this.lbl_line_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_line_.Name = "lbl_line_";
			// 
			// radio_use_connected_
			// 
			resources.ApplyResources(this.radio_use_connected_, "radio_use_connected_");
			this.radio_use_connected_.Name = "radio_use_connected_";
			// 
			// radio_use_disconnected_
			// 
			resources.ApplyResources(this.radio_use_disconnected_, "radio_use_disconnected_");
			this.radio_use_disconnected_.Name = "radio_use_disconnected_";
			// 
			// btn_get_well_
			// 
			resources.ApplyResources(this.btn_get_well_, "btn_get_well_");
			this.btn_get_well_.Name = "btn_get_well_";
			// 
			// drop_drop_well_
			// 
			this.drop_drop_well_.AllowDrop = true;
			resources.ApplyResources(this.drop_drop_well_, "drop_drop_well_");
			this.drop_drop_well_.Name = "drop_drop_well_";
			// 
			// hint_seeds_
			// 
			resources.ApplyResources(this.hint_seeds_, "hint_seeds_");
			this.hint_seeds_.Name = "hint_seeds_";
			this.hint_seeds_.TabStop = false;
			tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.Dbms;
			resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
			resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
			tooltipInfo10.ItemType = UiBaseDialogs_NS.TooltipType.String;
			resources.ApplyResources(tooltipInfo10, "tooltipInfo10");
			tooltipInfo11.ItemType = UiBaseDialogs_NS.TooltipType.String;
			resources.ApplyResources(tooltipInfo11, "tooltipInfo11");
			tooltipInfo12.ItemType = UiBaseDialogs_NS.TooltipType.String;
			resources.ApplyResources(tooltipInfo12, "tooltipInfo12");
			this.tooltips_.GetTooltip(this.hint_seeds_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo8,
            tooltipInfo9,
            tooltipInfo10,
            tooltipInfo11,
            tooltipInfo12});
			// 
			// chk_use_completions_
			// 
			resources.ApplyResources(this.chk_use_completions_, "chk_use_completions_");
			this.chk_use_completions_.Name = "chk_use_completions_";
			// 
			// chk_visible_wells_
			// 
			resources.ApplyResources(this.chk_visible_wells_, "chk_visible_wells_");
			this.chk_visible_wells_.Name = "chk_visible_wells_";
			// 
			// pick_calendar_completion_
			// 
			resources.ApplyResources(this.pick_calendar_completion_, "pick_calendar_completion_");
			this.pick_calendar_completion_.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.pick_calendar_completion_.Name = "pick_calendar_completion_";
			// 
			// pic_drop_wells_
			// 
			this.pic_drop_wells_.Appearance.BitmapId = "IDB_SUBJECT_WELL_FOLDER";
			resources.ApplyResources(this.pic_drop_wells_, "pic_drop_wells_");
			this.pic_drop_wells_.Name = "pic_drop_wells_";
			this.pic_drop_wells_.TabStop = false;
			// 
			// lbl_limit_
			// 
			resources.ApplyResources(this.lbl_limit_, "lbl_limit_");
			this.lbl_limit_.Name = "lbl_limit_";
			// 
			// lbl_line2_
			// 
			resources.ApplyResources(this.lbl_line2_, "lbl_line2_");
			this.lbl_line2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_line2_.Name = "lbl_line2_";
			// 
			// chk_limit_by_number_
			// 
			resources.ApplyResources(this.chk_limit_by_number_, "chk_limit_by_number_");
			this.chk_limit_by_number_.Name = "chk_limit_by_number_";
			// 
			// chk_limit_by_size_
			// 
			resources.ApplyResources(this.chk_limit_by_size_, "chk_limit_by_size_");
			this.chk_limit_by_size_.Name = "chk_limit_by_size_";
			// 
			// ed_limit_by_number_
			// 
			resources.ApplyResources(this.ed_limit_by_number_, "ed_limit_by_number_");
			this.ed_limit_by_number_.Name = "ed_limit_by_number_";
			// 
			// ed_limit_by_size_
			// 
			resources.ApplyResources(this.ed_limit_by_size_, "ed_limit_by_size_");
			this.ed_limit_by_size_.Name = "ed_limit_by_size_";
			// 
			// hint_limit_
			// 
			resources.ApplyResources(this.hint_limit_, "hint_limit_");
			this.hint_limit_.Name = "hint_limit_";
			this.hint_limit_.TabStop = false;
			tooltipInfo13.ItemType = UiBaseDialogs_NS.TooltipType.Dbms;
			resources.ApplyResources(tooltipInfo13, "tooltipInfo13");
			resources.ApplyResources(tooltipInfo14, "tooltipInfo14");
			tooltipInfo15.ItemType = UiBaseDialogs_NS.TooltipType.String;
			resources.ApplyResources(tooltipInfo15, "tooltipInfo15");
			tooltipInfo16.ItemType = UiBaseDialogs_NS.TooltipType.String;
			resources.ApplyResources(tooltipInfo16, "tooltipInfo16");
			this.tooltips_.GetTooltip(this.hint_limit_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo13,
            tooltipInfo14,
            tooltipInfo15,
            tooltipInfo16});
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.hint_limit_);
			this.Controls.Add(this.ed_limit_by_size_);
			this.Controls.Add(this.ed_limit_by_number_);
			this.Controls.Add(this.chk_limit_by_size_);
			this.Controls.Add(this.chk_limit_by_number_);
			this.Controls.Add(this.lbl_line2_);
			this.Controls.Add(this.lbl_limit_);
			this.Controls.Add(this.pic_drop_wells_);
			this.Controls.Add(this.pick_calendar_completion_);
			this.Controls.Add(this.chk_use_completions_);
			this.Controls.Add(this.chk_visible_wells_);
			this.Controls.Add(this.hint_seeds_);
			this.Controls.Add(this.btn_get_well_);
			this.Controls.Add(this.drop_drop_well_);
			this.Controls.Add(this.radio_use_connected_);
			this.Controls.Add(this.radio_use_disconnected_);
			this.Controls.Add(this.lbl_line_);
			this.Controls.Add(this.chk_use_seeds_);
			this.Controls.Add(this.chk_cross_faults_);
			this.Controls.Add(this.pic_bg_bitmap_2_);
			this.Controls.Add(this.cb_facies_type_);
			this.Controls.Add(this.cb_template_list_);
			this.Controls.Add(this.lbl_no_name_);
			this.Controls.Add(this.chk_use_code_);
			this.Controls.Add(this.chk_cross_zones_);
			this.Controls.Add(this.chk_use_filter_);
			this.Controls.Add(this.pic_bg_bitmap_);
			this.Controls.Add(this.pic_bg_bitmap_1_);
			this.Controls.Add(this.hint_);
			this.Controls.Add(this.cb_property_list_);
			this.Controls.Add(this.lbl_property_list_label_);
			this.Name = "MprConVolume_Design";
			((System.ComponentModel.ISupportInitialize)(this.hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_seeds_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_drop_wells_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_limit_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		/// <summary>
		/// With disposing true the container is released first, and the finally block still runs
		/// the base disposal if that throws; with false only the base disposal runs and owned
		/// objects are not touched.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else base.Dispose(false);
		}
  	}

}
