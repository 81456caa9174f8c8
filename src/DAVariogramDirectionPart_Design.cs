/*
 * Builds the "Direction" card of a variogram dialog: edit fields for lags, search range and angle,
 * band width and thickness, a variogram plot, a search cone view, buttons and hint icons with
 * multi-line tooltips. The designer-generated InitializeComponent creates every control, applies
 * its text and layout from the class's resources, attaches the tooltips through tooltips_, and
 * adds the controls to the card. At run time the constructor does not build the controls;
 * createControls does, after the base part has built its own. The tooltip provider is registered
 * in the components container, so releasing components in Dispose also releases the provider.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace USP_NS
{
	/// <summary>
	/// Дизайн карточки "Направление"
	/// </summary>
	internal partial class DAVariogramDirectionPart_Design: DAVariogramKidPart
	{
		/// <summary>
		/// Контейнер
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Only the forms designer builds the controls here; at run time they are created later
		/// through createControls.
		/// </summary>
		public DAVariogramDirectionPart_Design()
		{
			try
			{
				// Skipping InitializeComponent at run time leaves components null until
				// createControls runs, which is why Dispose uses a null-conditional call.
				if(!IsInDesigner) return; InitializeComponent();
			}
			catch
			{
				// If construction fails, the base part releases its resources before the exception
				// is passed on unchanged to the caller.
				base.Dispose(true);
				throw;
			}
		}

		/// <summary>
		/// Creates the card's controls at run time, in place of the constructor.
		/// </summary>
		public override void createControls()
		{
			// The base part's controls are created first, and only then does InitializeComponent
			// add this card's own controls and create the components container.
			base.createControls();
			InitializeComponent();

		} // createControls

		/// <summary>
		/// Returns this design class itself as the type of the page's design.
		/// </summary>
		public override Type getDesignPageType()
		{
			return typeof(USP_NS.DAVariogramDirectionPart_Design);
		}

		/// <summary>
		/// Освобождает используемые ресурсы.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// On explicit disposal, the container holding the tooltip provider is released before
			// the base part; on the finalizer path, only the base is called with false.
			if(disposing)
			{
				try
				{
					// components is still null when InitializeComponent never ran, for example if
					// the object is disposed before createControls.
					components?.Dispose();
				}
				finally
				{
					// Inside finally, so the base part is released even if disposing the container
					// throws.
					base.Dispose(true);
				}
			}
			else 
				base.Dispose(false);
		} // Dispose


		#region Код, автоматически созданный конструктором компонентов

		/// <summary>
		/// Требуемый метод для поддержки конструктора — не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
		    this.components = new System.ComponentModel.Container();
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(USP_NS.DAVariogramDirectionPart_Design));
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo[] toolTipInfoArray1 = new UiBaseDialogs_NS.TooltipInfo[] {
		            tooltipInfo1,
		            tooltipInfo2,
		            tooltipInfo3};
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo[] toolTipInfoArray2 = new UiBaseDialogs_NS.TooltipInfo[] {
		            tooltipInfo4};
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo[] toolTipInfoArray3 = new UiBaseDialogs_NS.TooltipInfo[] {
		            tooltipInfo5};
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo[] toolTipInfoArray4 = new UiBaseDialogs_NS.TooltipInfo[] {
		            tooltipInfo6};
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo7 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo[] toolTipInfoArray5 = new UiBaseDialogs_NS.TooltipInfo[] {
		            tooltipInfo7};
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo8 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo9 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo10 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo11 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo12 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo[] toolTipInfoArray6 = new UiBaseDialogs_NS.TooltipInfo[] {
		            tooltipInfo8,
		            tooltipInfo9,
		            tooltipInfo10,
		            tooltipInfo11,
		            tooltipInfo12};
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo13 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo14 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo[] toolTipInfoArray7 = new UiBaseDialogs_NS.TooltipInfo[] {
		            tooltipInfo13,
		            tooltipInfo14};
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo15 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo[] toolTipInfoArray8 = new UiBaseDialogs_NS.TooltipInfo[] {
		            tooltipInfo15};
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo16 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo[] toolTipInfoArray9 = new UiBaseDialogs_NS.TooltipInfo[] {
		            tooltipInfo16};
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo17 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo18 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo19 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo20 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo21 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo[] toolTipInfoArray10 = new UiBaseDialogs_NS.TooltipInfo[] {
		            tooltipInfo17,
		            tooltipInfo18,
		            tooltipInfo19,
		            tooltipInfo20,
		            tooltipInfo21};
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo22 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo23 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo24 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo25 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo26 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo27 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo[] toolTipInfoArray11 = new UiBaseDialogs_NS.TooltipInfo[] {
		            tooltipInfo22,
		            tooltipInfo23,
		            tooltipInfo24,
		            tooltipInfo25,
		            tooltipInfo26,
		            tooltipInfo27};
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo28 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo29 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo[] toolTipInfoArray12 = new UiBaseDialogs_NS.TooltipInfo[] {
		            tooltipInfo28,
		            tooltipInfo29};
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo30 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo31 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo32 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo[] toolTipInfoArray13 = new UiBaseDialogs_NS.TooltipInfo[] {
		            tooltipInfo30,
		            tooltipInfo31,
		            tooltipInfo32};
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo33 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo34 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo35 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo[] toolTipInfoArray14 = new UiBaseDialogs_NS.TooltipInfo[] {
		            tooltipInfo33,
		            tooltipInfo34,
		            tooltipInfo35};
		    UiBaseDialogs_NS.TooltipInfo tooltipInfo36 = new UiBaseDialogs_NS.TooltipInfo();
		    UiBaseDialogs_NS.TooltipInfo[] toolTipInfoArray15 = new UiBaseDialogs_NS.TooltipInfo[] {
		            tooltipInfo36};
		    this.hint_simbox_ = new UiBaseControls_NS.UiHelper();
		    this.lbl_simbox_warning_ = new System.Windows.Forms.Label();
		    this.pic_exclamation_small_ = new UiBaseControls_NS.UiPictureBox();
		    this.lbl_cone_label_ = new System.Windows.Forms.Label();
		    this.lbl_static_8_ = new System.Windows.Forms.Label();
		    this.pic_edit_curve_ = new UiBaseControls_NS.UiPictureBox();
		    this.lbl_static_7_ = new System.Windows.Forms.Label();
		    this.pic_regression_line_ = new UiBaseControls_NS.UiPictureBox();
		    this.chk_show_no_pairs_histogram_ = new UiBaseControls_NS.UiToggleButton();
		    this.btn_copy_variogram_bitmap_ = new UiBaseControls_NS.UiButton();
		    this.btn_fit_regression_curve_ = new UiBaseControls_NS.UiButton();
		    this.btn_zoom_all_variogram_ = new UiBaseControls_NS.UiButton();
		    this.hint_edit_variogram_ = new UiBaseControls_NS.UiHelper();
		    this.cb_log_in_cells_list_ = new UiBaseControls_NS.UiBitmapComboBox();
		    this.btn_copy_search_cone_bitmap_ = new UiBaseControls_NS.UiButton();
		    this.btn_zoom_all_search_cone_ = new UiBaseControls_NS.UiButton();
		    this.hint_search_cone_ = new UiBaseControls_NS.UiHelper();
		    this.lbl_l1_ = new System.Windows.Forms.Label();
		    this.ed_lag_tolerance_ = new UiBaseControls_NS.UiEdit();
		    this.ed_no_lags_ = new UiBaseControls_NS.UiEdit();
		    this.lbl_static_6_ = new System.Windows.Forms.Label();
		    this.lbl_static_5_ = new System.Windows.Forms.Label();
		    this.ed_lag_distance_ = new UiBaseControls_NS.UiEdit();
		    this.ed_search_angle_ = new UiBaseControls_NS.UiEdit();
		    this.ed_search_range_ = new UiBaseControls_NS.UiEdit();
		    this.lbl_static_3_ = new System.Windows.Forms.Label();
		    this.lbl_static_2_ = new System.Windows.Forms.Label();
		    this.lbl_static_1_ = new System.Windows.Forms.Label();
		    this.chk_inside_zone_ = new System.Windows.Forms.CheckBox();
		    this.ed_thickness_ = new UiBaseControls_NS.UiEdit();
		    this.cb_band_width_ = new UiBaseControls_NS.UiEdit();
		    this.lbl_text_thickness_ = new System.Windows.Forms.Label();
		    this.lbl_static_ = new System.Windows.Forms.Label();
		    this.btn_copy_major_dir_ = new UiBaseControls_NS.UiButton();
		    this.cone_search_cone_ = new USP_NS.UiVariogramSearchCone();
		    this.cb_variogram_ = new USP_NS.UiDAVariogram();
		    this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
		    this.lbl_static_4_ = new System.Windows.Forms.Label();
		    ((System.ComponentModel.ISupportInitialize)(this.hint_simbox_)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.pic_exclamation_small_)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.pic_edit_curve_)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.pic_regression_line_)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.hint_edit_variogram_)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.hint_search_cone_)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
		    this.SuspendLayout();
		    // 
		    // hint_simbox_
		    // 
		    this.hint_simbox_.BackColor = System.Drawing.Color.Transparent;
		    resources.ApplyResources(this.hint_simbox_, "hint_simbox_");
		    this.hint_simbox_.Name = "hint_simbox_";
		    this.hint_simbox_.TabStop = false;
		    tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.Header;
		    resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
		    tooltipInfo2.BitmapId = "IDB_SUBJECT_PROPERTY_IRREGULAR_GREY";
		    tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.Description;
		    resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
		    tooltipInfo3.BitmapId = "IDB_SUBJECT_PROPERTY_GREY";
		    tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Description;
		    resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
		    this.tooltips_.GetTooltip(this.hint_simbox_).AddRange(toolTipInfoArray1);
		    // 
		    // lbl_simbox_warning_
		    // 
		    resources.ApplyResources(this.lbl_simbox_warning_, "lbl_simbox_warning_");
		    this.lbl_simbox_warning_.Name = "lbl_simbox_warning_";
		    // 
		    // pic_exclamation_small_
		    // 
		    this.pic_exclamation_small_.Appearance.BitmapId = "IDB_BUTTON_MS_WARNING";
		    resources.ApplyResources(this.pic_exclamation_small_, "pic_exclamation_small_");
		    this.pic_exclamation_small_.Name = "pic_exclamation_small_";
		    this.pic_exclamation_small_.TabStop = false;
		    // 
		    // lbl_cone_label_
		    // 
		    resources.ApplyResources(this.lbl_cone_label_, "lbl_cone_label_");
		    this.lbl_cone_label_.Name = "lbl_cone_label_";
		    // 
		    // lbl_static_8_
		    // 
		    resources.ApplyResources(this.lbl_static_8_, "lbl_static_8_");
		    this.lbl_static_8_.Name = "lbl_static_8_";
		    // 
		    // pic_edit_curve_
		    // 
		    this.pic_edit_curve_.Appearance.BitmapId = "IDB_STYLE_DASH_SOLID_RED";
		    this.pic_edit_curve_.Appearance.ReplacementColor = System.Drawing.Color.Blue;
		    this.pic_edit_curve_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    resources.ApplyResources(this.pic_edit_curve_, "pic_edit_curve_");
		    this.pic_edit_curve_.Name = "pic_edit_curve_";
		    this.pic_edit_curve_.TabStop = false;
		    // 
		    // lbl_static_7_
		    // 
		    resources.ApplyResources(this.lbl_static_7_, "lbl_static_7_");
		    this.lbl_static_7_.Name = "lbl_static_7_";
		    // 
		    // pic_regression_line_
		    // 
		    this.pic_regression_line_.Appearance.BitmapId = "IDB_STYLE_DASH_SOLID_RED";
		    this.pic_regression_line_.Appearance.ReplacementColor = System.Drawing.Color.Silver;
		    this.pic_regression_line_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    resources.ApplyResources(this.pic_regression_line_, "pic_regression_line_");
		    this.pic_regression_line_.Name = "pic_regression_line_";
		    this.pic_regression_line_.TabStop = false;
		    // 
		    // chk_show_no_pairs_histogram_
		    // 
		    this.chk_show_no_pairs_histogram_.Appearances.BitmapId = "IDB_BUTTON_SHOW_HISTOGRAM";
		    resources.ApplyResources(this.chk_show_no_pairs_histogram_, "chk_show_no_pairs_histogram_");
		    this.chk_show_no_pairs_histogram_.Name = "chk_show_no_pairs_histogram_";
		    resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
		    this.tooltips_.GetTooltip(this.chk_show_no_pairs_histogram_).AddRange(toolTipInfoArray2);
		    // 
		    // btn_copy_variogram_bitmap_
		    // 
		    resources.ApplyResources(this.btn_copy_variogram_bitmap_, "btn_copy_variogram_bitmap_");
		    this.btn_copy_variogram_bitmap_.Name = "btn_copy_variogram_bitmap_";
		    resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
		    this.tooltips_.GetTooltip(this.btn_copy_variogram_bitmap_).AddRange(toolTipInfoArray3);
		    // 
		    // btn_fit_regression_curve_
		    // 
		    resources.ApplyResources(this.btn_fit_regression_curve_, "btn_fit_regression_curve_");
		    this.btn_fit_regression_curve_.Name = "btn_fit_regression_curve_";
		    resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
		    this.tooltips_.GetTooltip(this.btn_fit_regression_curve_).AddRange(toolTipInfoArray4);
		    // 
		    // btn_zoom_all_variogram_
		    // 
		    resources.ApplyResources(this.btn_zoom_all_variogram_, "btn_zoom_all_variogram_");
		    this.btn_zoom_all_variogram_.Name = "btn_zoom_all_variogram_";
		    resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
		    this.tooltips_.GetTooltip(this.btn_zoom_all_variogram_).AddRange(toolTipInfoArray5);
		    // 
		    // hint_edit_variogram_
		    // 
		    this.hint_edit_variogram_.BackColor = System.Drawing.Color.Transparent;
		    resources.ApplyResources(this.hint_edit_variogram_, "hint_edit_variogram_");
		    this.hint_edit_variogram_.Name = "hint_edit_variogram_";
		    this.hint_edit_variogram_.TabStop = false;
		    tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.Header;
		    resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
		    tooltipInfo9.ItemType = UiBaseDialogs_NS.TooltipType.Description;
		    resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
		    tooltipInfo10.ItemType = UiBaseDialogs_NS.TooltipType.Description;
		    resources.ApplyResources(tooltipInfo10, "tooltipInfo10");
		    tooltipInfo11.ItemType = UiBaseDialogs_NS.TooltipType.Description;
		    resources.ApplyResources(tooltipInfo11, "tooltipInfo11");
		    tooltipInfo12.ItemType = UiBaseDialogs_NS.TooltipType.Description;
		    resources.ApplyResources(tooltipInfo12, "tooltipInfo12");
		    this.tooltips_.GetTooltip(this.hint_edit_variogram_).AddRange(toolTipInfoArray6);
		    // 
		    // cb_log_in_cells_list_
		    // 
		    this.cb_log_in_cells_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
		    this.cb_log_in_cells_list_.DropDownHeight = 480;
		    this.cb_log_in_cells_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		    resources.ApplyResources(this.cb_log_in_cells_list_, "cb_log_in_cells_list_");
		    this.cb_log_in_cells_list_.Name = "cb_log_in_cells_list_";
		    tooltipInfo13.ItemType = UiBaseDialogs_NS.TooltipType.Header;
		    resources.ApplyResources(tooltipInfo13, "tooltipInfo13");
		    tooltipInfo14.ItemType = UiBaseDialogs_NS.TooltipType.Description;
		    resources.ApplyResources(tooltipInfo14, "tooltipInfo14");
		    this.tooltips_.GetTooltip(this.cb_log_in_cells_list_).AddRange(toolTipInfoArray7);
		    // 
		    // btn_copy_search_cone_bitmap_
		    // 
		    resources.ApplyResources(this.btn_copy_search_cone_bitmap_, "btn_copy_search_cone_bitmap_");
		    this.btn_copy_search_cone_bitmap_.Name = "btn_copy_search_cone_bitmap_";
		    resources.ApplyResources(tooltipInfo15, "tooltipInfo15");
		    this.tooltips_.GetTooltip(this.btn_copy_search_cone_bitmap_).AddRange(toolTipInfoArray8);
		    // 
		    // btn_zoom_all_search_cone_
		    // 
		    resources.ApplyResources(this.btn_zoom_all_search_cone_, "btn_zoom_all_search_cone_");
		    this.btn_zoom_all_search_cone_.Name = "btn_zoom_all_search_cone_";
		    resources.ApplyResources(tooltipInfo16, "tooltipInfo16");
		    this.tooltips_.GetTooltip(this.btn_zoom_all_search_cone_).AddRange(toolTipInfoArray9);
		    // 
		    // hint_search_cone_
		    // 
		    this.hint_search_cone_.BackColor = System.Drawing.Color.Transparent;
		    resources.ApplyResources(this.hint_search_cone_, "hint_search_cone_");
		    this.hint_search_cone_.Name = "hint_search_cone_";
		    this.hint_search_cone_.TabStop = false;
		    tooltipInfo17.ItemType = UiBaseDialogs_NS.TooltipType.Header;
		    resources.ApplyResources(tooltipInfo17, "tooltipInfo17");
		    tooltipInfo18.ItemType = UiBaseDialogs_NS.TooltipType.Description;
		    resources.ApplyResources(tooltipInfo18, "tooltipInfo18");
		    tooltipInfo19.ItemType = UiBaseDialogs_NS.TooltipType.Description;
		    resources.ApplyResources(tooltipInfo19, "tooltipInfo19");
		    tooltipInfo20.ItemType = UiBaseDialogs_NS.TooltipType.Description;
		    resources.ApplyResources(tooltipInfo20, "tooltipInfo20");
		    tooltipInfo21.ItemType = UiBaseDialogs_NS.TooltipType.Description;
		    resources.ApplyResources(tooltipInfo21, "tooltipInfo21");
		    this.tooltips_.GetTooltip(this.hint_search_cone_).AddRange(toolTipInfoArray10);
		    // 
		    // lbl_l1_
		    // 
		    resources.ApplyResources(this.lbl_l1_, "lbl_l1_");
		    this.lbl_l1_.Name = "lbl_l1_";
		    // 
		    // ed_lag_tolerance_
		    // 
		    resources.ApplyResources(this.ed_lag_tolerance_, "ed_lag_tolerance_");
		    this.ed_lag_tolerance_.Name = "ed_lag_tolerance_";
		    tooltipInfo22.ItemType = UiBaseDialogs_NS.TooltipType.Header;
		    resources.ApplyResources(tooltipInfo22, "tooltipInfo22");
		    tooltipInfo23.BitmapId = "IDB_PROCESS_DAN_VARIO_TOLERANCE";
		    tooltipInfo23.ItemType = UiBaseDialogs_NS.TooltipType.Description;
		    resources.ApplyResources(tooltipInfo23, "tooltipInfo23");
		    tooltipInfo24.ItemType = UiBaseDialogs_NS.TooltipType.Description;
		    resources.ApplyResources(tooltipInfo24, "tooltipInfo24");
		    tooltipInfo25.ItemType = UiBaseDialogs_NS.TooltipType.Description;
		    resources.ApplyResources(tooltipInfo25, "tooltipInfo25");
		    tooltipInfo26.ItemType = UiBaseDialogs_NS.TooltipType.Description;
		    resources.ApplyResources(tooltipInfo26, "tooltipInfo26");
		    tooltipInfo27.ItemType = UiBaseDialogs_NS.TooltipType.Description;
		    resources.ApplyResources(tooltipInfo27, "tooltipInfo27");
		    this.tooltips_.GetTooltip(this.ed_lag_tolerance_).AddRange(toolTipInfoArray11);
		    // 
		    // ed_no_lags_
		    // 
		    resources.ApplyResources(this.ed_no_lags_, "ed_no_lags_");
		    this.ed_no_lags_.Name = "ed_no_lags_";
		    // 
		    // lbl_static_6_
		    // 
		    resources.ApplyResources(this.lbl_static_6_, "lbl_static_6_");
		    this.lbl_static_6_.Name = "lbl_static_6_";
		    // 
		    // lbl_static_5_
		    // 
		    resources.ApplyResources(this.lbl_static_5_, "lbl_static_5_");
		    this.lbl_static_5_.Name = "lbl_static_5_";
		    // 
		    // ed_lag_distance_
		    // 
		    resources.ApplyResources(this.ed_lag_distance_, "ed_lag_distance_");
		    this.ed_lag_distance_.Name = "ed_lag_distance_";
		    // 
		    // ed_search_angle_
		    // 
		    resources.ApplyResources(this.ed_search_angle_, "ed_search_angle_");
		    this.ed_search_angle_.Name = "ed_search_angle_";
		    // 
		    // ed_search_range_
		    // 
		    resources.ApplyResources(this.ed_search_range_, "ed_search_range_");
		    this.ed_search_range_.Name = "ed_search_range_";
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
		    // chk_inside_zone_
		    // 
		    resources.ApplyResources(this.chk_inside_zone_, "chk_inside_zone_");
		    this.chk_inside_zone_.Name = "chk_inside_zone_";
		    tooltipInfo28.ItemType = UiBaseDialogs_NS.TooltipType.Header;
		    resources.ApplyResources(tooltipInfo28, "tooltipInfo28");
		    tooltipInfo29.ItemType = UiBaseDialogs_NS.TooltipType.Description;
		    resources.ApplyResources(tooltipInfo29, "tooltipInfo29");
		    this.tooltips_.GetTooltip(this.chk_inside_zone_).AddRange(toolTipInfoArray12);
		    // 
		    // ed_thickness_
		    // 
		    resources.ApplyResources(this.ed_thickness_, "ed_thickness_");
		    this.ed_thickness_.Name = "ed_thickness_";
		    tooltipInfo30.ItemType = UiBaseDialogs_NS.TooltipType.Header;
		    resources.ApplyResources(tooltipInfo30, "tooltipInfo30");
		    tooltipInfo31.ItemType = UiBaseDialogs_NS.TooltipType.Description;
		    resources.ApplyResources(tooltipInfo31, "tooltipInfo31");
		    tooltipInfo32.ItemType = UiBaseDialogs_NS.TooltipType.Description;
		    resources.ApplyResources(tooltipInfo32, "tooltipInfo32");
		    this.tooltips_.GetTooltip(this.ed_thickness_).AddRange(toolTipInfoArray13);
		    // 
		    // cb_band_width_
		    // 
		    resources.ApplyResources(this.cb_band_width_, "cb_band_width_");
		    this.cb_band_width_.Name = "cb_band_width_";
		    tooltipInfo33.ItemType = UiBaseDialogs_NS.TooltipType.Header;
		    resources.ApplyResources(tooltipInfo33, "tooltipInfo33");
		    tooltipInfo34.ItemType = UiBaseDialogs_NS.TooltipType.Description;
		    resources.ApplyResources(tooltipInfo34, "tooltipInfo34");
		    tooltipInfo35.ItemType = UiBaseDialogs_NS.TooltipType.Description;
		    resources.ApplyResources(tooltipInfo35, "tooltipInfo35");
		    this.tooltips_.GetTooltip(this.cb_band_width_).AddRange(toolTipInfoArray14);
		    // 
		    // lbl_text_thickness_
		    // 
		    resources.ApplyResources(this.lbl_text_thickness_, "lbl_text_thickness_");
		    this.lbl_text_thickness_.Name = "lbl_text_thickness_";
		    // 
		    // lbl_static_
		    // 
		    resources.ApplyResources(this.lbl_static_, "lbl_static_");
		    this.lbl_static_.Name = "lbl_static_";
		    // 
		    // btn_copy_major_dir_
		    // 
		    resources.ApplyResources(this.btn_copy_major_dir_, "btn_copy_major_dir_");
		    this.btn_copy_major_dir_.Name = "btn_copy_major_dir_";
		    resources.ApplyResources(tooltipInfo36, "tooltipInfo36");
		    this.tooltips_.GetTooltip(this.btn_copy_major_dir_).AddRange(toolTipInfoArray15);
		    // 
		    // cone_search_cone_
		    // 
		    resources.ApplyResources(this.cone_search_cone_, "cone_search_cone_");
		    this.cone_search_cone_.Name = "cone_search_cone_";
		    // 
		    // cb_variogram_
		    // 
		    resources.ApplyResources(this.cb_variogram_, "cb_variogram_");
		    this.cb_variogram_.Name = "cb_variogram_";
		    // 
		    // lbl_static_4_
		    // 
		    resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
		    this.lbl_static_4_.Name = "lbl_static_4_";
		    // 
		    // DAVariogramDirectionPart_Design
		    // 
		    resources.ApplyResources(this, "$this");
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.Controls.Add(this.lbl_static_4_);
		    this.Controls.Add(this.btn_copy_major_dir_);
		    this.Controls.Add(this.cb_band_width_);
		    this.Controls.Add(this.lbl_static_);
		    this.Controls.Add(this.lbl_text_thickness_);
		    this.Controls.Add(this.ed_thickness_);
		    this.Controls.Add(this.chk_inside_zone_);
		    this.Controls.Add(this.ed_search_range_);
		    this.Controls.Add(this.ed_search_angle_);
		    this.Controls.Add(this.ed_lag_distance_);
		    this.Controls.Add(this.ed_no_lags_);
		    this.Controls.Add(this.ed_lag_tolerance_);
		    this.Controls.Add(this.lbl_static_1_);
		    this.Controls.Add(this.lbl_static_2_);
		    this.Controls.Add(this.lbl_static_3_);
		    this.Controls.Add(this.lbl_static_5_);
		    this.Controls.Add(this.lbl_static_6_);
		    this.Controls.Add(this.lbl_l1_);
		    this.Controls.Add(this.hint_search_cone_);
		    this.Controls.Add(this.btn_zoom_all_search_cone_);
		    this.Controls.Add(this.btn_copy_search_cone_bitmap_);
		    this.Controls.Add(this.cb_log_in_cells_list_);
		    this.Controls.Add(this.hint_edit_variogram_);
		    this.Controls.Add(this.btn_zoom_all_variogram_);
		    this.Controls.Add(this.btn_fit_regression_curve_);
		    this.Controls.Add(this.btn_copy_variogram_bitmap_);
		    this.Controls.Add(this.chk_show_no_pairs_histogram_);
		    this.Controls.Add(this.pic_regression_line_);
		    this.Controls.Add(this.pic_edit_curve_);
		    this.Controls.Add(this.lbl_static_7_);
		    this.Controls.Add(this.lbl_static_8_);
		    this.Controls.Add(this.lbl_cone_label_);
		    this.Controls.Add(this.pic_exclamation_small_);
		    this.Controls.Add(this.hint_simbox_);
		    this.Controls.Add(this.lbl_simbox_warning_);
		    this.Controls.Add(this.cone_search_cone_);
		    this.Controls.Add(this.cb_variogram_);
		    this.Name = "DAVariogramDirectionPart_Design";
		    ((System.ComponentModel.ISupportInitialize)(this.hint_simbox_)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.pic_exclamation_small_)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.pic_edit_curve_)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.pic_regression_line_)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.hint_edit_variogram_)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.hint_search_cone_)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
		    this.ResumeLayout(false);
		    this.PerformLayout();
		}

		#endregion  // Код, автоматически созданный конструктором компонентов

		#region Объявления

		///<summary>Помощь для пользователя по полю "Тип эллипсоида"</summary>
		protected internal UiBaseControls_NS.UiHelper hint_simbox_;
		///<summary>Сообщение о наличии нескольких эллипсоидов поиска/анизотропии</summary>
		protected internal System.Windows.Forms.Label lbl_simbox_warning_;
		///<summary>Восклицательный знак - предупреждение</summary>
		protected internal UiBaseControls_NS.UiPictureBox pic_exclamation_small_;
		///<summary>Подпись к рисунку конуса поиска</summary>
		protected internal System.Windows.Forms.Label lbl_cone_label_;
		///<summary>Статическая</summary>
		protected internal System.Windows.Forms.Label lbl_static_8_;
		///<summary>Картинка "Допустимая эмпирическая кривая вариограммы"</summary>
		protected internal UiBaseControls_NS.UiPictureBox pic_edit_curve_;
		///<summary>Статическая</summary>
		protected internal System.Windows.Forms.Label lbl_static_7_;
		///<summary>Картинка "Линия регрессии"</summary>
		protected internal UiBaseControls_NS.UiPictureBox pic_regression_line_;
		///<summary>Обновить гистограмму количества пар/показываемость</summary>
		protected internal UiBaseControls_NS.UiToggleButton chk_show_no_pairs_histogram_;
		///<summary>Копировать битмап</summary>
		protected internal UiBaseControls_NS.UiButton btn_copy_variogram_bitmap_;
		///<summary>Подобрать линию регрессии</summary>
		protected internal UiBaseControls_NS.UiButton btn_fit_regression_curve_;
		///<summary>Изменить масштаб так, чтобы вариограмма умещалась на всю область просмотра</summary>
		protected internal UiBaseControls_NS.UiButton btn_zoom_all_variogram_;
		///<summary>Помощь для пользователя</summary>
		protected internal UiBaseControls_NS.UiHelper hint_edit_variogram_;
		///<summary>Шкала прологарифмированных значений признака в ячейках скважин</summary>
		protected internal UiBaseControls_NS.UiBitmapComboBox cb_log_in_cells_list_;
		///<summary>Копировать битмап</summary>
		protected internal UiBaseControls_NS.UiButton btn_copy_search_cone_bitmap_;
		///<summary>Изменить масштаб так, чтобы конус полностью умещался</summary>
		protected internal UiBaseControls_NS.UiButton btn_zoom_all_search_cone_;
		///<summary>Помощь для пользователя</summary>
		protected internal UiBaseControls_NS.UiHelper hint_search_cone_;
		///<summary>Статическая: "l ="</summary>
		protected internal System.Windows.Forms.Label lbl_l1_;
		///<summary>Допуск по расстоянию между измерениями (лага)</summary>
		protected internal UiBaseControls_NS.UiEdit ed_lag_tolerance__;
		///<summary>Количество шагов (лагов)</summary>
		protected internal UiBaseControls_NS.UiEdit ed_no_lags_;
		///<summary>Статическая</summary>
		protected internal System.Windows.Forms.Label lbl_static_6_;
		///<summary>Статическая</summary>
		protected internal System.Windows.Forms.Label lbl_static_5_;
		///<summary>Расстояние между измерениями (лаг)</summary>
		protected internal UiBaseControls_NS.UiEdit ed_lag_distance_;
		///<summary>Допуск по расстоянию между измерениями (лага)</summary>
		protected internal UiBaseControls_NS.UiEdit ed_lag_tolerance_;
		///<summary>Угол поиска</summary>
		protected internal UiBaseControls_NS.UiEdit ed_search_angle_;
		///<summary>Радиус поиска</summary>
		protected internal UiBaseControls_NS.UiEdit ed_search_range_;
		///<summary>Статическая</summary>
		protected internal System.Windows.Forms.Label lbl_static_3_;
		///<summary>Статическая</summary>
		protected internal System.Windows.Forms.Label lbl_static_2_;
		///<summary>Статическая</summary>
		protected internal System.Windows.Forms.Label lbl_static_1_;
		///<summary>Ограничивать измерения толщиной ячейки</summary>
		protected internal System.Windows.Forms.CheckBox chk_inside_zone_;
		///<summary>Толщина</summary>
		protected internal UiBaseControls_NS.UiEdit ed_thickness_;
		///<summary>Ширина полосы измерений</summary>
		protected internal UiBaseControls_NS.UiEdit cb_band_width_;
		///<summary>Статическая "Толщина"</summary>
		protected internal System.Windows.Forms.Label lbl_text_thickness_;
		///<summary>Статическая</summary>
		protected internal System.Windows.Forms.Label lbl_static_;
		///<summary>Подсказка</summary>
		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		/// <summary>
		/// The variogram plot; because InitializeComponent adds it to Controls last, it sits at the
		/// back of the z-order, and the labels and buttons added earlier are drawn over it.
		/// </summary>
		protected internal USP_NS.UiDAVariogram cb_variogram_;
		/// <summary>
		/// The search cone view, added to Controls just before the variogram plot, so it also lies
		/// behind every label and button on the card.
		/// </summary>
		protected internal USP_NS.UiVariogramSearchCone cone_search_cone_;
		///<summary>Статическая</summary>
		protected internal System.Windows.Forms.Label lbl_static_4_;
		///<summary>Копировать главное направление</summary>
		protected internal UiBaseControls_NS.UiButton btn_copy_major_dir_;

		#endregion
	} // class DAVariogramDirectionPart_Design
} // namespace USP_NS
