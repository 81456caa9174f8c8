/*
 * Declares the checkboxes, radio buttons, edit fields, combo boxes, labels, hint icons and
 * pictures of a panel and builds them from a resource file. The constructor builds them when
 * IsInDesigner is true, and createControls builds them after the base class's own setup. Because
 * InitializeComponent is reached from both paths, the fields stay null until one of them has run.
 * getDesignPageType reports this class as its own design page type.
 */
namespace USP_NS {
	internal class WellAdjustStylePart_Design : UiBaseDialogs_NS.UiPart {
		protected internal UiBaseControls_NS.UiPictureBox pic_subject_bitmap_1_;
		protected internal System.Windows.Forms.CheckBox chk_give_dip_and_azimuth_;
		protected internal System.Windows.Forms.CheckBox chk_well_iconize_overwrite_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_4_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_3_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_2_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_1_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
		protected internal UiBaseControls_NS.UiPictureBox pic_subject_bitmap_;
		protected internal System.Windows.Forms.CheckBox chk_iconize_residual_surface_;
		protected internal System.Windows.Forms.CheckBox chk_well_report_reset_;
		protected internal System.Windows.Forms.CheckBox chk_well_report_make_;
		protected internal System.Windows.Forms.CheckBox chk_iconize_residual_points_;
		protected internal UiBaseControls_NS.UiHelper hint_;
		protected internal UiBaseControls_NS.UiButton btn_reset_;
		protected internal UiBaseControls_NS.UiComboBox cb_interp_exp_;
		protected internal UiBaseControls_NS.UiHelper hint_interp_exp_;
		protected internal System.Windows.Forms.Label lbl_static_3_;
		protected internal UiBaseControls_NS.UiComboBox cb_interp_method_;
		protected internal System.Windows.Forms.Label lbl_static_2_;
		protected internal UiBaseControls_NS.UiHelper hint_interp_method_;
		protected internal UiBaseControls_NS.UiHelper hint_well_radius_;
		protected internal System.Windows.Forms.Label lbl_l2_;
		protected internal System.Windows.Forms.Label lbl_static_1_;
		protected internal System.Windows.Forms.Label lbl_static_;
		protected internal System.Windows.Forms.Label lbl_l1_;
		protected internal UiBaseControls_NS.UiEdit ed_well_radius_;
		protected internal System.Windows.Forms.CheckBox chk_well_use_radius_;
		protected internal System.Windows.Forms.RadioButton radio_adjust_cell_only_;
		protected internal System.Windows.Forms.RadioButton radio_adjust_segment_;
		protected internal System.Windows.Forms.RadioButton radio_adjust_global_;
		protected internal System.Windows.Forms.Label label1;
		protected internal System.Windows.Forms.CheckBox chk_adjust_local_;
		protected internal System.Windows.Forms.CheckBox chk_use_zone_log_radius_;
		protected internal UiBaseControls_NS.UiEdit ed_zone_log_radius_;
		protected internal UiBaseControls_NS.UiHelper hint_zone_logs_;
		protected internal System.Windows.Forms.Label uiLabel3;
		protected internal System.Windows.Forms.Label uiLabel2;
		protected internal System.Windows.Forms.Label uiLabel1;
		protected internal UiBaseControls_NS.UiEdit ed_tolerance_;
		protected internal UiBaseControls_NS.UiEdit ed_threshold_;
		protected internal UiBaseControls_NS.UiEdit ed_md_inc_;
		protected internal System.Windows.Forms.CheckBox chk_use_zone_logs_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_10_;
		protected internal UiBaseControls_NS.UiHelper hint_use_zone_log_hint_;
		protected internal System.Windows.Forms.CheckBox chk_use_zone_log_;
		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		protected internal System.Windows.Forms.RadioButton radio_adjust_none_;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Outside the designer this constructor builds nothing, so callers must invoke
		/// createControls before using any control field.
		/// </summary>
		public WellAdjustStylePart_Design () : base() {
			if (IsInDesigner) {
				InitializeComponent();
			}
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose (bool disposing) {
			// The finally block makes sure the base disposal still runs if disposing the container
			// throws. The container also disposes tooltips_, which was created with it.
			if (disposing) {
				try {
					if (components != null) {
						components.Dispose();
					}
				} finally {
					base.Dispose(true);
				}
			} else {
				base.Dispose(false);
			}
		}
		/// <summary>
		/// base.createControls runs first, so the base class's setup is in place before this panel
		/// adds its own controls.
		/// </summary>
		public override void createControls () {
			base.createControls();
			InitializeComponent();
		}
		#region Component Designer generated code
		
		/// <summary>
		/// Sizes, positions and texts come from resources.ApplyResources, which looks each control
		/// up by the string key passed beside it. Renaming a field without renaming its key leaves
		/// that control at its defaults. The paired BeginInit and EndInit calls, and SuspendLayout
		/// with ResumeLayout, delay initialisation and layout until every control has been added.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (WellAdjustStylePart_Design));
			this.pic_subject_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
			this.chk_give_dip_and_azimuth_ = new System.Windows.Forms.CheckBox();
			this.chk_well_iconize_overwrite_ = new System.Windows.Forms.CheckBox();
			this.pic_bg_bitmap_4_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_bg_bitmap_3_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_bg_bitmap_2_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_bg_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_subject_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			this.chk_iconize_residual_surface_ = new System.Windows.Forms.CheckBox();
			this.chk_well_report_reset_ = new System.Windows.Forms.CheckBox();
			this.chk_well_report_make_ = new System.Windows.Forms.CheckBox();
			this.chk_iconize_residual_points_ = new System.Windows.Forms.CheckBox();
			this.hint_ = new UiBaseControls_NS.UiHelper();
			this.btn_reset_ = new UiBaseControls_NS.UiButton();
			this.cb_interp_exp_ = new UiBaseControls_NS.UiComboBox();
			this.hint_interp_exp_ = new UiBaseControls_NS.UiHelper();
			this.lbl_static_3_ = new System.Windows.Forms.Label();
			this.cb_interp_method_ = new UiBaseControls_NS.UiComboBox();
			this.lbl_static_2_ = new System.Windows.Forms.Label();
			this.hint_interp_method_ = new UiBaseControls_NS.UiHelper();
			this.hint_well_radius_ = new UiBaseControls_NS.UiHelper();
			this.lbl_l2_ = new System.Windows.Forms.Label();
			this.lbl_static_1_ = new System.Windows.Forms.Label();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.lbl_l1_ = new System.Windows.Forms.Label();
			this.ed_well_radius_ = new UiBaseControls_NS.UiEdit();
			this.chk_well_use_radius_ = new System.Windows.Forms.CheckBox();
			this.radio_adjust_cell_only_ = new System.Windows.Forms.RadioButton();
			this.radio_adjust_segment_ = new System.Windows.Forms.RadioButton();
			this.radio_adjust_global_ = new System.Windows.Forms.RadioButton();
			this.radio_adjust_none_ = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.chk_adjust_local_ = new System.Windows.Forms.CheckBox();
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
			this.hint_use_zone_log_hint_ = new UiBaseControls_NS.UiHelper();
			this.chk_use_zone_log_ = new System.Windows.Forms.CheckBox();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_1_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_4_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_interp_exp_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_interp_method_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_well_radius_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_zone_logs_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_10_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_use_zone_log_hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			this.SuspendLayout();
			// 
			// pic_subject_bitmap_1_
			// 
			this.pic_subject_bitmap_1_.Appearance.BitmapId = "IDB_PROPERTY_DIP_AZIMUTH";
			resources.ApplyResources(this.pic_subject_bitmap_1_, "pic_subject_bitmap_1_");
			this.pic_subject_bitmap_1_.Name = "pic_subject_bitmap_1_";
			this.pic_subject_bitmap_1_.TabStop = false;
			// 
			// chk_give_dip_and_azimuth_
			// 
			resources.ApplyResources(this.chk_give_dip_and_azimuth_, "chk_give_dip_and_azimuth_");
			this.chk_give_dip_and_azimuth_.Name = "chk_give_dip_and_azimuth_";
			// 
			// chk_well_iconize_overwrite_
			// 
			resources.ApplyResources(this.chk_well_iconize_overwrite_, "chk_well_iconize_overwrite_");
			this.chk_well_iconize_overwrite_.Name = "chk_well_iconize_overwrite_";
			// 
			// pic_bg_bitmap_4_
			// 
			this.pic_bg_bitmap_4_.Appearance.BitmapId = "IDB_SUBJECT_SEGMENT_FOLDER";
			resources.ApplyResources(this.pic_bg_bitmap_4_, "pic_bg_bitmap_4_");
			this.pic_bg_bitmap_4_.Name = "pic_bg_bitmap_4_";
			this.pic_bg_bitmap_4_.TabStop = false;
			// 
			// pic_bg_bitmap_3_
			// 
			this.pic_bg_bitmap_3_.Appearance.BitmapId = "IDB_SUBJECT_SURFACE_BLUE";
			resources.ApplyResources(this.pic_bg_bitmap_3_, "pic_bg_bitmap_3_");
			this.pic_bg_bitmap_3_.Name = "pic_bg_bitmap_3_";
			this.pic_bg_bitmap_3_.TabStop = false;
			// 
			// pic_bg_bitmap_2_
			// 
			this.pic_bg_bitmap_2_.Appearance.BitmapId = "IDB_BUTTON_RESET";
			resources.ApplyResources(this.pic_bg_bitmap_2_, "pic_bg_bitmap_2_");
			this.pic_bg_bitmap_2_.Name = "pic_bg_bitmap_2_";
			this.pic_bg_bitmap_2_.TabStop = false;
			// 
			// pic_bg_bitmap_1_
			// 
			this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_BUTTON_SET_COMMENTS";
			resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
			this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
			this.pic_bg_bitmap_1_.TabStop = false;
			// 
			// pic_bg_bitmap_
			// 
			this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_SURFACE_BLUE";
			resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
			this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
			this.pic_bg_bitmap_.TabStop = false;
			// 
			// pic_subject_bitmap_
			// 
			this.pic_subject_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_POINTS";
			resources.ApplyResources(this.pic_subject_bitmap_, "pic_subject_bitmap_");
			this.pic_subject_bitmap_.Name = "pic_subject_bitmap_";
			this.pic_subject_bitmap_.TabStop = false;
			// 
			// chk_iconize_residual_surface_
			// 
			resources.ApplyResources(this.chk_iconize_residual_surface_, "chk_iconize_residual_surface_");
			this.chk_iconize_residual_surface_.Name = "chk_iconize_residual_surface_";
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
			// chk_iconize_residual_points_
			// 
			resources.ApplyResources(this.chk_iconize_residual_points_, "chk_iconize_residual_points_");
			this.chk_iconize_residual_points_.Name = "chk_iconize_residual_points_";
			// 
			// hint_
			// 
			resources.ApplyResources(this.hint_, "hint_");
			System.Drawing.Color color15 = System.Drawing.Color.Transparent;
			this.hint_.BackColor = color15;
			this.hint_.Cursor = System.Windows.Forms.Cursors.Hand;
			this.hint_.Name = "hint_";
			this.hint_.TabStop = false;
			// 
			// btn_reset_
			// 
			resources.ApplyResources(this.btn_reset_, "btn_reset_");
			this.btn_reset_.Name = "btn_reset_";
			UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
			resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
			UiBaseDialogs_NS.TooltipInfo[] tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo[1];
			tooltipInfo2[0] = tooltipInfo1;
			this.tooltips_.GetTooltip(this.btn_reset_).AddRange(tooltipInfo2);
			// 
			// cb_interp_exp_
			// 
			resources.ApplyResources(this.cb_interp_exp_, "cb_interp_exp_");
			this.cb_interp_exp_.DropDownHeight = 480;
			this.cb_interp_exp_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_interp_exp_.Name = "cb_interp_exp_";
			// 
			// hint_interp_exp_
			// 
			resources.ApplyResources(this.hint_interp_exp_, "hint_interp_exp_");
			System.Drawing.Color color16 = System.Drawing.Color.Transparent;
			this.hint_interp_exp_.BackColor = color16;
			this.hint_interp_exp_.Cursor = System.Windows.Forms.Cursors.Hand;
			this.hint_interp_exp_.Name = "hint_interp_exp_";
			this.hint_interp_exp_.TabStop = false;
			// 
			// lbl_static_3_
			// 
			resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
			this.lbl_static_3_.Name = "lbl_static_3_";
			// 
			// cb_interp_method_
			// 
			resources.ApplyResources(this.cb_interp_method_, "cb_interp_method_");
			this.cb_interp_method_.DropDownHeight = 480;
			this.cb_interp_method_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_interp_method_.Name = "cb_interp_method_";
			// 
			// lbl_static_2_
			// 
			resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
			this.lbl_static_2_.Name = "lbl_static_2_";
			// 
			// hint_interp_method_
			// 
			resources.ApplyResources(this.hint_interp_method_, "hint_interp_method_");
			System.Drawing.Color color17 = System.Drawing.Color.Transparent;
			this.hint_interp_method_.BackColor = color17;
			this.hint_interp_method_.Cursor = System.Windows.Forms.Cursors.Hand;
			this.hint_interp_method_.Name = "hint_interp_method_";
			this.hint_interp_method_.TabStop = false;
			// 
			// hint_well_radius_
			// 
			resources.ApplyResources(this.hint_well_radius_, "hint_well_radius_");
			System.Drawing.Color color18 = System.Drawing.Color.Transparent;
			this.hint_well_radius_.BackColor = color18;
			this.hint_well_radius_.Cursor = System.Windows.Forms.Cursors.Hand;
			this.hint_well_radius_.Name = "hint_well_radius_";
			this.hint_well_radius_.TabStop = false;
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
			// lbl_l1_
			// 
			resources.ApplyResources(this.lbl_l1_, "lbl_l1_");
			this.lbl_l1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_l1_.Name = "lbl_l1_";
			// 
			// ed_well_radius_
			// 
			resources.ApplyResources(this.ed_well_radius_, "ed_well_radius_");
			this.ed_well_radius_.Name = "ed_well_radius_";
			// 
			// chk_well_use_radius_
			// 
			resources.ApplyResources(this.chk_well_use_radius_, "chk_well_use_radius_");
			this.chk_well_use_radius_.Name = "chk_well_use_radius_";
			// 
			// radio_adjust_cell_only_
			// 
			resources.ApplyResources(this.radio_adjust_cell_only_, "radio_adjust_cell_only_");
			this.radio_adjust_cell_only_.Name = "radio_adjust_cell_only_";
			// 
			// radio_adjust_segment_
			// 
			resources.ApplyResources(this.radio_adjust_segment_, "radio_adjust_segment_");
			this.radio_adjust_segment_.Name = "radio_adjust_segment_";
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
			this.label1.Name = "label1";
			// 
			// chk_adjust_local_
			// 
			resources.ApplyResources(this.chk_adjust_local_, "chk_adjust_local_");
			this.chk_adjust_local_.Name = "chk_adjust_local_";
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
			resources.ApplyResources(this.hint_zone_logs_, "hint_zone_logs_");
			System.Drawing.Color color19 = System.Drawing.Color.Transparent;
			this.hint_zone_logs_.BackColor = color19;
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
			// hint_use_zone_log_hint_
			// 
			resources.ApplyResources(this.hint_use_zone_log_hint_, "hint_use_zone_log_hint_");
			System.Drawing.Color color20 = System.Drawing.Color.Transparent;
			this.hint_use_zone_log_hint_.BackColor = color20;
			this.hint_use_zone_log_hint_.Name = "hint_use_zone_log_hint_";
			this.hint_use_zone_log_hint_.TabStop = false;
			// 
			// chk_use_zone_log_
			// 
			resources.ApplyResources(this.chk_use_zone_log_, "chk_use_zone_log_");
			this.chk_use_zone_log_.Name = "chk_use_zone_log_";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.hint_use_zone_log_hint_);
			this.Controls.Add(this.chk_use_zone_log_);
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
			this.Controls.Add(this.chk_adjust_local_);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.radio_adjust_none_);
			this.Controls.Add(this.radio_adjust_global_);
			this.Controls.Add(this.radio_adjust_segment_);
			this.Controls.Add(this.radio_adjust_cell_only_);
			this.Controls.Add(this.ed_well_radius_);
			this.Controls.Add(this.chk_well_use_radius_);
			this.Controls.Add(this.lbl_l1_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.lbl_static_1_);
			this.Controls.Add(this.lbl_l2_);
			this.Controls.Add(this.hint_well_radius_);
			this.Controls.Add(this.hint_interp_method_);
			this.Controls.Add(this.cb_interp_method_);
			this.Controls.Add(this.lbl_static_2_);
			this.Controls.Add(this.lbl_static_3_);
			this.Controls.Add(this.hint_interp_exp_);
			this.Controls.Add(this.cb_interp_exp_);
			this.Controls.Add(this.btn_reset_);
			this.Controls.Add(this.hint_);
			this.Controls.Add(this.chk_iconize_residual_points_);
			this.Controls.Add(this.chk_well_report_reset_);
			this.Controls.Add(this.chk_iconize_residual_surface_);
			this.Controls.Add(this.pic_subject_bitmap_);
			this.Controls.Add(this.pic_bg_bitmap_);
			this.Controls.Add(this.pic_bg_bitmap_1_);
			this.Controls.Add(this.pic_bg_bitmap_2_);
			this.Controls.Add(this.pic_bg_bitmap_3_);
			this.Controls.Add(this.pic_bg_bitmap_4_);
			this.Controls.Add(this.chk_well_iconize_overwrite_);
			this.Controls.Add(this.chk_give_dip_and_azimuth_);
			this.Controls.Add(this.pic_subject_bitmap_1_);
			this.Controls.Add(this.chk_well_report_make_);
			this.Name = "WellAdjustStylePart_Design";
			((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_1_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_4_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_interp_exp_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_interp_method_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_well_radius_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_zone_logs_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_10_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_use_zone_log_hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}		
		#endregion

		/// <summary>
		/// Returns this design class itself, not a subclass.
		/// </summary>
		public override  System.Type getDesignPageType () {
			return typeof(WellAdjustStylePart_Design);
		}
	}
}
