/*
 * Builds the control layout for a settings page derived from GriBasePage: labels, checkboxes, edit
 * fields, three panels of radio buttons with preview pictures, picture boxes and tooltips. The
 * constructor builds the controls itself only when IsInDesigner is true. Otherwise createControls
 * does it, after letting the base class create its own controls. Each control's text, position and
 * size come from this class's resources through ApplyResources, keyed by the control's name.
 * Dispose releases the components container before the base class is disposed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using UiBaseDialogs_NS;
using UiResources;
using UiRoot;
using MPFacies;
using UiBase;
using UiBaseControls_NS;
using UiSubjectBaseControls;

namespace USP_NS 
{
	/// <summary>
	/// Summary description for GriExpertPage_Design.
	/// </summary>
	class GriExpertPage_Design : GriBasePage
	{
		protected internal UiHelper hint_edge_;
		protected internal System.Windows.Forms.Label lbl_static_8_;
		protected internal System.Windows.Forms.Label lbl_l4_;
		protected internal UiHelper hint_use_boundary_;
		protected internal System.Windows.Forms.Label lbl_static_7_;
		protected internal System.Windows.Forms.Label lbl_l2_;
		protected internal System.Windows.Forms.Label lbl_static_6_;
		protected internal System.Windows.Forms.Label lbl_static_5_;
		protected internal System.Windows.Forms.Label lbl_static_4_;
		protected internal System.Windows.Forms.Label lbl_static_3_;
		protected internal System.Windows.Forms.CheckBox chk_use_boundary_;
		protected internal UiEdit ed_edge_grow_width_;
		protected internal UiEdit ed_edge_locked_width_;
		protected internal System.Windows.Forms.Label lbl_static_2_;
		protected internal System.Windows.Forms.Label lbl_l3_;
		protected internal System.Windows.Forms.Label lbl_static_1_;
		protected internal System.Windows.Forms.Label lbl_l1_;
		protected internal System.Windows.Forms.CheckBox cb_smooth_faults_;
		protected internal System.Windows.Forms.RadioButton radio_grid_lines_linear_;
		protected internal System.Windows.Forms.RadioButton radio_grid_lines_smooth_;
		protected internal System.Windows.Forms.Label lbl_grid_lines_smooth_text_;
		protected internal System.Windows.Forms.RadioButton radio_use_line_barrier_;
		protected internal System.Windows.Forms.RadioButton radio_not_line_barrier_;
		protected internal System.Windows.Forms.RadioButton radio_use_cell_barrier_;
		protected internal System.Windows.Forms.RadioButton radio_not_cell_barrier_;
		protected internal System.Windows.Forms.Label lbl_static_;
		protected internal System.Windows.Forms.RadioButton radio_angle_specified_;
		protected internal System.Windows.Forms.RadioButton radio_angle_auto_;
		protected internal System.Windows.Forms.Panel panel_1_;
		protected internal System.Windows.Forms.Panel panel_2_;
		protected internal System.Windows.Forms.Panel panel_3_;
		protected internal UiPictureBox pic_subject_bitmap_;
		protected internal UiButton btn_reset_;
		protected internal UiTooltipProvider tooltips_;
		protected internal UiPictureBox pic_bg_bitmap_;
		protected internal UiPictureBox pic_bg_bitmap_1_;
		protected internal UiPictureBox pic_bg_bitmap_2_;
		protected internal UiPictureBox pic_bg_bitmap_3_;
		protected internal UiPictureBox pic_bg_bitmap_4_;
		protected internal UiPictureBox pic_bg_bitmap_5_;
		protected internal UiPictureBox pic_bg_bitmap_6_;
		protected internal UiPictureBox bmp_not_cell_barrier_;
		protected internal UiPictureBox bmp_use_cell_barrier_;
		protected internal UiPictureBox bmp_not_line_barrier_;
		protected internal UiPictureBox bmp_use_line_barrier_;
		protected internal UiEdit ed_angle_;
	
		private IContainer components = null;

		public GriExpertPage_Design()
		{
			// blockFlag is set only when construction finishes or returns early, so if
			// InitializeComponent throws, the finally block disposes the base before the exception
			// propagates.
			bool blockFlag = false;
			try
			{
				if (!IsInDesigner)
				{
					blockFlag = true;
					return;
				}
				InitializeComponent();
				blockFlag = true;
			}
			finally {
				if (!blockFlag )
				{
					base.Dispose(true);
				}
			}
		}

		public override void createControls()
		{
			base.createControls();
			// Only one of the constructor and this method runs InitializeComponent for an
			// instance; running it twice would replace every field and add a second set of
			// controls.
			InitializeComponent();
		}
		
		
		public override Type getDesignPageType()
		{
			return typeof(GriExpertPage_Design);
		}
		

		/// <summary>
		/// components is null when neither the constructor nor createControls built the controls,
		/// and then nothing is disposed.
		/// </summary>
		private void disposeComponents()
		{
			IDisposable objectValue;

			objectValue = components;
			if (objectValue != null)
			{
				objectValue.Dispose();
			}
		}

		/// <summary>
		/// Layout and ISupportInitialize are suspended before any property is set and resumed in
		/// the same order at the end. Each radio pair sits in its own panel, so choosing one button
		/// clears only the other button in that panel.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GriExpertPage_Design));
			TooltipInfo[] tooltipInfoArray;
			TooltipInfo[] tooltipInfoArray1;
			TooltipInfo tooltipInfo = new TooltipInfo();
			TooltipInfo _tooltipInfoValue2 = new TooltipInfo();
			TooltipInfo _tooltipInfoValue3 = new TooltipInfo();
			TooltipInfo _tooltipInfoValue4 = new TooltipInfo();
			TooltipInfo _tooltipInfoValue5 = new TooltipInfo();
			TooltipInfo _tooltipInfoValue6 = new TooltipInfo();
			TooltipInfo[] tooltipInfoArrayT7;
			TooltipInfo[] tooltipInfoArrayT8;
			TooltipInfo[] tooltipInfoArrayT9;
			TooltipInfo[] tooltipInfoArrayT10;
			TooltipInfo[] tooltipInfoArrayT11;
			TooltipInfo _tooltipInfoValueT14 = new TooltipInfo();
			TooltipInfo _tooltipInfoValueT9 = new TooltipInfo();
			TooltipInfo _tooltipInfoValueT10 = new TooltipInfo();
			TooltipInfo _tooltipInfoValueT11 = new TooltipInfo();
			TooltipInfo _tooltipInfoValueT12 = new TooltipInfo();
			TooltipInfo _tooltipInfoValueT13 = new TooltipInfo();
			hint_edge_ = new UiHelper();
			lbl_static_8_ = new Label();
			lbl_l4_ = new Label();
			hint_use_boundary_ = new UiHelper();
			lbl_static_7_ = new Label();
			lbl_l2_ = new Label();
			lbl_static_6_ = new Label();
			lbl_static_5_ = new Label();
			lbl_static_4_ = new Label();
			lbl_static_3_ = new Label();
			chk_use_boundary_ = new CheckBox();
			ed_edge_grow_width_ = new UiEdit();
			ed_edge_locked_width_ = new UiEdit();
			lbl_static_2_ = new Label();
			lbl_l3_ = new Label();
			lbl_static_1_ = new Label();
			lbl_l1_ = new Label();
			cb_smooth_faults_ = new CheckBox();
			radio_grid_lines_linear_ = new RadioButton();
			radio_grid_lines_smooth_ = new RadioButton();
			lbl_grid_lines_smooth_text_ = new Label();
			radio_use_line_barrier_ = new RadioButton();
			radio_not_line_barrier_ = new RadioButton();
			radio_use_cell_barrier_ = new RadioButton();
			radio_not_cell_barrier_ = new RadioButton();
			lbl_static_ = new Label();
			radio_angle_specified_ = new RadioButton();
			radio_angle_auto_ = new RadioButton();
			ed_angle_ = new UiEdit();
			panel_1_ = new Panel();
			bmp_use_cell_barrier_ = new UiPictureBox();
			bmp_not_cell_barrier_ = new UiPictureBox();
			panel_2_ = new Panel();
			bmp_use_line_barrier_ = new UiPictureBox();
			bmp_not_line_barrier_ = new UiPictureBox();
			panel_3_ = new Panel();
			pic_subject_bitmap_ = new UiPictureBox();
			btn_reset_ = new UiButton();
			tooltips_ = new UiTooltipProvider(components);
			pic_bg_bitmap_ = new UiPictureBox();
			pic_bg_bitmap_1_ = new UiPictureBox();
			pic_bg_bitmap_2_ = new UiPictureBox();
			pic_bg_bitmap_3_ = new UiPictureBox();
			pic_bg_bitmap_4_ = new UiPictureBox();
			pic_bg_bitmap_5_ = new UiPictureBox();
			pic_bg_bitmap_6_ = new UiPictureBox();
			((System.ComponentModel.ISupportInitialize)(this.hint_edge_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_use_boundary_)).BeginInit();
			this.panel_1_.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bmp_use_cell_barrier_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmp_not_cell_barrier_)).BeginInit();
			this.panel_2_.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bmp_use_line_barrier_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmp_not_line_barrier_)).BeginInit();
			this.panel_3_.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_4_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_5_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_6_)).BeginInit();
			this.SuspendLayout();
			// 
			// hint_edge_
			// 
			this.hint_edge_.BackColor = System.Drawing.Color.Transparent;
			this.hint_edge_.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.hint_edge_, "hint_edge_");
			this.hint_edge_.Name = "hint_edge_";
			this.hint_edge_.TabStop = false;
			// 
			// tooltipInfo1
			// 
			tooltipInfo.ItemType = TooltipType.ToolTip;
			resources.ApplyResources(tooltipInfo, "tooltipInfo1");
			// 
			// tooltipInfo2
			// 
			_tooltipInfoValue2.ItemType = TooltipType.SuperTip;
			resources.ApplyResources(_tooltipInfoValue2, "tooltipInfo2");
			// 
			// tooltipInfo3
			// 
			_tooltipInfoValue3.ItemType = TooltipType.SuperTip;
			resources.ApplyResources(_tooltipInfoValue3, "tooltipInfo3");
			// 
			// tooltipInfo4
			// 
			_tooltipInfoValue4.ItemType = TooltipType.SuperTip;
			resources.ApplyResources(_tooltipInfoValue4, "tooltipInfo4");
			// 
			// tooltipInfo5
			// 
			_tooltipInfoValue5.ItemType = TooltipType.SuperTip;
			resources.ApplyResources(_tooltipInfoValue5, "tooltipInfo5");
			tooltipInfoArray = new TooltipInfo[5];
			tooltipInfoArray[0] = tooltipInfo;
			tooltipInfoArray[1] = _tooltipInfoValue2;
			tooltipInfoArray[2] = _tooltipInfoValue3;
			tooltipInfoArray[3] = _tooltipInfoValue4;
			tooltipInfoArray[4] = _tooltipInfoValue5;
			this.tooltips_.GetTooltip(this.hint_edge_).AddRange(tooltipInfoArray);
			// 
			// lbl_static_8_
			// 
			resources.ApplyResources(this.lbl_static_8_, "lbl_static_8_");
			this.lbl_static_8_.Name = "lbl_static_8_";
			// 
			// lbl_l4_
			// 
			resources.ApplyResources(this.lbl_l4_, "lbl_l4_");
			this.lbl_l4_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_l4_.Name = "lbl_l4_";
			// 
			// hint_use_boundary_
			// 
			this.hint_use_boundary_.BackColor = System.Drawing.Color.Transparent;
			this.hint_use_boundary_.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.hint_use_boundary_, "hint_use_boundary_");
			this.hint_use_boundary_.Name = "hint_use_boundary_";
			this.hint_use_boundary_.TabStop = false;
			// 
			// tooltipInfo6
			// 
			_tooltipInfoValueT9.ItemType = TooltipType.ToolTip;
			resources.ApplyResources(_tooltipInfoValueT9, "tooltipInfo6");
			// 
			// tooltipInfo7
			// 
			resources.ApplyResources(_tooltipInfoValueT10, "tooltipInfo7");
			tooltipInfoArray1 = new TooltipInfo[2];
			tooltipInfoArray1[0] = _tooltipInfoValueT9;
			tooltipInfoArray1[1] = _tooltipInfoValueT10;
			this.tooltips_.GetTooltip(this.hint_use_boundary_).AddRange(tooltipInfoArray1);
			// 
			// lbl_static_7_
			// 
			resources.ApplyResources(this.lbl_static_7_, "lbl_static_7_");
			this.lbl_static_7_.Name = "lbl_static_7_";
			// 
			// lbl_l2_
			// 
			resources.ApplyResources(this.lbl_l2_, "lbl_l2_");
			this.lbl_l2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_l2_.Name = "lbl_l2_";
			// 
			// lbl_static_6_
			// 
			resources.ApplyResources(this.lbl_static_6_, "lbl_static_6_");
			this.lbl_static_6_.Name = "lbl_static_6_";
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
			// lbl_static_3_
			// 
			resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
			this.lbl_static_3_.Name = "lbl_static_3_";
			// 
			// chk_use_boundary_
			// 
			resources.ApplyResources(this.chk_use_boundary_, "chk_use_boundary_");
			this.chk_use_boundary_.Name = "chk_use_boundary_";
			// 
			// ed_edge_grow_width_
			// 
			resources.ApplyResources(this.ed_edge_grow_width_, "ed_edge_grow_width_");
			this.ed_edge_grow_width_.Name = "ed_edge_grow_width_";
			// 
			// ed_edge_locked_width_
			// 
			resources.ApplyResources(this.ed_edge_locked_width_, "ed_edge_locked_width_");
			this.ed_edge_locked_width_.Name = "ed_edge_locked_width_";
			// 
			// lbl_static_2_
			// 
			resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
			this.lbl_static_2_.Name = "lbl_static_2_";
			// 
			// lbl_l3_
			// 
			resources.ApplyResources(this.lbl_l3_, "lbl_l3_");
			this.lbl_l3_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_l3_.Name = "lbl_l3_";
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
			// cb_smooth_faults_
			// 
			resources.ApplyResources(this.cb_smooth_faults_, "cb_smooth_faults_");
			this.cb_smooth_faults_.Name = "cb_smooth_faults_";
			// 
			// radio_grid_lines_linear_
			// 
			resources.ApplyResources(this.radio_grid_lines_linear_, "radio_grid_lines_linear_");
			this.radio_grid_lines_linear_.Name = "radio_grid_lines_linear_";
			// 
			// radio_grid_lines_smooth_
			// 
			resources.ApplyResources(this.radio_grid_lines_smooth_, "radio_grid_lines_smooth_");
			this.radio_grid_lines_smooth_.Name = "radio_grid_lines_smooth_";
			// 
			// lbl_grid_lines_smooth_text_
			// 
			resources.ApplyResources(this.lbl_grid_lines_smooth_text_, "lbl_grid_lines_smooth_text_");
			this.lbl_grid_lines_smooth_text_.Name = "lbl_grid_lines_smooth_text_";
			// 
			// radio_use_line_barrier_
			// 
			resources.ApplyResources(this.radio_use_line_barrier_, "radio_use_line_barrier_");
			this.radio_use_line_barrier_.Name = "radio_use_line_barrier_";
			// 
			// tooltipInfo8
			// 
			resources.ApplyResources(_tooltipInfoValueT12, "tooltipInfo8");
			tooltipInfoArrayT8 = new TooltipInfo[1];
			tooltipInfoArrayT8[0] = _tooltipInfoValueT12;
			this.tooltips_.GetTooltip(this.radio_use_line_barrier_).AddRange(tooltipInfoArrayT8);
			// 
			// radio_not_line_barrier_
			// 
			resources.ApplyResources(this.radio_not_line_barrier_, "radio_not_line_barrier_");
			this.radio_not_line_barrier_.Name = "radio_not_line_barrier_";
			// 
			// tooltipInfo9
			// 
			resources.ApplyResources(_tooltipInfoValueT11, "tooltipInfo9");
			tooltipInfoArrayT9 = new TooltipInfo[1];
			tooltipInfoArrayT9[0] = _tooltipInfoValueT11;
			this.tooltips_.GetTooltip(this.radio_not_line_barrier_).AddRange(tooltipInfoArrayT9);
			// 
			// radio_use_cell_barrier_
			// 
			resources.ApplyResources(this.radio_use_cell_barrier_, "radio_use_cell_barrier_");
			this.radio_use_cell_barrier_.Name = "radio_use_cell_barrier_";
			// 
			// tooltipInfo10
			// 
			resources.ApplyResources(_tooltipInfoValueT14, "tooltipInfo10");
			tooltipInfoArrayT10 = new TooltipInfo[1];
			tooltipInfoArrayT10[0] = _tooltipInfoValueT14;
			this.tooltips_.GetTooltip(this.radio_use_cell_barrier_).AddRange(tooltipInfoArrayT10);
			// 
			// radio_not_cell_barrier_
			// 
			resources.ApplyResources(this.radio_not_cell_barrier_, "radio_not_cell_barrier_");
			this.radio_not_cell_barrier_.Name = "radio_not_cell_barrier_";
			// 
			// tooltipInfo11
			// 
			resources.ApplyResources(_tooltipInfoValueT13, "tooltipInfo11");
			tooltipInfoArrayT11 = new TooltipInfo[1];
			tooltipInfoArrayT11[0] = _tooltipInfoValueT13;
			this.tooltips_.GetTooltip(this.radio_not_cell_barrier_).AddRange(tooltipInfoArrayT11);
			// 
			// lbl_static_
			// 
			resources.ApplyResources(this.lbl_static_, "lbl_static_");
			this.lbl_static_.Name = "lbl_static_";
			// 
			// radio_angle_specified_
			// 
			resources.ApplyResources(this.radio_angle_specified_, "radio_angle_specified_");
			this.radio_angle_specified_.Name = "radio_angle_specified_";
			// 
			// radio_angle_auto_
			// 
			resources.ApplyResources(this.radio_angle_auto_, "radio_angle_auto_");
			this.radio_angle_auto_.Name = "radio_angle_auto_";
			// 
			// ed_angle_
			// 
			resources.ApplyResources(this.ed_angle_, "ed_angle_");
			this.ed_angle_.Name = "ed_angle_";
			// 
			// panel_1_
			// 
			this.panel_1_.Controls.Add(this.radio_not_cell_barrier_);
			this.panel_1_.Controls.Add(this.bmp_use_cell_barrier_);
			this.panel_1_.Controls.Add(this.radio_use_cell_barrier_);
			this.panel_1_.Controls.Add(this.bmp_not_cell_barrier_);
			resources.ApplyResources(this.panel_1_, "panel_1_");
			this.panel_1_.Name = "panel_1_";
			// 
			// bmp_use_cell_barrier_
			// 
			resources.ApplyResources(this.bmp_use_cell_barrier_, "bmp_use_cell_barrier_");
			this.bmp_use_cell_barrier_.Appearance.BitmapId = "IDB_STYLE_GRIDDING_1";
			this.bmp_use_cell_barrier_.Appearance.ReplacementColor = System.Drawing.Color.Red;
			this.bmp_use_cell_barrier_.BackColor = System.Drawing.Color.Black;
			this.bmp_use_cell_barrier_.Name = "bmp_use_cell_barrier_";
			this.bmp_use_cell_barrier_.TabStop = false;
			// 
			// bmp_not_cell_barrier_
			// 
			resources.ApplyResources(this.bmp_not_cell_barrier_, "bmp_not_cell_barrier_");
			this.bmp_not_cell_barrier_.Appearance.BitmapId = "IDB_STYLE_GRIDDING_2";
			this.bmp_not_cell_barrier_.Appearance.ReplacementColor = System.Drawing.Color.Red;
			this.bmp_not_cell_barrier_.BackColor = System.Drawing.Color.Black;
			this.bmp_not_cell_barrier_.Name = "bmp_not_cell_barrier_";
			this.bmp_not_cell_barrier_.TabStop = false;
			// 
			// panel_2_
			// 
			this.panel_2_.Controls.Add(this.radio_use_line_barrier_);
			this.panel_2_.Controls.Add(this.bmp_use_line_barrier_);
			this.panel_2_.Controls.Add(this.radio_not_line_barrier_);
			this.panel_2_.Controls.Add(this.bmp_not_line_barrier_);
			resources.ApplyResources(this.panel_2_, "panel_2_");
			this.panel_2_.Name = "panel_2_";
			// 
			// bmp_use_line_barrier_
			// 
			resources.ApplyResources(this.bmp_use_line_barrier_, "bmp_use_line_barrier_");
			this.bmp_use_line_barrier_.Appearance.BitmapId = "IDB_STYLE_GRIDDING_3";
			this.bmp_use_line_barrier_.Appearance.ReplacementColor = System.Drawing.Color.Red;
			this.bmp_use_line_barrier_.BackColor = System.Drawing.Color.Black;
			this.bmp_use_line_barrier_.Name = "bmp_use_line_barrier_";
			this.bmp_use_line_barrier_.TabStop = false;
			// 
			// bmp_not_line_barrier_
			// 
			resources.ApplyResources(this.bmp_not_line_barrier_, "bmp_not_line_barrier_");
			this.bmp_not_line_barrier_.Appearance.BitmapId = "IDB_STYLE_GRIDDING_4";
			this.bmp_not_line_barrier_.Appearance.ReplacementColor = System.Drawing.Color.Red;
			this.bmp_not_line_barrier_.BackColor = System.Drawing.Color.Black;
			this.bmp_not_line_barrier_.Name = "bmp_not_line_barrier_";
			this.bmp_not_line_barrier_.TabStop = false;
			// 
			// panel_3_
			// 
			resources.ApplyResources(this.panel_3_, "panel_3_");
			this.panel_3_.Controls.Add(this.radio_angle_specified_);
			this.panel_3_.Controls.Add(this.radio_angle_auto_);
			this.panel_3_.Controls.Add(this.lbl_static_);
			this.panel_3_.Controls.Add(this.ed_angle_);
			this.panel_3_.Name = "panel_3_";
			// 
			// pic_subject_bitmap_
			// 
			this.pic_subject_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_POLYGONS_BOUNDARY";
			resources.ApplyResources(this.pic_subject_bitmap_, "pic_subject_bitmap_");
			this.pic_subject_bitmap_.Name = "pic_subject_bitmap_";
			this.pic_subject_bitmap_.TabStop = false;
			// 
			// btn_reset_
			// 
			resources.ApplyResources(this.btn_reset_, "btn_reset_");
			this.btn_reset_.Name = "btn_reset_";
			// 
			// tooltipInfo12
			// 
			resources.ApplyResources(_tooltipInfoValue6, "tooltipInfo12");
			tooltipInfoArrayT7 = new TooltipInfo[1];
			tooltipInfoArrayT7[0] = _tooltipInfoValue6;
			this.tooltips_.GetTooltip(this.btn_reset_).AddRange(tooltipInfoArrayT7);
			// 
			// pic_bg_bitmap_
			// 
			this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_PROCESS_MSU_GRID";
			resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
			this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
			this.pic_bg_bitmap_.TabStop = false;
			// 
			// pic_bg_bitmap_1_
			// 
			this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_BUTTON_GRID";
			resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
			this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
			this.pic_bg_bitmap_1_.TabStop = false;
			// 
			// pic_bg_bitmap_2_
			// 
			this.pic_bg_bitmap_2_.Appearance.BitmapId = "IDB_SUBJECT_RECTANGLE";
			resources.ApplyResources(this.pic_bg_bitmap_2_, "pic_bg_bitmap_2_");
			this.pic_bg_bitmap_2_.Name = "pic_bg_bitmap_2_";
			this.pic_bg_bitmap_2_.TabStop = false;
			// 
			// pic_bg_bitmap_3_
			// 
			this.pic_bg_bitmap_3_.Appearance.BitmapId = "IDB_BUTTON_ROTATE";
			resources.ApplyResources(this.pic_bg_bitmap_3_, "pic_bg_bitmap_3_");
			this.pic_bg_bitmap_3_.Name = "pic_bg_bitmap_3_";
			this.pic_bg_bitmap_3_.TabStop = false;
			// 
			// pic_bg_bitmap_4_
			// 
			this.pic_bg_bitmap_4_.Appearance.BitmapId = "IDB_BUTTON_GRID_EXPAND";
			resources.ApplyResources(this.pic_bg_bitmap_4_, "pic_bg_bitmap_4_");
			this.pic_bg_bitmap_4_.Name = "pic_bg_bitmap_4_";
			this.pic_bg_bitmap_4_.TabStop = false;
			// 
			// pic_bg_bitmap_5_
			// 
			this.pic_bg_bitmap_5_.Appearance.BitmapId = "IDB_BUTTON_LOCK";
			resources.ApplyResources(this.pic_bg_bitmap_5_, "pic_bg_bitmap_5_");
			this.pic_bg_bitmap_5_.Name = "pic_bg_bitmap_5_";
			this.pic_bg_bitmap_5_.TabStop = false;
			// 
			// pic_bg_bitmap_6_
			// 
			this.pic_bg_bitmap_6_.Appearance.BitmapId = "IDB_BUTTON_MS_WARNING";
			resources.ApplyResources(this.pic_bg_bitmap_6_, "pic_bg_bitmap_6_");
			this.pic_bg_bitmap_6_.Name = "pic_bg_bitmap_6_";
			this.pic_bg_bitmap_6_.TabStop = false;
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pic_bg_bitmap_6_);
			this.Controls.Add(this.pic_bg_bitmap_5_);
			this.Controls.Add(this.pic_bg_bitmap_4_);
			this.Controls.Add(this.pic_bg_bitmap_3_);
			this.Controls.Add(this.pic_bg_bitmap_2_);
			this.Controls.Add(this.pic_bg_bitmap_1_);
			this.Controls.Add(this.pic_bg_bitmap_);
			this.Controls.Add(this.pic_subject_bitmap_);
			this.Controls.Add(this.btn_reset_);
			this.Controls.Add(this.hint_edge_);
			this.Controls.Add(this.lbl_grid_lines_smooth_text_);
			this.Controls.Add(this.radio_grid_lines_smooth_);
			this.Controls.Add(this.radio_grid_lines_linear_);
			this.Controls.Add(this.cb_smooth_faults_);
			this.Controls.Add(this.lbl_l1_);
			this.Controls.Add(this.lbl_static_1_);
			this.Controls.Add(this.lbl_l3_);
			this.Controls.Add(this.lbl_static_2_);
			this.Controls.Add(this.ed_edge_locked_width_);
			this.Controls.Add(this.ed_edge_grow_width_);
			this.Controls.Add(this.chk_use_boundary_);
			this.Controls.Add(this.lbl_static_3_);
			this.Controls.Add(this.lbl_static_4_);
			this.Controls.Add(this.lbl_static_5_);
			this.Controls.Add(this.lbl_static_6_);
			this.Controls.Add(this.lbl_l2_);
			this.Controls.Add(this.lbl_static_7_);
			this.Controls.Add(this.hint_use_boundary_);
			this.Controls.Add(this.lbl_l4_);
			this.Controls.Add(this.lbl_static_8_);
			this.Controls.Add(this.panel_1_);
			this.Controls.Add(this.panel_2_);
			this.Controls.Add(this.panel_3_);
			this.Name = "GriExpertPage_Design";
			((System.ComponentModel.ISupportInitialize)(this.hint_edge_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_use_boundary_)).EndInit();
			this.panel_1_.ResumeLayout(false);
			this.panel_1_.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.bmp_use_cell_barrier_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmp_not_cell_barrier_)).EndInit();
			this.panel_2_.ResumeLayout(false);
			this.panel_2_.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.bmp_use_line_barrier_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmp_not_line_barrier_)).EndInit();
			this.panel_3_.ResumeLayout(false);
			this.panel_3_.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_4_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_5_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_6_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// base.Dispose(true) still runs when disposing the components throws; the false path
		/// leaves the components untouched.
		/// </summary>
		protected override void Dispose(bool bDispose)
		{
			if (bDispose)
			{
				try
				{
					disposeComponents();
				}
				finally{
					base.Dispose(true);
				}
			}
			else {
				base.Dispose(false);
			}
		}
	}
}
