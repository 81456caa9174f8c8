/*
 * Builds a settings page for an interpolation part. The page holds labels, edit boxes, combo
 * boxes, buttons, radio buttons and help icons, and their text and layout come from this class's
 * resource file. At runtime the controls are built by createControls, after the base controls; in
 * the designer they are built by the constructor. The tooltip provider belongs to the components
 * container, which is disposed before base disposal.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;

namespace USP_NS
{
	internal class InterpSgSim2DPart_Design : GeneralInterpPart
	{
		/// <summary>
		/// Base controls must exist before InitializeComponent adds this page's controls.
		/// </summary>
		public override void createControls()
		{
			base.createControls();
			this.InitializeComponent();
		}

		public override Type getDesignPageType()
		{
			return typeof(InterpSgSim2DPart_Design);
		}

		protected internal Label lbl_max_label_;
		protected internal Label lbl_min_label_;
		protected internal UiHelper hint_seed_;
		protected internal UiEdit ed_seed_;
		protected internal CheckBox chk_seed_use_;
		protected internal UiHelper hint_dist_hint_;
		protected internal UiButton btn_dist_get_;
		protected internal UiEdit ed_std_;
		protected internal Label lbl_std_label_;
		protected internal UiEdit ed_mean_;
		protected internal Label lbl_mean_label_;
		protected internal RadioButton radio_use_normal_distr_;
		protected internal RadioButton chk_use_input_;
		protected internal UiButton btn_reset_;
		protected internal UiHelper hint_limits_;
		protected internal UiButton btn_limits_get_;
		protected internal UiComboBox cb_max_mode_;
		protected internal UiComboBox cb_min_mode_;
		protected internal UiEdit ed_max_;
		protected internal UiTooltipProvider tooltips_;
		protected internal Label lbl_static_1_;
		protected internal Label lbl_l1_;
		protected internal Label lbl_distr_label_;
		protected internal Label lbl_l3_;
		protected internal Label lbl_l2_;
		protected internal Label lbl_range_header_;
		protected internal UiEdit ed_min_;

		public InterpSgSim2DPart_Design()
		{
			// Outside the designer, createControls builds the controls, so skipping here keeps
			// them from being built twice.
			if (!base.IsInDesigner)
			{
				return;
			}
			// This call is required by the Windows Form Designer.
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The finally block makes base disposal run even if disposing the container
				// throws.
				try
				{
					this.disposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(disposing);
			}
		}

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InterpSgSim2DPart_Design));
			TooltipInfo tooltipInfo1 = new TooltipInfo();
			TooltipInfo tooltipInfo2 = new TooltipInfo();
			TooltipInfo tooltipInfo3 = new TooltipInfo();
			TooltipInfo tooltipInfo4 = new TooltipInfo();
			TooltipInfo tooltipInfo5 = new TooltipInfo();
			TooltipInfo tooltipInfo6 = new TooltipInfo();
			TooltipInfo tooltipInfo7 = new TooltipInfo();
			TooltipInfo tooltipInfo8 = new TooltipInfo();
			TooltipInfo tooltipInfo9 = new TooltipInfo();
			this.lbl_max_label_ = new System.Windows.Forms.Label();
			this.lbl_min_label_ = new System.Windows.Forms.Label();
			this.hint_seed_ = new UiBaseControls_NS.UiHelper();
			this.ed_seed_ = new UiBaseControls_NS.UiEdit();
			this.chk_seed_use_ = new System.Windows.Forms.CheckBox();
			this.hint_dist_hint_ = new UiBaseControls_NS.UiHelper();
			this.btn_dist_get_ = new UiBaseControls_NS.UiButton();
			this.ed_std_ = new UiBaseControls_NS.UiEdit();
			this.lbl_std_label_ = new System.Windows.Forms.Label();
			this.ed_mean_ = new UiBaseControls_NS.UiEdit();
			this.lbl_mean_label_ = new System.Windows.Forms.Label();
			this.radio_use_normal_distr_ = new System.Windows.Forms.RadioButton();
			this.chk_use_input_ = new System.Windows.Forms.RadioButton();
			this.btn_reset_ = new UiBaseControls_NS.UiButton();
			this.hint_limits_ = new UiBaseControls_NS.UiHelper();
			this.btn_limits_get_ = new UiBaseControls_NS.UiButton();
			this.cb_max_mode_ = new UiBaseControls_NS.UiComboBox();
			this.cb_min_mode_ = new UiBaseControls_NS.UiComboBox();
			this.ed_max_ = new UiBaseControls_NS.UiEdit();
			this.ed_min_ = new UiBaseControls_NS.UiEdit();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			this.lbl_static_1_ = new System.Windows.Forms.Label();
			this.lbl_l1_ = new System.Windows.Forms.Label();
			this.lbl_distr_label_ = new System.Windows.Forms.Label();
			this.lbl_l3_ = new System.Windows.Forms.Label();
			this.lbl_l2_ = new System.Windows.Forms.Label();
			this.lbl_range_header_ = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.hint_seed_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_dist_hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_limits_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			this.SuspendLayout();
			// 
			// lbl_max_label_
			// 
			resources.ApplyResources(this.lbl_max_label_, "lbl_max_label_");
			this.lbl_max_label_.Name = "lbl_max_label_";
			// 
			// lbl_min_label_
			// 
			resources.ApplyResources(this.lbl_min_label_, "lbl_min_label_");
			this.lbl_min_label_.Name = "lbl_min_label_";
			// 
			// hint_seed_
			// 
			resources.ApplyResources(this.hint_seed_, "hint_seed_");
			this.hint_seed_.BackColor = System.Drawing.Color.Transparent;
			this.hint_seed_.Name = "hint_seed_";
			this.hint_seed_.TabStop = false;
			// 
			// ed_seed_
			// 
			resources.ApplyResources(this.ed_seed_, "ed_seed_");
			this.ed_seed_.Name = "ed_seed_";
			// 
			// chk_seed_use_
			// 
			resources.ApplyResources(this.chk_seed_use_, "chk_seed_use_");
			this.chk_seed_use_.Name = "chk_seed_use_";
			// 
			// hint_dist_hint_
			// 
			resources.ApplyResources(this.hint_dist_hint_, "hint_dist_hint_");
			this.hint_dist_hint_.BackColor = System.Drawing.Color.Transparent;
			this.hint_dist_hint_.Name = "hint_dist_hint_";
			this.hint_dist_hint_.TabStop = false;
			tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.tip_help;
			resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
			tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.tip_explanation;
			resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
			tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.tip_explanation;
			resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
			tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.tip_explanation;
			resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
			this.tooltips_.GetTooltip(this.hint_dist_hint_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
 tooltipInfo1,
 tooltipInfo2,
 tooltipInfo3,
 tooltipInfo4});
			// 
			// btn_dist_get_
			// 
			resources.ApplyResources(this.btn_dist_get_, "btn_dist_get_");
			this.btn_dist_get_.Name = "btn_dist_get_";
			// 
			// ed_std_
			// 
			resources.ApplyResources(this.ed_std_, "ed_std_");
			this.ed_std_.Name = "ed_std_";
			// 
			// lbl_std_label_
			// 
			resources.ApplyResources(this.lbl_std_label_, "lbl_std_label_");
			this.lbl_std_label_.Name = "lbl_std_label_";
			// 
			// ed_mean_
			// 
			resources.ApplyResources(this.ed_mean_, "ed_mean_");
			this.ed_mean_.Name = "ed_mean_";
			// 
			// lbl_mean_label_
			// 
			resources.ApplyResources(this.lbl_mean_label_, "lbl_mean_label_");
			this.lbl_mean_label_.Name = "lbl_mean_label_";
			// 
			// radio_use_normal_distr_
			// 
			resources.ApplyResources(this.radio_use_normal_distr_, "radio_use_normal_distr_");
			this.radio_use_normal_distr_.Name = "radio_use_normal_distr_";
			// 
			// chk_use_input_
			// 
			resources.ApplyResources(this.chk_use_input_, "chk_use_input_");
			this.chk_use_input_.Name = "chk_use_input_";
			// 
			// btn_reset_
			// 
			resources.ApplyResources(this.btn_reset_, "btn_reset_");
			this.btn_reset_.Name = "btn_reset_";
			resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
			this.tooltips_.GetTooltip(this.btn_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
 tooltipInfo5});
			// 
			// hint_limits_
			// 
			resources.ApplyResources(this.hint_limits_, "hint_limits_");
			this.hint_limits_.BackColor = System.Drawing.Color.Transparent;
			this.hint_limits_.Name = "hint_limits_";
			this.hint_limits_.TabStop = false;
			tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.tip_help;
			resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
			tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.tip_explanation;
			resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
			tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.tip_explanation;
			resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
			tooltipInfo9.ItemType = UiBaseDialogs_NS.TooltipType.tip_explanation;
			resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
			this.tooltips_.GetTooltip(this.hint_limits_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
 tooltipInfo6,
 tooltipInfo7,
 tooltipInfo8,
 tooltipInfo9});
			// 
			// btn_limits_get_
			// 
			resources.ApplyResources(this.btn_limits_get_, "btn_limits_get_");
			this.btn_limits_get_.Name = "btn_limits_get_";
			// 
			// cb_max_mode_
			// 
			resources.ApplyResources(this.cb_max_mode_, "cb_max_mode_");
			this.cb_max_mode_.DropDownHeight = 480;
			this.cb_max_mode_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_max_mode_.Name = "cb_max_mode_";
			// 
			// cb_min_mode_
			// 
			resources.ApplyResources(this.cb_min_mode_, "cb_min_mode_");
			this.cb_min_mode_.DropDownHeight = 480;
			this.cb_min_mode_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_min_mode_.Name = "cb_min_mode_";
			// 
			// ed_max_
			// 
			resources.ApplyResources(this.ed_max_, "ed_max_");
			this.ed_max_.Name = "ed_max_";
			// 
			// ed_min_
			// 
			resources.ApplyResources(this.ed_min_, "ed_min_");
			this.ed_min_.Name = "ed_min_";
			// 
			// lbl_static_1_
			// 
			resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
			this.lbl_static_1_.Name = "lbl_static_1_";
			// 
			// lbl_l1_
			// 
			resources.ApplyResources(this.lbl_l1_, "lbl_l1_");
			this.lbl_l1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_l1_.Name = "lbl_l1_";
			// 
			// lbl_distr_label_
			// 
			resources.ApplyResources(this.lbl_distr_label_, "lbl_distr_label_");
			this.lbl_distr_label_.Name = "lbl_distr_label_";
			// 
			// lbl_l3_
			// 
			resources.ApplyResources(this.lbl_l3_, "lbl_l3_");
			this.lbl_l3_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_l3_.Name = "lbl_l3_";
			// 
			// lbl_l2_
			// 
			resources.ApplyResources(this.lbl_l2_, "lbl_l2_");
			this.lbl_l2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_l2_.Name = "lbl_l2_";
			// 
			// lbl_range_header_
			// 
			resources.ApplyResources(this.lbl_range_header_, "lbl_range_header_");
			this.lbl_range_header_.Name = "lbl_range_header_";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lbl_l1_);
			this.Controls.Add(this.lbl_l2_);
			this.Controls.Add(this.ed_min_);
			this.Controls.Add(this.ed_max_);
			this.Controls.Add(this.cb_min_mode_);
			this.Controls.Add(this.cb_max_mode_);
			this.Controls.Add(this.btn_limits_get_);
			this.Controls.Add(this.hint_limits_);
			this.Controls.Add(this.lbl_range_header_);
			this.Controls.Add(this.btn_reset_);
			this.Controls.Add(this.chk_use_input_);
			this.Controls.Add(this.radio_use_normal_distr_);
			this.Controls.Add(this.lbl_mean_label_);
			this.Controls.Add(this.ed_mean_);
			this.Controls.Add(this.lbl_std_label_);
			this.Controls.Add(this.ed_std_);
			this.Controls.Add(this.btn_dist_get_);
			this.Controls.Add(this.hint_dist_hint_);
			this.Controls.Add(this.lbl_l3_);
			this.Controls.Add(this.lbl_distr_label_);
			this.Controls.Add(this.chk_seed_use_);
			this.Controls.Add(this.ed_seed_);
			this.Controls.Add(this.lbl_static_1_);
			this.Controls.Add(this.hint_seed_);
			this.Controls.Add(this.lbl_min_label_);
			this.Controls.Add(this.lbl_max_label_);
			this.Name = "InterpSgSim2DPart_Design";
			((System.ComponentModel.ISupportInitialize)(this.hint_seed_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_dist_hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_limits_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// This stays null until InitializeComponent runs, which is why disposeComponents checks it
		/// first.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private void disposeComponents()
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}
	}
}
