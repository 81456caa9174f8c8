/*
 * Lays out the averaging settings panel: a method combo box, an exponent edit box with its label,
 * a weighting-property tree and two hint icons whose tooltips describe the methods and the
 * weighting. The constructor builds every control through InitializeComponent and disposes the
 * part again if that throws. Dispose releases the components container, which the tooltip provider
 * was created with, before the base part.
 */
using System;
using System.Collections.Generic;
using UiBaseControls_NS;
using UiSubjectModels_NS;
using UiBaseDialogs_NS;
using UiBase_NS;

namespace USP_NS
{
internal class SupAveragePart_Design : UiPart
{
    private UiLabel uiLabel2;
    /// <summary>
    /// Protected internal, so code deriving from this design class can fill and read these
    /// controls.
    /// </summary>
    protected internal UiPropertyTree weighting_properties_;
    protected internal UiHelper hint_weighting_theory_hint_;
    protected internal UiTooltipProvider tooltips_;
    protected internal UiComboBox cb_method_;
    private UiLabel uiLabel3;
    protected internal UiLabel lbl_exponent_;
    protected internal UiEdit edit_exponent_;
    protected internal UiHelper hint_method_;
    private System.ComponentModel.IContainer components;

    public SupAveragePart_Design()
    {
        // Stays false when InitializeComponent throws, so the finally block disposes the
        // half-built part before the exception propagates.
        bool initialized = false;
        try
        {
            InitializeComponent();
            initialized = true;
        }
        finally
        {
            if (!initialized)
            {
                base.Dispose(true);
            }
        }

    }
    ////////////////////////////////////////////////////////////////////////
    #region Own code

    private void disposeComponents()
    {
        System.ComponentModel.IContainer container = this.components;
        if (container != null)
        {
            container.Dispose();
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            try
            {
                disposeComponents();
            }
            finally
            {
                // Runs in finally so the base part is still disposed when disposing the container
                // throws.
                base.Dispose(true);
            }
        }
        else
        {
            // Finalizer path: only the base part is released, and the container is left alone.
            base.Dispose(false);
        }
    }

