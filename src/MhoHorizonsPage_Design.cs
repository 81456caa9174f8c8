/*
 * Declares the page's controls and builds them in InitializeComponent: labels, hint icons with
 * their tooltip entries, the row and column buttons, two toggles and the horizon table, with
 * layout and text taken from resources. At run time the constructor builds nothing, and
 * createControls builds the controls after the base's own. The tooltip provider belongs to the
 * components container, which Dispose releases before the base.
 */
using System;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiResources_NS;
using UiBase_NS;
using UiSubjectModels_NS;
using UiSubjectCases_NS;
using UiSubjectBaseControls_NS;
using UiSubjectBaseDialogs_NS;
using UiSubjectShapes_NS;
using UiSubjectWells_NS;
using MPFacies_NS;

namespace USP_NS
{
	/// <summary>
	/// Design-time supporting Page
	/// </summary>
	internal class MhoHorizonsPage_Design: MhoBasePage
	{
		protected internal UiHelper				hint_conform_type_hint_;
		protected internal Label				lbl_static_4_;
		protected internal Label				lbl_static_3_;
		protected internal UiHelper				hint_use_fault_hint_;
		protected internal Label				lbl_static_2_;
		protected internal UiButton				btn_col_delete_;
		protected internal UiHelper				hint_horizon_type_hint_;
		protected internal Label				lbl_static_1_;
		protected internal Label				lbl_static_;
		protected internal UiPictureBox			pic_white_bitmap_;
		protected internal UiHelper				hint_input_hint_;
		protected internal UiToggleButton		cb_use_multiple_drop_;
		protected internal UiButton				btn_left_;
		protected internal UiButton				btn_right_;
		protected internal UiButton				btn_fill_color_;
		protected internal UiButton				btn_col_append_;
		protected internal UiButton				btn_row_insert_below_;
		protected internal UiButton				btn_row_insert_above_;
		protected internal UiButton				btn_row_append_;
		protected internal UiButton				btn_row_delete_;
		protected internal UiButton				btn_row_set_n_;
		protected internal UiToggleButton		cb_use_uncertainty_;
		protected internal UiTooltipProvider	tooltips_;
		protected internal UiMhoHorizonTable	tbl_table_;
		private System.ComponentModel.IContainer components;

		public MhoHorizonsPage_Design()
		{
			try
			{
				// do nothing in run-time
				if ( !IsInDesigner )
					return;                
  
				// Only the designer builds controls here. If building fails, the page is disposed
				// and the exception is rethrown.
				InitializeComponent();
			}
			catch
			{
				Dispose( true );
				throw;
			}
		}
		
