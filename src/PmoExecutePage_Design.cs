/*
 * Builds this page's controls in designer style: InitializeComponent creates the buttons, labels,
 * combo boxes, seed editor, tooltips and a two-page tab panel, applies their text and layout from
 * the class's resource file, and adds them to the page. The constructor builds them only while
 * IsInDesigner is true; otherwise createControls builds them after the base class has created its
 * own. Dispose releases the component container before the base cleanup.
 */
using System;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiSubjectBaseDialogs_NS;
using UiSubjectShapes_NS;

namespace USP_NS
{
	#region UiSubjectPmoDialog
	class PmoExecutePage_Design : UiPage
	{
        protected internal UiButton btn_show_dan_;
        protected internal System.Windows.Forms.Label lbl_status_label_;
        protected internal UiButton btn_show_filter_;
        protected internal UiButton btn_show_template_;
        protected internal System.Windows.Forms.RadioButton radio_show_zone_;
        protected internal System.Windows.Forms.RadioButton radio_show_common_;
        protected internal UiButton btn_show_histogram_;
        protected internal System.Windows.Forms.Label lbl_status_;
        protected internal UiPictureBox pic_bg_bitmap_;
        protected internal System.Windows.Forms.Label lbl_template_list_label_;
        protected internal System.Windows.Forms.Label lbl_property_name_label_;
        protected internal UiTextBox ed_property_name_;
        protected internal UiSubjectBaseControls_NS.UiTemplateComboBox cb_template_list_;
        protected internal System.Windows.Forms.Label lbl_property_list_label_;
        protected internal System.Windows.Forms.CheckBox radio_use_existing_;
        protected internal UiTooltipProvider tooltips_;
        protected internal UiEdit ed_seed_;
        protected internal System.Windows.Forms.CheckBox chk_seed_use_;
        protected internal UiHelper hint_seed_;
        protected UiTabPanelCtrl tab_ctrl_;
        protected UiTabPanelPage common_panel_page_;
        protected UiTabPanelPage zone_panel_page_;
        protected UiSubjectModels_NS.UiPropertyComboBox cb_property_list_;
		private System.ComponentModel.IContainer components;

		public PmoExecutePage_Design()
		{
			// Outside the designer, building the controls is left to createControls.
			if (!IsInDesigner) return;
			InitializeComponent();
		}

		public override void createControls()
		{
			// Base controls are created first, so this page's controls are built after them.
			base.createControls();
			this.InitializeComponent();
		}

