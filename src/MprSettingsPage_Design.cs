/*
 * Defines a settings page whose twelve controls are created, laid out from resources and added by
 * InitializeComponent. At runtime the constructor returns early without building them. The fields
 * stay unset until createControls runs base.createControls and then InitializeComponent, so code
 * touching them must wait for that call. Under the designer the constructor builds the controls
 * itself. Dispose releases the component container before disposing the base page.
 */
namespace USP_NS
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using UiBaseDialogs_NS;
  using UiBaseControls_NS;
  using UiSubjectModels_NS;

  /////////////////////////////////////////////////////////////////////
  // OBJECT: MprSettingsPage_Design
  /////////////////////////////////////////////////////////////////////
  internal class MprSettingsPage_Design: UiPage
  {
    protected internal UiPictureBox pos_position_;
    protected internal Label lbl_static_1_;
    protected internal UiBitmapComboBox cb_method_;
    protected internal UiPictureBox pic_bg_bitmap_1_;
    protected internal UiPictureBox pic_bg_bitmap_;
    protected internal Label lbl_static_;
    protected internal UiPictureBox pic_white_bitmap_;
    protected internal RadioButton radio_use_existing_;
    protected internal CheckBox chk_regenerate_name_;
    protected internal UiPropertyComboBox cb_property_list_;
    protected internal Label lbl_l2_;
    protected internal RadioButton radio_use_new_;

    private Container components;
    /////////////////////////////////////////////////////////////////////
    // constructor/destructor
    /////////////////////////////////////////////////////////////////////
    public MprSettingsPage_Design()
    {
      // fail stays true only if InitializeComponent throws, so the finally block disposes the
      // half-built page before the exception leaves the constructor.
      bool fail = true;

      try
      {
        if (!IsInDesigner)
        {
          // Cleared before the early return so the finally block does not dispose a page that is
          // just waiting for createControls.
          fail = false;
          return;
        }

        InitializeComponent();
        fail = false;
      }
      finally
      {
        if (fail)
        {
          Dispose(true);
        }
      }
    }

    /////////////////////////////////////////////////////////////////////
    // UiBaseDialog_XXX functions
    /////////////////////////////////////////////////////////////////////
    public override void createControls()
    {
      base.createControls();

      // The base page's setup runs first, then this page's controls are built and added to it.
      InitializeComponent();
    }

    /////////////////////////////////////////////////////////////////////
    // design Page function
    /////////////////////////////////////////////////////////////////////
    public override Type getDesignPageType()
    {
      return typeof(MprSettingsPage_Design);
    }

    /////////////////////////////////////////////////////////////////////
    // releaseComponents
    /////////////////////////////////////////////////////////////////////
    void releaseComponents()
    {
      if (components != null)
        components.Dispose();
    }

    void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MprSettingsPage_Design));
      this.pos_position_ = new UiBaseControls_NS.UiPictureBox();
      this.lbl_static_1_ = new System.Windows.Forms.Label();
      this.cb_method_ = new UiBaseControls_NS.UiBitmapComboBox();
      this.pic_bg_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
      this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
      this.lbl_static_ = new System.Windows.Forms.Label();
      this.pic_white_bitmap_ = new UiBaseControls_NS.UiPictureBox();
      this.radio_use_existing_ = new System.Windows.Forms.RadioButton();
      this.radio_use_new_ = new System.Windows.Forms.RadioButton();
      this.chk_regenerate_name_ = new System.Windows.Forms.CheckBox();
      this.cb_property_list_ = new UiSubjectModels_NS.UiPropertyComboBox();
      this.lbl_l2_ = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.pos_position_)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_)).BeginInit();
      this.SuspendLayout();
      // 
      // pos_position_
      // 
      resources.ApplyResources(this.pos_position_, "pos_position_");
      this.pos_position_.Name = "pos_position_";
      this.pos_position_.TabStop = false;
      // 
      // lbl_static_1_
      // 
      resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
      this.lbl_static_1_.Name = "lbl_static_1_";
      // 
      // cb_method_
      // 
      resources.ApplyResources(this.cb_method_, "cb_method_");
      this.cb_method_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cb_method_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cb_method_.Name = "cb_method_";
      // 
      // pic_bg_bitmap_1_
      // 
      this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_DIALOG_STATUS_NEW";
      resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
      this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
      this.pic_bg_bitmap_1_.TabStop = false;
      // 
      // pic_bg_bitmap_
      // 
      this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_PROPERTY";
      resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
      this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
      this.pic_bg_bitmap_.TabStop = false;
      // 
      // lbl_static_
      // 
      resources.ApplyResources(this.lbl_static_, "lbl_static_");
      this.lbl_static_.Name = "lbl_static_";
      // 
      // pic_white_bitmap_
      // 
      resources.ApplyResources(this.pic_white_bitmap_, "pic_white_bitmap_");
      this.pic_white_bitmap_.Appearance.BitmapId = "IDB_PROCESS_MPR";
      this.pic_white_bitmap_.BackColor = System.Drawing.Color.White;
      this.pic_white_bitmap_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.pic_white_bitmap_.Name = "pic_white_bitmap_";
      this.pic_white_bitmap_.TabStop = false;
      // 
      // radio_use_existing_
      // 
      resources.ApplyResources(this.radio_use_existing_, "radio_use_existing_");
      this.radio_use_existing_.Name = "radio_use_existing_";
      // 
      // radio_use_new_
      // 
      resources.ApplyResources(this.radio_use_new_, "radio_use_new_");
      this.radio_use_new_.Name = "radio_use_new_";
      this.radio_use_new_.UseVisualStyleBackColor = false;
      // 
      // chk_regenerate_name_
      // 
      resources.ApplyResources(this.chk_regenerate_name_, "chk_regenerate_name_");
      this.chk_regenerate_name_.Name = "chk_regenerate_name_";
      // 
      // cb_property_list_
      // 
      resources.ApplyResources(this.cb_property_list_, "cb_property_list_");
      this.cb_property_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cb_property_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cb_property_list_.Name = "cb_property_list_";
      // 
      // lbl_l2_
      // 
      resources.ApplyResources(this.lbl_l2_, "lbl_l2_");
      this.lbl_l2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lbl_l2_.Name = "lbl_l2_";
      // 
      // $this
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.lbl_l2_);
      this.Controls.Add(this.cb_property_list_);
      this.Controls.Add(this.pic_white_bitmap_);
      this.Controls.Add(this.chk_regenerate_name_);
      this.Controls.Add(this.radio_use_new_);
      this.Controls.Add(this.radio_use_existing_);
      this.Controls.Add(this.lbl_static_);
      this.Controls.Add(this.pic_bg_bitmap_);
      this.Controls.Add(this.pic_bg_bitmap_1_);
      this.Controls.Add(this.cb_method_);
      this.Controls.Add(this.lbl_static_1_);
      this.Controls.Add(this.pos_position_);
      this.Name = "MprSettingsPage_Design";
      ((System.ComponentModel.ISupportInitialize)(this.pos_position_)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        // base.Dispose(true) sits in finally so the base page is still disposed even if releasing
        // the container throws.
        try
        {
          releaseComponents();
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else base.Dispose(false);
    }
  } // MprSettingsPage_Design
}; // namespace USP_NS
