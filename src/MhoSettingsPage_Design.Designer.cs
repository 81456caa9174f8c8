namespace USP_NS {
	using System;

	internal class MhoSettingsPage_Design : MhoBasePage {
		protected internal System.Windows.Forms.CheckBox chk_allow_input_outside_;
		protected internal System.Windows.Forms.CheckBox chk_use_match_log_;
		protected internal UiBaseControls_NS.UiHelper hint_allow_input_outside_hint_;
		protected internal UiBaseControls_NS.UiHelper hint_collapse_hint_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap13_;
		protected internal UiBaseControls_NS.UiEdit ed_collapse_;
		protected internal UiBaseControls_NS.UiPictureBox pic_subject_bitmap_1_;
		protected internal System.Windows.Forms.CheckBox chk_iconize_points_;
		protected internal UiBaseControls_NS.UiHelper hint_method_hint_;
		protected internal UiBaseControls_NS.UiHelper hint_interp_force_values_hint_;
		protected internal System.Windows.Forms.Label lbl_l3_;
		protected internal System.Windows.Forms.Label lbl_static_7_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap10_;
		protected internal UiBaseControls_NS.UiHelper hint_use_lock_on_resampled_hint_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap16_;
		protected internal System.Windows.Forms.CheckBox chk_use_lock_on_resampled_;
		protected internal System.Windows.Forms.Label lbl_l4_;
		protected internal System.Windows.Forms.Label lbl_static_6_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap15_;
		protected internal UiBaseControls_NS.UiHelper hint_match_hint_;
		protected internal System.Windows.Forms.Label lbl_static_5_;
		protected internal UiBaseControls_NS.UiComboBox cb_no_pre_smoothing_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_4_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_3_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_2_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_1_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap12_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
		protected internal System.Windows.Forms.Label lbl_static_3_;
		protected internal System.Windows.Forms.Label lbl_l2_;
		protected internal System.Windows.Forms.Label lbl_l1_;
		protected internal System.Windows.Forms.Label lbl_static_2_;
		protected internal System.Windows.Forms.CheckBox chk_use_pre_smoothing_;
		protected internal UiBaseControls_NS.UiHelper hint_pre_smoothing_hint_;
		protected internal UiBaseControls_NS.UiHelper hint_local_max_dz_hint_;
		protected internal System.Windows.Forms.CheckBox chk_use_local_max_dz_;
		protected internal System.Windows.Forms.CheckBox chk_use_collapse_;
		protected internal UiBaseControls_NS.UiEdit ed_local_max_dz_;
		protected internal System.Windows.Forms.Label lbl_global_faults_label_;
		protected internal UiBaseControls_NS.UiComboBox cb_global_faults_;
		protected internal UiBaseControls_NS.UiHelper hint_global_faults_hint_;
		protected internal UiBaseControls_NS.UiHelper hint_locked_radius_hint_;
		protected internal System.Windows.Forms.Label lbl_static_1_;
		protected internal UiBaseControls_NS.UiButton btn_reset_;
		protected internal System.Windows.Forms.Label lbl_global_interp_label_;
		protected internal UiBaseControls_NS.UiComboBox cb_global_interp_;
		protected internal UiBaseControls_NS.UiComboBox cb_interp_exp_;
		protected internal UiBaseControls_NS.UiHelper hint_interp_exp_hint_;
		protected internal UiBaseControls_NS.UiComboBox cb_local_radius_;
		protected internal System.Windows.Forms.Label lbl_interp_exp_label_;
		protected internal System.Windows.Forms.Label lbl_local_radius_label_;
		protected internal UiBaseControls_NS.UiComboBox cb_local_interp_;
		protected internal UiBaseControls_NS.UiHelper hint_global_interp_hint_;
		protected internal UiBaseControls_NS.UiHelper hint_local_radius_hint_;
		protected internal UiBaseControls_NS.UiHelper hint_local_interp_hint_;
		protected internal System.Windows.Forms.CheckBox chk_use_locked_radius_;
		protected internal System.Windows.Forms.Label lbl_static_;
		protected internal UiBaseControls_NS.UiEdit ed_locked_radius_;
		protected internal UiBaseControls_NS.UiButton btn_min_curv_settings_;
		protected internal System.Windows.Forms.Label lbl_local_interp_label_;
		private System.Windows.Forms.Panel panel_1_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap11_;
		protected internal UiBaseControls_NS.UiPictureBox pic_subject_bitmap_;
		protected internal System.Windows.Forms.Label lbl_static_4_;
		protected internal System.Windows.Forms.RadioButton radio_surface_use_;
		protected internal System.Windows.Forms.RadioButton radio_surface_resample_;
		private System.Windows.Forms.Panel panel_2_;
		protected internal System.Windows.Forms.RadioButton radio_interp_convergent_;
		protected internal System.Windows.Forms.RadioButton radio_interp_min_curv_;
		private System.Windows.Forms.Panel panel_3_;
		protected internal System.Windows.Forms.RadioButton radio_match_by_name_;
		protected internal System.Windows.Forms.RadioButton radio_match_by_kidtag_;
		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		protected internal System.Windows.Forms.CheckBox chk_interp_force_values_;
		private System.ComponentModel.IContainer components;
		
		public MhoSettingsPage_Design() : 
				base() {
			bool constructed = false;
			try {
				if ((this.IsInDesigner == false)) {
					constructed = true;
					return;
				}
				this.InitializeComponent();
				constructed = true;
			}
			finally {
				if ((constructed == false)) {
					base.Dispose(true);
				}
			}
		}
		
		public override void createControls() {
			base.createControls();
			this.InitializeComponent();
		}
		
		public override System.Type getDesignPageType() {
			return typeof(MhoSettingsPage_Design);
		}
		
		private void disposeComponents() {
			System.IDisposable IBDDisposeVar = this.components;
			if ((IBDDisposeVar != null)) {
				IBDDisposeVar.Dispose();
			}
		}
		
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MhoSettingsPage_Design));
			UiBaseDialogs_NS.TooltipInfo[] __tooltipsList0;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
			this.chk_allow_input_outside_ = new System.Windows.Forms.CheckBox();
			this.chk_use_match_log_ = new System.Windows.Forms.CheckBox();
			this.hint_allow_input_outside_hint_ = new UiBaseControls_NS.UiHelper();
			this.hint_collapse_hint_ = new UiBaseControls_NS.UiHelper();
			this.pic_bg_bitmap13_ = new UiBaseControls_NS.UiPictureBox();
			this.ed_collapse_ = new UiBaseControls_NS.UiEdit();
			this.pic_subject_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
			this.chk_iconize_points_ = new System.Windows.Forms.CheckBox();
			this.hint_method_hint_ = new UiBaseControls_NS.UiHelper();
			this.hint_interp_force_values_hint_ = new UiBaseControls_NS.UiHelper();
			this.lbl_l3_ = new System.Windows.Forms.Label();
			this.lbl_static_7_ = new System.Windows.Forms.Label();
			this.pic_bg_bitmap10_ = new UiBaseControls_NS.UiPictureBox();
			this.hint_use_lock_on_resampled_hint_ = new UiBaseControls_NS.UiHelper();
			this.pic_bg_bitmap16_ = new UiBaseControls_NS.UiPictureBox();
			this.chk_use_lock_on_resampled_ = new System.Windows.Forms.CheckBox();
			this.lbl_l4_ = new System.Windows.Forms.Label();
			this.lbl_static_6_ = new System.Windows.Forms.Label();
			this.pic_bg_bitmap15_ = new UiBaseControls_NS.UiPictureBox();
			this.hint_match_hint_ = new UiBaseControls_NS.UiHelper();
			this.lbl_static_5_ = new System.Windows.Forms.Label();
			this.cb_no_pre_smoothing_ = new UiBaseControls_NS.UiComboBox();
			this.pic_bg_bitmap_4_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_bg_bitmap_3_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_bg_bitmap_2_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_bg_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_bg_bitmap12_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			this.lbl_static_3_ = new System.Windows.Forms.Label();
			this.lbl_l2_ = new System.Windows.Forms.Label();
			this.lbl_l1_ = new System.Windows.Forms.Label();
			this.lbl_static_2_ = new System.Windows.Forms.Label();
			this.chk_use_pre_smoothing_ = new System.Windows.Forms.CheckBox();
			this.hint_pre_smoothing_hint_ = new UiBaseControls_NS.UiHelper();
			this.hint_local_max_dz_hint_ = new UiBaseControls_NS.UiHelper();
			this.chk_use_local_max_dz_ = new System.Windows.Forms.CheckBox();
			this.chk_use_collapse_ = new System.Windows.Forms.CheckBox();
			this.ed_local_max_dz_ = new UiBaseControls_NS.UiEdit();
			this.lbl_global_faults_label_ = new System.Windows.Forms.Label();
			this.cb_global_faults_ = new UiBaseControls_NS.UiComboBox();
			this.hint_global_faults_hint_ = new UiBaseControls_NS.UiHelper();
			this.hint_locked_radius_hint_ = new UiBaseControls_NS.UiHelper();
			this.lbl_static_1_ = new System.Windows.Forms.Label();
			this.btn_reset_ = new UiBaseControls_NS.UiButton();
			this.lbl_global_interp_label_ = new System.Windows.Forms.Label();
			this.cb_global_interp_ = new UiBaseControls_NS.UiComboBox();
			this.cb_interp_exp_ = new UiBaseControls_NS.UiComboBox();
			this.hint_interp_exp_hint_ = new UiBaseControls_NS.UiHelper();
			this.cb_local_radius_ = new UiBaseControls_NS.UiComboBox();
			this.lbl_interp_exp_label_ = new System.Windows.Forms.Label();
			this.lbl_local_radius_label_ = new System.Windows.Forms.Label();
			this.cb_local_interp_ = new UiBaseControls_NS.UiComboBox();
			this.hint_global_interp_hint_ = new UiBaseControls_NS.UiHelper();
			this.hint_local_radius_hint_ = new UiBaseControls_NS.UiHelper();
			this.hint_local_interp_hint_ = new UiBaseControls_NS.UiHelper();
			this.chk_use_locked_radius_ = new System.Windows.Forms.CheckBox();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.ed_locked_radius_ = new UiBaseControls_NS.UiEdit();
			this.btn_min_curv_settings_ = new UiBaseControls_NS.UiButton();
			this.lbl_local_interp_label_ = new System.Windows.Forms.Label();
			this.chk_interp_force_values_ = new System.Windows.Forms.CheckBox();
			this.panel_1_ = new System.Windows.Forms.Panel();
			this.pic_bg_bitmap11_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_subject_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			this.lbl_static_4_ = new System.Windows.Forms.Label();
			this.radio_surface_use_ = new System.Windows.Forms.RadioButton();
			this.radio_surface_resample_ = new System.Windows.Forms.RadioButton();
			this.panel_2_ = new System.Windows.Forms.Panel();
			this.radio_interp_convergent_ = new System.Windows.Forms.RadioButton();
			this.radio_interp_min_curv_ = new System.Windows.Forms.RadioButton();
			this.panel_3_ = new System.Windows.Forms.Panel();
			this.radio_match_by_name_ = new System.Windows.Forms.RadioButton();
			this.radio_match_by_kidtag_ = new System.Windows.Forms.RadioButton();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.hint_allow_input_outside_hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_collapse_hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap13_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_1_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_method_hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_interp_force_values_hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap10_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_use_lock_on_resampled_hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap16_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap15_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_match_hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_4_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap12_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_pre_smoothing_hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_local_max_dz_hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_global_faults_hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_locked_radius_hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_interp_exp_hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_global_interp_hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_local_radius_hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_local_interp_hint_)).BeginInit();
			this.panel_1_.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap11_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_)).BeginInit();
			this.panel_2_.SuspendLayout();
			this.panel_3_.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			this.SuspendLayout();
			// 
			// chk_allow_input_outside_
			// 
			resources.ApplyResources(this.chk_allow_input_outside_, "chk_allow_input_outside_");
			this.chk_allow_input_outside_.Name = "chk_allow_input_outside_";
			// 
			// chk_use_match_log_
			// 
			resources.ApplyResources(this.chk_use_match_log_, "chk_use_match_log_");
			this.chk_use_match_log_.Name = "chk_use_match_log_";
			// 
			// hint_allow_input_outside_hint_
			// 
			resources.ApplyResources(this.hint_allow_input_outside_hint_, "hint_allow_input_outside_hint_");
			this.hint_allow_input_outside_hint_.Name = "hint_allow_input_outside_hint_";
			this.hint_allow_input_outside_hint_.TabStop = false;
			// 
			// hint_collapse_hint_
			// 
			resources.ApplyResources(this.hint_collapse_hint_, "hint_collapse_hint_");
			this.hint_collapse_hint_.Name = "hint_collapse_hint_";
			this.hint_collapse_hint_.TabStop = false;
			// 
			// pic_bg_bitmap13_
			// 
			this.pic_bg_bitmap13_.Appearance.BitmapId = "IDB_SUBJECT_SKELETON_FOLDER";
			resources.ApplyResources(this.pic_bg_bitmap13_, "pic_bg_bitmap13_");
			this.pic_bg_bitmap13_.Name = "pic_bg_bitmap13_";
			this.pic_bg_bitmap13_.TabStop = false;
			// 
			// ed_collapse_
			// 
			resources.ApplyResources(this.ed_collapse_, "ed_collapse_");
			this.ed_collapse_.Name = "ed_collapse_";
			// 
			// pic_subject_bitmap_1_
			// 
			this.pic_subject_bitmap_1_.Appearance.BitmapId = "IDB_SUBJECT_POINTS";
			resources.ApplyResources(this.pic_subject_bitmap_1_, "pic_subject_bitmap_1_");
			this.pic_subject_bitmap_1_.Name = "pic_subject_bitmap_1_";
			this.pic_subject_bitmap_1_.TabStop = false;
			// 
			// chk_iconize_points_
			// 
			resources.ApplyResources(this.chk_iconize_points_, "chk_iconize_points_");
			this.chk_iconize_points_.Name = "chk_iconize_points_";
			// 
			// hint_method_hint_
			// 
			resources.ApplyResources(this.hint_method_hint_, "hint_method_hint_");
			this.hint_method_hint_.Name = "hint_method_hint_";
			this.hint_method_hint_.TabStop = false;
			// 
			// hint_interp_force_values_hint_
			// 
			resources.ApplyResources(this.hint_interp_force_values_hint_, "hint_interp_force_values_hint_");
			this.hint_interp_force_values_hint_.Name = "hint_interp_force_values_hint_";
			this.hint_interp_force_values_hint_.TabStop = false;
			// 
			// lbl_l3_
			// 
			resources.ApplyResources(this.lbl_l3_, "lbl_l3_");
			this.lbl_l3_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_l3_.Name = "lbl_l3_";
			// 
			// lbl_static_7_
			// 
			resources.ApplyResources(this.lbl_static_7_, "lbl_static_7_");
			this.lbl_static_7_.Name = "lbl_static_7_";
			// 
			// pic_bg_bitmap10_
			// 
			this.pic_bg_bitmap10_.Appearance.BitmapId = "IDB_BUTTON_INTERPOLATE";
			resources.ApplyResources(this.pic_bg_bitmap10_, "pic_bg_bitmap10_");
			this.pic_bg_bitmap10_.Name = "pic_bg_bitmap10_";
			this.pic_bg_bitmap10_.TabStop = false;
			// 
			// hint_use_lock_on_resampled_hint_
			// 
			resources.ApplyResources(this.hint_use_lock_on_resampled_hint_, "hint_use_lock_on_resampled_hint_");
			this.hint_use_lock_on_resampled_hint_.Name = "hint_use_lock_on_resampled_hint_";
			this.hint_use_lock_on_resampled_hint_.TabStop = false;
			// 
			// pic_bg_bitmap16_
			// 
			this.pic_bg_bitmap16_.Appearance.BitmapId = "IDB_BUTTON_LOCK";
			resources.ApplyResources(this.pic_bg_bitmap16_, "pic_bg_bitmap16_");
			this.pic_bg_bitmap16_.Name = "pic_bg_bitmap16_";
			this.pic_bg_bitmap16_.TabStop = false;
			// 
			// chk_use_lock_on_resampled_
			// 
			resources.ApplyResources(this.chk_use_lock_on_resampled_, "chk_use_lock_on_resampled_");
			this.chk_use_lock_on_resampled_.Name = "chk_use_lock_on_resampled_";
			// 
			// lbl_l4_
			// 
			resources.ApplyResources(this.lbl_l4_, "lbl_l4_");
			this.lbl_l4_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_l4_.Name = "lbl_l4_";
			// 
			// lbl_static_6_
			// 
			resources.ApplyResources(this.lbl_static_6_, "lbl_static_6_");
			this.lbl_static_6_.Name = "lbl_static_6_";
			// 
			// pic_bg_bitmap15_
			// 
			this.pic_bg_bitmap15_.Appearance.BitmapId = "IDB_SUBJECT_FAULT_FOLDER";
			resources.ApplyResources(this.pic_bg_bitmap15_, "pic_bg_bitmap15_");
			this.pic_bg_bitmap15_.Name = "pic_bg_bitmap15_";
			this.pic_bg_bitmap15_.TabStop = false;
			// 
			// hint_match_hint_
			// 
			resources.ApplyResources(this.hint_match_hint_, "hint_match_hint_");
			this.hint_match_hint_.Name = "hint_match_hint_";
			this.hint_match_hint_.TabStop = false;
			// 
			// lbl_static_5_
			// 
			resources.ApplyResources(this.lbl_static_5_, "lbl_static_5_");
			this.lbl_static_5_.Name = "lbl_static_5_";
			// 
			// cb_no_pre_smoothing_
			// 
			this.cb_no_pre_smoothing_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_no_pre_smoothing_, "cb_no_pre_smoothing_");
			this.cb_no_pre_smoothing_.Name = "cb_no_pre_smoothing_";
			// 
			// pic_bg_bitmap_4_
			// 
			this.pic_bg_bitmap_4_.Appearance.BitmapId = "IDB_BUTTON_NORMALIZE";
			resources.ApplyResources(this.pic_bg_bitmap_4_, "pic_bg_bitmap_4_");
			this.pic_bg_bitmap_4_.Name = "pic_bg_bitmap_4_";
			this.pic_bg_bitmap_4_.TabStop = false;
			// 
			// pic_bg_bitmap_3_
			// 
			this.pic_bg_bitmap_3_.Appearance.BitmapId = "IDB_SUBJECT_SEGMENT_FOLDER";
			resources.ApplyResources(this.pic_bg_bitmap_3_, "pic_bg_bitmap_3_");
			this.pic_bg_bitmap_3_.Name = "pic_bg_bitmap_3_";
			this.pic_bg_bitmap_3_.TabStop = false;
			// 
			// pic_bg_bitmap_2_
			// 
			this.pic_bg_bitmap_2_.Appearance.BitmapId = "IDB_BUTTON_INTERPOLATE";
			resources.ApplyResources(this.pic_bg_bitmap_2_, "pic_bg_bitmap_2_");
			this.pic_bg_bitmap_2_.Name = "pic_bg_bitmap_2_";
			this.pic_bg_bitmap_2_.TabStop = false;
			// 
			// pic_bg_bitmap_1_
			// 
			this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_BUTTON_SMOOTH";
			resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
			this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
			this.pic_bg_bitmap_1_.TabStop = false;
			// 
			// pic_bg_bitmap12_
			// 
			this.pic_bg_bitmap12_.Appearance.BitmapId = "IDB_BUTTON_PILLAR_COLLAPSE";
			resources.ApplyResources(this.pic_bg_bitmap12_, "pic_bg_bitmap12_");
			this.pic_bg_bitmap12_.Name = "pic_bg_bitmap12_";
			this.pic_bg_bitmap12_.TabStop = false;
			// 
			// pic_bg_bitmap_
			// 
			this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_BUTTON_LOCK";
			resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
			this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
			this.pic_bg_bitmap_.TabStop = false;
			// 
			// lbl_static_3_
			// 
			resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
			this.lbl_static_3_.Name = "lbl_static_3_";
			// 
			// lbl_l2_
			// 
			resources.ApplyResources(this.lbl_l2_, "lbl_l2_");
			this.lbl_l2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_l2_.Name = "lbl_l2_";
			// 
			// lbl_l1_
			// 
			resources.ApplyResources(this.lbl_l1_, "lbl_l1_");
			this.lbl_l1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_l1_.Name = "lbl_l1_";
			// 
			// lbl_static_2_
			// 
			resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
			this.lbl_static_2_.Name = "lbl_static_2_";
			// 
			// chk_use_pre_smoothing_
			// 
			resources.ApplyResources(this.chk_use_pre_smoothing_, "chk_use_pre_smoothing_");
			this.chk_use_pre_smoothing_.Name = "chk_use_pre_smoothing_";
			// 
			// hint_pre_smoothing_hint_
			// 
			resources.ApplyResources(this.hint_pre_smoothing_hint_, "hint_pre_smoothing_hint_");
			this.hint_pre_smoothing_hint_.Name = "hint_pre_smoothing_hint_";
			this.hint_pre_smoothing_hint_.TabStop = false;
			// 
			// hint_local_max_dz_hint_
			// 
			resources.ApplyResources(this.hint_local_max_dz_hint_, "hint_local_max_dz_hint_");
			this.hint_local_max_dz_hint_.Name = "hint_local_max_dz_hint_";
			this.hint_local_max_dz_hint_.TabStop = false;
			// 
			// chk_use_local_max_dz_
			// 
			resources.ApplyResources(this.chk_use_local_max_dz_, "chk_use_local_max_dz_");
			this.chk_use_local_max_dz_.Name = "chk_use_local_max_dz_";
			// 
			// chk_use_collapse_
			// 
			resources.ApplyResources(this.chk_use_collapse_, "chk_use_collapse_");
			this.chk_use_collapse_.Name = "chk_use_collapse_";
			// 
			// ed_local_max_dz_
			// 
			resources.ApplyResources(this.ed_local_max_dz_, "ed_local_max_dz_");
			this.ed_local_max_dz_.Name = "ed_local_max_dz_";
			// 
			// lbl_global_faults_label_
			// 
			resources.ApplyResources(this.lbl_global_faults_label_, "lbl_global_faults_label_");
			this.lbl_global_faults_label_.Name = "lbl_global_faults_label_";
			// 
			// cb_global_faults_
			// 
			this.cb_global_faults_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_global_faults_, "cb_global_faults_");
			this.cb_global_faults_.Name = "cb_global_faults_";
			// 
			// hint_global_faults_hint_
			// 
			resources.ApplyResources(this.hint_global_faults_hint_, "hint_global_faults_hint_");
			this.hint_global_faults_hint_.Name = "hint_global_faults_hint_";
			this.hint_global_faults_hint_.TabStop = false;
			// 
			// hint_locked_radius_hint_
			// 
			resources.ApplyResources(this.hint_locked_radius_hint_, "hint_locked_radius_hint_");
			this.hint_locked_radius_hint_.Name = "hint_locked_radius_hint_";
			this.hint_locked_radius_hint_.TabStop = false;
			// 
			// lbl_static_1_
			// 
			resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
			this.lbl_static_1_.Name = "lbl_static_1_";
			// 
			// btn_reset_
			// 
			resources.ApplyResources(this.btn_reset_, "btn_reset_");
			this.btn_reset_.Name = "btn_reset_";
			// 
			// tooltipInfo1
			// 
			resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
			__tooltipsList0 = new UiBaseDialogs_NS.TooltipInfo[1];
			__tooltipsList0[0] = tooltipInfo1;
			this.tooltips_.GetTooltip(this.btn_reset_).AddRange(__tooltipsList0);
			// 
			// lbl_global_interp_label_
			// 
			resources.ApplyResources(this.lbl_global_interp_label_, "lbl_global_interp_label_");
			this.lbl_global_interp_label_.Name = "lbl_global_interp_label_";
			// 
			// cb_global_interp_
			// 
			this.cb_global_interp_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_global_interp_, "cb_global_interp_");
			this.cb_global_interp_.Name = "cb_global_interp_";
			// 
			// cb_interp_exp_
			// 
			this.cb_interp_exp_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_interp_exp_, "cb_interp_exp_");
			this.cb_interp_exp_.Name = "cb_interp_exp_";
			// 
			// hint_interp_exp_hint_
			// 
			resources.ApplyResources(this.hint_interp_exp_hint_, "hint_interp_exp_hint_");
			this.hint_interp_exp_hint_.Name = "hint_interp_exp_hint_";
			this.hint_interp_exp_hint_.TabStop = false;
			// 
			// cb_local_radius_
			// 
			this.cb_local_radius_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_local_radius_, "cb_local_radius_");
			this.cb_local_radius_.Name = "cb_local_radius_";
			// 
			// lbl_interp_exp_label_
			// 
			resources.ApplyResources(this.lbl_interp_exp_label_, "lbl_interp_exp_label_");
			this.lbl_interp_exp_label_.Name = "lbl_interp_exp_label_";
			// 
			// lbl_local_radius_label_
			// 
			resources.ApplyResources(this.lbl_local_radius_label_, "lbl_local_radius_label_");
			this.lbl_local_radius_label_.Name = "lbl_local_radius_label_";
			// 
			// cb_local_interp_
			// 
			this.cb_local_interp_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_local_interp_, "cb_local_interp_");
			this.cb_local_interp_.Name = "cb_local_interp_";
			// 
			// hint_global_interp_hint_
			// 
			resources.ApplyResources(this.hint_global_interp_hint_, "hint_global_interp_hint_");
			this.hint_global_interp_hint_.Name = "hint_global_interp_hint_";
			this.hint_global_interp_hint_.TabStop = false;
			// 
			// hint_local_radius_hint_
			// 
			resources.ApplyResources(this.hint_local_radius_hint_, "hint_local_radius_hint_");
			this.hint_local_radius_hint_.Name = "hint_local_radius_hint_";
			this.hint_local_radius_hint_.TabStop = false;
			// 
			// hint_local_interp_hint_
			// 
			resources.ApplyResources(this.hint_local_interp_hint_, "hint_local_interp_hint_");
			this.hint_local_interp_hint_.Name = "hint_local_interp_hint_";
			this.hint_local_interp_hint_.TabStop = false;
			// 
			// chk_use_locked_radius_
			// 
			resources.ApplyResources(this.chk_use_locked_radius_, "chk_use_locked_radius_");
			this.chk_use_locked_radius_.Name = "chk_use_locked_radius_";
			// 
			// lbl_static_
			// 
			resources.ApplyResources(this.lbl_static_, "lbl_static_");
			this.lbl_static_.Name = "lbl_static_";
			// 
			// ed_locked_radius_
			// 
			resources.ApplyResources(this.ed_locked_radius_, "ed_locked_radius_");
			this.ed_locked_radius_.Name = "ed_locked_radius_";
			// 
			// btn_min_curv_settings_
			// 
			resources.ApplyResources(this.btn_min_curv_settings_, "btn_min_curv_settings_");
			this.btn_min_curv_settings_.Name = "btn_min_curv_settings_";
			// 
			// lbl_local_interp_label_
			// 
			resources.ApplyResources(this.lbl_local_interp_label_, "lbl_local_interp_label_");
			this.lbl_local_interp_label_.Name = "lbl_local_interp_label_";
			// 
			// chk_interp_force_values_
			// 
			resources.ApplyResources(this.chk_interp_force_values_, "chk_interp_force_values_");
			this.chk_interp_force_values_.Name = "chk_interp_force_values_";
			// 
			// panel_1_
			// 
			this.panel_1_.Controls.Add(this.pic_bg_bitmap11_);
			this.panel_1_.Controls.Add(this.pic_subject_bitmap_);
			this.panel_1_.Controls.Add(this.lbl_static_4_);
			this.panel_1_.Controls.Add(this.radio_surface_use_);
			this.panel_1_.Controls.Add(this.radio_surface_resample_);
			resources.ApplyResources(this.panel_1_, "panel_1_");
			this.panel_1_.Name = "panel_1_";
			// 
			// pic_bg_bitmap11_
			// 
			this.pic_bg_bitmap11_.Appearance.BitmapId = "IDB_SUBJECT_SURFACE_BLUE";
			resources.ApplyResources(this.pic_bg_bitmap11_, "pic_bg_bitmap11_");
			this.pic_bg_bitmap11_.Name = "pic_bg_bitmap11_";
			this.pic_bg_bitmap11_.TabStop = false;
			// 
			// pic_subject_bitmap_
			// 
			this.pic_subject_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_POINTS";
			resources.ApplyResources(this.pic_subject_bitmap_, "pic_subject_bitmap_");
			this.pic_subject_bitmap_.Name = "pic_subject_bitmap_";
			this.pic_subject_bitmap_.TabStop = false;
			// 
			// lbl_static_4_
			// 
			resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
			this.lbl_static_4_.Name = "lbl_static_4_";
			// 
			// radio_surface_use_
			// 
			resources.ApplyResources(this.radio_surface_use_, "radio_surface_use_");
			this.radio_surface_use_.Name = "radio_surface_use_";
			// 
			// radio_surface_resample_
			// 
			resources.ApplyResources(this.radio_surface_resample_, "radio_surface_resample_");
			this.radio_surface_resample_.Name = "radio_surface_resample_";
			// 
			// panel_2_
			// 
			this.panel_2_.Controls.Add(this.radio_interp_convergent_);
			this.panel_2_.Controls.Add(this.radio_interp_min_curv_);
			resources.ApplyResources(this.panel_2_, "panel_2_");
			this.panel_2_.Name = "panel_2_";
			// 
			// radio_interp_convergent_
			// 
			resources.ApplyResources(this.radio_interp_convergent_, "radio_interp_convergent_");
			this.radio_interp_convergent_.Name = "radio_interp_convergent_";
			// 
			// radio_interp_min_curv_
			// 
			resources.ApplyResources(this.radio_interp_min_curv_, "radio_interp_min_curv_");
			this.radio_interp_min_curv_.Name = "radio_interp_min_curv_";
			// 
			// panel_3_
			// 
			this.panel_3_.Controls.Add(this.radio_match_by_name_);
			this.panel_3_.Controls.Add(this.radio_match_by_kidtag_);
			resources.ApplyResources(this.panel_3_, "panel_3_");
			this.panel_3_.Name = "panel_3_";
			// 
			// radio_match_by_name_
			// 
			resources.ApplyResources(this.radio_match_by_name_, "radio_match_by_name_");
			this.radio_match_by_name_.Name = "radio_match_by_name_";
			// 
			// radio_match_by_kidtag_
			// 
			resources.ApplyResources(this.radio_match_by_kidtag_, "radio_match_by_kidtag_");
			this.radio_match_by_kidtag_.Name = "radio_match_by_kidtag_";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.hint_match_hint_);
			this.Controls.Add(this.panel_3_);
			this.Controls.Add(this.lbl_static_1_);
			this.Controls.Add(this.panel_2_);
			this.Controls.Add(this.panel_1_);
			this.Controls.Add(this.hint_use_lock_on_resampled_hint_);
			this.Controls.Add(this.chk_interp_force_values_);
			this.Controls.Add(this.lbl_local_interp_label_);
			this.Controls.Add(this.btn_min_curv_settings_);
			this.Controls.Add(this.ed_locked_radius_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.hint_local_interp_hint_);
			this.Controls.Add(this.hint_local_radius_hint_);
			this.Controls.Add(this.hint_global_interp_hint_);
			this.Controls.Add(this.cb_local_interp_);
			this.Controls.Add(this.cb_local_radius_);
			this.Controls.Add(this.hint_interp_exp_hint_);
			this.Controls.Add(this.cb_interp_exp_);
			this.Controls.Add(this.cb_global_interp_);
			this.Controls.Add(this.btn_reset_);
			this.Controls.Add(this.hint_locked_radius_hint_);
			this.Controls.Add(this.hint_global_faults_hint_);
			this.Controls.Add(this.cb_global_faults_);
			this.Controls.Add(this.ed_local_max_dz_);
			this.Controls.Add(this.chk_use_local_max_dz_);
			this.Controls.Add(this.hint_local_max_dz_hint_);
			this.Controls.Add(this.hint_pre_smoothing_hint_);
			this.Controls.Add(this.lbl_static_2_);
			this.Controls.Add(this.lbl_l1_);
			this.Controls.Add(this.lbl_l2_);
			this.Controls.Add(this.pic_bg_bitmap_);
			this.Controls.Add(this.pic_bg_bitmap12_);
			this.Controls.Add(this.pic_bg_bitmap_1_);
			this.Controls.Add(this.pic_bg_bitmap_2_);
			this.Controls.Add(this.pic_bg_bitmap_3_);
			this.Controls.Add(this.pic_bg_bitmap_4_);
			this.Controls.Add(this.cb_no_pre_smoothing_);
			this.Controls.Add(this.pic_bg_bitmap15_);
			this.Controls.Add(this.lbl_l4_);
			this.Controls.Add(this.chk_use_lock_on_resampled_);
			this.Controls.Add(this.pic_bg_bitmap16_);
			this.Controls.Add(this.pic_bg_bitmap10_);
			this.Controls.Add(this.lbl_l3_);
			this.Controls.Add(this.hint_interp_force_values_hint_);
			this.Controls.Add(this.hint_method_hint_);
			this.Controls.Add(this.chk_iconize_points_);
			this.Controls.Add(this.pic_subject_bitmap_1_);
			this.Controls.Add(this.ed_collapse_);
			this.Controls.Add(this.pic_bg_bitmap13_);
			this.Controls.Add(this.hint_collapse_hint_);
			this.Controls.Add(this.hint_allow_input_outside_hint_);
			this.Controls.Add(this.chk_use_match_log_);
			this.Controls.Add(this.chk_allow_input_outside_);
			this.Controls.Add(this.lbl_static_3_);
			this.Controls.Add(this.lbl_global_faults_label_);
			this.Controls.Add(this.lbl_global_interp_label_);
			this.Controls.Add(this.lbl_interp_exp_label_);
			this.Controls.Add(this.lbl_local_radius_label_);
			this.Controls.Add(this.chk_use_pre_smoothing_);
			this.Controls.Add(this.lbl_static_5_);
			this.Controls.Add(this.chk_use_collapse_);
			this.Controls.Add(this.chk_use_locked_radius_);
			this.Controls.Add(this.lbl_static_7_);
			this.Controls.Add(this.lbl_static_6_);
			this.Name = "MhoSettingsPage_Design";
			((System.ComponentModel.ISupportInitialize)(this.hint_allow_input_outside_hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_collapse_hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap13_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_1_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_method_hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_interp_force_values_hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap10_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_use_lock_on_resampled_hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap16_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap15_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_match_hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_4_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap12_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_pre_smoothing_hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_local_max_dz_hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_global_faults_hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_locked_radius_hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_interp_exp_hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_global_interp_hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_local_radius_hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_local_interp_hint_)).EndInit();
			this.panel_1_.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap11_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_)).EndInit();
			this.panel_2_.ResumeLayout(false);
			this.panel_3_.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		protected override void Dispose(bool disposing) {
			if (disposing) {
				try {
					this.disposeComponents();
				}
				finally {
					base.Dispose(true);
				}
				return;
			}
			base.Dispose(false);
		}
	}
}
