namespace USP_NS {
[System.Diagnostics.DebuggerStepThrough()]
internal class MsuWellPart_Design : UiBaseDialogs_NS.UiPart {
    protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_4_;
    protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_3_;
    protected internal UiBaseControls_NS.UiPictureBox pic_subject_bitmap_1_;
    protected internal System.Windows.Forms.CheckBox chk_iconize_residual_surface_;
    protected internal UiBaseControls_NS.UiDropSite drop_drop_attr_;
    protected internal UiBaseControls_NS.UiButton btn_get_attr_;
    protected internal UiBaseControls_NS.UiBitmapComboBox cb_attr_list_;
    protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
    protected internal System.Windows.Forms.Label lbl_attr_label_;
    protected internal UiBaseControls_NS.UiPictureBox pic_subject_bitmap_;
    protected internal UiBaseControls_NS.UiButton btn_reset_;
    protected internal UiBaseControls_NS.UiHelper hint_well_radius_;
    protected internal UiBaseControls_NS.UiComboBox cb_interp_exp_;
    protected internal UiBaseControls_NS.UiHelper hint_interp_exp_;
    protected internal System.Windows.Forms.Label lbl_static_4_;
    protected internal System.Windows.Forms.Label lbl_static_3_;
    protected internal UiBaseControls_NS.UiHelper hint_interp_method_;
    protected internal System.Windows.Forms.Label lbl_static_2_;
    protected internal System.Windows.Forms.Label lbl_l2_;
    protected internal System.Windows.Forms.Label lbl_static_1_;
    protected internal System.Windows.Forms.Label lbl_static_;
    protected internal UiBaseControls_NS.UiDropSite drop_points_;
    protected internal UiBaseControls_NS.UiButton btn_get_points_;
    protected internal System.Windows.Forms.CheckBox chk_well_use_radius_;
    protected internal System.Windows.Forms.CheckBox chk_iconize_residual_points_;
    protected internal System.Windows.Forms.RadioButton radio_adjust_cell_only_;
    protected internal System.Windows.Forms.RadioButton radio_adjust_global_;
    protected internal System.Windows.Forms.Label label1;
    protected internal System.Windows.Forms.Label label2;
    protected internal UiBaseControls_NS.UiEdit ed_well_radius_;
    protected internal UiBaseControls_NS.UiComboBox cb_interp_method_;
    protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_2_;
    protected internal System.Windows.Forms.CheckBox chk_adjust_local_;
    protected internal System.Windows.Forms.Label label3;
    protected internal System.Windows.Forms.Label label4;
    protected internal System.Windows.Forms.RadioButton radio_adjust_none_;

    public MsuWellPart_Design() {
        if (IsInDesigner)
            InitializeComponent();
    }

    public override void createControls() {
        base.createControls();
        InitializeComponent();
    }

    public override System.Type getDesignPageType() {
        return typeof(MsuWellPart_Design);
    }

    //Form overrides dispose to clean up the component list.
    protected override void Dispose(bool disposing) {
        if (disposing) {
            try {
                 if (components!=null)
                    components.Dispose();
            }
            finally {
                base.Dispose(true);
            }
        }
        else {
            base.Dispose(false);
        }
    }

