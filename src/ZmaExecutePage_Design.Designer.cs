using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using UiRoot_NS;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Syncfusion.Windows.Forms.Grid;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiResources_NS;
using UiSubjectBaseControls_NS;
using UiSubjectCases_NS;
using UiSubjectShapes_NS;
using UiSubjectModels_NS;
using UiSubjectWells_NS;
using UiSubjectBaseDialogs_NS;
using MPFacies_NS;

namespace USP_NS
{
	internal class ZmaExecutePage_Design : UiPage
	{
		protected internal UiTable tbl_table_coarse_ = null;
		protected internal UiTable tbl_table_fine_ = null;
		protected internal RadioButton radio_by_history_ = null;
		protected internal RadioButton radio_by_geometry_ = null;
		protected internal RadioButton radio_by_horizon_names_ = null;
		protected internal Label lbl_line_1_ = null;
		protected internal Label lbl_line_ = null;
		protected internal UiButton btn_reset_ = null;
		protected internal UiHelper hint_auto_generate_ = null;
		protected internal UiHelper hint_zone_upscaling_ = null;
		protected internal UiButton btn_generate_ = null;
		protected internal UiPictureBox pic_white_bitmap_ = null;
		protected internal UiDropSite drop_drop_grid_fine_ = null;
		protected internal Label lbl_text_name_fine_ = null;
		protected internal UiDropSite drop_drop_grid_coarse_ = null;
		protected internal Label lbl_text_name_coarse_ = null;
		protected internal Label lbl_coarse_grid_text_ = null;
		protected internal Label lbl_fine_grid_text_ = null;
		protected internal UiButton btn_down_coarse_ = null;
		protected internal UiTooltipProvider tooltips_ = null;
		protected internal UiButton btn_up_fine_ = null;
		protected internal UiButton btn_down_fine_ = null;
		protected internal Label label1 = null;
		private UiLabel uiLabel1 = null;
		protected internal UiButton btn_up_coarse_ = null;
		private IContainer components = null;

		public ZmaExecutePage_Design() 
		{
			/// Required for Win Form Designer support
			if (IsInDesigner) InitializeComponent();
		}
		
		public override void createControls()
		{
			base.createControls();
			InitializeComponent();
		}
		public override Type getDesignPageType() { return typeof(ZmaExecutePage_Design); }


