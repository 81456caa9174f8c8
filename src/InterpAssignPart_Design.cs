/*
 * Builds the design page for an interpolation-assignment part: radio buttons, drop sites, buttons,
 * combo boxes and tooltips. Their layout, text and tooltip text come from the class's resources.
 * Outside the designer the constructor builds nothing, so the controls exist only after
 * createControls runs. Dispose then frees the shared component container.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using UiBaseControls_NS;
using UiBaseDialogs_NS;

namespace USP_NS {
	internal class InterpAssignPart_Design : GeneralInterpPart {
		protected internal UiHelper hint_vertical_type_;
		protected internal UiComboBox cb_vertical_type_;
		protected internal Label lbl_vertical_label_;
		protected internal UiDropSite drop_function_site_;
		protected internal UiButton btn_get_function_;
		protected internal UiButton btn_edit_function_;
		protected internal UiHelper hint_resample_;
		protected internal UiComboBox cb_average_method_;
		protected internal Label lbl_static_average_;
		protected internal UiHelper hint_quality_;
		protected internal UiComboBox cb_quality_;
		protected internal Label lbl_static_quality_;
		protected internal UiPictureBox pic_bg_bitmap_1_;
		protected internal UiDropSite drop_drop_seismic_;
		protected internal UiButton btn_get_seismic_;
		protected internal UiPictureBox pic_bg_bitmap_;
		protected internal UiDropSite drop_drop_surface_;
		protected internal UiButton btn_get_surface_;
		protected internal UiSubjectModels_NS.UiPropertyComboBox cb_property_list_;
		protected internal UiSubjectBaseControls_NS.UiDiscreteTemplateComboBox cb_facies_code_;
		protected internal UiEdit ed_constant_number_;
		protected internal System.Windows.Forms.RadioButton radio_use_seismic_;
		protected internal RadioButton chk_use_function_;
		protected internal RadioButton chk_use_surface_;
		protected internal RadioButton chk_use_property_;
		protected internal RadioButton radio_use_constant_;
		protected internal RadioButton radio_use_undef_;
		protected internal CheckBox chk_upscaled_unchanged_;
		protected internal Label lbl_static_;
		protected internal UiTooltipProvider tooltips_;
		protected internal UiButton btn_reset_;
		/// <summary>
		/// Container that owns tooltips_; released by disposeComponents.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// When IsInDesigner is false this returns early with construction marked complete, so no
		/// controls exist yet; if InitializeComponent throws, the finally block disposes the base.
		/// </summary>
		public InterpAssignPart_Design() {
			bool complete_construction = false;
			try {
				if (!IsInDesigner) {
					complete_construction = true;
					return;
				}
				InitializeComponent();
				complete_construction = true;
			}
			finally {
				if (!complete_construction)
					base.Dispose(true);
			}
		}
		/// <summary>
		/// Runs the base setup first, then adds this page's controls.
		/// </summary>
		public override void createControls() {
			base.createControls();
			InitializeComponent();
		}
		public override Type getDesignPageType() {
			return typeof(InterpAssignPart_Design);
		}
		private void disposeComponents() {
			if (components != null) {
				components.Dispose();
			}
		}
		/// <summary>
		/// Each control's resources are looked up under its own name, so renaming a control also
		/// needs its resource keys renamed. Tooltips go only on hint_resample_, hint_quality_ and
		/// btn_reset_.
		/// </summary>
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InterpAssignPart_Design));
			TooltipInfo tooltipInfo1 = new TooltipInfo();
			TooltipInfo tooltipInfo2 = new TooltipInfo();
			TooltipInfo tooltipInfo3 = new TooltipInfo();
			TooltipInfo tooltipInfo4 = new TooltipInfo();
			TooltipInfo tooltipInfo5 = new TooltipInfo();
			TooltipInfo tooltipInfo6 = new TooltipInfo();
			TooltipInfo tooltipInfo7 = new TooltipInfo();
			TooltipInfo tooltipInfo8 = new TooltipInfo();
			TooltipInfo tooltipInfo9 = new TooltipInfo();
			this.hint_vertical_type_ = new UiHelper();
			this.cb_vertical_type_ = new UiComboBox();
			this.lbl_vertical_label_ = new System.Windows.Forms.Label();
			this.drop_function_site_ = new UiDropSite();
			this.btn_get_function_ = new UiButton();
			this.btn_edit_function_ = new UiButton();
			this.hint_resample_ = new UiHelper();
			this.cb_average_method_ = new UiComboBox();
			this.lbl_static_average_ = new System.Windows.Forms.Label();
			this.hint_quality_ = new UiHelper();
			this.cb_quality_ = new UiComboBox();
			this.lbl_static_quality_ = new System.Windows.Forms.Label();
			this.pic_bg_bitmap_1_ = new UiPictureBox();
			this.drop_drop_seismic_ = new UiDropSite();
			this.btn_get_seismic_ = new UiButton();
			this.pic_bg_bitmap_ = new UiPictureBox();
			this.drop_drop_surface_ = new UiDropSite();
			this.btn_get_surface_ = new UiButton();
			this.cb_property_list_ = new UiSubjectModels_NS.UiPropertyComboBox();
			this.cb_facies_code_ = new UiSubjectBaseControls_NS.UiDiscreteTemplateComboBox();
			this.ed_constant_number_ = new UiEdit();
			this.radio_use_seismic_ = new System.Windows.Forms.RadioButton();
			this.chk_use_function_ = new System.Windows.Forms.RadioButton();
			this.chk_use_surface_ = new System.Windows.Forms.RadioButton();
			this.chk_use_property_ = new System.Windows.Forms.RadioButton();
			this.radio_use_constant_ = new System.Windows.Forms.RadioButton();
			this.radio_use_undef_ = new System.Windows.Forms.RadioButton();
			this.chk_upscaled_unchanged_ = new System.Windows.Forms.CheckBox();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.btn_reset_ = new UiButton();
			this.tooltips_ = new UiTooltipProvider(components);
			((System.ComponentModel.ISupportInitialize)(this.hint_vertical_type_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_resample_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_quality_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			this.SuspendLayout();
			// 
			// hint_vertical_type_
			// 
			resources.ApplyResources(this.hint_vertical_type_, "hint_vertical_type_");
			this.hint_vertical_type_.Name = "hint_vertical_type_";
			this.hint_vertical_type_.TabStop = false;
			// 
			// cb_vertical_type_
			// 
			this.cb_vertical_type_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_vertical_type_, "cb_vertical_type_");
			this.cb_vertical_type_.Name = "cb_vertical_type_";
			// 
			// lbl_vertical_label_
			// 
			resources.ApplyResources(this.lbl_vertical_label_, "lbl_vertical_label_");
			this.lbl_vertical_label_.Name = "lbl_vertical_label_";
			// 
			// drop_function_site_
			// 
			this.drop_function_site_.AllowDrop = true;
			resources.ApplyResources(this.drop_function_site_, "drop_function_site_");
			this.drop_function_site_.Name = "drop_function_site_";
			// 
			// btn_get_function_
			// 
			resources.ApplyResources(this.btn_get_function_, "btn_get_function_");
			this.btn_get_function_.Name = "btn_get_function_";
			// 
			// btn_edit_function_
			// 
			resources.ApplyResources(this.btn_edit_function_, "btn_edit_function_");
			this.btn_edit_function_.Name = "btn_edit_function_";
			// 
			// hint_resample_
			// 
			resources.ApplyResources(this.hint_resample_, "hint_resample_");
			this.hint_resample_.Name = "hint_resample_";
			this.hint_resample_.TabStop = false;
			tooltipInfo1.ItemType = TooltipType.Title;
			resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
			tooltipInfo2.ItemType = TooltipType.Text;
			resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
			tooltipInfo3.ItemType = TooltipType.Text;
			resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
			this.tooltips_.GetTooltip(this.hint_resample_).AddRange(new TooltipInfo[] {
				tooltipInfo1,
				tooltipInfo2,
				tooltipInfo3});
			// 
			// cb_average_method_
			// 
			this.cb_average_method_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_average_method_, "cb_average_method_");
			this.cb_average_method_.Name = "cb_average_method_";
			// 
			// lbl_static_average_
			// 
			resources.ApplyResources(this.lbl_static_average_, "lbl_static_average_");
			this.lbl_static_average_.Name = "lbl_static_average_";
			// 
			// hint_quality_
			// 
			resources.ApplyResources(this.hint_quality_, "hint_quality_");
			this.hint_quality_.Name = "hint_quality_";
			this.hint_quality_.TabStop = false;
			tooltipInfo4.ItemType = TooltipType.Title;
			resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
			tooltipInfo5.ItemType = TooltipType.Text;
			resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
			tooltipInfo6.ItemType = TooltipType.Text;
			resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
			tooltipInfo7.ItemType = TooltipType.Text;
			resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
			tooltipInfo8.ItemType = TooltipType.Text;
			resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
			this.tooltips_.GetTooltip(this.hint_quality_).AddRange(new TooltipInfo[] {
				tooltipInfo4,
				tooltipInfo5,
				tooltipInfo6,
				tooltipInfo7,
				tooltipInfo8});
			// 
			// cb_quality_
			// 
			this.cb_quality_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_quality_, "cb_quality_");
			this.cb_quality_.Name = "cb_quality_";
			// 
			// lbl_static_quality_
			// 
			resources.ApplyResources(this.lbl_static_quality_, "lbl_static_quality_");
			this.lbl_static_quality_.Name = "lbl_static_quality_";
			// 
			// pic_bg_bitmap_1_
			// 
			this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_SUBJECT_SEISMIC";
			resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
			this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
			this.pic_bg_bitmap_1_.TabStop = false;
			// 
			// drop_drop_seismic_
			// 
			this.drop_drop_seismic_.AllowDrop = true;
			resources.ApplyResources(this.drop_drop_seismic_, "drop_drop_seismic_");
			this.drop_drop_seismic_.Name = "drop_drop_seismic_";
			// 
			// btn_get_seismic_
			// 
			resources.ApplyResources(this.btn_get_seismic_, "btn_get_seismic_");
			this.btn_get_seismic_.Name = "btn_get_seismic_";
			// 
			// pic_bg_bitmap_
			// 
			this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_SURFACE_BLUE";
			resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
			this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
			this.pic_bg_bitmap_.TabStop = false;
			// 
			// drop_drop_surface_
			// 
			this.drop_drop_surface_.AllowDrop = true;
			resources.ApplyResources(this.drop_drop_surface_, "drop_drop_surface_");
			this.drop_drop_surface_.Name = "drop_drop_surface_";
			// 
			// btn_get_surface_
			// 
			resources.ApplyResources(this.btn_get_surface_, "btn_get_surface_");
			this.btn_get_surface_.Name = "btn_get_surface_";
			// 
			// cb_property_list_
			// 
			this.cb_property_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_property_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_property_list_, "cb_property_list_");
			this.cb_property_list_.Name = "cb_property_list_";
			// 
			// cb_facies_code_
			// 
			this.cb_facies_code_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_facies_code_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_facies_code_, "cb_facies_code_");
			this.cb_facies_code_.Name = "cb_facies_code_";
			// 
			// ed_constant_number_
			// 
			resources.ApplyResources(this.ed_constant_number_, "ed_constant_number_");
			this.ed_constant_number_.Name = "ed_constant_number_";
			// 
			// radio_use_seismic_
			// 
			resources.ApplyResources(this.radio_use_seismic_, "radio_use_seismic_");
			this.radio_use_seismic_.Name = "radio_use_seismic_";
			// 
			// chk_use_function_
			// 
			resources.ApplyResources(this.chk_use_function_, "chk_use_function_");
			this.chk_use_function_.Name = "chk_use_function_";
			// 
			// chk_use_surface_
			// 
			resources.ApplyResources(this.chk_use_surface_, "chk_use_surface_");
			this.chk_use_surface_.Name = "chk_use_surface_";
			// 
			// chk_use_property_
			// 
			resources.ApplyResources(this.chk_use_property_, "chk_use_property_");
			this.chk_use_property_.Name = "chk_use_property_";
			// 
			// radio_use_constant_
			// 
			resources.ApplyResources(this.radio_use_constant_, "radio_use_constant_");
			this.radio_use_constant_.Name = "radio_use_constant_";
			// 
			// radio_use_undef_
			// 
			resources.ApplyResources(this.radio_use_undef_, "radio_use_undef_");
			this.radio_use_undef_.Name = "radio_use_undef_";
			// 
			// chk_upscaled_unchanged_
			// 
			resources.ApplyResources(this.chk_upscaled_unchanged_, "chk_upscaled_unchanged_");
			this.chk_upscaled_unchanged_.Name = "chk_upscaled_unchanged_";
			// 
			// lbl_static_
			// 
			resources.ApplyResources(this.lbl_static_, "lbl_static_");
			this.lbl_static_.Name = "lbl_static_";
			// 
			// btn_reset_
			// 
			resources.ApplyResources(this.btn_reset_, "btn_reset_");
			this.btn_reset_.Name = "btn_reset_";
			resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
			this.tooltips_.GetTooltip(this.btn_reset_).AddRange(new TooltipInfo[] {
				tooltipInfo9});
			// 
			// InterpAssignPart_Design
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btn_reset_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.chk_upscaled_unchanged_);
			this.Controls.Add(this.radio_use_undef_);
			this.Controls.Add(this.radio_use_constant_);
			this.Controls.Add(this.chk_use_property_);
			this.Controls.Add(this.chk_use_surface_);
			this.Controls.Add(this.chk_use_function_);
			this.Controls.Add(this.radio_use_seismic_);
			this.Controls.Add(this.cb_facies_code_);
			this.Controls.Add(this.cb_property_list_);
			this.Controls.Add(this.btn_get_surface_);
			this.Controls.Add(this.drop_drop_surface_);
			this.Controls.Add(this.btn_get_seismic_);
			this.Controls.Add(this.drop_drop_seismic_);
			this.Controls.Add(this.pic_bg_bitmap_1_);
			this.Controls.Add(this.lbl_static_quality_);
			this.Controls.Add(this.cb_quality_);
			this.Controls.Add(this.hint_quality_);
			this.Controls.Add(this.lbl_static_average_);
			this.Controls.Add(this.cb_average_method_);
			this.Controls.Add(this.hint_resample_);
			this.Controls.Add(this.btn_edit_function_);
			this.Controls.Add(this.btn_get_function_);
			this.Controls.Add(this.drop_function_site_);
			this.Controls.Add(this.lbl_vertical_label_);
			this.Controls.Add(this.cb_vertical_type_);
			this.Controls.Add(this.hint_vertical_type_);
			this.Controls.Add(this.ed_constant_number_);
			this.Controls.Add(this.pic_bg_bitmap_);
			this.Name = "InterpAssignPart_Design";
			((System.ComponentModel.ISupportInitialize)(this.hint_vertical_type_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_resample_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_quality_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		/// <summary>
		/// The base dispose still runs if disposing the container throws; the finalizer path skips
		/// the container.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				try {
					disposeComponents();
				}
				finally { base.Dispose(true); }
			}
			else
				base.Dispose(false);
		}
	}
}
