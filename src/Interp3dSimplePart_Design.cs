/*
 * A settings page whose controls InitializeComponent builds from resources: min/max limit edits
 * with mode lists, function and exponent lists, a logarithmic check box, horizontal or
 * layer-following radio buttons, and ratio and azimuth track bars beside an ellipse figure. The
 * constructor builds them only when IsInDesigner is true. Otherwise they are built when
 * createControls runs, after the base class's own controls. Dispose releases the components
 * container, which owns the tooltip provider, before the base cleanup.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiRoot_NS;
using UiBase_NS;
using UiSubjectModels_NS;
using UiSubjectBaseControls_NS;
using UiSubjectWells_NS;
using UiSubjectBaseDialogs_NS;

namespace USP_NS
{
	/// <summary>
	/// Summary description for Interp3dSimplePart_Design.
	/// </summary>
	internal class Interp3dSimplePart_Design : UiPartInterpSettings
	{
		/// <summary>
		/// Each UiHelper hint is given a transparent background and is not a tab stop.
		/// </summary>
		protected internal UiHelper hint_limits_;
		protected internal UiHelper hint_logarithm_;
		protected internal UiHelper hint_function_;
		protected internal UiHelper hint_interp_exp_;
		protected internal UiHelper hint_layering_;
		protected internal UiHelper hint_range_;
		protected internal UiEdit ed_range_;
		protected internal UiEdit ed_ratio_;
		protected internal UiEdit cb_azimuth_;
		protected internal UiEllipse ellipse_trend_figure_;
		protected internal Label lbl_range_header_;
		protected internal Label lbl_range_line_;
		protected internal UiButton btn_limits_get_;
		protected internal UiComboBox cb_max_mode_;
		protected internal UiEdit ed_max_;
		protected internal UiComboBox cb_min_mode_;
		protected internal UiEdit ed_min_;
		protected internal Label lbl_max_label_;
		protected internal Label lbl_min_label_;
		protected internal CheckBox chk_logarithmic_;
		protected internal UiComboBox cb_interp_exp_;
		protected internal Label lbl_interp_exp_label_;
		protected internal Label lbl_algo_header_;
		protected internal Label lbl_algo_line_;
		protected internal UiComboBox cb_function_;
		protected internal Label lbl_function_label_;
		protected internal Label lbl_range_label_;
		protected internal Label lbl_azimuth_label_;
		protected internal Label lbl_ratio_label_;
		protected internal UiPictureBox pic_vertical_method_;
		protected internal RadioButton radio_horizontal_;
		protected internal RadioButton radio_follow_layers_;
		protected internal Label lbl_static_;
		protected internal Label lbl_l1_;
		protected internal Label lbl_ratio_scroll_1_;
		protected internal Label lbl_ratio_scroll_2_;
		protected internal Label lbl_ratio_scroll_3_;
		protected internal Label lbl_ratio_scroll_4_;
		/// <summary>
		/// Ranges from 10 to 100, starts at 100, with a tick every 10.
		/// </summary>
		protected internal UiTrackBar track_ratio_scroll_;
		protected internal Label lbl_azimuth_scroll_1_;
		protected internal Label lbl_azimuth_scroll_2_;
		protected internal Label lbl_azimuth_scroll_3_;
		protected internal Label lbl_azimuth_scroll_4_;
		protected internal Label lbl_azimuth_scroll_5_;
		/// <summary>
		/// Ranges from -90 to 90, starts at 90, with a tick every 10, which gives 19 ticks.
		/// </summary>
		protected internal UiTrackBar track_azimuth_scroll_;
		/// <summary>
		/// Created with the components container, so it is disposed along with that container.
		/// </summary>
		protected internal UiTooltipProvider tooltips_;
		protected internal UiButton btn_reset_;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		//------------------------------------------------------------
		public Interp3dSimplePart_Design() 
		{
			try
			{
				// Outside the designer the constructor returns with no controls, so
				// InitializeComponent runs once on either path.
				if (!IsInDesigner)
					return;
	
				InitializeComponent();
			}
			catch
			{
				// Partly built controls are released before the exception is rethrown with its
				// original stack trace.
				Dispose(true);
				throw;
			}
		}
		public override void createControls() 
		{
			base.createControls();
			// This runs after base.createControls, so this page's controls are added after the
			// base ones.
			InitializeComponent();
		}
		//------------------------------------------------------------
		public override Type getDesignPageType()
		{
			return typeof(Interp3dSimplePart_Design);
		}

		// --------------------------------------------------------------------
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				try
				{
					// components is null until InitializeComponent has run.
					if (components != null) 
					{
						components.Dispose();
					}
				}
				finally
				{
					// The finally block makes base disposal happen even if disposing the container
					// throws.
					base.Dispose( disposing );
				}
			}
			else
				base.Dispose( disposing );
		}
		// --------------------------------------------------------------------
		#region Windows Form Designer generated code
		// --------------------------------------------------------------------
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Interp3dSimplePart_Design));
			UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
			this.lbl_range_header_ = new System.Windows.Forms.Label();
			this.lbl_range_line_ = new System.Windows.Forms.Label();
			this.btn_limits_get_ = new UiBaseControls_NS.UiButton();
			this.cb_max_mode_ = new UiBaseControls_NS.UiComboBox();
			this.ed_max_ = new UiBaseControls_NS.UiEdit();
			this.cb_min_mode_ = new UiBaseControls_NS.UiComboBox();
			this.ed_min_ = new UiBaseControls_NS.UiEdit();
			this.lbl_max_label_ = new System.Windows.Forms.Label();
			this.lbl_min_label_ = new System.Windows.Forms.Label();
			this.hint_limits_ = new UiBaseControls_NS.UiHelper();
			this.chk_logarithmic_ = new System.Windows.Forms.CheckBox();
			this.hint_logarithm_ = new UiBaseControls_NS.UiHelper();
			this.hint_function_ = new UiBaseControls_NS.UiHelper();
			this.cb_interp_exp_ = new UiBaseControls_NS.UiComboBox();
			this.lbl_interp_exp_label_ = new System.Windows.Forms.Label();
			this.lbl_algo_header_ = new System.Windows.Forms.Label();
			this.lbl_algo_line_ = new System.Windows.Forms.Label();
			this.cb_function_ = new UiBaseControls_NS.UiComboBox();
			this.lbl_function_label_ = new System.Windows.Forms.Label();
			this.hint_interp_exp_ = new UiBaseControls_NS.UiHelper();
			this.lbl_ratio_scroll_2_ = new System.Windows.Forms.Label();
			this.ed_range_ = new UiBaseControls_NS.UiEdit();
			this.lbl_range_label_ = new System.Windows.Forms.Label();
			this.lbl_ratio_scroll_3_ = new System.Windows.Forms.Label();
			this.lbl_ratio_scroll_4_ = new System.Windows.Forms.Label();
			this.lbl_ratio_scroll_1_ = new System.Windows.Forms.Label();
			this.lbl_azimuth_label_ = new System.Windows.Forms.Label();
			this.cb_azimuth_ = new UiBaseControls_NS.UiEdit();
			this.lbl_ratio_label_ = new System.Windows.Forms.Label();
			this.ed_ratio_ = new UiBaseControls_NS.UiEdit();
			this.hint_layering_ = new UiBaseControls_NS.UiHelper();
			this.hint_range_ = new UiBaseControls_NS.UiHelper();
			this.pic_vertical_method_ = new UiBaseControls_NS.UiPictureBox();
			this.radio_horizontal_ = new System.Windows.Forms.RadioButton();
			this.radio_follow_layers_ = new System.Windows.Forms.RadioButton();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.lbl_azimuth_scroll_4_ = new System.Windows.Forms.Label();
			this.lbl_azimuth_scroll_2_ = new System.Windows.Forms.Label();
			this.lbl_azimuth_scroll_3_ = new System.Windows.Forms.Label();
			this.lbl_azimuth_scroll_5_ = new System.Windows.Forms.Label();
			this.lbl_azimuth_scroll_1_ = new System.Windows.Forms.Label();
			this.lbl_l1_ = new System.Windows.Forms.Label();
			this.ellipse_trend_figure_ = new UiBaseControls_NS.UiEllipse();
			this.btn_reset_ = new UiBaseControls_NS.UiButton();
			this.track_azimuth_scroll_ = new UiBaseControls_NS.UiTrackBar();
			this.track_ratio_scroll_ = new UiBaseControls_NS.UiTrackBar();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.hint_limits_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_logarithm_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_function_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_interp_exp_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_layering_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_range_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_vertical_method_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.track_azimuth_scroll_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.track_ratio_scroll_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			this.SuspendLayout();
			// 
			// lbl_range_header_
			// 
			resources.ApplyResources(this.lbl_range_header_, "lbl_range_header_");
			this.lbl_range_header_.Name = "lbl_range_header_";
			// 
			// lbl_range_line_
			// 
			resources.ApplyResources(this.lbl_range_line_, "lbl_range_line_");
			this.lbl_range_line_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_range_line_.Name = "lbl_range_line_";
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
			// ed_max_
			// 
			resources.ApplyResources(this.ed_max_, "ed_max_");
			this.ed_max_.Name = "ed_max_";
			// 
			// cb_min_mode_
			// 
			resources.ApplyResources(this.cb_min_mode_, "cb_min_mode_");
			this.cb_min_mode_.DropDownHeight = 480;
			this.cb_min_mode_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_min_mode_.Name = "cb_min_mode_";
			// 
			// ed_min_
			// 
			resources.ApplyResources(this.ed_min_, "ed_min_");
			this.ed_min_.Name = "ed_min_";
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
			// hint_limits_
			// 
			resources.ApplyResources(this.hint_limits_, "hint_limits_");
			this.hint_limits_.BackColor = System.Drawing.Color.Transparent;
			this.hint_limits_.Name = "hint_limits_";
			this.hint_limits_.TabStop = false;
			// 
			// chk_logarithmic_
			// 
			resources.ApplyResources(this.chk_logarithmic_, "chk_logarithmic_");
			this.chk_logarithmic_.Name = "chk_logarithmic_";
			// 
			// hint_logarithm_
			// 
			resources.ApplyResources(this.hint_logarithm_, "hint_logarithm_");
			this.hint_logarithm_.BackColor = System.Drawing.Color.Transparent;
			this.hint_logarithm_.Name = "hint_logarithm_";
			this.hint_logarithm_.TabStop = false;
			// 
			// hint_function_
			// 
			resources.ApplyResources(this.hint_function_, "hint_function_");
			this.hint_function_.BackColor = System.Drawing.Color.Transparent;
			this.hint_function_.Name = "hint_function_";
			this.hint_function_.TabStop = false;
			// 
			// cb_interp_exp_
			// 
			resources.ApplyResources(this.cb_interp_exp_, "cb_interp_exp_");
			this.cb_interp_exp_.DropDownHeight = 480;
			this.cb_interp_exp_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_interp_exp_.Name = "cb_interp_exp_";
			// 
			// lbl_interp_exp_label_
			// 
			resources.ApplyResources(this.lbl_interp_exp_label_, "lbl_interp_exp_label_");
			this.lbl_interp_exp_label_.Name = "lbl_interp_exp_label_";
			// 
			// lbl_algo_header_
			// 
			resources.ApplyResources(this.lbl_algo_header_, "lbl_algo_header_");
			this.lbl_algo_header_.Name = "lbl_algo_header_";
			// 
			// lbl_algo_line_
			// 
			resources.ApplyResources(this.lbl_algo_line_, "lbl_algo_line_");
			this.lbl_algo_line_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_algo_line_.Name = "lbl_algo_line_";
			// 
			// cb_function_
			// 
			resources.ApplyResources(this.cb_function_, "cb_function_");
			this.cb_function_.DropDownHeight = 480;
			this.cb_function_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_function_.Name = "cb_function_";
			// 
			// lbl_function_label_
			// 
			resources.ApplyResources(this.lbl_function_label_, "lbl_function_label_");
			this.lbl_function_label_.Name = "lbl_function_label_";
			// 
			// hint_interp_exp_
			// 
			resources.ApplyResources(this.hint_interp_exp_, "hint_interp_exp_");
			this.hint_interp_exp_.BackColor = System.Drawing.Color.Transparent;
			this.hint_interp_exp_.Name = "hint_interp_exp_";
			this.hint_interp_exp_.TabStop = false;
			// 
			// lbl_ratio_scroll_2_
			// 
			resources.ApplyResources(this.lbl_ratio_scroll_2_, "lbl_ratio_scroll_2_");
			this.lbl_ratio_scroll_2_.Name = "lbl_ratio_scroll_2_";
			// 
			// ed_range_
			// 
			resources.ApplyResources(this.ed_range_, "ed_range_");
			this.ed_range_.Name = "ed_range_";
			// 
			// lbl_range_label_
			// 
			resources.ApplyResources(this.lbl_range_label_, "lbl_range_label_");
			this.lbl_range_label_.Name = "lbl_range_label_";
			// 
			// lbl_ratio_scroll_3_
			// 
			resources.ApplyResources(this.lbl_ratio_scroll_3_, "lbl_ratio_scroll_3_");
			this.lbl_ratio_scroll_3_.Name = "lbl_ratio_scroll_3_";
			// 
			// lbl_ratio_scroll_4_
			// 
			resources.ApplyResources(this.lbl_ratio_scroll_4_, "lbl_ratio_scroll_4_");
			this.lbl_ratio_scroll_4_.Name = "lbl_ratio_scroll_4_";
			// 
			// lbl_ratio_scroll_1_
			// 
			resources.ApplyResources(this.lbl_ratio_scroll_1_, "lbl_ratio_scroll_1_");
			this.lbl_ratio_scroll_1_.Name = "lbl_ratio_scroll_1_";
			// 
			// lbl_azimuth_label_
			// 
			resources.ApplyResources(this.lbl_azimuth_label_, "lbl_azimuth_label_");
			this.lbl_azimuth_label_.Name = "lbl_azimuth_label_";
			// 
			// cb_azimuth_
			// 
			resources.ApplyResources(this.cb_azimuth_, "cb_azimuth_");
			this.cb_azimuth_.Name = "cb_azimuth_";
			// 
			// lbl_ratio_label_
			// 
			resources.ApplyResources(this.lbl_ratio_label_, "lbl_ratio_label_");
			this.lbl_ratio_label_.Name = "lbl_ratio_label_";
			// 
			// ed_ratio_
			// 
			resources.ApplyResources(this.ed_ratio_, "ed_ratio_");
			this.ed_ratio_.Name = "ed_ratio_";
			// 
			// hint_layering_
			// 
			this.hint_layering_.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.hint_layering_, "hint_layering_");
			this.hint_layering_.Name = "hint_layering_";
			this.hint_layering_.TabStop = false;
			// 
			// hint_range_
			// 
			resources.ApplyResources(this.hint_range_, "hint_range_");
			this.hint_range_.BackColor = System.Drawing.Color.Transparent;
			this.hint_range_.Name = "hint_range_";
			this.hint_range_.TabStop = false;
			// 
			// pic_vertical_method_
			// 
			this.pic_vertical_method_.Appearance.BitmapId = "IDB_PROCESS_PMO_HORIZONTAL";
			this.pic_vertical_method_.BackColor = System.Drawing.Color.White;
			this.pic_vertical_method_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.pic_vertical_method_, "pic_vertical_method_");
			this.pic_vertical_method_.Name = "pic_vertical_method_";
			this.pic_vertical_method_.TabStop = false;
			// 
			// radio_horizontal_
			// 
			resources.ApplyResources(this.radio_horizontal_, "radio_horizontal_");
			this.radio_horizontal_.Name = "radio_horizontal_";
			// 
			// radio_follow_layers_
			// 
			resources.ApplyResources(this.radio_follow_layers_, "radio_follow_layers_");
			this.radio_follow_layers_.Name = "radio_follow_layers_";
			// 
			// lbl_static_
			// 
			resources.ApplyResources(this.lbl_static_, "lbl_static_");
			this.lbl_static_.Name = "lbl_static_";
			// 
			// lbl_azimuth_scroll_4_
			// 
			resources.ApplyResources(this.lbl_azimuth_scroll_4_, "lbl_azimuth_scroll_4_");
			this.lbl_azimuth_scroll_4_.Name = "lbl_azimuth_scroll_4_";
			// 
			// lbl_azimuth_scroll_2_
			// 
			resources.ApplyResources(this.lbl_azimuth_scroll_2_, "lbl_azimuth_scroll_2_");
			this.lbl_azimuth_scroll_2_.Name = "lbl_azimuth_scroll_2_";
			// 
			// lbl_azimuth_scroll_3_
			// 
			resources.ApplyResources(this.lbl_azimuth_scroll_3_, "lbl_azimuth_scroll_3_");
			this.lbl_azimuth_scroll_3_.Name = "lbl_azimuth_scroll_3_";
			// 
			// lbl_azimuth_scroll_5_
			// 
			resources.ApplyResources(this.lbl_azimuth_scroll_5_, "lbl_azimuth_scroll_5_");
			this.lbl_azimuth_scroll_5_.Name = "lbl_azimuth_scroll_5_";
			// 
			// lbl_azimuth_scroll_1_
			// 
			resources.ApplyResources(this.lbl_azimuth_scroll_1_, "lbl_azimuth_scroll_1_");
			this.lbl_azimuth_scroll_1_.Name = "lbl_azimuth_scroll_1_";
			// 
			// lbl_l1_
			// 
			resources.ApplyResources(this.lbl_l1_, "lbl_l1_");
			this.lbl_l1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_l1_.Name = "lbl_l1_";
			// 
			// ellipse_trend_figure_
			// 
			resources.ApplyResources(this.ellipse_trend_figure_, "ellipse_trend_figure_");
			this.ellipse_trend_figure_.BackColor = System.Drawing.Color.White;
			this.ellipse_trend_figure_.Name = "ellipse_trend_figure_";
			this.ellipse_trend_figure_.TabStop = false;
			// 
			// btn_reset_
			// 
			resources.ApplyResources(this.btn_reset_, "btn_reset_");
			this.btn_reset_.Name = "btn_reset_";
			resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
			this.tooltips_.GetTooltip(this.btn_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
			tooltipInfo1});
			// 
			// track_azimuth_scroll_
			// 
			resources.ApplyResources(this.track_azimuth_scroll_, "track_azimuth_scroll_");
			this.track_azimuth_scroll_.Maximum = 90;
			this.track_azimuth_scroll_.Minimum = -90;
			this.track_azimuth_scroll_.Name = "track_azimuth_scroll_";
			this.track_azimuth_scroll_.TickFrequency = 10;
			this.track_azimuth_scroll_.Value = 90;
			// 
			// track_ratio_scroll_
			// 
			resources.ApplyResources(this.track_ratio_scroll_, "track_ratio_scroll_");
			this.track_ratio_scroll_.Maximum = 100;
			this.track_ratio_scroll_.Minimum = 10;
			this.track_ratio_scroll_.Name = "track_ratio_scroll_";
			this.track_ratio_scroll_.TickFrequency = 10;
			this.track_ratio_scroll_.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.track_ratio_scroll_.Value = 100;
			// 
			// Interp3dSimplePart_Design
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lbl_algo_line_);
			this.Controls.Add(this.btn_reset_);
			this.Controls.Add(this.ellipse_trend_figure_);
			this.Controls.Add(this.lbl_l1_);
			this.Controls.Add(this.lbl_azimuth_scroll_1_);
			this.Controls.Add(this.lbl_azimuth_scroll_5_);
			this.Controls.Add(this.lbl_azimuth_scroll_3_);
			this.Controls.Add(this.lbl_azimuth_scroll_2_);
			this.Controls.Add(this.lbl_azimuth_scroll_4_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.radio_horizontal_);
			this.Controls.Add(this.pic_vertical_method_);
			this.Controls.Add(this.hint_range_);
			this.Controls.Add(this.hint_layering_);
			this.Controls.Add(this.ed_ratio_);
			this.Controls.Add(this.lbl_ratio_label_);
			this.Controls.Add(this.cb_azimuth_);
			this.Controls.Add(this.lbl_azimuth_label_);
			this.Controls.Add(this.lbl_ratio_scroll_1_);
			this.Controls.Add(this.lbl_ratio_scroll_4_);
			this.Controls.Add(this.lbl_ratio_scroll_3_);
			this.Controls.Add(this.lbl_range_label_);
			this.Controls.Add(this.ed_range_);
			this.Controls.Add(this.lbl_ratio_scroll_2_);
			this.Controls.Add(this.hint_interp_exp_);
			this.Controls.Add(this.lbl_function_label_);
			this.Controls.Add(this.cb_function_);
			this.Controls.Add(this.lbl_algo_header_);
			this.Controls.Add(this.cb_interp_exp_);
			this.Controls.Add(this.hint_function_);
			this.Controls.Add(this.hint_logarithm_);
			this.Controls.Add(this.chk_logarithmic_);
			this.Controls.Add(this.hint_limits_);
			this.Controls.Add(this.lbl_min_label_);
			this.Controls.Add(this.lbl_max_label_);
			this.Controls.Add(this.ed_min_);
			this.Controls.Add(this.cb_min_mode_);
			this.Controls.Add(this.ed_max_);
			this.Controls.Add(this.cb_max_mode_);
			this.Controls.Add(this.btn_limits_get_);
			this.Controls.Add(this.lbl_range_line_);
			this.Controls.Add(this.lbl_range_header_);
			this.Controls.Add(this.lbl_interp_exp_label_);
			this.Controls.Add(this.radio_follow_layers_);
			this.Controls.Add(this.track_azimuth_scroll_);
			this.Controls.Add(this.track_ratio_scroll_);
			this.Name = "Interp3dSimplePart_Design";
			((System.ComponentModel.ISupportInitialize)(this.hint_limits_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_logarithm_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_function_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_interp_exp_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_layering_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_range_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_vertical_method_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.track_azimuth_scroll_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.track_ratio_scroll_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
