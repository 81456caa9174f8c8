/*
 * Lays out a panel of controls on top of GeneralInterpPart: toggle buttons,
 * first/previous/next/last and copy/paste/reset buttons for facies codes and zones, combo boxes,
 * labels, tabs and a split container. The constructor runs InitializeComponent and disposes the
 * part if that throws. Most sizes, positions and texts come from resources keyed by each control's
 * name. Dispose releases the components container and then always reaches the base class.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Shared_NS;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiResources_NS;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using UiRoot_NS;
using UiSubjectBaseControls_NS;
using UiSubjectBaseDialogs_NS;
using UiSubjectCases_NS;
using Wells_NS;

namespace USP_NS
{
	internal class Interpolate3StylePart_Design : USP_NS.GeneralInterpPart
	{
		protected internal UiBaseControls_NS.UiToggleButton chk_use_dan_vertical_;
		protected internal UiBaseControls_NS.UiToggleButton chk_use_dan_fractions_;
		protected internal UiBaseControls_NS.UiToggleButton chk_use_dan_trans_;
		protected internal UiBaseControls_NS.UiToggleButton chk_use_dan_variogram_;
		protected internal UiBaseControls_NS.UiToggleButton btn_leave_unchanged_;
		protected internal UiBaseControls_NS.UiButton btn_code_prev_;
		protected internal UiBaseControls_NS.UiButton btn_code_first_;
		protected internal UiBaseControls_NS.UiButton btn_code_last_;
		protected internal UiBaseControls_NS.UiButton btn_code_next_;
		protected internal UiBaseControls_NS.UiButton btn_zone_prev_;
		protected internal UiBaseControls_NS.UiButton btn_zone_first_;
		protected internal UiBaseControls_NS.UiButton btn_zone_last_;
		protected internal UiBaseControls_NS.UiButton btn_zone_next_;
		protected internal System.Windows.Forms.Label lbl_code_text_;
		protected internal UiSubjectModels_NS.UiPropertyComboBox cb_facies_list_;
		protected internal UiBaseControls_NS.UiButton btn_code_reset_all_;
		protected internal System.Windows.Forms.Label lbl_zone_text_;
		protected internal UiBaseControls_NS.UiToggleButton chk_use_codes_;
		protected internal UiBaseControls_NS.UiToggleButton chk_use_zones_;
		protected internal UiBaseControls_NS.UiButton btn_code_reset_;
		protected internal UiBaseControls_NS.UiButton btn_code_paste_all_;
		protected internal UiBaseControls_NS.UiButton btn_code_paste_;
		protected internal UiBaseControls_NS.UiButton btn_code_copy_;
		protected internal UiSubjectBaseControls_NS.UiDiscreteTemplateComboBox cb_facies_code_;
		protected internal UiSubjectModels_NS.UiZoneComboBox cb_zone_list_;
		protected internal UiBaseControls_NS.UiButton btn_zone_reset_all_;
		protected internal UiBaseControls_NS.UiButton btn_zone_reset_;
		protected internal UiBaseControls_NS.UiButton btn_zone_paste_all_;
		protected internal UiBaseControls_NS.UiButton btn_zone_paste_;
		protected internal UiBaseControls_NS.UiButton btn_zone_copy_;
		protected internal UiBaseControls_NS.UiBitmapComboBox cb_method_;
		protected internal System.Windows.Forms.Label lbl_method_label_;
		protected internal System.Windows.Forms.Label lbl_line2_;
		protected internal System.Windows.Forms.Label lbl_line1_;
		/// <summary>
		/// Unlike the other controls, this page field is private, so derived code cannot reach it.
		/// </summary>
		Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		protected internal System.Windows.Forms.CheckBox chk_together_;
		protected internal System.Windows.Forms.SplitContainer split_container_;
		protected internal UiBaseDialogs_NS.UiTabs tabs_;
		/// <summary>
		/// Container created at the start of InitializeComponent; Dispose releases it when it is
		/// not null.
		/// </summary>
		private IContainer components;

		
		#region Constructor

		
		public Interpolate3StylePart_Design()
		{
			// Set only after InitializeComponent returns, so the finally block can tell a partly
			// built part from a finished one.
			bool completed = false;
			try
			{
				InitializeComponent();
				completed = true;
			}
			finally
			{
				// A throw inside InitializeComponent leaves controls half created, so they are
				// released here before the exception propagates.
				if (!completed)
					Dispose(true);
			}
		}

		#endregion

		/// <summary>
		/// Creates every control, fills it from resources by name, attaches tooltips and adds it to
		/// a parent; the facies list goes in Panel1 and the facies code box in Panel2 of the split
		/// container. Layout stays suspended until all controls are added, and ResumeLayout(false)
		/// resumes it without forcing an immediate layout pass.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Interpolate3StylePart_Design));
			this.chk_use_dan_vertical_ = new UiBaseControls_NS.UiToggleButton();
			this.chk_use_dan_fractions_ = new UiBaseControls_NS.UiToggleButton();
			this.chk_use_dan_trans_ = new UiBaseControls_NS.UiToggleButton();
			this.chk_use_dan_variogram_ = new UiBaseControls_NS.UiToggleButton();
			this.btn_leave_unchanged_ = new UiBaseControls_NS.UiToggleButton();
			this.btn_code_prev_ = new UiBaseControls_NS.UiButton();
			this.btn_code_first_ = new UiBaseControls_NS.UiButton();
			this.btn_code_last_ = new UiBaseControls_NS.UiButton();
			this.btn_code_next_ = new UiBaseControls_NS.UiButton();
			this.btn_zone_prev_ = new UiBaseControls_NS.UiButton();
			this.btn_zone_first_ = new UiBaseControls_NS.UiButton();
			this.btn_zone_last_ = new UiBaseControls_NS.UiButton();
			this.btn_zone_next_ = new UiBaseControls_NS.UiButton();
			this.lbl_code_text_ = new System.Windows.Forms.Label();
			this.cb_facies_list_ = new UiSubjectModels_NS.UiPropertyComboBox();
			this.btn_code_reset_all_ = new UiBaseControls_NS.UiButton();
			this.lbl_line2_ = new System.Windows.Forms.Label();
			this.lbl_zone_text_ = new System.Windows.Forms.Label();
			this.chk_use_codes_ = new UiBaseControls_NS.UiToggleButton();
			this.chk_use_zones_ = new UiBaseControls_NS.UiToggleButton();
			this.btn_code_reset_ = new UiBaseControls_NS.UiButton();
			this.btn_code_paste_all_ = new UiBaseControls_NS.UiButton();
			this.btn_code_paste_ = new UiBaseControls_NS.UiButton();
			this.btn_code_copy_ = new UiBaseControls_NS.UiButton();
			this.lbl_line1_ = new System.Windows.Forms.Label();
			this.cb_facies_code_ = new UiSubjectBaseControls_NS.UiDiscreteTemplateComboBox();
			this.cb_zone_list_ = new UiSubjectModels_NS.UiZoneComboBox();
			this.btn_zone_reset_all_ = new UiBaseControls_NS.UiButton();
			this.btn_zone_reset_ = new UiBaseControls_NS.UiButton();
			this.btn_zone_paste_all_ = new UiBaseControls_NS.UiButton();
			this.btn_zone_paste_ = new UiBaseControls_NS.UiButton();
			this.btn_zone_copy_ = new UiBaseControls_NS.UiButton();
			this.cb_method_ = new UiBaseControls_NS.UiBitmapComboBox();
			this.lbl_method_label_ = new System.Windows.Forms.Label();
			this.tabs_ = new UiBaseDialogs_NS.UiTabs();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			this.chk_together_ = new System.Windows.Forms.CheckBox();
			this.split_container_ = new System.Windows.Forms.SplitContainer();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			this.split_container_.Panel1.SuspendLayout();
			this.split_container_.Panel2.SuspendLayout();
			this.split_container_.SuspendLayout();
			this.SuspendLayout();
			// 
			// chk_use_dan_vertical_
			// 
			this.chk_use_dan_vertical_.Appearances.BitmapId = "IDB_BUTTON_USE_CURVE";
			resources.ApplyResources(this.chk_use_dan_vertical_, "chk_use_dan_vertical_");
			this.chk_use_dan_vertical_.Name = "chk_use_dan_vertical_";
			// 
			// chk_use_dan_fractions_
			// 
			this.chk_use_dan_fractions_.Appearances.BitmapId = "IDB_BUTTON_USE_PROBABILITIES";
			resources.ApplyResources(this.chk_use_dan_fractions_, "chk_use_dan_fractions_");
			this.chk_use_dan_fractions_.Name = "chk_use_dan_fractions_";
			// 
			// chk_use_dan_trans_
			// 
			this.chk_use_dan_trans_.Appearances.BitmapId = "IDB_BUTTON_USE_TRANSFORMATION";
			resources.ApplyResources(this.chk_use_dan_trans_, "chk_use_dan_trans_");
			this.chk_use_dan_trans_.Name = "chk_use_dan_trans_";
			// 
			// chk_use_dan_variogram_
			// 
			this.chk_use_dan_variogram_.Appearances.BitmapId = "IDB_BUTTON_USE_VARIOGRAM";
			resources.ApplyResources(this.chk_use_dan_variogram_, "chk_use_dan_variogram_");
			this.chk_use_dan_variogram_.Name = "chk_use_dan_variogram_";
			// 
			// btn_leave_unchanged_
			// 
			this.btn_leave_unchanged_.Appearances.Toggled.BitmapId = "IDB_BUTTON_LOCK";
			this.btn_leave_unchanged_.Appearances.UnToggled.BitmapId = "IDB_BUTTON_LOCK_DELETE";
			resources.ApplyResources(this.btn_leave_unchanged_, "btn_leave_unchanged_");
			this.btn_leave_unchanged_.Name = "btn_leave_unchanged_";
			// 
			// btn_code_prev_
			// 
			resources.ApplyResources(this.btn_code_prev_, "btn_code_prev_");
			this.btn_code_prev_.Name = "btn_code_prev_";
			UiBaseDialogs_NS.TooltipInfo tooltipInfo27 = new UiBaseDialogs_NS.TooltipInfo();
			resources.ApplyResources(tooltipInfo27, "tooltipInfo27");
			this.tooltips_.GetTooltip(this.btn_code_prev_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo27});
			// 
			// btn_code_first_
			// 
			resources.ApplyResources(this.btn_code_first_, "btn_code_first_");
			this.btn_code_first_.Name = "btn_code_first_";
			UiBaseDialogs_NS.TooltipInfo tooltipInfo28 = new UiBaseDialogs_NS.TooltipInfo();
			resources.ApplyResources(tooltipInfo28, "tooltipInfo28");
			this.tooltips_.GetTooltip(this.btn_code_first_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo28});
			// 
			// btn_code_last_
			// 
			resources.ApplyResources(this.btn_code_last_, "btn_code_last_");
			this.btn_code_last_.Name = "btn_code_last_";
			UiBaseDialogs_NS.TooltipInfo tooltipInfo29 = new UiBaseDialogs_NS.TooltipInfo();
			resources.ApplyResources(tooltipInfo29, "tooltipInfo29");
			this.tooltips_.GetTooltip(this.btn_code_last_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo29});
			// 
			// btn_code_next_
			// 
			resources.ApplyResources(this.btn_code_next_, "btn_code_next_");
			this.btn_code_next_.Name = "btn_code_next_";
			UiBaseDialogs_NS.TooltipInfo tooltipInfo30 = new UiBaseDialogs_NS.TooltipInfo();
			resources.ApplyResources(tooltipInfo30, "tooltipInfo30");
			this.tooltips_.GetTooltip(this.btn_code_next_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo30});
			// 
			// btn_zone_prev_
			// 
			resources.ApplyResources(this.btn_zone_prev_, "btn_zone_prev_");
			this.btn_zone_prev_.Name = "btn_zone_prev_";
			UiBaseDialogs_NS.TooltipInfo tooltipInfo31 = new UiBaseDialogs_NS.TooltipInfo();
			resources.ApplyResources(tooltipInfo31, "tooltipInfo31");
			this.tooltips_.GetTooltip(this.btn_zone_prev_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo31});
			// 
			// btn_zone_first_
			// 
			resources.ApplyResources(this.btn_zone_first_, "btn_zone_first_");
			this.btn_zone_first_.Name = "btn_zone_first_";
			UiBaseDialogs_NS.TooltipInfo tooltipInfo32 = new UiBaseDialogs_NS.TooltipInfo();
			resources.ApplyResources(tooltipInfo32, "tooltipInfo32");
			this.tooltips_.GetTooltip(this.btn_zone_first_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo32});
			// 
			// btn_zone_last_
			// 
			resources.ApplyResources(this.btn_zone_last_, "btn_zone_last_");
			this.btn_zone_last_.Name = "btn_zone_last_";
			UiBaseDialogs_NS.TooltipInfo tooltipInfo33 = new UiBaseDialogs_NS.TooltipInfo();
			resources.ApplyResources(tooltipInfo33, "tooltipInfo33");
			this.tooltips_.GetTooltip(this.btn_zone_last_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo33});
			// 
			// btn_zone_next_
			// 
			resources.ApplyResources(this.btn_zone_next_, "btn_zone_next_");
			this.btn_zone_next_.Name = "btn_zone_next_";
			UiBaseDialogs_NS.TooltipInfo tooltipInfo34 = new UiBaseDialogs_NS.TooltipInfo();
			resources.ApplyResources(tooltipInfo34, "tooltipInfo34");
			this.tooltips_.GetTooltip(this.btn_zone_next_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo34});
			// 
			// lbl_code_text_
			// 
			resources.ApplyResources(this.lbl_code_text_, "lbl_code_text_");
			this.lbl_code_text_.Name = "lbl_code_text_";
			// 
			// cb_facies_list_
			// 
			resources.ApplyResources(this.cb_facies_list_, "cb_facies_list_");
			this.cb_facies_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_facies_list_.DropDownHeight = 480;
			this.cb_facies_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_facies_list_.Name = "cb_facies_list_";
			// 
			// btn_code_reset_all_
			// 
			resources.ApplyResources(this.btn_code_reset_all_, "btn_code_reset_all_");
			this.btn_code_reset_all_.Name = "btn_code_reset_all_";
			UiBaseDialogs_NS.TooltipInfo tooltipInfo35 = new UiBaseDialogs_NS.TooltipInfo();
			resources.ApplyResources(tooltipInfo35, "tooltipInfo35");
			this.tooltips_.GetTooltip(this.btn_code_reset_all_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo35});
			// 
			// lbl_line2_
			// 
			resources.ApplyResources(this.lbl_line2_, "lbl_line2_");
			this.lbl_line2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_line2_.Name = "lbl_line2_";
			// 
			// lbl_zone_text_
			// 
			resources.ApplyResources(this.lbl_zone_text_, "lbl_zone_text_");
			this.lbl_zone_text_.Name = "lbl_zone_text_";
			// 
			// chk_use_codes_
			// 
			this.chk_use_codes_.Appearances.Text = "Facies:";
			resources.ApplyResources(this.chk_use_codes_, "chk_use_codes_");
			this.chk_use_codes_.Name = "chk_use_codes_";
			UiBaseDialogs_NS.TooltipInfo tooltipInfo36 = new UiBaseDialogs_NS.TooltipInfo();
			resources.ApplyResources(tooltipInfo36, "tooltipInfo36");
			tooltipInfo36.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo37 = new UiBaseDialogs_NS.TooltipInfo();
			resources.ApplyResources(tooltipInfo37, "tooltipInfo37");
			tooltipInfo37.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo38 = new UiBaseDialogs_NS.TooltipInfo();
			resources.ApplyResources(tooltipInfo38, "tooltipInfo38");
			tooltipInfo38.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo39 = new UiBaseDialogs_NS.TooltipInfo();
			resources.ApplyResources(tooltipInfo39, "tooltipInfo39");
			tooltipInfo39.BitmapId = "IDB_BUTTON_COPY";
			tooltipInfo39.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			this.tooltips_.GetTooltip(this.chk_use_codes_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo36,
            tooltipInfo37,
            tooltipInfo38,
            tooltipInfo39});
			// 
			// chk_use_zones_
			// 
			this.chk_use_zones_.Appearances.Text = "Zones:";
			resources.ApplyResources(this.chk_use_zones_, "chk_use_zones_");
			this.chk_use_zones_.Name = "chk_use_zones_";
			UiBaseDialogs_NS.TooltipInfo tooltipInfo40 = new UiBaseDialogs_NS.TooltipInfo();
			resources.ApplyResources(tooltipInfo40, "tooltipInfo40");
			tooltipInfo40.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo41 = new UiBaseDialogs_NS.TooltipInfo();
			resources.ApplyResources(tooltipInfo41, "tooltipInfo41");
			tooltipInfo41.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo42 = new UiBaseDialogs_NS.TooltipInfo();
			resources.ApplyResources(tooltipInfo42, "tooltipInfo42");
			tooltipInfo42.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo43 = new UiBaseDialogs_NS.TooltipInfo();
			resources.ApplyResources(tooltipInfo43, "tooltipInfo43");
			tooltipInfo43.BitmapId = "IDB_BUTTON_COPY";
			tooltipInfo43.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			this.tooltips_.GetTooltip(this.chk_use_zones_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo40,
            tooltipInfo41,
            tooltipInfo42,
            tooltipInfo43});
			// 
			// btn_code_reset_
			// 
			resources.ApplyResources(this.btn_code_reset_, "btn_code_reset_");
			this.btn_code_reset_.Name = "btn_code_reset_";
			UiBaseDialogs_NS.TooltipInfo tooltipInfo44 = new UiBaseDialogs_NS.TooltipInfo();
			resources.ApplyResources(tooltipInfo44, "tooltipInfo44");
			this.tooltips_.GetTooltip(this.btn_code_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo44});
			// 
			// btn_code_paste_all_
			// 
			resources.ApplyResources(this.btn_code_paste_all_, "btn_code_paste_all_");
			this.btn_code_paste_all_.Name = "btn_code_paste_all_";
			UiBaseDialogs_NS.TooltipInfo tooltipInfo45 = new UiBaseDialogs_NS.TooltipInfo();
			resources.ApplyResources(tooltipInfo45, "tooltipInfo45");
			this.tooltips_.GetTooltip(this.btn_code_paste_all_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo45});
			// 
			// btn_code_paste_
			// 
			resources.ApplyResources(this.btn_code_paste_, "btn_code_paste_");
			this.btn_code_paste_.Name = "btn_code_paste_";
			UiBaseDialogs_NS.TooltipInfo tooltipInfo46 = new UiBaseDialogs_NS.TooltipInfo();
			resources.ApplyResources(tooltipInfo46, "tooltipInfo46");
			this.tooltips_.GetTooltip(this.btn_code_paste_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo46});
			// 
			// btn_code_copy_
			// 
			resources.ApplyResources(this.btn_code_copy_, "btn_code_copy_");
			this.btn_code_copy_.Name = "btn_code_copy_";
			UiBaseDialogs_NS.TooltipInfo tooltipInfo47 = new UiBaseDialogs_NS.TooltipInfo();
			resources.ApplyResources(tooltipInfo47, "tooltipInfo47");
			this.tooltips_.GetTooltip(this.btn_code_copy_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo47});
			// 
			// lbl_line1_
			// 
			resources.ApplyResources(this.lbl_line1_, "lbl_line1_");
			this.lbl_line1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_line1_.Name = "lbl_line1_";
			// 
			// cb_facies_code_
			// 
			resources.ApplyResources(this.cb_facies_code_, "cb_facies_code_");
			this.cb_facies_code_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_facies_code_.DropDownHeight = 480;
			this.cb_facies_code_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_facies_code_.Name = "cb_facies_code_";
			// 
			// cb_zone_list_
			// 
			resources.ApplyResources(this.cb_zone_list_, "cb_zone_list_");
			this.cb_zone_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_zone_list_.DropDownHeight = 480;
			this.cb_zone_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_zone_list_.Name = "cb_zone_list_";
			// 
			// btn_zone_reset_all_
			// 
			resources.ApplyResources(this.btn_zone_reset_all_, "btn_zone_reset_all_");
			this.btn_zone_reset_all_.Name = "btn_zone_reset_all_";
			UiBaseDialogs_NS.TooltipInfo tooltipInfo48 = new UiBaseDialogs_NS.TooltipInfo();
			resources.ApplyResources(tooltipInfo48, "tooltipInfo48");
			this.tooltips_.GetTooltip(this.btn_zone_reset_all_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo48});
			// 
			// btn_zone_reset_
			// 
			resources.ApplyResources(this.btn_zone_reset_, "btn_zone_reset_");
			this.btn_zone_reset_.Name = "btn_zone_reset_";
			UiBaseDialogs_NS.TooltipInfo tooltipInfo49 = new UiBaseDialogs_NS.TooltipInfo();
			resources.ApplyResources(tooltipInfo49, "tooltipInfo49");
			this.tooltips_.GetTooltip(this.btn_zone_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo49});
			// 
			// btn_zone_paste_all_
			// 
			resources.ApplyResources(this.btn_zone_paste_all_, "btn_zone_paste_all_");
			this.btn_zone_paste_all_.Name = "btn_zone_paste_all_";
			UiBaseDialogs_NS.TooltipInfo tooltipInfo50 = new UiBaseDialogs_NS.TooltipInfo();
			resources.ApplyResources(tooltipInfo50, "tooltipInfo50");
			this.tooltips_.GetTooltip(this.btn_zone_paste_all_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo50});
			// 
			// btn_zone_paste_
			// 
			resources.ApplyResources(this.btn_zone_paste_, "btn_zone_paste_");
			this.btn_zone_paste_.Name = "btn_zone_paste_";
			UiBaseDialogs_NS.TooltipInfo tooltipInfo51 = new UiBaseDialogs_NS.TooltipInfo();
			resources.ApplyResources(tooltipInfo51, "tooltipInfo51");
			this.tooltips_.GetTooltip(this.btn_zone_paste_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo51});
			// 
			// btn_zone_copy_
			// 
			resources.ApplyResources(this.btn_zone_copy_, "btn_zone_copy_");
			this.btn_zone_copy_.Name = "btn_zone_copy_";
			UiBaseDialogs_NS.TooltipInfo tooltipInfo52 = new UiBaseDialogs_NS.TooltipInfo();
			resources.ApplyResources(tooltipInfo52, "tooltipInfo52");
			this.tooltips_.GetTooltip(this.btn_zone_copy_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo52});
			// 
			// cb_method_
			// 
			resources.ApplyResources(this.cb_method_, "cb_method_");
			this.cb_method_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_method_.DropDownHeight = 480;
			this.cb_method_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_method_.Name = "cb_method_";
			// 
			// lbl_method_label_
			// 
			resources.ApplyResources(this.lbl_method_label_, "lbl_method_label_");
			this.lbl_method_label_.Name = "lbl_method_label_";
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
			// chk_together_
			// 
			resources.ApplyResources(this.chk_together_, "chk_together_");
			this.chk_together_.Name = "chk_together_";
			// 
			// split_container_
			// 
			resources.ApplyResources(this.split_container_, "split_container_");
			this.split_container_.Name = "split_container_";
			// 
			// split_container_.Panel1
			// 
			this.split_container_.Panel1.Controls.Add(this.cb_facies_list_);
			// 
			// split_container_.Panel2
			// 
			this.split_container_.Panel2.Controls.Add(this.cb_facies_code_);
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.split_container_);
			this.Controls.Add(this.cb_zone_list_);
			this.Controls.Add(this.lbl_method_label_);
			this.Controls.Add(this.cb_method_);
			this.Controls.Add(this.btn_zone_copy_);
			this.Controls.Add(this.btn_zone_paste_);
			this.Controls.Add(this.btn_zone_paste_all_);
			this.Controls.Add(this.btn_zone_reset_);
			this.Controls.Add(this.btn_zone_reset_all_);
			this.Controls.Add(this.lbl_line1_);
			this.Controls.Add(this.btn_code_copy_);
			this.Controls.Add(this.btn_code_paste_);
			this.Controls.Add(this.btn_code_paste_all_);
			this.Controls.Add(this.btn_code_reset_);
			this.Controls.Add(this.chk_use_zones_);
			this.Controls.Add(this.chk_use_codes_);
			this.Controls.Add(this.lbl_line2_);
			this.Controls.Add(this.btn_code_reset_all_);
			this.Controls.Add(this.btn_zone_next_);
			this.Controls.Add(this.btn_zone_last_);
			this.Controls.Add(this.btn_zone_first_);
			this.Controls.Add(this.btn_zone_prev_);
			this.Controls.Add(this.btn_code_next_);
			this.Controls.Add(this.btn_code_last_);
			this.Controls.Add(this.btn_code_first_);
			this.Controls.Add(this.btn_code_prev_);
			this.Controls.Add(this.btn_leave_unchanged_);
			this.Controls.Add(this.chk_use_dan_variogram_);
			this.Controls.Add(this.chk_use_dan_trans_);
			this.Controls.Add(this.chk_use_dan_fractions_);
			this.Controls.Add(this.chk_use_dan_vertical_);
			this.Controls.Add(this.tabs_);
			this.Controls.Add(this.lbl_code_text_);
			this.Controls.Add(this.chk_together_);
			this.Controls.Add(this.lbl_zone_text_);
			this.Name = "Interpolate3StylePart_Design";
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			this.split_container_.Panel1.ResumeLayout(false);
			this.split_container_.Panel2.ResumeLayout(false);
			this.split_container_.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#region Explicit Dispose

		/// <summary>
		/// With disposing true, the components container is released first and the finally block
		/// still calls the base class if that throws; with false, only the base class runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (components != null)
						components.Dispose();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		#endregion	
	}
}
