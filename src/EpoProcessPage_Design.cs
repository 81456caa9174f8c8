/*
 * The designer half of the page: it declares the controls and builds them in InitializeComponent,
 * taking layout and text from resources keyed by each control's name. The constructor builds the
 * controls only when IsInDesigner is true. At run time, createControls builds them after the base
 * class has done its own work.
 */
using System;



using System.Drawing;

using System.Windows.Forms;


using Microsoft.VisualC;



using UiBaseControls_NS;

using UiBaseDialogs_NS;

using UiResources_NS;

using UiRoot_NS;

using UiSubjectBaseControls_NS;

using UiSubjectModels_NS;

using UiSubjectCases_NS;







namespace USP_NS
{
// WINDOWS_FORM_DESIGNER
internal class EpoProcessPage_Design : UiBaseDialogs_NS.UiPage
{
	protected internal UiBaseControls_NS.UiEdit ed_epp_reduce_tolerance_;
	protected internal UiBaseControls_NS.UiEdit ed_epp_smooth_tolerance_;
	protected internal UiBaseControls_NS.UiEdit ed_epp_interpolate_tolerance_;
	protected internal UiBaseControls_NS.UiEdit ed_epp_equal_space_interval_;
	protected internal System.Windows.Forms.CheckBox chk_delete_cut_;
  protected internal System.Windows.Forms.Label lbl_static_c_;
	protected internal System.Windows.Forms.Label lbl_static_7_;
	protected internal System.Windows.Forms.Label lbl_static_6_;
	protected internal System.Windows.Forms.Label lbl_static_2_;
	protected internal System.Windows.Forms.Label lbl_static_1_;
	protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap3_;
	protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap2_;
	protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap1_;
	protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap4_;
	protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap5_;
	protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap6_;
	protected internal UiBaseControls_NS.UiHelper hint_;
	protected internal UiBaseControls_NS.UiEdit ed_epp_cut_angle_;
	private System.ComponentModel.Container components;

public EpoProcessPage_Design()
{
	// The flag lets the finally block dispose the base object if InitializeComponent throws. Both
	// normal exits set the flag first.
	bool initialized = false;

	try
	{
		// For designer only

		if (! IsInDesigner)
		{
			// At run time the controls are left unbuilt here, and createControls builds them
			// later.
			initialized = true;
			return;
		}

		InitializeComponent();
		initialized = true;
	}
	finally
	{
		// Exception cought - make a clean up job

		if (! initialized)
			base.Dispose(true);
	}
}

/// <summary>
/// The derived page's apply and reset read these control fields, so this method must have run
/// before they are called.
/// </summary>
public override void createControls()
{
  // Let UiPage to perform a default job first

  base.createControls();

  // Re-create controls to reflect them in designer

  InitializeComponent();
}

// Each class derived from UiPage, used in designer, have
// to override this function
public override Type getDesignPageType()
{
  // This returns the design class, not the type of the derived page that is running.
  return typeof(EpoProcessPage_Design);
}

private void disposeComponents()
{
  if (components != null)
    components.Dispose();
}

/// <summary>
/// BeginInit and SuspendLayout bracket the setup, so the picture boxes and the layout are finished
/// in a single pass by EndInit and ResumeLayout. Each picture box takes its image from a BitmapId
/// string.
/// </summary>
private void InitializeComponent() {
	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EpoProcessPage_Design));
	this.ed_epp_reduce_tolerance_ = new UiBaseControls_NS.UiEdit();
	this.lbl_static_c_ = new System.Windows.Forms.Label();
	this.pic_bg_bitmap3_ = new UiBaseControls_NS.UiPictureBox();
	this.pic_bg_bitmap2_ = new UiBaseControls_NS.UiPictureBox();
	this.lbl_static_7_ = new System.Windows.Forms.Label();
	this.ed_epp_smooth_tolerance_ = new UiBaseControls_NS.UiEdit();
	this.lbl_static_6_ = new System.Windows.Forms.Label();
	this.ed_epp_interpolate_tolerance_ = new UiBaseControls_NS.UiEdit();
	this.lbl_static_2_ = new System.Windows.Forms.Label();
	this.ed_epp_equal_space_interval_ = new UiBaseControls_NS.UiEdit();
	this.chk_delete_cut_ = new System.Windows.Forms.CheckBox();
	this.lbl_static_1_ = new System.Windows.Forms.Label();
	this.ed_epp_cut_angle_ = new UiBaseControls_NS.UiEdit();
	this.pic_bg_bitmap1_ = new UiBaseControls_NS.UiPictureBox();
	this.pic_bg_bitmap4_ = new UiBaseControls_NS.UiPictureBox();
	this.pic_bg_bitmap5_ = new UiBaseControls_NS.UiPictureBox();
	this.pic_bg_bitmap6_ = new UiBaseControls_NS.UiPictureBox();
	this.hint_ = new UiBaseControls_NS.UiHelper();
	((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap3_)).BeginInit();
	((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap2_)).BeginInit();
	((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap1_)).BeginInit();
	((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap4_)).BeginInit();
	((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap5_)).BeginInit();
	((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap6_)).BeginInit();
	((System.ComponentModel.ISupportInitialize)(this.hint_)).BeginInit();
	this.SuspendLayout();
	// 
	// ed_epp_reduce_tolerance_
	// 
	resources.ApplyResources(this.ed_epp_reduce_tolerance_, "ed_epp_reduce_tolerance_");
	this.ed_epp_reduce_tolerance_.Name = "ed_epp_reduce_tolerance_";
	// 
	// lbl_static_c_
	// 
	resources.ApplyResources(this.lbl_static_c_, "lbl_static_c_");
	this.lbl_static_c_.Name = "lbl_static_c_";
	// 
	// pic_bg_bitmap3_
	// 
	resources.ApplyResources(this.pic_bg_bitmap3_, "pic_bg_bitmap3_");
	this.pic_bg_bitmap3_.Appearance.BitmapId = "IDB_BUTTON_POLYGON_INTERPOLATE";
	this.pic_bg_bitmap3_.Name = "pic_bg_bitmap3_";
	this.pic_bg_bitmap3_.TabStop = false;
	// 
	// pic_bg_bitmap2_
	// 
	resources.ApplyResources(this.pic_bg_bitmap2_, "pic_bg_bitmap2_");
	this.pic_bg_bitmap2_.Appearance.BitmapId = "IDB_BUTTON_POLYGON_SMOOTH";
	this.pic_bg_bitmap2_.Name = "pic_bg_bitmap2_";
	this.pic_bg_bitmap2_.TabStop = false;
	// 
	// lbl_static_7_
	// 
	resources.ApplyResources(this.lbl_static_7_, "lbl_static_7_");
	this.lbl_static_7_.Name = "lbl_static_7_";
	// 
	// ed_epp_smooth_tolerance_
	// 
	resources.ApplyResources(this.ed_epp_smooth_tolerance_, "ed_epp_smooth_tolerance_");
	this.ed_epp_smooth_tolerance_.Name = "ed_epp_smooth_tolerance_";
	// 
	// lbl_static_6_
	// 
	resources.ApplyResources(this.lbl_static_6_, "lbl_static_6_");
	this.lbl_static_6_.Name = "lbl_static_6_";
	// 
	// ed_epp_interpolate_tolerance_
	// 
	resources.ApplyResources(this.ed_epp_interpolate_tolerance_, "ed_epp_interpolate_tolerance_");
	this.ed_epp_interpolate_tolerance_.Name = "ed_epp_interpolate_tolerance_";
	// 
	// lbl_static_2_
	// 
	resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
	this.lbl_static_2_.Name = "lbl_static_2_";
	// 
	// ed_epp_equal_space_interval_
	// 
	resources.ApplyResources(this.ed_epp_equal_space_interval_, "ed_epp_equal_space_interval_");
	this.ed_epp_equal_space_interval_.Name = "ed_epp_equal_space_interval_";
	// 
	// chk_delete_cut_
	// 
	resources.ApplyResources(this.chk_delete_cut_, "chk_delete_cut_");
	this.chk_delete_cut_.Name = "chk_delete_cut_";
	// 
	// lbl_static_1_
	// 
	resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
	this.lbl_static_1_.Name = "lbl_static_1_";
	// 
	// ed_epp_cut_angle_
	// 
	resources.ApplyResources(this.ed_epp_cut_angle_, "ed_epp_cut_angle_");
	this.ed_epp_cut_angle_.Name = "ed_epp_cut_angle_";
	// 
	// pic_bg_bitmap1_
	// 
	resources.ApplyResources(this.pic_bg_bitmap1_, "pic_bg_bitmap1_");
	this.pic_bg_bitmap1_.Appearance.BitmapId = "IDB_BUTTON_POLYGON_CUT_REMOVE";
	this.pic_bg_bitmap1_.Name = "pic_bg_bitmap1_";
	this.pic_bg_bitmap1_.TabStop = false;
	// 
	// pic_bg_bitmap4_
	// 
	resources.ApplyResources(this.pic_bg_bitmap4_, "pic_bg_bitmap4_");
	this.pic_bg_bitmap4_.Appearance.BitmapId = "IDB_BUTTON_POLYGON_EQUAL_SPACE";
	this.pic_bg_bitmap4_.Name = "pic_bg_bitmap4_";
	this.pic_bg_bitmap4_.TabStop = false;
	// 
	// pic_bg_bitmap5_
	// 
	resources.ApplyResources(this.pic_bg_bitmap5_, "pic_bg_bitmap5_");
	this.pic_bg_bitmap5_.Appearance.BitmapId = "IDB_BUTTON_POLYGON_CUT_ANGLE";
	this.pic_bg_bitmap5_.Name = "pic_bg_bitmap5_";
	this.pic_bg_bitmap5_.TabStop = false;
	// 
	// pic_bg_bitmap6_
	// 
	resources.ApplyResources(this.pic_bg_bitmap6_, "pic_bg_bitmap6_");
	this.pic_bg_bitmap6_.Appearance.BitmapId = "IDB_BUTTON_POLYGON_REDUCE";
	this.pic_bg_bitmap6_.Name = "pic_bg_bitmap6_";
	this.pic_bg_bitmap6_.TabStop = false;
	// 
	// hint_
	// 
	resources.ApplyResources(this.hint_, "hint_");
	this.hint_.Name = "hint_";
	this.hint_.TabStop = false;
	// 
	// EpoProcessPage_Design
	// 
	resources.ApplyResources(this, "$this");
	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	this.Controls.Add(this.hint_);
	this.Controls.Add(this.pic_bg_bitmap6_);
	this.Controls.Add(this.pic_bg_bitmap5_);
	this.Controls.Add(this.pic_bg_bitmap4_);
	this.Controls.Add(this.pic_bg_bitmap1_);
	this.Controls.Add(this.ed_epp_cut_angle_);
	this.Controls.Add(this.lbl_static_1_);
	this.Controls.Add(this.chk_delete_cut_);
	this.Controls.Add(this.ed_epp_equal_space_interval_);
	this.Controls.Add(this.lbl_static_2_);
	this.Controls.Add(this.ed_epp_interpolate_tolerance_);
	this.Controls.Add(this.lbl_static_6_);
	this.Controls.Add(this.ed_epp_smooth_tolerance_);
	this.Controls.Add(this.lbl_static_7_);
	this.Controls.Add(this.pic_bg_bitmap2_);
	this.Controls.Add(this.pic_bg_bitmap3_);
	this.Controls.Add(this.lbl_static_c_);
	this.Controls.Add(this.ed_epp_reduce_tolerance_);
	this.Name = "EpoProcessPage_Design";
	((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap3_)).EndInit();
	((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap2_)).EndInit();
	((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap1_)).EndInit();
	((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap4_)).EndInit();
	((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap5_)).EndInit();
	((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap6_)).EndInit();
	((System.ComponentModel.ISupportInitialize)(this.hint_)).EndInit();
	this.ResumeLayout(false);
	this.PerformLayout();
}

/// <summary>
/// When disposing is true, the components are released and the base is disposed in a finally block,
/// so the base is disposed even if releasing the components throws. When disposing is false, only
/// the base dispose runs.
/// </summary>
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
	else base.Dispose(false);
}

} // oh_win_form_designer

} // namespace USP_NS
