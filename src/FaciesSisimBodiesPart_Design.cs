/*
 * Lays out the facies list page: a left panel with one bitmap list and add, remove, up and down
 * buttons, and a right panel with a second list and copy, paste, reset and log buttons. Tabs and a
 * median-IK check box with its hint sit beside them. Controls are built in the constructor only
 * inside the designer, and at run time in createControls.
 */
namespace USP_NS
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using UiBaseDialogs_NS;
	using UiBaseControls_NS;
	using UiBase_NS;
	using UiSubjectBaseControls_NS;
	using UiResources_NS;
	using UiSubjectModels_NS;
	using UiSubjectCases_NS;
	using UiSubjectBaseDialogs_NS;
	using UiSubjectWells_NS;
	using UiSubjectShapes_NS;
	using Mp_NS;
	using MpFacies_NS;

	internal class FaciesSisimBodiesPart_Design : GeneralInterpPart
	{
		protected internal UiBaseControls_NS.UiBitmapList list_body_slist_;
		protected internal UiBaseControls_NS.UiToggleButton chk_make_log_;
		protected internal UiBaseControls_NS.UiButton btn_list_add_;
		protected internal UiBaseControls_NS.UiButton btn_list_remove_;
		protected internal UiBaseControls_NS.UiButton btn_list_up_;
		protected internal UiBaseControls_NS.UiButton btn_list_down_;
		protected internal UiBaseControls_NS.UiHelper hint_;
		protected internal UiBaseControls_NS.UiButton btn_list_reset_;
		protected internal UiBaseControls_NS.UiButton btn_list_paste_;
		protected internal UiBaseControls_NS.UiButton btn_list_copy_;
		protected internal UiBaseControls_NS.UiBitmapList list_body_list_;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		protected internal UiBaseDialogs_NS.UiTabs tabs_;
		protected internal System.Windows.Forms.Panel panel_panel_left_;
		protected internal System.Windows.Forms.Panel panel_panel_right_;
		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		protected internal System.Windows.Forms.CheckBox chk_use_median_ik_;
		protected internal UiBaseControls_NS.UiHelper hint_use_median_ik_;
		protected internal System.Windows.Forms.Panel panel_;
		private System.ComponentModel.IContainer components;

		public FaciesSisimBodiesPart_Design()
		{
			try
			{
				// Outside the designer the constructor builds nothing, so at run time
				// InitializeComponent runs once, from createControls.
				if (!IsInDesigner) return;
				InitializeComponent();
			}
			catch
			{
				// A failed build releases what was already made before the exception goes on.
				base.Dispose(true);
				throw;
			}
		}

		public override void createControls()
		{
			base.createControls();

			InitializeComponent();
		}

		public override Type getDesignPageType()
		{
			return typeof(FaciesSisimBodiesPart_Design);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaciesSisimBodiesPart_Design));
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
			this.list_body_slist_ = new UiBaseControls_NS.UiBitmapList();
			this.chk_make_log_ = new UiBaseControls_NS.UiToggleButton();
			this.btn_list_add_ = new UiBaseControls_NS.UiButton();
			this.btn_list_remove_ = new UiBaseControls_NS.UiButton();
			this.hint_ = new UiBaseControls_NS.UiHelper();
			this.btn_list_reset_ = new UiBaseControls_NS.UiButton();
			this.btn_list_paste_ = new UiBaseControls_NS.UiButton();
			this.btn_list_copy_ = new UiBaseControls_NS.UiButton();
			this.list_body_list_ = new UiBaseControls_NS.UiBitmapList();
			this.tabs_ = new UiBaseDialogs_NS.UiTabs();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.panel_panel_left_ = new System.Windows.Forms.Panel();
			this.btn_list_up_ = new UiBaseControls_NS.UiButton();
			this.btn_list_down_ = new UiBaseControls_NS.UiButton();
			this.panel_panel_right_ = new System.Windows.Forms.Panel();
			this.panel_ = new System.Windows.Forms.Panel();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			this.hint_use_median_ik_ = new UiBaseControls_NS.UiHelper();
			this.chk_use_median_ik_ = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.hint_)).BeginInit();
			this.panel_panel_left_.SuspendLayout();
			this.panel_panel_right_.SuspendLayout();
			this.panel_.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_use_median_ik_)).BeginInit();
			this.SuspendLayout();
			// 
			// list_body_slist_
			// 
			resources.ApplyResources(this.list_body_slist_, "list_body_slist_");
			this.list_body_slist_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.list_body_slist_.Name = "list_body_slist_";
			// 
			// chk_make_log_
			// 
			resources.ApplyResources(this.chk_make_log_, "chk_make_log_");
			((UiBaseControls_NS.UiBitmapAppearance)(this.chk_make_log_.Appearances)).BitmapId = "IDB_BUTTON_SET_COMMENTS";
			this.chk_make_log_.Name = "chk_make_log_";
			resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
			this.tooltips_.GetTooltip(this.chk_make_log_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1});
			// 
			// btn_list_add_
			// 
			resources.ApplyResources(this.btn_list_add_, "btn_list_add_");
			this.btn_list_add_.Name = "btn_list_add_";
			resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
			this.tooltips_.GetTooltip(this.btn_list_add_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo2});
			// 
			// btn_list_remove_
			// 
			resources.ApplyResources(this.btn_list_remove_, "btn_list_remove_");
			this.btn_list_remove_.Name = "btn_list_remove_";
			resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
			this.tooltips_.GetTooltip(this.btn_list_remove_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo3});
			// 
			// hint_
			// 
			resources.ApplyResources(this.hint_, "hint_");
			this.hint_.BackColor = System.Drawing.Color.Transparent;
			this.hint_.Cursor = System.Windows.Forms.Cursors.Hand;
			this.hint_.Name = "hint_";
			this.hint_.TabStop = false;
			tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.TOOLTIP_TITLE;
			resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
			tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.TOOLTIP_TEXT;
			resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
			tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.TOOLTIP_TEXT;
			resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
			tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.TOOLTIP_TEXT;
			resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
			this.tooltips_.GetTooltip(this.hint_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo4,
            tooltipInfo5,
            tooltipInfo6,
            tooltipInfo7});
			// 
			// btn_list_reset_
			// 
			resources.ApplyResources(this.btn_list_reset_, "btn_list_reset_");
			this.btn_list_reset_.Name = "btn_list_reset_";
			resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
			this.tooltips_.GetTooltip(this.btn_list_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo8});
			// 
			// btn_list_paste_
			// 
			resources.ApplyResources(this.btn_list_paste_, "btn_list_paste_");
			this.btn_list_paste_.Name = "btn_list_paste_";
			resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
			this.tooltips_.GetTooltip(this.btn_list_paste_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo9});
			// 
			// btn_list_copy_
			// 
			resources.ApplyResources(this.btn_list_copy_, "btn_list_copy_");
			this.btn_list_copy_.Name = "btn_list_copy_";
			resources.ApplyResources(tooltipInfo10, "tooltipInfo10");
			this.tooltips_.GetTooltip(this.btn_list_copy_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo10});
			// 
			// list_body_list_
			// 
			resources.ApplyResources(this.list_body_list_, "list_body_list_");
			this.list_body_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.list_body_list_.Name = "list_body_list_";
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
			// panel_panel_left_
			// 
			this.panel_panel_left_.Controls.Add(this.btn_list_up_);
			this.panel_panel_left_.Controls.Add(this.btn_list_down_);
			this.panel_panel_left_.Controls.Add(this.list_body_list_);
			this.panel_panel_left_.Controls.Add(this.btn_list_remove_);
			this.panel_panel_left_.Controls.Add(this.btn_list_add_);
			resources.ApplyResources(this.panel_panel_left_, "panel_panel_left_");
			this.panel_panel_left_.Name = "panel_panel_left_";
			// 
			// btn_list_up_
			// 
			resources.ApplyResources(this.btn_list_up_, "btn_list_up_");
			this.btn_list_up_.Name = "btn_list_up_";
			resources.ApplyResources(tooltipInfo11, "tooltipInfo11");
			this.tooltips_.GetTooltip(this.btn_list_up_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo11});
			// 
			// btn_list_down_
			// 
			resources.ApplyResources(this.btn_list_down_, "btn_list_down_");
			this.btn_list_down_.Name = "btn_list_down_";
			resources.ApplyResources(tooltipInfo12, "tooltipInfo12");
			this.tooltips_.GetTooltip(this.btn_list_down_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo12});
			// 
			// panel_panel_right_
			// 
			this.panel_panel_right_.Controls.Add(this.btn_list_copy_);
			this.panel_panel_right_.Controls.Add(this.btn_list_paste_);
			this.panel_panel_right_.Controls.Add(this.btn_list_reset_);
			this.panel_panel_right_.Controls.Add(this.chk_make_log_);
			this.panel_panel_right_.Controls.Add(this.hint_);
			this.panel_panel_right_.Controls.Add(this.list_body_slist_);
			resources.ApplyResources(this.panel_panel_right_, "panel_panel_right_");
			this.panel_panel_right_.Name = "panel_panel_right_";
			// 
			// panel_
			// 
			resources.ApplyResources(this.panel_, "panel_");
			this.panel_.Controls.Add(this.panel_panel_left_);
			this.panel_.Controls.Add(this.panel_panel_right_);
			this.panel_.Name = "panel_";
			this.panel_.Resize += new System.EventHandler(this.PageResize);
			// 
			// hint_use_median_ik_
			// 
			resources.ApplyResources(this.hint_use_median_ik_, "hint_use_median_ik_");
			this.hint_use_median_ik_.BackColor = System.Drawing.Color.Transparent;
			this.hint_use_median_ik_.Cursor = System.Windows.Forms.Cursors.Hand;
			this.hint_use_median_ik_.Name = "hint_use_median_ik_";
			this.hint_use_median_ik_.TabStop = false;
			tooltipInfo13.ItemType = UiBaseDialogs_NS.TooltipType.TOOLTIP_TITLE;
			resources.ApplyResources(tooltipInfo13, "tooltipInfo13");
			tooltipInfo14.ItemType = UiBaseDialogs_NS.TooltipType.TOOLTIP_TEXT;
			resources.ApplyResources(tooltipInfo14, "tooltipInfo14");
			tooltipInfo15.ItemType = UiBaseDialogs_NS.TooltipType.TOOLTIP_TEXT;
			resources.ApplyResources(tooltipInfo15, "tooltipInfo15");
			this.tooltips_.GetTooltip(this.hint_use_median_ik_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo13,
            tooltipInfo14,
            tooltipInfo15});
			// 
			// chk_use_median_ik_
			// 
			resources.ApplyResources(this.chk_use_median_ik_, "chk_use_median_ik_");
			this.chk_use_median_ik_.Name = "chk_use_median_ik_";
			// 
			// FaciesSisimBodiesPart_Design
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.hint_use_median_ik_);
			this.Controls.Add(this.chk_use_median_ik_);
			this.Controls.Add(this.tabs_);
			this.Controls.Add(this.panel_);
			this.MinimumSize = new System.Drawing.Size(0, 407);
			this.Name = "FaciesSisimBodiesPart_Design";
			((System.ComponentModel.ISupportInitialize)(this.hint_)).EndInit();
			this.panel_panel_left_.ResumeLayout(false);
			this.panel_panel_right_.ResumeLayout(false);
			this.panel_.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_use_median_ik_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void PageResize(Object sender, EventArgs e)
		{
			// Each half gets half the panel width; an odd width such as 301 gives 150 to each,
			// leaving 1 pixel over.
			int new_width = panel_.Width/2;
			panel_panel_left_.Width = new_width;
			panel_panel_right_.Width = new_width;
		}

		protected override void Dispose(
			bool is_dispose)
		{
			if (is_dispose)
			{
				try
				{
					// The tooltip provider was created with this container, so it is disposed
					// along with it.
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
}
