/*
 * Builds a settings panel of edit boxes, check boxes, radio buttons, combo boxes, pictures and
 * hint icons, placing and labelling each from the class's resource file. The constructor builds
 * the controls itself only when IsInDesigner is true. Otherwise they are built later, when
 * createControls runs after the base class's own controls. The tooltip provider lives in the
 * components container, and Dispose releases it.
 */
namespace USP_NS
{
	using System;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Drawing;
	using UiBase_NS;
	using UiResources_NS;
	using UiRoot_NS;
	using UiBaseDialogs_NS;
	using UiBaseControls_NS;
	using UiSubjectBaseControls_NS;
	using UiSubjectShapes_NS;
	using UiSubjectModels_NS;

	internal class InterpExpertPart_Design : GeneralInterpPart
	{

		public InterpExpertPart_Design()
		{
			try
			{
				// When IsInDesigner is false, the constructor returns at once, so every control
				// field stays null until createControls runs.
				if ( ! IsInDesigner )
				{
    				return;
				}

				InitializeComponent();

			}
			catch
			{
				// If building the controls throws, the base part is disposed before the exception
				// is rethrown to the caller.
				base.Dispose(true);
				throw;
			}
		}

		public override void createControls()
		{
			// The base class's controls are created first, and this page's controls are added
			// after them.
			base.createControls();

			InitializeComponent();
		}

		public override Type getDesignPageType()
		{
			// Returns this exact type, matching the class that InitializeComponent passes to the
			// resource manager.
			return typeof(InterpExpertPart_Design);
		}

