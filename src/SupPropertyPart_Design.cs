/*
 * Builds a UI part for choosing where a property result goes: two radio buttons pair with a
 * new-name text box and an existing-property combo box, beside check boxes and an algorithm combo
 * box whose help icon lists a tooltip per method. The controls are protected internal fields,
 * reachable from derived classes and same-assembly code.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiSubjectModels_NS;

namespace USP_NS
{
  class SupPropertyPart_Design : UiPart
  {
    /// <summary>
    /// 必需的设计器变量。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public SupPropertyPart_Design()
    {

      // Every control field stays null until this runs, so nothing may touch them before it.
      InitializeComponent();
    }
    #region Windows Form Designer generated code

    /// <summary>
    /// 设计器支持所需的方法 - 不要使用代码编辑器修改
    /// 此方法的内容。
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
      UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
      UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
      UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
      UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
      UiBaseDialogs_NS.TooltipInfo tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
      UiBaseDialogs_NS.TooltipInfo tooltipInfo7 = new UiBaseDialogs_NS.TooltipInfo();
      UiBaseDialogs_NS.TooltipInfo tooltipInfo8 = new UiBaseDialogs_NS.TooltipInfo();
      this.uiLabel1 = new UiBaseControls_NS.UiLabel();
      this.check_calculate_ = new UiBaseControls_NS.UiCheckBox();
      this.check_ensure_all_values_ = new UiBaseControls_NS.UiCheckBox();
      this.edit_new_name_ = new UiBaseControls_NS.UiTextBox();
      this.cb_existing_props_ = new UiSubjectModels_NS.UiPropertyComboBox();
      this.radio_create_new_ = new System.Windows.Forms.RadioButton();
      this.radio_overwrite_existing_ = new System.Windows.Forms.RadioButton();
      this.pic_position_box_ = new UiBaseControls_NS.UiPictureBox();
      this.cb_method_ = new UiBaseControls_NS.UiBitmapComboBox();
      this.uiTooltipProvider1 = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
      this.uiHelper1 = new UiBaseControls_NS.UiHelper();
      this.pic_bg_bitmap1_ = new UiBaseControls_NS.UiPictureBox();
      this.pic_bg_bitmap2_ = new UiBaseControls_NS.UiPictureBox();
      ((System.ComponentModel.ISupportInitialize)(this.pic_position_box_)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uiTooltipProvider1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uiHelper1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap1_)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap2_)).BeginInit();
      this.SuspendLayout();
      // 
      // uiLabel1
      // 
      this.uiLabel1.AutoSize = true;
      this.uiLabel1.Location = new System.Drawing.Point(19, 58);
      this.uiLabel1.Name = "uiLabel1";
      this.uiLabel1.Size = new System.Drawing.Size(53, 13);
      this.uiLabel1.TabIndex = 0;
      this.uiLabel1.Text = "Algorithm:";
      // 
      // check_calculate_
      // 
      this.check_calculate_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.check_calculate_.AutoSize = true;
      this.check_calculate_.Location = new System.Drawing.Point(347, 6);
      this.check_calculate_.Name = "check_calculate_";
      this.check_calculate_.Size = new System.Drawing.Size(70, 17);
      this.check_calculate_.TabIndex = 4;
      this.check_calculate_.Text = "Calculate";
      this.check_calculate_.UseVisualStyleBackColor = true;
      // 
      // check_ensure_all_values_
      // 
      this.check_ensure_all_values_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.check_ensure_all_values_.AutoSize = true;
      this.check_ensure_all_values_.Location = new System.Drawing.Point(347, 29);
      this.check_ensure_all_values_.Name = "check_ensure_all_values_";
      this.check_ensure_all_values_.Size = new System.Drawing.Size(148, 17);
      this.check_ensure_all_values_.TabIndex = 5;
      this.check_ensure_all_values_.Text = "Ensure all cells get values";
      this.check_ensure_all_values_.UseVisualStyleBackColor = true;
      // 
      // edit_new_name_
      // 
      this.edit_new_name_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.edit_new_name_.Location = new System.Drawing.Point(125, 3);
      this.edit_new_name_.Name = "edit_new_name_";
      this.edit_new_name_.Size = new System.Drawing.Size(181, 20);
      this.edit_new_name_.TabIndex = 2;
      // 
      // cb_existing_props_
      // 
      this.cb_existing_props_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.cb_existing_props_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cb_existing_props_.DropDownHeight = 480;
      this.cb_existing_props_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cb_existing_props_.FormattingEnabled = true;
      this.cb_existing_props_.IntegralHeight = false;
      this.cb_existing_props_.ItemHeight = 14;
      this.cb_existing_props_.Location = new System.Drawing.Point(125, 29);
      this.cb_existing_props_.Name = "cb_existing_props_";
      this.cb_existing_props_.Size = new System.Drawing.Size(181, 20);
      this.cb_existing_props_.TabIndex = 3;
      // 
      // radio_create_new_
      // 
      this.radio_create_new_.AutoSize = true;
      this.radio_create_new_.Location = new System.Drawing.Point(19, 6);
      this.radio_create_new_.Name = "radio_create_new_";
      this.radio_create_new_.Size = new System.Drawing.Size(82, 17);
      this.radio_create_new_.TabIndex = 0;
      this.radio_create_new_.TabStop = true;
      this.radio_create_new_.Text = "Create new:";
      this.radio_create_new_.UseVisualStyleBackColor = true;
      // 
      // radio_overwrite_existing_
      // 
      this.radio_overwrite_existing_.AutoSize = true;
      this.radio_overwrite_existing_.Location = new System.Drawing.Point(19, 29);
      this.radio_overwrite_existing_.Name = "radio_overwrite_existing_";
      this.radio_overwrite_existing_.Size = new System.Drawing.Size(84, 17);
      this.radio_overwrite_existing_.TabIndex = 1;
      this.radio_overwrite_existing_.TabStop = true;
      this.radio_overwrite_existing_.Text = "Edit existing:";
      this.radio_overwrite_existing_.UseVisualStyleBackColor = true;
      // 
      // pic_position_box_
      // 
      this.pic_position_box_.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.pic_position_box_.Location = new System.Drawing.Point(0, 78);
      this.pic_position_box_.Name = "pic_position_box_";
      this.pic_position_box_.Size = new System.Drawing.Size(574, 303);
      this.pic_position_box_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.pic_position_box_.TabIndex = 22;
      this.pic_position_box_.TabStop = false;
      this.pic_position_box_.Visible = false;
      // 
      // cb_method_
      // 
      this.cb_method_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.cb_method_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cb_method_.DropDownHeight = 480;
      this.cb_method_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cb_method_.FormattingEnabled = true;
      this.cb_method_.IntegralHeight = false;
      this.cb_method_.ItemHeight = 14;
      this.cb_method_.Location = new System.Drawing.Point(125, 55);
      this.cb_method_.Name = "cb_method_";
      this.cb_method_.Size = new System.Drawing.Size(181, 20);
      this.cb_method_.TabIndex = 6;
      // 
      // uiHelper1
      // 
      this.uiHelper1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.uiHelper1.BackColor = System.Drawing.Color.Transparent;
      this.uiHelper1.Location = new System.Drawing.Point(312, 55);
      this.uiHelper1.Name = "uiHelper1";
      this.uiHelper1.Size = new System.Drawing.Size(20, 20);
      this.uiHelper1.TabIndex = 25;
      this.uiHelper1.TabStop = false;
      tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.NoIcon;
      tooltipInfo1.Text = "Algorithm";
      tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.Icon;
      tooltipInfo2.Text = "Default: as per the chosen grid upscaling options.";
      tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Icon;
      tooltipInfo3.Text = "Averaging (volume-weighted): average the values of source cells contributing to " +
          "the target cell, and weight by volume. This will preserve overall volume between" +
          " the two grids.";
      tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.Icon;
      tooltipInfo4.Text = "Averaging (cell count): average contributing source cell values with equal weight" +
          " to each cell.";
      tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.Icon;
      tooltipInfo5.Text = "Summation: take the sum of source cell values (appropriate for volume-based proper" +
          "ties such as pore or bulk volume).";
      tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.Icon;
      tooltipInfo6.Text = "Sample cell center: select the value found in the source property at the center of" +
          " the target cell; only available when \"Sample target cell centers\" grid sampling" +
          " option is used.";
      tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.Icon;
      tooltipInfo7.Text = "Directional averaging: average using different methods in different directions; on" +
          "ly available for permeability.";
      tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.Icon;
      tooltipInfo8.Text = "Flow-based upscaling: simulate flow behaviour on source cells to derive permeabili" +
          "ty for target cell; only available for permeability and with the Advanced griddi" +
          "ng and upscaling license feature.";
      this.uiTooltipProvider1.GetTooltip(this.uiHelper1).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1,
            tooltipInfo2,
            tooltipInfo3,
            tooltipInfo4,
            tooltipInfo5,
            tooltipInfo6,
            tooltipInfo7,
            tooltipInfo8});
      // 
      // pic_bg_bitmap1_
      // 
      this.uiTooltipProvider1.GetTooltip(this.pic_bg_bitmap1_).Reset();
      this.pic_bg_bitmap1_.Appearance.BitmapId = "IDB_DIALOG_STATUS_NEW";
      this.pic_bg_bitmap1_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.pic_bg_bitmap1_.Location = new System.Drawing.Point(0, 7);
      this.pic_bg_bitmap1_.Name = "pic_bg_bitmap1_";
      this.pic_bg_bitmap1_.Size = new System.Drawing.Size(16, 16);
      this.pic_bg_bitmap1_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.pic_bg_bitmap1_.TabIndex = 26;
      this.pic_bg_bitmap1_.TabStop = false;
      this.pic_bg_bitmap1_.Text = "1166";
      // 
      // pic_bg_bitmap2_
      // 
      this.uiTooltipProvider1.GetTooltip(this.pic_bg_bitmap2_).Reset();
      this.pic_bg_bitmap2_.Appearance.BitmapId = "IDB_BUTTON_PENCIL";
      this.pic_bg_bitmap2_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.pic_bg_bitmap2_.Location = new System.Drawing.Point(0, 30);
      this.pic_bg_bitmap2_.Name = "pic_bg_bitmap2_";
      this.pic_bg_bitmap2_.Size = new System.Drawing.Size(16, 16);
      this.pic_bg_bitmap2_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.pic_bg_bitmap2_.TabIndex = 27;
      this.pic_bg_bitmap2_.TabStop = false;
      this.pic_bg_bitmap2_.Text = "605";
      // 
      // SupPropertyPart_Design
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.pic_bg_bitmap1_);
      this.Controls.Add(this.pic_bg_bitmap2_);
      this.Controls.Add(this.uiHelper1);
      this.Controls.Add(this.cb_method_);
      this.Controls.Add(this.pic_position_box_);
      this.Controls.Add(this.radio_overwrite_existing_);
      this.Controls.Add(this.radio_create_new_);
      this.Controls.Add(this.cb_existing_props_);
      this.Controls.Add(this.edit_new_name_);
      this.Controls.Add(this.check_ensure_all_values_);
      this.Controls.Add(this.check_calculate_);
      this.Controls.Add(this.uiLabel1);
      this.Name = "SupPropertyPart_Design";
      this.Size = new System.Drawing.Size(577, 384);
      this.Text = "Property";
      ((System.ComponentModel.ISupportInitialize)(this.pic_position_box_)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uiTooltipProvider1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uiHelper1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap1_)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap2_)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
    #region Dispose处理

    /// <summary>
    /// 清理所有正在使用的资源。
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {

          if (components != null)
          {
            // Disposing the container also disposes the tooltip provider registered with it.
            components.Dispose();
          }
        }
        finally
        {
          // Placed in finally so base cleanup still runs if disposing the container throws.
          base.Dispose(true);
        }
      }
      else
      {
        base.Dispose(false);
      }
    }

    #endregion

    protected internal System.Windows.Forms.RadioButton radio_create_new_;
    protected internal System.Windows.Forms.RadioButton radio_overwrite_existing_;
    protected internal UiBaseControls_NS.UiTextBox edit_new_name_;
    protected internal UiSubjectModels_NS.UiPropertyComboBox cb_existing_props_;
    /// <summary>
    /// Starts hidden and is anchored on all sides, so it grows with the part below the top rows.
    /// </summary>
    protected internal UiBaseControls_NS.UiPictureBox pic_position_box_;
    private UiBaseControls_NS.UiLabel uiLabel1;
    protected internal UiBaseControls_NS.UiCheckBox check_calculate_;
    protected internal UiBaseControls_NS.UiCheckBox check_ensure_all_values_;
    protected internal UiBaseControls_NS.UiBitmapComboBox cb_method_;
    protected UiBaseControls_NS.UiPictureBox pic_bg_bitmap1_;
    protected UiBaseControls_NS.UiPictureBox pic_bg_bitmap2_;
    private UiBaseDialogs_NS.UiTooltipProvider uiTooltipProvider1;
    private UiBaseControls_NS.UiHelper uiHelper1;
  }
}