		#region Component Designer generated code

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ZmaExecutePage_Design));
			uiLabel1 = new UiLabel();
			label1 = new Label();
			btn_up_fine_ = new UiButton();
			btn_down_fine_ = new UiButton();
			tbl_table_coarse_ = new UiTable();
			tbl_table_fine_ = new UiTable();
			btn_up_coarse_ = new UiButton();
			btn_down_coarse_ = new UiButton();
			lbl_fine_grid_text_ = new Label();
			lbl_coarse_grid_text_ = new Label();
			lbl_text_name_coarse_ = new Label();
			drop_drop_grid_coarse_ = new UiDropSite();
			lbl_text_name_fine_ = new Label();
			drop_drop_grid_fine_ = new UiDropSite();
			pic_white_bitmap_ = new UiPictureBox();
			btn_generate_ = new UiButton();
			hint_zone_upscaling_ = new UiHelper();
			hint_auto_generate_ = new UiHelper();
			btn_reset_ = new UiButton();
			lbl_line_ = new Label();
			lbl_line_1_ = new Label();
			radio_by_horizon_names_ = new RadioButton();
			radio_by_geometry_ = new RadioButton();
			radio_by_history_ = new RadioButton();
			tooltips_ = new UiTooltipProvider(this.components);
			((ISupportInitialize)(tbl_table_coarse_)).BeginInit();
			((ISupportInitialize)(tbl_table_fine_)).BeginInit();
			((ISupportInitialize)(hint_zone_upscaling_)).BeginInit();
			((ISupportInitialize)(hint_auto_generate_)).BeginInit();
			((ISupportInitialize)(pic_white_bitmap_)).BeginInit();
			((ISupportInitialize)(tooltips_)).BeginInit();
			SuspendLayout();
			// 
			// uiLabel1
			// 
			resources.ApplyResources(uiLabel1,"uiLabel1");
			uiLabel1.Name = "uiLabel1";
			// 
			// label1
			// 
			resources.ApplyResources(label1,"label1");
			label1.BorderStyle = BorderStyle.Fixed3D;
			label1.Name = "label1";
			// 
			// btn_up_fine_
			// 
			resources.ApplyResources(btn_up_fine_,"btn_up_fine_");
			btn_up_fine_.Name = "btn_up_fine_";
			TooltipInfo TooltipInfo8 = new TooltipInfo();
			resources.ApplyResources(TooltipInfo8,"tooltipInfo8");
			TooltipInfo[] upFineTips = new TooltipInfo[] {TooltipInfo8};
			tooltips_.GetTooltip(btn_up_fine_).AddRange(upFineTips);
			// 
			// btn_down_fine_
			// 
			resources.ApplyResources(btn_down_fine_,"btn_down_fine_");
			btn_down_fine_.Name = "btn_down_fine_";
			TooltipInfo TooltipInfo9 = new TooltipInfo();
			resources.ApplyResources(TooltipInfo9,"tooltipInfo9");
			TooltipInfo[] downFineTips = new TooltipInfo[] {TooltipInfo9};
			tooltips_.GetTooltip(btn_down_fine_).AddRange(downFineTips);
			// 
			// tbl_table_coarse_
			// 
			resources.ApplyResources(tbl_table_coarse_,"tbl_table_coarse_");
			tbl_table_coarse_.HighlightFrozenLine = false;
			tbl_table_coarse_.Name = "tbl_table_coarse_";
			tbl_table_coarse_.SmartSizeBox = false;
			// 
			// tbl_table_fine_
			// 
			resources.ApplyResources(tbl_table_fine_,"tbl_table_fine_");
			tbl_table_fine_.HighlightFrozenLine = false;
			tbl_table_fine_.Name = "tbl_table_fine_";
			tbl_table_fine_.SmartSizeBox = false;
			// 
			// btn_up_coarse_
			// 
			resources.ApplyResources(btn_up_coarse_,"btn_up_coarse_");
			btn_up_coarse_.Name = "btn_up_coarse_";
			TooltipInfo TooltipInfo7 = new TooltipInfo();
			resources.ApplyResources(TooltipInfo7,"tooltipInfo7");
			TooltipInfo[] upCoarseTips = new TooltipInfo[] {TooltipInfo7};
			tooltips_.GetTooltip(btn_up_coarse_).AddRange(upCoarseTips);
			// 
			// btn_down_coarse_
			// 
			resources.ApplyResources(btn_down_coarse_,"btn_down_coarse_");
			btn_down_coarse_.Name = "btn_down_coarse_";
			TooltipInfo TooltipInfo6 = new TooltipInfo();
			resources.ApplyResources(TooltipInfo6,"tooltipInfo6");
			TooltipInfo[] downCoarseTips = new TooltipInfo[] {TooltipInfo6};
			tooltips_.GetTooltip(btn_down_coarse_).AddRange(downCoarseTips);
			// 
			// lbl_fine_grid_text_
			// 
			resources.ApplyResources(lbl_fine_grid_text_,"lbl_fine_grid_text_");
			lbl_fine_grid_text_.Name = "lbl_fine_grid_text_";
			// 
			// lbl_coarse_grid_text_
			// 
			resources.ApplyResources(lbl_coarse_grid_text_,"lbl_coarse_grid_text_");
			lbl_coarse_grid_text_.Name = "lbl_coarse_grid_text_";
			// 
			// lbl_text_name_coarse_
			// 
			resources.ApplyResources(lbl_text_name_coarse_,"lbl_text_name_coarse_");
			lbl_text_name_coarse_.Name = "lbl_text_name_coarse_";
			// 
			// drop_drop_grid_coarse_
			// 
			drop_drop_grid_coarse_.AllowDrop = true;
			resources.ApplyResources(drop_drop_grid_coarse_,"drop_drop_grid_coarse_");
			drop_drop_grid_coarse_.Name = "drop_drop_grid_coarse_";
			// 
			// lbl_text_name_fine_
			// 
			resources.ApplyResources(lbl_text_name_fine_,"lbl_text_name_fine_");
			lbl_text_name_fine_.Name = "lbl_text_name_fine_";
			// 
			// drop_drop_grid_fine_
			// 
			drop_drop_grid_fine_.AllowDrop = true;
			resources.ApplyResources(drop_drop_grid_fine_,"drop_drop_grid_fine_");
			drop_drop_grid_fine_.Name = "drop_drop_grid_fine_";
			// 
			// pic_white_bitmap_
			// 
			pic_white_bitmap_.Appearance.BitmapId = "IDB_PROCESS_SUZ_MAP";
			pic_white_bitmap_.BackColor = Color.White;
			pic_white_bitmap_.BorderStyle = BorderStyle.Fixed3D;
			resources.ApplyResources(pic_white_bitmap_,"pic_white_bitmap_");
			pic_white_bitmap_.Name = "pic_white_bitmap_";
			pic_white_bitmap_.TabStop = false;
			// 
			// btn_generate_
			// 
			resources.ApplyResources(btn_generate_,"btn_generate_");
			btn_generate_.Name = "btn_generate_";
			// 
			// hint_zone_upscaling_
			// 
			resources.ApplyResources(hint_zone_upscaling_,"hint_zone_upscaling_");
			hint_zone_upscaling_.Name = "hint_zone_upscaling_";
			hint_zone_upscaling_.TabStop = false;
			TooltipInfo TooltipInfo4 = new TooltipInfo();
			TooltipInfo4.ItemType = TooltipType.ToolTipTitle;
			resources.ApplyResources(TooltipInfo4,"tooltipInfo4");
			TooltipInfo TooltipInfo5 = new TooltipInfo();
			TooltipInfo5.BitmapId = "IDB_PROCESS_SUZ_MAP_BIG";
			TooltipInfo5.ItemType = TooltipType.ToolTipBody;
			resources.ApplyResources(TooltipInfo5,"tooltipInfo5");
			TooltipInfo[] zoneUpscalingTips = new TooltipInfo[] {TooltipInfo4,TooltipInfo5};
			tooltips_.GetTooltip(hint_zone_upscaling_).AddRange(zoneUpscalingTips);
			// 
			// hint_auto_generate_
			// 
			resources.ApplyResources(hint_auto_generate_,"hint_auto_generate_");
			hint_auto_generate_.Name = "hint_auto_generate_";
			hint_auto_generate_.TabStop = false;
			TooltipInfo TooltipInfo2 = new TooltipInfo();
			TooltipInfo2.ItemType = TooltipType.ToolTipTitle;
			resources.ApplyResources(TooltipInfo2,"tooltipInfo2");
			TooltipInfo TooltipInfo3 = new TooltipInfo();
			TooltipInfo3.ItemType = TooltipType.ToolTipBody;
			resources.ApplyResources(TooltipInfo3,"tooltipInfo3");
			TooltipInfo[] autoGenerateTips = new TooltipInfo[] {TooltipInfo2,TooltipInfo3};
			tooltips_.GetTooltip(hint_auto_generate_).AddRange(autoGenerateTips);
			// 
			// btn_reset_
			// 
			resources.ApplyResources(btn_reset_,"btn_reset_");
			btn_reset_.Name = "btn_reset_";
			TooltipInfo TooltipInfo1 = new TooltipInfo();
			resources.ApplyResources(TooltipInfo1,"tooltipInfo1");
			TooltipInfo[] resetTips = new TooltipInfo[] {TooltipInfo1};
			tooltips_.GetTooltip(btn_reset_).AddRange(resetTips);
			// 
			// lbl_line_
			// 
			resources.ApplyResources(lbl_line_,"lbl_line_");
			lbl_line_.BorderStyle = BorderStyle.Fixed3D;
			lbl_line_.Name = "lbl_line_";
			// 
			// lbl_line_1_
			// 
			resources.ApplyResources(lbl_line_1_,"lbl_line_1_");
			lbl_line_1_.BorderStyle = BorderStyle.Fixed3D;
			lbl_line_1_.Name = "lbl_line_1_";
			// 
			// radio_by_horizon_names_
			// 
			resources.ApplyResources(radio_by_horizon_names_,"radio_by_horizon_names_");
			radio_by_horizon_names_.Name = "radio_by_horizon_names_";
			// 
			// radio_by_geometry_
			// 
			resources.ApplyResources(radio_by_geometry_,"radio_by_geometry_");
			radio_by_geometry_.Name = "radio_by_geometry_";
			// 
			// radio_by_history_
			// 
			resources.ApplyResources(radio_by_history_,"radio_by_history_");
			radio_by_history_.Name = "radio_by_history_";
			// 
			// ZmaExecutePage_Design
			// 
			resources.ApplyResources(this,"$this");
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(uiLabel1);
			Controls.Add(label1);
			Controls.Add(btn_up_fine_);
			Controls.Add(btn_down_fine_);
			Controls.Add(tbl_table_coarse_);
			Controls.Add(tbl_table_fine_);
			Controls.Add(btn_up_coarse_);
			Controls.Add(btn_down_coarse_);
			Controls.Add(lbl_fine_grid_text_);
			Controls.Add(lbl_coarse_grid_text_);
			Controls.Add(lbl_text_name_coarse_);
			Controls.Add(drop_drop_grid_coarse_);
			Controls.Add(lbl_text_name_fine_);
			Controls.Add(drop_drop_grid_fine_);
			Controls.Add(pic_white_bitmap_);
			Controls.Add(btn_generate_);
			Controls.Add(hint_zone_upscaling_);
			Controls.Add(hint_auto_generate_);
			Controls.Add(btn_reset_);
			Controls.Add(lbl_line_);
			Controls.Add(lbl_line_1_);
			Controls.Add(radio_by_horizon_names_);
			Controls.Add(radio_by_geometry_);
			Controls.Add(radio_by_history_);
			Name = "ZmaExecutePage_Design";
			((ISupportInitialize)(tbl_table_coarse_)).EndInit();
			((ISupportInitialize)(tbl_table_fine_)).EndInit();
			((ISupportInitialize)(hint_zone_upscaling_)).EndInit();
			((ISupportInitialize)(hint_auto_generate_)).EndInit();
			((ISupportInitialize)(pic_white_bitmap_)).EndInit();
			((ISupportInitialize)(tooltips_)).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
		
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
		#endregion
	}
} // End Namespace USP_NS
