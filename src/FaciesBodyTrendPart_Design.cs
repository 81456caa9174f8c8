/*
 * Builds a WinForms panel, deriving from FaciesBodyPart, whose checkboxes, buttons, drop sites,
 * pictures, radio buttons and a property combo box are created in InitializeComponent. Their text
 * and layout are loaded from this type's resources, and their tooltips from the same resources. At
 * runtime createControls builds the controls after the base has built its own; in the designer the
 * constructor builds them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiSubjectModels_NS;
using UiResources_NS;
using UiSubjectCases_NS;

namespace USP_NS
{
  internal class FaciesBodyTrendPart_Design : FaciesBodyPart
  {
      public FaciesBodyTrendPart_Design() : base()
      {
          // Outside the designer, the constructor leaves InitializeComponent to createControls.
          if (IsInDesigner)
          {

              InitializeComponent();
          }
      }

      public override void createControls()
      {
          // call base's createControls method first
          base.createControls();

          // The base's controls exist before this part's controls are added.
          InitializeComponent();
      }

    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

      public override Type getDesignPageType()
      {
          return typeof(FaciesBodyTrendPart_Design);
      }

      /// <summary>
      /// components is null until InitializeComponent has run, hence the null check.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
          // The finally block lets base.Dispose run even if disposing components throws.
          try
          {
              if (disposing)
              {
                  if (components != null)
                  {
                      components.Dispose();
                  }

              }
          }
          finally
          {
              base.Dispose(disposing);
          }
      }


      #region Component Designer generated code
      protected internal UiBaseControls_NS.UiToggleButton chk_use_dan_vertical_;
      protected internal UiBaseControls_NS.UiButton btn_edit_function_;
      protected internal UiBaseControls_NS.UiHelper hint_function_;
      protected internal UiBaseControls_NS.UiButton btn_get_function_;
      protected internal System.Windows.Forms.CheckBox chk_use_function_;
      protected internal System.Windows.Forms.Label lbl_use_source_label_;
      protected internal System.Windows.Forms.RadioButton radio_use_source_random_;
      protected internal System.Windows.Forms.RadioButton radio_use_source_closest_;
      protected internal UiBaseControls_NS.UiButton btn_get_source_;
      protected internal System.Windows.Forms.CheckBox chk_use_source_;
      protected internal UiBaseControls_NS.UiHelper hint_flow_;
      protected internal UiBaseControls_NS.UiButton btn_get_flow_;
      protected internal System.Windows.Forms.CheckBox chk_use_flow_;
      protected internal System.Windows.Forms.Label lbl_static_trend_;
      protected internal System.Windows.Forms.Label lbl_line_1_;
      protected internal System.Windows.Forms.Label lbl_static_;
      protected internal System.Windows.Forms.Label lbl_line_;
      protected internal UiBaseControls_NS.UiButton btn_reset_;
      protected internal UiBaseControls_NS.UiButton btn_get_surface_;
      protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap1_;
      protected internal UiBaseControls_NS.UiPictureBox pic_subject_bitmap2_;
      protected internal UiBaseControls_NS.UiPictureBox pic_subject_bitmap3_;
      protected internal UiBaseControls_NS.UiDropSite drop_drop_function_;
      protected internal UiBaseControls_NS.UiDropSite drop_drop_surface_;
      protected internal UiBaseControls_NS.UiDropSite drop_drop_flow_;
      protected internal UiBaseControls_NS.UiDropSite drop_drop_source_;
      protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
      protected internal System.Windows.Forms.CheckBox chk_use_property_;
      protected internal UiSubjectModels_NS.UiPropertyComboBox cb_prob_;
      protected internal System.Windows.Forms.CheckBox chk_use_surface_;

      /// <summary>
      /// Each ApplyResources call looks up entries by the given name in this type's resources, so
      /// renaming a control means renaming its resource keys. tooltips_ is created with components,
      /// which Dispose later releases. BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the
      /// setup.
      /// </summary>
      private void InitializeComponent()
      {
          this.components = new System.ComponentModel.Container();
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaciesBodyTrendPart_Design));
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
          UiBaseDialogs_NS.TooltipInfo tooltipInfo15 = new UiBaseDialogs_NS.TooltipInfo();
          UiBaseDialogs_NS.TooltipInfo tooltipInfo16 = new UiBaseDialogs_NS.TooltipInfo();
          UiBaseDialogs_NS.TooltipInfo tooltipInfo17 = new UiBaseDialogs_NS.TooltipInfo();
          UiBaseDialogs_NS.TooltipInfo tooltipInfo18 = new UiBaseDialogs_NS.TooltipInfo();
          UiBaseDialogs_NS.TooltipInfo tooltipInfo19 = new UiBaseDialogs_NS.TooltipInfo();
          UiBaseDialogs_NS.TooltipInfo tooltipInfo20 = new UiBaseDialogs_NS.TooltipInfo();
          UiBaseDialogs_NS.TooltipInfo tooltipInfo21 = new UiBaseDialogs_NS.TooltipInfo();
          UiBaseDialogs_NS.TooltipInfo tooltipInfo22 = new UiBaseDialogs_NS.TooltipInfo();
          UiBaseDialogs_NS.TooltipInfo tooltipInfo23 = new UiBaseDialogs_NS.TooltipInfo();
          UiBaseDialogs_NS.TooltipInfo tooltipInfo24 = new UiBaseDialogs_NS.TooltipInfo();
          UiBaseDialogs_NS.TooltipInfo tooltipInfo25 = new UiBaseDialogs_NS.TooltipInfo();
          UiBaseDialogs_NS.TooltipInfo tooltipInfo26 = new UiBaseDialogs_NS.TooltipInfo();
          this.chk_use_dan_vertical_ = new UiBaseControls_NS.UiToggleButton();
          this.btn_edit_function_ = new UiBaseControls_NS.UiButton();
          this.hint_function_ = new UiBaseControls_NS.UiHelper();
          this.drop_drop_function_ = new UiBaseControls_NS.UiDropSite();
          this.btn_get_function_ = new UiBaseControls_NS.UiButton();
          this.chk_use_function_ = new System.Windows.Forms.CheckBox();
          this.lbl_use_source_label_ = new System.Windows.Forms.Label();
          this.radio_use_source_random_ = new System.Windows.Forms.RadioButton();
          this.radio_use_source_closest_ = new System.Windows.Forms.RadioButton();
          this.pic_subject_bitmap3_ = new UiBaseControls_NS.UiPictureBox();
          this.drop_drop_source_ = new UiBaseControls_NS.UiDropSite();
          this.btn_get_source_ = new UiBaseControls_NS.UiButton();
          this.chk_use_source_ = new System.Windows.Forms.CheckBox();
          this.hint_flow_ = new UiBaseControls_NS.UiHelper();
          this.pic_subject_bitmap2_ = new UiBaseControls_NS.UiPictureBox();
          this.drop_drop_flow_ = new UiBaseControls_NS.UiDropSite();
          this.btn_get_flow_ = new UiBaseControls_NS.UiButton();
          this.chk_use_flow_ = new System.Windows.Forms.CheckBox();
          this.lbl_static_trend_ = new System.Windows.Forms.Label();
          this.lbl_line_1_ = new System.Windows.Forms.Label();
          this.lbl_static_ = new System.Windows.Forms.Label();
          this.lbl_line_ = new System.Windows.Forms.Label();
          this.btn_reset_ = new UiBaseControls_NS.UiButton();
          this.pic_bg_bitmap1_ = new UiBaseControls_NS.UiPictureBox();
          this.drop_drop_surface_ = new UiBaseControls_NS.UiDropSite();
          this.btn_get_surface_ = new UiBaseControls_NS.UiButton();
          this.chk_use_surface_ = new System.Windows.Forms.CheckBox();
          this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
          this.chk_use_property_ = new System.Windows.Forms.CheckBox();
          this.cb_prob_ = new UiSubjectModels_NS.UiPropertyComboBox();
          ((System.ComponentModel.ISupportInitialize)(this.hint_function_)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap3_)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.hint_flow_)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap2_)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap1_)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
          this.SuspendLayout();
          // 
          // chk_use_dan_vertical_
          // 
          this.chk_use_dan_vertical_.Appearances.BitmapId = "IDB_BUTTON_USE_CURVE";
          resources.ApplyResources(this.chk_use_dan_vertical_, "chk_use_dan_vertical_");
          this.chk_use_dan_vertical_.Name = "chk_use_dan_vertical_";
          // 
          // tooltipInfo1
          // 
          resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
          UiBaseDialogs_NS.TooltipInfo[] tooltipInfo39 = { tooltipInfo1 };
          this.tooltips_.GetTooltip(this.chk_use_dan_vertical_).AddRange(tooltipInfo39);
          // 
          // btn_edit_function_
          // 
          resources.ApplyResources(this.btn_edit_function_, "btn_edit_function_");
          this.btn_edit_function_.Name = "btn_edit_function_";
          // 
          // tooltipInfo2
          // 
          resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
          UiBaseDialogs_NS.TooltipInfo[] tooltipInfo38 = { tooltipInfo2 };
          this.tooltips_.GetTooltip(this.btn_edit_function_).AddRange(tooltipInfo38);
          // 
          // hint_function_
          // 
          resources.ApplyResources(this.hint_function_, "hint_function_");
          System.Drawing.Color color1 = Color.Transparent;
          this.hint_function_.BackColor = color1;
          this.hint_function_.Name = "hint_function_";
          this.hint_function_.TabStop = false;
          // 
          // tooltipInfo3
          // 
          tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.LargeImage;
          resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
          // 
          // tooltipInfo4
          // 
          tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.Text;
          resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
          // 
          // tooltipInfo5
          // 
          tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.Text;
          resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
          // 
          // tooltipInfo6
          // 
          tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.WrappedText;
          resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
          // 
          // tooltipInfo7
          // 
          tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.WrappedText;
          resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
          // 
          // tooltipInfo8
          // 
          tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.Text;
          resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
          // 
          // tooltipInfo9
          // 
          tooltipInfo9.ItemType = UiBaseDialogs_NS.TooltipType.LargeImage;
          resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
          // 
          // tooltipInfo10
          // 
          tooltipInfo10.ItemType = UiBaseDialogs_NS.TooltipType.Text;
          resources.ApplyResources(tooltipInfo10, "tooltipInfo10");
          // 
          // tooltipInfo11
          // 
          tooltipInfo11.ItemType = UiBaseDialogs_NS.TooltipType.Text;
          resources.ApplyResources(tooltipInfo11, "tooltipInfo11");
          // 
          // tooltipInfo12
          // 
          tooltipInfo12.ItemType = UiBaseDialogs_NS.TooltipType.Text;
          resources.ApplyResources(tooltipInfo12, "tooltipInfo12");
          // 
          // tooltipInfo13
          // 
          tooltipInfo13.ItemType = UiBaseDialogs_NS.TooltipType.LargeImage;
          resources.ApplyResources(tooltipInfo13, "tooltipInfo13");
          // 
          // tooltipInfo14
          // 
          tooltipInfo14.ItemType = UiBaseDialogs_NS.TooltipType.Text;
          resources.ApplyResources(tooltipInfo14, "tooltipInfo14");
          // 
          // tooltipInfo15
          // 
          tooltipInfo15.ItemType = UiBaseDialogs_NS.TooltipType.Text;
          resources.ApplyResources(tooltipInfo15, "tooltipInfo15");
          UiBaseDialogs_NS.TooltipInfo[] tooltipInfo37 = {
                                                     tooltipInfo3,
                                                     tooltipInfo4,
                                                     tooltipInfo5,
                                                     tooltipInfo6,
                                                     tooltipInfo7,
                                                     tooltipInfo8,
                                                     tooltipInfo9,
                                                     tooltipInfo10,
                                                     tooltipInfo11,
                                                     tooltipInfo12,
                                                     tooltipInfo13,
                                                     tooltipInfo14,
                                                     tooltipInfo15};
          this.tooltips_.GetTooltip(this.hint_function_).AddRange(tooltipInfo37);
          // 
          // drop_drop_function_
          // 
          this.drop_drop_function_.AllowDrop = true;
          resources.ApplyResources(this.drop_drop_function_, "drop_drop_function_");
          this.drop_drop_function_.Name = "drop_drop_function_";
          // 
          // btn_get_function_
          // 
          resources.ApplyResources(this.btn_get_function_, "btn_get_function_");
          this.btn_get_function_.Name = "btn_get_function_";
          // 
          // chk_use_function_
          // 
          resources.ApplyResources(this.chk_use_function_, "chk_use_function_");
          this.chk_use_function_.Name = "chk_use_function_";
          // 
          // lbl_use_source_label_
          // 
          resources.ApplyResources(this.lbl_use_source_label_, "lbl_use_source_label_");
          this.lbl_use_source_label_.Name = "lbl_use_source_label_";
          // 
          // radio_use_source_random_
          // 
          resources.ApplyResources(this.radio_use_source_random_, "radio_use_source_random_");
          this.radio_use_source_random_.Name = "radio_use_source_random_";
          // 
          // radio_use_source_closest_
          // 
          resources.ApplyResources(this.radio_use_source_closest_, "radio_use_source_closest_");
          this.radio_use_source_closest_.Name = "radio_use_source_closest_";
          // 
          // pic_subject_bitmap3_
          // 
          this.pic_subject_bitmap3_.Appearance.BitmapId = "IDB_SUBJECT_POINTS";
          resources.ApplyResources(this.pic_subject_bitmap3_, "pic_subject_bitmap3_");
          this.pic_subject_bitmap3_.Name = "pic_subject_bitmap3_";
          this.pic_subject_bitmap3_.TabStop = false;
          // 
          // drop_drop_source_
          // 
          this.drop_drop_source_.AllowDrop = true;
          resources.ApplyResources(this.drop_drop_source_, "drop_drop_source_");
          this.drop_drop_source_.Name = "drop_drop_source_";
          // 
          // btn_get_source_
          // 
          resources.ApplyResources(this.btn_get_source_, "btn_get_source_");
          this.btn_get_source_.Name = "btn_get_source_";
          // 
          // chk_use_source_
          // 
          resources.ApplyResources(this.chk_use_source_, "chk_use_source_");
          this.chk_use_source_.Name = "chk_use_source_";
          // 
          // hint_flow_
          // 
          resources.ApplyResources(this.hint_flow_, "hint_flow_");
          System.Drawing.Color color2 = Color.Transparent;
          this.hint_flow_.BackColor = color2;
          this.hint_flow_.Name = "hint_flow_";
          this.hint_flow_.TabStop = false;
          // 
          // tooltipInfo16
          // 
          tooltipInfo16.ItemType = UiBaseDialogs_NS.TooltipType.LargeImage;
          resources.ApplyResources(tooltipInfo16, "tooltipInfo16");
          // 
          // tooltipInfo17
          // 
          tooltipInfo17.BitmapId = "IDB_PIC_FLOW_LINES";
          tooltipInfo17.ItemType = UiBaseDialogs_NS.TooltipType.Text;
          resources.ApplyResources(tooltipInfo17, "tooltipInfo17");
          // 
          // tooltipInfo18
          // 
          tooltipInfo18.ItemType = UiBaseDialogs_NS.TooltipType.Text;
          resources.ApplyResources(tooltipInfo18, "tooltipInfo18");
          // 
          // tooltipInfo19
          // 
          tooltipInfo19.ItemType = UiBaseDialogs_NS.TooltipType.Text;
          resources.ApplyResources(tooltipInfo19, "tooltipInfo19");
          // 
          // tooltipInfo20
          // 
          tooltipInfo20.BitmapId = "IDB_BUTTON_MS_WARNING";
          tooltipInfo20.ItemType = UiBaseDialogs_NS.TooltipType.Text;
          resources.ApplyResources(tooltipInfo20, "tooltipInfo20");
          // 
          // tooltipInfo21
          // 
          tooltipInfo21.ItemType = UiBaseDialogs_NS.TooltipType.LargeImage;
          resources.ApplyResources(tooltipInfo21, "tooltipInfo21");
          // 
          // tooltipInfo22
          // 
          tooltipInfo22.BitmapId = "IDB_PIC_SOURCE_POINTS";
          tooltipInfo22.ItemType = UiBaseDialogs_NS.TooltipType.Text;
          resources.ApplyResources(tooltipInfo22, "tooltipInfo22");
          // 
          // tooltipInfo23
          // 
          tooltipInfo23.ItemType = UiBaseDialogs_NS.TooltipType.Text;
          resources.ApplyResources(tooltipInfo23, "tooltipInfo23");
          // 
          // tooltipInfo24
          // 
          tooltipInfo24.ItemType = UiBaseDialogs_NS.TooltipType.Text;
          resources.ApplyResources(tooltipInfo24, "tooltipInfo24");
          // 
          // tooltipInfo25
          // 
          tooltipInfo25.BitmapId = "IDB_BUTTON_MS_WARNING";
          tooltipInfo25.ItemType = UiBaseDialogs_NS.TooltipType.Text;
          resources.ApplyResources(tooltipInfo25, "tooltipInfo25");
          UiBaseDialogs_NS.TooltipInfo[] tooltipInfo36 = {
                                                     tooltipInfo16,
                                                     tooltipInfo17,
                                                     tooltipInfo18,
                                                     tooltipInfo19,
                                                     tooltipInfo20,
                                                     tooltipInfo21,
                                                     tooltipInfo22,
                                                     tooltipInfo23,
                                                     tooltipInfo24,
                                                     tooltipInfo25};
          this.tooltips_.GetTooltip(this.hint_flow_).AddRange(tooltipInfo36);
          // 
          // pic_subject_bitmap2_
          // 
          this.pic_subject_bitmap2_.Appearance.BitmapId = "IDB_SUBJECT_POLYGONS_FLOW";
          resources.ApplyResources(this.pic_subject_bitmap2_, "pic_subject_bitmap2_");
          this.pic_subject_bitmap2_.Name = "pic_subject_bitmap2_";
          this.pic_subject_bitmap2_.TabStop = false;
          // 
          // drop_drop_flow_
          // 
          this.drop_drop_flow_.AllowDrop = true;
          resources.ApplyResources(this.drop_drop_flow_, "drop_drop_flow_");
          this.drop_drop_flow_.Name = "drop_drop_flow_";
          // 
          // btn_get_flow_
          // 
          resources.ApplyResources(this.btn_get_flow_, "btn_get_flow_");
          this.btn_get_flow_.Name = "btn_get_flow_";
          // 
          // chk_use_flow_
          // 
          resources.ApplyResources(this.chk_use_flow_, "chk_use_flow_");
          this.chk_use_flow_.Name = "chk_use_flow_";
          // 
          // lbl_static_trend_
          // 
          resources.ApplyResources(this.lbl_static_trend_, "lbl_static_trend_");
          this.lbl_static_trend_.Name = "lbl_static_trend_";
          // 
          // lbl_line_1_
          // 
          resources.ApplyResources(this.lbl_line_1_, "lbl_line_1_");
          this.lbl_line_1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
          this.lbl_line_1_.Name = "lbl_line_1_";
          // 
          // lbl_static_
          // 
          resources.ApplyResources(this.lbl_static_, "lbl_static_");
          this.lbl_static_.Name = "lbl_static_";
          // 
          // lbl_line_
          // 
          resources.ApplyResources(this.lbl_line_, "lbl_line_");
          this.lbl_line_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
          this.lbl_line_.Name = "lbl_line_";
          // 
          // btn_reset_
          // 
          resources.ApplyResources(this.btn_reset_, "btn_reset_");
          this.btn_reset_.Name = "btn_reset_";
          // 
          // tooltipInfo26
          // 
          resources.ApplyResources(tooltipInfo26, "tooltipInfo26");
          UiBaseDialogs_NS.TooltipInfo[] tooltipInfo35 = { tooltipInfo26 };
          this.tooltips_.GetTooltip(this.btn_reset_).AddRange(tooltipInfo35);
          // 
          // pic_bg_bitmap1_
          // 
          this.pic_bg_bitmap1_.Appearance.BitmapId = "IDB_SUBJECT_SURFACE_BLUE";
          resources.ApplyResources(this.pic_bg_bitmap1_, "pic_bg_bitmap1_");
          this.pic_bg_bitmap1_.Name = "pic_bg_bitmap1_";
          this.pic_bg_bitmap1_.TabStop = false;
          // 
          // drop_drop_surface_
          // 
          this.drop_drop_surface_.AllowDrop = true;
          resources.ApplyResources(this.drop_drop_surface_, "drop_drop_surface_");
          this.drop_drop_surface_.Name = "drop_drop_surface_";
          // 
          // btn_get_surface_
          // 
          resources.ApplyResources(this.btn_get_surface_, "btn_get_surface_");
          this.btn_get_surface_.Name = "btn_get_surface_";
          // 
          // chk_use_surface_
          // 
          resources.ApplyResources(this.chk_use_surface_, "chk_use_surface_");
          this.chk_use_surface_.Name = "chk_use_surface_";
          // 
          // chk_use_property_
          // 
          resources.ApplyResources(this.chk_use_property_, "chk_use_property_");
          this.chk_use_property_.Name = "chk_use_property_";
          // 
          // cb_prob_
          // 
          resources.ApplyResources(this.cb_prob_, "cb_prob_");
          this.cb_prob_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
          this.cb_prob_.DropDownHeight = 480;
          this.cb_prob_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cb_prob_.Name = "cb_prob_";
          // 
          // FaciesBodyTrendPart_Design
          // 
          resources.ApplyResources(this, "$this");
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.Controls.Add(this.chk_use_property_);
          this.Controls.Add(this.cb_prob_);
          this.Controls.Add(this.btn_get_surface_);
          this.Controls.Add(this.drop_drop_surface_);
          this.Controls.Add(this.pic_bg_bitmap1_);
          this.Controls.Add(this.btn_reset_);
          this.Controls.Add(this.lbl_line_);
          this.Controls.Add(this.lbl_line_1_);
          this.Controls.Add(this.chk_use_flow_);
          this.Controls.Add(this.btn_get_flow_);
          this.Controls.Add(this.drop_drop_flow_);
          this.Controls.Add(this.pic_subject_bitmap2_);
          this.Controls.Add(this.hint_flow_);
          this.Controls.Add(this.btn_get_source_);
          this.Controls.Add(this.drop_drop_source_);
          this.Controls.Add(this.pic_subject_bitmap3_);
          this.Controls.Add(this.radio_use_source_random_);
          this.Controls.Add(this.lbl_use_source_label_);
          this.Controls.Add(this.btn_get_function_);
          this.Controls.Add(this.drop_drop_function_);
          this.Controls.Add(this.hint_function_);
          this.Controls.Add(this.btn_edit_function_);
          this.Controls.Add(this.lbl_static_);
          this.Controls.Add(this.radio_use_source_closest_);
          this.Controls.Add(this.chk_use_source_);
          this.Controls.Add(this.lbl_static_trend_);
          this.Controls.Add(this.chk_use_function_);
          this.Controls.Add(this.chk_use_dan_vertical_);
          this.Controls.Add(this.chk_use_surface_);
          this.Name = "FaciesBodyTrendPart_Design";
          ((System.ComponentModel.ISupportInitialize)(this.hint_function_)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap3_)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.hint_flow_)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap2_)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap1_)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
          this.ResumeLayout(false);
          this.PerformLayout();

      }
      #endregion
  }
}
