/*
 * Builds a panel of controls: a table, row-editing buttons, drop sites, combo boxes, hint icons
 * and tooltips, with layout and text taken from the class's resources. The constructor builds the
 * controls only when running in the designer. At runtime it leaves that to createControls, which
 * runs the base setup first and then InitializeComponent. Dispose releases the components
 * container first and then always disposes the base part.
 */
namespace USP_NS
{
	using System ;
	using System.ComponentModel ;
	using System.Drawing ;
	using System.Windows.Forms ;

	using UiBaseControls_NS ;
	using UiBaseDialogs_NS ;
	using UiResources_NS ;

  	internal class MzoZonesPart_Design : UiBaseDialogs_NS.UiPart
	{
		protected internal UiBaseControls_NS.UiHelper hint_base_welltop_hint_;
		protected internal UiBaseControls_NS.UiHelper hint_top_welltop_hint_;
		protected internal UiBaseControls_NS.UiPictureBox pic_base_arrow_;
		protected internal UiBaseControls_NS.UiPictureBox pic_top_arrow_;
		protected internal UiBaseControls_NS.UiDropSite drop_base_welltop_;
		protected internal UiBaseControls_NS.UiDropSite drop_top_welltop_;
		protected internal UiBaseControls_NS.UiDropSite drop_top_horizon_;
		protected internal UiBaseControls_NS.UiDropSite drop_base_horizon_;
		protected internal UiBaseControls_NS.UiHelper hint_height_along_hint_;
		protected internal UiBaseControls_NS.UiHelper hint_vol_corr_hint_;
		protected internal UiBaseControls_NS.UiHelper hint_build_from_hint_;
		protected internal System.Windows.Forms.GroupBox gb_line_base_;
		protected internal System.Windows.Forms.GroupBox gb_line_top_;
		protected internal UiBaseControls_NS.UiPictureBox pic_conform_nb_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bitmap_top_;
		protected internal UiBaseControls_NS.UiPictureBox pic_vertical_line_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bitmap_base_;
		protected internal UiBaseControls_NS.UiHelper hint_has_steep_slopes_hint_;
		protected internal System.Windows.Forms.CheckBox chk_has_steep_slopes_;
		protected internal System.Windows.Forms.Label lbl_conform_hint_;
		protected internal UiBaseControls_NS.UiComboBox cb_height_along_;
		protected internal System.Windows.Forms.Label lbl_height_along_label_;
		protected internal UiBaseControls_NS.UiComboBox cb_vol_corr_;
		protected internal System.Windows.Forms.Label lbl_vol_corr_label_;
		protected internal UiBaseControls_NS.UiComboBox cb_build_from_;
		protected internal System.Windows.Forms.Label lbl_build_from_label_;
		protected internal UiBaseControls_NS.UiButton btn_down_;
		protected internal UiBaseControls_NS.UiButton chk_up_;
		protected internal UiBaseControls_NS.UiToggleButton cb_use_multiple_drop_;
		protected internal UiBaseControls_NS.UiButton btn_fill_color_;
		protected internal UiBaseControls_NS.UiButton btn_row_delete_;
		protected internal UiBaseControls_NS.UiButton btn_row_insert_below_;
		protected internal UiBaseControls_NS.UiButton btn_row_insert_above_;
		protected internal USP_NS.MzoTable tbl_table_;
		protected internal UiBaseControls_NS.UiButton btn_row_set_n_;
		protected internal UiBaseControls_NS.UiToggleButton cb_use_uncertainty_;
		/// <summary>
		/// Created with components as its container, so DisposeComponents releases it together with
		/// the other container-held parts.
		/// </summary>
		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		protected internal UiBaseControls_NS.UiButton btn_row_append_;
	/// <summary>
	/// Null until InitializeComponent runs.
	/// </summary>
	private System.ComponentModel.IContainer components;
	public MzoZonesPart_Design()
		{
			// Stays false only if InitializeComponent throws, and the finally block then disposes
			// the half-built part.
			bool initialized = false;
			try
			{
				// Outside the designer, no controls are created here; createControls builds them
				// later.
				if (! base.IsInDesigner)
				{
					initialized = true;
				}
				else
				{
				InitializeComponent();
				initialized = true;
				}
			}
			finally
			{
				if (! initialized)
				{
					base.Dispose(true);
				}
			}
		}
		public override void createControls()
		{
			base.createControls();
			// Builds the controls at runtime, because the constructor skips InitializeComponent
			// unless it is in the designer.
			InitializeComponent();
		}
		public override System.Type getDesignPageType()
		{
			return typeof(MzoZonesPart_Design);
		}
	private void DisposeComponents()
	{
		// Dispose of objects
		IDisposable container = components;
		// A part disposed before its controls were built has no container, so this step is
		// skipped.
		if (container != null)
			container.Dispose();
	}
/// <summary>
/// Each control gets layout and text from resources under its own name. cb_use_multiple_drop_ gets
/// three tooltip entries and the other buttons get one each.
/// </summary>
private void InitializeComponent()
{
		this.components = new System.ComponentModel.Container();
		ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MzoZonesPart_Design));
		// temp variables created for tooltips
		UiBaseDialogs_NS.TooltipInfo[] tooltip_6a_array_0_array_of_7;
		UiBaseDialogs_NS.TooltipInfo tooltip_6a_array_0_element_0;
		UiBaseDialogs_NS.TooltipInfo tooltip_6a_array_0_element_1;
		UiBaseDialogs_NS.TooltipInfo[] tooltip_6a_array_1_array_of_1;
		UiBaseDialogs_NS.TooltipInfo tooltip_6a_array_1_element_0;
		UiBaseDialogs_NS.TooltipInfo[] tooltip_6a_array_2_array_of_1;
		UiBaseDialogs_NS.TooltipInfo[] tooltip_6a_array_3_array_of_1;
		UiBaseDialogs_NS.TooltipInfo tooltip_6a_array_3_element_0;
		UiBaseDialogs_NS.TooltipInfo[] tooltip_6a_array_4_array_of_1;
		UiBaseDialogs_NS.TooltipInfo tooltip_6a_array_4_element_0;
		UiBaseDialogs_NS.TooltipInfo[] tooltip_6a_array_5_array_of_1;
		UiBaseDialogs_NS.TooltipInfo tooltip_6a_array_5_element_0;
		UiBaseDialogs_NS.TooltipInfo[] tooltip_6a_array_6_array_of_1;
		UiBaseDialogs_NS.TooltipInfo tooltip_6a_array_6_element_0;
		UiBaseDialogs_NS.TooltipInfo[] tooltip_6a_array_7_array_of_1;
		UiBaseDialogs_NS.TooltipInfo tooltip_6a_array_7_element_0;
		UiBaseDialogs_NS.TooltipInfo[] tooltip_6a_array_8_array_of_1;
		UiBaseDialogs_NS.TooltipInfo tooltip_6a_array_8_element_0;
		UiBaseDialogs_NS.TooltipInfo[] tooltip_6a_array_9_array_of_1;
		UiBaseDialogs_NS.TooltipInfo tooltip_6a_array_9_element_0;
		tooltip_6a_array_9_element_0 = new UiBaseDialogs_NS.TooltipInfo();
		tooltip_6a_array_8_element_0 = new UiBaseDialogs_NS.TooltipInfo();
		tooltip_6a_array_7_element_0 = new UiBaseDialogs_NS.TooltipInfo();
		tooltip_6a_array_6_element_0 = new UiBaseDialogs_NS.TooltipInfo();
		tooltip_6a_array_5_element_0 = new UiBaseDialogs_NS.TooltipInfo();
		tooltip_6a_array_4_element_0 = new UiBaseDialogs_NS.TooltipInfo();
		tooltip_6a_array_3_element_0 = new UiBaseDialogs_NS.TooltipInfo();
		tooltip_6a_array_1_element_0 = new UiBaseDialogs_NS.TooltipInfo();
		tooltip_6a_array_0_element_0 = new UiBaseDialogs_NS.TooltipInfo();
		tooltip_6a_array_0_element_1 = new UiBaseDialogs_NS.TooltipInfo();
		this.hint_base_welltop_hint_ = new UiBaseControls_NS.UiHelper();
		this.hint_top_welltop_hint_ = new UiBaseControls_NS.UiHelper();
		this.pic_base_arrow_ = new UiBaseControls_NS.UiPictureBox();
		this.pic_top_arrow_ = new UiBaseControls_NS.UiPictureBox();
		this.drop_base_welltop_ = new UiBaseControls_NS.UiDropSite();
		this.drop_top_welltop_ = new UiBaseControls_NS.UiDropSite();
		this.drop_top_horizon_ = new UiBaseControls_NS.UiDropSite();
		this.drop_base_horizon_ = new UiBaseControls_NS.UiDropSite();
		this.hint_height_along_hint_ = new UiBaseControls_NS.UiHelper();
		this.hint_vol_corr_hint_ = new UiBaseControls_NS.UiHelper();
		this.hint_build_from_hint_ = new UiBaseControls_NS.UiHelper();
		this.gb_line_base_ = new System.Windows.Forms.GroupBox();
		this.gb_line_top_ = new System.Windows.Forms.GroupBox();
		this.pic_conform_nb_ = new UiBaseControls_NS.UiPictureBox();
		this.pic_bitmap_top_ = new UiBaseControls_NS.UiPictureBox();
		this.pic_vertical_line_ = new UiBaseControls_NS.UiPictureBox();
		this.pic_bitmap_base_ = new UiBaseControls_NS.UiPictureBox();
		this.hint_has_steep_slopes_hint_ = new UiBaseControls_NS.UiHelper();
		this.chk_has_steep_slopes_ = new System.Windows.Forms.CheckBox();
		this.lbl_conform_hint_ = new System.Windows.Forms.Label();
		this.cb_height_along_ = new UiBaseControls_NS.UiComboBox();
		this.lbl_height_along_label_ = new System.Windows.Forms.Label();
		this.cb_vol_corr_ = new UiBaseControls_NS.UiComboBox();
		this.lbl_vol_corr_label_ = new System.Windows.Forms.Label();
		this.cb_build_from_ = new UiBaseControls_NS.UiComboBox();
		this.lbl_build_from_label_ = new System.Windows.Forms.Label();
		this.btn_down_ = new UiBaseControls_NS.UiButton();
		this.chk_up_ = new UiBaseControls_NS.UiButton();
		this.cb_use_multiple_drop_ = new UiBaseControls_NS.UiToggleButton();
		this.btn_fill_color_ = new UiBaseControls_NS.UiButton();
		this.btn_row_set_n_ = new UiBaseControls_NS.UiButton();
		this.btn_row_delete_ = new UiBaseControls_NS.UiButton();
		this.btn_row_insert_below_ = new UiBaseControls_NS.UiButton();
		this.btn_row_insert_above_ = new UiBaseControls_NS.UiButton();
		this.btn_row_append_ = new UiBaseControls_NS.UiButton();
		this.tbl_table_ = new USP_NS.MzoTable();
		this.cb_use_uncertainty_ = new UiBaseControls_NS.UiToggleButton();
		this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
		((System.ComponentModel.ISupportInitialize)(this.hint_base_welltop_hint_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.hint_top_welltop_hint_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.pic_base_arrow_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.pic_top_arrow_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.hint_height_along_hint_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.hint_vol_corr_hint_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.hint_build_from_hint_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.pic_conform_nb_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.pic_bitmap_top_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.pic_vertical_line_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.pic_bitmap_base_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.hint_has_steep_slopes_hint_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.tbl_table_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
		this.SuspendLayout();
		// 
		// hint_base_welltop_hint_
		// 
		resources.ApplyResources(this.hint_base_welltop_hint_, "hint_base_welltop_hint_");
		this.hint_base_welltop_hint_.Name = "hint_base_welltop_hint_";
		this.hint_base_welltop_hint_.TabStop = false;
		// 
		// hint_top_welltop_hint_
		// 
		resources.ApplyResources(this.hint_top_welltop_hint_, "hint_top_welltop_hint_");
		this.hint_top_welltop_hint_.Name = "hint_top_welltop_hint_";
		this.hint_top_welltop_hint_.TabStop = false;
		// 
		// pic_base_arrow_
		// 
		this.pic_base_arrow_.Appearance.BitmapId = "IDB_ARROW_BLUE_MED_RIGHT";
		resources.ApplyResources(this.pic_base_arrow_, "pic_base_arrow_");
		this.pic_base_arrow_.Name = "pic_base_arrow_";
		this.pic_base_arrow_.TabStop = false;
		// 
		// pic_top_arrow_
		// 
		this.pic_top_arrow_.Appearance.BitmapId = "IDB_ARROW_BLUE_MED_RIGHT";
		resources.ApplyResources(this.pic_top_arrow_, "pic_top_arrow_");
		this.pic_top_arrow_.Name = "pic_top_arrow_";
		this.pic_top_arrow_.TabStop = false;
		// 
		// drop_base_welltop_
		// 
		this.drop_base_welltop_.AllowDrop = true;
		resources.ApplyResources(this.drop_base_welltop_, "drop_base_welltop_");
		this.drop_base_welltop_.BackColor = System.Drawing.Color.White;
		this.drop_base_welltop_.Name = "drop_base_welltop_";
		this.drop_base_welltop_.TabStop = false;
		// 
		// drop_top_welltop_
		// 
		this.drop_top_welltop_.AllowDrop = true;
		resources.ApplyResources(this.drop_top_welltop_, "drop_top_welltop_");
		this.drop_top_welltop_.BackColor = System.Drawing.Color.White;
		this.drop_top_welltop_.Name = "drop_top_welltop_";
		this.drop_top_welltop_.TabStop = false;
		// 
		// drop_top_horizon_
		// 
		this.drop_top_horizon_.AllowDrop = true;
		this.drop_top_horizon_.BackColor = System.Drawing.Color.White;
		resources.ApplyResources(this.drop_top_horizon_, "drop_top_horizon_");
		this.drop_top_horizon_.Name = "drop_top_horizon_";
		this.drop_top_horizon_.TabStop = false;
		// 
		// drop_base_horizon_
		// 
		this.drop_base_horizon_.AllowDrop = true;
		resources.ApplyResources(this.drop_base_horizon_, "drop_base_horizon_");
		this.drop_base_horizon_.BackColor = System.Drawing.Color.White;
		this.drop_base_horizon_.Name = "drop_base_horizon_";
		this.drop_base_horizon_.TabStop = false;
		// 
		// hint_height_along_hint_
		// 
		resources.ApplyResources(this.hint_height_along_hint_, "hint_height_along_hint_");
		this.hint_height_along_hint_.Name = "hint_height_along_hint_";
		this.hint_height_along_hint_.TabStop = false;
		// 
		// hint_vol_corr_hint_
		// 
		resources.ApplyResources(this.hint_vol_corr_hint_, "hint_vol_corr_hint_");
		this.hint_vol_corr_hint_.Name = "hint_vol_corr_hint_";
		this.hint_vol_corr_hint_.TabStop = false;
		// 
		// hint_build_from_hint_
		// 
		resources.ApplyResources(this.hint_build_from_hint_, "hint_build_from_hint_");
		this.hint_build_from_hint_.Name = "hint_build_from_hint_";
		this.hint_build_from_hint_.TabStop = false;
		// 
		// gb_line_base_
		// 
		resources.ApplyResources(this.gb_line_base_, "gb_line_base_");
		this.gb_line_base_.Name = "gb_line_base_";
		this.gb_line_base_.TabStop = false;
		// 
		// gb_line_top_
		// 
		resources.ApplyResources(this.gb_line_top_, "gb_line_top_");
		this.gb_line_top_.Name = "gb_line_top_";
		this.gb_line_top_.TabStop = false;
		// 
		// pic_conform_nb_
		// 
		this.pic_conform_nb_.Appearance.BitmapId = "IDB_BUTTON_MS_INFO";
		resources.ApplyResources(this.pic_conform_nb_, "pic_conform_nb_");
		this.pic_conform_nb_.Name = "pic_conform_nb_";
		this.pic_conform_nb_.TabStop = false;
		// 
		// pic_bitmap_top_
		// 
		this.pic_bitmap_top_.Appearance.BitmapId = "IDB_ARROW_SCROLL_UP";
		this.pic_bitmap_top_.BackColor = System.Drawing.Color.FromArgb(((int)(128)), ((int)(128)), ((int)(128)));
		resources.ApplyResources(this.pic_bitmap_top_, "pic_bitmap_top_");
		this.pic_bitmap_top_.Name = "pic_bitmap_top_";
		this.pic_bitmap_top_.TabStop = false;
		// 
		// pic_vertical_line_
		// 
		this.pic_vertical_line_.BackColor = System.Drawing.Color.FromArgb(((int)(128)), ((int)(128)), ((int)(128)));
		resources.ApplyResources(this.pic_vertical_line_, "pic_vertical_line_");
		this.pic_vertical_line_.Name = "pic_vertical_line_";
		this.pic_vertical_line_.TabStop = false;
		// 
		// pic_bitmap_base_
		// 
		this.pic_bitmap_base_.Appearance.BitmapId = "IDB_ARROW_SCROLL_DOWN";
		this.pic_bitmap_base_.BackColor = System.Drawing.Color.FromArgb(((int)(128)), ((int)(128)), ((int)(128)));
		resources.ApplyResources(this.pic_bitmap_base_, "pic_bitmap_base_");
		this.pic_bitmap_base_.Name = "pic_bitmap_base_";
		this.pic_bitmap_base_.TabStop = false;
		// 
		// hint_has_steep_slopes_hint_
		// 
		resources.ApplyResources(this.hint_has_steep_slopes_hint_, "hint_has_steep_slopes_hint_");
		this.hint_has_steep_slopes_hint_.Name = "hint_has_steep_slopes_hint_";
		this.hint_has_steep_slopes_hint_.TabStop = false;
		// 
		// chk_has_steep_slopes_
		// 
		resources.ApplyResources(this.chk_has_steep_slopes_, "chk_has_steep_slopes_");
		this.chk_has_steep_slopes_.Name = "chk_has_steep_slopes_";
		// 
		// lbl_conform_hint_
		// 
		resources.ApplyResources(this.lbl_conform_hint_, "lbl_conform_hint_");
		this.lbl_conform_hint_.Name = "lbl_conform_hint_";
		// 
		// cb_height_along_
		// 
		resources.ApplyResources(this.cb_height_along_, "cb_height_along_");
		this.cb_height_along_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cb_height_along_.Name = "cb_height_along_";
		// 
		// lbl_height_along_label_
		// 
		resources.ApplyResources(this.lbl_height_along_label_, "lbl_height_along_label_");
		this.lbl_height_along_label_.Name = "lbl_height_along_label_";
		// 
		// cb_vol_corr_
		// 
		resources.ApplyResources(this.cb_vol_corr_, "cb_vol_corr_");
		this.cb_vol_corr_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cb_vol_corr_.Name = "cb_vol_corr_";
		// 
		// lbl_vol_corr_label_
		// 
		resources.ApplyResources(this.lbl_vol_corr_label_, "lbl_vol_corr_label_");
		this.lbl_vol_corr_label_.Name = "lbl_vol_corr_label_";
		// 
		// cb_build_from_
		// 
		resources.ApplyResources(this.cb_build_from_, "cb_build_from_");
		this.cb_build_from_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cb_build_from_.Name = "cb_build_from_";
		// 
		// lbl_build_from_label_
		// 
		resources.ApplyResources(this.lbl_build_from_label_, "lbl_build_from_label_");
		this.lbl_build_from_label_.Name = "lbl_build_from_label_";
		// 
		// btn_down_
		// 
		resources.ApplyResources(this.btn_down_, "btn_down_");
		this.btn_down_.Name = "btn_down_";
		resources.ApplyResources(tooltip_6a_array_0_element_0, "tooltipInfo1");
		tooltip_6a_array_0_array_of_7 = new UiBaseDialogs_NS.TooltipInfo[1];
		tooltip_6a_array_0_array_of_7[0] = tooltip_6a_array_0_element_0;
		this.tooltips_.GetTooltip(this.btn_down_).AddRange(tooltip_6a_array_0_array_of_7);
		// 
		// chk_up_
		// 
		resources.ApplyResources(this.chk_up_, "chk_up_");
		this.chk_up_.Name = "chk_up_";
		resources.ApplyResources(tooltip_6a_array_1_element_0, "tooltipInfo2");
		tooltip_6a_array_1_array_of_1 = new UiBaseDialogs_NS.TooltipInfo[1];
		tooltip_6a_array_1_array_of_1[0] = tooltip_6a_array_1_element_0;
		this.tooltips_.GetTooltip(this.chk_up_).AddRange(tooltip_6a_array_1_array_of_1);
		// 
		// cb_use_multiple_drop_
		// 
		this.cb_use_multiple_drop_.Appearances.BitmapId = "IDB_BUTTON_GET_MANY";
		resources.ApplyResources(this.cb_use_multiple_drop_, "cb_use_multiple_drop_");
		this.cb_use_multiple_drop_.Name = "cb_use_multiple_drop_";
		tooltip_6a_array_0_element_1.ItemType = UiBaseDialogs_NS.TooltipType.Single;
		resources.ApplyResources(tooltip_6a_array_0_element_1, "tooltipInfo3");
		UiBaseDialogs_NS.TooltipInfo tooltip_6a_1_element_1 = new UiBaseDialogs_NS.TooltipInfo();
		resources.ApplyResources(tooltip_6a_1_element_1, "tooltipInfo4");
		UiBaseDialogs_NS.TooltipInfo tooltip_6a_2_element_1 = new UiBaseDialogs_NS.TooltipInfo();
		tooltip_6a_2_element_1.BitmapId = "IDB_BUTTON_GET";
		tooltip_6a_2_element_1.ItemType = UiBaseDialogs_NS.TooltipType.Multi;
		resources.ApplyResources(tooltip_6a_2_element_1, "tooltipInfo5");
		tooltip_6a_array_2_array_of_1 = new UiBaseDialogs_NS.TooltipInfo[3];
		tooltip_6a_array_2_array_of_1[0] = tooltip_6a_array_0_element_1;
		tooltip_6a_array_2_array_of_1[1] = tooltip_6a_1_element_1;
		tooltip_6a_array_2_array_of_1[2] = tooltip_6a_2_element_1;
		this.tooltips_.GetTooltip(this.cb_use_multiple_drop_).AddRange(tooltip_6a_array_2_array_of_1);
		this.cb_use_multiple_drop_.UseVisualStyleBackColor = true;
		// 
		// btn_fill_color_
		// 
		resources.ApplyResources(this.btn_fill_color_, "btn_fill_color_");
		this.btn_fill_color_.Name = "btn_fill_color_";
		resources.ApplyResources(tooltip_6a_array_3_element_0, "tooltipInfo6");
		tooltip_6a_array_3_array_of_1 = new UiBaseDialogs_NS.TooltipInfo[1];
		tooltip_6a_array_3_array_of_1[0] = tooltip_6a_array_3_element_0;
		this.tooltips_.GetTooltip(this.btn_fill_color_).AddRange(tooltip_6a_array_3_array_of_1);
		// 
		// btn_row_set_n_
		// 
		resources.ApplyResources(this.btn_row_set_n_, "btn_row_set_n_");
		this.btn_row_set_n_.Name = "btn_row_set_n_";
		resources.ApplyResources(tooltip_6a_array_4_element_0, "tooltipInfo7");
		tooltip_6a_array_4_array_of_1 = new UiBaseDialogs_NS.TooltipInfo[1];
		tooltip_6a_array_4_array_of_1[0] = tooltip_6a_array_4_element_0;
		this.tooltips_.GetTooltip(this.btn_row_set_n_).AddRange(tooltip_6a_array_4_array_of_1);
		// 
		// btn_row_delete_
		// 
		resources.ApplyResources(this.btn_row_delete_, "btn_row_delete_");
		this.btn_row_delete_.Name = "btn_row_delete_";
		resources.ApplyResources(tooltip_6a_array_5_element_0, "tooltipInfo8");
		tooltip_6a_array_5_array_of_1 = new UiBaseDialogs_NS.TooltipInfo[1];
		tooltip_6a_array_5_array_of_1[0] = tooltip_6a_array_5_element_0;
		this.tooltips_.GetTooltip(this.btn_row_delete_).AddRange(tooltip_6a_array_5_array_of_1);
		// 
		// btn_row_insert_below_
		// 
		resources.ApplyResources(this.btn_row_insert_below_, "btn_row_insert_below_");
		this.btn_row_insert_below_.Name = "btn_row_insert_below_";
		resources.ApplyResources(tooltip_6a_array_6_element_0, "tooltipInfo9");
		tooltip_6a_array_6_array_of_1 = new UiBaseDialogs_NS.TooltipInfo[1];
		tooltip_6a_array_6_array_of_1[0] = tooltip_6a_array_6_element_0;
		this.tooltips_.GetTooltip(this.btn_row_insert_below_).AddRange(tooltip_6a_array_6_array_of_1);
		// 
		// btn_row_insert_above_
		// 
		resources.ApplyResources(this.btn_row_insert_above_, "btn_row_insert_above_");
		this.btn_row_insert_above_.Name = "btn_row_insert_above_";
		resources.ApplyResources(tooltip_6a_array_7_element_0, "tooltipInfo10");
		tooltip_6a_array_7_array_of_1 = new UiBaseDialogs_NS.TooltipInfo[1];
		tooltip_6a_array_7_array_of_1[0] = tooltip_6a_array_7_element_0;
		this.tooltips_.GetTooltip(this.btn_row_insert_above_).AddRange(tooltip_6a_array_7_array_of_1);
		// 
		// btn_row_append_
		// 
		resources.ApplyResources(this.btn_row_append_, "btn_row_append_");
		this.btn_row_append_.Name = "btn_row_append_";
		resources.ApplyResources(tooltip_6a_array_8_element_0, "tooltipInfo11");
		tooltip_6a_array_8_array_of_1 = new UiBaseDialogs_NS.TooltipInfo[1];
		tooltip_6a_array_8_array_of_1[0] = tooltip_6a_array_8_element_0;
		this.tooltips_.GetTooltip(this.btn_row_append_).AddRange(tooltip_6a_array_8_array_of_1);
		// 
		// tbl_table_
		// 
		resources.ApplyResources(this.tbl_table_, "tbl_table_");
		this.tbl_table_.Name = "tbl_table_";
		this.tbl_table_.SmartSizeBox = false;
		// 
		// cb_use_uncertainty_
		// 
		this.cb_use_uncertainty_.Appearances.BitmapId = "IDB_BUTTON_UNCERTAINTY";
		resources.ApplyResources(this.cb_use_uncertainty_, "cb_use_uncertainty_");
		this.cb_use_uncertainty_.Name = "cb_use_uncertainty_";
		resources.ApplyResources(tooltip_6a_array_9_element_0, "tooltipInfo12");
		tooltip_6a_array_9_array_of_1 = new UiBaseDialogs_NS.TooltipInfo[1];
		tooltip_6a_array_9_array_of_1[0] = tooltip_6a_array_9_element_0;
		this.tooltips_.GetTooltip(this.cb_use_uncertainty_).AddRange(tooltip_6a_array_9_array_of_1);
		this.cb_use_uncertainty_.UseVisualStyleBackColor = true;
		// 
		// $this
		// 
		resources.ApplyResources(this, "$this");
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.cb_use_uncertainty_);
		this.Controls.Add(this.tbl_table_);
		this.Controls.Add(this.cb_vol_corr_);
		this.Controls.Add(this.btn_row_append_);
		this.Controls.Add(this.btn_row_insert_above_);
		this.Controls.Add(this.btn_row_insert_below_);
		this.Controls.Add(this.btn_row_delete_);
		this.Controls.Add(this.btn_row_set_n_);
		this.Controls.Add(this.btn_fill_color_);
		this.Controls.Add(this.cb_use_multiple_drop_);
		this.Controls.Add(this.chk_up_);
		this.Controls.Add(this.btn_down_);
		this.Controls.Add(this.lbl_build_from_label_);
		this.Controls.Add(this.cb_build_from_);
		this.Controls.Add(this.lbl_vol_corr_label_);
		this.Controls.Add(this.lbl_height_along_label_);
		this.Controls.Add(this.cb_height_along_);
		this.Controls.Add(this.lbl_conform_hint_);
		this.Controls.Add(this.chk_has_steep_slopes_);
		this.Controls.Add(this.hint_has_steep_slopes_hint_);
		this.Controls.Add(this.pic_bitmap_base_);
		this.Controls.Add(this.pic_vertical_line_);
		this.Controls.Add(this.pic_bitmap_top_);
		this.Controls.Add(this.pic_conform_nb_);
		this.Controls.Add(this.gb_line_top_);
		this.Controls.Add(this.gb_line_base_);
		this.Controls.Add(this.hint_build_from_hint_);
		this.Controls.Add(this.hint_vol_corr_hint_);
		this.Controls.Add(this.hint_height_along_hint_);
		this.Controls.Add(this.drop_base_horizon_);
		this.Controls.Add(this.drop_top_horizon_);
		this.Controls.Add(this.drop_top_welltop_);
		this.Controls.Add(this.drop_base_welltop_);
		this.Controls.Add(this.pic_top_arrow_);
		this.Controls.Add(this.pic_base_arrow_);
		this.Controls.Add(this.hint_top_welltop_hint_);
		this.Controls.Add(this.hint_base_welltop_hint_);
		this.Name = "MzoZonesPart_Design";
		((System.ComponentModel.ISupportInitialize)(this.hint_base_welltop_hint_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.hint_top_welltop_hint_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.pic_base_arrow_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.pic_top_arrow_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.hint_height_along_hint_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.hint_vol_corr_hint_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.hint_build_from_hint_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.pic_conform_nb_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.pic_bitmap_top_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.pic_vertical_line_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.pic_bitmap_base_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.hint_has_steep_slopes_hint_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.tbl_table_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
		this.ResumeLayout(false);
	}
		protected override void  Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					DisposeComponents();
				}
				finally
				{
					// Runs even if DisposeComponents throws, so the base part is still released.
					base.Dispose(true);
				}
			}
			else
			{
			base.Dispose(false);
			}
		}
	}
}
