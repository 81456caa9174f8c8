/*
 * Declares the controls of a settings page and builds its layout: InitializeComponent creates each
 * control, applies localized resource values, attaches tooltip entries and adds the controls to
 * the page. The constructor builds the controls only when IsInDesigner is true. Otherwise
 * createControls must build them, or the control fields stay null. Dispose releases the component
 * container before the base page.
 */
#define BASIC

#region Using directives
using System;
using System.Drawing;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using UiBase_NS;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiResources_NS;
using UiSubjectBaseDialogs_NS;
using UiRoot_NS;
#endregion

namespace USP_NS
{
  internal class McoSettingsPage_Design : UiPage
  {
    protected internal UiBaseControls_NS.UiButton btn_list_down_;
    protected internal UiBaseControls_NS.UiButton btn_list_up_;
    protected internal UiBaseControls_NS.UiButton btn_list_remove_;
    protected internal UiBaseControls_NS.UiButton btn_list_add_;
    protected internal UiBaseControls_NS.UiPictureBox pic_bitmap_new_;
    protected internal UiBaseControls_NS.UiHelper hint_;
    protected internal System.Windows.Forms.Label lbl_static_1_;
    protected internal System.Windows.Forms.Label lbl_line_;
    protected internal System.Windows.Forms.Label lbl_static_;
    protected internal UiBaseControls_NS.UiTextBox ed_contact_name_;
    protected internal UiBaseControls_NS.UiComboBox cb_contact_type_;
    protected internal System.Windows.Forms.Label lbl_type_text_;
    protected internal System.Windows.Forms.CheckBox chk_equal_segments_;
    protected internal System.Windows.Forms.CheckBox chk_equal_zones_;
    protected internal UiBaseControls_NS.UiBitmapList list_contacts_list_;
    protected internal UiBaseControls_NS.UiBitmapComboBox cb_old_contact_sets_;
    protected internal UiBaseControls_NS.UiTextBox ed_contact_set_name_;
    protected internal System.Windows.Forms.RadioButton radio_use_existing_;
    protected internal System.Windows.Forms.RadioButton radio_use_new_;
    protected internal UiBaseControls_NS.UiButton btn_reset_;
    protected internal UiBaseControls_NS.UiButton btn_list_reset_;
    /// <summary>
    /// Created with the components container, so disposing that container also disposes this
    /// provider.
    /// </summary>
    protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
    protected UiBaseControls_NS.UiPictureBox pic_bitmap_overwrite_;
    protected internal UiMcoTables tbl_table_;
    /// <summary>
    /// Stays null until InitializeComponent runs, which Dispose checks for.
    /// </summary>
    private System.ComponentModel.IContainer components;
    #region Constructors

    public McoSettingsPage_Design()
    {
      // If control creation throws, the partly built page is disposed through the base class and
      // the original exception is rethrown.
      try
      {
        // Outside the designer, this returns early and leaves control creation to createControls.
        if (!this.IsInDesigner)
          return;
        // This call is required by the Windows Form Designer.
        InitializeComponent();
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }
    #endregion


    #region Public methods

    public override void createControls()
    {
      // The base controls are created first, so InitializeComponent adds this page's controls
      // after them.
      base.createControls();

      // This call is required by the Windows Form Designer.
      InitializeComponent();
    }

    #endregion


    /// <summary>
		/// Get the page belonging to 'this' design page
		/// </summary>
		public override System.Type getDesignPageType() 
		{
			return typeof(McoSettingsPage_Design);
		}

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        try
        {
          // Disposal can happen before createControls, for example after the constructor's early
          // return, when no container exists yet.
          if (components != null) 
          {
            components.Dispose();
          }
        }
        finally
        {
          // (prevent the base dispose being called twice)
          base.Dispose( true );
        }
      }
      else
      {
        // A finalizer call touches no managed members and only passes the flag to the base class.
        base.Dispose( false );
      }
    }