    //Required by the Windows Form Designer
    private System.ComponentModel.IContainer components;
    //NOTE: The following procedure is required by the Windows Form Designer
    //It can be modified using the Windows Form Designer.  
    //Do not modify it using the code editor.
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MsuWellPart_Design));
			UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
			this.pic_bg_bitmap_4_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_bg_bitmap_3_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_bg_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_subject_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
			this.chk_iconize_residual_surface_ = new System.Windows.Forms.CheckBox();
			this.drop_drop_attr_ = new UiBaseControls_NS.UiDropSite();
			this.btn_get_attr_ = new UiBaseControls_NS.UiButton();
			this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			this.lbl_attr_label_ = new System.Windows.Forms.Label();
			this.cb_attr_list_ = new UiBaseControls_NS.UiBitmapComboBox();
			this.pic_subject_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			this.btn_reset_ = new UiBaseControls_NS.UiButton();
			this.hint_well_radius_ = new UiBaseControls_NS.UiHelper();
			this.cb_interp_exp_ = new UiBaseControls_NS.UiComboBox();
			this.hint_interp_exp_ = new UiBaseControls_NS.UiHelper();
			this.lbl_static_4_ = new System.Windows.Forms.Label();
			this.lbl_static_3_ = new System.Windows.Forms.Label();
			this.hint_interp_method_ = new UiBaseControls_NS.UiHelper();
			this.lbl_static_2_ = new System.Windows.Forms.Label();
			this.lbl_l2_ = new System.Windows.Forms.Label();
			this.lbl_static_1_ = new System.Windows.Forms.Label();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.drop_points_ = new UiBaseControls_NS.UiDropSite();
			this.btn_get_points_ = new UiBaseControls_NS.UiButton();
			this.chk_well_report_reset_ = new System.Windows.Forms.CheckBox();
			this.chk_well_report_make_ = new System.Windows.Forms.CheckBox();
			this.chk_well_use_radius_ = new System.Windows.Forms.CheckBox();
			this.chk_iconize_residual_points_ = new System.Windows.Forms.CheckBox();
			this.radio_adjust_cell_only_ = new System.Windows.Forms.RadioButton();
			this.radio_adjust_global_ = new System.Windows.Forms.RadioButton();
			this.radio_adjust_none_ = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.ed_well_radius_ = new UiBaseControls_NS.UiEdit();
			this.cb_interp_method_ = new UiBaseControls_NS.UiComboBox();
			this.pic_bg_bitmap_2_ = new UiBaseControls_NS.UiPictureBox();
			this.chk_adjust_local_ = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.chk_use_zone_log_radius_ = new System.Windows.Forms.CheckBox();
			this.ed_zone_log_radius_ = new UiBaseControls_NS.UiEdit();
			this.hint_zone_logs_ = new UiBaseControls_NS.UiHelper();
			this.uiLabel3 = new System.Windows.Forms.Label();
			this.uiLabel2 = new System.Windows.Forms.Label();
			this.uiLabel1 = new System.Windows.Forms.Label();
			this.ed_tolerance_ = new UiBaseControls_NS.UiEdit();
			this.ed_threshold_ = new UiBaseControls_NS.UiEdit();
			this.ed_md_inc_ = new UiBaseControls_NS.UiEdit();
			this.chk_use_zone_logs_ = new System.Windows.Forms.CheckBox();
			this.pic_bg_bitmap_10_ = new UiBaseControls_NS.UiPictureBox();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			this.label4 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_4_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_1_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_well_radius_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_interp_exp_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_interp_method_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_zone_logs_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_10_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			this.SuspendLayout();
			// 
			// pic_bg_bitmap_4_
			// 
			this.pic_bg_bitmap_4_.Appearance.BitmapId = "IDB_SUBJECT_SURFACE_BLUE";
			resources.ApplyResources(this.pic_bg_bitmap_4_, "pic_bg_bitmap_4_");
			this.pic_bg_bitmap_4_.Name = "pic_bg_bitmap_4_";
			this.pic_bg_bitmap_4_.TabStop = false;
			// 
			// pic_bg_bitmap_3_
			// 
			this.pic_bg_bitmap_3_.Appearance.BitmapId = "IDB_BUTTON_RESET";
			resources.ApplyResources(this.pic_bg_bitmap_3_, "pic_bg_bitmap_3_");
			this.pic_bg_bitmap_3_.Name = "pic_bg_bitmap_3_";
			this.pic_bg_bitmap_3_.TabStop = false;
			// 
			// pic_bg_bitmap_1_
			// 
			this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_SUBJECT_SURFACE_BLUE";
			resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
			this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
			this.pic_bg_bitmap_1_.TabStop = false;
			// 
			// pic_subject_bitmap_1_
			// 
			this.pic_subject_bitmap_1_.Appearance.BitmapId = "IDB_SUBJECT_POINTS";
			resources.ApplyResources(this.pic_subject_bitmap_1_, "pic_subject_bitmap_1_");
			this.pic_subject_bitmap_1_.Name = "pic_subject_bitmap_1_";
			this.pic_subject_bitmap_1_.TabStop = false;
			// 
			// chk_iconize_residual_surface_
			// 
			resources.ApplyResources(this.chk_iconize_residual_surface_, "chk_iconize_residual_surface_");
			this.chk_iconize_residual_surface_.Name = "chk_iconize_residual_surface_";
			// 
			// drop_drop_attr_
			// 
			this.drop_drop_attr_.AllowDrop = true;
			resources.ApplyResources(this.drop_drop_attr_, "drop_drop_attr_");
			this.drop_drop_attr_.Name = "drop_drop_attr_";
			// 
			// btn_get_attr_
			// 
			resources.ApplyResources(this.btn_get_attr_, "btn_get_attr_");
			this.btn_get_attr_.Name = "btn_get_attr_";
			// 
			// pic_bg_bitmap_
			// 
			this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_ATTR";
			resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
			this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
			this.pic_bg_bitmap_.TabStop = false;
			// 
			// lbl_attr_label_
			// 
			resources.ApplyResources(this.lbl_attr_label_, "lbl_attr_label_");
			this.lbl_attr_label_.Name = "lbl_attr_label_";
			// 
			// cb_attr_list_
			// 
			this.cb_attr_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_attr_list_.DropDownHeight = 480;
			this.cb_attr_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_attr_list_, "cb_attr_list_");
			this.cb_attr_list_.Name = "cb_attr_list_";
			// 
			// pic_subject_bitmap_
			// 
			this.pic_subject_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_POINTS";
			resources.ApplyResources(this.pic_subject_bitmap_, "pic_subject_bitmap_");
			this.pic_subject_bitmap_.Name = "pic_subject_bitmap_";
			this.pic_subject_bitmap_.TabStop = false;
			// 
			// btn_reset_
			// 
			resources.ApplyResources(this.btn_reset_, "btn_reset_");
			this.btn_reset_.Name = "btn_reset_";
			resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
			UiBaseDialogs_NS.TooltipInfo[] tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo[]{
				tooltipInfo2};
			this.tooltips_.GetTooltip(this.btn_reset_).AddRange(tooltipInfo1);
			// 
			// hint_well_radius_
			// 
			this.hint_well_radius_.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.hint_well_radius_, "hint_well_radius_");
			this.hint_well_radius_.Name = "hint_well_radius_";
			this.hint_well_radius_.TabStop = false;
			// 
			// cb_interp_exp_
			// 
			this.cb_interp_exp_.DropDownHeight = 480;
			this.cb_interp_exp_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_interp_exp_, "cb_interp_exp_");
			this.cb_interp_exp_.Name = "cb_interp_exp_";
			// 
			// hint_interp_exp_
			// 
			this.hint_interp_exp_.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.hint_interp_exp_, "hint_interp_exp_");
			this.hint_interp_exp_.Name = "hint_interp_exp_";
			this.hint_interp_exp_.TabStop = false;
			// 
			// lbl_static_4_
			// 
			resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
			this.lbl_static_4_.Name = "lbl_static_4_";
			// 
			// lbl_static_3_
			// 
			resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
			this.lbl_static_3_.Name = "lbl_static_3_";
			// 
			// hint_interp_method_
			// 
			this.hint_interp_method_.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.hint_interp_method_, "hint_interp_method_");
			this.hint_interp_method_.Name = "hint_interp_method_";
			this.hint_interp_method_.TabStop = false;
			// 
			// lbl_static_2_
			// 
			resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
			this.lbl_static_2_.Name = "lbl_static_2_";
			// 
			// lbl_l2_
			// 
			resources.ApplyResources(this.lbl_l2_, "lbl_l2_");
			this.lbl_l2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_l2_.Name = "lbl_l2_";
			// 
			// lbl_static_1_
			// 
			resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
			this.lbl_static_1_.Name = "lbl_static_1_";
			// 
			// lbl_static_
			// 
			resources.ApplyResources(this.lbl_static_, "lbl_static_");
			this.lbl_static_.Name = "lbl_static_";
			// 
			// drop_points_
			// 
			this.drop_points_.AllowDrop = true;
			resources.ApplyResources(this.drop_points_, "drop_points_");
			this.drop_points_.Name = "drop_points_";
			// 
			// btn_get_points_
			// 
			resources.ApplyResources(this.btn_get_points_, "btn_get_points_");
			this.btn_get_points_.Name = "btn_get_points_";
			// 
			// chk_well_report_reset_
			// 
			resources.ApplyResources(this.chk_well_report_reset_, "chk_well_report_reset_");
			this.chk_well_report_reset_.Name = "chk_well_report_reset_";
			// 
			// chk_well_report_make_
			// 
			resources.ApplyResources(this.chk_well_report_make_, "chk_well_report_make_");
			this.chk_well_report_make_.Name = "chk_well_report_make_";
			// 
			// chk_well_use_radius_
			// 
			resources.ApplyResources(this.chk_well_use_radius_, "chk_well_use_radius_");
			this.chk_well_use_radius_.Name = "chk_well_use_radius_";
			// 
			// chk_iconize_residual_points_
			// 
			resources.ApplyResources(this.chk_iconize_residual_points_, "chk_iconize_residual_points_");
			this.chk_iconize_residual_points_.Name = "chk_iconize_residual_points_";
			// 
			// radio_adjust_cell_only_
			// 
			resources.ApplyResources(this.radio_adjust_cell_only_, "radio_adjust_cell_only_");
			this.radio_adjust_cell_only_.Name = "radio_adjust_cell_only_";
			// 
			// radio_adjust_global_
			// 
			resources.ApplyResources(this.radio_adjust_global_, "radio_adjust_global_");
			this.radio_adjust_global_.Name = "radio_adjust_global_";
			// 
			// radio_adjust_none_
			// 
			resources.ApplyResources(this.radio_adjust_none_, "radio_adjust_none_");
			this.radio_adjust_none_.Name = "radio_adjust_none_";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.Name = "label1";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// ed_well_radius_
			// 
			resources.ApplyResources(this.ed_well_radius_, "ed_well_radius_");
			this.ed_well_radius_.Name = "ed_well_radius_";
			// 
			// cb_interp_method_
			// 
			this.cb_interp_method_.DropDownHeight = 480;
			this.cb_interp_method_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_interp_method_, "cb_interp_method_");
			this.cb_interp_method_.Name = "cb_interp_method_";
			// 
			// pic_bg_bitmap_2_
			// 
			this.pic_bg_bitmap_2_.Appearance.BitmapId = "IDB_BUTTON_SET_COMMENTS";
			resources.ApplyResources(this.pic_bg_bitmap_2_, "pic_bg_bitmap_2_");
			this.pic_bg_bitmap_2_.Name = "pic_bg_bitmap_2_";
			this.pic_bg_bitmap_2_.TabStop = false;
			// 
			// chk_adjust_local_
			// 
			resources.ApplyResources(this.chk_adjust_local_, "chk_adjust_local_");
			this.chk_adjust_local_.Name = "chk_adjust_local_";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// chk_use_zone_log_radius_
			// 
			resources.ApplyResources(this.chk_use_zone_log_radius_, "chk_use_zone_log_radius_");
			this.chk_use_zone_log_radius_.Name = "chk_use_zone_log_radius_";
			// 
			// ed_zone_log_radius_
			// 
			resources.ApplyResources(this.ed_zone_log_radius_, "ed_zone_log_radius_");
			this.ed_zone_log_radius_.Name = "ed_zone_log_radius_";
			// 
			// hint_zone_logs_
			// 
			this.hint_zone_logs_.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.hint_zone_logs_, "hint_zone_logs_");
			this.hint_zone_logs_.Name = "hint_zone_logs_";
			this.hint_zone_logs_.TabStop = false;
			// 
			// uiLabel3
			// 
			resources.ApplyResources(this.uiLabel3, "uiLabel3");
			this.uiLabel3.Name = "uiLabel3";
			// 
			// uiLabel2
			// 
			resources.ApplyResources(this.uiLabel2, "uiLabel2");
			this.uiLabel2.Name = "uiLabel2";
			// 
			// uiLabel1
			// 
			resources.ApplyResources(this.uiLabel1, "uiLabel1");
			this.uiLabel1.Name = "uiLabel1";
			// 
			// ed_tolerance_
			// 
			resources.ApplyResources(this.ed_tolerance_, "ed_tolerance_");
			this.ed_tolerance_.Name = "ed_tolerance_";
			// 
			// ed_threshold_
			// 
			resources.ApplyResources(this.ed_threshold_, "ed_threshold_");
			this.ed_threshold_.Name = "ed_threshold_";
			// 
			// ed_md_inc_
			// 
			resources.ApplyResources(this.ed_md_inc_, "ed_md_inc_");
			this.ed_md_inc_.Name = "ed_md_inc_";
			// 
			// chk_use_zone_logs_
			// 
			resources.ApplyResources(this.chk_use_zone_logs_, "chk_use_zone_logs_");
			this.chk_use_zone_logs_.Name = "chk_use_zone_logs_";
			// 
			// pic_bg_bitmap_10_
			// 
			this.pic_bg_bitmap_10_.Appearance.BitmapId = "IDB_PROPERTY_ZONE_LOG";
			resources.ApplyResources(this.pic_bg_bitmap_10_, "pic_bg_bitmap_10_");
			this.pic_bg_bitmap_10_.Name = "pic_bg_bitmap_10_";
			this.pic_bg_bitmap_10_.TabStop = false;
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label4.Name = "label4";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label4);
			this.Controls.Add(this.chk_use_zone_log_radius_);
			this.Controls.Add(this.ed_zone_log_radius_);
			this.Controls.Add(this.hint_zone_logs_);
			this.Controls.Add(this.uiLabel3);
			this.Controls.Add(this.uiLabel2);
			this.Controls.Add(this.uiLabel1);
			this.Controls.Add(this.ed_tolerance_);
			this.Controls.Add(this.ed_threshold_);
			this.Controls.Add(this.ed_md_inc_);
			this.Controls.Add(this.chk_use_zone_logs_);
			this.Controls.Add(this.pic_bg_bitmap_10_);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lbl_l2_);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.chk_adjust_local_);
			this.Controls.Add(this.pic_bg_bitmap_2_);
			this.Controls.Add(this.cb_interp_method_);
			this.Controls.Add(this.ed_well_radius_);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.radio_adjust_none_);
			this.Controls.Add(this.radio_adjust_global_);
			this.Controls.Add(this.radio_adjust_cell_only_);
			this.Controls.Add(this.chk_iconize_residual_points_);
			this.Controls.Add(this.chk_well_use_radius_);
			this.Controls.Add(this.chk_well_report_make_);
			this.Controls.Add(this.chk_well_report_reset_);
			this.Controls.Add(this.btn_get_points_);
			this.Controls.Add(this.drop_points_);
			this.Controls.Add(this.lbl_static_1_);
			this.Controls.Add(this.lbl_static_2_);
			this.Controls.Add(this.hint_interp_method_);
			this.Controls.Add(this.lbl_static_3_);
			this.Controls.Add(this.lbl_static_4_);
			this.Controls.Add(this.hint_interp_exp_);
			this.Controls.Add(this.cb_interp_exp_);
			this.Controls.Add(this.hint_well_radius_);
			this.Controls.Add(this.btn_reset_);
			this.Controls.Add(this.pic_subject_bitmap_);
			this.Controls.Add(this.cb_attr_list_);
			this.Controls.Add(this.pic_bg_bitmap_);
			this.Controls.Add(this.btn_get_attr_);
			this.Controls.Add(this.drop_drop_attr_);
			this.Controls.Add(this.chk_iconize_residual_surface_);
			this.Controls.Add(this.pic_subject_bitmap_1_);
			this.Controls.Add(this.pic_bg_bitmap_1_);
			this.Controls.Add(this.pic_bg_bitmap_3_);
			this.Controls.Add(this.pic_bg_bitmap_4_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.lbl_attr_label_);
			this.Name = "MsuWellPart_Design";
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_4_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_1_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_well_radius_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_interp_exp_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_interp_method_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_zone_logs_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_10_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
    }
    protected internal System.Windows.Forms.CheckBox chk_well_report_reset_;
    protected internal System.Windows.Forms.CheckBox chk_well_report_make_;
    protected internal UiBaseControls_NS.UiEdit ed_tolerance_;
    protected internal UiBaseControls_NS.UiEdit ed_threshold_;
    protected internal UiBaseControls_NS.UiEdit ed_md_inc_;
    protected internal UiBaseControls_NS.UiEdit ed_zone_log_radius_;
    protected internal System.Windows.Forms.CheckBox chk_use_zone_logs_;
    protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_1_;
    protected internal UiBaseControls_NS.UiHelper hint_zone_logs_;
    protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_10_;
    protected internal System.Windows.Forms.CheckBox chk_use_zone_log_radius_;
    protected internal System.Windows.Forms.Label uiLabel3;
    protected internal System.Windows.Forms.Label uiLabel2;
    protected internal System.Windows.Forms.Label uiLabel1;
    protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
}
}
