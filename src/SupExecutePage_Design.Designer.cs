using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;

using UiBaseControls_NS;
using UiBaseDialogs_NS;

using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using MPF_UIWIN;

namespace USP_NS
{    
    class SupExecutePage_Design : UiPage
    {
        private UiTooltipProvider uiTooltipProvider1;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public SupExecutePage_Design()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else {
                base.Dispose(false);
            }
        }
        
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SupExecutePage_Design));
            this.btn_property_delete_ = new UiBaseControls_NS.UiButton();
            this.btn_property_get_ = new UiBaseControls_NS.UiButton();
            this.pic_position_box_ = new UiBaseControls_NS.UiPictureBox();
            this.uiTooltipProvider1 = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            this.btn_reset_ = new UiBaseControls_NS.UiButton();
            this.property_tree_ = new UiScaleUpPropTree();
            ((System.ComponentModel.ISupportInitialize)(this.pic_position_box_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.property_tree_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiTooltipProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_property_delete_
            // 
            resources.ApplyResources(this.btn_property_delete_, "btn_property_delete_");
            this.btn_property_delete_.Name = "btn_property_delete_";
            UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            this.uiTooltipProvider1.GetTooltip(this.btn_property_delete_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1});
            this.btn_property_delete_.UseVisualStyleBackColor = true;
            // 
            // btn_property_get_
            // 
            resources.ApplyResources(this.btn_property_get_, "btn_property_get_");
            this.btn_property_get_.Name = "btn_property_get_";
            UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            this.uiTooltipProvider1.GetTooltip(this.btn_property_get_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo2});
            this.btn_property_get_.UseVisualStyleBackColor = true;
            // 
            // pic_position_box_
            // 
            this.pic_position_box_.Name = "pic_position_box_";
            resources.ApplyResources(this.pic_position_box_, "pic_position_box_");
            this.pic_position_box_.TabStop = false;
            // 
            // btn_reset_
            // 
            resources.ApplyResources(this.btn_reset_, "btn_reset_");
            this.btn_reset_.Name = "btn_reset_";
            UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            this.uiTooltipProvider1.GetTooltip(this.btn_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo3});

            // 
            // property_tree_
            // 
            resources.ApplyResources(this.property_tree_, "property_tree_");
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Appearance1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            Appearance1.BackColorDisabled = System.Drawing.Color.FromArgb(255, 255, 255);
            Appearance1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            Appearance1.ForeColorDisabled = System.Drawing.Color.FromArgb(128, 128, 128);
            this.property_tree_.Appearance = Appearance1;
            this.property_tree_.ColumnSettings.ColumnAutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.VisibleNodes;
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn1 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            ultraTreeNodeColumn1.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.VisibleNodes;
            ultraTreeNodeColumn1.Key = "Column 0";
            ultraTreeNodeColumn1.LayoutInfo.AllowCellSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
            ultraTreeNodeColumn1.LayoutInfo.AllowLabelSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
            ultraTreeNodeColumn1.Visible = false;
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn2 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            ultraTreeNodeColumn2.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.None;
            ultraTreeNodeColumn2.CanShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.True;
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            resources.ApplyResources(appearance3, "appearance3");
            ultraTreeNodeColumn2.CellAppearance = appearance3;
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            resources.ApplyResources(appearance4, "appearance4");
            ultraTreeNodeColumn2.HeaderAppearance = appearance4;
            ultraTreeNodeColumn2.Key = "Column 1";
            ultraTreeNodeColumn2.LayoutInfo.PreferredCellSize = new System.Drawing.Size(165, 0);
            ultraTreeNodeColumn2.LayoutInfo.PreferredLabelSize = new System.Drawing.Size(165, 0);
            ultraTreeNodeColumn2.Text = "Inputs";
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn3 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            ultraTreeNodeColumn3.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.None;
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            resources.ApplyResources(appearance5, "appearance5");
            ultraTreeNodeColumn3.CellAppearance = appearance5;
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            resources.ApplyResources(appearance6, "appearance6");
            ultraTreeNodeColumn3.HeaderAppearance = appearance6;
            ultraTreeNodeColumn3.Key = "Column 2";
            ultraTreeNodeColumn3.LayoutInfo.PreferredCellSize = new System.Drawing.Size(230, 0);
            ultraTreeNodeColumn3.LayoutInfo.PreferredLabelSize = new System.Drawing.Size(230, 0);
            ultraTreeNodeColumn3.Text = "Method";
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn4 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            ultraTreeNodeColumn4.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.None;
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            resources.ApplyResources(appearance7, "appearance7");
            ultraTreeNodeColumn4.CellAppearance = appearance7;
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            resources.ApplyResources(appearance8, "appearance8");
            ultraTreeNodeColumn4.HeaderAppearance = appearance8;
            ultraTreeNodeColumn4.Key = "Column 3";
            ultraTreeNodeColumn4.LayoutInfo.PreferredCellSize = new System.Drawing.Size(125, 0);
            ultraTreeNodeColumn4.LayoutInfo.PreferredLabelSize = new System.Drawing.Size(125, 0);
            ultraTreeNodeColumn4.Text = "Outputs";
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn5 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            ultraTreeNodeColumn5.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.None;
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            resources.ApplyResources(appearance9, "appearance9");
            ultraTreeNodeColumn5.CellAppearance = appearance9;
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            resources.ApplyResources(appearance10, "appearance10");
            ultraTreeNodeColumn5.HeaderAppearance = appearance10;
            ultraTreeNodeColumn5.Key = "Column 4";
            ultraTreeNodeColumn5.LayoutInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
            ultraTreeNodeColumn5.LayoutInfo.PreferredLabelSize = new System.Drawing.Size(60, 0);
            ultraTreeNodeColumn5.Text = "Calculate";
            Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet2 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            ultraTreeColumnSet2.Columns.Add(ultraTreeNodeColumn1);
            ultraTreeColumnSet2.Columns.Add(ultraTreeNodeColumn2);
            ultraTreeColumnSet2.Columns.Add(ultraTreeNodeColumn3);
            ultraTreeColumnSet2.Columns.Add(ultraTreeNodeColumn4);
            ultraTreeColumnSet2.Columns.Add(ultraTreeNodeColumn5);
            this.property_tree_.ColumnSettings.RootColumnSet = ultraTreeColumnSet2;
            this.property_tree_.HideSelection = false;
            this.property_tree_.Name = "property_tree_";
            Infragistics.Win.UltraWinTree.Override Override1 = new Infragistics.Win.UltraWinTree.Override();
            Override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            Override1.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.CheckOnExpand;
            this.property_tree_.Override = Override1;
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            appearance1.BackColor = System.Drawing.SystemColors.Control;
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            scrollBarLook1.ThumbAppearance = appearance1;
            this.property_tree_.ScrollBarLook = scrollBarLook1;
            this.property_tree_.ScrollBounds = Infragistics.Win.UltraWinTree.ScrollBounds.ScrollToLastItem;
            this.property_tree_.ViewStyle = Infragistics.Win.UltraWinTree.ViewStyle.OutlookExpress;


            
            // 
            // SupExecutePage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_reset_);
            this.Controls.Add(this.property_tree_);
            this.Controls.Add(this.pic_position_box_);
            this.Controls.Add(this.btn_property_delete_);
            this.Controls.Add(this.btn_property_get_);
            this.Name = "SupExecutePage_Design";
            ((System.ComponentModel.ISupportInitialize)(this.pic_position_box_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.property_tree_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiTooltipProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        protected internal UiBaseControls_NS.UiButton btn_property_delete_;
        protected internal UiBaseControls_NS.UiButton btn_property_get_;
        protected internal UiBaseControls_NS.UiPictureBox pic_position_box_;
        protected internal UiScaleUpPropTree property_tree_;
        protected internal UiBaseControls_NS.UiButton btn_reset_;
        #endregion

    }
}