		public override void createControls ()
		{
			// perform base call
			base.createControls ();           
			// Run-time path that builds the controls. The derived page's handleInternalEvents
			// skips any control that is still null.
			InitializeComponent();
        }
        public override Type getDesignPageType()
		{
			return  (  typeof ( MhoHorizonsPage_Design )  );
		}
        /// <summary>
        /// Disposing components also disposes tooltips_, which was created inside it.
        /// </summary>
        private void DisposeItems()
        {
            if (components != null)
                components.Dispose();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MhoHorizonsPage_Design));
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfos = new UiBaseDialogs_NS.TooltipInfo[9];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfos1 = new UiBaseDialogs_NS.TooltipInfo[6];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfos2 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfos3 = new UiBaseDialogs_NS.TooltipInfo[7];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfos4 = new UiBaseDialogs_NS.TooltipInfo[6];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfos5 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfos6 = new UiBaseDialogs_NS.TooltipInfo[3];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfos7 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfos8 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfos9 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfos10 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfos11 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfos12 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfos13 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfos14 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfos15 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo tooltipInfo85;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo86;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo87;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo88;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo89;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo90;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo91;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo92;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo93;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo94;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo95;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo96;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo97;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo98;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo99;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo100;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo101;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo102;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo103;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo104;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo105;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo106;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo107;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo108;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo109;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo110;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo111;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo112;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo113;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo114;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo115;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo116;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo117;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo118;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo119;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo120;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo121;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo122;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo123;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo124;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo125;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo126;
            tooltipInfo85 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo86 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo87 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo88 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo89 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo90 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo91 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo92 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo93 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo94 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo95 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo96 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo97 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo98 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo99 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo100 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo101 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo102 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo103 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo104 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo105 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo106 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo107 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo108 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo109 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo110 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo111 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo112 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo113 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo114 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo115 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo116 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo117 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo118 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo119 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo120 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo121 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo122 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo123 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo124 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo125 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo126 = new UiBaseDialogs_NS.TooltipInfo();
            this.hint_conform_type_hint_ = new UiBaseControls_NS.UiHelper();
            this.lbl_static_4_ = new System.Windows.Forms.Label();
            this.lbl_static_3_ = new System.Windows.Forms.Label();
            this.hint_use_fault_hint_ = new UiBaseControls_NS.UiHelper();
            this.lbl_static_2_ = new System.Windows.Forms.Label();
            this.btn_col_delete_ = new UiBaseControls_NS.UiButton();
            this.hint_horizon_type_hint_ = new UiBaseControls_NS.UiHelper();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.pic_white_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.hint_input_hint_ = new UiBaseControls_NS.UiHelper();
            this.btn_row_set_n_ = new UiBaseControls_NS.UiButton();
            this.cb_use_multiple_drop_ = new UiBaseControls_NS.UiToggleButton();
            this.btn_left_ = new UiBaseControls_NS.UiButton();
            this.btn_right_ = new UiBaseControls_NS.UiButton();
            this.btn_fill_color_ = new UiBaseControls_NS.UiButton();
            this.btn_col_append_ = new UiBaseControls_NS.UiButton();
            this.btn_row_insert_below_ = new UiBaseControls_NS.UiButton();
            this.btn_row_insert_above_ = new UiBaseControls_NS.UiButton();
            this.btn_row_append_ = new UiBaseControls_NS.UiButton();
            this.btn_row_delete_ = new UiBaseControls_NS.UiButton();
            this.tbl_table_ = new UiMhoHorizonTable();
            this.cb_use_uncertainty_ = new UiBaseControls_NS.UiToggleButton();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            ((System.ComponentModel.ISupportInitialize) (this.hint_conform_type_hint_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.hint_use_fault_hint_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.hint_horizon_type_hint_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.pic_white_bitmap_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.hint_input_hint_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.tbl_table_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.tooltips_)).BeginInit();
            this.SuspendLayout();
            // 
            // hint_conform_type_hint_
            // 
            this.hint_conform_type_hint_.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.hint_conform_type_hint_, "hint_conform_type_hint_");
            this.hint_conform_type_hint_.Name = "hint_conform_type_hint_";
            this.hint_conform_type_hint_.TabStop = false;
            tooltipInfo85.ItemType = UiBaseDialogs_NS.TooltipType.TooltipInfoHeader;
            resources.ApplyResources(tooltipInfo85, "tooltipInfo85");
            tooltipInfo86.BitmapId = "IDB_PROCESS_MHO_CONFORM_NONE";
            tooltipInfo86.ItemType = UiBaseDialogs_NS.TooltipType.TooltipInfoBitmap;
            resources.ApplyResources(tooltipInfo86, "tooltipInfo86");
            tooltipInfo87.ItemType = UiBaseDialogs_NS.TooltipType.TooltipInfoHeader;
            resources.ApplyResources(tooltipInfo87, "tooltipInfo87");
            tooltipInfo88.BitmapId = "IDB_PROCESS_MHO_CONFORM_UNFAULTED";
            tooltipInfo88.ItemType = UiBaseDialogs_NS.TooltipType.TooltipInfoBitmap;
            resources.ApplyResources(tooltipInfo88, "tooltipInfo88");
            tooltipInfo89.BitmapId = "IDB_PROCESS_MHO_CONFORM_FAULTED";
            tooltipInfo89.ItemType = UiBaseDialogs_NS.TooltipType.TooltipInfoBitmap;
            resources.ApplyResources(tooltipInfo89, "tooltipInfo89");
            tooltipInfo90.ItemType = UiBaseDialogs_NS.TooltipType.TooltipInfoHeader;
            resources.ApplyResources(tooltipInfo90, "tooltipInfo90");
            tooltipInfo91.BitmapId = "IDB_PROCESS_MHO_CONFORM_IF_NO_DATA";
            tooltipInfo91.ItemType = UiBaseDialogs_NS.TooltipType.TooltipInfoBitmap;
            resources.ApplyResources(tooltipInfo91, "tooltipInfo91");
            tooltipInfo92.ItemType = UiBaseDialogs_NS.TooltipType.TooltipInfoBitmap;
            resources.ApplyResources(tooltipInfo92, "tooltipInfo92");
            tooltipInfo93.ItemType = UiBaseDialogs_NS.TooltipType.TooltipInfoBitmap;
            resources.ApplyResources(tooltipInfo93, "tooltipInfo93");
            tooltipInfos[0] = tooltipInfo85;
            tooltipInfos[1] = tooltipInfo86;
            tooltipInfos[2] = tooltipInfo87;
            tooltipInfos[3] = tooltipInfo88;
            tooltipInfos[4] = tooltipInfo89;
            tooltipInfos[5] = tooltipInfo90;
            tooltipInfos[6] = tooltipInfo91;
            tooltipInfos[7] = tooltipInfo92;
            tooltipInfos[8] = tooltipInfo93;
            this.tooltips_.GetTooltip(this.hint_conform_type_hint_).AddRange(tooltipInfos);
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
            // hint_use_fault_hint_
            // 
            this.hint_use_fault_hint_.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.hint_use_fault_hint_, "hint_use_fault_hint_");
            this.hint_use_fault_hint_.Name = "hint_use_fault_hint_";
            this.hint_use_fault_hint_.TabStop = false;
            tooltipInfo94.BitmapId = "IDB_SUBJECT_HORIZON_LINES";
            tooltipInfo94.ItemType = UiBaseDialogs_NS.TooltipType.TooltipInfoHeader;
            resources.ApplyResources(tooltipInfo94, "tooltipInfo94");
            tooltipInfo94.UseReplacementColor = true;
            tooltipInfo95.ItemType = UiBaseDialogs_NS.TooltipType.TooltipInfoBitmap;
            resources.ApplyResources(tooltipInfo95, "tooltipInfo95");
            tooltipInfo96.ItemType = UiBaseDialogs_NS.TooltipType.TooltipInfoBitmap;
            resources.ApplyResources(tooltipInfo96, "tooltipInfo96");
            tooltipInfo97.ItemType = UiBaseDialogs_NS.TooltipType.TooltipInfoBitmap;
            resources.ApplyResources(tooltipInfo97, "tooltipInfo97");
            tooltipInfo98.ItemType = UiBaseDialogs_NS.TooltipType.TooltipInfoBitmap;
            resources.ApplyResources(tooltipInfo98, "tooltipInfo98");
            tooltipInfo99.ItemType = UiBaseDialogs_NS.TooltipType.TooltipInfoBitmap;
            resources.ApplyResources(tooltipInfo99, "tooltipInfo99");
            tooltipInfos1[0] = tooltipInfo94;
            tooltipInfos1[1] = tooltipInfo95;
            tooltipInfos1[2] = tooltipInfo96;
            tooltipInfos1[3] = tooltipInfo97;
            tooltipInfos1[4] = tooltipInfo98;
            tooltipInfos1[5] = tooltipInfo99;
            this.tooltips_.GetTooltip(this.hint_use_fault_hint_).AddRange(tooltipInfos1);
            // 
            // lbl_static_2_
            // 
            resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
            this.lbl_static_2_.Name = "lbl_static_2_";
            // 
            // btn_col_delete_
            // 
            resources.ApplyResources(this.btn_col_delete_, "btn_col_delete_");
            this.btn_col_delete_.Name = "btn_col_delete_";
            resources.ApplyResources(tooltipInfo100, "tooltipInfo100");
            tooltipInfos2[0] = tooltipInfo100;
            this.tooltips_.GetTooltip(this.btn_col_delete_).AddRange(tooltipInfos2);
            // 
            // hint_horizon_type_hint_
            // 
            this.hint_horizon_type_hint_.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.hint_horizon_type_hint_, "hint_horizon_type_hint_");
            this.hint_horizon_type_hint_.Name = "hint_horizon_type_hint_";
            this.hint_horizon_type_hint_.TabStop = false;
            tooltipInfo101.ItemType = UiBaseDialogs_NS.TooltipType.TooltipInfoHeader;
            resources.ApplyResources(tooltipInfo101, "tooltipInfo101");
            tooltipInfo102.BitmapId = "IDB_SUBJECT_SURFACE_ERODED";
            tooltipInfo102.ItemType = UiBaseDialogs_NS.TooltipType.TooltipInfoBitmap;
            resources.ApplyResources(tooltipInfo102, "tooltipInfo102");
            tooltipInfo102.UseReplacementColor = true;
            tooltipInfo103.BitmapId = "IDB_SUBJECT_SURFACE_BASE";
            tooltipInfo103.ItemType = UiBaseDialogs_NS.TooltipType.TooltipInfoBitmap;
            resources.ApplyResources(tooltipInfo103, "tooltipInfo103");
            tooltipInfo103.UseReplacementColor = true;
            tooltipInfo104.BitmapId = "IDB_SUBJECT_SURFACE_DISCONT";
            tooltipInfo104.ItemType = UiBaseDialogs_NS.TooltipType.TooltipInfoBitmap;
            resources.ApplyResources(tooltipInfo104, "tooltipInfo104");
            tooltipInfo104.UseReplacementColor = true;
            tooltipInfo105.BitmapId = "IDB_SUBJECT_SURFACE";
            tooltipInfo105.ItemType = UiBaseDialogs_NS.TooltipType.TooltipInfoBitmap;
            resources.ApplyResources(tooltipInfo105, "tooltipInfo105");
            tooltipInfo105.UseReplacementColor = true;
            tooltipInfo106.BitmapId = "IDB_PROCESS_MHO_HORIZONS";
            tooltipInfo106.ItemType = UiBaseDialogs_NS.TooltipType.TooltipInfoCaption;
            resources.ApplyResources(tooltipInfo106, "tooltipInfo106");
            tooltipInfo106.UseReplacementColor = true;
            tooltipInfo107.BitmapId = "IDB_BUTTON_MS_WARNING";
            tooltipInfo107.ItemType = UiBaseDialogs_NS.TooltipType.TooltipInfoBitmap;
            resources.ApplyResources(tooltipInfo107, "tooltipInfo107");
            tooltipInfos3[0] = tooltipInfo101;
            tooltipInfos3[1] = tooltipInfo102;
            tooltipInfos3[2] = tooltipInfo103;
            tooltipInfos3[3] = tooltipInfo104;
            tooltipInfos3[4] = tooltipInfo105;
            tooltipInfos3[5] = tooltipInfo106;
            tooltipInfos3[6] = tooltipInfo107;
            this.tooltips_.GetTooltip(this.hint_horizon_type_hint_).AddRange(tooltipInfos3);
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
            // pic_white_bitmap_
            // 
            resources.ApplyResources(this.pic_white_bitmap_, "pic_white_bitmap_");
            this.pic_white_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_HORIZON_FOLDER";
            this.pic_white_bitmap_.BackColor = System.Drawing.Color.White;
            this.pic_white_bitmap_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pic_white_bitmap_.Name = "pic_white_bitmap_";
            this.pic_white_bitmap_.TabStop = false;
            // 
            // hint_input_hint_
            // 
            this.hint_input_hint_.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.hint_input_hint_, "hint_input_hint_");
            this.hint_input_hint_.Name = "hint_input_hint_";
            this.hint_input_hint_.TabStop = false;
            tooltipInfo108.ItemType = UiBaseDialogs_NS.TooltipType.TooltipInfoHeader;
            resources.ApplyResources(tooltipInfo108, "tooltipInfo108");
            tooltipInfo109.BitmapId = "IDB_SUBJECT_INPUT";
            tooltipInfo109.ItemType = UiBaseDialogs_NS.TooltipType.TooltipInfoBitmap;
            resources.ApplyResources(tooltipInfo109, "tooltipInfo109");
            tooltipInfo110.ItemType = UiBaseDialogs_NS.TooltipType.TooltipInfoHeader;
            resources.ApplyResources(tooltipInfo110, "tooltipInfo110");
            tooltipInfo111.BitmapId = "IDB_SUBJECT_WELLTOPS_HORIZON";
            tooltipInfo111.ItemType = UiBaseDialogs_NS.TooltipType.TooltipInfoBitmap;
            resources.ApplyResources(tooltipInfo111, "tooltipInfo111");
            tooltipInfo111.UseReplacementColor = true;
            tooltipInfo112.ItemType = UiBaseDialogs_NS.TooltipType.TooltipInfoHeader;
            resources.ApplyResources(tooltipInfo112, "tooltipInfo112");
            tooltipInfo113.BitmapId = "IDB_SUBJECT_HORIZON_LINES";
            tooltipInfo113.ItemType = UiBaseDialogs_NS.TooltipType.TooltipInfoBitmap;
            resources.ApplyResources(tooltipInfo113, "tooltipInfo113");
            tooltipInfo113.UseReplacementColor = true;
            tooltipInfos4[0] = tooltipInfo108;
            tooltipInfos4[1] = tooltipInfo109;
            tooltipInfos4[2] = tooltipInfo110;
            tooltipInfos4[3] = tooltipInfo111;
            tooltipInfos4[4] = tooltipInfo112;
            tooltipInfos4[5] = tooltipInfo113;
            this.tooltips_.GetTooltip(this.hint_input_hint_).AddRange(tooltipInfos4);
            // 
            // btn_row_set_n_
            // 
            resources.ApplyResources(this.btn_row_set_n_, "btn_row_set_n_");
            this.btn_row_set_n_.Name = "btn_row_set_n_";
            resources.ApplyResources(tooltipInfo114, "tooltipInfo114");
            tooltipInfos5[0] = tooltipInfo114;
            this.tooltips_.GetTooltip(this.btn_row_set_n_).AddRange(tooltipInfos5);
            // 
            // cb_use_multiple_drop_
            // 
            this.cb_use_multiple_drop_.Appearances.BitmapId = "IDB_BUTTON_GET_MANY";
            resources.ApplyResources(this.cb_use_multiple_drop_, "cb_use_multiple_drop_");
            this.cb_use_multiple_drop_.Name = "cb_use_multiple_drop_";
            tooltipInfo115.ItemType = UiBaseDialogs_NS.TooltipType.TooltipInfoHeader;
            resources.ApplyResources(tooltipInfo115, "tooltipInfo115");
            resources.ApplyResources(tooltipInfo116, "tooltipInfo116");
            tooltipInfo117.BitmapId = "IDB_BUTTON_GET";
            tooltipInfo117.ItemType = UiBaseDialogs_NS.TooltipType.TooltipInfoBitmap;
            resources.ApplyResources(tooltipInfo117, "tooltipInfo117");
            tooltipInfos6[0] = tooltipInfo115;
            tooltipInfos6[1] = tooltipInfo116;
            tooltipInfos6[2] = tooltipInfo117;
            this.tooltips_.GetTooltip(this.cb_use_multiple_drop_).AddRange(tooltipInfos6);
            // 
            // btn_left_
            // 
            resources.ApplyResources(this.btn_left_, "btn_left_");
            this.btn_left_.Name = "btn_left_";
            resources.ApplyResources(tooltipInfo118, "tooltipInfo118");
            tooltipInfos7[0] = tooltipInfo118;
            this.tooltips_.GetTooltip(this.btn_left_).AddRange(tooltipInfos7);
            // 
            // btn_right_
            // 
            resources.ApplyResources(this.btn_right_, "btn_right_");
            this.btn_right_.Name = "btn_right_";
            resources.ApplyResources(tooltipInfo119, "tooltipInfo119");
            tooltipInfos8[0] = tooltipInfo119;
            this.tooltips_.GetTooltip(this.btn_right_).AddRange(tooltipInfos8);
            // 
            // btn_fill_color_
            // 
            resources.ApplyResources(this.btn_fill_color_, "btn_fill_color_");
            this.btn_fill_color_.Name = "btn_fill_color_";
            resources.ApplyResources(tooltipInfo120, "tooltipInfo120");
            tooltipInfos9[0] = tooltipInfo120;
            this.tooltips_.GetTooltip(this.btn_fill_color_).AddRange(tooltipInfos9);
            // 
            // btn_col_append_
            // 
            resources.ApplyResources(this.btn_col_append_, "btn_col_append_");
            this.btn_col_append_.Name = "btn_col_append_";
            resources.ApplyResources(tooltipInfo121, "tooltipInfo121");
            tooltipInfos10[0] = tooltipInfo121;
            this.tooltips_.GetTooltip(this.btn_col_append_).AddRange(tooltipInfos10);
            // 
            // btn_row_insert_below_
            // 
            resources.ApplyResources(this.btn_row_insert_below_, "btn_row_insert_below_");
            this.btn_row_insert_below_.Name = "btn_row_insert_below_";
            resources.ApplyResources(tooltipInfo122, "tooltipInfo122");
            tooltipInfos11[0] = tooltipInfo122;
            this.tooltips_.GetTooltip(this.btn_row_insert_below_).AddRange(tooltipInfos11);
            // 
            // btn_row_insert_above_
            // 
            resources.ApplyResources(this.btn_row_insert_above_, "btn_row_insert_above_");
            this.btn_row_insert_above_.Name = "btn_row_insert_above_";
            resources.ApplyResources(tooltipInfo123, "tooltipInfo123");
            tooltipInfos12[0] = tooltipInfo123;
            this.tooltips_.GetTooltip(this.btn_row_insert_above_).AddRange(tooltipInfos12);
            // 
            // btn_row_append_
            // 
            resources.ApplyResources(this.btn_row_append_, "btn_row_append_");
            this.btn_row_append_.Name = "btn_row_append_";
            resources.ApplyResources(tooltipInfo124, "tooltipInfo124");
            tooltipInfos13[0] = tooltipInfo124;
            this.tooltips_.GetTooltip(this.btn_row_append_).AddRange(tooltipInfos13);
            // 
            // btn_row_delete_
            // 
            resources.ApplyResources(this.btn_row_delete_, "btn_row_delete_");
            this.btn_row_delete_.Name = "btn_row_delete_";
            resources.ApplyResources(tooltipInfo125, "tooltipInfo125");
            tooltipInfos14[0] = tooltipInfo125;
            this.tooltips_.GetTooltip(this.btn_row_delete_).AddRange(tooltipInfos14);
            // 
            // tbl_table_
            // 
            resources.ApplyResources(this.tbl_table_, "tbl_table_");
            this.tbl_table_.HighlightFrozenLine = false;
            this.tbl_table_.Name = "tbl_table_";
            this.tbl_table_.SmartSizeBox = false;
            // 
            // cb_use_uncertainty_
            // 
            this.cb_use_uncertainty_.Appearances.BitmapId = "IDB_BUTTON_UNCERTAINTY";
            resources.ApplyResources(this.cb_use_uncertainty_, "cb_use_uncertainty_");
            this.cb_use_uncertainty_.Name = "cb_use_uncertainty_";
            resources.ApplyResources(tooltipInfo126, "tooltipInfo126");
            tooltipInfos15[0] = tooltipInfo126;
            this.tooltips_.GetTooltip(this.cb_use_uncertainty_).AddRange(tooltipInfos15);
            // 
            // MhoHorizonsPage_Design
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cb_use_uncertainty_);
            this.Controls.Add(this.hint_use_fault_hint_);
            this.Controls.Add(this.hint_conform_type_hint_);
            this.Controls.Add(this.hint_horizon_type_hint_);
            this.Controls.Add(this.btn_row_delete_);
            this.Controls.Add(this.btn_row_append_);
            this.Controls.Add(this.btn_row_insert_above_);
            this.Controls.Add(this.btn_row_insert_below_);
            this.Controls.Add(this.btn_col_append_);
            this.Controls.Add(this.btn_fill_color_);
            this.Controls.Add(this.btn_right_);
            this.Controls.Add(this.btn_left_);
            this.Controls.Add(this.cb_use_multiple_drop_);
            this.Controls.Add(this.btn_row_set_n_);
            this.Controls.Add(this.hint_input_hint_);
            this.Controls.Add(this.pic_white_bitmap_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.lbl_static_1_);
            this.Controls.Add(this.btn_col_delete_);
            this.Controls.Add(this.lbl_static_2_);
            this.Controls.Add(this.lbl_static_3_);
            this.Controls.Add(this.lbl_static_4_);
            this.Controls.Add(this.tbl_table_);
            this.Name = "MhoHorizonsPage_Design";
            ((System.ComponentModel.ISupportInitialize) (this.hint_conform_type_hint_)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.hint_use_fault_hint_)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.hint_horizon_type_hint_)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.pic_white_bitmap_)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.hint_input_hint_)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.tbl_table_)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.tooltips_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The items are released before the base dispose, and the base runs even if
                    // releasing them throws.
                    DisposeItems();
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
    }
}
