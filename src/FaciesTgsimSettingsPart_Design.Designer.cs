using System;
using System.ComponentModel;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Resources;
using System.Drawing;

namespace USP_NS
{
using UiBase_NS;
using UiResources_NS;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
   using UiSubjectModels_NS;



   internal class FaciesTgsimSettingsPart_Design : USP_NS.FaciesSettingsPartBase
   {
      protected internal System.Windows.Forms.Label lbl_l2_;
      protected internal System.Windows.Forms.Label lbl_static_1_;
      protected internal UiHelper hint_seed_;
      protected internal UiEdit ed_seed_;
      protected internal CheckBox chk_seed_use_;
      protected internal System.Windows.Forms.Label lbl_l1_;
      protected internal System.Windows.Forms.Label lbl_static_;
      protected internal UiButton btn_reset_;
      protected internal UiTooltipProvider tooltips_;
      protected internal System.Windows.Forms.Label lbl_static_2_;
      protected internal UiEdit ed_dist_ij_;
      protected internal CheckBox chk_use_smooth_;
      protected internal System.Windows.Forms.Label lbl_distance_;
      protected internal System.Windows.Forms.Label lbl_dist_ij_;
      protected internal System.Windows.Forms.Label lbl_dist_k_;
      protected internal UiEdit ed_dist_k_;
      protected internal System.Windows.Forms.Label lbl_l3_;
      protected internal UiHelper hint_smooth_;
      protected internal System.Windows.Forms.Label lbl_upscaled_importance_;
      protected internal UiEdit ed_upscaled_importance_;
      protected internal CheckBox chk_create_proba_;
      protected internal UiHelper hint_create_proba_;
      private System.ComponentModel.IContainer components;
      public FaciesTgsimSettingsPart_Design()
      {
        if (!IsInDesigner)
          return;
        InitializeComponent();
      }
      public override void createControls()
      {
        base.createControls();
        InitializeComponent();
      }
      public override Type getDesignPageType()
      {
        return typeof(USP_NS.FaciesTgsimSettingsPart_Design);
      }
      private void disposeComponents()
      {
        if (components != null)
        {
          components.Dispose();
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
            base.Dispose(true);
          }
        }
        else
        {
          base.Dispose(false);
        }
      }
      protected internal UiButton btn_create_trend_;
      protected internal UiPropertyComboBox cb_trend_;
      protected internal UiHelper hint_trend_;
      protected internal CheckBox chk_use_trend_;
      protected internal UiHelper hint_trend_only_;
      protected internal CheckBox chk_trend_only_;
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaciesTgsimSettingsPart_Design));
         UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
          this.btn_reset_ = new UiBaseControls_NS.UiButton();
          this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
          this.lbl_upscaled_importance_ = new System.Windows.Forms.Label();
          this.ed_upscaled_importance_ = new UiBaseControls_NS.UiEdit();
          this.lbl_dist_k_ = new System.Windows.Forms.Label();
          this.ed_dist_k_ = new UiBaseControls_NS.UiEdit();
          this.lbl_dist_ij_ = new System.Windows.Forms.Label();
          this.lbl_distance_ = new System.Windows.Forms.Label();
          this.ed_dist_ij_ = new UiBaseControls_NS.UiEdit();
          this.chk_use_smooth_ = new System.Windows.Forms.CheckBox();
          this.lbl_static_2_ = new System.Windows.Forms.Label();
          this.lbl_l1_ = new System.Windows.Forms.Label();
          this.ed_seed_ = new UiBaseControls_NS.UiEdit();
          this.hint_seed_ = new UiBaseControls_NS.UiHelper();
          this.lbl_l2_ = new System.Windows.Forms.Label();
          this.chk_trend_only_ = new System.Windows.Forms.CheckBox();
          this.chk_seed_use_ = new System.Windows.Forms.CheckBox();
          this.hint_trend_only_ = new UiBaseControls_NS.UiHelper();
          this.chk_use_trend_ = new System.Windows.Forms.CheckBox();
          this.hint_trend_ = new UiBaseControls_NS.UiHelper();
          this.cb_trend_ = new UiSubjectModels_NS.UiPropertyComboBox();
          this.btn_create_trend_ = new UiBaseControls_NS.UiButton();
          this.lbl_static_1_ = new System.Windows.Forms.Label();
          this.lbl_l3_ = new System.Windows.Forms.Label();
          this.hint_smooth_ = new UiBaseControls_NS.UiHelper();
          this.hint_create_proba_ = new UiBaseControls_NS.UiHelper();
          this.chk_create_proba_ = new System.Windows.Forms.CheckBox();
          this.lbl_static_ = new System.Windows.Forms.Label();
         ((System.ComponentModel.ISupportInitialize)(this.hint_smooth_)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.hint_trend_)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.hint_trend_only_)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.hint_seed_)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.hint_create_proba_)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
         this.SuspendLayout();
         // 
         // btn_reset_
         // 
         resources.ApplyResources(this.btn_reset_, "btn_reset_");
         this.btn_reset_.Name = "btn_reset_";
         resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
         this.tooltips_.GetTooltip(this.btn_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[]
                  {
                      tooltipInfo1});
         // 
         // lbl_upscaled_importance_
         // 
         resources.ApplyResources(this.lbl_upscaled_importance_, "lbl_upscaled_importance_");
         this.lbl_upscaled_importance_.Name = "lbl_upscaled_importance_";
         // 
         // ed_upscaled_importance_
         // 
         resources.ApplyResources(this.ed_upscaled_importance_, "ed_upscaled_importance_");
         this.ed_upscaled_importance_.Name = "ed_upscaled_importance_";
         // 
         // lbl_dist_k_
         // 
         resources.ApplyResources(this.lbl_dist_k_, "lbl_dist_k_");
         this.lbl_dist_k_.Name = "lbl_dist_k_";
         // 
         // ed_dist_k_
         // 
         resources.ApplyResources(this.ed_dist_k_, "ed_dist_k_");
         this.ed_dist_k_.Name = "ed_dist_k_";
         // 
         // lbl_dist_ij_
         // 
         resources.ApplyResources(this.lbl_dist_ij_, "lbl_dist_ij_");
         this.lbl_dist_ij_.Name = "lbl_dist_ij_";
         // 
         // lbl_distance_
         // 
         resources.ApplyResources(this.lbl_distance_, "lbl_distance_");
         this.lbl_distance_.Name = "lbl_distance_";
         // 
         // ed_dist_ij_
         // 
         resources.ApplyResources(this.ed_dist_ij_, "ed_dist_ij_");
         this.ed_dist_ij_.Name = "ed_dist_ij_";
         // 
         // chk_use_smooth_
         // 
         resources.ApplyResources(this.chk_use_smooth_, "chk_use_smooth_");
         this.chk_use_smooth_.Name = "chk_use_smooth_";
         // 
         // lbl_static_2_
         // 
         resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
         this.lbl_static_2_.Name = "lbl_static_2_";
         // 
         // lbl_l1_
         // 
         this.lbl_l1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         resources.ApplyResources(this.lbl_l1_, "lbl_l1_");
         this.lbl_l1_.Name = "lbl_l1_";
         // 
         // ed_seed_
         // 
         resources.ApplyResources(this.ed_seed_, "ed_seed_");
         this.ed_seed_.Name = "ed_seed_";
         // 
         // hint_seed_
         // 
         resources.ApplyResources(this.hint_seed_, "hint_seed_");
         this.hint_seed_.Name = "hint_seed_";
         this.hint_seed_.TabStop = false;
         // 
         // lbl_l2_
         // 
         this.lbl_l2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         resources.ApplyResources(this.lbl_l2_, "lbl_l2_");
         this.lbl_l2_.Name = "lbl_l2_";
         // 
         // chk_trend_only_
         // 
         resources.ApplyResources(this.chk_trend_only_, "chk_trend_only_");
         this.chk_trend_only_.Name = "chk_trend_only_";
         // 
         // chk_seed_use_
         // 
         resources.ApplyResources(this.chk_seed_use_, "chk_seed_use_");
         this.chk_seed_use_.Name = "chk_seed_use_";
         // 
         // hint_trend_only_
         // 
         resources.ApplyResources(this.hint_trend_only_, "hint_trend_only_");
         this.hint_trend_only_.Name = "hint_trend_only_";
         this.hint_trend_only_.TabStop = false;
         // 
         // chk_use_trend_
         // 
         resources.ApplyResources(this.chk_use_trend_, "chk_use_trend_");
         this.chk_use_trend_.Name = "chk_use_trend_";
         // 
         // hint_trend_
         // 
         resources.ApplyResources(this.hint_trend_, "hint_trend_");
         this.hint_trend_.Name = "hint_trend_";
         this.hint_trend_.TabStop = false;
         // 
         // cb_trend_
         // 
         this.cb_trend_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
         this.cb_trend_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         resources.ApplyResources(this.cb_trend_, "cb_trend_");
         this.cb_trend_.Name = "cb_trend_";
         // 
         // btn_create_trend_
         // 
         resources.ApplyResources(this.btn_create_trend_, "btn_create_trend_");
         this.btn_create_trend_.Name = "btn_create_trend_";
         // 
         // lbl_static_1_
         // 
         resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
         this.lbl_static_1_.Name = "lbl_static_1_";
         // 
         // lbl_l3_
         // 
         this.lbl_l3_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         resources.ApplyResources(this.lbl_l3_, "lbl_l3_");
         this.lbl_l3_.Name = "lbl_l3_";
         // 
         // hint_smooth_
         // 
         resources.ApplyResources(this.hint_smooth_, "hint_smooth_");
         this.hint_smooth_.Name = "hint_smooth_";
         this.hint_smooth_.TabStop = false;
         // 
         // hint_create_proba_
         // 
         resources.ApplyResources(this.hint_create_proba_, "hint_create_proba_");
         this.hint_create_proba_.Name = "hint_create_proba_";
         this.hint_create_proba_.TabStop = false;
         // 
         // chk_create_proba_
         // 
         resources.ApplyResources(this.chk_create_proba_, "chk_create_proba_");
         this.chk_create_proba_.Name = "chk_create_proba_";
         // 
         // lbl_static_
         // 
         resources.ApplyResources(this.lbl_static_, "lbl_static_");
         this.lbl_static_.Name = "lbl_static_";
         // 
         // $this
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.chk_create_proba_);
         this.Controls.Add(this.hint_create_proba_);
         this.Controls.Add(this.lbl_upscaled_importance_);
         this.Controls.Add(this.ed_upscaled_importance_);
         this.Controls.Add(this.hint_smooth_);
         this.Controls.Add(this.lbl_l3_);
         this.Controls.Add(this.lbl_dist_k_);
         this.Controls.Add(this.ed_dist_k_);
         this.Controls.Add(this.lbl_dist_ij_);
         this.Controls.Add(this.lbl_distance_);
         this.Controls.Add(this.ed_dist_ij_);
         this.Controls.Add(this.chk_use_smooth_);
         this.Controls.Add(this.lbl_static_2_);
         this.Controls.Add(this.btn_reset_);
         this.Controls.Add(this.lbl_l1_);
         this.Controls.Add(this.ed_seed_);
         this.Controls.Add(this.hint_seed_);
         this.Controls.Add(this.lbl_l2_);
         this.Controls.Add(this.chk_trend_only_);
         this.Controls.Add(this.hint_trend_only_);
         this.Controls.Add(this.chk_use_trend_);
         this.Controls.Add(this.hint_trend_);
         this.Controls.Add(this.cb_trend_);
         this.Controls.Add(this.btn_create_trend_);
         this.Controls.Add(this.chk_seed_use_);
         this.Controls.Add(this.lbl_static_1_);
         this.Controls.Add(this.lbl_static_);
         this.Name = "FaciesTgsimSettingsPart_Design";
         ((System.ComponentModel.ISupportInitialize)(this.hint_smooth_)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.hint_trend_)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.hint_trend_only_)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.hint_seed_)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.hint_create_proba_)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();
      }
   }
}