		#region Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() 
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources  = new System.ComponentModel.ComponentResourceManager(typeof(McoSettingsPage_Design));
			UiBaseDialogs_NS.TooltipInfo tooltipInfo1  = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo2  = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo3  = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo4  = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo5  = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo6  = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo7  = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo8  = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo9  = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo10  = new UiBaseDialogs_NS.TooltipInfo();
			this.btn_list_down_ = new UiBaseControls_NS.UiButton();
			this.btn_list_up_ = new UiBaseControls_NS.UiButton();
			this.btn_list_remove_ = new UiBaseControls_NS.UiButton();
			this.btn_list_add_ = new UiBaseControls_NS.UiButton();
			this.pic_bitmap_new_ = new UiBaseControls_NS.UiPictureBox();
			this.hint_ = new UiBaseControls_NS.UiHelper();
			this.lbl_static_1_ = new System.Windows.Forms.Label();
			this.lbl_line_ = new System.Windows.Forms.Label();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.ed_contact_name_ = new UiBaseControls_NS.UiTextBox();
			this.cb_contact_type_ = new UiBaseControls_NS.UiComboBox();
			this.lbl_type_text_ = new System.Windows.Forms.Label();
			this.chk_equal_segments_ = new System.Windows.Forms.CheckBox();
			this.chk_equal_zones_ = new System.Windows.Forms.CheckBox();
			this.list_contacts_list_ = new UiBaseControls_NS.UiBitmapList();
			this.cb_old_contact_sets_ = new UiBaseControls_NS.UiBitmapComboBox();
			this.ed_contact_set_name_ = new UiBaseControls_NS.UiTextBox();
			this.radio_use_existing_ = new System.Windows.Forms.RadioButton();
			this.radio_use_new_ = new System.Windows.Forms.RadioButton();
			this.btn_list_reset_ = new UiBaseControls_NS.UiButton();
			this.btn_reset_ = new UiBaseControls_NS.UiButton();
			this.tbl_table_ = new UiMcoTables();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			this.pic_bitmap_overwrite_ = new UiBaseControls_NS.UiPictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pic_bitmap_new_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbl_table_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bitmap_overwrite_)).BeginInit();
			this.SuspendLayout();
			// 
			// btn_list_down_
			// 
			resources.ApplyResources(this.btn_list_down_, "btn_list_down_");
			this.btn_list_down_.Name = "btn_list_down_";
			resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
			this.tooltips_.GetTooltip(this.btn_list_down_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
				tooltipInfo1});
			// 
			// btn_list_up_
			// 
			resources.ApplyResources(this.btn_list_up_, "btn_list_up_");
			this.btn_list_up_.Name = "btn_list_up_";
			resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
			this.tooltips_.GetTooltip(this.btn_list_up_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
				tooltipInfo2});
			// 
			// btn_list_remove_
			// 
			resources.ApplyResources(this.btn_list_remove_, "btn_list_remove_");
			this.btn_list_remove_.Name = "btn_list_remove_";
			resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
			this.tooltips_.GetTooltip(this.btn_list_remove_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
				tooltipInfo3});
			// 
			// btn_list_add_
			// 
			resources.ApplyResources(this.btn_list_add_, "btn_list_add_");
			this.btn_list_add_.Name = "btn_list_add_";
			resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
			this.tooltips_.GetTooltip(this.btn_list_add_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
				tooltipInfo4});
			// 
			// pic_bitmap_new_
			// 
			this.pic_bitmap_new_.Appearance.BitmapId = "IDB_DIALOG_STATUS_NEW";
			resources.ApplyResources(this.pic_bitmap_new_, "pic_bitmap_new_");
			this.pic_bitmap_new_.Name = "pic_bitmap_new_";
			this.pic_bitmap_new_.TabStop = false;
			// 
			// hint_
			// 
			this.hint_.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.hint_, "hint_");
			this.hint_.Name = "hint_";
			this.hint_.TabStop = false;
			tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.Explorer;
			resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
			tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.Generic;
			resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
			tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.Generic;
			resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
			tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.Generic;
			resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
			this.tooltips_.GetTooltip(this.hint_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
				tooltipInfo5,
				tooltipInfo6,
				tooltipInfo7,
				tooltipInfo8});
			// 
			// lbl_static_1_
			// 
			resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
			this.lbl_static_1_.Name = "lbl_static_1_";
			// 
			// lbl_line_
			// 
			resources.ApplyResources(this.lbl_line_, "lbl_line_");
			this.lbl_line_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_line_.Name = "lbl_line_";
			// 
			// lbl_static_
			// 
			resources.ApplyResources(this.lbl_static_, "lbl_static_");
			this.lbl_static_.Name = "lbl_static_";
			// 
			// ed_contact_name_
			// 
			resources.ApplyResources(this.ed_contact_name_, "ed_contact_name_");
			this.ed_contact_name_.Name = "ed_contact_name_";
			// 
			// cb_contact_type_
			// 
			resources.ApplyResources(this.cb_contact_type_, "cb_contact_type_");
			this.cb_contact_type_.DropDownHeight = 480;
			this.cb_contact_type_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_contact_type_.Name = "cb_contact_type_";
			// 
			// lbl_type_text_
			// 
			resources.ApplyResources(this.lbl_type_text_, "lbl_type_text_");
			this.lbl_type_text_.Name = "lbl_type_text_";
			// 
			// chk_equal_segments_
			// 
			resources.ApplyResources(this.chk_equal_segments_, "chk_equal_segments_");
			this.chk_equal_segments_.Name = "chk_equal_segments_";
			// 
			// chk_equal_zones_
			// 
			resources.ApplyResources(this.chk_equal_zones_, "chk_equal_zones_");
			this.chk_equal_zones_.Name = "chk_equal_zones_";
			// 
			// list_contacts_list_
			// 
			this.list_contacts_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			resources.ApplyResources(this.list_contacts_list_, "list_contacts_list_");
			this.list_contacts_list_.Name = "list_contacts_list_";
			// 
			// cb_old_contact_sets_
			// 
			resources.ApplyResources(this.cb_old_contact_sets_, "cb_old_contact_sets_");
			this.cb_old_contact_sets_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_old_contact_sets_.DropDownHeight = 480;
			this.cb_old_contact_sets_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_old_contact_sets_.Name = "cb_old_contact_sets_";
			// 
			// ed_contact_set_name_
			// 
			resources.ApplyResources(this.ed_contact_set_name_, "ed_contact_set_name_");
			this.ed_contact_set_name_.Name = "ed_contact_set_name_";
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
			// 
			// btn_list_reset_
			// 
			resources.ApplyResources(this.btn_list_reset_, "btn_list_reset_");
			this.btn_list_reset_.Name = "btn_list_reset_";
			resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
			this.tooltips_.GetTooltip(this.btn_list_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
				tooltipInfo9});
			// 
			// btn_reset_
			// 
			resources.ApplyResources(this.btn_reset_, "btn_reset_");
			this.btn_reset_.Name = "btn_reset_";
			resources.ApplyResources(tooltipInfo10, "tooltipInfo10");
			this.tooltips_.GetTooltip(this.btn_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
				tooltipInfo10});
			// 
			// tbl_table_
			// 
			this.tbl_table_.ActivateCurrentCellBehavior = Syncfusion.Windows.Forms.Grid.GridCellActivateAction.DblClickOnCell;
			resources.ApplyResources(this.tbl_table_, "tbl_table_");
			this.tbl_table_.HighlightFrozenLine = false;
			this.tbl_table_.Name = "tbl_table_";
			this.tbl_table_.SmartSizeBox = false;
			// 
			// pic_bitmap_overwrite_
			// 
			this.pic_bitmap_overwrite_.Appearance.BitmapId = "IDB_BUTTON_PENCIL";
			resources.ApplyResources(this.pic_bitmap_overwrite_, "pic_bitmap_overwrite_");
			this.pic_bitmap_overwrite_.Name = "pic_bitmap_overwrite_";
			this.pic_bitmap_overwrite_.TabStop = false;
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pic_bitmap_overwrite_);
			this.Controls.Add(this.btn_reset_);
			this.Controls.Add(this.tbl_table_);
			this.Controls.Add(this.btn_list_reset_);
			this.Controls.Add(this.radio_use_new_);
			this.Controls.Add(this.radio_use_existing_);
			this.Controls.Add(this.ed_contact_set_name_);
			this.Controls.Add(this.cb_old_contact_sets_);
			this.Controls.Add(this.list_contacts_list_);
			this.Controls.Add(this.chk_equal_zones_);
			this.Controls.Add(this.chk_equal_segments_);
			this.Controls.Add(this.lbl_type_text_);
			this.Controls.Add(this.cb_contact_type_);
			this.Controls.Add(this.ed_contact_name_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.lbl_line_);
			this.Controls.Add(this.lbl_static_1_);
			this.Controls.Add(this.hint_);
			this.Controls.Add(this.pic_bitmap_new_);
			this.Controls.Add(this.btn_list_add_);
			this.Controls.Add(this.btn_list_remove_);
			this.Controls.Add(this.btn_list_up_);
			this.Controls.Add(this.btn_list_down_);
			this.Name = "McoSettingsPage_Design";
			((System.ComponentModel.ISupportInitialize)(this.pic_bitmap_new_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbl_table_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bitmap_overwrite_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}


}
