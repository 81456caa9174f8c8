namespace USP_NS
{
    internal class InterpCokrigingPart_Design : GeneralInterpPart
    {
        protected internal UiBaseControls_NS.UiHelper hint_vertical_type_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_3_;
        protected internal UiBaseControls_NS.UiHelper hint_var_red_;
        protected internal System.Windows.Forms.Label lbl_var_red_range_;
        protected internal UiBaseControls_NS.UiEdit ed_var_red_;
        protected internal System.Windows.Forms.Label lbl_var_red_label_;
        protected internal UiBaseControls_NS.UiHelper hint_transform_;
        protected internal System.Windows.Forms.CheckBox chk_trans_acc_to_wells_;
        protected internal System.Windows.Forms.Label lbl_sec_var_header_2_;
        protected internal System.Windows.Forms.GroupBox lbl_line_2_;
        protected internal UiSubjectModels_NS.UiPropertyComboBox cb_lvcc_property_list_;
        protected internal UiBaseControls_NS.UiDropSite drop_lvcc_surface_site_;
        protected internal UiBaseControls_NS.UiButton btn_get_lvcc_surface_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_2_;
        protected internal UiBaseControls_NS.UiButton btn_get_corr_coeff_;
        protected internal System.Windows.Forms.Label lbl_corr_coeff_range_;
        protected internal UiBaseControls_NS.UiEdit ed_corr_coeff_;
        protected internal UiBaseControls_NS.UiComboBox cb_corr_coeff_mode_;
        protected internal UiBaseControls_NS.UiHelper hint_corr_coeff_;
        protected internal System.Windows.Forms.Label lbl_corr_coeff_label_;
        protected internal System.Windows.Forms.RadioButton radio_use_colc_;
        protected internal UiBaseControls_NS.UiHelper hint_colc_;
        protected internal System.Windows.Forms.RadioButton radio_use_lvm_;
        protected internal UiBaseControls_NS.UiHelper hint_lvm_;
        protected internal System.Windows.Forms.Label lbl_sec_var_header_1_;
        protected internal System.Windows.Forms.GroupBox lbl_line_1_;
        protected internal UiBaseControls_NS.UiComboBox cb_vertical_type_;
        protected internal System.Windows.Forms.Label lbl_vertical_label_;
        protected internal UiBaseControls_NS.UiDropSite drop_function_site_;
        protected internal UiBaseControls_NS.UiButton btn_get_function_;
        protected internal UiBaseControls_NS.UiButton btn_edit_function_;
        protected internal System.Windows.Forms.CheckBox chk_use_function_;
        protected internal UiBaseControls_NS.UiHelper hint_function_;
        protected internal UiBaseControls_NS.UiDropSite drop_surface_site_;
        protected internal UiBaseControls_NS.UiButton btn_get_surface_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_1_;
        protected internal System.Windows.Forms.CheckBox chk_use_surface_;
        protected internal UiBaseControls_NS.UiHelper hint_surface_;
        protected internal UiSubjectModels_NS.UiPropertyComboBox cb_property_list_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
        protected internal System.Windows.Forms.CheckBox chk_use_property_;
        protected internal UiBaseControls_NS.UiHelper hint_property_;
        protected internal System.Windows.Forms.Label lbl_sec_var_header_;
        protected internal System.Windows.Forms.GroupBox lbl_line_;
        protected internal System.Windows.Forms.Label lbl_col_cokriging_;
        protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
        protected internal UiBaseControls_NS.UiTrackBar track_corr_scroll_;
        protected internal System.Windows.Forms.Label lbl_corr_scroll_3_;
        protected internal System.Windows.Forms.Label lbl_corr_scroll_2_;
        protected internal System.Windows.Forms.Label lbl_corr_scroll_1_;
        protected internal UiBaseControls_NS.UiHelper hint_corr_coeff_krig_;
        protected internal UiBaseControls_NS.UiButton btn_reset_;

        public InterpCokrigingPart_Design()
        {
            try
            {
                if (!IsInDesigner)
                    return;
                InitializeComponent();
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        public override void createControls()
        {
            base.createControls();
            InitializeComponent();
        }

        public override System.Type getDesignPageType()
        {
            return typeof(InterpCokrigingPart_Design);
        }

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InterpCokrigingPart_Design));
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
            UiBaseDialogs_NS.TooltipInfo tooltipInfo27 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo28 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo29 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo30 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo31 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo32 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo33 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo34 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo35 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo36 = new UiBaseDialogs_NS.TooltipInfo();
            this.hint_vertical_type_ = new UiBaseControls_NS.UiHelper();
            this.pic_bg_bitmap_3_ = new UiBaseControls_NS.UiPictureBox();
            this.hint_var_red_ = new UiBaseControls_NS.UiHelper();
            this.lbl_var_red_range_ = new System.Windows.Forms.Label();
            this.ed_var_red_ = new UiBaseControls_NS.UiEdit();
            this.lbl_var_red_label_ = new System.Windows.Forms.Label();
            this.hint_transform_ = new UiBaseControls_NS.UiHelper();
            this.chk_trans_acc_to_wells_ = new System.Windows.Forms.CheckBox();
            this.lbl_sec_var_header_2_ = new System.Windows.Forms.Label();
            this.lbl_line_2_ = new System.Windows.Forms.GroupBox();
            this.cb_lvcc_property_list_ = new UiSubjectModels_NS.UiPropertyComboBox();
            this.drop_lvcc_surface_site_ = new UiBaseControls_NS.UiDropSite();
            this.btn_get_lvcc_surface_ = new UiBaseControls_NS.UiButton();
            this.pic_bg_bitmap_2_ = new UiBaseControls_NS.UiPictureBox();
            this.btn_get_corr_coeff_ = new UiBaseControls_NS.UiButton();
            this.lbl_corr_coeff_range_ = new System.Windows.Forms.Label();
            this.ed_corr_coeff_ = new UiBaseControls_NS.UiEdit();
            this.cb_corr_coeff_mode_ = new UiBaseControls_NS.UiComboBox();
            this.hint_corr_coeff_ = new UiBaseControls_NS.UiHelper();
            this.lbl_corr_coeff_label_ = new System.Windows.Forms.Label();
            this.radio_use_colc_ = new System.Windows.Forms.RadioButton();
            this.hint_colc_ = new UiBaseControls_NS.UiHelper();
            this.radio_use_lvm_ = new System.Windows.Forms.RadioButton();
            this.hint_lvm_ = new UiBaseControls_NS.UiHelper();
            this.lbl_sec_var_header_1_ = new System.Windows.Forms.Label();
            this.lbl_line_1_ = new System.Windows.Forms.GroupBox();
            this.cb_vertical_type_ = new UiBaseControls_NS.UiComboBox();
            this.lbl_vertical_label_ = new System.Windows.Forms.Label();
            this.drop_function_site_ = new UiBaseControls_NS.UiDropSite();
            this.btn_get_function_ = new UiBaseControls_NS.UiButton();
            this.btn_edit_function_ = new UiBaseControls_NS.UiButton();
            this.chk_use_function_ = new System.Windows.Forms.CheckBox();
            this.hint_function_ = new UiBaseControls_NS.UiHelper();
            this.drop_surface_site_ = new UiBaseControls_NS.UiDropSite();
            this.btn_get_surface_ = new UiBaseControls_NS.UiButton();
            this.pic_bg_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
            this.chk_use_surface_ = new System.Windows.Forms.CheckBox();
            this.hint_surface_ = new UiBaseControls_NS.UiHelper();
            this.cb_property_list_ = new UiSubjectModels_NS.UiPropertyComboBox();
            this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.chk_use_property_ = new System.Windows.Forms.CheckBox();
            this.hint_property_ = new UiBaseControls_NS.UiHelper();
            this.lbl_sec_var_header_ = new System.Windows.Forms.Label();
            this.lbl_line_ = new System.Windows.Forms.GroupBox();
            this.btn_reset_ = new UiBaseControls_NS.UiButton();
            this.lbl_col_cokriging_ = new System.Windows.Forms.Label();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            this.hint_corr_coeff_krig_ = new UiBaseControls_NS.UiHelper();
            this.track_corr_scroll_ = new UiBaseControls_NS.UiTrackBar();
            this.lbl_corr_scroll_3_ = new System.Windows.Forms.Label();
            this.lbl_corr_scroll_2_ = new System.Windows.Forms.Label();
            this.lbl_corr_scroll_1_ = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.hint_vertical_type_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_var_red_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_transform_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_corr_coeff_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_colc_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_lvm_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_function_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_surface_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_property_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_corr_coeff_krig_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_corr_scroll_)).BeginInit();
            this.SuspendLayout();
            // 
            // hint_vertical_type_
            // 
            resources.ApplyResources(this.hint_vertical_type_, "hint_vertical_type_");
            this.hint_vertical_type_.BackColor = System.Drawing.Color.Transparent;
            this.hint_vertical_type_.Name = "hint_vertical_type_";
            this.hint_vertical_type_.TabStop = false;
            // 
            // pic_bg_bitmap_3_
            // 
            this.pic_bg_bitmap_3_.Appearance.BitmapId = "IDB_SUBJECT_SURFACE";
            resources.ApplyResources(this.pic_bg_bitmap_3_, "pic_bg_bitmap_3_");
            this.pic_bg_bitmap_3_.Name = "pic_bg_bitmap_3_";
            this.pic_bg_bitmap_3_.TabStop = false;
            // 
            // hint_var_red_
            // 
            resources.ApplyResources(this.hint_var_red_, "hint_var_red_");
            this.hint_var_red_.BackColor = System.Drawing.Color.Transparent;
            this.hint_var_red_.Name = "hint_var_red_";
            this.hint_var_red_.TabStop = false;
            tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.Expandable;
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            tooltipInfo2.BitmapId = "IDB_BUTTON_EXPERT";
            tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.Link;
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Link;
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            this.tooltips_.GetTooltip(this.hint_var_red_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1,
            tooltipInfo2,
            tooltipInfo3});
            // 
            // lbl_var_red_range_
            // 
            resources.ApplyResources(this.lbl_var_red_range_, "lbl_var_red_range_");
            this.lbl_var_red_range_.Name = "lbl_var_red_range_";
            // 
            // ed_var_red_
            // 
            resources.ApplyResources(this.ed_var_red_, "ed_var_red_");
            this.ed_var_red_.Name = "ed_var_red_";
            // 
            // lbl_var_red_label_
            // 
            resources.ApplyResources(this.lbl_var_red_label_, "lbl_var_red_label_");
            this.lbl_var_red_label_.Name = "lbl_var_red_label_";
            // 
            // hint_transform_
            // 
            resources.ApplyResources(this.hint_transform_, "hint_transform_");
            this.hint_transform_.BackColor = System.Drawing.Color.Transparent;
            this.hint_transform_.Name = "hint_transform_";
            this.hint_transform_.TabStop = false;
            tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.Expandable;
            resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
            tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.Link;
            resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
            tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.Link;
            resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
            tooltipInfo7.BitmapId = "IDB_BUTTON_DISTR_NORMAL";
            tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.Link;
            resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
            tooltipInfo8.BitmapId = "IDB_BUTTON_USE_TRANSFORMATION";
            tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.Link;
            resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
            this.tooltips_.GetTooltip(this.hint_transform_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo4,
            tooltipInfo5,
            tooltipInfo6,
            tooltipInfo7,
            tooltipInfo8});
            // 
            // chk_trans_acc_to_wells_
            // 
            resources.ApplyResources(this.chk_trans_acc_to_wells_, "chk_trans_acc_to_wells_");
            this.chk_trans_acc_to_wells_.Name = "chk_trans_acc_to_wells_";
            // 
            // lbl_sec_var_header_2_
            // 
            resources.ApplyResources(this.lbl_sec_var_header_2_, "lbl_sec_var_header_2_");
            this.lbl_sec_var_header_2_.Name = "lbl_sec_var_header_2_";
            // 
            // lbl_line_2_
            // 
            resources.ApplyResources(this.lbl_line_2_, "lbl_line_2_");
            this.lbl_line_2_.Name = "lbl_line_2_";
            this.lbl_line_2_.TabStop = false;
            // 
            // cb_lvcc_property_list_
            // 
            resources.ApplyResources(this.cb_lvcc_property_list_, "cb_lvcc_property_list_");
            this.cb_lvcc_property_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_lvcc_property_list_.DropDownHeight = 480;
            this.cb_lvcc_property_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_lvcc_property_list_.Name = "cb_lvcc_property_list_";
            // 
            // drop_lvcc_surface_site_
            // 
            this.drop_lvcc_surface_site_.AllowDrop = true;
            resources.ApplyResources(this.drop_lvcc_surface_site_, "drop_lvcc_surface_site_");
            this.drop_lvcc_surface_site_.Name = "drop_lvcc_surface_site_";
            // 
            // btn_get_lvcc_surface_
            // 
            resources.ApplyResources(this.btn_get_lvcc_surface_, "btn_get_lvcc_surface_");
            this.btn_get_lvcc_surface_.Name = "btn_get_lvcc_surface_";
            // 
            // pic_bg_bitmap_2_
            // 
            this.pic_bg_bitmap_2_.Appearance.BitmapId = "IDB_SUBJECT_PROPERTY";
            resources.ApplyResources(this.pic_bg_bitmap_2_, "pic_bg_bitmap_2_");
            this.pic_bg_bitmap_2_.Name = "pic_bg_bitmap_2_";
            this.pic_bg_bitmap_2_.TabStop = false;
            // 
            // btn_get_corr_coeff_
            // 
            resources.ApplyResources(this.btn_get_corr_coeff_, "btn_get_corr_coeff_");
            this.btn_get_corr_coeff_.Name = "btn_get_corr_coeff_";
            // 
            // lbl_corr_coeff_range_
            // 
            resources.ApplyResources(this.lbl_corr_coeff_range_, "lbl_corr_coeff_range_");
            this.lbl_corr_coeff_range_.Name = "lbl_corr_coeff_range_";
            // 
            // ed_corr_coeff_
            // 
            resources.ApplyResources(this.ed_corr_coeff_, "ed_corr_coeff_");
            this.ed_corr_coeff_.Name = "ed_corr_coeff_";
            // 
            // cb_corr_coeff_mode_
            // 
            this.cb_corr_coeff_mode_.DropDownHeight = 480;
            this.cb_corr_coeff_mode_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_corr_coeff_mode_, "cb_corr_coeff_mode_");
            this.cb_corr_coeff_mode_.Name = "cb_corr_coeff_mode_";
            // 
            // hint_corr_coeff_
            // 
            resources.ApplyResources(this.hint_corr_coeff_, "hint_corr_coeff_");
            this.hint_corr_coeff_.BackColor = System.Drawing.Color.Transparent;
            this.hint_corr_coeff_.Name = "hint_corr_coeff_";
            this.hint_corr_coeff_.TabStop = false;
            tooltipInfo9.ItemType = UiBaseDialogs_NS.TooltipType.Expandable;
            resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
            tooltipInfo10.ItemType = UiBaseDialogs_NS.TooltipType.Link;
            resources.ApplyResources(tooltipInfo10, "tooltipInfo10");
            tooltipInfo11.ItemType = UiBaseDialogs_NS.TooltipType.Link;
            resources.ApplyResources(tooltipInfo11, "tooltipInfo11");
            resources.ApplyResources(tooltipInfo12, "tooltipInfo12");
            tooltipInfo13.BitmapId = "IDB_DIALOG_DOT_CYAN";
            tooltipInfo13.ItemType = UiBaseDialogs_NS.TooltipType.Link;
            resources.ApplyResources(tooltipInfo13, "tooltipInfo13");
            tooltipInfo14.BitmapId = "IDB_DIALOG_DOT_CYAN";
            tooltipInfo14.ItemType = UiBaseDialogs_NS.TooltipType.Link;
            resources.ApplyResources(tooltipInfo14, "tooltipInfo14");
            tooltipInfo15.BitmapId = "IDB_DIALOG_DOT_CYAN";
            tooltipInfo15.ItemType = UiBaseDialogs_NS.TooltipType.Link;
            resources.ApplyResources(tooltipInfo15, "tooltipInfo15");
            this.tooltips_.GetTooltip(this.hint_corr_coeff_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo9,
            tooltipInfo10,
            tooltipInfo11,
            tooltipInfo12,
            tooltipInfo13,
            tooltipInfo14,
            tooltipInfo15});
            // 
            // lbl_corr_coeff_label_
            // 
            resources.ApplyResources(this.lbl_corr_coeff_label_, "lbl_corr_coeff_label_");
            this.lbl_corr_coeff_label_.Name = "lbl_corr_coeff_label_";
            // 
            // radio_use_colc_
            // 
            resources.ApplyResources(this.radio_use_colc_, "radio_use_colc_");
            this.radio_use_colc_.Name = "radio_use_colc_";
            // 
            // hint_colc_
            // 
            resources.ApplyResources(this.hint_colc_, "hint_colc_");
            this.hint_colc_.BackColor = System.Drawing.Color.Transparent;
            this.hint_colc_.Name = "hint_colc_";
            this.hint_colc_.TabStop = false;
            tooltipInfo16.ItemType = UiBaseDialogs_NS.TooltipType.Expandable;
            resources.ApplyResources(tooltipInfo16, "tooltipInfo16");
            tooltipInfo17.ItemType = UiBaseDialogs_NS.TooltipType.Link;
            resources.ApplyResources(tooltipInfo17, "tooltipInfo17");
            this.tooltips_.GetTooltip(this.hint_colc_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo16,
            tooltipInfo17});
            // 
            // radio_use_lvm_
            // 
            resources.ApplyResources(this.radio_use_lvm_, "radio_use_lvm_");
            this.radio_use_lvm_.Name = "radio_use_lvm_";
            // 
            // hint_lvm_
            // 
            resources.ApplyResources(this.hint_lvm_, "hint_lvm_");
            this.hint_lvm_.BackColor = System.Drawing.Color.Transparent;
            this.hint_lvm_.Name = "hint_lvm_";
            this.hint_lvm_.TabStop = false;
            tooltipInfo18.ItemType = UiBaseDialogs_NS.TooltipType.Expandable;
            resources.ApplyResources(tooltipInfo18, "tooltipInfo18");
            tooltipInfo19.ItemType = UiBaseDialogs_NS.TooltipType.Link;
            resources.ApplyResources(tooltipInfo19, "tooltipInfo19");
            tooltipInfo20.ItemType = UiBaseDialogs_NS.TooltipType.Link;
            resources.ApplyResources(tooltipInfo20, "tooltipInfo20");
            tooltipInfo21.ItemType = UiBaseDialogs_NS.TooltipType.Link;
            resources.ApplyResources(tooltipInfo21, "tooltipInfo21");
            this.tooltips_.GetTooltip(this.hint_lvm_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo18,
            tooltipInfo19,
            tooltipInfo20,
            tooltipInfo21});
            // 
            // lbl_sec_var_header_1_
            // 
            resources.ApplyResources(this.lbl_sec_var_header_1_, "lbl_sec_var_header_1_");
            this.lbl_sec_var_header_1_.Name = "lbl_sec_var_header_1_";
            // 
            // lbl_line_1_
            // 
            resources.ApplyResources(this.lbl_line_1_, "lbl_line_1_");
            this.lbl_line_1_.Name = "lbl_line_1_";
            this.lbl_line_1_.TabStop = false;
            // 
            // cb_vertical_type_
            // 
            resources.ApplyResources(this.cb_vertical_type_, "cb_vertical_type_");
            this.cb_vertical_type_.DropDownHeight = 480;
            this.cb_vertical_type_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
            // chk_use_function_
            // 
            resources.ApplyResources(this.chk_use_function_, "chk_use_function_");
            this.chk_use_function_.Name = "chk_use_function_";
            // 
            // hint_function_
            // 
            resources.ApplyResources(this.hint_function_, "hint_function_");
            this.hint_function_.BackColor = System.Drawing.Color.Transparent;
            this.hint_function_.Name = "hint_function_";
            this.hint_function_.TabStop = false;
            tooltipInfo22.ItemType = UiBaseDialogs_NS.TooltipType.Expandable;
            resources.ApplyResources(tooltipInfo22, "tooltipInfo22");
            tooltipInfo23.ItemType = UiBaseDialogs_NS.TooltipType.Link;
            resources.ApplyResources(tooltipInfo23, "tooltipInfo23");
            tooltipInfo24.ItemType = UiBaseDialogs_NS.TooltipType.Link;
            resources.ApplyResources(tooltipInfo24, "tooltipInfo24");
            this.tooltips_.GetTooltip(this.hint_function_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo22,
            tooltipInfo23,
            tooltipInfo24});
            // 
            // drop_surface_site_
            // 
            this.drop_surface_site_.AllowDrop = true;
            resources.ApplyResources(this.drop_surface_site_, "drop_surface_site_");
            this.drop_surface_site_.Name = "drop_surface_site_";
            // 
            // btn_get_surface_
            // 
            resources.ApplyResources(this.btn_get_surface_, "btn_get_surface_");
            this.btn_get_surface_.Name = "btn_get_surface_";
            // 
            // pic_bg_bitmap_1_
            // 
            this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_SUBJECT_SURFACE";
            resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
            this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
            this.pic_bg_bitmap_1_.TabStop = false;
            // 
            // chk_use_surface_
            // 
            resources.ApplyResources(this.chk_use_surface_, "chk_use_surface_");
            this.chk_use_surface_.Name = "chk_use_surface_";
            // 
            // hint_surface_
            // 
            resources.ApplyResources(this.hint_surface_, "hint_surface_");
            this.hint_surface_.BackColor = System.Drawing.Color.Transparent;
            this.hint_surface_.Name = "hint_surface_";
            this.hint_surface_.TabStop = false;
            tooltipInfo25.ItemType = UiBaseDialogs_NS.TooltipType.Expandable;
            resources.ApplyResources(tooltipInfo25, "tooltipInfo25");
            tooltipInfo26.ItemType = UiBaseDialogs_NS.TooltipType.Link;
            resources.ApplyResources(tooltipInfo26, "tooltipInfo26");
            tooltipInfo27.ItemType = UiBaseDialogs_NS.TooltipType.Link;
            resources.ApplyResources(tooltipInfo27, "tooltipInfo27");
            this.tooltips_.GetTooltip(this.hint_surface_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo25,
            tooltipInfo26,
            tooltipInfo27});
            // 
            // cb_property_list_
            // 
            resources.ApplyResources(this.cb_property_list_, "cb_property_list_");
            this.cb_property_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_property_list_.DropDownHeight = 480;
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
            // chk_use_property_
            // 
            resources.ApplyResources(this.chk_use_property_, "chk_use_property_");
            this.chk_use_property_.Name = "chk_use_property_";
            // 
            // hint_property_
            // 
            resources.ApplyResources(this.hint_property_, "hint_property_");
            this.hint_property_.BackColor = System.Drawing.Color.Transparent;
            this.hint_property_.Name = "hint_property_";
            this.hint_property_.TabStop = false;
            tooltipInfo28.ItemType = UiBaseDialogs_NS.TooltipType.Expandable;
            resources.ApplyResources(tooltipInfo28, "tooltipInfo28");
            tooltipInfo29.ItemType = UiBaseDialogs_NS.TooltipType.Link;
            resources.ApplyResources(tooltipInfo29, "tooltipInfo29");
            tooltipInfo30.ItemType = UiBaseDialogs_NS.TooltipType.Link;
            resources.ApplyResources(tooltipInfo30, "tooltipInfo30");
            tooltipInfo31.BitmapId = "IDB_BUTTON_MS_WARNING";
            tooltipInfo31.ItemType = UiBaseDialogs_NS.TooltipType.Link;
            resources.ApplyResources(tooltipInfo31, "tooltipInfo31");
            this.tooltips_.GetTooltip(this.hint_property_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo28,
            tooltipInfo29,
            tooltipInfo30,
            tooltipInfo31});
            // 
            // lbl_sec_var_header_
            // 
            resources.ApplyResources(this.lbl_sec_var_header_, "lbl_sec_var_header_");
            this.lbl_sec_var_header_.Name = "lbl_sec_var_header_";
            // 
            // lbl_line_
            // 
            resources.ApplyResources(this.lbl_line_, "lbl_line_");
            this.lbl_line_.Name = "lbl_line_";
            this.lbl_line_.TabStop = false;
            // 
            // btn_reset_
            // 
            resources.ApplyResources(this.btn_reset_, "btn_reset_");
            this.btn_reset_.Name = "btn_reset_";
            resources.ApplyResources(tooltipInfo32, "tooltipInfo32");
            this.tooltips_.GetTooltip(this.btn_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo32});
            // 
            // lbl_col_cokriging_
            // 
            resources.ApplyResources(this.lbl_col_cokriging_, "lbl_col_cokriging_");
            this.lbl_col_cokriging_.Name = "lbl_col_cokriging_";
            // 
            // hint_corr_coeff_krig_
            // 
            resources.ApplyResources(this.hint_corr_coeff_krig_, "hint_corr_coeff_krig_");
            this.hint_corr_coeff_krig_.BackColor = System.Drawing.Color.Transparent;
            this.hint_corr_coeff_krig_.Name = "hint_corr_coeff_krig_";
            this.hint_corr_coeff_krig_.TabStop = false;
            tooltipInfo33.ItemType = UiBaseDialogs_NS.TooltipType.Expandable;
            resources.ApplyResources(tooltipInfo33, "tooltipInfo33");
            tooltipInfo34.ItemType = UiBaseDialogs_NS.TooltipType.Link;
            resources.ApplyResources(tooltipInfo34, "tooltipInfo34");
            tooltipInfo35.ItemType = UiBaseDialogs_NS.TooltipType.Link;
            resources.ApplyResources(tooltipInfo35, "tooltipInfo35");
            this.tooltips_.GetTooltip(this.hint_corr_coeff_krig_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo33,
            tooltipInfo34,
            tooltipInfo35});
            // 
            // track_corr_scroll_
            // 
            resources.ApplyResources(this.track_corr_scroll_, "track_corr_scroll_");
            this.track_corr_scroll_.BackColor = System.Drawing.SystemColors.Control;
            this.track_corr_scroll_.LargeChange = 10;
            this.track_corr_scroll_.Maximum = 100;
            this.track_corr_scroll_.Minimum = -100;
            this.track_corr_scroll_.Name = "track_corr_scroll_";
            this.track_corr_scroll_.TickFrequency = 10;
            resources.ApplyResources(tooltipInfo36, "tooltipInfo36");
            this.tooltips_.GetTooltip(this.track_corr_scroll_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo36});
            this.track_corr_scroll_.Value = 80;
            // 
            // lbl_corr_scroll_3_
            // 
            resources.ApplyResources(this.lbl_corr_scroll_3_, "lbl_corr_scroll_3_");
            this.lbl_corr_scroll_3_.Name = "lbl_corr_scroll_3_";
            // 
            // lbl_corr_scroll_2_
            // 
            resources.ApplyResources(this.lbl_corr_scroll_2_, "lbl_corr_scroll_2_");
            this.lbl_corr_scroll_2_.Name = "lbl_corr_scroll_2_";
            // 
            // lbl_corr_scroll_1_
            // 
            resources.ApplyResources(this.lbl_corr_scroll_1_, "lbl_corr_scroll_1_");
            this.lbl_corr_scroll_1_.Name = "lbl_corr_scroll_1_";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.hint_corr_coeff_krig_);
            this.Controls.Add(this.lbl_corr_scroll_1_);
            this.Controls.Add(this.lbl_corr_scroll_2_);
            this.Controls.Add(this.lbl_corr_scroll_3_);
            this.Controls.Add(this.track_corr_scroll_);
            this.Controls.Add(this.lbl_col_cokriging_);
            this.Controls.Add(this.btn_reset_);
            this.Controls.Add(this.lbl_line_);
            this.Controls.Add(this.lbl_sec_var_header_);
            this.Controls.Add(this.hint_property_);
            this.Controls.Add(this.chk_use_property_);
            this.Controls.Add(this.pic_bg_bitmap_);
            this.Controls.Add(this.cb_property_list_);
            this.Controls.Add(this.hint_surface_);
            this.Controls.Add(this.chk_use_surface_);
            this.Controls.Add(this.pic_bg_bitmap_1_);
            this.Controls.Add(this.btn_get_surface_);
            this.Controls.Add(this.drop_surface_site_);
            this.Controls.Add(this.hint_function_);
            this.Controls.Add(this.chk_use_function_);
            this.Controls.Add(this.btn_edit_function_);
            this.Controls.Add(this.btn_get_function_);
            this.Controls.Add(this.drop_function_site_);
            this.Controls.Add(this.lbl_vertical_label_);
            this.Controls.Add(this.cb_vertical_type_);
            this.Controls.Add(this.lbl_line_1_);
            this.Controls.Add(this.lbl_sec_var_header_1_);
            this.Controls.Add(this.hint_lvm_);
            this.Controls.Add(this.radio_use_lvm_);
            this.Controls.Add(this.hint_colc_);
            this.Controls.Add(this.radio_use_colc_);
            this.Controls.Add(this.hint_corr_coeff_);
            this.Controls.Add(this.cb_corr_coeff_mode_);
            this.Controls.Add(this.ed_corr_coeff_);
            this.Controls.Add(this.lbl_corr_coeff_range_);
            this.Controls.Add(this.btn_get_corr_coeff_);
            this.Controls.Add(this.pic_bg_bitmap_2_);
            this.Controls.Add(this.btn_get_lvcc_surface_);
            this.Controls.Add(this.drop_lvcc_surface_site_);
            this.Controls.Add(this.cb_lvcc_property_list_);
            this.Controls.Add(this.lbl_line_2_);
            this.Controls.Add(this.lbl_sec_var_header_2_);
            this.Controls.Add(this.hint_transform_);
            this.Controls.Add(this.ed_var_red_);
            this.Controls.Add(this.hint_var_red_);
            this.Controls.Add(this.pic_bg_bitmap_3_);
            this.Controls.Add(this.hint_vertical_type_);
            this.Controls.Add(this.lbl_var_red_range_);
            this.Controls.Add(this.chk_trans_acc_to_wells_);
            this.Controls.Add(this.lbl_corr_coeff_label_);
            this.Controls.Add(this.lbl_var_red_label_);
            this.Name = "InterpCokrigingPart_Design";
            ((System.ComponentModel.ISupportInitialize)(this.hint_vertical_type_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_var_red_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_transform_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_corr_coeff_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_colc_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_lvm_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_function_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_surface_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_property_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_corr_coeff_krig_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_corr_scroll_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }

        private void DisposeComponents()
        {
            if (components != null) components.Dispose();
        }
    }
}