    #endregion
    ////////////////////////////////////////////////////////////////////////
    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.uiLabel2 = new UiBaseControls_NS.UiLabel();
        this.weighting_properties_ = new UiSubjectModels_NS.UiPropertyTree();
        Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet1 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
        Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn4 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
        Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn5 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
        Infragistics.Win.UltraWinTree.Override override3 = new Infragistics.Win.UltraWinTree.Override();
        Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
        Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
        this.hint_weighting_theory_hint_ = new UiBaseControls_NS.UiHelper();
        this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
        UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
        UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
        UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
        this.cb_method_ = new UiBaseControls_NS.UiComboBox();
        this.uiLabel3 = new UiBaseControls_NS.UiLabel();
        this.lbl_exponent_ = new UiBaseControls_NS.UiLabel();
        this.edit_exponent_ = new UiBaseControls_NS.UiEdit();
        this.hint_method_ = new UiBaseControls_NS.UiHelper();
        ((System.ComponentModel.ISupportInitialize)(this.weighting_properties_)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.hint_weighting_theory_hint_)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.hint_method_)).BeginInit();
        this.SuspendLayout();
        // 
        // uiLabel2
        // 
        this.uiLabel2.AutoSize = true;
        this.uiLabel2.Location = new System.Drawing.Point(3, 29);
        this.uiLabel2.Name = "uiLabel2";
        this.uiLabel2.Size = new System.Drawing.Size(107, 13);
        this.uiLabel2.TabIndex = 2;
        this.uiLabel2.Text = "Weighting properties:";
        // 
        // weighting_properties_
        // 
        this.weighting_properties_.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
        appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        appearance6.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        appearance6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        appearance6.ForeColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
        this.weighting_properties_.Appearance = appearance6;
        this.weighting_properties_.ColumnSettings.ColumnAutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.AllNodes;
        ultraTreeNodeColumn4.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.AllNodes;
        ultraTreeNodeColumn4.Key = "Column 0";
        ultraTreeNodeColumn4.LayoutInfo.AllowCellSizing = Infragistics.Win.UltraWinTree.LayoutSizing.Horizontal;
        ultraTreeNodeColumn4.LayoutInfo.AllowLabelSizing = Infragistics.Win.UltraWinTree.LayoutSizing.Horizontal;
        ultraTreeNodeColumn4.Visible = false;
        ultraTreeNodeColumn5.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.AllNodes;
        ultraTreeNodeColumn5.CanShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.True;
        ultraTreeNodeColumn5.Key = "Column 1";
        ultraTreeNodeColumn5.LayoutInfo.AllowCellSizing = Infragistics.Win.UltraWinTree.LayoutSizing.Horizontal;
        ultraTreeNodeColumn5.LayoutInfo.AllowLabelSizing = Infragistics.Win.UltraWinTree.LayoutSizing.Horizontal;
        ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn4);
        ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn5);
        this.weighting_properties_.ColumnSettings.RootColumnSet = ultraTreeColumnSet1;
        this.weighting_properties_.HideSelection = false;
        this.weighting_properties_.Location = new System.Drawing.Point(125, 29);
        this.weighting_properties_.Name = "weighting_properties_";
        override3.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
        override3.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.CheckOnExpand;
        this.weighting_properties_.Override = override3;
        appearance2.BackColor = System.Drawing.SystemColors.Control;
        scrollBarLook1.ThumbAppearance = appearance2;
        this.weighting_properties_.ScrollBarLook = scrollBarLook1;
        this.weighting_properties_.ScrollBounds = Infragistics.Win.UltraWinTree.ScrollBounds.ScrollToFill;
        this.weighting_properties_.Size = new System.Drawing.Size(207, 217);
        this.weighting_properties_.TabIndex = 2;
        // 
        // hint_weighting_theory_hint_
        // 
        this.hint_weighting_theory_hint_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.hint_weighting_theory_hint_.BackColor = System.Drawing.Color.Transparent;
        this.hint_weighting_theory_hint_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.hint_weighting_theory_hint_.Location = new System.Drawing.Point(338, 29);
        this.hint_weighting_theory_hint_.Name = "hint_weighting_theory_hint_";
        this.hint_weighting_theory_hint_.Size = new System.Drawing.Size(20, 20);
        this.hint_weighting_theory_hint_.TabIndex = 17;
        this.hint_weighting_theory_hint_.TabStop = false;
        this.hint_weighting_theory_hint_.Text = "1694";
        tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.Header;
        tooltipInfo1.Text = "Property weighting";
        tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.Bullet;
        tooltipInfo2.Text = "The algorithm will weight with the product of all the properties you select here." +
            "";
        tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Bullet;
        tooltipInfo3.Text = "Volume is included in the product by using the \"Averaging (volume-weighted)\" metho" +
            "d.";
        this.tooltips_.GetTooltip(this.hint_weighting_theory_hint_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
                        tooltipInfo1,
                        tooltipInfo2,
                        tooltipInfo3});
        // 
        // cb_method_
        // 
        this.cb_method_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.cb_method_.DropDownHeight = 480;
        this.cb_method_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cb_method_.FormattingEnabled = true;
        this.cb_method_.IntegralHeight = false;
        this.cb_method_.Location = new System.Drawing.Point(125, 3);
        this.cb_method_.Name = "cb_method_";
        this.cb_method_.Size = new System.Drawing.Size(181, 20);
        this.cb_method_.TabIndex = 1;
        // 
        // uiLabel3
        // 
        this.uiLabel3.AutoSize = true;
        this.uiLabel3.Location = new System.Drawing.Point(3, 6);
        this.uiLabel3.Name = "uiLabel3";
        this.uiLabel3.Size = new System.Drawing.Size(96, 13);
        this.uiLabel3.TabIndex = 19;
        this.uiLabel3.Text = "Averaging method:";
        // 
        // lbl_exponent_
        // 
        this.lbl_exponent_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lbl_exponent_.AutoSize = true;
        this.lbl_exponent_.Location = new System.Drawing.Point(355, 6);
        this.lbl_exponent_.Name = "lbl_exponent_";
        this.lbl_exponent_.Size = new System.Drawing.Size(55, 13);
        this.lbl_exponent_.TabIndex = 20;
        this.lbl_exponent_.Text = "Exponent:";
        // 
        // edit_exponent_
        // 
        this.edit_exponent_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.edit_exponent_.Location = new System.Drawing.Point(416, 3);
        this.edit_exponent_.Name = "edit_exponent_";
        this.edit_exponent_.Size = new System.Drawing.Size(52, 20);
        this.edit_exponent_.TabIndex = 3;
        // 
        // hint_method_
        // 
        this.hint_method_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.hint_method_.BackColor = System.Drawing.Color.Transparent;
        this.hint_method_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.hint_method_.Location = new System.Drawing.Point(312, 3);
        this.hint_method_.Name = "hint_method_";
        this.hint_method_.Size = new System.Drawing.Size(20, 20);
        this.hint_method_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.hint_method_.TabIndex = 23;
        this.hint_method_.TabStop = false;
        this.hint_method_.Text = "1694";
        UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
        UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
        UiBaseDialogs_NS.TooltipInfo tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
        UiBaseDialogs_NS.TooltipInfo tooltipInfo7 = new UiBaseDialogs_NS.TooltipInfo();
        UiBaseDialogs_NS.TooltipInfo tooltipInfo8 = new UiBaseDialogs_NS.TooltipInfo();
        UiBaseDialogs_NS.TooltipInfo tooltipInfo9 = new UiBaseDialogs_NS.TooltipInfo();
        UiBaseDialogs_NS.TooltipInfo tooltipInfo10 = new UiBaseDialogs_NS.TooltipInfo();
        UiBaseDialogs_NS.TooltipInfo tooltipInfo11 = new UiBaseDialogs_NS.TooltipInfo();
        UiBaseDialogs_NS.TooltipInfo tooltipInfo12 = new UiBaseDialogs_NS.TooltipInfo();
        tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.Header;
        tooltipInfo4.Text = "Continuous property methods";
        tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.Bullet;
        tooltipInfo5.Text = "Arithmetic mean - typically used for properties such as porosity, saturation and" +
            " net/gross because these are additive variables.";
        tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.Bullet;
        tooltipInfo6.Text = "Harmonic mean - typically used for vertical permeability. Works well with log norma" +
            "lly distributed properties.";
        tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.Bullet;
        tooltipInfo7.Text = "Geometric mean - normally a good estimate for permeability if it has no spatial cor" +
            "relation and is log normally distributed.";
        tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.Bullet;
        tooltipInfo8.Text = "RMS (Root Mean Squared) - will set a bias towards higher values.";
        tooltipInfo9.ItemType = UiBaseDialogs_NS.TooltipType.Bullet;
        tooltipInfo9.Text = "Power mean - generalizes some of the other methods, by providing an exponent param" +
            "eter (which is allowed to be negative and/or fractional but not zero).";
        tooltipInfo10.ItemType = UiBaseDialogs_NS.TooltipType.Header;
        tooltipInfo10.Text = "Discrete property methods";
        tooltipInfo11.ItemType = UiBaseDialogs_NS.TooltipType.Bullet;
        tooltipInfo11.Text = "Most of - (also known as \"mode\") gives the most common value (optionally volume w" +
            "eighted) of those present in the averaging.";
        tooltipInfo12.ItemType = UiBaseDialogs_NS.TooltipType.Bullet;
        tooltipInfo12.Text = "Median - gives the value for which half of the input values are below and half are " +
            "above.";
        this.tooltips_.GetTooltip(this.hint_method_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
                        tooltipInfo4,
                        tooltipInfo5,
                        tooltipInfo6,
                        tooltipInfo7,
                        tooltipInfo8,
                        tooltipInfo9,
                        tooltipInfo10,
                        tooltipInfo11,
                        tooltipInfo12});
        // 
        // SupAveragePart2_Design
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.hint_method_);
        this.Controls.Add(this.edit_exponent_);
        this.Controls.Add(this.lbl_exponent_);
        this.Controls.Add(this.uiLabel3);
        this.Controls.Add(this.cb_method_);
        this.Controls.Add(this.hint_weighting_theory_hint_);
        this.Controls.Add(this.weighting_properties_);
        this.Controls.Add(this.uiLabel2);
        this.Name = "SupAveragePart_Design";
        this.Size = new System.Drawing.Size(574, 300);
        this.Text = "SupAveragePart2_Design";
        ((System.ComponentModel.ISupportInitialize)(this.weighting_properties_)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.hint_weighting_theory_hint_)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.hint_method_)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion

}
}
