/*
 * Builds the Windows Forms layout of a normal-score transformation part derived from
 * DATransformationKidPart, declaring its controls as fields reachable by subclasses.
 * InitializeComponent creates every control, loads each one's settings from the resource file,
 * attaches tooltip entries to the buttons and hint icons through tooltips_, and adds the controls
 * to the part. Dispose releases the component container before the base control.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MessageBox = System.Windows.Forms.MessageBox;

using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiSubjectBaseControls_NS;
using UiRootData_NS;


namespace USP_NS
{
internal class DANormalScorePart_Design : DATransformationKidPart
{
		protected internal
		UiButton btn_set_normal_distr_;
		protected internal
		Label lbl_vert_line2_;
		protected internal
		Label lbl_vert_line1_;
		protected internal
		UiButton btn_delete_selected_;
		protected internal
		UiButton btn_zoom_all_;
		protected internal
		UiToggleButton chk_spline_;
		protected internal
		UiButton btn_smooth_;
		protected internal
		UiButton btn_fit_constant_;
		protected internal
		UiHelper hint_mean_std_;
		protected internal
		UiButton btn_get_mean_std_;
		protected internal
		Label lbl_text_std_;
		protected internal
		Label lbl_text_mean_;
		protected internal
		UiHelper hint_edit_histogram_;
		protected internal
		UiButton btn_copy_bitmap_;
		protected internal
		Label lbl_line_;
		protected internal
		UiButton btn_fit_normal_distr_;
		protected internal
		UiButton btn_fit_raw_data_;
		protected internal
		UiComboBox cb_histogram_no_columns_;
		protected internal
		Label lbl_histogram_no_columns_label_;
		protected internal
		UiEdit ed_std_;
		protected internal
		UiEdit ed_mean_;
		protected internal
		UiEdit ed_maximum_;
		protected internal
		UiEdit ed_minimum_;
		protected internal
		UiComboBox cb_max_mode_;
		protected internal
		UiComboBox cb_min_mode_;
		protected internal
		Label lbl_static_1_;
		protected internal
		Label lbl_static_;
		protected internal
		RadioButton radio_use_histogram_;
		protected internal
		RadioButton radio_use_raw_data_;
		protected internal
		UiHelper hint_define_histogram_;
		protected internal
		UiHelper hint_values_directly_;
		protected internal
		UiButton btn_limits_get_;
		protected internal
		CheckBox chk_despike_;
		protected internal
		UiHelper hint_min_max_;
		protected internal
		UiTooltipProvider tooltips_;
		protected internal
		UiHelper hint_main_info_;
		protected internal
		UiHelper hint_despike_;
		protected internal
		UiNormalScoreTrans hist_histogram_;
		/// <summary>
		/// Only tooltips_ is created with this container, so disposing the container releases the
		/// tooltip provider.
		/// </summary>
		private System.ComponentModel.IContainer components;

	private void DisposeComponents()
	{if(components!=null)components.Dispose();}
	
	/// <summary>
	/// Both constructors must call InitializeComponent, or every control field stays null.
	/// </summary>
	public DANormalScorePart_Design()
	{// This call is required by the Windows Form Designer.
		InitializeComponent();
	} 

	public DANormalScorePart_Design(string id, int index) : base (id,index)
	{
		InitializeComponent();
	}
	
	/// <summary>
	/// With disposing true, the container goes first, and finally still runs base.Dispose if that
	/// throws; the finalizer path touches only the base.
	/// </summary>
	protected
	override void Dispose(bool disposing)
	{
		if(disposing)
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
		else
			base.Dispose(false);
	}
	
	/// <summary>
	/// Each control reads its resources by the name string, so renaming a field without its
	/// resource key loses that control's settings.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DANormalScorePart_Design));
		this.hist_histogram_ = new UiNormalScoreTrans();
		this.btn_set_normal_distr_ = new UiBaseControls_NS.UiButton();
		this.lbl_vert_line2_ = new System.Windows.Forms.Label();
		this.lbl_vert_line1_ = new System.Windows.Forms.Label();
		this.btn_delete_selected_ = new UiBaseControls_NS.UiButton();
		this.btn_zoom_all_ = new UiBaseControls_NS.UiButton();
		this.chk_spline_ = new UiBaseControls_NS.UiToggleButton();
		this.btn_smooth_ = new UiBaseControls_NS.UiButton();
		this.btn_fit_constant_ = new UiBaseControls_NS.UiButton();
		this.ed_std_ = new UiBaseControls_NS.UiEdit();
		this.ed_mean_ = new UiBaseControls_NS.UiEdit();
		this.btn_get_mean_std_ = new UiBaseControls_NS.UiButton();
		this.lbl_text_mean_ = new System.Windows.Forms.Label();
		this.lbl_text_std_ = new System.Windows.Forms.Label();
		this.hint_mean_std_ = new UiBaseControls_NS.UiHelper();
		this.hint_edit_histogram_ = new UiBaseControls_NS.UiHelper();
		this.btn_copy_bitmap_ = new UiBaseControls_NS.UiButton();
		this.lbl_line_ = new System.Windows.Forms.Label();
		this.btn_fit_normal_distr_ = new UiBaseControls_NS.UiButton();
		this.btn_fit_raw_data_ = new UiBaseControls_NS.UiButton();
		this.cb_histogram_no_columns_ = new UiBaseControls_NS.UiComboBox();
		this.lbl_histogram_no_columns_label_ = new System.Windows.Forms.Label();
		this.lbl_static_ = new System.Windows.Forms.Label();
		this.lbl_static_1_ = new System.Windows.Forms.Label();
		this.ed_minimum_ = new UiBaseControls_NS.UiEdit();
		this.ed_maximum_ = new UiBaseControls_NS.UiEdit();
		this.cb_max_mode_ = new UiBaseControls_NS.UiComboBox();
		this.cb_min_mode_ = new UiBaseControls_NS.UiComboBox();
		this.radio_use_histogram_ = new System.Windows.Forms.RadioButton();
		this.radio_use_raw_data_ = new System.Windows.Forms.RadioButton();
		this.hint_define_histogram_ = new UiBaseControls_NS.UiHelper();
		this.hint_values_directly_ = new UiBaseControls_NS.UiHelper();
		this.btn_limits_get_ = new UiBaseControls_NS.UiButton();
		this.chk_despike_ = new System.Windows.Forms.CheckBox();
		this.hint_min_max_ = new UiBaseControls_NS.UiHelper();
		this.hint_despike_ = new UiBaseControls_NS.UiHelper();
		this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
		this.hint_main_info_ = new UiBaseControls_NS.UiHelper();
		((System.ComponentModel.ISupportInitialize)(this.hint_mean_std_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.hint_edit_histogram_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.hint_define_histogram_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.hint_values_directly_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.hint_min_max_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.hint_despike_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.hint_main_info_)).BeginInit();
		this.SuspendLayout();
		// 
		// hist_histogram_
		// 
		resources.ApplyResources(this.hist_histogram_, "hist_histogram_");
		this.hist_histogram_.Name = "hist_histogram_";
		// 
		// btn_set_normal_distr_
		// 
		resources.ApplyResources(this.btn_set_normal_distr_, "btn_set_normal_distr_");
		this.btn_set_normal_distr_.Name = "btn_set_normal_distr_";
		UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
		resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
		this.tooltips_.GetTooltip(this.btn_set_normal_distr_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1});
		// 
		// lbl_vert_line2_
		// 
		this.lbl_vert_line2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		resources.ApplyResources(this.lbl_vert_line2_, "lbl_vert_line2_");
		this.lbl_vert_line2_.Name = "lbl_vert_line2_";
		// 
		// lbl_vert_line1_
		// 
		this.lbl_vert_line1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		resources.ApplyResources(this.lbl_vert_line1_, "lbl_vert_line1_");
		this.lbl_vert_line1_.Name = "lbl_vert_line1_";
		// 
		// btn_delete_selected_
		// 
		resources.ApplyResources(this.btn_delete_selected_, "btn_delete_selected_");
		this.btn_delete_selected_.Name = "btn_delete_selected_";
		UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
		resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
		this.tooltips_.GetTooltip(this.btn_delete_selected_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo2});
		// 
		// btn_zoom_all_
		// 
		resources.ApplyResources(this.btn_zoom_all_, "btn_zoom_all_");
		this.btn_zoom_all_.Name = "btn_zoom_all_";
		UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
		resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
		this.tooltips_.GetTooltip(this.btn_zoom_all_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo3});
		// 
		// chk_spline_
		// 
		((UiBaseControls_NS.UiBitmapAppearance)this.chk_spline_.Appearances).BitmapId = "IDB_BUTTON_SHOW_SPLINE";
		resources.ApplyResources(this.chk_spline_, "chk_spline_");
		this.chk_spline_.Name = "chk_spline_";
		UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
		resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
		this.tooltips_.GetTooltip(this.chk_spline_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo4});
		// 
		// btn_smooth_
		// 
		resources.ApplyResources(this.btn_smooth_, "btn_smooth_");
		this.btn_smooth_.Name = "btn_smooth_";
		UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
		resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
		this.tooltips_.GetTooltip(this.btn_smooth_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo5});
		// 
		// btn_fit_constant_
		// 
		resources.ApplyResources(this.btn_fit_constant_, "btn_fit_constant_");
		this.btn_fit_constant_.Name = "btn_fit_constant_";
		UiBaseDialogs_NS.TooltipInfo tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
		resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
		this.tooltips_.GetTooltip(this.btn_fit_constant_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo6});
		// 
		// ed_std_
		// 
		resources.ApplyResources(this.ed_std_, "ed_std_");
		this.ed_std_.Name = "ed_std_";
		// 
		// ed_mean_
		// 
		resources.ApplyResources(this.ed_mean_, "ed_mean_");
		this.ed_mean_.Name = "ed_mean_";
		// 
		// btn_get_mean_std_
		// 
		resources.ApplyResources(this.btn_get_mean_std_, "btn_get_mean_std_");
		this.btn_get_mean_std_.Name = "btn_get_mean_std_";
		UiBaseDialogs_NS.TooltipInfo tooltipInfo10 = new UiBaseDialogs_NS.TooltipInfo();
		resources.ApplyResources(tooltipInfo10, "tooltipInfo10");
		this.tooltips_.GetTooltip(this.btn_get_mean_std_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo10});
		// 
		// lbl_text_mean_
		// 
		resources.ApplyResources(this.lbl_text_mean_, "lbl_text_mean_");
		this.lbl_text_mean_.Name = "lbl_text_mean_";
		// 
		// lbl_text_std_
		// 
		resources.ApplyResources(this.lbl_text_std_, "lbl_text_std_");
		this.lbl_text_std_.Name = "lbl_text_std_";
		// 
		// hint_mean_std_
		// 
		this.hint_mean_std_.BackColor = System.Drawing.Color.Transparent;
		this.hint_mean_std_.Cursor = System.Windows.Forms.Cursors.Hand;
		resources.ApplyResources(this.hint_mean_std_, "hint_mean_std_");
		this.hint_mean_std_.Name = "hint_mean_std_";
		this.hint_mean_std_.TabStop = false;
		UiBaseDialogs_NS.TooltipInfo tooltipInfo7 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXT_GOOD_PRACTICE;
		resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
		UiBaseDialogs_NS.TooltipInfo tooltipInfo8 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXT_USE;
		resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
		UiBaseDialogs_NS.TooltipInfo tooltipInfo9 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo9.BitmapId = "IDB_BUTTON_DISTR_NORMAL";
		tooltipInfo9.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXT_USE;
		resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
		this.tooltips_.GetTooltip(this.hint_mean_std_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo7,
            tooltipInfo8,
            tooltipInfo9});
		// 
		// hint_edit_histogram_
		// 
		this.hint_edit_histogram_.BackColor = System.Drawing.Color.Transparent;
		this.hint_edit_histogram_.Cursor = System.Windows.Forms.Cursors.Hand;
		resources.ApplyResources(this.hint_edit_histogram_, "hint_edit_histogram_");
		this.hint_edit_histogram_.Name = "hint_edit_histogram_";
		this.hint_edit_histogram_.TabStop = false;
		UiBaseDialogs_NS.TooltipInfo tooltipInfo11 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo11.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXT_GOOD_PRACTICE;
		resources.ApplyResources(tooltipInfo11, "tooltipInfo11");
		UiBaseDialogs_NS.TooltipInfo tooltipInfo12 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo12.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXT_USE;
		resources.ApplyResources(tooltipInfo12, "tooltipInfo12");
		UiBaseDialogs_NS.TooltipInfo tooltipInfo13 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo13.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXT_USE;
		resources.ApplyResources(tooltipInfo13, "tooltipInfo13");
		UiBaseDialogs_NS.TooltipInfo tooltipInfo14 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo14.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXT_USE;
		resources.ApplyResources(tooltipInfo14, "tooltipInfo14");
		this.tooltips_.GetTooltip(this.hint_edit_histogram_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo11,
            tooltipInfo12,
            tooltipInfo13,
            tooltipInfo14});
		// 
		// btn_copy_bitmap_
		// 
		resources.ApplyResources(this.btn_copy_bitmap_, "btn_copy_bitmap_");
		this.btn_copy_bitmap_.Name = "btn_copy_bitmap_";
		UiBaseDialogs_NS.TooltipInfo tooltipInfo15 = new UiBaseDialogs_NS.TooltipInfo();
		resources.ApplyResources(tooltipInfo15, "tooltipInfo15");
		this.tooltips_.GetTooltip(this.btn_copy_bitmap_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo15});
		// 
		// lbl_line_
		// 
		resources.ApplyResources(this.lbl_line_, "lbl_line_");
		this.lbl_line_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lbl_line_.Name = "lbl_line_";
		// 
		// btn_fit_normal_distr_
		// 
		resources.ApplyResources(this.btn_fit_normal_distr_, "btn_fit_normal_distr_");
		this.btn_fit_normal_distr_.Name = "btn_fit_normal_distr_";
		UiBaseDialogs_NS.TooltipInfo tooltipInfo16 = new UiBaseDialogs_NS.TooltipInfo();
		resources.ApplyResources(tooltipInfo16, "tooltipInfo16");
		this.tooltips_.GetTooltip(this.btn_fit_normal_distr_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo16});
		// 
		// btn_fit_raw_data_
		// 
		resources.ApplyResources(this.btn_fit_raw_data_, "btn_fit_raw_data_");
		this.btn_fit_raw_data_.Name = "btn_fit_raw_data_";
		UiBaseDialogs_NS.TooltipInfo tooltipInfo17 = new UiBaseDialogs_NS.TooltipInfo();
		resources.ApplyResources(tooltipInfo17, "tooltipInfo17");
		this.tooltips_.GetTooltip(this.btn_fit_raw_data_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo17});
		// 
		// cb_histogram_no_columns_
		// 
		this.cb_histogram_no_columns_.DropDownHeight = 480;
		resources.ApplyResources(this.cb_histogram_no_columns_, "cb_histogram_no_columns_");
		this.cb_histogram_no_columns_.Name = "cb_histogram_no_columns_";
		// 
		// lbl_histogram_no_columns_label_
		// 
		resources.ApplyResources(this.lbl_histogram_no_columns_label_, "lbl_histogram_no_columns_label_");
		this.lbl_histogram_no_columns_label_.Name = "lbl_histogram_no_columns_label_";
		// 
		// lbl_static_
		// 
		resources.ApplyResources(this.lbl_static_, "lbl_static_");
		this.lbl_static_.Name = "lbl_static_";
		// 
		// lbl_static_1_
		// 
		resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
		this.lbl_static_1_.Name = "lbl_static_1_";
		// 
		// ed_minimum_
		// 
		resources.ApplyResources(this.ed_minimum_, "ed_minimum_");
		this.ed_minimum_.Name = "ed_minimum_";
		// 
		// ed_maximum_
		// 
		resources.ApplyResources(this.ed_maximum_, "ed_maximum_");
		this.ed_maximum_.Name = "ed_maximum_";
		// 
		// cb_max_mode_
		// 
		this.cb_max_mode_.DropDownHeight = 480;
		this.cb_max_mode_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		resources.ApplyResources(this.cb_max_mode_, "cb_max_mode_");
		this.cb_max_mode_.Name = "cb_max_mode_";
		// 
		// cb_min_mode_
		// 
		this.cb_min_mode_.DropDownHeight = 480;
		this.cb_min_mode_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		resources.ApplyResources(this.cb_min_mode_, "cb_min_mode_");
		this.cb_min_mode_.Name = "cb_min_mode_";
		// 
		// radio_use_histogram_
		// 
		resources.ApplyResources(this.radio_use_histogram_, "radio_use_histogram_");
		this.radio_use_histogram_.Name = "radio_use_histogram_";
		// 
		// radio_use_raw_data_
		// 
		resources.ApplyResources(this.radio_use_raw_data_, "radio_use_raw_data_");
		this.radio_use_raw_data_.Name = "radio_use_raw_data_";
		// 
		// hint_define_histogram_
		// 
		this.hint_define_histogram_.BackColor = System.Drawing.Color.Transparent;
		this.hint_define_histogram_.Cursor = System.Windows.Forms.Cursors.Hand;
		resources.ApplyResources(this.hint_define_histogram_, "hint_define_histogram_");
		this.hint_define_histogram_.Name = "hint_define_histogram_";
		this.hint_define_histogram_.TabStop = false;
		UiBaseDialogs_NS.TooltipInfo tooltipInfo18 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo18.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXT_GOOD_PRACTICE;
		resources.ApplyResources(tooltipInfo18, "tooltipInfo18");
		UiBaseDialogs_NS.TooltipInfo tooltipInfo19 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo19.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXT_USE;
		resources.ApplyResources(tooltipInfo19, "tooltipInfo19");
		UiBaseDialogs_NS.TooltipInfo tooltipInfo20 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo20.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXT_USE;
		resources.ApplyResources(tooltipInfo20, "tooltipInfo20");
		this.tooltips_.GetTooltip(this.hint_define_histogram_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo18,
            tooltipInfo19,
            tooltipInfo20});
		// 
		// hint_values_directly_
		// 
		this.hint_values_directly_.BackColor = System.Drawing.Color.Transparent;
		this.hint_values_directly_.Cursor = System.Windows.Forms.Cursors.Hand;
		resources.ApplyResources(this.hint_values_directly_, "hint_values_directly_");
		this.hint_values_directly_.Name = "hint_values_directly_";
		this.hint_values_directly_.TabStop = false;
		UiBaseDialogs_NS.TooltipInfo tooltipInfo21 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo21.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXT_GOOD_PRACTICE;
		resources.ApplyResources(tooltipInfo21, "tooltipInfo21");
		UiBaseDialogs_NS.TooltipInfo tooltipInfo22 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo22.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXT_USE;
		resources.ApplyResources(tooltipInfo22, "tooltipInfo22");
		UiBaseDialogs_NS.TooltipInfo tooltipInfo23 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo23.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXT_USE;
		resources.ApplyResources(tooltipInfo23, "tooltipInfo23");
		UiBaseDialogs_NS.TooltipInfo tooltipInfo24 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo24.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXT_USE;
		resources.ApplyResources(tooltipInfo24, "tooltipInfo24");
		UiBaseDialogs_NS.TooltipInfo tooltipInfo25 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo25.BitmapId = "IDB_BUTTON_FILTER";
		tooltipInfo25.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXT_USE;
		resources.ApplyResources(tooltipInfo25, "tooltipInfo25");
		this.tooltips_.GetTooltip(this.hint_values_directly_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo21,
            tooltipInfo22,
            tooltipInfo23,
            tooltipInfo24,
            tooltipInfo25});
		// 
		// btn_limits_get_
		// 
		resources.ApplyResources(this.btn_limits_get_, "btn_limits_get_");
		this.btn_limits_get_.Name = "btn_limits_get_";
		UiBaseDialogs_NS.TooltipInfo tooltipInfo26 = new UiBaseDialogs_NS.TooltipInfo();
		resources.ApplyResources(tooltipInfo26, "tooltipInfo26");
		this.tooltips_.GetTooltip(this.btn_limits_get_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo26});
		// 
		// chk_despike_
		// 
		resources.ApplyResources(this.chk_despike_, "chk_despike_");
		this.chk_despike_.Name = "chk_despike_";
		// 
		// hint_min_max_
		// 
		this.hint_min_max_.BackColor = System.Drawing.Color.Transparent;
		this.hint_min_max_.Cursor = System.Windows.Forms.Cursors.Hand;
		resources.ApplyResources(this.hint_min_max_, "hint_min_max_");
		this.hint_min_max_.Name = "hint_min_max_";
		this.hint_min_max_.TabStop = false;
		UiBaseDialogs_NS.TooltipInfo tooltipInfo27 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo27.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXT_GOOD_PRACTICE;
		resources.ApplyResources(tooltipInfo27, "tooltipInfo27");
		UiBaseDialogs_NS.TooltipInfo tooltipInfo28 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo28.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXTSHORT_BITMAP_USE;
		resources.ApplyResources(tooltipInfo28, "tooltipInfo28");
		UiBaseDialogs_NS.TooltipInfo tooltipInfo29 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo29.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXT_USE;
		resources.ApplyResources(tooltipInfo29, "tooltipInfo29");
		UiBaseDialogs_NS.TooltipInfo tooltipInfo30 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo30.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXT_USE;
		resources.ApplyResources(tooltipInfo30, "tooltipInfo30");
		UiBaseDialogs_NS.TooltipInfo tooltipInfo31 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo31.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXT_GOOD_PRACTICE;
		resources.ApplyResources(tooltipInfo31, "tooltipInfo31");
		UiBaseDialogs_NS.TooltipInfo tooltipInfo32 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo32.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXTSHORT_BITMAP_USE;
		resources.ApplyResources(tooltipInfo32, "tooltipInfo32");
		UiBaseDialogs_NS.TooltipInfo tooltipInfo33 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo33.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXT_USE;
		resources.ApplyResources(tooltipInfo33, "tooltipInfo33");
		UiBaseDialogs_NS.TooltipInfo tooltipInfo34 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo34.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXT_USE;
		resources.ApplyResources(tooltipInfo34, "tooltipInfo34");
		UiBaseDialogs_NS.TooltipInfo tooltipInfo35 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo35.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXTSHORT_BITMAP_USE;
		resources.ApplyResources(tooltipInfo35, "tooltipInfo35");
		UiBaseDialogs_NS.TooltipInfo tooltipInfo36 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo36.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXTSHORT_BITMAP_USE;
		resources.ApplyResources(tooltipInfo36, "tooltipInfo36");
		UiBaseDialogs_NS.TooltipInfo tooltipInfo37 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo37.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXT_GOOD_PRACTICE;
		resources.ApplyResources(tooltipInfo37, "tooltipInfo37");
		UiBaseDialogs_NS.TooltipInfo tooltipInfo38 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo38.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXT_USE;
		resources.ApplyResources(tooltipInfo38, "tooltipInfo38");
		UiBaseDialogs_NS.TooltipInfo tooltipInfo39 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo39.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXT_USE;
		resources.ApplyResources(tooltipInfo39, "tooltipInfo39");
		this.tooltips_.GetTooltip(this.hint_min_max_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo27,
            tooltipInfo28,
            tooltipInfo29,
            tooltipInfo30,
            tooltipInfo31,
            tooltipInfo32,
            tooltipInfo33,
            tooltipInfo34,
            tooltipInfo35,
            tooltipInfo36,
            tooltipInfo37,
            tooltipInfo38,
            tooltipInfo39});
		// 
		// hint_despike_
		// 
		this.hint_despike_.BackColor = System.Drawing.Color.Transparent;
		this.hint_despike_.Cursor = System.Windows.Forms.Cursors.Hand;
		resources.ApplyResources(this.hint_despike_, "hint_despike_");
		this.hint_despike_.Name = "hint_despike_";
		this.hint_despike_.TabStop = false;
		UiBaseDialogs_NS.TooltipInfo tooltipInfo40 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo40.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXT_GOOD_PRACTICE;
		resources.ApplyResources(tooltipInfo40, "tooltipInfo40");
		UiBaseDialogs_NS.TooltipInfo tooltipInfo41 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo41.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXT_USE;
		resources.ApplyResources(tooltipInfo41, "tooltipInfo41");
		this.tooltips_.GetTooltip(this.hint_despike_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo40,
            tooltipInfo41});
		// 
		// hint_main_info_
		// 
		this.hint_main_info_.BackColor = System.Drawing.Color.Transparent;
		this.hint_main_info_.Cursor = System.Windows.Forms.Cursors.Hand;
		resources.ApplyResources(this.hint_main_info_, "hint_main_info_");
		this.hint_main_info_.Name = "hint_main_info_";
		this.hint_main_info_.TabStop = false;
		UiBaseDialogs_NS.TooltipInfo tooltipInfo42 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo42.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXT_GOOD_PRACTICE;
		resources.ApplyResources(tooltipInfo42, "tooltipInfo42");
		UiBaseDialogs_NS.TooltipInfo tooltipInfo43 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo43.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXT_USE;
		resources.ApplyResources(tooltipInfo43, "tooltipInfo43");
		UiBaseDialogs_NS.TooltipInfo tooltipInfo44 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo44.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXT_USE;
		resources.ApplyResources(tooltipInfo44, "tooltipInfo44");
		UiBaseDialogs_NS.TooltipInfo tooltipInfo45 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo45.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXT_USE;
		resources.ApplyResources(tooltipInfo45, "tooltipInfo45");
		UiBaseDialogs_NS.TooltipInfo tooltipInfo46 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo46.ItemType = UiBaseDialogs_NS.TooltipType.TTI_TEXT_USE;
		resources.ApplyResources(tooltipInfo46, "tooltipInfo46");
		this.tooltips_.GetTooltip(this.hint_main_info_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo42,
            tooltipInfo43,
            tooltipInfo44,
            tooltipInfo45,
            tooltipInfo46});
		// 
		// DANormalScorePart_Design
		// 
		resources.ApplyResources(this, "$this");
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.hint_despike_);
		this.Controls.Add(this.hint_min_max_);
		this.Controls.Add(this.chk_despike_);
		this.Controls.Add(this.btn_limits_get_);
		this.Controls.Add(this.hint_values_directly_);
		this.Controls.Add(this.hint_define_histogram_);
		this.Controls.Add(this.radio_use_raw_data_);
		this.Controls.Add(this.radio_use_histogram_);
		this.Controls.Add(this.cb_min_mode_);
		this.Controls.Add(this.cb_max_mode_);
		this.Controls.Add(this.ed_minimum_);
		this.Controls.Add(this.ed_maximum_);
		this.Controls.Add(this.lbl_static_);
		this.Controls.Add(this.lbl_static_1_);
		this.Controls.Add(this.ed_mean_);
		this.Controls.Add(this.ed_std_);
		this.Controls.Add(this.hist_histogram_);
		this.Controls.Add(this.cb_histogram_no_columns_);
		this.Controls.Add(this.lbl_histogram_no_columns_label_);
		this.Controls.Add(this.btn_fit_raw_data_);
		this.Controls.Add(this.btn_fit_normal_distr_);
		this.Controls.Add(this.hint_main_info_);
		this.Controls.Add(this.lbl_line_);
		this.Controls.Add(this.btn_copy_bitmap_);
		this.Controls.Add(this.hint_edit_histogram_);
		this.Controls.Add(this.lbl_text_mean_);
		this.Controls.Add(this.lbl_text_std_);
		this.Controls.Add(this.btn_get_mean_std_);
		this.Controls.Add(this.hint_mean_std_);
		this.Controls.Add(this.btn_fit_constant_);
		this.Controls.Add(this.btn_smooth_);
		this.Controls.Add(this.chk_spline_);
		this.Controls.Add(this.btn_zoom_all_);
		this.Controls.Add(this.btn_delete_selected_);
		this.Controls.Add(this.lbl_vert_line1_);
		this.Controls.Add(this.lbl_vert_line2_);
		this.Controls.Add(this.btn_set_normal_distr_);
		this.Name = "DANormalScorePart_Design";
		((System.ComponentModel.ISupportInitialize)(this.hint_mean_std_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.hint_edit_histogram_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.hint_define_histogram_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.hint_values_directly_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.hint_min_max_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.hint_despike_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.hint_main_info_)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();

	}
}
}//namespace
