namespace USP_NS
{
	internal class MzoSettingsPart_Design : UiBaseDialogs_NS.UiPart
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public MzoSettingsPart_Design()
            : base( )
		{
			if( !IsInDesigner )
			{
				return;	// do NOT initialize anything if template is created!
			}
			InitializeComponent( );
		}

		public override void createControls()
		{
			base.createControls();

			InitializeComponent( );
		}

		public override System.Type getDesignPageType()
		{
			return typeof(MzoSettingsPart_Design);
		}
		
		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				components = null;
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MzoSettingsPart_Design));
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
			UiBaseDialogs_NS.TooltipInfo tooltipInfo17 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo18 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo19 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo20 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo21 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo22 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo23 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo24 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo25 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo26 = new UiBaseDialogs_NS.TooltipInfo();
			this.chk_do_debug_ = new System.Windows.Forms.CheckBox();
			this.lbl_static_9_ = new System.Windows.Forms.Label();
			this.hint_other_settings_ = new UiBaseControls_NS.UiHelper();
			this.ed_no_normal_smoothings_ = new UiBaseControls_NS.UiEdit();
			this.lbl_static_8_ = new System.Windows.Forms.Label();
			this.pic_bg_bitmap_3_ = new UiBaseControls_NS.UiPictureBox();
			this.lbl_static_7_ = new System.Windows.Forms.Label();
			this.pic_bg_bitmap_2_ = new UiBaseControls_NS.UiPictureBox();
			this.ed_erosion_tolerance_ = new UiBaseControls_NS.UiEdit();
			this.chk_use_erosion_tolerance_ = new System.Windows.Forms.CheckBox();
			this.chk_erosion_iconize_ = new System.Windows.Forms.CheckBox();
			this.chk_use_erosion_ = new System.Windows.Forms.CheckBox();
			this.lbl_static_6_ = new System.Windows.Forms.Label();
			this.cb_interp_exp_ = new UiBaseControls_NS.UiComboBox();
			this.cb_interp_method_ = new UiBaseControls_NS.UiComboBox();
			this.lbl_static_5_ = new System.Windows.Forms.Label();
			this.lbl_static_4_ = new System.Windows.Forms.Label();
			this.radio_conformable_segment_ = new System.Windows.Forms.RadioButton();
			this.radio_conformable_global_ = new System.Windows.Forms.RadioButton();
			this.hint_conformable_ = new UiBaseControls_NS.UiHelper();
			this.lbl_static_2_ = new System.Windows.Forms.Label();
			this.pic_bg_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
			this.chk_use_well_according_ = new System.Windows.Forms.CheckBox();
			this.chk_do_well_correct_after_ = new System.Windows.Forms.CheckBox();
			this.chk_do_well_correct_before_ = new System.Windows.Forms.CheckBox();
			this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			this.btn_reset_ = new UiBaseControls_NS.UiButton();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.pic_subject_bitmap1_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_subject_bitmap2_ = new UiBaseControls_NS.UiPictureBox();
			this.chk_use_base_ = new System.Windows.Forms.CheckBox();
			this.pic_bg_bitmap11_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_bg_bitmap9_ = new UiBaseControls_NS.UiPictureBox();
			this.hint_erosion_ = new UiBaseControls_NS.UiHelper();
			this.pic_bg_bitmap7_ = new UiBaseControls_NS.UiPictureBox();
			this.chk_use_min_thickness_ = new System.Windows.Forms.CheckBox();
			this.ed_min_thickness_ = new UiBaseControls_NS.UiEdit();
			this.chk_use_prop_ = new System.Windows.Forms.CheckBox();
			this.pic_bg_bitmap8_ = new UiBaseControls_NS.UiPictureBox();
			this.hint_min_thickness_ = new UiBaseControls_NS.UiHelper();
			this.cb_start_from_ = new UiBaseControls_NS.UiComboBox();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			this.hint_well_correction_ = new UiBaseControls_NS.UiHelper();
			this.lbl_line_3_ = new System.Windows.Forms.Label();
			this.lbl_line_4_ = new System.Windows.Forms.Label();
			this.lbl_line_5_ = new System.Windows.Forms.Label();
			this.lbl_line_2_ = new System.Windows.Forms.Label();
			this.lbl_line_1_ = new System.Windows.Forms.Label();
			this.hint_thickness_map_ = new UiBaseControls_NS.UiHelper();
			this.hint_point_weighting_ = new UiBaseControls_NS.UiHelper();
			((System.ComponentModel.ISupportInitialize)(this.hint_other_settings_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_conformable_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap1_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap2_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap11_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap9_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_erosion_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap7_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap8_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_min_thickness_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_well_correction_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_thickness_map_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_point_weighting_)).BeginInit();
			this.SuspendLayout();
			// 
			// chk_do_debug_
			// 
			resources.ApplyResources(this.chk_do_debug_, "chk_do_debug_");
			this.chk_do_debug_.Name = "chk_do_debug_";
			// 
			// lbl_static_9_
			// 
			resources.ApplyResources(this.lbl_static_9_, "lbl_static_9_");
			this.lbl_static_9_.Name = "lbl_static_9_";
			// 
			// hint_other_settings_
			// 
			resources.ApplyResources(this.hint_other_settings_, "hint_other_settings_");
			this.hint_other_settings_.Name = "hint_other_settings_";
			this.hint_other_settings_.TabStop = false;
			tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.SHORT_SUPPORTING_INFO_COMPLEX;
			resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
			tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.SHORT_SUPPORTING_INFO_COMPLEX;
			resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
			tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.SHORT_SUPPORTING_INFO_SIMPLE;
			resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
			tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.SHORT_SUPPORTING_INFO_SIMPLE;
			resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
			tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.SHORT_SUPPORTING_INFO_COMPLEX;
			resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
			resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
			resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
			tooltipInfo8.BitmapId = "IDB_DIALOG_DOT_YELLOW";
			tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.SHORT_SUPPORTING_INFO_SIMPLE;
			resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
			tooltipInfo9.BitmapId = "IDB_DIALOG_DOT_CYAN";
			tooltipInfo9.ItemType = UiBaseDialogs_NS.TooltipType.SHORT_SUPPORTING_INFO_SIMPLE;
			resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
			tooltipInfo10.BitmapId = "IDB_DIALOG_DOT_CYAN";
			tooltipInfo10.ItemType = UiBaseDialogs_NS.TooltipType.SHORT_SUPPORTING_INFO_SIMPLE;
			resources.ApplyResources(tooltipInfo10, "tooltipInfo10");
			tooltipInfo11.BitmapId = "IDB_DIALOG_DOT_MAGENTA";
			tooltipInfo11.ItemType = UiBaseDialogs_NS.TooltipType.SHORT_SUPPORTING_INFO_SIMPLE;
			resources.ApplyResources(tooltipInfo11, "tooltipInfo11");
			tooltipInfo12.BitmapId = "IDB_DIALOG_DOT_MAGENTA";
			tooltipInfo12.ItemType = UiBaseDialogs_NS.TooltipType.SHORT_SUPPORTING_INFO_SIMPLE;
			resources.ApplyResources(tooltipInfo12, "tooltipInfo12");
			tooltipInfo13.ItemType = UiBaseDialogs_NS.TooltipType.SHORT_SUPPORTING_INFO_COMPLEX;
			resources.ApplyResources(tooltipInfo13, "tooltipInfo13");
			tooltipInfo14.BitmapId = "IDB_DIALOG_DOT_YELLOW";
			tooltipInfo14.ItemType = UiBaseDialogs_NS.TooltipType.SHORT_SUPPORTING_INFO_SIMPLE;
			resources.ApplyResources(tooltipInfo14, "tooltipInfo14");
			tooltipInfo15.BitmapId = "IDB_DIALOG_DOT_MAGENTA";
			tooltipInfo15.ItemType = UiBaseDialogs_NS.TooltipType.SHORT_SUPPORTING_INFO_SIMPLE;
			resources.ApplyResources(tooltipInfo15, "tooltipInfo15");
			tooltipInfo16.BitmapId = "IDB_DIALOG_DOT_CYAN";
			tooltipInfo16.ItemType = UiBaseDialogs_NS.TooltipType.SHORT_SUPPORTING_INFO_SIMPLE;
			resources.ApplyResources(tooltipInfo16, "tooltipInfo16");
			this.tooltips_.GetTooltip(this.hint_other_settings_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1,
            tooltipInfo2,
            tooltipInfo3,
            tooltipInfo4,
            tooltipInfo5,
            tooltipInfo6,
            tooltipInfo7,
            tooltipInfo8,
            tooltipInfo9,
            tooltipInfo10,
            tooltipInfo11,
            tooltipInfo12,
            tooltipInfo13,
            tooltipInfo14,
            tooltipInfo15,
            tooltipInfo16});
			// 
			// ed_no_normal_smoothings_
			// 
			resources.ApplyResources(this.ed_no_normal_smoothings_, "ed_no_normal_smoothings_");
			this.ed_no_normal_smoothings_.Name = "ed_no_normal_smoothings_";
			// 
			// lbl_static_8_
			// 
			resources.ApplyResources(this.lbl_static_8_, "lbl_static_8_");
			this.lbl_static_8_.Name = "lbl_static_8_";
			// 
			// pic_bg_bitmap_3_
			// 
			this.pic_bg_bitmap_3_.Appearance.BitmapId = "IDB_BUTTON_SMOOTH";
			resources.ApplyResources(this.pic_bg_bitmap_3_, "pic_bg_bitmap_3_");
			this.pic_bg_bitmap_3_.Name = "pic_bg_bitmap_3_";
			this.pic_bg_bitmap_3_.TabStop = false;
			// 
			// lbl_static_7_
			// 
			resources.ApplyResources(this.lbl_static_7_, "lbl_static_7_");
			this.lbl_static_7_.Name = "lbl_static_7_";
			// 
			// pic_bg_bitmap_2_
			// 
			this.pic_bg_bitmap_2_.Appearance.BitmapId = "IDB_SUBJECT_SEGMENT_FOLDER";
			resources.ApplyResources(this.pic_bg_bitmap_2_, "pic_bg_bitmap_2_");
			this.pic_bg_bitmap_2_.Name = "pic_bg_bitmap_2_";
			this.pic_bg_bitmap_2_.TabStop = false;
			// 
			// ed_erosion_tolerance_
			// 
			resources.ApplyResources(this.ed_erosion_tolerance_, "ed_erosion_tolerance_");
			this.ed_erosion_tolerance_.Name = "ed_erosion_tolerance_";
			// 
			// chk_use_erosion_tolerance_
			// 
			resources.ApplyResources(this.chk_use_erosion_tolerance_, "chk_use_erosion_tolerance_");
			this.chk_use_erosion_tolerance_.Name = "chk_use_erosion_tolerance_";
			// 
			// chk_erosion_iconize_
			// 
			resources.ApplyResources(this.chk_erosion_iconize_, "chk_erosion_iconize_");
			this.chk_erosion_iconize_.Name = "chk_erosion_iconize_";
			// 
			// chk_use_erosion_
			// 
			resources.ApplyResources(this.chk_use_erosion_, "chk_use_erosion_");
			this.chk_use_erosion_.Name = "chk_use_erosion_";
			// 
			// lbl_static_6_
			// 
			resources.ApplyResources(this.lbl_static_6_, "lbl_static_6_");
			this.lbl_static_6_.Name = "lbl_static_6_";
			// 
			// cb_interp_exp_
			// 
			resources.ApplyResources(this.cb_interp_exp_, "cb_interp_exp_");
			this.cb_interp_exp_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_interp_exp_.Name = "cb_interp_exp_";
			// 
			// cb_interp_method_
			// 
			resources.ApplyResources(this.cb_interp_method_, "cb_interp_method_");
			this.cb_interp_method_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_interp_method_.Name = "cb_interp_method_";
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
			// radio_conformable_segment_
			// 
			resources.ApplyResources(this.radio_conformable_segment_, "radio_conformable_segment_");
			this.radio_conformable_segment_.Name = "radio_conformable_segment_";
			// 
			// radio_conformable_global_
			// 
			resources.ApplyResources(this.radio_conformable_global_, "radio_conformable_global_");
			this.radio_conformable_global_.Name = "radio_conformable_global_";
			// 
			// hint_conformable_
			// 
			resources.ApplyResources(this.hint_conformable_, "hint_conformable_");
			this.hint_conformable_.Name = "hint_conformable_";
			this.hint_conformable_.TabStop = false;
			tooltipInfo17.ItemType = UiBaseDialogs_NS.TooltipType.SHORT_SUPPORTING_INFO_COMPLEX;
			resources.ApplyResources(tooltipInfo17, "tooltipInfo17");
			tooltipInfo18.ItemType = UiBaseDialogs_NS.TooltipType.SHORT_SUPPORTING_INFO_SIMPLE;
			resources.ApplyResources(tooltipInfo18, "tooltipInfo18");
			this.tooltips_.GetTooltip(this.hint_conformable_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo17,
            tooltipInfo18});
			// 
			// lbl_static_2_
			// 
			resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
			this.lbl_static_2_.Name = "lbl_static_2_";
			// 
			// pic_bg_bitmap_1_
			// 
			this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_SUBJECT_HORIZON_FOLDER";
			resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
			this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
			this.pic_bg_bitmap_1_.TabStop = false;
			// 
			// chk_use_well_according_
			// 
			resources.ApplyResources(this.chk_use_well_according_, "chk_use_well_according_");
			this.chk_use_well_according_.Name = "chk_use_well_according_";
			// 
			// chk_do_well_correct_after_
			// 
			resources.ApplyResources(this.chk_do_well_correct_after_, "chk_do_well_correct_after_");
			this.chk_do_well_correct_after_.Name = "chk_do_well_correct_after_";
			// 
			// chk_do_well_correct_before_
			// 
			resources.ApplyResources(this.chk_do_well_correct_before_, "chk_do_well_correct_before_");
			this.chk_do_well_correct_before_.Name = "chk_do_well_correct_before_";
			// 
			// pic_bg_bitmap_
			// 
			this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_WELLTOPS_HORIZONS";
			resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
			this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
			this.pic_bg_bitmap_.TabStop = false;
			// 
			// btn_reset_
			// 
			resources.ApplyResources(this.btn_reset_, "btn_reset_");
			this.btn_reset_.Name = "btn_reset_";
			resources.ApplyResources(tooltipInfo19, "tooltipInfo19");
			this.tooltips_.GetTooltip(this.btn_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo19});
			// 
			// lbl_static_
			// 
			resources.ApplyResources(this.lbl_static_, "lbl_static_");
			this.lbl_static_.Name = "lbl_static_";
			// 
			// pic_subject_bitmap1_
			// 
			this.pic_subject_bitmap1_.Appearance.BitmapId = "IDB_SUBJECT_SURFACE_ERODED";
			resources.ApplyResources(this.pic_subject_bitmap1_, "pic_subject_bitmap1_");
			this.pic_subject_bitmap1_.Name = "pic_subject_bitmap1_";
			this.pic_subject_bitmap1_.TabStop = false;
			// 
			// pic_subject_bitmap2_
			// 
			this.pic_subject_bitmap2_.Appearance.BitmapId = "IDB_SUBJECT_SURFACE_BASE";
			resources.ApplyResources(this.pic_subject_bitmap2_, "pic_subject_bitmap2_");
			this.pic_subject_bitmap2_.Name = "pic_subject_bitmap2_";
			this.pic_subject_bitmap2_.TabStop = false;
			// 
			// chk_use_base_
			// 
			resources.ApplyResources(this.chk_use_base_, "chk_use_base_");
			this.chk_use_base_.Name = "chk_use_base_";
			// 
			// pic_bg_bitmap11_
			// 
			this.pic_bg_bitmap11_.Appearance.BitmapId = "IDB_BUTTON_NORMALIZE";
			resources.ApplyResources(this.pic_bg_bitmap11_, "pic_bg_bitmap11_");
			this.pic_bg_bitmap11_.Name = "pic_bg_bitmap11_";
			this.pic_bg_bitmap11_.TabStop = false;
			// 
			// pic_bg_bitmap9_
			// 
			this.pic_bg_bitmap9_.Appearance.BitmapId = "IDB_BUTTON_NEW";
			resources.ApplyResources(this.pic_bg_bitmap9_, "pic_bg_bitmap9_");
			this.pic_bg_bitmap9_.Name = "pic_bg_bitmap9_";
			this.pic_bg_bitmap9_.TabStop = false;
			// 
			// hint_erosion_
			// 
			resources.ApplyResources(this.hint_erosion_, "hint_erosion_");
			this.hint_erosion_.Name = "hint_erosion_";
			this.hint_erosion_.TabStop = false;
			tooltipInfo20.ItemType = UiBaseDialogs_NS.TooltipType.SHORT_SUPPORTING_INFO_COMPLEX;
			resources.ApplyResources(tooltipInfo20, "tooltipInfo20");
			tooltipInfo21.BitmapId = "IDB_PROCESS_MZO_RESTORE_UNCONF_TOLERANCE";
			tooltipInfo21.ItemType = UiBaseDialogs_NS.TooltipType.SHORT_SUPPORTING_INFO_SIMPLE;
			resources.ApplyResources(tooltipInfo21, "tooltipInfo21");
			tooltipInfo22.ItemType = UiBaseDialogs_NS.TooltipType.SHORT_SUPPORTING_INFO_SIMPLE;
			resources.ApplyResources(tooltipInfo22, "tooltipInfo22");
			this.tooltips_.GetTooltip(this.hint_erosion_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo20,
            tooltipInfo21,
            tooltipInfo22});
			// 
			// pic_bg_bitmap7_
			// 
			this.pic_bg_bitmap7_.Appearance.BitmapId = "IDB_PROPERTY_CELL_HEIGHT";
			System.Drawing.Color color2 = System.Drawing.SystemColors.Control;
			this.pic_bg_bitmap7_.BackColor = color2;
			resources.ApplyResources(this.pic_bg_bitmap7_, "pic_bg_bitmap7_");
			this.pic_bg_bitmap7_.Name = "pic_bg_bitmap7_";
			this.pic_bg_bitmap7_.TabStop = false;
			// 
			// chk_use_min_thickness_
			// 
			resources.ApplyResources(this.chk_use_min_thickness_, "chk_use_min_thickness_");
			this.chk_use_min_thickness_.Name = "chk_use_min_thickness_";
			// 
			// ed_min_thickness_
			// 
			resources.ApplyResources(this.ed_min_thickness_, "ed_min_thickness_");
			this.ed_min_thickness_.Name = "ed_min_thickness_";
			// 
			// chk_use_prop_
			// 
			resources.ApplyResources(this.chk_use_prop_, "chk_use_prop_");
			this.chk_use_prop_.Name = "chk_use_prop_";
			// 
			// pic_bg_bitmap8_
			// 
			this.pic_bg_bitmap8_.Appearance.BitmapId = "IDB_BUTTON_NEW";
			resources.ApplyResources(this.pic_bg_bitmap8_, "pic_bg_bitmap8_");
			this.pic_bg_bitmap8_.Name = "pic_bg_bitmap8_";
			this.pic_bg_bitmap8_.TabStop = false;
			// 
			// hint_min_thickness_
			// 
			resources.ApplyResources(this.hint_min_thickness_, "hint_min_thickness_");
			this.hint_min_thickness_.Name = "hint_min_thickness_";
			this.hint_min_thickness_.TabStop = false;
			// 
			// cb_start_from_
			// 
			this.cb_start_from_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_start_from_, "cb_start_from_");
			this.cb_start_from_.Name = "cb_start_from_";
			// 
			// hint_well_correction_
			// 
			resources.ApplyResources(this.hint_well_correction_, "hint_well_correction_");
			this.hint_well_correction_.Name = "hint_well_correction_";
			this.hint_well_correction_.TabStop = false;
			tooltipInfo23.ItemType = UiBaseDialogs_NS.TooltipType.SHORT_SUPPORTING_INFO_COMPLEX;
			resources.ApplyResources(tooltipInfo23, "tooltipInfo23");
			tooltipInfo24.ItemType = UiBaseDialogs_NS.TooltipType.SHORT_SUPPORTING_INFO_SIMPLE;
			resources.ApplyResources(tooltipInfo24, "tooltipInfo24");
			tooltipInfo25.ItemType = UiBaseDialogs_NS.TooltipType.SHORT_SUPPORTING_INFO_SIMPLE;
			resources.ApplyResources(tooltipInfo25, "tooltipInfo25");
			tooltipInfo26.ItemType = UiBaseDialogs_NS.TooltipType.SHORT_SUPPORTING_INFO_SIMPLE;
			resources.ApplyResources(tooltipInfo26, "tooltipInfo26");
			this.tooltips_.GetTooltip(this.hint_well_correction_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo23,
            tooltipInfo24,
            tooltipInfo25,
            tooltipInfo26});
			// 
			// lbl_line_3_
			// 
			resources.ApplyResources(this.lbl_line_3_, "lbl_line_3_");
			this.lbl_line_3_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_line_3_.Name = "lbl_line_3_";
			// 
			// lbl_line_4_
			// 
			resources.ApplyResources(this.lbl_line_4_, "lbl_line_4_");
			this.lbl_line_4_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_line_4_.Name = "lbl_line_4_";
			// 
			// lbl_line_5_
			// 
			resources.ApplyResources(this.lbl_line_5_, "lbl_line_5_");
			this.lbl_line_5_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_line_5_.Name = "lbl_line_5_";
			// 
			// lbl_line_2_
			// 
			resources.ApplyResources(this.lbl_line_2_, "lbl_line_2_");
			this.lbl_line_2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_line_2_.Name = "lbl_line_2_";
			// 
			// lbl_line_1_
			// 
			resources.ApplyResources(this.lbl_line_1_, "lbl_line_1_");
			this.lbl_line_1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_line_1_.Name = "lbl_line_1_";
			// 
			// hint_thickness_map_
			// 
			resources.ApplyResources(this.hint_thickness_map_, "hint_thickness_map_");
			this.hint_thickness_map_.Name = "hint_thickness_map_";
			this.hint_thickness_map_.TabStop = false;
			// 
			// hint_point_weighting_
			// 
			resources.ApplyResources(this.hint_point_weighting_, "hint_point_weighting_");
			this.hint_point_weighting_.Name = "hint_point_weighting_";
			this.hint_point_weighting_.TabStop = false;
			// 
			// MzoSettingsPart_Design
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.hint_point_weighting_);
			this.Controls.Add(this.hint_thickness_map_);
			this.Controls.Add(this.ed_min_thickness_);
			this.Controls.Add(this.lbl_line_1_);
			this.Controls.Add(this.hint_well_correction_);
			this.Controls.Add(this.lbl_line_2_);
			this.Controls.Add(this.lbl_line_5_);
			this.Controls.Add(this.lbl_line_4_);
			this.Controls.Add(this.lbl_line_3_);
			this.Controls.Add(this.cb_start_from_);
			this.Controls.Add(this.hint_min_thickness_);
			this.Controls.Add(this.pic_bg_bitmap8_);
			this.Controls.Add(this.chk_use_prop_);
			this.Controls.Add(this.chk_use_min_thickness_);
			this.Controls.Add(this.pic_bg_bitmap7_);
			this.Controls.Add(this.hint_erosion_);
			this.Controls.Add(this.pic_bg_bitmap9_);
			this.Controls.Add(this.pic_bg_bitmap11_);
			this.Controls.Add(this.pic_subject_bitmap2_);
			this.Controls.Add(this.chk_use_base_);
			this.Controls.Add(this.pic_subject_bitmap1_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.btn_reset_);
			this.Controls.Add(this.pic_bg_bitmap_);
			this.Controls.Add(this.chk_do_well_correct_before_);
			this.Controls.Add(this.chk_do_well_correct_after_);
			this.Controls.Add(this.chk_use_well_according_);
			this.Controls.Add(this.pic_bg_bitmap_1_);
			this.Controls.Add(this.lbl_static_2_);
			this.Controls.Add(this.hint_conformable_);
			this.Controls.Add(this.radio_conformable_global_);
			this.Controls.Add(this.radio_conformable_segment_);
			this.Controls.Add(this.lbl_static_5_);
			this.Controls.Add(this.cb_interp_method_);
			this.Controls.Add(this.cb_interp_exp_);
			this.Controls.Add(this.lbl_static_6_);
			this.Controls.Add(this.chk_use_erosion_);
			this.Controls.Add(this.chk_erosion_iconize_);
			this.Controls.Add(this.ed_erosion_tolerance_);
			this.Controls.Add(this.pic_bg_bitmap_2_);
			this.Controls.Add(this.lbl_static_7_);
			this.Controls.Add(this.pic_bg_bitmap_3_);
			this.Controls.Add(this.lbl_static_8_);
			this.Controls.Add(this.ed_no_normal_smoothings_);
			this.Controls.Add(this.hint_other_settings_);
			this.Controls.Add(this.lbl_static_9_);
			this.Controls.Add(this.chk_do_debug_);
			this.Controls.Add(this.chk_use_erosion_tolerance_);
			this.Controls.Add(this.lbl_static_4_);
			this.Name = "MzoSettingsPart_Design";
			((System.ComponentModel.ISupportInitialize)(this.hint_other_settings_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_conformable_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap1_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap2_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap11_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap9_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_erosion_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap7_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap8_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_min_thickness_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_well_correction_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_thickness_map_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_point_weighting_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		protected internal System.Windows.Forms.CheckBox chk_do_debug_;
		protected internal System.Windows.Forms.Label lbl_static_9_;
		protected internal UiBaseControls_NS.UiHelper hint_other_settings_;
		protected internal UiBaseControls_NS.UiEdit ed_no_normal_smoothings_;
		protected internal System.Windows.Forms.Label lbl_static_8_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_3_;
		protected internal System.Windows.Forms.Label lbl_static_7_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_2_;
		protected internal UiBaseControls_NS.UiEdit ed_erosion_tolerance_;
		protected internal System.Windows.Forms.CheckBox chk_use_erosion_tolerance_;
		protected internal System.Windows.Forms.CheckBox chk_erosion_iconize_;
		protected internal System.Windows.Forms.CheckBox chk_use_erosion_;
		protected internal System.Windows.Forms.Label lbl_static_6_;
		protected internal UiBaseControls_NS.UiComboBox cb_interp_exp_;
		protected internal UiBaseControls_NS.UiComboBox cb_interp_method_;
		protected internal System.Windows.Forms.Label lbl_static_5_;
		protected internal System.Windows.Forms.Label lbl_static_4_;
		protected internal System.Windows.Forms.RadioButton radio_conformable_segment_;
		protected internal System.Windows.Forms.RadioButton radio_conformable_global_;
		protected internal UiBaseControls_NS.UiHelper hint_conformable_;
		protected internal System.Windows.Forms.Label lbl_static_2_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_1_;
		protected internal System.Windows.Forms.CheckBox chk_use_well_according_;
		protected internal System.Windows.Forms.CheckBox chk_do_well_correct_after_;
		protected internal System.Windows.Forms.CheckBox chk_do_well_correct_before_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
		protected internal UiBaseControls_NS.UiButton btn_reset_;
		protected internal UiBaseControls_NS.UiPictureBox pic_subject_bitmap1_;
		protected internal System.Windows.Forms.CheckBox chk_use_base_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap11_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap9_;
		protected internal UiBaseControls_NS.UiHelper hint_erosion_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap7_;
		protected internal System.Windows.Forms.CheckBox chk_use_min_thickness_;
		protected internal UiBaseControls_NS.UiEdit ed_min_thickness_;
		protected internal UiBaseControls_NS.UiHelper hint_min_thickness_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap8_;
		protected internal UiBaseControls_NS.UiComboBox cb_start_from_;
		protected internal UiBaseControls_NS.UiPictureBox pic_subject_bitmap2_;
		protected internal System.Windows.Forms.CheckBox chk_use_prop_;
		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		protected internal System.Windows.Forms.Label lbl_line_3_;
		protected internal System.Windows.Forms.Label lbl_line_4_;
		protected internal System.Windows.Forms.Label lbl_line_5_;
		protected internal System.Windows.Forms.Label lbl_line_2_;
		protected internal System.Windows.Forms.Label lbl_line_1_;
		protected internal UiBaseControls_NS.UiHelper hint_well_correction_;
		protected internal UiBaseControls_NS.UiHelper hint_thickness_map_;
		protected internal UiBaseControls_NS.UiHelper hint_point_weighting_;
		protected internal System.Windows.Forms.Label lbl_static_;
	}
}
