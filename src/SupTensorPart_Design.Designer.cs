using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiSubjectModels_NS;
using UiBase_NS;
#pragma warning disable 1591

namespace USP_NS
{
	internal class SupTensorPart_Design : UiPart
	{
		public SupTensorPart_Design()
		{
			try
			{
				InitializeComponent();
				
			}
			catch
			{
			    base.Dispose(true);
				throw; //do not change
			}			
		}
		
		/*******************************************************************/
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(USP_NS.SupTensorPart_Design));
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
			UiBaseDialogs_NS.TooltipInfo tooltipInfo37 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo38 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo39 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo40 = new UiBaseDialogs_NS.TooltipInfo();
			this.uiPanel3 = new UiBaseControls_NS.UiPanel();
			this.radio_boundary_closed_k_ = new System.Windows.Forms.RadioButton();
			this.radio_boundary_closed_ = new System.Windows.Forms.RadioButton();
			this.radio_boundary_open_ = new System.Windows.Forms.RadioButton();
			this.uiPictureBox4 = new UiBaseControls_NS.UiPictureBox();
			this.uiPictureBox5 = new UiBaseControls_NS.UiPictureBox();
			this.hint_upscaled_ng_ = new UiBaseControls_NS.UiHelper();
			this.hint_psk_solver_ = new UiBaseControls_NS.UiHelper();
			this.hint_result_format_ = new UiBaseControls_NS.UiHelper();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			this.uiHelper2 = new UiBaseControls_NS.UiHelper();
			this.hint_boundary_condition_ = new UiBaseControls_NS.UiHelper();
			this.hint_min_no_cells_ = new UiBaseControls_NS.UiHelper();
			this.uiHelper3 = new UiBaseControls_NS.UiHelper();
			this.uiHelper4 = new UiBaseControls_NS.UiHelper();
			this.uiLabel6 = new UiBaseControls_NS.UiLabel();
			this.uiLabel7 = new UiBaseControls_NS.UiLabel();
			this.chk_full_tensor_ = new UiBaseControls_NS.UiCheckBox();
			this.cb_input_porosity_ = new UiSubjectModels_NS.UiPropertyComboBox();
			this.cb_input_upscaled_porosity_ = new UiSubjectModels_NS.UiPropertyComboBox();
			this.cb_input_upscaled_net_gross_ = new UiSubjectModels_NS.UiPropertyComboBox();
			this.cb_input_net_gross_ = new UiSubjectModels_NS.UiPropertyComboBox();
			this.chk_use_net_gross_ = new UiBaseControls_NS.UiCheckBox();
			this.chk_use_porosity_ = new UiBaseControls_NS.UiCheckBox();
			this.uiGroupBox1 = new UiBaseControls_NS.UiGroupBox();
			this.panel4 = new System.Windows.Forms.Panel();
			this.radio_harmonic_avg_ = new System.Windows.Forms.RadioButton();
			this.radio_finite_diff_ = new System.Windows.Forms.RadioButton();
			this.panel3 = new System.Windows.Forms.Panel();
			this.radio_xyz_results_ = new System.Windows.Forms.RadioButton();
			this.radio_ijk_results_ = new System.Windows.Forms.RadioButton();
			this.lbl_results_coords_ = new UiBaseControls_NS.UiLabel();
			this.uiLabel3 = new UiBaseControls_NS.UiLabel();
			this.chk_velocity_avg_skin_ = new UiBaseControls_NS.UiCheckBox();
			this.uiGroupBox2 = new UiBaseControls_NS.UiGroupBox();
			this.uiGroupBox3 = new UiBaseControls_NS.UiGroupBox();
			this.uiLabel4 = new UiBaseControls_NS.UiLabel();
			this.chk_use_skin_ = new UiBaseControls_NS.UiCheckBox();
			this.uiLabel8 = new UiBaseControls_NS.UiLabel();
			this.uiLabel5 = new UiBaseControls_NS.UiLabel();
			this.uiLabel2 = new UiBaseControls_NS.UiLabel();
			this.uiLabel1 = new UiBaseControls_NS.UiLabel();
			this.skin_extra_i_ = new UiBaseControls_NS.UiEdit();
			this.skin_extra_j_ = new UiBaseControls_NS.UiEdit();
			this.skin_extra_k_ = new UiBaseControls_NS.UiEdit();
			this.skin_min_i_ = new UiBaseControls_NS.UiEdit();
			this.skin_min_j_ = new UiBaseControls_NS.UiEdit();
			this.chk_allow_skin_outside_zone_mapping_ = new UiBaseControls_NS.UiCheckBox();
			this.skin_min_k_ = new UiBaseControls_NS.UiEdit();
			this.lbl_i_ = new UiBaseControls_NS.UiLabel();
			this.lbl_j_ = new UiBaseControls_NS.UiLabel();
			this.lbl_k_ = new UiBaseControls_NS.UiLabel();
			this.uiGroupBox4 = new UiBaseControls_NS.UiGroupBox();
			this.uiPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiPictureBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiPictureBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_upscaled_ng_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_psk_solver_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_result_format_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiHelper2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_boundary_condition_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_min_no_cells_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiHelper3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiHelper4)).BeginInit();
			this.uiGroupBox1.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel3.SuspendLayout();
			this.uiGroupBox2.SuspendLayout();
			this.uiGroupBox3.SuspendLayout();
			this.uiGroupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// uiPanel3
			// 
			this.uiPanel3.Controls.Add(this.radio_boundary_closed_k_);
			this.uiPanel3.Controls.Add(this.radio_boundary_closed_);
			this.uiPanel3.Controls.Add(this.radio_boundary_open_);
			resources.ApplyResources(this.uiPanel3, "uiPanel3");
			this.uiPanel3.Name = "uiPanel3";
			// 
			// radio_boundary_closed_k_
			// 
			resources.ApplyResources(this.radio_boundary_closed_k_, "radio_boundary_closed_k_");
			this.radio_boundary_closed_k_.Checked = true;
			this.radio_boundary_closed_k_.Name = "radio_boundary_closed_k_";
			this.radio_boundary_closed_k_.TabStop = true;
			this.radio_boundary_closed_k_.UseVisualStyleBackColor = true;
			// 
			// radio_boundary_closed_
			// 
			resources.ApplyResources(this.radio_boundary_closed_, "radio_boundary_closed_");
			this.radio_boundary_closed_.Name = "radio_boundary_closed_";
			this.radio_boundary_closed_.TabStop = true;
			this.radio_boundary_closed_.UseVisualStyleBackColor = true;
			// 
			// radio_boundary_open_
			// 
			resources.ApplyResources(this.radio_boundary_open_, "radio_boundary_open_");
			this.radio_boundary_open_.Name = "radio_boundary_open_";
			this.radio_boundary_open_.TabStop = true;
			this.radio_boundary_open_.UseVisualStyleBackColor = true;
			// 
			// uiPictureBox4
			// 
			this.uiPictureBox4.Appearance.BitmapId = "IDB_PROPERTY_NET_GROSS";
			resources.ApplyResources(this.uiPictureBox4, "uiPictureBox4");
			this.uiPictureBox4.Name = "uiPictureBox4";
			this.uiPictureBox4.TabStop = false;
			// 
			// uiPictureBox5
			// 
			this.uiPictureBox5.Appearance.BitmapId = "IDB_PROPERTY_POROSITY";
			resources.ApplyResources(this.uiPictureBox5, "uiPictureBox5");
			this.uiPictureBox5.Name = "uiPictureBox5";
			this.uiPictureBox5.TabStop = false;
			// 
			// hint_upscaled_ng_
			// 
			this.hint_upscaled_ng_.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.hint_upscaled_ng_, "hint_upscaled_ng_");
			this.hint_upscaled_ng_.Name = "hint_upscaled_ng_";
			this.hint_upscaled_ng_.TabStop = false;
			tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
			tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.Prompt;
			resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
			tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Prompt;
			resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
			tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.Prompt;
			resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
			tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.Prompt;
			resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
			this.tooltips_.GetTooltip(this.hint_upscaled_ng_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1,
            tooltipInfo2,
            tooltipInfo3,
            tooltipInfo4,
            tooltipInfo5});
			// 
			// hint_psk_solver_
			// 
			this.hint_psk_solver_.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.hint_psk_solver_, "hint_psk_solver_");
			this.hint_psk_solver_.Name = "hint_psk_solver_";
			this.hint_psk_solver_.TabStop = false;
			tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
			tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.Prompt;
			resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
			tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.Prompt;
			resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
			tooltipInfo9.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
			tooltipInfo10.ItemType = UiBaseDialogs_NS.TooltipType.Prompt;
			resources.ApplyResources(tooltipInfo10, "tooltipInfo10");
			tooltipInfo11.ItemType = UiBaseDialogs_NS.TooltipType.Prompt;
			resources.ApplyResources(tooltipInfo11, "tooltipInfo11");
			this.tooltips_.GetTooltip(this.hint_psk_solver_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo6,
            tooltipInfo7,
            tooltipInfo8,
            tooltipInfo9,
            tooltipInfo10,
            tooltipInfo11});
			// 
			// hint_result_format_
			// 
			this.hint_result_format_.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.hint_result_format_, "hint_result_format_");
			this.hint_result_format_.Name = "hint_result_format_";
			this.hint_result_format_.TabStop = false;
			tooltipInfo12.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			resources.ApplyResources(tooltipInfo12, "tooltipInfo12");
			tooltipInfo13.ItemType = UiBaseDialogs_NS.TooltipType.Prompt;
			resources.ApplyResources(tooltipInfo13, "tooltipInfo13");
			tooltipInfo14.ItemType = UiBaseDialogs_NS.TooltipType.Prompt;
			resources.ApplyResources(tooltipInfo14, "tooltipInfo14");
			tooltipInfo15.ItemType = UiBaseDialogs_NS.TooltipType.Prompt;
			resources.ApplyResources(tooltipInfo15, "tooltipInfo15");
			this.tooltips_.GetTooltip(this.hint_result_format_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo12,
            tooltipInfo13,
            tooltipInfo14,
            tooltipInfo15});
			// 
			// tooltips_
			// 
			this.tooltips_.Parent = this;
			// 
			// uiHelper2
			// 
			this.uiHelper2.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.uiHelper2, "uiHelper2");
			this.uiHelper2.Name = "uiHelper2";
			this.uiHelper2.TabStop = false;
			tooltipInfo16.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			resources.ApplyResources(tooltipInfo16, "tooltipInfo16");
			tooltipInfo17.ItemType = UiBaseDialogs_NS.TooltipType.Prompt;
			resources.ApplyResources(tooltipInfo17, "tooltipInfo17");
			tooltipInfo18.ItemType = UiBaseDialogs_NS.TooltipType.Prompt;
			resources.ApplyResources(tooltipInfo18, "tooltipInfo18");
			tooltipInfo19.ItemType = UiBaseDialogs_NS.TooltipType.Prompt;
			resources.ApplyResources(tooltipInfo19, "tooltipInfo19");
			tooltipInfo20.BitmapId = "IDB_PROCESS_SUP_TENSOR_VELOCITY_AVERAGE_CELLS";
			tooltipInfo20.ItemType = UiBaseDialogs_NS.TooltipType.Prompt;
			resources.ApplyResources(tooltipInfo20, "tooltipInfo20");
			this.tooltips_.GetTooltip(this.uiHelper2).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo16,
            tooltipInfo17,
            tooltipInfo18,
            tooltipInfo19,
            tooltipInfo20});
			// 
			// hint_boundary_condition_
			// 
			this.hint_boundary_condition_.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.hint_boundary_condition_, "hint_boundary_condition_");
			this.hint_boundary_condition_.Name = "hint_boundary_condition_";
			this.hint_boundary_condition_.TabStop = false;
			tooltipInfo21.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			resources.ApplyResources(tooltipInfo21, "tooltipInfo21");
			tooltipInfo22.BitmapId = "IDB_PROCESS_SUP_OPEN_BOUNDARY";
			tooltipInfo22.ItemType = UiBaseDialogs_NS.TooltipType.Prompt;
			resources.ApplyResources(tooltipInfo22, "tooltipInfo22");
			tooltipInfo23.BitmapId = "IDB_PROCESS_SUP_CLOSED_BOUNDARY";
			tooltipInfo23.ItemType = UiBaseDialogs_NS.TooltipType.Prompt;
			resources.ApplyResources(tooltipInfo23, "tooltipInfo23");
			tooltipInfo24.ItemType = UiBaseDialogs_NS.TooltipType.Prompt;
			resources.ApplyResources(tooltipInfo24, "tooltipInfo24");
			tooltipInfo25.ItemType = UiBaseDialogs_NS.TooltipType.Prompt;
			resources.ApplyResources(tooltipInfo25, "tooltipInfo25");
			this.tooltips_.GetTooltip(this.hint_boundary_condition_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo21,
            tooltipInfo22,
            tooltipInfo23,
            tooltipInfo24,
            tooltipInfo25});
			// 
			// hint_min_no_cells_
			// 
			this.hint_min_no_cells_.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.hint_min_no_cells_, "hint_min_no_cells_");
			this.hint_min_no_cells_.Name = "hint_min_no_cells_";
			this.hint_min_no_cells_.TabStop = false;
			tooltipInfo26.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			resources.ApplyResources(tooltipInfo26, "tooltipInfo26");
			tooltipInfo27.ItemType = UiBaseDialogs_NS.TooltipType.Prompt;
			resources.ApplyResources(tooltipInfo27, "tooltipInfo27");
			tooltipInfo28.ItemType = UiBaseDialogs_NS.TooltipType.Prompt;
			resources.ApplyResources(tooltipInfo28, "tooltipInfo28");
			tooltipInfo29.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			resources.ApplyResources(tooltipInfo29, "tooltipInfo29");
			tooltipInfo30.ItemType = UiBaseDialogs_NS.TooltipType.Prompt;
			resources.ApplyResources(tooltipInfo30, "tooltipInfo30");
			tooltipInfo31.ItemType = UiBaseDialogs_NS.TooltipType.Prompt;
			resources.ApplyResources(tooltipInfo31, "tooltipInfo31");
			this.tooltips_.GetTooltip(this.hint_min_no_cells_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo26,
            tooltipInfo27,
            tooltipInfo28,
            tooltipInfo29,
            tooltipInfo30,
            tooltipInfo31});
			// 
			// uiHelper3
			// 
			this.uiHelper3.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.uiHelper3, "uiHelper3");
			this.uiHelper3.Name = "uiHelper3";
			this.uiHelper3.TabStop = false;
			tooltipInfo32.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			resources.ApplyResources(tooltipInfo32, "tooltipInfo32");
			tooltipInfo33.ItemType = UiBaseDialogs_NS.TooltipType.Prompt;
			resources.ApplyResources(tooltipInfo33, "tooltipInfo33");
			tooltipInfo34.ItemType = UiBaseDialogs_NS.TooltipType.Prompt;
			resources.ApplyResources(tooltipInfo34, "tooltipInfo34");
			tooltipInfo35.ItemType = UiBaseDialogs_NS.TooltipType.Prompt;
			resources.ApplyResources(tooltipInfo35, "tooltipInfo35");
			tooltipInfo36.ItemType = UiBaseDialogs_NS.TooltipType.Prompt;
			resources.ApplyResources(tooltipInfo36, "tooltipInfo36");
			this.tooltips_.GetTooltip(this.uiHelper3).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo32,
            tooltipInfo33,
            tooltipInfo34,
            tooltipInfo35,
            tooltipInfo36});
			// 
			// uiHelper4
			// 
			this.uiHelper4.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.uiHelper4, "uiHelper4");
			this.uiHelper4.Name = "uiHelper4";
			this.uiHelper4.TabStop = false;
			tooltipInfo37.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			resources.ApplyResources(tooltipInfo37, "tooltipInfo37");
			tooltipInfo38.ItemType = UiBaseDialogs_NS.TooltipType.Prompt;
			resources.ApplyResources(tooltipInfo38, "tooltipInfo38");
			tooltipInfo39.ItemType = UiBaseDialogs_NS.TooltipType.Prompt;
			resources.ApplyResources(tooltipInfo39, "tooltipInfo39");
			tooltipInfo40.ItemType = UiBaseDialogs_NS.TooltipType.Prompt;
			resources.ApplyResources(tooltipInfo40, "tooltipInfo40");
			this.tooltips_.GetTooltip(this.uiHelper4).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo37,
            tooltipInfo38,
            tooltipInfo39,
            tooltipInfo40});
			// 
			// uiLabel6
			// 
			resources.ApplyResources(this.uiLabel6, "uiLabel6");
			this.uiLabel6.Name = "uiLabel6";
			// 
			// uiLabel7
			// 
			resources.ApplyResources(this.uiLabel7, "uiLabel7");
			this.uiLabel7.Name = "uiLabel7";
			// 
			// chk_full_tensor_
			// 
			resources.ApplyResources(this.chk_full_tensor_, "chk_full_tensor_");
			this.chk_full_tensor_.Name = "chk_full_tensor_";
			this.chk_full_tensor_.UseVisualStyleBackColor = true;
			// 
			// cb_input_porosity_
			// 
			this.cb_input_porosity_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_input_porosity_.DropDownHeight = 480;
			this.cb_input_porosity_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_input_porosity_.FormattingEnabled = true;
			resources.ApplyResources(this.cb_input_porosity_, "cb_input_porosity_");
			this.cb_input_porosity_.Name = "cb_input_porosity_";
			// 
			// cb_input_upscaled_porosity_
			// 
			this.cb_input_upscaled_porosity_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_input_upscaled_porosity_.DropDownHeight = 480;
			this.cb_input_upscaled_porosity_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_input_upscaled_porosity_.FormattingEnabled = true;
			resources.ApplyResources(this.cb_input_upscaled_porosity_, "cb_input_upscaled_porosity_");
			this.cb_input_upscaled_porosity_.Name = "cb_input_upscaled_porosity_";
			// 
			// cb_input_upscaled_net_gross_
			// 
			this.cb_input_upscaled_net_gross_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_input_upscaled_net_gross_.DropDownHeight = 480;
			this.cb_input_upscaled_net_gross_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_input_upscaled_net_gross_.FormattingEnabled = true;
			resources.ApplyResources(this.cb_input_upscaled_net_gross_, "cb_input_upscaled_net_gross_");
			this.cb_input_upscaled_net_gross_.Name = "cb_input_upscaled_net_gross_";
			// 
			// cb_input_net_gross_
			// 
			this.cb_input_net_gross_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_input_net_gross_.DropDownHeight = 480;
			this.cb_input_net_gross_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_input_net_gross_.FormattingEnabled = true;
			resources.ApplyResources(this.cb_input_net_gross_, "cb_input_net_gross_");
			this.cb_input_net_gross_.Name = "cb_input_net_gross_";
			// 
			// chk_use_net_gross_
			// 
			resources.ApplyResources(this.chk_use_net_gross_, "chk_use_net_gross_");
			this.chk_use_net_gross_.Name = "chk_use_net_gross_";
			this.chk_use_net_gross_.UseVisualStyleBackColor = true;
			// 
			// chk_use_porosity_
			// 
			resources.ApplyResources(this.chk_use_porosity_, "chk_use_porosity_");
			this.chk_use_porosity_.Name = "chk_use_porosity_";
			this.chk_use_porosity_.UseVisualStyleBackColor = true;
			// 
			// uiGroupBox1
			// 
			this.uiGroupBox1.Controls.Add(this.uiHelper4);
			this.uiGroupBox1.Controls.Add(this.panel4);
			this.uiGroupBox1.Controls.Add(this.panel3);
			this.uiGroupBox1.Controls.Add(this.lbl_results_coords_);
			this.uiGroupBox1.Controls.Add(this.uiLabel3);
			this.uiGroupBox1.Controls.Add(this.chk_full_tensor_);
			this.uiGroupBox1.Controls.Add(this.hint_result_format_);
			this.uiGroupBox1.Controls.Add(this.hint_psk_solver_);
			resources.ApplyResources(this.uiGroupBox1, "uiGroupBox1");
			this.uiGroupBox1.Name = "uiGroupBox1";
			this.uiGroupBox1.TabStop = false;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.radio_harmonic_avg_);
			this.panel4.Controls.Add(this.radio_finite_diff_);
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.Name = "panel4";
			// 
			// radio_harmonic_avg_
			// 
			resources.ApplyResources(this.radio_harmonic_avg_, "radio_harmonic_avg_");
			this.radio_harmonic_avg_.Name = "radio_harmonic_avg_";
			this.radio_harmonic_avg_.TabStop = true;
			this.radio_harmonic_avg_.UseVisualStyleBackColor = true;
			// 
			// radio_finite_diff_
			// 
			resources.ApplyResources(this.radio_finite_diff_, "radio_finite_diff_");
			this.radio_finite_diff_.Name = "radio_finite_diff_";
			this.radio_finite_diff_.TabStop = true;
			this.radio_finite_diff_.UseVisualStyleBackColor = true;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.radio_xyz_results_);
			this.panel3.Controls.Add(this.radio_ijk_results_);
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			// 
			// radio_xyz_results_
			// 
			resources.ApplyResources(this.radio_xyz_results_, "radio_xyz_results_");
			this.radio_xyz_results_.Name = "radio_xyz_results_";
			this.radio_xyz_results_.TabStop = true;
			this.radio_xyz_results_.UseVisualStyleBackColor = true;
			// 
			// radio_ijk_results_
			// 
			resources.ApplyResources(this.radio_ijk_results_, "radio_ijk_results_");
			this.radio_ijk_results_.Name = "radio_ijk_results_";
			this.radio_ijk_results_.TabStop = true;
			this.radio_ijk_results_.UseVisualStyleBackColor = true;
			// 
			// lbl_results_coords_
			// 
			resources.ApplyResources(this.lbl_results_coords_, "lbl_results_coords_");
			this.lbl_results_coords_.Name = "lbl_results_coords_";
			// 
			// uiLabel3
			// 
			resources.ApplyResources(this.uiLabel3, "uiLabel3");
			this.uiLabel3.Name = "uiLabel3";
			// 
			// chk_velocity_avg_skin_
			// 
			resources.ApplyResources(this.chk_velocity_avg_skin_, "chk_velocity_avg_skin_");
			this.chk_velocity_avg_skin_.Name = "chk_velocity_avg_skin_";
			this.chk_velocity_avg_skin_.UseVisualStyleBackColor = true;
			// 
			// uiGroupBox2
			// 
			this.uiGroupBox2.Controls.Add(this.hint_boundary_condition_);
			this.uiGroupBox2.Controls.Add(this.uiPanel3);
			resources.ApplyResources(this.uiGroupBox2, "uiGroupBox2");
			this.uiGroupBox2.Name = "uiGroupBox2";
			this.uiGroupBox2.TabStop = false;
			// 
			// uiGroupBox3
			// 
			this.uiGroupBox3.Controls.Add(this.uiHelper3);
			this.uiGroupBox3.Controls.Add(this.hint_min_no_cells_);
			this.uiGroupBox3.Controls.Add(this.uiHelper2);
			this.uiGroupBox3.Controls.Add(this.uiLabel4);
			this.uiGroupBox3.Controls.Add(this.chk_use_skin_);
			this.uiGroupBox3.Controls.Add(this.uiLabel8);
			this.uiGroupBox3.Controls.Add(this.uiLabel5);
			this.uiGroupBox3.Controls.Add(this.uiLabel2);
			this.uiGroupBox3.Controls.Add(this.chk_velocity_avg_skin_);
			this.uiGroupBox3.Controls.Add(this.uiLabel1);
			this.uiGroupBox3.Controls.Add(this.skin_extra_i_);
			this.uiGroupBox3.Controls.Add(this.skin_extra_j_);
			this.uiGroupBox3.Controls.Add(this.skin_extra_k_);
			this.uiGroupBox3.Controls.Add(this.skin_min_i_);
			this.uiGroupBox3.Controls.Add(this.skin_min_j_);
			this.uiGroupBox3.Controls.Add(this.chk_allow_skin_outside_zone_mapping_);
			this.uiGroupBox3.Controls.Add(this.skin_min_k_);
			this.uiGroupBox3.Controls.Add(this.lbl_i_);
			this.uiGroupBox3.Controls.Add(this.lbl_j_);
			this.uiGroupBox3.Controls.Add(this.lbl_k_);
			resources.ApplyResources(this.uiGroupBox3, "uiGroupBox3");
			this.uiGroupBox3.Name = "uiGroupBox3";
			this.uiGroupBox3.TabStop = false;
			// 
			// uiLabel4
			// 
			resources.ApplyResources(this.uiLabel4, "uiLabel4");
			this.uiLabel4.Name = "uiLabel4";
			// 
			// chk_use_skin_
			// 
			resources.ApplyResources(this.chk_use_skin_, "chk_use_skin_");
			this.chk_use_skin_.Name = "chk_use_skin_";
			this.chk_use_skin_.UseVisualStyleBackColor = true;
			// 
			// uiLabel8
			// 
			resources.ApplyResources(this.uiLabel8, "uiLabel8");
			this.uiLabel8.Name = "uiLabel8";
			// 
			// uiLabel5
			// 
			resources.ApplyResources(this.uiLabel5, "uiLabel5");
			this.uiLabel5.Name = "uiLabel5";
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
			// skin_extra_i_
			// 
			resources.ApplyResources(this.skin_extra_i_, "skin_extra_i_");
			this.skin_extra_i_.Name = "skin_extra_i_";
			// 
			// skin_extra_j_
			// 
			resources.ApplyResources(this.skin_extra_j_, "skin_extra_j_");
			this.skin_extra_j_.Name = "skin_extra_j_";
			// 
			// skin_extra_k_
			// 
			resources.ApplyResources(this.skin_extra_k_, "skin_extra_k_");
			this.skin_extra_k_.Name = "skin_extra_k_";
			// 
			// skin_min_i_
			// 
			resources.ApplyResources(this.skin_min_i_, "skin_min_i_");
			this.skin_min_i_.Name = "skin_min_i_";
			// 
			// skin_min_j_
			// 
			resources.ApplyResources(this.skin_min_j_, "skin_min_j_");
			this.skin_min_j_.Name = "skin_min_j_";
			// 
			// chk_allow_skin_outside_zone_mapping_
			// 
			resources.ApplyResources(this.chk_allow_skin_outside_zone_mapping_, "chk_allow_skin_outside_zone_mapping_");
			this.chk_allow_skin_outside_zone_mapping_.Name = "chk_allow_skin_outside_zone_mapping_";
			this.chk_allow_skin_outside_zone_mapping_.UseVisualStyleBackColor = true;
			// 
			// skin_min_k_
			// 
			resources.ApplyResources(this.skin_min_k_, "skin_min_k_");
			this.skin_min_k_.Name = "skin_min_k_";
			// 
			// lbl_i_
			// 
			resources.ApplyResources(this.lbl_i_, "lbl_i_");
			this.lbl_i_.Name = "lbl_i_";
			// 
			// lbl_j_
			// 
			resources.ApplyResources(this.lbl_j_, "lbl_j_");
			this.lbl_j_.Name = "lbl_j_";
			// 
			// lbl_k_
			// 
			resources.ApplyResources(this.lbl_k_, "lbl_k_");
			this.lbl_k_.Name = "lbl_k_";
			// 
			// uiGroupBox4
			// 
			this.uiGroupBox4.Controls.Add(this.cb_input_net_gross_);
			this.uiGroupBox4.Controls.Add(this.cb_input_upscaled_net_gross_);
			this.uiGroupBox4.Controls.Add(this.cb_input_porosity_);
			this.uiGroupBox4.Controls.Add(this.hint_upscaled_ng_);
			this.uiGroupBox4.Controls.Add(this.cb_input_upscaled_porosity_);
			this.uiGroupBox4.Controls.Add(this.uiPictureBox4);
			this.uiGroupBox4.Controls.Add(this.uiPictureBox5);
			this.uiGroupBox4.Controls.Add(this.uiLabel7);
			this.uiGroupBox4.Controls.Add(this.chk_use_net_gross_);
			this.uiGroupBox4.Controls.Add(this.uiLabel6);
			this.uiGroupBox4.Controls.Add(this.chk_use_porosity_);
			resources.ApplyResources(this.uiGroupBox4, "uiGroupBox4");
			this.uiGroupBox4.Name = "uiGroupBox4";
			this.uiGroupBox4.TabStop = false;
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.uiGroupBox4);
			this.Controls.Add(this.uiGroupBox3);
			this.Controls.Add(this.uiGroupBox2);
			this.Controls.Add(this.uiGroupBox1);
			this.Name = "SupTensorPart_Design";
			this.uiPanel3.ResumeLayout(false);
			this.uiPanel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiPictureBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiPictureBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_upscaled_ng_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_psk_solver_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_result_format_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiHelper2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_boundary_condition_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_min_no_cells_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiHelper3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiHelper4)).EndInit();
			this.uiGroupBox1.ResumeLayout(false);
			this.uiGroupBox1.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.uiGroupBox2.ResumeLayout(false);
			this.uiGroupBox3.ResumeLayout(false);
			this.uiGroupBox3.PerformLayout();
			this.uiGroupBox4.ResumeLayout(false);
			this.uiGroupBox4.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try {
					if (components != null)
						components.Dispose();
				}
				finally {
					base.Dispose(true);
				}
			}
			else
				base.Dispose(false);
		}

		#region Public Variables

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton radioButton2;
		protected internal System.Windows.Forms.RadioButton radio_xyz_results_;
		private UiBaseControls_NS.UiGroupBox uiGroupBox1;
		private UiBaseControls_NS.UiGroupBox uiGroupBox2;
		private UiBaseControls_NS.UiGroupBox uiGroupBox3;
		private UiBaseControls_NS.UiGroupBox uiGroupBox4;
		protected internal UiBaseControls_NS.UiLabel lbl_results_coords_;
		private UiBaseControls_NS.UiLabel uiLabel1;
		private UiBaseControls_NS.UiLabel uiLabel2;
		private UiBaseControls_NS.UiLabel uiLabel3;
		private UiBaseControls_NS.UiLabel uiLabel4;
		private UiBaseControls_NS.UiLabel uiLabel5;
		private UiBaseControls_NS.UiLabel uiLabel6;
		private UiBaseControls_NS.UiLabel uiLabel7;
		private UiBaseControls_NS.UiLabel uiLabel8;
		private UiBaseControls_NS.UiLabel uiLabel9;
		private UiBaseControls_NS.UiPanel uiPanel3;
		private UiBaseControls_NS.UiPictureBox uiPictureBox4;
		private UiBaseControls_NS.UiPictureBox uiPictureBox5;
		protected internal System.Windows.Forms.RadioButton radio_boundary_closed_;
		protected internal System.Windows.Forms.RadioButton radio_boundary_closed_k_;
		protected internal System.Windows.Forms.RadioButton radio_boundary_open_;
		protected internal System.Windows.Forms.RadioButton radio_finite_diff_;
		protected internal System.Windows.Forms.RadioButton radio_harmonic_avg_;
		protected internal System.Windows.Forms.RadioButton radio_ijk_results_;
		protected internal UiBaseControls_NS.UiCheckBox chk_allow_skin_outside_zone_mapping_;
		protected internal UiBaseControls_NS.UiCheckBox chk_full_tensor_;
		protected internal UiBaseControls_NS.UiCheckBox chk_use_net_gross_;
		protected internal UiBaseControls_NS.UiCheckBox chk_use_porosity_;
		protected internal UiBaseControls_NS.UiCheckBox chk_use_skin_;
		protected internal UiBaseControls_NS.UiCheckBox chk_velocity_avg_skin_;
		protected internal UiBaseControls_NS.UiEdit skin_extra_i_;
		protected internal UiBaseControls_NS.UiEdit skin_extra_j_;
		protected internal UiBaseControls_NS.UiEdit skin_extra_k_;
		protected internal UiBaseControls_NS.UiEdit skin_min_i_;
		protected internal UiBaseControls_NS.UiEdit skin_min_j_;
		protected internal UiBaseControls_NS.UiEdit skin_min_k_;
		protected internal UiBaseControls_NS.UiHelper hint_psk_solver_;
		protected internal UiBaseControls_NS.UiHelper hint_result_format_;
		protected internal UiBaseControls_NS.UiHelper hint_skin_;
		protected internal UiBaseControls_NS.UiHelper hint_upscaled_ng_;
		protected internal UiBaseControls_NS.UiHelper uiHelper1;
		protected internal UiBaseControls_NS.UiHelper hint_min_no_cells_;
		protected internal UiBaseControls_NS.UiHelper uiHelper3;
		protected internal UiBaseControls_NS.UiLabel lbl_i_;
		protected internal UiBaseControls_NS.UiLabel lbl_j_;
		protected internal UiBaseControls_NS.UiLabel lbl_k_;
		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		protected internal UiSubjectModels_NS.UiPropertyComboBox cb_input_net_gross_;
		protected internal UiSubjectModels_NS.UiPropertyComboBox cb_input_porosity_;
		protected internal UiSubjectModels_NS.UiPropertyComboBox cb_input_upscaled_net_gross_;
		protected internal UiSubjectModels_NS.UiPropertyComboBox cb_input_upscaled_porosity_;
		protected internal UiBaseControls_NS.UiHelper hint_boundary_condition_;
        protected internal UiBaseControls_NS.UiHelper uiHelper2;
        private UiBaseControls_NS.UiHelper uiHelper4;
        #endregion
        
#pragma warning restore 1591
	}
}
