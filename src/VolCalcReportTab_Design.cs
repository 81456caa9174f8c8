/*
 * Lays out a report tab as a UI part: property check boxes, icon boxes, edit fields, two pairs of
 * select-all/none buttons and a case tree. Most control settings come from the class's resource
 * file, keyed by each control's name. The constructor builds the controls only inside the
 * designer. At runtime createControls builds them after the base part's own controls. Dispose
 * releases the components container along with everything it owns.
 */
#pragma warning disable 1591

namespace USP_NS
{
	class VolCalcReportTab_Design : UiBaseDialogs_NS.UiPart
	{
		/// <summary>
		/// Owns the tooltip provider, which is created with this container, so disposing the
		/// container disposes it too.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// When disposing is false, only the base class runs and the container is left alone.
			if( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		public VolCalcReportTab_Design()
			: base()
		{
			// Outside the designer the constructor returns without building any controls, and
			// createControls builds them instead.
			if( !this.IsInDesigner )
            {
                return;
            }

			// This call is required by the Windows Form Designer
			//
			this.InitializeComponent();
		}

		public override void createControls()
		{
			// The base part's controls are created first, and this layout's controls are then
			// added on top of them.
			base.createControls();

			this.InitializeComponent();
		}
		
		/// <summary>
		/// typeof is fixed at compile time, so a subclass instance still reports this class.
		/// </summary>
		public override System.Type getDesignPageType()
		{
			return typeof(USP_NS.VolCalcReportTab_Design);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the setup so settings apply as
		/// one batch. The case tree gets two columns: the first is hidden and the second carries
		/// the expansion indicator. It allows single selection and shows the indicator on expand.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VolCalcReportTab_Design));
			Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn1 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
			Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn2 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTree.Override _override = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet1 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
			Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.chk_prop_rec_gas_ = new System.Windows.Forms.CheckBox();
			this.chk_prop_rec_oil_ = new System.Windows.Forms.CheckBox();
			this.chk_prop_stooip_g_ = new System.Windows.Forms.CheckBox();
			this.chk_prop_stooip_o_ = new System.Windows.Forms.CheckBox();
			this.chk_prop_hcpvg_ = new System.Windows.Forms.CheckBox();
			this.chk_prop_hcpvo_ = new System.Windows.Forms.CheckBox();
			this.chk_prop_vporo_ = new System.Windows.Forms.CheckBox();
			this.chk_prop_vn_ = new System.Windows.Forms.CheckBox();
			this.chk_prop_vb_ = new System.Windows.Forms.CheckBox();
			this.pic_white_bitmap18_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_white_bitmap_6_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_white_bitmap_5_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_white_bitmap_4_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_white_bitmap_3_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_white_bitmap_2_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_white_bitmap16_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_white_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_white_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			this.pictureBox1 = new UiBaseControls_NS.UiPictureBox();
			this.pictureBox2 = new UiBaseControls_NS.UiPictureBox();
			this.pictureBox3 = new UiBaseControls_NS.UiPictureBox();
			this.pictureBox4 = new UiBaseControls_NS.UiPictureBox();
			this.chk_prop_stooip_ = new System.Windows.Forms.CheckBox();
			this.chk_prop_giip_g_ = new System.Windows.Forms.CheckBox();
			this.chk_prop_giip_o_ = new System.Windows.Forms.CheckBox();
			this.chk_prop_giip_ = new System.Windows.Forms.CheckBox();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			this.uiEdit0 = new UiBaseControls_NS.UiEdit();
			this.uiEdit1 = new UiBaseControls_NS.UiEdit();
			this.uiEdit2 = new UiBaseControls_NS.UiEdit();
			this.uiEdit3 = new UiBaseControls_NS.UiEdit();
			this.uiEdit4 = new UiBaseControls_NS.UiEdit();
			this.uiEdit5 = new UiBaseControls_NS.UiEdit();
			this.uiEdit6 = new UiBaseControls_NS.UiEdit();
			this.uiEdit7 = new UiBaseControls_NS.UiEdit();
			this.uiEdit8 = new UiBaseControls_NS.UiEdit();
			this.uiEdit9 = new UiBaseControls_NS.UiEdit();
			this.uiEdit10 = new UiBaseControls_NS.UiEdit();
			this.uiEdit11 = new UiBaseControls_NS.UiEdit();
			this.uiEdit12 = new UiBaseControls_NS.UiEdit();
			this.lbl_text_level2_ = new System.Windows.Forms.Label();
			this.btn_type_select_none_ = new UiBaseControls_NS.UiButton();
			this.btn_type_select_all_ = new UiBaseControls_NS.UiButton();
			this.btn_case_select_none_ = new UiBaseControls_NS.UiButton();
			this.btn_case_select_all_ = new UiBaseControls_NS.UiButton();
			this.case_tree_ = new UiBaseControls_NS.UiSubjectTree();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap18_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_6_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_5_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_4_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_3_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_2_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap16_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_1_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.case_tree_)).BeginInit();
			this.SuspendLayout();
			// 
			// chk_prop_rec_gas_
			// 
			resources.ApplyResources(this.chk_prop_rec_gas_, "chk_prop_rec_gas_");
			this.chk_prop_rec_gas_.Name = "chk_prop_rec_gas_";
			// 
			// chk_prop_rec_oil_
			// 
			resources.ApplyResources(this.chk_prop_rec_oil_, "chk_prop_rec_oil_");
			this.chk_prop_rec_oil_.Name = "chk_prop_rec_oil_";
			// 
			// chk_prop_stooip_g_
			// 
			resources.ApplyResources(this.chk_prop_stooip_g_, "chk_prop_stooip_g_");
			this.chk_prop_stooip_g_.Name = "chk_prop_stooip_g_";
			// 
			// chk_prop_stooip_o_
			// 
			resources.ApplyResources(this.chk_prop_stooip_o_, "chk_prop_stooip_o_");
			this.chk_prop_stooip_o_.Name = "chk_prop_stooip_o_";
			// 
			// chk_prop_hcpvg_
			// 
			resources.ApplyResources(this.chk_prop_hcpvg_, "chk_prop_hcpvg_");
			this.chk_prop_hcpvg_.Name = "chk_prop_hcpvg_";
			// 
			// chk_prop_hcpvo_
			// 
			resources.ApplyResources(this.chk_prop_hcpvo_, "chk_prop_hcpvo_");
			this.chk_prop_hcpvo_.Name = "chk_prop_hcpvo_";
			// 
			// chk_prop_vporo_
			// 
			resources.ApplyResources(this.chk_prop_vporo_, "chk_prop_vporo_");
			this.chk_prop_vporo_.Name = "chk_prop_vporo_";
			// 
			// chk_prop_vn_
			// 
			resources.ApplyResources(this.chk_prop_vn_, "chk_prop_vn_");
			this.chk_prop_vn_.Name = "chk_prop_vn_";
			// 
			// chk_prop_vb_
			// 
			resources.ApplyResources(this.chk_prop_vb_, "chk_prop_vb_");
			this.chk_prop_vb_.Name = "chk_prop_vb_";
			// 
			// pic_white_bitmap18_
			// 
			this.pic_white_bitmap18_.Appearance.BitmapId = "IDB_PROPERTY_HCPV_GAS";
			this.pic_white_bitmap18_.Appearance.ReplacementColor = System.Drawing.Color.Red;
			this.pic_white_bitmap18_.BackColor = System.Drawing.Color.White;
			this.pic_white_bitmap18_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pic_white_bitmap18_, "pic_white_bitmap18_");
			this.pic_white_bitmap18_.Name = "pic_white_bitmap18_";
			this.pic_white_bitmap18_.TabStop = false;
			// 
			// pic_white_bitmap_6_
			// 
			this.pic_white_bitmap_6_.Appearance.BitmapId = "IDB_PROPERTY_RECOVERABLE_GAS";
			this.pic_white_bitmap_6_.Appearance.ReplacementColor = System.Drawing.Color.Red;
			this.pic_white_bitmap_6_.BackColor = System.Drawing.Color.White;
			this.pic_white_bitmap_6_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pic_white_bitmap_6_, "pic_white_bitmap_6_");
			this.pic_white_bitmap_6_.Name = "pic_white_bitmap_6_";
			this.pic_white_bitmap_6_.TabStop = false;
			// 
			// pic_white_bitmap_5_
			// 
			this.pic_white_bitmap_5_.Appearance.BitmapId = "IDB_PROPERTY_STOOIP";
			this.pic_white_bitmap_5_.Appearance.ReplacementColor = System.Drawing.Color.Red;
			this.pic_white_bitmap_5_.BackColor = System.Drawing.Color.White;
			this.pic_white_bitmap_5_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pic_white_bitmap_5_, "pic_white_bitmap_5_");
			this.pic_white_bitmap_5_.Name = "pic_white_bitmap_5_";
			this.pic_white_bitmap_5_.TabStop = false;
			// 
			// pic_white_bitmap_4_
			// 
			this.pic_white_bitmap_4_.Appearance.BitmapId = "IDB_PROPERTY_RECOVERABLE_OIL";
			this.pic_white_bitmap_4_.Appearance.ReplacementColor = System.Drawing.Color.Red;
			this.pic_white_bitmap_4_.BackColor = System.Drawing.Color.White;
			this.pic_white_bitmap_4_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pic_white_bitmap_4_, "pic_white_bitmap_4_");
			this.pic_white_bitmap_4_.Name = "pic_white_bitmap_4_";
			this.pic_white_bitmap_4_.TabStop = false;
			// 
			// pic_white_bitmap_3_
			// 
			this.pic_white_bitmap_3_.Appearance.BitmapId = "IDB_PROPERTY_STOOIP";
			this.pic_white_bitmap_3_.Appearance.ReplacementColor = System.Drawing.Color.Red;
			this.pic_white_bitmap_3_.BackColor = System.Drawing.Color.White;
			this.pic_white_bitmap_3_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pic_white_bitmap_3_, "pic_white_bitmap_3_");
			this.pic_white_bitmap_3_.Name = "pic_white_bitmap_3_";
			this.pic_white_bitmap_3_.TabStop = false;
			// 
			// pic_white_bitmap_2_
			// 
			this.pic_white_bitmap_2_.Appearance.BitmapId = "IDB_PROPERTY_HCPV_OIL";
			this.pic_white_bitmap_2_.Appearance.ReplacementColor = System.Drawing.Color.Red;
			this.pic_white_bitmap_2_.BackColor = System.Drawing.Color.White;
			this.pic_white_bitmap_2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pic_white_bitmap_2_, "pic_white_bitmap_2_");
			this.pic_white_bitmap_2_.Name = "pic_white_bitmap_2_";
			this.pic_white_bitmap_2_.TabStop = false;
			// 
			// pic_white_bitmap16_
			// 
			this.pic_white_bitmap16_.Appearance.BitmapId = "IDB_PROPERTY_VOLUME_PORE";
			this.pic_white_bitmap16_.Appearance.ReplacementColor = System.Drawing.Color.Red;
			this.pic_white_bitmap16_.BackColor = System.Drawing.Color.White;
			this.pic_white_bitmap16_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pic_white_bitmap16_, "pic_white_bitmap16_");
			this.pic_white_bitmap16_.Name = "pic_white_bitmap16_";
			this.pic_white_bitmap16_.TabStop = false;
			// 
			// pic_white_bitmap_1_
			// 
			this.pic_white_bitmap_1_.Appearance.BitmapId = "IDB_PROPERTY_VOLUME_NET";
			this.pic_white_bitmap_1_.Appearance.ReplacementColor = System.Drawing.Color.Red;
			this.pic_white_bitmap_1_.BackColor = System.Drawing.Color.White;
			this.pic_white_bitmap_1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pic_white_bitmap_1_, "pic_white_bitmap_1_");
			this.pic_white_bitmap_1_.Name = "pic_white_bitmap_1_";
			this.pic_white_bitmap_1_.TabStop = false;
			// 
			// pic_white_bitmap_
			// 
			this.pic_white_bitmap_.Appearance.BitmapId = "IDB_PROPERTY_BULK_VOLUME";
			this.pic_white_bitmap_.Appearance.ReplacementColor = System.Drawing.Color.Red;
			this.pic_white_bitmap_.BackColor = System.Drawing.Color.White;
			this.pic_white_bitmap_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pic_white_bitmap_, "pic_white_bitmap_");
			this.pic_white_bitmap_.Name = "pic_white_bitmap_";
			this.pic_white_bitmap_.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Appearance.BitmapId = "IDB_PROPERTY_STOOIP";
			this.pictureBox1.Appearance.ReplacementColor = System.Drawing.Color.Red;
			this.pictureBox1.BackColor = System.Drawing.Color.White;
			this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Appearance.BitmapId = "IDB_PROPERTY_GIIP";
			this.pictureBox2.Appearance.ReplacementColor = System.Drawing.Color.Red;
			this.pictureBox2.BackColor = System.Drawing.Color.White;
			this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Appearance.BitmapId = "IDB_PROPERTY_GIIP";
			this.pictureBox3.Appearance.ReplacementColor = System.Drawing.Color.Red;
			this.pictureBox3.BackColor = System.Drawing.Color.White;
			this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.TabStop = false;
			// 
			// pictureBox4
			// 
			this.pictureBox4.Appearance.BitmapId = "IDB_PROPERTY_GIIP";
			this.pictureBox4.Appearance.ReplacementColor = System.Drawing.Color.Red;
			this.pictureBox4.BackColor = System.Drawing.Color.White;
			this.pictureBox4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.TabStop = false;
			// 
			// chk_prop_stooip_
			// 
			resources.ApplyResources(this.chk_prop_stooip_, "chk_prop_stooip_");
			this.chk_prop_stooip_.Name = "chk_prop_stooip_";
			// 
			// chk_prop_giip_g_
			// 
			resources.ApplyResources(this.chk_prop_giip_g_, "chk_prop_giip_g_");
			this.chk_prop_giip_g_.Name = "chk_prop_giip_g_";
			// 
			// chk_prop_giip_o_
			// 
			resources.ApplyResources(this.chk_prop_giip_o_, "chk_prop_giip_o_");
			this.chk_prop_giip_o_.Name = "chk_prop_giip_o_";
			// 
			// chk_prop_giip_
			// 
			resources.ApplyResources(this.chk_prop_giip_, "chk_prop_giip_");
			this.chk_prop_giip_.Name = "chk_prop_giip_";
			// 
			// uiEdit0
			// 
			resources.ApplyResources(this.uiEdit0, "uiEdit0");
			this.uiEdit0.Name = "uiEdit0";
			// 
			// uiEdit1
			// 
			resources.ApplyResources(this.uiEdit1, "uiEdit1");
			this.uiEdit1.Name = "uiEdit1";
			// 
			// uiEdit2
			// 
			resources.ApplyResources(this.uiEdit2, "uiEdit2");
			this.uiEdit2.Name = "uiEdit2";
			// 
			// uiEdit3
			// 
			resources.ApplyResources(this.uiEdit3, "uiEdit3");
			this.uiEdit3.Name = "uiEdit3";
			// 
			// uiEdit4
			// 
			resources.ApplyResources(this.uiEdit4, "uiEdit4");
			this.uiEdit4.Name = "uiEdit4";
			// 
			// uiEdit5
			// 
			resources.ApplyResources(this.uiEdit5, "uiEdit5");
			this.uiEdit5.Name = "uiEdit5";
			// 
			// uiEdit6
			// 
			resources.ApplyResources(this.uiEdit6, "uiEdit6");
			this.uiEdit6.Name = "uiEdit6";
			// 
			// uiEdit7
			// 
			resources.ApplyResources(this.uiEdit7, "uiEdit7");
			this.uiEdit7.Name = "uiEdit7";
			// 
			// uiEdit8
			// 
			resources.ApplyResources(this.uiEdit8, "uiEdit8");
			this.uiEdit8.Name = "uiEdit8";
			// 
			// uiEdit9
			// 
			resources.ApplyResources(this.uiEdit9, "uiEdit9");
			this.uiEdit9.Name = "uiEdit9";
			// 
			// uiEdit10
			// 
			resources.ApplyResources(this.uiEdit10, "uiEdit10");
			this.uiEdit10.Name = "uiEdit10";
			// 
			// uiEdit11
			// 
			resources.ApplyResources(this.uiEdit11, "uiEdit11");
			this.uiEdit11.Name = "uiEdit11";
			// 
			// uiEdit12
			// 
			resources.ApplyResources(this.uiEdit12, "uiEdit12");
			this.uiEdit12.Name = "uiEdit12";
			// 
			// lbl_text_level2_
			// 
			resources.ApplyResources(this.lbl_text_level2_, "lbl_text_level2_");
			this.lbl_text_level2_.Name = "lbl_text_level2_";
			// 
			// btn_type_select_none_
			// 
            resources.ApplyResources(this.btn_type_select_none_, "btn_type_select_none_");
			this.btn_type_select_none_.Name = "btn_type_select_none_";
			// 
			// btn_type_select_all_
			// 
            resources.ApplyResources(this.btn_type_select_all_, "btn_type_select_all_");
			this.btn_type_select_all_.Name = "btn_type_select_all_";
			// 
			// btn_case_select_none_
			// 
            resources.ApplyResources(this.btn_case_select_none_, "btn_case_select_none_");
			this.btn_case_select_none_.Name = "btn_case_select_none_";
			// 
			// btn_case_select_all_
			// 
            resources.ApplyResources(this.btn_case_select_all_, "btn_case_select_all_");
			this.btn_case_select_all_.Name = "btn_case_select_all_";
			// 
			// case_tree_
			// 
            resources.ApplyResources(this.case_tree_, "case_tree_");
			appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			appearance2.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			appearance2.ForeColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.case_tree_.Appearance = appearance2;
			this.case_tree_.ColumnSettings.ColumnAutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.VisibleNodes;
			ultraTreeNodeColumn1.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.VisibleNodes;
			ultraTreeNodeColumn1.Key = "Column 0";
			ultraTreeNodeColumn1.LayoutInfo.AllowCellSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
			ultraTreeNodeColumn1.LayoutInfo.AllowLabelSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
			ultraTreeNodeColumn1.Visible = false;
			ultraTreeNodeColumn2.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.VisibleNodes;
			ultraTreeNodeColumn2.CanShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.True;
			ultraTreeNodeColumn2.Key = "Column 1";
			ultraTreeNodeColumn2.LayoutInfo.AllowCellSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
			ultraTreeNodeColumn2.LayoutInfo.AllowLabelSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
			ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn1);
			ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn2);
			this.case_tree_.ColumnSettings.RootColumnSet = ultraTreeColumnSet1;
			this.case_tree_.HideSelection = false;
			this.case_tree_.Name = "case_tree_";
			_override.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
			_override.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.CheckOnExpand;
			this.case_tree_.Override = _override;
			appearance3.BackColor = System.Drawing.SystemColors.Control;
			scrollBarLook1.ThumbAppearance = appearance3;
			this.case_tree_.ScrollBarLook = scrollBarLook1;
			this.case_tree_.ScrollBounds = Infragistics.Win.UltraWinTree.ScrollBounds.ScrollToLastItem;
			// 
			// VolCalcReportTab_Design
			// 
            resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btn_case_select_all_);
			this.Controls.Add(this.btn_case_select_none_);
			this.Controls.Add(this.case_tree_);
			this.Controls.Add(this.btn_type_select_all_);
			this.Controls.Add(this.btn_type_select_none_);
			this.Controls.Add(this.lbl_text_level2_);
			this.Controls.Add(this.uiEdit12);
			this.Controls.Add(this.uiEdit11);
			this.Controls.Add(this.uiEdit10);
			this.Controls.Add(this.uiEdit9);
			this.Controls.Add(this.uiEdit8);
			this.Controls.Add(this.uiEdit7);
			this.Controls.Add(this.uiEdit6);
			this.Controls.Add(this.uiEdit5);
			this.Controls.Add(this.uiEdit4);
			this.Controls.Add(this.uiEdit3);
			this.Controls.Add(this.uiEdit2);
			this.Controls.Add(this.uiEdit1);
			this.Controls.Add(this.uiEdit0);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.pictureBox4);
			this.Controls.Add(this.pic_white_bitmap_);
			this.Controls.Add(this.pic_white_bitmap_1_);
			this.Controls.Add(this.pic_white_bitmap16_);
			this.Controls.Add(this.pic_white_bitmap_2_);
			this.Controls.Add(this.pic_white_bitmap_3_);
			this.Controls.Add(this.pic_white_bitmap_4_);
			this.Controls.Add(this.pic_white_bitmap_5_);
			this.Controls.Add(this.pic_white_bitmap_6_);
			this.Controls.Add(this.pic_white_bitmap18_);
			this.Controls.Add(this.chk_prop_stooip_);
			this.Controls.Add(this.chk_prop_giip_g_);
			this.Controls.Add(this.chk_prop_giip_o_);
			this.Controls.Add(this.chk_prop_vb_);
			this.Controls.Add(this.chk_prop_vn_);
			this.Controls.Add(this.chk_prop_vporo_);
			this.Controls.Add(this.chk_prop_hcpvo_);
			this.Controls.Add(this.chk_prop_hcpvg_);
			this.Controls.Add(this.chk_prop_stooip_o_);
			this.Controls.Add(this.chk_prop_stooip_g_);
			this.Controls.Add(this.chk_prop_rec_gas_);
			this.Controls.Add(this.chk_prop_rec_oil_);
			this.Controls.Add(this.chk_prop_giip_);
			this.Name = "VolCalcReportTab_Design";
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap18_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_6_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_5_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_4_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_3_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_2_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap16_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_1_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.case_tree_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region all controls

		#region UiParts

		#region X

		#endregion X


		#endregion UiParts

		#region other controls

		#region X

		/// <summary>
		/// Each box draws a bitmap by id, with a red replacement colour on white, and is skipped by
		/// Tab; several boxes share an id.
		/// </summary>
		protected internal UiBaseControls_NS.UiPictureBox pic_white_bitmap18_;
		protected internal UiBaseControls_NS.UiPictureBox pic_white_bitmap_6_;
		protected internal UiBaseControls_NS.UiPictureBox pic_white_bitmap_5_;
		protected internal UiBaseControls_NS.UiPictureBox pic_white_bitmap_4_;
		protected internal UiBaseControls_NS.UiPictureBox pic_white_bitmap_3_;
		protected internal UiBaseControls_NS.UiPictureBox pic_white_bitmap_2_;
		protected internal UiBaseControls_NS.UiPictureBox pic_white_bitmap16_;
		protected internal UiBaseControls_NS.UiPictureBox pic_white_bitmap_1_;
		protected internal UiBaseControls_NS.UiPictureBox pic_white_bitmap_;
		protected internal UiBaseControls_NS.UiPictureBox pictureBox1;
		protected internal UiBaseControls_NS.UiPictureBox pictureBox2;
		protected internal UiBaseControls_NS.UiPictureBox pictureBox3;
		protected internal UiBaseControls_NS.UiPictureBox pictureBox4;
		/// <summary>
		/// Only name and resource settings are applied here; no event handlers are attached in this
		/// class.
		/// </summary>
		protected internal System.Windows.Forms.CheckBox chk_prop_rec_gas_;
		protected internal System.Windows.Forms.CheckBox chk_prop_rec_oil_;
		protected internal System.Windows.Forms.CheckBox chk_prop_stooip_g_;
		protected internal System.Windows.Forms.CheckBox chk_prop_stooip_o_;
		protected internal System.Windows.Forms.CheckBox chk_prop_hcpvg_;
		protected internal System.Windows.Forms.CheckBox chk_prop_hcpvo_;
		protected internal System.Windows.Forms.CheckBox chk_prop_vporo_;
		protected internal System.Windows.Forms.CheckBox chk_prop_vn_;
		protected internal System.Windows.Forms.CheckBox chk_prop_vb_;
		protected internal System.Windows.Forms.CheckBox chk_prop_stooip_;
		protected internal System.Windows.Forms.CheckBox chk_prop_giip_g_;
		protected internal System.Windows.Forms.CheckBox chk_prop_giip_o_;
		protected internal System.Windows.Forms.CheckBox chk_prop_giip_;

		#endregion X

		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		protected internal UiBaseControls_NS.UiEdit uiEdit0;
		protected internal UiBaseControls_NS.UiEdit uiEdit1;
		protected internal UiBaseControls_NS.UiEdit uiEdit2;
		protected internal UiBaseControls_NS.UiEdit uiEdit3;
		protected internal UiBaseControls_NS.UiEdit uiEdit4;
		protected internal UiBaseControls_NS.UiEdit uiEdit5;
		protected internal UiBaseControls_NS.UiEdit uiEdit6;
		protected internal UiBaseControls_NS.UiEdit uiEdit7;
		protected internal UiBaseControls_NS.UiEdit uiEdit8;
		protected internal UiBaseControls_NS.UiEdit uiEdit9;
		protected internal UiBaseControls_NS.UiEdit uiEdit10;
		protected internal UiBaseControls_NS.UiEdit uiEdit11;
		protected internal UiBaseControls_NS.UiEdit uiEdit12;
		protected internal System.Windows.Forms.Label label0;
		protected internal System.Windows.Forms.Label label1;
		protected internal System.Windows.Forms.Label lbl_text_level2_;
		/// <summary>
		/// Keeps its selection highlighted when focus leaves the tree.
		/// </summary>
		protected internal UiBaseControls_NS.UiSubjectTree case_tree_;
		/// <summary>
		/// No click handlers are wired to these buttons in this class.
		/// </summary>
		protected internal UiBaseControls_NS.UiButton btn_type_select_all_;
		protected internal UiBaseControls_NS.UiButton btn_case_select_none_;
		protected internal UiBaseControls_NS.UiButton btn_case_select_all_;
		protected internal UiBaseControls_NS.UiButton btn_type_select_none_;

		#endregion other controls

		#endregion all controls
	}
}
#pragma warning restore 1591