		/// <summary>
		/// The controls are declared protected internal so that other code in the assembly can read
		/// and set them directly.
		/// </summary>
		protected internal UiBaseControls_NS.UiEdit dir_temp_dir_;
		protected internal UiBaseControls_NS.UiHelper hint_keep_tempfiles_;
		protected internal System.Windows.Forms.CheckBox chk_keep_tempfiles_;
		protected internal System.Windows.Forms.Label lbl_line_3_;
		protected internal System.Windows.Forms.Label lbl_line_2_;
		protected internal UiBaseControls_NS.UiHelper hint_bcv_;
		protected internal System.Windows.Forms.CheckBox chk_use_bcv_;
		protected internal UiSubjectModels_NS.UiPropertyComboBox cb_bcv_property_list_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_2_;
		protected internal System.Windows.Forms.RadioButton radio_use_sstrat_1_;
		protected internal System.Windows.Forms.RadioButton radio_use_sstrat_;
		protected internal System.Windows.Forms.Label lbl_line_1_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_1_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
		protected internal System.Windows.Forms.Label lbl_glsim_label_;
		protected internal System.Windows.Forms.Label lbl_coco_label_1_;
		protected internal UiBaseControls_NS.UiPictureBox pic_exclamation_;
		protected internal UiBaseControls_NS.UiComboBox cb_kriging_type_;
		protected internal System.Windows.Forms.Label lbl_coco_label_;
		protected internal UiBaseControls_NS.UiHelper hint_kriging_;
		protected internal System.Windows.Forms.Label lbl_line_;
		protected internal System.Windows.Forms.Label lbl_nmult_;
		protected internal UiBaseControls_NS.UiEdit ed_nmult_;
		protected internal System.Windows.Forms.CheckBox chk_use_nmult_;
		protected internal UiBaseControls_NS.UiEdit ed_ncnode_;
		protected internal System.Windows.Forms.Label lbl_ncnode_;
		protected internal System.Windows.Forms.CheckBox chk_use_noct_;
		protected internal UiBaseControls_NS.UiEdit ed_noct_;
		protected internal System.Windows.Forms.Label lbl_no_name_4_;
		protected internal UiBaseControls_NS.UiEdit ed_ndmax_;
		protected internal System.Windows.Forms.Label lbl_no_name_3_;
		protected internal System.Windows.Forms.Label lbl_no_name_2_;
		protected internal UiBaseControls_NS.UiEdit ed_ndmin_;
		protected internal System.Windows.Forms.Label lbl_search_radius_;
		protected internal UiBaseControls_NS.UiEdit ed_search_radius_;
		protected internal System.Windows.Forms.Label lbl_no_name_;
		/// <summary>
		/// Registered with the components container, so Dispose releases it and the tooltips it
		/// holds.
		/// </summary>
		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		protected internal System.Windows.Forms.CheckBox chk_use_layer_;
		protected internal System.Windows.Forms.CheckBox chk_use_fast_search_;
		protected internal System.Windows.Forms.Label lbl_grfsim_label_;
		protected internal System.Windows.Forms.Label lbl_size_factor_;
		protected internal UiBaseControls_NS.UiEdit ed_size_factor_;
		protected internal System.Windows.Forms.RadioButton radio_use_ijk_;
		protected internal System.Windows.Forms.RadioButton radio_use_xyz_;
		protected internal UiBaseControls_NS.UiHelper hint_search_gslib_;
		protected internal UiBaseControls_NS.UiHelper hint_simulation_;
		protected internal UiBaseControls_NS.UiHelper hint_search_kriging_;
		protected internal UiBaseControls_NS.UiHelper hint_search_grfsim_;
		protected internal System.Windows.Forms.Panel panel_sstrat_;
		protected internal System.Windows.Forms.Panel panel_coord_sys_;
		protected internal UiBaseControls_NS.UiButton btn_reset_;
		/// <summary>
		/// Holds the components that must be disposed together; only tooltips_ is added to it.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Each call creates a fresh set of controls and reassigns every field. Text, position and
		/// size come from ApplyResources, keyed by each control's name. BeginInit and SuspendLayout
		/// hold back initialization and layout until every property is set, so layout runs once at
		/// the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InterpExpertPart_Design));
			this.dir_temp_dir_ = new UiBaseControls_NS.UiEdit();
			this.hint_keep_tempfiles_ = new UiBaseControls_NS.UiHelper();
			this.chk_keep_tempfiles_ = new System.Windows.Forms.CheckBox();
			this.lbl_line_3_ = new System.Windows.Forms.Label();
			this.lbl_line_2_ = new System.Windows.Forms.Label();
			this.hint_bcv_ = new UiBaseControls_NS.UiHelper();
			this.chk_use_bcv_ = new System.Windows.Forms.CheckBox();
			this.cb_bcv_property_list_ = new UiSubjectModels_NS.UiPropertyComboBox();
			this.pic_bg_bitmap_2_ = new UiBaseControls_NS.UiPictureBox();
			this.radio_use_sstrat_1_ = new System.Windows.Forms.RadioButton();
			this.radio_use_sstrat_ = new System.Windows.Forms.RadioButton();
			this.lbl_line_1_ = new System.Windows.Forms.Label();
			this.pic_bg_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			this.lbl_glsim_label_ = new System.Windows.Forms.Label();
			this.lbl_coco_label_1_ = new System.Windows.Forms.Label();
			this.pic_exclamation_ = new UiBaseControls_NS.UiPictureBox();
			this.cb_kriging_type_ = new UiBaseControls_NS.UiComboBox();
			this.lbl_coco_label_ = new System.Windows.Forms.Label();
			this.hint_kriging_ = new UiBaseControls_NS.UiHelper();
			this.lbl_line_ = new System.Windows.Forms.Label();
			this.lbl_nmult_ = new System.Windows.Forms.Label();
			this.ed_nmult_ = new UiBaseControls_NS.UiEdit();
			this.chk_use_nmult_ = new System.Windows.Forms.CheckBox();
			this.ed_ncnode_ = new UiBaseControls_NS.UiEdit();
			this.lbl_ncnode_ = new System.Windows.Forms.Label();
			this.chk_use_noct_ = new System.Windows.Forms.CheckBox();
			this.ed_noct_ = new UiBaseControls_NS.UiEdit();
			this.lbl_no_name_4_ = new System.Windows.Forms.Label();
			this.ed_ndmax_ = new UiBaseControls_NS.UiEdit();
			this.lbl_no_name_3_ = new System.Windows.Forms.Label();
			this.lbl_no_name_2_ = new System.Windows.Forms.Label();
			this.ed_ndmin_ = new UiBaseControls_NS.UiEdit();
			this.lbl_search_radius_ = new System.Windows.Forms.Label();
			this.ed_search_radius_ = new UiBaseControls_NS.UiEdit();
			this.lbl_no_name_ = new System.Windows.Forms.Label();
			this.btn_reset_ = new UiBaseControls_NS.UiButton();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			this.hint_search_gslib_ = new UiBaseControls_NS.UiHelper();
			this.hint_simulation_ = new UiBaseControls_NS.UiHelper();
			this.hint_search_kriging_ = new UiBaseControls_NS.UiHelper();
			this.hint_search_grfsim_ = new UiBaseControls_NS.UiHelper();
			this.chk_use_layer_ = new System.Windows.Forms.CheckBox();
			this.chk_use_fast_search_ = new System.Windows.Forms.CheckBox();
			this.lbl_grfsim_label_ = new System.Windows.Forms.Label();
			this.lbl_size_factor_ = new System.Windows.Forms.Label();
			this.ed_size_factor_ = new UiBaseControls_NS.UiEdit();
			this.radio_use_ijk_ = new System.Windows.Forms.RadioButton();
			this.radio_use_xyz_ = new System.Windows.Forms.RadioButton();
			this.panel_sstrat_ = new System.Windows.Forms.Panel();
			this.panel_coord_sys_ = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.hint_keep_tempfiles_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_bcv_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_exclamation_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_kriging_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_search_gslib_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_simulation_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_search_kriging_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_search_grfsim_)).BeginInit();
			this.panel_sstrat_.SuspendLayout();
			this.panel_coord_sys_.SuspendLayout();
			this.SuspendLayout();
			// 
			// dir_temp_dir_
			// 
			resources.ApplyResources(this.dir_temp_dir_, "dir_temp_dir_");
			this.dir_temp_dir_.Name = "dir_temp_dir_";
			this.dir_temp_dir_.ReadOnly = true;
			// 
			// hint_keep_tempfiles_
			// 
			resources.ApplyResources(this.hint_keep_tempfiles_, "hint_keep_tempfiles_");
			this.hint_keep_tempfiles_.BackColor = System.Drawing.Color.Transparent;
			this.hint_keep_tempfiles_.Name = "hint_keep_tempfiles_";
			this.hint_keep_tempfiles_.TabStop = false;
			TooltipInfo tooltipInfo1 = new TooltipInfo();
			tooltipInfo1.ItemType = TooltipType.Title_Function;
			resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
			TooltipInfo tooltipInfo2 = new TooltipInfo();
			tooltipInfo2.ItemType = TooltipType.Function;
			resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
			TooltipInfo tooltipInfo3 = new TooltipInfo();
			tooltipInfo3.ItemType = TooltipType.Function;
			resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
			TooltipInfo tooltipInfo4 = new TooltipInfo();
			tooltipInfo4.ItemType = TooltipType.Function;
			resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
			TooltipInfo tooltipInfo5 = new TooltipInfo();
			tooltipInfo5.BitmapId = "IDB_BUTTON_MS_WARNING";
			tooltipInfo5.ItemType = TooltipType.Function;
			resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
			this.tooltips_.GetTooltip(this.hint_keep_tempfiles_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1,
            tooltipInfo2,
            tooltipInfo3,
            tooltipInfo4,
            tooltipInfo5});
			// 
			// chk_keep_tempfiles_
			// 
			resources.ApplyResources(this.chk_keep_tempfiles_, "chk_keep_tempfiles_");
			this.chk_keep_tempfiles_.Name = "chk_keep_tempfiles_";
			// 
			// lbl_line_3_
			// 
			resources.ApplyResources(this.lbl_line_3_, "lbl_line_3_");
			this.lbl_line_3_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_line_3_.Name = "lbl_line_3_";
			// 
			// lbl_line_2_
			// 
			resources.ApplyResources(this.lbl_line_2_, "lbl_line_2_");
			this.lbl_line_2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_line_2_.Name = "lbl_line_2_";
			// 
			// hint_bcv_
			// 
			resources.ApplyResources(this.hint_bcv_, "hint_bcv_");
			this.hint_bcv_.BackColor = System.Drawing.Color.Transparent;
			this.hint_bcv_.Name = "hint_bcv_";
			this.hint_bcv_.TabStop = false;
			TooltipInfo tooltipInfo6 = new TooltipInfo();
			tooltipInfo6.ItemType = TooltipType.Title_Function;
			resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
			TooltipInfo tooltipInfo7 = new TooltipInfo();
			tooltipInfo7.ItemType = TooltipType.Function;
			resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
			TooltipInfo tooltipInfo8 = new TooltipInfo();
			tooltipInfo8.ItemType = TooltipType.Function;
			resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
			TooltipInfo tooltipInfo9 = new TooltipInfo();
			tooltipInfo9.ItemType = TooltipType.Function;
			resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
			this.tooltips_.GetTooltip(this.hint_bcv_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo6,
            tooltipInfo7,
            tooltipInfo8,
            tooltipInfo9});
			// 
			// chk_use_bcv_
			// 
			resources.ApplyResources(this.chk_use_bcv_, "chk_use_bcv_");
			this.chk_use_bcv_.Name = "chk_use_bcv_";
			// 
			// cb_bcv_property_list_
			// 
			resources.ApplyResources(this.cb_bcv_property_list_, "cb_bcv_property_list_");
			this.cb_bcv_property_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_bcv_property_list_.DropDownHeight = 480;
			this.cb_bcv_property_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_bcv_property_list_.Name = "cb_bcv_property_list_";
			// 
			// pic_bg_bitmap_2_
			// 
			this.pic_bg_bitmap_2_.Appearance.BitmapId = "IDB_SUBJECT_PROPERTY";
			resources.ApplyResources(this.pic_bg_bitmap_2_, "pic_bg_bitmap_2_");
			this.pic_bg_bitmap_2_.Name = "pic_bg_bitmap_2_";
			this.pic_bg_bitmap_2_.TabStop = false;
			// 
			// radio_use_sstrat_1_
			// 
			resources.ApplyResources(this.radio_use_sstrat_1_, "radio_use_sstrat_1_");
			this.radio_use_sstrat_1_.Name = "radio_use_sstrat_1_";
			// 
			// radio_use_sstrat_
			// 
			resources.ApplyResources(this.radio_use_sstrat_, "radio_use_sstrat_");
			this.radio_use_sstrat_.Name = "radio_use_sstrat_";
			// 
			// lbl_line_1_
			// 
			resources.ApplyResources(this.lbl_line_1_, "lbl_line_1_");
			this.lbl_line_1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_line_1_.Name = "lbl_line_1_";
			// 
			// pic_bg_bitmap_1_
			// 
			this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_SUBJECT_PROPERTY";
			resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
			this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
			this.pic_bg_bitmap_1_.TabStop = false;
			// 
			// pic_bg_bitmap_
			// 
			this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_PROPERTY_UPSCALED";
			resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
			this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
			this.pic_bg_bitmap_.TabStop = false;
			// 
			// lbl_glsim_label_
			// 
			resources.ApplyResources(this.lbl_glsim_label_, "lbl_glsim_label_");
			this.lbl_glsim_label_.Name = "lbl_glsim_label_";
			// 
			// lbl_coco_label_1_
			// 
			resources.ApplyResources(this.lbl_coco_label_1_, "lbl_coco_label_1_");
			this.lbl_coco_label_1_.Name = "lbl_coco_label_1_";
			// 
			// pic_exclamation_
			// 
			this.pic_exclamation_.Appearance.BitmapId = "IDB_DIALOG_WARNING";
			resources.ApplyResources(this.pic_exclamation_, "pic_exclamation_");
			this.pic_exclamation_.Name = "pic_exclamation_";
			this.pic_exclamation_.TabStop = false;
			// 
			// cb_kriging_type_
			// 
			resources.ApplyResources(this.cb_kriging_type_, "cb_kriging_type_");
			this.cb_kriging_type_.DropDownHeight = 480;
			this.cb_kriging_type_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_kriging_type_.Name = "cb_kriging_type_";
			// 
			// lbl_coco_label_
			// 
			resources.ApplyResources(this.lbl_coco_label_, "lbl_coco_label_");
			this.lbl_coco_label_.Name = "lbl_coco_label_";
			// 
			// hint_kriging_
			// 
			resources.ApplyResources(this.hint_kriging_, "hint_kriging_");
			this.hint_kriging_.BackColor = System.Drawing.Color.Transparent;
			this.hint_kriging_.Name = "hint_kriging_";
			this.hint_kriging_.TabStop = false;
			TooltipInfo tooltipInfo10 = new TooltipInfo();
			tooltipInfo10.ItemType = TooltipType.Title_Function;
			resources.ApplyResources(tooltipInfo10, "tooltipInfo10");
			TooltipInfo tooltipInfo11 = new TooltipInfo();
			tooltipInfo11.ItemType = TooltipType.Function;
			resources.ApplyResources(tooltipInfo11, "tooltipInfo11");
			TooltipInfo tooltipInfo12 = new TooltipInfo();
			tooltipInfo12.ItemType = TooltipType.Function;
			resources.ApplyResources(tooltipInfo12, "tooltipInfo12");
			TooltipInfo tooltipInfo13 = new TooltipInfo();
			tooltipInfo13.ItemType = TooltipType.Function;
			resources.ApplyResources(tooltipInfo13, "tooltipInfo13");
			TooltipInfo tooltipInfo14 = new TooltipInfo();
			tooltipInfo14.ItemType = TooltipType.Function;
			resources.ApplyResources(tooltipInfo14, "tooltipInfo14");
			this.tooltips_.GetTooltip(this.hint_kriging_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo10,
            tooltipInfo11,
            tooltipInfo12,
            tooltipInfo13,
            tooltipInfo14});
			// 
			// lbl_line_
			// 
			this.lbl_line_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.lbl_line_, "lbl_line_");
			this.lbl_line_.Name = "lbl_line_";
			// 
			// lbl_nmult_
			// 
			resources.ApplyResources(this.lbl_nmult_, "lbl_nmult_");
			this.lbl_nmult_.Name = "lbl_nmult_";
			// 
			// ed_nmult_
			// 
			resources.ApplyResources(this.ed_nmult_, "ed_nmult_");
			this.ed_nmult_.Name = "ed_nmult_";
			// 
			// chk_use_nmult_
			// 
			resources.ApplyResources(this.chk_use_nmult_, "chk_use_nmult_");
			this.chk_use_nmult_.Name = "chk_use_nmult_";
			// 
			// ed_ncnode_
			// 
			resources.ApplyResources(this.ed_ncnode_, "ed_ncnode_");
			this.ed_ncnode_.Name = "ed_ncnode_";
			// 
			// lbl_ncnode_
			// 
			resources.ApplyResources(this.lbl_ncnode_, "lbl_ncnode_");
			this.lbl_ncnode_.Name = "lbl_ncnode_";
			// 
			// chk_use_noct_
			// 
			resources.ApplyResources(this.chk_use_noct_, "chk_use_noct_");
			this.chk_use_noct_.Name = "chk_use_noct_";
			// 
			// ed_noct_
			// 
			resources.ApplyResources(this.ed_noct_, "ed_noct_");
			this.ed_noct_.Name = "ed_noct_";
			// 
			// lbl_no_name_4_
			// 
			resources.ApplyResources(this.lbl_no_name_4_, "lbl_no_name_4_");
			this.lbl_no_name_4_.Name = "lbl_no_name_4_";
			// 
			// ed_ndmax_
			// 
			resources.ApplyResources(this.ed_ndmax_, "ed_ndmax_");
			this.ed_ndmax_.Name = "ed_ndmax_";
			// 
			// lbl_no_name_3_
			// 
			resources.ApplyResources(this.lbl_no_name_3_, "lbl_no_name_3_");
			this.lbl_no_name_3_.Name = "lbl_no_name_3_";
			// 
			// lbl_no_name_2_
			// 
			resources.ApplyResources(this.lbl_no_name_2_, "lbl_no_name_2_");
			this.lbl_no_name_2_.Name = "lbl_no_name_2_";
			// 
			// ed_ndmin_
			// 
			resources.ApplyResources(this.ed_ndmin_, "ed_ndmin_");
			this.ed_ndmin_.Name = "ed_ndmin_";
			// 
			// lbl_search_radius_
			// 
			resources.ApplyResources(this.lbl_search_radius_, "lbl_search_radius_");
			this.lbl_search_radius_.Name = "lbl_search_radius_";
			// 
			// ed_search_radius_
			// 
			resources.ApplyResources(this.ed_search_radius_, "ed_search_radius_");
			this.ed_search_radius_.Name = "ed_search_radius_";
			// 
			// lbl_no_name_
			// 
			resources.ApplyResources(this.lbl_no_name_, "lbl_no_name_");
			this.lbl_no_name_.Name = "lbl_no_name_";
			// 
			// btn_reset_
			// 
			resources.ApplyResources(this.btn_reset_, "btn_reset_");
			this.btn_reset_.Name = "btn_reset_";
			TooltipInfo tooltipInfo15 = new TooltipInfo();
			resources.ApplyResources(tooltipInfo15, "tooltipInfo15");
			this.tooltips_.GetTooltip(this.btn_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo15});
			// 
			// hint_search_gslib_
			// 
			this.hint_search_gslib_.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.hint_search_gslib_, "hint_search_gslib_");
			this.hint_search_gslib_.Name = "hint_search_gslib_";
			this.hint_search_gslib_.TabStop = false;
			TooltipInfo tooltipInfo16 = new TooltipInfo();
			tooltipInfo16.ItemType = TooltipType.Title_Function;
			resources.ApplyResources(tooltipInfo16, "tooltipInfo16");
			TooltipInfo tooltipInfo17 = new TooltipInfo();
			resources.ApplyResources(tooltipInfo17, "tooltipInfo17");
			TooltipInfo tooltipInfo18 = new TooltipInfo();
			tooltipInfo18.ItemType = TooltipType.Title_Function;
			resources.ApplyResources(tooltipInfo18, "tooltipInfo18");
			TooltipInfo tooltipInfo19 = new TooltipInfo();
			resources.ApplyResources(tooltipInfo19, "tooltipInfo19");
			TooltipInfo tooltipInfo20 = new TooltipInfo();
			tooltipInfo20.ItemType = TooltipType.Title_Function;
			resources.ApplyResources(tooltipInfo20, "tooltipInfo20");
			TooltipInfo tooltipInfo21 = new TooltipInfo();
			resources.ApplyResources(tooltipInfo21, "tooltipInfo21");
			this.tooltips_.GetTooltip(this.hint_search_gslib_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo16,
            tooltipInfo17,
            tooltipInfo18,
            tooltipInfo19,
            tooltipInfo20,
            tooltipInfo21});
			// 
			// hint_simulation_
			// 
			this.hint_simulation_.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.hint_simulation_, "hint_simulation_");
			this.hint_simulation_.Name = "hint_simulation_";
			this.hint_simulation_.TabStop = false;
			TooltipInfo tooltipInfo22 = new TooltipInfo();
			tooltipInfo22.ItemType = TooltipType.Title_Function;
			resources.ApplyResources(tooltipInfo22, "tooltipInfo22");
			TooltipInfo tooltipInfo23 = new TooltipInfo();
			resources.ApplyResources(tooltipInfo23, "tooltipInfo23");
			this.tooltips_.GetTooltip(this.hint_simulation_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo22,
            tooltipInfo23});
			// 
			// hint_search_kriging_
			// 
			this.hint_search_kriging_.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.hint_search_kriging_, "hint_search_kriging_");
			this.hint_search_kriging_.Name = "hint_search_kriging_";
			this.hint_search_kriging_.TabStop = false;
			TooltipInfo tooltipInfo24 = new TooltipInfo();
			tooltipInfo24.ItemType = TooltipType.Title_Function;
			resources.ApplyResources(tooltipInfo24, "tooltipInfo24");
			TooltipInfo tooltipInfo25 = new TooltipInfo();
			resources.ApplyResources(tooltipInfo25, "tooltipInfo25");
			TooltipInfo tooltipInfo26 = new TooltipInfo();
			tooltipInfo26.ItemType = TooltipType.Title_Function;
			resources.ApplyResources(tooltipInfo26, "tooltipInfo26");
			TooltipInfo tooltipInfo27 = new TooltipInfo();
			resources.ApplyResources(tooltipInfo27, "tooltipInfo27");
			TooltipInfo tooltipInfo28 = new TooltipInfo();
			tooltipInfo28.ItemType = TooltipType.Title_Function;
			resources.ApplyResources(tooltipInfo28, "tooltipInfo28");
			TooltipInfo tooltipInfo29 = new TooltipInfo();
			resources.ApplyResources(tooltipInfo29, "tooltipInfo29");
			TooltipInfo tooltipInfo30 = new TooltipInfo();
			tooltipInfo30.ItemType = TooltipType.Title_Function;
			resources.ApplyResources(tooltipInfo30, "tooltipInfo30");
			TooltipInfo tooltipInfo31 = new TooltipInfo();
			resources.ApplyResources(tooltipInfo31, "tooltipInfo31");
			this.tooltips_.GetTooltip(this.hint_search_kriging_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo24,
            tooltipInfo25,
            tooltipInfo26,
            tooltipInfo27,
            tooltipInfo28,
            tooltipInfo29,
            tooltipInfo30,
            tooltipInfo31});
			// 
			// hint_search_grfsim_
			// 
			this.hint_search_grfsim_.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.hint_search_grfsim_, "hint_search_grfsim_");
			this.hint_search_grfsim_.Name = "hint_search_grfsim_";
			this.hint_search_grfsim_.TabStop = false;
			TooltipInfo tooltipInfo32 = new TooltipInfo();
			tooltipInfo32.ItemType = TooltipType.Title_Function;
			resources.ApplyResources(tooltipInfo32, "tooltipInfo32");
			TooltipInfo tooltipInfo33 = new TooltipInfo();
			resources.ApplyResources(tooltipInfo33, "tooltipInfo33");
			TooltipInfo tooltipInfo34 = new TooltipInfo();
			tooltipInfo34.ItemType = TooltipType.Title_Function;
			resources.ApplyResources(tooltipInfo34, "tooltipInfo34");
			TooltipInfo tooltipInfo35 = new TooltipInfo();
			resources.ApplyResources(tooltipInfo35, "tooltipInfo35");
			TooltipInfo tooltipInfo36 = new TooltipInfo();
			tooltipInfo36.ItemType = TooltipType.Title_Function;
			resources.ApplyResources(tooltipInfo36, "tooltipInfo36");
			TooltipInfo tooltipInfo37 = new TooltipInfo();
			resources.ApplyResources(tooltipInfo37, "tooltipInfo37");
			this.tooltips_.GetTooltip(this.hint_search_grfsim_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo32,
            tooltipInfo33,
            tooltipInfo34,
            tooltipInfo35,
            tooltipInfo36,
            tooltipInfo37});
			// 
			// chk_use_layer_
			// 
			resources.ApplyResources(this.chk_use_layer_, "chk_use_layer_");
			this.chk_use_layer_.Name = "chk_use_layer_";
			// 
			// chk_use_fast_search_
			// 
			resources.ApplyResources(this.chk_use_fast_search_, "chk_use_fast_search_");
			this.chk_use_fast_search_.Name = "chk_use_fast_search_";
			// 
			// lbl_grfsim_label_
			// 
			resources.ApplyResources(this.lbl_grfsim_label_, "lbl_grfsim_label_");
			this.lbl_grfsim_label_.Name = "lbl_grfsim_label_";
			// 
			// lbl_size_factor_
			// 
			resources.ApplyResources(this.lbl_size_factor_, "lbl_size_factor_");
			this.lbl_size_factor_.Name = "lbl_size_factor_";
			// 
			// ed_size_factor_
			// 
			resources.ApplyResources(this.ed_size_factor_, "ed_size_factor_");
			this.ed_size_factor_.Name = "ed_size_factor_";
			// 
			// radio_use_ijk_
			// 
			resources.ApplyResources(this.radio_use_ijk_, "radio_use_ijk_");
			this.radio_use_ijk_.Name = "radio_use_ijk_";
			// 
			// radio_use_xyz_
			// 
			resources.ApplyResources(this.radio_use_xyz_, "radio_use_xyz_");
			this.radio_use_xyz_.Name = "radio_use_xyz_";
			// 
			// panel_sstrat_
			// 
			this.panel_sstrat_.Controls.Add(this.radio_use_sstrat_);
			this.panel_sstrat_.Controls.Add(this.radio_use_sstrat_1_);
			resources.ApplyResources(this.panel_sstrat_, "panel_sstrat_");
			this.panel_sstrat_.Name = "panel_sstrat_";
			// 
			// panel_coord_sys_
			// 
			this.panel_coord_sys_.Controls.Add(this.radio_use_ijk_);
			this.panel_coord_sys_.Controls.Add(this.radio_use_xyz_);
			resources.ApplyResources(this.panel_coord_sys_, "panel_coord_sys_");
			this.panel_coord_sys_.Name = "panel_coord_sys_";
			// 
			// InterpExpertPart_Design
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel_coord_sys_);
			this.Controls.Add(this.panel_sstrat_);
			this.Controls.Add(this.hint_search_grfsim_);
			this.Controls.Add(this.hint_search_kriging_);
			this.Controls.Add(this.hint_simulation_);
			this.Controls.Add(this.hint_search_gslib_);
			this.Controls.Add(this.ed_size_factor_);
			this.Controls.Add(this.lbl_size_factor_);
			this.Controls.Add(this.lbl_grfsim_label_);
			this.Controls.Add(this.chk_use_fast_search_);
			this.Controls.Add(this.chk_use_layer_);
			this.Controls.Add(this.btn_reset_);
			this.Controls.Add(this.lbl_no_name_);
			this.Controls.Add(this.ed_search_radius_);
			this.Controls.Add(this.lbl_search_radius_);
			this.Controls.Add(this.ed_ndmin_);
			this.Controls.Add(this.lbl_no_name_2_);
			this.Controls.Add(this.lbl_no_name_3_);
			this.Controls.Add(this.ed_ndmax_);
			this.Controls.Add(this.lbl_no_name_4_);
			this.Controls.Add(this.ed_noct_);
			this.Controls.Add(this.chk_use_noct_);
			this.Controls.Add(this.lbl_ncnode_);
			this.Controls.Add(this.ed_ncnode_);
			this.Controls.Add(this.chk_use_nmult_);
			this.Controls.Add(this.ed_nmult_);
			this.Controls.Add(this.lbl_nmult_);
			this.Controls.Add(this.lbl_line_);
			this.Controls.Add(this.hint_kriging_);
			this.Controls.Add(this.lbl_coco_label_);
			this.Controls.Add(this.cb_kriging_type_);
			this.Controls.Add(this.pic_exclamation_);
			this.Controls.Add(this.lbl_coco_label_1_);
			this.Controls.Add(this.lbl_glsim_label_);
			this.Controls.Add(this.pic_bg_bitmap_);
			this.Controls.Add(this.lbl_line_1_);
			this.Controls.Add(this.pic_bg_bitmap_2_);
			this.Controls.Add(this.cb_bcv_property_list_);
			this.Controls.Add(this.chk_use_bcv_);
			this.Controls.Add(this.hint_bcv_);
			this.Controls.Add(this.lbl_line_2_);
			this.Controls.Add(this.lbl_line_3_);
			this.Controls.Add(this.chk_keep_tempfiles_);
			this.Controls.Add(this.hint_keep_tempfiles_);
			this.Controls.Add(this.dir_temp_dir_);
			this.Controls.Add(this.pic_bg_bitmap_1_);
			this.Name = "InterpExpertPart_Design";
			((System.ComponentModel.ISupportInitialize)(this.hint_keep_tempfiles_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_bcv_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_exclamation_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_kriging_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_search_gslib_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_simulation_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_search_kriging_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_search_grfsim_)).EndInit();
			this.panel_sstrat_.ResumeLayout(false);
			this.panel_coord_sys_.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				// The base is disposed in finally, so it still runs if components.Dispose throws.
				try
				{
					if(components != null)
					{
						components.Dispose();
					}
				}

				finally
				{
					base.Dispose(disposing);
				}
			}
			else
			{
				// When disposing is false, components is left alone and only the base class is
				// called.
				base.Dispose(disposing);
				return;
			}

		}
	}
}