		public override Type getDesignPageType()
		{
			return typeof(PmoExecutePage_Design);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PmoExecutePage_Design));
			UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
            this.btn_show_dan_ = new UiBaseControls_NS.UiButton();
            this.lbl_status_label_ = new System.Windows.Forms.Label();
            this.btn_show_filter_ = new UiBaseControls_NS.UiButton();
            this.btn_show_template_ = new UiBaseControls_NS.UiButton();
            this.radio_show_zone_ = new System.Windows.Forms.RadioButton();
            this.radio_show_common_ = new System.Windows.Forms.RadioButton();
            this.btn_show_histogram_ = new UiBaseControls_NS.UiButton();
            this.lbl_status_ = new System.Windows.Forms.Label();
            this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_template_list_label_ = new System.Windows.Forms.Label();
            this.lbl_property_name_label_ = new System.Windows.Forms.Label();
            this.ed_property_name_ = new UiBaseControls_NS.UiTextBox();
            this.cb_template_list_ = new UiSubjectBaseControls_NS.UiTemplateComboBox();
            this.lbl_property_list_label_ = new System.Windows.Forms.Label();
            this.radio_use_existing_ = new System.Windows.Forms.CheckBox();
            this.cb_property_list_ = new UiSubjectModels_NS.UiPropertyComboBox();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            this.ed_seed_ = new UiBaseControls_NS.UiEdit();
            this.chk_seed_use_ = new System.Windows.Forms.CheckBox();
            this.hint_seed_ = new UiBaseControls_NS.UiHelper();
            this.tab_ctrl_ = new UiBaseControls_NS.UiTabPanelCtrl();
            this.common_panel_page_ = new UiBaseControls_NS.UiTabPanelPage();
            this.zone_panel_page_ = new UiBaseControls_NS.UiTabPanelPage();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_seed_)).BeginInit();
            this.tab_ctrl_.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_show_dan_
            // 
            resources.ApplyResources(this.btn_show_dan_, "btn_show_dan_");
            this.btn_show_dan_.Name = "btn_show_dan_";
            tooltipInfo1.ToolTipText = resources.GetString("tooltipInfo1.ToolTipText");
            tooltipInfo1.ToolTipTitle = resources.GetString("tooltipInfo1.ToolTipTitle");
            this.tooltips_.GetTooltip(this.btn_show_dan_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1});
            // 
            // lbl_status_label_
            // 
            resources.ApplyResources(this.lbl_status_label_, "lbl_status_label_");
            this.lbl_status_label_.Name = "lbl_status_label_";
            // 
            // btn_show_filter_
            // 
            resources.ApplyResources(this.btn_show_filter_, "btn_show_filter_");
            this.btn_show_filter_.Name = "btn_show_filter_";
            tooltipInfo2.ToolTipText = resources.GetString("tooltipInfo2.ToolTipText");
            tooltipInfo2.ToolTipTitle = resources.GetString("tooltipInfo2.ToolTipTitle");
            this.tooltips_.GetTooltip(this.btn_show_filter_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo2});
            // 
            // btn_show_template_
            // 
            resources.ApplyResources(this.btn_show_template_, "btn_show_template_");
            this.btn_show_template_.Name = "btn_show_template_";
            tooltipInfo3.ToolTipText = resources.GetString("tooltipInfo3.ToolTipText");
            tooltipInfo3.ToolTipTitle = resources.GetString("tooltipInfo3.ToolTipTitle");
            this.tooltips_.GetTooltip(this.btn_show_template_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo3});
            // 
            // radio_show_zone_
            // 
            resources.ApplyResources(this.radio_show_zone_, "radio_show_zone_");
            this.radio_show_zone_.Name = "radio_show_zone_";
            // 
            // radio_show_common_
            // 
            resources.ApplyResources(this.radio_show_common_, "radio_show_common_");
            this.radio_show_common_.Name = "radio_show_common_";
            // 
            // btn_show_histogram_
            // 
            resources.ApplyResources(this.btn_show_histogram_, "btn_show_histogram_");
            this.btn_show_histogram_.Name = "btn_show_histogram_";
            tooltipInfo4.ToolTipText = resources.GetString("tooltipInfo4.ToolTipText");
            tooltipInfo4.ToolTipTitle = resources.GetString("tooltipInfo4.ToolTipTitle");
            this.tooltips_.GetTooltip(this.btn_show_histogram_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo4});
            // 
            // lbl_status_
            // 
            resources.ApplyResources(this.lbl_status_, "lbl_status_");
            this.lbl_status_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_status_.Name = "lbl_status_";
            // 
            // pic_bg_bitmap_
            // 
            this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_PROCESS_PMO";
            this.pic_bg_bitmap_.BackColor = System.Drawing.SystemColors.Window;
            this.pic_bg_bitmap_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
            this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
            this.pic_bg_bitmap_.TabStop = false;
            // 
            // lbl_template_list_label_
            // 
            resources.ApplyResources(this.lbl_template_list_label_, "lbl_template_list_label_");
            this.lbl_template_list_label_.Name = "lbl_template_list_label_";
            // 
            // lbl_property_name_label_
            // 
            resources.ApplyResources(this.lbl_property_name_label_, "lbl_property_name_label_");
            this.lbl_property_name_label_.Name = "lbl_property_name_label_";
            // 
            // ed_property_name_
            // 
            resources.ApplyResources(this.ed_property_name_, "ed_property_name_");
            this.ed_property_name_.Name = "ed_property_name_";
            // 
            // cb_template_list_
            // 
            resources.ApplyResources(this.cb_template_list_, "cb_template_list_");
            this.cb_template_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_template_list_.DropDownHeight = 480;
            this.cb_template_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_template_list_.Name = "cb_template_list_";
            // 
            // lbl_property_list_label_
            // 
            resources.ApplyResources(this.lbl_property_list_label_, "lbl_property_list_label_");
            this.lbl_property_list_label_.Name = "lbl_property_list_label_";
            // 
            // radio_use_existing_
            // 
            resources.ApplyResources(this.radio_use_existing_, "radio_use_existing_");
            this.radio_use_existing_.Name = "radio_use_existing_";
            // 
            // cb_property_list_
            // 
            resources.ApplyResources(this.cb_property_list_, "cb_property_list_");
            this.cb_property_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_property_list_.DropDownHeight = 480;
            this.cb_property_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_property_list_.Name = "cb_property_list_";
            // 
            // ed_seed_
            // 
            resources.ApplyResources(this.ed_seed_, "ed_seed_");
            this.ed_seed_.Name = "ed_seed_";
            // 
            // chk_seed_use_
            // 
            resources.ApplyResources(this.chk_seed_use_, "chk_seed_use_");
            this.chk_seed_use_.Name = "chk_seed_use_";
            // 
            // hint_seed_
            // 
            this.hint_seed_.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.hint_seed_, "hint_seed_");
            this.hint_seed_.Name = "hint_seed_";
            this.hint_seed_.TabStop = false;
            // 
            // tab_ctrl_
            // 
            resources.ApplyResources(this.tab_ctrl_, "tab_ctrl_");
            this.tab_ctrl_.Controls.Add(this.common_panel_page_);
            this.tab_ctrl_.Controls.Add(this.zone_panel_page_);
            this.tab_ctrl_.Name = "tab_ctrl_";
            this.tab_ctrl_.SelectedIndex = 1;
            // 
            // common_panel_page_
            // 
            resources.ApplyResources(this.common_panel_page_, "common_panel_page_");
            this.common_panel_page_.Name = "common_panel_page_";
            // 
            // zone_panel_page_
            // 
            resources.ApplyResources(this.zone_panel_page_, "zone_panel_page_");
            this.zone_panel_page_.Name = "zone_panel_page_";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cb_property_list_);
            this.Controls.Add(this.tab_ctrl_);
            this.Controls.Add(this.ed_seed_);
            this.Controls.Add(this.chk_seed_use_);
            this.Controls.Add(this.hint_seed_);
            this.Controls.Add(this.lbl_property_list_label_);
            this.Controls.Add(this.cb_template_list_);
            this.Controls.Add(this.ed_property_name_);
            this.Controls.Add(this.lbl_property_name_label_);
            this.Controls.Add(this.lbl_template_list_label_);
            this.Controls.Add(this.pic_bg_bitmap_);
            this.Controls.Add(this.lbl_status_);
            this.Controls.Add(this.btn_show_histogram_);
            this.Controls.Add(this.radio_show_common_);
            this.Controls.Add(this.radio_show_zone_);
            this.Controls.Add(this.btn_show_template_);
            this.Controls.Add(this.btn_show_filter_);
            this.Controls.Add(this.lbl_status_label_);
            this.Controls.Add(this.btn_show_dan_);
            this.Controls.Add(this.radio_use_existing_);
            this.Name = "PmoExecutePage_Design";
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_seed_)).EndInit();
            this.tab_ctrl_.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		protected override void Dispose(bool isDisposing)
		{
			if (isDisposing)
			{
				// The finally block makes base disposal run even if disposing the container
				// throws.
				try
				{
					if (components != null) components.Dispose();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else base.Dispose(false);
		}
	}
	#endregion
}
