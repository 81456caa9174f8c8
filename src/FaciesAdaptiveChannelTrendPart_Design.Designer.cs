namespace USP_NS
{
  partial class FaciesAdaptiveChannelTrendPart_Design
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>

    protected internal UiBaseControls_NS.UiButton btn_get_surface_;
    protected internal UiBaseControls_NS.UiDropSite drop_drop_surface_;
    protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap1_;
    protected internal UiBaseControls_NS.UiButton btn_reset_;
    protected internal UiBaseControls_NS.UiButton btn_get_function_;
    protected internal UiBaseControls_NS.UiDropSite drop_drop_function_;
    protected internal UiBaseControls_NS.UiHelper hint_function_;
    protected internal UiBaseControls_NS.UiButton btn_edit_function_;
    protected internal System.Windows.Forms.Label lbl_static_;
    protected internal System.Windows.Forms.CheckBox chk_use_function_;
    protected internal UiBaseControls_NS.UiToggleButton chk_use_dan_vertical_;
    protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
    protected internal System.Windows.Forms.CheckBox chk_use_surface_;
    protected internal UiSubjectModels_NS.UiPropertyComboBox cb_prob_;
    protected internal System.Windows.Forms.CheckBox chk_use_property_;
    protected internal System.Windows.Forms.CheckBox chk_use_biasing_;
    protected internal UiBaseControls_NS.UiEdit ed_bias_weight_;
    protected internal System.Windows.Forms.Label bias_weight_label_;
    private System.ComponentModel.IContainer components;

    protected internal System.Windows.Forms.Label label1;

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaciesAdaptiveChannelTrendPart_Design));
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
      UiBaseDialogs_NS.TooltipInfo tooltipInfo41 = new UiBaseDialogs_NS.TooltipInfo();
      UiBaseDialogs_NS.TooltipInfo tooltipInfo42 = new UiBaseDialogs_NS.TooltipInfo();
      this.btn_get_surface_ = new UiBaseControls_NS.UiButton();
      this.drop_drop_surface_ = new UiBaseControls_NS.UiDropSite();
      this.pic_bg_bitmap1_ = new UiBaseControls_NS.UiPictureBox();
      this.btn_reset_ = new UiBaseControls_NS.UiButton();
      this.btn_get_function_ = new UiBaseControls_NS.UiButton();
      this.drop_drop_function_ = new UiBaseControls_NS.UiDropSite();
      this.hint_function_ = new UiBaseControls_NS.UiHelper();
      this.btn_edit_function_ = new UiBaseControls_NS.UiButton();
      this.lbl_static_ = new System.Windows.Forms.Label();
      this.chk_use_function_ = new System.Windows.Forms.CheckBox();
      this.chk_use_dan_vertical_ = new UiBaseControls_NS.UiToggleButton();
      this.chk_use_surface_ = new System.Windows.Forms.CheckBox();
      this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
      this.cb_prob_ = new UiSubjectModels_NS.UiPropertyComboBox();
      this.chk_use_property_ = new System.Windows.Forms.CheckBox();
      this.chk_use_biasing_ = new System.Windows.Forms.CheckBox();
      this.ed_bias_weight_ = new UiBaseControls_NS.UiEdit();
      this.bias_weight_label_ = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap1_)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.hint_function_)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
      this.SuspendLayout();
            
            resources.ApplyResources(this.btn_get_surface_, "btn_get_surface_");
      this.btn_get_surface_.Name = "btn_get_surface_";
      // 
      // drop_drop_surface_
      // 
      this.drop_drop_surface_.AllowDrop = true;
            
            resources.ApplyResources(this.drop_drop_surface_, "drop_drop_surface_");
      this.drop_drop_surface_.Name = "drop_drop_surface_";
      // 
      // pic_bg_bitmap1_
      // 
      this.pic_bg_bitmap1_.Appearance.BitmapId = "IDB_SUBJECT_SURFACE_BLUE";
      resources.ApplyResources(this.pic_bg_bitmap1_, "pic_bg_bitmap1_");
      this.pic_bg_bitmap1_.Name = "pic_bg_bitmap1_";
      this.pic_bg_bitmap1_.TabStop = false;
      // 
      // btn_reset_
      // 
            resources.ApplyResources(this.btn_reset_, "btn_reset_");
      this.btn_reset_.Name = "btn_reset_";
      resources.ApplyResources(tooltipInfo22, "tooltipInfo22");
      this.tooltips_.GetTooltip(this.btn_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo22});
      // 
      // btn_get_function_
      // 
            resources.ApplyResources(this.btn_get_function_, "btn_get_function_");
      this.btn_get_function_.Name = "btn_get_function_";
      // 
      // drop_drop_function_
      // 
      this.drop_drop_function_.AllowDrop = true;
            resources.ApplyResources(this.drop_drop_function_, "drop_drop_function_");
      this.drop_drop_function_.Name = "drop_drop_function_";
      // 
      // hint_function_
      // 
      resources.ApplyResources(this.hint_function_, "hint_function_");
      this.hint_function_.BackColor = System.Drawing.Color.Transparent;
      this.hint_function_.Name = "hint_function_";
      this.hint_function_.TabStop = false;
      tooltipInfo23.ItemType = UiBaseDialogs_NS.TooltipType.Header;
      resources.ApplyResources(tooltipInfo23, "tooltipInfo23");
      tooltipInfo24.ItemType = UiBaseDialogs_NS.TooltipType.Text;
      resources.ApplyResources(tooltipInfo24, "tooltipInfo24");
      tooltipInfo25.ItemType = UiBaseDialogs_NS.TooltipType.Text;
      resources.ApplyResources(tooltipInfo25, "tooltipInfo25");
      tooltipInfo26.ItemType = UiBaseDialogs_NS.TooltipType.Image;
      resources.ApplyResources(tooltipInfo26, "tooltipInfo26");
      tooltipInfo27.ItemType = UiBaseDialogs_NS.TooltipType.Image;
      resources.ApplyResources(tooltipInfo27, "tooltipInfo27");
      tooltipInfo28.ItemType = UiBaseDialogs_NS.TooltipType.Text;
      resources.ApplyResources(tooltipInfo28, "tooltipInfo28");
      tooltipInfo29.ItemType = UiBaseDialogs_NS.TooltipType.Header;
      resources.ApplyResources(tooltipInfo29, "tooltipInfo29");
      tooltipInfo30.ItemType = UiBaseDialogs_NS.TooltipType.Text;
      resources.ApplyResources(tooltipInfo30, "tooltipInfo30");
      tooltipInfo31.ItemType = UiBaseDialogs_NS.TooltipType.Text;
      resources.ApplyResources(tooltipInfo31, "tooltipInfo31");
      tooltipInfo32.ItemType = UiBaseDialogs_NS.TooltipType.Header;
      resources.ApplyResources(tooltipInfo32, "tooltipInfo32");
      tooltipInfo33.ItemType = UiBaseDialogs_NS.TooltipType.Text;
      resources.ApplyResources(tooltipInfo33, "tooltipInfo33");
      tooltipInfo34.ItemType = UiBaseDialogs_NS.TooltipType.Text;
      resources.ApplyResources(tooltipInfo34, "tooltipInfo34");
      tooltipInfo35.ItemType = UiBaseDialogs_NS.TooltipType.Header;
      resources.ApplyResources(tooltipInfo35, "tooltipInfo35");
      tooltipInfo36.ItemType = UiBaseDialogs_NS.TooltipType.Text;
      resources.ApplyResources(tooltipInfo36, "tooltipInfo36");
      tooltipInfo37.ItemType = UiBaseDialogs_NS.TooltipType.Text;
      resources.ApplyResources(tooltipInfo37, "tooltipInfo37");
      tooltipInfo38.ItemType = UiBaseDialogs_NS.TooltipType.Text;
      resources.ApplyResources(tooltipInfo38, "tooltipInfo38");
      tooltipInfo39.ItemType = UiBaseDialogs_NS.TooltipType.Text;
      resources.ApplyResources(tooltipInfo39, "tooltipInfo39");
      tooltipInfo40.ItemType = UiBaseDialogs_NS.TooltipType.Text;
      resources.ApplyResources(tooltipInfo40, "tooltipInfo40");
      this.tooltips_.GetTooltip(this.hint_function_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo23,
            tooltipInfo24,
            tooltipInfo25,
            tooltipInfo26,
            tooltipInfo27,
            tooltipInfo28,
            tooltipInfo29,
            tooltipInfo30,
            tooltipInfo31,
            tooltipInfo32,
            tooltipInfo33,
            tooltipInfo34,
            tooltipInfo35,
            tooltipInfo36,
            tooltipInfo37,
            tooltipInfo38,
            tooltipInfo39,
            tooltipInfo40});
      // 
      // btn_edit_function_
      // 
            resources.ApplyResources(this.btn_edit_function_, "btn_edit_function_");
      this.btn_edit_function_.Name = "btn_edit_function_";
      resources.ApplyResources(tooltipInfo41, "tooltipInfo41");
      this.tooltips_.GetTooltip(this.btn_edit_function_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo41});
      // 
      // lbl_static_
      // 
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
      this.lbl_static_.Name = "lbl_static_";
      // 
      // chk_use_function_
      // 
            resources.ApplyResources(this.chk_use_function_, "chk_use_function_");
      this.chk_use_function_.Name = "chk_use_function_";
      // 
      // chk_use_dan_vertical_
      // 
      ((UiBaseControls_NS.UiBitmapAppearance)this.chk_use_dan_vertical_.Appearances).BitmapId = "IDB_BUTTON_USE_CURVE";
      resources.ApplyResources(this.chk_use_dan_vertical_, "chk_use_dan_vertical_");
      this.chk_use_dan_vertical_.Name = "chk_use_dan_vertical_";
      resources.ApplyResources(tooltipInfo42, "tooltipInfo42");
      this.tooltips_.GetTooltip(this.chk_use_dan_vertical_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo42});
      // 
      // chk_use_surface_
      // 
            resources.ApplyResources(this.chk_use_surface_, "chk_use_surface_");
      this.chk_use_surface_.Name = "chk_use_surface_";
      // 
      // cb_prob_
      // 
            resources.ApplyResources(this.cb_prob_, "cb_prob_");
      this.cb_prob_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cb_prob_.DropDownHeight = 480;
      this.cb_prob_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cb_prob_.Name = "cb_prob_";
      // 
      // chk_use_property_
      // 
            resources.ApplyResources(this.chk_use_property_, "chk_use_property_");
      this.chk_use_property_.Name = "chk_use_property_";
      // 
      // chk_use_biasing_
      // 
            resources.ApplyResources(this.chk_use_biasing_, "chk_use_biasing_");
      this.chk_use_biasing_.Name = "chk_use_biasing_";
      // 
      // ed_bias_weight_
      // 
            resources.ApplyResources(this.ed_bias_weight_, "ed_bias_weight_");
      this.ed_bias_weight_.Name = "ed_bias_weight_";
      // 
      // bias_weight_label_
      // 
            resources.ApplyResources(this.bias_weight_label_, "bias_weight_label_");
      this.bias_weight_label_.Name = "bias_weight_label_";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // FaciesAdaptiveChannelTrendPart_Design
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bias_weight_label_);
            this.Controls.Add(this.ed_bias_weight_);
            this.Controls.Add(this.chk_use_biasing_);
            this.Controls.Add(this.chk_use_property_);
            this.Controls.Add(this.cb_prob_);
            this.Controls.Add(this.btn_get_surface_);
            this.Controls.Add(this.drop_drop_surface_);
            this.Controls.Add(this.pic_bg_bitmap1_);
            this.Controls.Add(this.btn_reset_);
            this.Controls.Add(this.btn_get_function_);
            this.Controls.Add(this.drop_drop_function_);
            this.Controls.Add(this.hint_function_);
            this.Controls.Add(this.btn_edit_function_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.chk_use_function_);
            this.Controls.Add(this.chk_use_dan_vertical_);
            this.Controls.Add(this.chk_use_surface_);
            this.Name = "FaciesAdaptiveChannelTrendPart_Design";
      ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap1_)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.hint_function_)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #region Mirilio generated code


    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          if (components != null)
            components.Dispose();
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
        base.Dispose(false);
    }

    #endregion

    #endregion
  }
}
