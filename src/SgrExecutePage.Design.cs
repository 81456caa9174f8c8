/*
 * Lays out the gridding process page: a name box, a boundary drop site with its button, radios for
 * new versus overwrite, status bitmaps and a tab control filled by the derived page. Positions and
 * texts come from the resource file through ApplyResources.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using uiRsrc;

namespace USP_NS
{
  // dual PageControl to generate forms in DesignMode
  internal class SgrExecutePage_Design : UiPage
  {
    // design form
    #region design form

    protected internal UiBaseControls_NS.UiTextBox ed_name_;
    protected internal UiBaseControls_NS.UiDropSite drop_drop_boundary_;
    protected internal UiBaseControls_NS.UiButton btn_get_boundary_;
    protected internal System.Windows.Forms.Label lbl_static_1_;
    protected internal UiBaseControls_NS.UiPictureBox pic_bitmap_new_;
    protected internal UiBaseControls_NS.UiPictureBox pic_white_bitmap1_;
    protected internal UiBaseControls_NS.UiPictureBox pic_bitmap_overwrite_;
    protected internal System.Windows.Forms.Label lbl_static_;
    protected internal System.Windows.Forms.RadioButton radio_use_overwrite_;
    protected internal System.Windows.Forms.RadioButton radio_use_new_;
    private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
    protected internal UiBaseDialogs_NS.UiTabs tabs_;
    private System.ComponentModel.IContainer components;

    #endregion


    // construction/ destruction
    public SgrExecutePage_Design()
    {
      try
      {
        // In the designer the form is built here. At runtime it is built by createControls
        // instead.
        if (IsInDesigner)
          InitializeComponent();
      }
      catch (Exception)
      {
        // If building fails, the base is disposed before the exception is rethrown.
        base.Dispose(true);
        throw;
      }
    }


    public override void createControls()
    {
      base.createControls();

      // The controls are created after base.createControls.
      InitializeComponent();
    }


    public override System.Type getDesignPageType() { return typeof(SgrExecutePage_Design); }


    // form methods
    void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SgrExecutePage_Design));
            this.ed_name_ = new UiBaseControls_NS.UiTextBox();
            this.drop_drop_boundary_ = new UiBaseControls_NS.UiDropSite();
            this.btn_get_boundary_ = new UiBaseControls_NS.UiButton();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            this.pic_bitmap_new_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_white_bitmap1_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bitmap_overwrite_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.radio_use_overwrite_ = new System.Windows.Forms.RadioButton();
            this.radio_use_new_ = new System.Windows.Forms.RadioButton();
            this.tabs_ = new UiBaseDialogs_NS.UiTabs();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bitmap_new_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap1_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bitmap_overwrite_)).BeginInit();
            this.SuspendLayout();
            // 
            // ed_name_
            // 
            resources.ApplyResources(this.ed_name_, "ed_name_");
            this.ed_name_.Name = "ed_name_";
            // 
            // drop_drop_boundary_
            // 
            this.drop_drop_boundary_.AllowDrop = true;
            resources.ApplyResources(this.drop_drop_boundary_, "drop_drop_boundary_");
            this.drop_drop_boundary_.Name = "drop_drop_boundary_";
            // 
            // btn_get_boundary_
            // 
            resources.ApplyResources(this.btn_get_boundary_, "btn_get_boundary_");
            this.btn_get_boundary_.Name = "btn_get_boundary_";
            // 
            // lbl_static_1_
            // 
            resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
            this.lbl_static_1_.Name = "lbl_static_1_";
            // 
            // pic_bitmap_new_
            // 
            this.pic_bitmap_new_.Appearance.BitmapId = "IDB_DIALOG_STATUS_NEW";
            resources.ApplyResources(this.pic_bitmap_new_, "pic_bitmap_new_");
            this.pic_bitmap_new_.Name = "pic_bitmap_new_";
            this.pic_bitmap_new_.TabStop = false;
            // 
            // pic_white_bitmap1_
            // 
            this.pic_white_bitmap1_.Appearance.BitmapId = "IDB_PROCESS_SGR";
            System.Drawing.Color color1 = System.Drawing.SystemColors.Window;
            this.pic_white_bitmap1_.BackColor = color1;
            this.pic_white_bitmap1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pic_white_bitmap1_, "pic_white_bitmap1_");
            this.pic_white_bitmap1_.Name = "pic_white_bitmap1_";
            this.pic_white_bitmap1_.TabStop = false;
            // 
            // pic_bitmap_overwrite_
            // 
            this.pic_bitmap_overwrite_.Appearance.BitmapId = "IDB_SUBJECT_PILLARGRID";
            resources.ApplyResources(this.pic_bitmap_overwrite_, "pic_bitmap_overwrite_");
            this.pic_bitmap_overwrite_.Name = "pic_bitmap_overwrite_";
            this.pic_bitmap_overwrite_.TabStop = false;
            // 
            // lbl_static_
            // 
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // 
            // radio_use_overwrite_
            // 
            resources.ApplyResources(this.radio_use_overwrite_, "radio_use_overwrite_");
            this.radio_use_overwrite_.Name = "radio_use_overwrite_";
            // 
            // radio_use_new_
            // 
            resources.ApplyResources(this.radio_use_new_, "radio_use_new_");
            this.radio_use_new_.Name = "radio_use_new_";
            // 
            // tabs_
            // 
            this.tabs_.ActiveTab = null;
            resources.ApplyResources(this.tabs_, "tabs_");
            this.tabs_.Multiline = true;
            this.tabs_.Name = "tabs_";
            this.tabs_.SelectedIndex = 0;
            this.tabs_.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabs_.TabStop = false;
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // SgrExecutePage_Design
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radio_use_overwrite_);
            this.Controls.Add(this.ed_name_);
            this.Controls.Add(this.radio_use_new_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.pic_bitmap_overwrite_);
            this.Controls.Add(this.pic_white_bitmap1_);
            this.Controls.Add(this.pic_bitmap_new_);
            this.Controls.Add(this.lbl_static_1_);
            this.Controls.Add(this.btn_get_boundary_);
            this.Controls.Add(this.drop_drop_boundary_);
            this.Controls.Add(this.tabs_);
            this.Name = "SgrExecutePage_Design";
            ((System.ComponentModel.ISupportInitialize)(this.pic_bitmap_new_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap1_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bitmap_overwrite_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void Dispose(bool disposing)
        {
          if (disposing)
          {
            try
            {
              if (components != null)
              {
                IDisposable container = components;
                container.Dispose();
              }
            }
            finally
            {
              // The base is disposed even if disposing the components container throws.
              base.Dispose(true);
            }
            return;
          }

          base.Dispose(false);
        }
    }
}
