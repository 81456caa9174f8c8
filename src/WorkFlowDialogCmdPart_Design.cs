/*
 * Builds the layout for a dialog part: three command trees, a panel of editing buttons, three
 * toggle buttons, three radio buttons with matching bitmaps, and a help hint with tooltips.
 * InitializeComponent creates every control, takes its text and placement from the class's
 * resources and adds it to the part. It runs from createControls, and from the constructor only
 * when the part is open in the designer. The tooltip provider is placed in the components
 * container, which Dispose releases through Cleanup before calling the base class.
 */
namespace USP_NS {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing.Design;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinTree;

    using UiBaseDialogs_NS;
    using UiBaseControls_NS;

    public class WorkFlowDialogCmdPart_Design : UiBaseDialogs_NS.UiPart
    {
        protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
        protected internal System.Windows.Forms.Label lbl_line_3_;
        protected internal System.Windows.Forms.Panel panel_4_;
        protected internal UiBaseControls_NS.UiButton chk_enable_;
        protected internal UiBaseControls_NS.UiButton btn_cut_;
        protected internal UiBaseControls_NS.UiButton btn_move_down_;
        protected internal UiBaseControls_NS.UiButton btn_move_up_;
        protected internal UiBaseControls_NS.UiButton btn_select_all_;
        protected internal UiBaseControls_NS.UiButton btn_delete_;
        protected internal UiBaseControls_NS.UiButton btn_paste_;
        protected internal UiBaseControls_NS.UiButton btn_copy_;
        protected internal UiBaseControls_NS.UiButton btn_insert_;
        protected internal UiSubjectBaseControls_NS.UiCmdTree tree_utility_;
        protected internal UiSubjectBaseControls_NS.UiCmdTree tree_process_;
        protected internal UiSubjectBaseControls_NS.UiCmdTree tree_operations_;
        protected internal UiBaseControls_NS.UiHelper hint_function_;
        protected internal System.Windows.Forms.Label lbl_line_4_;
        protected internal System.Windows.Forms.Label lbl_static_2_;
        protected internal System.Windows.Forms.Panel panel_3_;
        protected internal UiBaseControls_NS.UiToggleButton radio_use_process_;
        protected internal UiBaseControls_NS.UiToggleButton radio_use_operations_;
        protected internal UiBaseControls_NS.UiToggleButton radio_use_utility_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_1_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_2_;
        protected internal System.Windows.Forms.Panel panel_1_;
        protected internal System.Windows.Forms.RadioButton radio_toggle_add_;
        protected internal System.Windows.Forms.RadioButton radio_toggle_ins_above_;
        protected internal System.Windows.Forms.RadioButton radio_toggle_ins_below_;
        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                // The finally block makes base.Dispose run even if Cleanup throws.
                try	 {
                    Cleanup();
                }
                finally {
                    base.Dispose( disposing );
                }
            } 
            else
                base.Dispose( disposing );
        }
        public WorkFlowDialogCmdPart_Design()
        {
            try
            {
				// Outside the designer the constructor builds nothing, and the controls stay null
				// until createControls runs.
				if(! IsInDesigner)
					return;
                InitializeComponent();
            }
            catch( System.Exception  )
            {
                // Releases whatever was built before the failure, then rethrows the same
                // exception.
                Dispose(true);
                throw;
            }
        }

        public override void createControls() {
			base.createControls();
            InitializeComponent();
        } // createControls

        public override Type getDesignPageType() { return typeof( WorkFlowDialogCmdPart_Design ); }

        /// <summary>
        /// This is only set by InitializeComponent, so it is null if the part was never built.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private void Cleanup()
        {
            // The null check covers a part constructed outside the designer whose createControls
            // was never called.
            if (components != null)
                components.Dispose();
        }

        #region UI Workbench Generated Code

        /// <summary>
        /// Each tree gets two root columns: the first is hidden, and the second shows the expansion
        /// indicator. BeginInit and SuspendLayout are matched by EndInit and ResumeLayout at the
        /// end, so layout is held until all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkFlowDialogCmdPart_Design));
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
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet1 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn1 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn("Column 0");
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn29 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn("Column 1");
            Infragistics.Win.UltraWinTree.Override override6 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook7 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet2 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn2 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn("Column 0");
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn3 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn("Column 1");
            Infragistics.Win.UltraWinTree.Override override7 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook8 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet3 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn4 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn("Column 0");
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn5 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn("Column 1");
            Infragistics.Win.UltraWinTree.Override override8 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook9 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider( this.components );
            this.chk_enable_ = new UiBaseControls_NS.UiButton();
            this.btn_cut_ = new UiBaseControls_NS.UiButton();
            this.btn_move_down_ = new UiBaseControls_NS.UiButton();
            this.btn_move_up_ = new UiBaseControls_NS.UiButton();
            this.btn_select_all_ = new UiBaseControls_NS.UiButton();
            this.btn_delete_ = new UiBaseControls_NS.UiButton();
            this.btn_paste_ = new UiBaseControls_NS.UiButton();
            this.btn_copy_ = new UiBaseControls_NS.UiButton();
            this.btn_insert_ = new UiBaseControls_NS.UiButton();
            this.hint_function_ = new UiBaseControls_NS.UiHelper();
            this.lbl_line_3_ = new System.Windows.Forms.Label();
            this.panel_4_ = new System.Windows.Forms.Panel();
            this.tree_utility_ = new UiSubjectBaseControls_NS.UiCmdTree();
            this.tree_process_ = new UiSubjectBaseControls_NS.UiCmdTree();
            this.tree_operations_ = new UiSubjectBaseControls_NS.UiCmdTree();
            this.lbl_line_4_ = new System.Windows.Forms.Label();
            this.lbl_static_2_ = new System.Windows.Forms.Label();
            this.panel_3_ = new System.Windows.Forms.Panel();
            this.radio_use_process_ = new UiBaseControls_NS.UiToggleButton();
            this.radio_use_operations_ = new UiBaseControls_NS.UiToggleButton();
            this.radio_use_utility_ = new UiBaseControls_NS.UiToggleButton();
            this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap_2_ = new UiBaseControls_NS.UiPictureBox();
            this.panel_1_ = new System.Windows.Forms.Panel();
            this.radio_toggle_add_ = new System.Windows.Forms.RadioButton();
            this.radio_toggle_ins_above_ = new System.Windows.Forms.RadioButton();
            this.radio_toggle_ins_below_ = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_function_)).BeginInit();
            this.panel_4_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tree_utility_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tree_process_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tree_operations_)).BeginInit();
            this.panel_3_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).BeginInit();
            this.panel_1_.SuspendLayout();
            this.SuspendLayout();
            // 
            // chk_enable_
            // 
            resources.ApplyResources(this.chk_enable_, "chk_enable_");
            this.chk_enable_.Name = "chk_enable_";
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo39 = new UiBaseDialogs_NS.TooltipInfo[1];
            tooltipInfo39[0] = tooltipInfo1;
            this.tooltips_.GetTooltip(this.chk_enable_).AddRange(tooltipInfo39);
            // 
            // btn_cut_
            // 
            resources.ApplyResources(this.btn_cut_, "btn_cut_");
            this.btn_cut_.Name = "btn_cut_";
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo37 = new UiBaseDialogs_NS.TooltipInfo[1];
            tooltipInfo37[0] = tooltipInfo2;
            this.tooltips_.GetTooltip(this.btn_cut_).AddRange(tooltipInfo37);
            // 
            // btn_move_down_
            // 
            resources.ApplyResources(this.btn_move_down_, "btn_move_down_");
            this.btn_move_down_.Name = "btn_move_down_";
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo35 = new UiBaseDialogs_NS.TooltipInfo[1];
            tooltipInfo35[0] = tooltipInfo3;
            this.tooltips_.GetTooltip(this.btn_move_down_).AddRange(tooltipInfo35);
            // 
            // btn_move_up_
            // 
            resources.ApplyResources(this.btn_move_up_, "btn_move_up_");
            this.btn_move_up_.Name = "btn_move_up_";
            resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo33 = new UiBaseDialogs_NS.TooltipInfo[1];
            tooltipInfo33[0] = tooltipInfo4;
            this.tooltips_.GetTooltip(this.btn_move_up_).AddRange(tooltipInfo33);
            // 
            // btn_select_all_
            // 
            resources.ApplyResources(this.btn_select_all_, "btn_select_all_");
            this.btn_select_all_.Name = "btn_select_all_";
            resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo31 = new UiBaseDialogs_NS.TooltipInfo[1];
            tooltipInfo31[0] = tooltipInfo5;
            this.tooltips_.GetTooltip(this.btn_select_all_).AddRange(tooltipInfo31);
            // 
            // btn_delete_
            // 
            resources.ApplyResources(this.btn_delete_, "btn_delete_");
            this.btn_delete_.Name = "btn_delete_";
            resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo29 = new UiBaseDialogs_NS.TooltipInfo[1];
            tooltipInfo29[0] = tooltipInfo6;
            this.tooltips_.GetTooltip(this.btn_delete_).AddRange(tooltipInfo29);
            // 
            // btn_paste_
            // 
            resources.ApplyResources(this.btn_paste_, "btn_paste_");
            this.btn_paste_.Name = "btn_paste_";
            resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo27 = new UiBaseDialogs_NS.TooltipInfo[1];
            tooltipInfo27[0] = tooltipInfo7;
            this.tooltips_.GetTooltip(this.btn_paste_).AddRange(tooltipInfo27);
            // 
            // btn_copy_
            // 
            resources.ApplyResources(this.btn_copy_, "btn_copy_");
            this.btn_copy_.Name = "btn_copy_";
            resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo25 = new UiBaseDialogs_NS.TooltipInfo[1];
            tooltipInfo25[0] = tooltipInfo8;
            this.tooltips_.GetTooltip(this.btn_copy_).AddRange(tooltipInfo25);
            // 
            // btn_insert_
            // 
            resources.ApplyResources(this.btn_insert_, "btn_insert_");
            this.btn_insert_.Name = "btn_insert_";
            resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo23 = new UiBaseDialogs_NS.TooltipInfo[1];
            tooltipInfo23[0] = tooltipInfo9;
            this.tooltips_.GetTooltip(this.btn_insert_).AddRange(tooltipInfo23);
            // 
            // hint_function_
            // 
            this.hint_function_.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.hint_function_, "hint_function_");
            this.hint_function_.Name = "hint_function_";
            this.hint_function_.TabStop = false;
            tooltipInfo10.ItemType = UiBaseDialogs_NS.TooltipType.TTT_TITLE;
            resources.ApplyResources(tooltipInfo10, "tooltipInfo10");
            resources.ApplyResources(tooltipInfo11, "tooltipInfo11");
            tooltipInfo12.ItemType = UiBaseDialogs_NS.TooltipType.HELP_0;
            resources.ApplyResources(tooltipInfo12, "tooltipInfo12");
            tooltipInfo13.ItemType = UiBaseDialogs_NS.TooltipType.HELP_0;
            resources.ApplyResources(tooltipInfo13, "tooltipInfo13");
            tooltipInfo14.ItemType = UiBaseDialogs_NS.TooltipType.HELP_0;
            resources.ApplyResources(tooltipInfo14, "tooltipInfo14");
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo2s = new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo10,
            tooltipInfo11,
            tooltipInfo12,
            tooltipInfo13,
            tooltipInfo14};
            this.tooltips_.GetTooltip(this.hint_function_).AddRange(tooltipInfo2s);
            // 
            // lbl_line_3_
            // 
            this.lbl_line_3_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lbl_line_3_, "lbl_line_3_");
            this.lbl_line_3_.Name = "lbl_line_3_";
            // 
            // panel_4_
            // 
            this.panel_4_.Controls.Add(this.chk_enable_);
            this.panel_4_.Controls.Add(this.btn_cut_);
            this.panel_4_.Controls.Add(this.btn_move_down_);
            this.panel_4_.Controls.Add(this.btn_move_up_);
            this.panel_4_.Controls.Add(this.btn_select_all_);
            this.panel_4_.Controls.Add(this.btn_delete_);
            this.panel_4_.Controls.Add(this.btn_paste_);
            this.panel_4_.Controls.Add(this.btn_copy_);
            this.panel_4_.Controls.Add(this.btn_insert_);
            resources.ApplyResources(this.panel_4_, "panel_4_");
            this.panel_4_.Name = "panel_4_";
            // 
            // tree_utility_
            // 
            resources.ApplyResources(this.tree_utility_, "tree_utility_");
            appearance33.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            appearance33.BackColorDisabled = System.Drawing.Color.FromArgb(255, 255, 255);
            appearance33.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            appearance33.ForeColorDisabled = System.Drawing.Color.FromArgb(172, 168, 153);
            this.tree_utility_.Appearance = appearance33;
            this.tree_utility_.ColumnSettings.ColumnAutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.VisibleNodes;
            ultraTreeNodeColumn1.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.VisibleNodes;
            ultraTreeNodeColumn1.LayoutInfo.AllowCellSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
            ultraTreeNodeColumn1.LayoutInfo.AllowLabelSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
            ultraTreeNodeColumn1.Visible = false;
            ultraTreeNodeColumn29.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.VisibleNodes;
            ultraTreeNodeColumn29.CanShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.True;
            ultraTreeNodeColumn29.LayoutInfo.AllowCellSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
            ultraTreeNodeColumn29.LayoutInfo.AllowLabelSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn1);
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn29);
            this.tree_utility_.ColumnSettings.RootColumnSet = ultraTreeColumnSet1;
            this.tree_utility_.Name = "tree_utility_";
            override6.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.CheckOnExpand;
            this.tree_utility_.Override = override6;
            appearance30.BackColor = System.Drawing.SystemColors.Control;
            scrollBarLook7.ThumbAppearance = appearance30;
            this.tree_utility_.ScrollBarLook = scrollBarLook7;
            this.tree_utility_.ScrollBounds = Infragistics.Win.UltraWinTree.ScrollBounds.ScrollToFill;
            // 
            // tree_process_
            // 
            resources.ApplyResources(this.tree_process_, "tree_process_");
            appearance29.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            appearance29.BackColorDisabled = System.Drawing.Color.FromArgb(255, 255, 255);
            appearance29.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            appearance29.ForeColorDisabled = System.Drawing.Color.FromArgb(172, 168, 153);
            this.tree_process_.Appearance = appearance29;
            this.tree_process_.ColumnSettings.ColumnAutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.VisibleNodes;
            ultraTreeNodeColumn2.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.VisibleNodes;
            ultraTreeNodeColumn2.LayoutInfo.AllowCellSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
            ultraTreeNodeColumn2.LayoutInfo.AllowLabelSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
            ultraTreeNodeColumn2.Visible = false;
            ultraTreeNodeColumn3.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.VisibleNodes;
            ultraTreeNodeColumn3.CanShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.True;
            ultraTreeNodeColumn3.LayoutInfo.AllowCellSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
            ultraTreeNodeColumn3.LayoutInfo.AllowLabelSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
            ultraTreeColumnSet2.Columns.Add(ultraTreeNodeColumn2);
            ultraTreeColumnSet2.Columns.Add(ultraTreeNodeColumn3);
            this.tree_process_.ColumnSettings.RootColumnSet = ultraTreeColumnSet2;
            this.tree_process_.Name = "tree_process_";
            override7.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.CheckOnExpand;
            this.tree_process_.Override = override7;
            appearance31.BackColor = System.Drawing.SystemColors.Control;
            scrollBarLook8.ThumbAppearance = appearance31;
            this.tree_process_.ScrollBarLook = scrollBarLook8;
            this.tree_process_.ScrollBounds = Infragistics.Win.UltraWinTree.ScrollBounds.ScrollToFill;
            // 
            // tree_operations_
            // 
            resources.ApplyResources(this.tree_operations_, "tree_operations_");
            appearance27.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            appearance27.BackColorDisabled = System.Drawing.Color.FromArgb(255, 255, 255);
            appearance27.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            appearance27.ForeColorDisabled = System.Drawing.Color.FromArgb(172, 168, 153);
            this.tree_operations_.Appearance = appearance27;
            this.tree_operations_.ColumnSettings.ColumnAutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.VisibleNodes;
            ultraTreeNodeColumn4.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.VisibleNodes;
            ultraTreeNodeColumn4.LayoutInfo.AllowCellSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
            ultraTreeNodeColumn4.LayoutInfo.AllowLabelSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
            ultraTreeNodeColumn4.Visible = false;
            ultraTreeNodeColumn5.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.VisibleNodes;
            ultraTreeNodeColumn5.CanShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.True;
            ultraTreeNodeColumn5.LayoutInfo.AllowCellSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
            ultraTreeNodeColumn5.LayoutInfo.AllowLabelSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
            ultraTreeColumnSet3.Columns.Add(ultraTreeNodeColumn4);
            ultraTreeColumnSet3.Columns.Add(ultraTreeNodeColumn5);
            this.tree_operations_.ColumnSettings.RootColumnSet = ultraTreeColumnSet3;
            this.tree_operations_.Name = "tree_operations_";
            override8.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.CheckOnExpand;
            this.tree_operations_.Override = override8;
            appearance32.BackColor = System.Drawing.SystemColors.Control;
            scrollBarLook9.ThumbAppearance = appearance32;
            this.tree_operations_.ScrollBarLook = scrollBarLook9;
            this.tree_operations_.ScrollBounds = Infragistics.Win.UltraWinTree.ScrollBounds.ScrollToFill;
            // 
            // lbl_line_4_
            // 
            this.lbl_line_4_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lbl_line_4_, "lbl_line_4_");
            this.lbl_line_4_.Name = "lbl_line_4_";
            // 
            // lbl_static_2_
            // 
            resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
            this.lbl_static_2_.Name = "lbl_static_2_";
            // 
            // panel_3_
            // 
            this.panel_3_.Controls.Add(this.radio_use_process_);
            this.panel_3_.Controls.Add(this.radio_use_operations_);
            this.panel_3_.Controls.Add(this.radio_use_utility_);
            resources.ApplyResources(this.panel_3_, "panel_3_");
            this.panel_3_.Name = "panel_3_";
            // 
            // radio_use_process_
            // 
            this.radio_use_process_.Appearances.Text = "Processes";
            resources.ApplyResources(this.radio_use_process_, "radio_use_process_");
            this.radio_use_process_.Name = "radio_use_process_";
            // 
            // radio_use_operations_
            // 
            this.radio_use_operations_.Appearances.Text = "Operations";
            resources.ApplyResources(this.radio_use_operations_, "radio_use_operations_");
            this.radio_use_operations_.Name = "radio_use_operations_";
            // 
            // radio_use_utility_
            // 
            this.radio_use_utility_.Appearances.Text = "Utility";
            resources.ApplyResources(this.radio_use_utility_, "radio_use_utility_");
            this.radio_use_utility_.Name = "radio_use_utility_";
            // 
            // pic_bg_bitmap_
            // 
            this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_BUTTON_ROW_APPEND";
            resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
            this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
            this.pic_bg_bitmap_.TabStop = false;
            // 
            // pic_bg_bitmap_1_
            // 
            this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_BUTTON_ROW_INSERT_ABOVE";
            resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
            this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
            this.pic_bg_bitmap_1_.TabStop = false;
            // 
            // pic_bg_bitmap_2_
            // 
            this.pic_bg_bitmap_2_.Appearance.BitmapId = "IDB_BUTTON_ROW_INSERT_BELOW";
            resources.ApplyResources(this.pic_bg_bitmap_2_, "pic_bg_bitmap_2_");
            this.pic_bg_bitmap_2_.Name = "pic_bg_bitmap_2_";
            this.pic_bg_bitmap_2_.TabStop = false;
            // 
            // panel_1_
            // 
            this.panel_1_.Controls.Add(this.radio_toggle_add_);
            this.panel_1_.Controls.Add(this.radio_toggle_ins_above_);
            this.panel_1_.Controls.Add(this.radio_toggle_ins_below_);
            resources.ApplyResources(this.panel_1_, "panel_1_");
            this.panel_1_.Name = "panel_1_";
            // 
            // radio_toggle_add_
            // 
            resources.ApplyResources(this.radio_toggle_add_, "radio_toggle_add_");
            this.radio_toggle_add_.Name = "radio_toggle_add_";
            // 
            // radio_toggle_ins_above_
            // 
            resources.ApplyResources(this.radio_toggle_ins_above_, "radio_toggle_ins_above_");
            this.radio_toggle_ins_above_.Name = "radio_toggle_ins_above_";
            // 
            // radio_toggle_ins_below_
            // 
            resources.ApplyResources(this.radio_toggle_ins_below_, "radio_toggle_ins_below_");
            this.radio_toggle_ins_below_.Name = "radio_toggle_ins_below_";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tree_process_);
            this.Controls.Add(this.tree_operations_);
            this.Controls.Add(this.tree_utility_);
            this.Controls.Add(this.lbl_line_3_);
            this.Controls.Add(this.panel_4_);
            this.Controls.Add(this.hint_function_);
            this.Controls.Add(this.lbl_line_4_);
            this.Controls.Add(this.lbl_static_2_);
            this.Controls.Add(this.panel_3_);
            this.Controls.Add(this.pic_bg_bitmap_);
            this.Controls.Add(this.pic_bg_bitmap_1_);
            this.Controls.Add(this.pic_bg_bitmap_2_);
            this.Controls.Add(this.panel_1_);
            this.Name = "WorkFlowDialogCmdPart_Design";
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_function_)).EndInit();
            this.panel_4_.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tree_utility_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tree_process_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tree_operations_)).EndInit();
            this.panel_3_.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).EndInit();
            this.panel_1_.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
