/*
 * Lays out a page of trend settings. The fields hold check boxes for property, surface, function
 * and depth trends, the drop sites and get buttons that fill them, the vertical type and property
 * lists, hint icons and two bitmaps. InitializeComponent builds every control, reads its text and
 * placement from this class's resources, adds it to the page and puts a tooltip on the reset
 * button. Inside the designer the constructor builds the controls; at run time createControls
 * builds them after the base has created its own. InterpTrendsPart derives from this class and
 * adds the behaviour.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiResources_NS;
using UiRoot_NS;
using UiRoot_NS.Forms;
using UiSubjectBaseControls_NS;
using UiSubjectCases.Ensures;
using UiSubjectModels_NS;

namespace USP_NS
{

	[Guid("E38540E4-F1F5-4848-B2AE-BFA590ED70DC")]
	[System.Runtime.InteropServices.ComVisible(false)]
	internal class InterpTrendsPart_Design : GeneralInterpPart
	{
		#region *** Instance Data Members ***
		protected internal UiBaseControls_NS.UiHelper hint_main_info_;
		protected internal System.Windows.Forms.Label lbl_line_;
		protected internal UiBaseControls_NS.UiHelper hint_scale_trend_;
		protected internal System.Windows.Forms.CheckBox chk_scale_trends_;
		protected internal System.Windows.Forms.Label hint_trend_;
		protected internal UiBaseControls_NS.UiButton btn_edit_function_;
		protected internal System.Windows.Forms.Label lbl_trends_header_;
		protected internal UiBaseControls_NS.UiHelper hint_depth_;
		protected internal System.Windows.Forms.Label lbl_vertical_type_label_;
		protected internal UiBaseControls_NS.UiComboBox cb_vertical_type_;
		protected internal UiBaseControls_NS.UiHelper hint_function_;
		protected internal UiBaseControls_NS.UiHelper hint_surface_;
		protected internal UiBaseControls_NS.UiHelper hint_property_;
		protected internal System.Windows.Forms.CheckBox chk_use_depth_;
		protected internal System.Windows.Forms.CheckBox chk_use_function_;
		protected internal System.Windows.Forms.CheckBox chk_use_property_;
		protected internal System.Windows.Forms.CheckBox chk_use_surface_;
		protected internal System.Windows.Forms.CheckBox chk_property_log_;
		protected internal UiBaseControls_NS.UiDropSite drop_drop_function_;
		protected internal UiBaseControls_NS.UiButton btn_get_function_;
		protected internal UiBaseControls_NS.UiPictureBox pic_subject_bitmap_;
		protected internal UiBaseControls_NS.UiDropSite drop_drop_surface_;
		protected internal UiBaseControls_NS.UiButton btn_get_surface_;
		protected internal UiBaseControls_NS.UiButton btn_reset_;
		/// <summary>
		/// Owner-drawn with variable item heights, and a drop-down list, so the user can only pick
		/// one of the listed properties.
		/// </summary>
		protected internal UiSubjectModels_NS.UiPropertyComboBox cb_property_list_;
		/// <summary>
		/// Created with components as its container, so disposing components in Dispose also
		/// disposes this provider.
		/// </summary>
		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
		private System.ComponentModel.IContainer components;
		#endregion
		#region *** Constructors/destructors ***
		public InterpTrendsPart_Design() 
		{
			// ok stays false only if InitializeComponent throws. In that case finally disposes the
			// base, so a half-built page doesn't keep its resources.
			bool ok = false;
			try {
				// Outside the designer no controls are built here, and the fields stay null until
				// createControls runs.
				if (!IsInDesigner) {
					ok = true;
					return;
				}
				InitializeComponent();
				ok = true;
			}
			finally {
				if (!ok) {
					base.Dispose(true);
				}
			}
		}
		#endregion

		#region	  *** Serialization ***
		/// <summary>
		/// The base creates its controls first, and then this page's controls are built and added.
		/// </summary>
		public override void createControls() {
			base.createControls();

			InitializeComponent();
		}
		#endregion

		/// <summary>
		/// Always names this layout class, even when the instance is an InterpTrendsPart.
		/// </summary>
		public override Type getDesignPageType() {
			return typeof(InterpTrendsPart_Design);
		}

		#region *** Protected Methods ***
		protected override void Dispose(bool disposing)
		{
			// On explicit disposal the container is disposed first, and finally makes sure the
			// base follows even if that throws. Otherwise only the base runs.
			if (disposing) {
				try {
				if (components!=null)
					components.Dispose();
				}
				finally {
					base.Dispose(disposing);
				}
			} else {
				base.Dispose(disposing);
			}
		}
		#endregion

		#region	Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InterpTrendsPart_Design));
			UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
			this.hint_main_info_ = new UiBaseControls_NS.UiHelper();
			this.lbl_line_ = new System.Windows.Forms.Label();
			this.hint_scale_trend_ = new UiBaseControls_NS.UiHelper();
			this.chk_scale_trends_ = new System.Windows.Forms.CheckBox();
			this.hint_trend_ = new System.Windows.Forms.Label();
			this.btn_edit_function_ = new UiBaseControls_NS.UiButton();
			this.lbl_trends_header_ = new System.Windows.Forms.Label();
			this.hint_depth_ = new UiBaseControls_NS.UiHelper();
			this.lbl_vertical_type_label_ = new System.Windows.Forms.Label();
			this.cb_vertical_type_ = new UiBaseControls_NS.UiComboBox();
			this.hint_function_ = new UiBaseControls_NS.UiHelper();
			this.hint_surface_ = new UiBaseControls_NS.UiHelper();
			this.hint_property_ = new UiBaseControls_NS.UiHelper();
			this.chk_use_depth_ = new System.Windows.Forms.CheckBox();
			this.chk_use_function_ = new System.Windows.Forms.CheckBox();
			this.chk_use_property_ = new System.Windows.Forms.CheckBox();
			this.chk_use_surface_ = new System.Windows.Forms.CheckBox();
			this.chk_property_log_ = new System.Windows.Forms.CheckBox();
			this.drop_drop_function_ = new UiBaseControls_NS.UiDropSite();
			this.btn_get_function_ = new UiBaseControls_NS.UiButton();
			this.pic_subject_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			this.drop_drop_surface_ = new UiBaseControls_NS.UiDropSite();
			this.btn_get_surface_ = new UiBaseControls_NS.UiButton();
			this.btn_reset_ = new UiBaseControls_NS.UiButton();
			this.cb_property_list_ = new UiSubjectModels_NS.UiPropertyComboBox();
			this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.hint_main_info_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_scale_trend_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_depth_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_function_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_surface_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_property_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			this.SuspendLayout();
			// 
			// hint_main_info_
			// 
			resources.ApplyResources(this.hint_main_info_, "hint_main_info_");
			this.hint_main_info_.Name = "hint_main_info_";
			this.hint_main_info_.TabStop = false;
			// 
			// lbl_line_
			// 
			resources.ApplyResources(this.lbl_line_, "lbl_line_");
			this.lbl_line_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_line_.Name = "lbl_line_";
			// 
			// hint_scale_trend_
			// 
			resources.ApplyResources(this.hint_scale_trend_, "hint_scale_trend_");
			this.hint_scale_trend_.Name = "hint_scale_trend_";
			this.hint_scale_trend_.TabStop = false;
			// 
			// chk_scale_trends_
			// 
			resources.ApplyResources(this.chk_scale_trends_, "chk_scale_trends_");
			this.chk_scale_trends_.Name = "chk_scale_trends_";
			// 
			// hint_trend_
			// 
			resources.ApplyResources(this.hint_trend_, "hint_trend_");
			this.hint_trend_.Name = "hint_trend_";
			// 
			// btn_edit_function_
			// 
			resources.ApplyResources(this.btn_edit_function_, "btn_edit_function_");
			this.btn_edit_function_.Name = "btn_edit_function_";
			// 
			// lbl_trends_header_
			// 
			resources.ApplyResources(this.lbl_trends_header_, "lbl_trends_header_");
			this.lbl_trends_header_.Name = "lbl_trends_header_";
			// 
			// hint_depth_
			// 
			resources.ApplyResources(this.hint_depth_, "hint_depth_");
			this.hint_depth_.Name = "hint_depth_";
			this.hint_depth_.TabStop = false;
			// 
			// lbl_vertical_type_label_
			// 
			resources.ApplyResources(this.lbl_vertical_type_label_, "lbl_vertical_type_label_");
			this.lbl_vertical_type_label_.Name = "lbl_vertical_type_label_";
			// 
			// cb_vertical_type_
			// 
			resources.ApplyResources(this.cb_vertical_type_, "cb_vertical_type_");
			this.cb_vertical_type_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_vertical_type_.Name = "cb_vertical_type_";
			// 
			// hint_function_
			// 
			resources.ApplyResources(this.hint_function_, "hint_function_");
			this.hint_function_.Name = "hint_function_";
			this.hint_function_.TabStop = false;
			// 
			// hint_surface_
			// 
			resources.ApplyResources(this.hint_surface_, "hint_surface_");
			this.hint_surface_.Name = "hint_surface_";
			this.hint_surface_.TabStop = false;
			// 
			// hint_property_
			// 
			resources.ApplyResources(this.hint_property_, "hint_property_");
			this.hint_property_.Name = "hint_property_";
			this.hint_property_.TabStop = false;
			// 
			// chk_use_depth_
			// 
			resources.ApplyResources(this.chk_use_depth_, "chk_use_depth_");
			this.chk_use_depth_.Name = "chk_use_depth_";
			// 
			// chk_use_function_
			// 
			resources.ApplyResources(this.chk_use_function_, "chk_use_function_");
			this.chk_use_function_.Name = "chk_use_function_";
			// 
			// chk_use_property_
			// 
			resources.ApplyResources(this.chk_use_property_, "chk_use_property_");
			this.chk_use_property_.Name = "chk_use_property_";
			// 
			// chk_use_surface_
			// 
			resources.ApplyResources(this.chk_use_surface_, "chk_use_surface_");
			this.chk_use_surface_.Name = "chk_use_surface_";
			// 
			// chk_property_log_
			// 
			resources.ApplyResources(this.chk_property_log_, "chk_property_log_");
			this.chk_property_log_.Name = "chk_property_log_";
			// 
			// drop_drop_function_
			// 
			this.drop_drop_function_.AllowDrop = true;
			resources.ApplyResources(this.drop_drop_function_, "drop_drop_function_");
			this.drop_drop_function_.Name = "drop_drop_function_";
			// 
			// btn_get_function_
			// 
			resources.ApplyResources(this.btn_get_function_, "btn_get_function_");
			this.btn_get_function_.Name = "btn_get_function_";
			// 
			// pic_subject_bitmap_
			// 
			this.pic_subject_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_SURFACE";
			resources.ApplyResources(this.pic_subject_bitmap_, "pic_subject_bitmap_");
			this.pic_subject_bitmap_.Name = "pic_subject_bitmap_";
			this.pic_subject_bitmap_.TabStop = false;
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
			// btn_reset_
			// 
			resources.ApplyResources(this.btn_reset_, "btn_reset_");
			this.btn_reset_.Name = "btn_reset_";
			// 
			// tooltipInfo1
			// 
			resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
			this.tooltips_.GetTooltip(this.btn_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1});
			// 
			// cb_property_list_
			// 
			resources.ApplyResources(this.cb_property_list_, "cb_property_list_");
			this.cb_property_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_property_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_property_list_.Name = "cb_property_list_";
			// 
			// pic_bg_bitmap_
			// 
			this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_PROPERTY";
			resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
			this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
			this.pic_bg_bitmap_.TabStop = false;
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.hint_scale_trend_);
			this.Controls.Add(this.pic_bg_bitmap_);
			this.Controls.Add(this.cb_property_list_);
			this.Controls.Add(this.btn_reset_);
			this.Controls.Add(this.btn_get_surface_);
			this.Controls.Add(this.drop_drop_surface_);
			this.Controls.Add(this.pic_subject_bitmap_);
			this.Controls.Add(this.btn_get_function_);
			this.Controls.Add(this.drop_drop_function_);
			this.Controls.Add(this.chk_property_log_);
			this.Controls.Add(this.chk_use_surface_);
			this.Controls.Add(this.chk_use_property_);
			this.Controls.Add(this.chk_use_function_);
			this.Controls.Add(this.chk_use_depth_);
			this.Controls.Add(this.hint_property_);
			this.Controls.Add(this.hint_surface_);
			this.Controls.Add(this.hint_function_);
			this.Controls.Add(this.cb_vertical_type_);
			this.Controls.Add(this.lbl_vertical_type_label_);
			this.Controls.Add(this.hint_depth_);
			this.Controls.Add(this.lbl_trends_header_);
			this.Controls.Add(this.btn_edit_function_);
			this.Controls.Add(this.hint_trend_);
			this.Controls.Add(this.chk_scale_trends_);
			this.Controls.Add(this.lbl_line_);
			this.Controls.Add(this.hint_main_info_);
			this.Name = "InterpTrendsPart_Design";
			((System.ComponentModel.ISupportInitialize)(this.hint_main_info_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_scale_trend_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_depth_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_function_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_surface_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_property_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	
	}
}
