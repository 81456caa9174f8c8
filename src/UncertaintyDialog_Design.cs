/*
 * Builds the layout of an uncertainty dialog derived from UiSubjectDialog. The constructor runs
 * InitializeComponent, which creates the controls, loads each one's text, size and position from
 * the class's resource file by its name, attaches tooltip entries, and adds the controls to the
 * form. Most fields are protected internal, so derived classes and the same assembly can reach
 * them. Dispose releases the component container and then hands off to the base class.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
namespace USP_NS
{
internal class UncertaintyDialog_Design : UiBaseDialogs_NS.UiSubjectDialog
{
	protected internal UiBaseControls_NS.UiButton btn_local_close_;
	protected internal UiBaseControls_NS.UiButton btn_local_ok_;
	protected internal UiBaseControls_NS.UiButton btn_local_apply_;
	protected internal UiBaseControls_NS.UiButton btn_run_;
	protected internal UiBaseControls_NS.UiButton btn_create_;
	protected internal UiBaseControls_NS.UiButton btn_drop_;
	protected internal UiBaseControls_NS.UiDropSite drop_;
	private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
	protected internal Label depth_grid_;
	protected internal Label time_grid_;
	private Label time_grid_label_;
	private Label label2;
	protected internal UiBaseControls_NS.UiComboBox method_;
	protected internal Label uiLabel4;
	protected internal UiBaseControls_NS.UiComboBox expression_;
	protected internal Label uiLabel2;
	protected internal Label no_realizations_;
	protected internal UiUncertaintyWorkFlow variables_;
	protected internal Label uiLabel1;
	protected internal UiBaseControls_NS.UiButton delete_uncertainty_;
	protected internal UiUncertaintyWorkFlow processes_;
	protected internal Label uiLabel5;
	protected internal UiBaseControls_NS.UiEdit no_iterations_;
	protected internal UiBaseControls_NS.UiButton insert_uncertainty_;
	protected internal UiUncertaintyWorkFlow uncertainty_;
	protected internal Label uiLabel6;
	protected internal Label uiLabel3;
	protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
	private Label label3;
	protected internal UiBaseControls_NS.UiToggleButton btn_hide_dialog_;
	protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
	protected internal RadioButton create_radio_;
	protected internal RadioButton edit_radio_;
	protected internal UiBaseControls_NS.UiTextBox name_;
	protected internal UiBaseControls_NS.UiBitmapComboBox subjectList_;
	protected internal UiBaseControls_NS.UiButton btn_rebuild_;
	protected internal CheckBox chk_use_lh_;
  protected UiBaseControls_NS.UiHelper hint1_;
  protected UiBaseControls_NS.UiHelper hint2_;
  protected UiBaseControls_NS.UiHelper hint3_;
  protected UiBaseControls_NS.UiHelper hint4_;
	protected internal UiBaseControls_NS.UiIntUpDown ui_int_strength_;
	protected internal Label lbl_l1_;
	protected internal Label lbl_l2_;
	private Label label1;
	/// <summary>
	/// Owns tooltips_, which is constructed with it, and is released by disposeComponents.
	/// </summary>
	private System.ComponentModel.IContainer components;
	public UncertaintyDialog_Design()
	{
		// Stays false if InitializeComponent throws, so the finally block disposes the half-built
		// form and the exception still propagates.
		bool flag1 = false;
		try
		{
			InitializeComponent();
			flag1 = true;
		}
  	finally
  	{
  		if (flag1 == false) 
			{
				base.Dispose(true);
			}
 		}
	}
	private void disposeComponents()
	{
		if (components != null)
		{
			components.Dispose();
		}
	}
	/// <summary>
	/// Each ISupportInitialize component and the form's layout are suspended before any property is
	/// set and resumed at the end. Each hint gets one Ole tooltip entry followed by All entries.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
    var resources = new System.ComponentModel.ComponentResourceManager(typeof(UncertaintyDialog_Design));
		var tooltipInfo22 = new UiBaseDialogs_NS.TooltipInfo();
		var tooltipInfo23 = new UiBaseDialogs_NS.TooltipInfo();
		var tooltipInfo24 = new UiBaseDialogs_NS.TooltipInfo();
		var tooltipInfo25 = new UiBaseDialogs_NS.TooltipInfo();
		var tooltipInfo26 = new UiBaseDialogs_NS.TooltipInfo();
		var tooltipInfo27 = new UiBaseDialogs_NS.TooltipInfo();
		var tooltipInfo28 = new UiBaseDialogs_NS.TooltipInfo();
		var tooltipInfo29 = new UiBaseDialogs_NS.TooltipInfo();
		var tooltipInfo30 = new UiBaseDialogs_NS.TooltipInfo();
		var tooltipInfo7 = new UiBaseDialogs_NS.TooltipInfo();
		var tooltipInfo8 = new UiBaseDialogs_NS.TooltipInfo();
		var tooltipInfo9 = new UiBaseDialogs_NS.TooltipInfo();
		var tooltipInfo10 = new UiBaseDialogs_NS.TooltipInfo();
		var tooltipInfo11 = new UiBaseDialogs_NS.TooltipInfo();
		var tooltipInfo12 = new UiBaseDialogs_NS.TooltipInfo();
		var tooltipInfo13 = new UiBaseDialogs_NS.TooltipInfo();
		var tooltipInfo14 = new UiBaseDialogs_NS.TooltipInfo();
		var tooltipInfo15 = new UiBaseDialogs_NS.TooltipInfo();
		var tooltipInfo16 = new UiBaseDialogs_NS.TooltipInfo();
		var tooltipInfo17 = new UiBaseDialogs_NS.TooltipInfo();
		var tooltipInfo18 = new UiBaseDialogs_NS.TooltipInfo();
		var tooltipInfo19 = new UiBaseDialogs_NS.TooltipInfo();
		var tooltipInfo20 = new UiBaseDialogs_NS.TooltipInfo();
		var tooltipInfo21 = new UiBaseDialogs_NS.TooltipInfo();
		var tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
		var tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
		var tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
		var tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
		var tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
		var tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
		depth_grid_ = new Label();
		btn_local_close_ = new UiBaseControls_NS.UiButton();
		btn_local_ok_ = new UiBaseControls_NS.UiButton();
		btn_local_apply_ = new UiBaseControls_NS.UiButton();
		btn_create_ = new UiBaseControls_NS.UiButton();
		btn_run_ = new UiBaseControls_NS.UiButton();
		btn_drop_ = new UiBaseControls_NS.UiButton();
		drop_ = new UiBaseControls_NS.UiDropSite();
		ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
		label1 = new Label();
		time_grid_ = new Label();
		time_grid_label_ = new Label();
		label2 = new Label();
		uiLabel3 = new Label();
		method_ = new UiBaseControls_NS.UiComboBox();
		uiLabel4 = new Label();
		expression_ = new UiBaseControls_NS.UiComboBox();
		uiLabel2 = new Label();
		no_realizations_ = new Label();
		uiLabel1 = new Label();
		delete_uncertainty_ = new UiBaseControls_NS.UiButton();
		uiLabel5 = new Label();
		no_iterations_ = new UiBaseControls_NS.UiEdit();
		insert_uncertainty_ = new UiBaseControls_NS.UiButton();
		uiLabel6 = new Label();
		tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(components);
		btn_hide_dialog_ = new UiBaseControls_NS.UiToggleButton();
		hint1_ = new UiBaseControls_NS.UiHelper();
		hint2_ = new UiBaseControls_NS.UiHelper();
		hint3_ = new UiBaseControls_NS.UiHelper();
		hint4_ = new UiBaseControls_NS.UiHelper();
		btn_rebuild_ = new UiBaseControls_NS.UiButton();
		label3 = new Label();
		pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
		create_radio_ = new RadioButton();
		edit_radio_ = new RadioButton();
		name_ = new UiBaseControls_NS.UiTextBox();
		subjectList_ = new UiBaseControls_NS.UiBitmapComboBox();
		chk_use_lh_ = new CheckBox();
		ui_int_strength_ = new UiBaseControls_NS.UiIntUpDown();
		lbl_l1_ = new Label();
		lbl_l2_ = new Label();
		variables_ = new UiUncertaintyWorkFlow();
		processes_ = new UiUncertaintyWorkFlow();
		uncertainty_ = new UiUncertaintyWorkFlow();
		((System.ComponentModel.ISupportInitialize)(tooltips_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(hint1_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(hint2_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(hint3_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(hint4_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.ui_int_strength_)).BeginInit();
		this.SuspendLayout();
		// 
		// depth_grid_
		// 
    resources.ApplyResources(this.depth_grid_, "depth_grid_");
		this.depth_grid_.BorderStyle = BorderStyle.Fixed3D;
		this.depth_grid_.Name = "depth_grid_";
		// 
		// btn_local_close_
		// 
    resources.ApplyResources(this.btn_local_close_, "btn_local_close_");
		this.btn_local_close_.Name = "btn_local_close_";
		// 
		// btn_local_ok_
		// 
    resources.ApplyResources(this.btn_local_ok_, "btn_local_ok_");
		this.btn_local_ok_.Name = "btn_local_ok_";
		// 
		// btn_local_apply_
		// 
    resources.ApplyResources(this.btn_local_apply_, "btn_local_apply_");
		this.btn_local_apply_.Name = "btn_local_apply_";
		// 
		// btn_create_
		// 
    resources.ApplyResources(this.btn_create_, "btn_create_");
		this.btn_create_.Name = "btn_create_";
    resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
		this.tooltips_.GetTooltip(this.btn_create_).AddRange(new[] {tooltipInfo1});
		// 
		// btn_run_
		// 
    resources.ApplyResources(this.btn_run_, "btn_run_");
		this.btn_run_.Name = "btn_run_";
    resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
		this.tooltips_.GetTooltip(this.btn_run_).AddRange(new[] {tooltipInfo2});
		// 
		// btn_drop_
		// 
    resources.ApplyResources(this.btn_drop_, "btn_drop_");
		this.btn_drop_.Name = "btn_drop_";
    resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
		this.tooltips_.GetTooltip(this.btn_drop_).AddRange(new[] {tooltipInfo3});
		// 
		// drop_
		// 
		this.drop_.AllowDrop = true;
    resources.ApplyResources(this.drop_, "drop_");
		this.drop_.Name = "drop_";
		// 
		// ultraTabSharedControlsPage1
		// 
    resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
		this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
		// 
		// label1
		// 
    resources.ApplyResources(this.label1, "label1");
		this.label1.Name = "label1";
		// 
		// time_grid_
		// 
		this.time_grid_.BorderStyle = BorderStyle.Fixed3D;
    resources.ApplyResources(this.time_grid_, "time_grid_");
		this.time_grid_.Name = "time_grid_";
		// 
		// time_grid_label_
		// 
    resources.ApplyResources(this.time_grid_label_, "time_grid_label_");
		this.time_grid_label_.Name = "time_grid_label_";
		// 
		// label2
		// 
    resources.ApplyResources(this.label2, "label2");
		this.label2.Name = "label2";
		// 
		// uiLabel3
		// 
    resources.ApplyResources(this.uiLabel3, "uiLabel3");
		this.uiLabel3.Name = "uiLabel3";
		// 
		// method_
		// 
		this.method_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    resources.ApplyResources(this.method_, "method_");
		this.method_.Name = "method_";
		// 
		// uiLabel4
		// 
    resources.ApplyResources(this.uiLabel4, "uiLabel4");
		this.uiLabel4.Name = "uiLabel4";
		// 
		// expression_
		// 
		this.expression_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    resources.ApplyResources(this.expression_, "expression_");
		this.expression_.Name = "expression_";
		// 
		// uiLabel2
		// 
    resources.ApplyResources(this.uiLabel2, "uiLabel2");
		this.uiLabel2.Name = "uiLabel2";
		// 
		// no_realizations_
		// 
		this.no_realizations_.BorderStyle = BorderStyle.Fixed3D;
    resources.ApplyResources(this.no_realizations_, "no_realizations_");
		this.no_realizations_.Name = "no_realizations_";
		// 
		// uiLabel1
		// 
    resources.ApplyResources(this.uiLabel1, "uiLabel1");
		this.uiLabel1.Name = "uiLabel1";
		// 
		// delete_uncertainty_
		// 
    resources.ApplyResources(this.delete_uncertainty_, "delete_uncertainty_");
		this.delete_uncertainty_.Name = "delete_uncertainty_";
    resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
		this.tooltips_.GetTooltip(this.delete_uncertainty_).AddRange(new[] {tooltipInfo4});
		// 
		// uiLabel5
		// 
    resources.ApplyResources(this.uiLabel5, "uiLabel5");
		this.uiLabel5.Name = "uiLabel5";
		// 
		// no_iterations_
		// 
    resources.ApplyResources(this.no_iterations_, "no_iterations_");
		this.no_iterations_.Name = "no_iterations_";
		// 
		// insert_uncertainty_
		// 
    resources.ApplyResources(this.insert_uncertainty_, "insert_uncertainty_");
		this.insert_uncertainty_.Name = "insert_uncertainty_";
    resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
		this.tooltips_.GetTooltip(this.insert_uncertainty_).AddRange(new[] {tooltipInfo5});
		// 
		// uiLabel6
		// 
    resources.ApplyResources(this.uiLabel6, "uiLabel6");
		this.uiLabel6.Name = "uiLabel6";
		// 
		// btn_hide_dialog_
		// 
		this.btn_hide_dialog_.Appearances.BitmapId = "IDB_BUTTON_TOOLBAR_CLOSE";
    resources.ApplyResources(this.btn_hide_dialog_, "btn_hide_dialog_");
		this.btn_hide_dialog_.Name = "btn_hide_dialog_";
    resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
		this.tooltips_.GetTooltip(this.btn_hide_dialog_).AddRange(new[] {tooltipInfo6});
		// 
		// hint1_
		// 
    resources.ApplyResources(this.hint1_, "hint1_");
		this.hint1_.Name = "hint1_";
		this.hint1_.TabStop = false;
		tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.Ole;
    resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
		tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.All;
    resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
		tooltipInfo9.ItemType = UiBaseDialogs_NS.TooltipType.All;
    resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
		tooltipInfo10.ItemType = UiBaseDialogs_NS.TooltipType.All;
    resources.ApplyResources(tooltipInfo10, "tooltipInfo10");
		tooltipInfo11.ItemType = UiBaseDialogs_NS.TooltipType.All;
    resources.ApplyResources(tooltipInfo11, "tooltipInfo11");
		tooltipInfo12.ItemType = UiBaseDialogs_NS.TooltipType.All;
    resources.ApplyResources(tooltipInfo12, "tooltipInfo12");
    var xcoords = new[] {tooltipInfo7, tooltipInfo8, tooltipInfo9, tooltipInfo10, tooltipInfo11, tooltipInfo12};
		this.tooltips_.GetTooltip(this.hint1_).AddRange(xcoords);
		// 
		// hint2_
		// 
    resources.ApplyResources(this.hint2_, "hint2_");
		this.hint2_.Name = "hint2_";
		this.hint2_.TabStop = false;
		tooltipInfo13.ItemType = UiBaseDialogs_NS.TooltipType.Ole;
    resources.ApplyResources(tooltipInfo13, "tooltipInfo13");
		tooltipInfo14.ItemType = UiBaseDialogs_NS.TooltipType.All;
    resources.ApplyResources(tooltipInfo14, "tooltipInfo14");
		tooltipInfo15.ItemType = UiBaseDialogs_NS.TooltipType.All;
    resources.ApplyResources(tooltipInfo15, "tooltipInfo15");
		tooltipInfo16.ItemType = UiBaseDialogs_NS.TooltipType.All;
    resources.ApplyResources(tooltipInfo16, "tooltipInfo16");
		tooltipInfo17.ItemType = UiBaseDialogs_NS.TooltipType.All;
    resources.ApplyResources(tooltipInfo17, "tooltipInfo17");
    var ycoords = new[] {tooltipInfo13, tooltipInfo14, tooltipInfo15, tooltipInfo16, tooltipInfo17};
		this.tooltips_.GetTooltip(this.hint2_).AddRange(ycoords);
		// 
		// hint3_
		// 
    resources.ApplyResources(this.hint3_, "hint3_");
		this.hint3_.Name = "hint3_";
		this.hint3_.TabStop = false;
		tooltipInfo18.ItemType = UiBaseDialogs_NS.TooltipType.Ole;
    resources.ApplyResources(tooltipInfo18, "tooltipInfo18");
		tooltipInfo19.ItemType = UiBaseDialogs_NS.TooltipType.All;
    resources.ApplyResources(tooltipInfo19, "tooltipInfo19");
		tooltipInfo20.ItemType = UiBaseDialogs_NS.TooltipType.All;
    resources.ApplyResources(tooltipInfo20, "tooltipInfo20");
		tooltipInfo21.ItemType = UiBaseDialogs_NS.TooltipType.All;
    resources.ApplyResources(tooltipInfo21, "tooltipInfo21");
    var zcoords = new[] {tooltipInfo18, tooltipInfo19, tooltipInfo20, tooltipInfo21};
		this.tooltips_.GetTooltip(this.hint3_).AddRange(zcoords);
		// 
		// hint4_
		// 
    resources.ApplyResources(this.hint4_, "hint4_");
		this.hint4_.Name = "hint4_";
		this.hint4_.TabStop = false;
		tooltipInfo22.ItemType = UiBaseDialogs_NS.TooltipType.Ole;
    resources.ApplyResources(tooltipInfo22, "tooltipInfo22");
		tooltipInfo23.ItemType = UiBaseDialogs_NS.TooltipType.All;
    resources.ApplyResources(tooltipInfo23, "tooltipInfo23");
		tooltipInfo24.ItemType = UiBaseDialogs_NS.TooltipType.All;
    resources.ApplyResources(tooltipInfo24, "tooltipInfo24");
		tooltipInfo25.ItemType = UiBaseDialogs_NS.TooltipType.All;
    resources.ApplyResources(tooltipInfo25, "tooltipInfo25");
		tooltipInfo26.ItemType = UiBaseDialogs_NS.TooltipType.All;
    resources.ApplyResources(tooltipInfo26, "tooltipInfo26");
		tooltipInfo27.ItemType = UiBaseDialogs_NS.TooltipType.All;
    resources.ApplyResources(tooltipInfo27, "tooltipInfo27");
		tooltipInfo28.ItemType = UiBaseDialogs_NS.TooltipType.All;
    resources.ApplyResources(tooltipInfo28, "tooltipInfo28");
		tooltipInfo29.ItemType = UiBaseDialogs_NS.TooltipType.All;
    resources.ApplyResources(tooltipInfo29, "tooltipInfo29");
    var itcoords = new[] {tooltipInfo22, tooltipInfo23, tooltipInfo24, tooltipInfo25, tooltipInfo26, tooltipInfo27, tooltipInfo28, tooltipInfo29};
		this.tooltips_.GetTooltip(this.hint4_).AddRange(itcoords);
		// 
		// btn_rebuild_
		// 
    resources.ApplyResources(this.btn_rebuild_, "btn_rebuild_");
		this.btn_rebuild_.Name = "btn_rebuild_";
    resources.ApplyResources(tooltipInfo30, "tooltipInfo30");
		this.tooltips_.GetTooltip(this.btn_rebuild_).AddRange(new[] {tooltipInfo30});
		// 
		// label3
		// 
    resources.ApplyResources(this.label3, "label3");
		this.label3.Name = "label3";
		// 
		// pic_bg_bitmap_
		// 
		this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_BUTTON_UNCERTAINTY";
		this.pic_bg_bitmap_.BackColor = System.Drawing.Color.White;
		this.pic_bg_bitmap_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
		this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
		this.pic_bg_bitmap_.TabStop = false;
		// 
		// create_radio_
		// 
    resources.ApplyResources(this.create_radio_, "create_radio_");
		this.create_radio_.Name = "create_radio_";
		// 
		// edit_radio_
		// 
    resources.ApplyResources(this.edit_radio_, "edit_radio_");
		this.edit_radio_.Name = "edit_radio_";
		// 
		// name_
		// 
    resources.ApplyResources(this.name_, "name_");
		this.name_.Name = "name_";
		// 
		// subjectList_
		// 
		this.subjectList_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
		this.subjectList_.DropDownHeight = 224;
		this.subjectList_.DropDownStyle = ComboBoxStyle.DropDownList;
    resources.ApplyResources(this.subjectList_, "subjectList_");
		this.subjectList_.Name = "subjectList_";
		// 
		// chk_use_lh_
		// 
    resources.ApplyResources(this.chk_use_lh_, "chk_use_lh_");
		this.chk_use_lh_.Name = "chk_use_lh_";
		// 
		// ui_int_strength_
		// 
    resources.ApplyResources(this.ui_int_strength_, "ui_int_strength_");
		this.ui_int_strength_.Name = "ui_int_strength_";
		// 
		// lbl_l1_
		// 
		this.lbl_l1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    resources.ApplyResources(this.lbl_l1_, "lbl_l1_");
		this.lbl_l1_.Name = "lbl_l1_";
		// 
		// lbl_l2_
		// 
		this.lbl_l2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    resources.ApplyResources(this.lbl_l2_, "lbl_l2_");
		this.lbl_l2_.Name = "lbl_l2_";
		// 
		// variables_
		// 
    resources.ApplyResources(this.variables_, "variables_");
		this.variables_.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
		this.variables_.Name = "variables_";
		// 
		// processes_
		// 
    resources.ApplyResources(this.processes_, "processes_");
		this.processes_.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
		this.processes_.Name = "processes_";
		// 
		// uncertainty_
		// 
    resources.ApplyResources(this.uncertainty_, "uncertainty_");
		this.uncertainty_.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
		this.uncertainty_.Name = "uncertainty_";
		// 
		// UncertaintyDialog_Design
		// 
    resources.ApplyResources(this, "$this");
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.Controls.Add(this.lbl_l2_);
    this.Controls.Add(this.lbl_l1_);
    this.Controls.Add(this.ui_int_strength_);
    this.Controls.Add(this.pic_bg_bitmap_);
    this.Controls.Add(this.hint4_);
    this.Controls.Add(this.hint3_);
    this.Controls.Add(this.hint2_);
    this.Controls.Add(this.hint1_);
    this.Controls.Add(this.chk_use_lh_);
    this.Controls.Add(this.btn_rebuild_);
    this.Controls.Add(this.create_radio_);
    this.Controls.Add(this.edit_radio_);
    this.Controls.Add(this.name_);
    this.Controls.Add(this.subjectList_);
    this.Controls.Add(this.btn_hide_dialog_);
    this.Controls.Add(this.label3);
    this.Controls.Add(this.uiLabel3);
    this.Controls.Add(this.method_);
    this.Controls.Add(this.uiLabel4);
    this.Controls.Add(this.expression_);
    this.Controls.Add(this.uiLabel2);
    this.Controls.Add(this.no_realizations_);
    this.Controls.Add(this.variables_);
    this.Controls.Add(this.uiLabel1);
    this.Controls.Add(this.delete_uncertainty_);
    this.Controls.Add(this.processes_);
    this.Controls.Add(this.uiLabel5);
    this.Controls.Add(this.no_iterations_);
    this.Controls.Add(this.insert_uncertainty_);
    this.Controls.Add(this.uncertainty_);
    this.Controls.Add(this.uiLabel6);
    this.Controls.Add(this.label2);
    this.Controls.Add(this.time_grid_);
    this.Controls.Add(this.label1);
    this.Controls.Add(this.btn_drop_);
    this.Controls.Add(this.drop_);
    this.Controls.Add(this.btn_run_);
    this.Controls.Add(this.btn_create_);
    this.Controls.Add(this.btn_local_apply_);
    this.Controls.Add(this.btn_local_ok_);
    this.Controls.Add(this.btn_local_close_);
    this.Controls.Add(this.depth_grid_);
    this.Controls.Add(this.time_grid_label_);
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "UncertaintyDialog_Design";
		this.SizeGripStyle = SizeGripStyle.Show;
		((System.ComponentModel.ISupportInitialize)(tooltips_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(hint1_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(hint2_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(hint3_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(hint4_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ui_int_strength_)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
	{
		// Managed components are released only on explicit disposal. The finally block makes
		// base.Dispose run even if releasing them throws.
		if (disposing == true)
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
}
}
