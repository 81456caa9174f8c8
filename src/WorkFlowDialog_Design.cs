/*
 * Builds the layout of a dialog derived from UiSubjectDialog. The constructor runs
 * InitializeComponent, which creates every control, applies localized resources looked up by each
 * control's name, puts the three warning toggle buttons inside a panel and adds the rest directly
 * to the form. Dispose releases the component container, which owns the tooltip provider, before
 * the base dialog cleans up.
 */
namespace USP_NS
{
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using UiBaseDialogs_NS;
using UiSubjectDialog = UiBaseDialogs_NS.UiSubjectDialog;
using UiBaseControls_NS;

/////////////////////////////////////////////////////////////////////////////
public class WorkFlowDialog_Design : UiSubjectDialog
{
	/// <summary>
	/// Fields are protected internal so subclasses and code in the same assembly can reach each
	/// control directly.
	/// </summary>
	protected internal System.Windows.Forms.Label lbl_static_3_;
	protected internal UiPictureBox pic_bg_bitmap_3_;
	protected internal UiButton btn_local_close_;
	protected internal UiButton btn_local_ok_;
	protected internal UiButton btn_local_apply_;
	protected internal System.Windows.Forms.Label lbl_line_2_;
	protected internal System.Windows.Forms.Label lbl_line_;
	protected internal UiTextBox ed_comments_;
	protected internal UiTextBox ed_author_;
	protected internal System.Windows.Forms.Label lbl_static_1_;
	protected internal UiTextBox ed_name_;
	protected internal System.Windows.Forms.DateTimePicker pick_date_;
	protected internal UiColorControl color_;

	/// <summary>
	/// Created with the components container as its owner, so Dispose releases it through
	/// components.
	/// </summary>
	protected internal UiTooltipProvider tooltips_;
	protected internal UiButton btn_run_;
	protected internal UiButton btn_test_;
	protected internal System.Windows.Forms.Label status_;
	protected internal System.Windows.Forms.Label lbl_status_;
	protected internal System.Windows.Forms.Label lbl_warning_level_;
	/// <summary>
	/// The three warning toggles are children of panel_2_, not of the form.
	/// </summary>
	protected internal UiToggleButton radio_warning0_;
	protected internal UiToggleButton radio_warning1_;
	protected internal System.Windows.Forms.Label lbl_options_;
	protected internal UiToggleButton radio_warning2_;
	protected internal System.Windows.Forms.Panel panel_2_;
	protected internal UiButton btn_generate_;

	protected internal UiToggleButton btn_full_screen_;
	protected internal UiToggleButton btn_hide_dialog_;
	protected internal UiToggleButton btn_time_;
	protected internal UiPictureBox pos_functions_;

	protected internal UiTextBox hint_;

	protected internal UiWorkFlow work_flow_;

	protected internal System.Windows.Forms.Label lbl_static_;
	/// <summary> 
	/// содержит обязательные переменные конструктора
	/// </summary>
	private System.ComponentModel.IContainer components;

	////////////////////////////////////////////////////////////////////
	// Конструктор
	public WorkFlowDialog_Design()
	{
		// Stays false if InitializeComponent throws; the finally block then disposes the base
		// dialog so partly built controls are released, and the exception still propagates.
		bool fSuccess = false;
		try
		{
			
			//
			// Необходимо для работы конструктора форм Windows.
			//
			InitializeComponent();
            fSuccess = true;
        }
        finally
        {
            if (fSuccess == false)
            {
                base.Dispose(true);
            }
        }
	}

	/// <summary> 
	/// Освободить все используемые ресурсы.
	/// </summary>
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool fDisposing )
	{
		try
		{
			// Only an explicit Dispose(true) releases the container; the finalizer path skips
			// managed objects.
			if (fDisposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
		}
		finally
		{
			// In finally so base cleanup runs even if components.Dispose throws.
			base.Dispose(fDisposing);
		}
	}

	#region Код, автоматически созданный конструктором форм Windows
	/// <summary> 
	/// Обязательный метод для поддержки конструктора - не изменяйте 
	/// содержимое данного метода при помощи редактора кода.
	/// </summary>
	private void InitializeComponent()
	{
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(USP_NS.WorkFlowDialog_Design));
        this.lbl_static_3_ = new System.Windows.Forms.Label();
        this.pic_bg_bitmap_3_ = new UiBaseControls_NS.UiPictureBox();
        this.btn_local_close_ = new UiBaseControls_NS.UiButton();
        this.btn_local_ok_ = new UiBaseControls_NS.UiButton();
        this.btn_local_apply_ = new UiBaseControls_NS.UiButton();
        this.lbl_line_2_ = new System.Windows.Forms.Label();
        this.lbl_line_ = new System.Windows.Forms.Label();
        this.ed_comments_ = new UiBaseControls_NS.UiTextBox();
        this.color_ = new UiBaseControls_NS.UiColorControl();
        this.ed_author_ = new UiBaseControls_NS.UiTextBox();
        this.lbl_static_1_ = new System.Windows.Forms.Label();
        this.ed_name_ = new UiBaseControls_NS.UiTextBox();
        this.lbl_static_ = new System.Windows.Forms.Label();
        this.pick_date_ = new System.Windows.Forms.DateTimePicker();
        this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
        this.btn_run_ = new UiBaseControls_NS.UiButton();
        this.btn_test_ = new UiBaseControls_NS.UiButton();
        this.status_ = new System.Windows.Forms.Label();
        this.lbl_status_ = new System.Windows.Forms.Label();
        this.lbl_warning_level_ = new System.Windows.Forms.Label();
        this.radio_warning0_ = new UiBaseControls_NS.UiToggleButton();
        this.radio_warning1_ = new UiBaseControls_NS.UiToggleButton();
        this.lbl_options_ = new System.Windows.Forms.Label();
        this.radio_warning2_ = new UiBaseControls_NS.UiToggleButton();
        this.panel_2_ = new System.Windows.Forms.Panel();
        this.btn_generate_ = new UiBaseControls_NS.UiButton();
        this.btn_full_screen_ = new UiBaseControls_NS.UiToggleButton();
        this.btn_hide_dialog_ = new UiBaseControls_NS.UiToggleButton();
        this.btn_time_ = new UiBaseControls_NS.UiToggleButton();
        this.pos_functions_ = new UiBaseControls_NS.UiPictureBox();
        this.hint_ = new UiBaseControls_NS.UiTextBox();
        this.work_flow_ = new USP_NS.UiWorkFlow();
        ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
        this.panel_2_.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pos_functions_)).BeginInit();
        this.SuspendLayout();				// 
        // lbl_static_3_
        // 
        resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
        this.lbl_static_3_.Name = "lbl_static_3_";
        // 
        // pic_bg_bitmap_3_
        // 
        this.pic_bg_bitmap_3_.Appearance.BitmapId = "IDB_SUBJECT_WF";
        this.pic_bg_bitmap_3_.BackColor = System.Drawing.Color.White;
        this.pic_bg_bitmap_3_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        resources.ApplyResources(this.pic_bg_bitmap_3_, "pic_bg_bitmap_3_");
        this.pic_bg_bitmap_3_.Name = "pic_bg_bitmap_3_";
        this.pic_bg_bitmap_3_.TabStop = false;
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
        // lbl_line_2_
        // 
        resources.ApplyResources(this.lbl_line_2_, "lbl_line_2_");
        this.lbl_line_2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.lbl_line_2_.Name = "lbl_line_2_";
        // 
        // lbl_line_
        // 
        resources.ApplyResources(this.lbl_line_, "lbl_line_");
        this.lbl_line_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.lbl_line_.Name = "lbl_line_";
        // 
        // ed_comments_
        // 
        resources.ApplyResources(this.ed_comments_, "ed_comments_");
        this.ed_comments_.Name = "ed_comments_";
        // 
        // color_
        // 
        resources.ApplyResources(this.color_, "color_");
        this.color_.Name = "color_";
        // 
        // ed_author_
        // 
        resources.ApplyResources(this.ed_author_, "ed_author_");
        this.ed_author_.Name = "ed_author_";
        // 
        // lbl_static_1_
        // 
        resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
        this.lbl_static_1_.Name = "lbl_static_1_";
        // 
        // ed_name_
        // 
        resources.ApplyResources(this.ed_name_, "ed_name_");
        this.ed_name_.Name = "ed_name_";
        // 
        // lbl_static_
        // 
        resources.ApplyResources(this.lbl_static_, "lbl_static_");
        this.lbl_static_.Name = "lbl_static_";
        // 
        // pick_date_
        // 
        this.pick_date_.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        resources.ApplyResources(this.pick_date_, "pick_date_");
        this.pick_date_.Name = "pick_date_";
        // 
        // btn_run_
        // 
        resources.ApplyResources(this.btn_run_, "btn_run_");
        this.btn_run_.Name = "btn_run_";
        // 
        // btn_test_
        // 
        resources.ApplyResources(this.btn_test_, "btn_test_");
        this.btn_test_.Name = "btn_test_";
        // 
        // status_
        // 
        resources.ApplyResources(this.status_, "status_");
        this.status_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.status_.Name = "status_";
        // 
        // lbl_status_
        // 
        resources.ApplyResources(this.lbl_status_, "lbl_status_");
        this.lbl_status_.Name = "lbl_status_";
        // 
        // lbl_warning_level_
        // 
        resources.ApplyResources(this.lbl_warning_level_, "lbl_warning_level_");
        this.lbl_warning_level_.Name = "lbl_warning_level_";
        // 
        // radio_warning0_
        // 
        this.radio_warning0_.Appearances.BitmapId = "IDB_BUTTON_MS_INFO";
        resources.ApplyResources(this.radio_warning0_, "radio_warning0_");
        this.radio_warning0_.Name = "radio_warning0_";
        // 
        // radio_warning1_
        // 
        this.radio_warning1_.Appearances.BitmapId = "IDB_BUTTON_MS_WARNING";
        resources.ApplyResources(this.radio_warning1_, "radio_warning1_");
        this.radio_warning1_.Name = "radio_warning1_";
        // 
        // lbl_options_
        // 
        resources.ApplyResources(this.lbl_options_, "lbl_options_");
        this.lbl_options_.Name = "lbl_options_";
        // 
        // radio_warning2_
        // 
        this.radio_warning2_.Appearances.BitmapId = "IDB_BUTTON_MS_ERROR";
        resources.ApplyResources(this.radio_warning2_, "radio_warning2_");
        this.radio_warning2_.Name = "radio_warning2_";
        // 
        // panel_2_
        // 
        resources.ApplyResources(this.panel_2_, "panel_2_");
        this.panel_2_.Controls.Add(this.radio_warning0_);
        this.panel_2_.Controls.Add(this.radio_warning1_);
        this.panel_2_.Controls.Add(this.radio_warning2_);
        this.panel_2_.Name = "panel_2_";
        // 
        // btn_generate_
        // 
        resources.ApplyResources(this.btn_generate_, "btn_generate_");
        this.btn_generate_.Name = "btn_generate_";
        // 
        // btn_full_screen_
        // 
        resources.ApplyResources(this.btn_full_screen_, "btn_full_screen_");
        this.btn_full_screen_.Appearances.BitmapId = "IDB_BUTTON_FULLSCREEN";
        this.btn_full_screen_.Name = "btn_full_screen_";
        // 
        // btn_hide_dialog_
        // 
        resources.ApplyResources(this.btn_hide_dialog_, "btn_hide_dialog_");
        this.btn_hide_dialog_.Appearances.BitmapId = "IDB_BUTTON_TOOLBAR_CLOSE";
        this.btn_hide_dialog_.Name = "btn_hide_dialog_";
        // 
        // btn_time_
        // 
        resources.ApplyResources(this.btn_time_, "btn_time_");
        this.btn_time_.Appearances.BitmapId = "IDB_BUTTON_CLOCK";
        this.btn_time_.Name = "btn_time_";
        // 
        // pos_functions_
        // 
        resources.ApplyResources(this.pos_functions_, "pos_functions_");
        this.pos_functions_.BackColor = System.Drawing.Color.Red;
        this.pos_functions_.Name = "pos_functions_";
        this.pos_functions_.TabStop = false;
        // 
        // hint_
        // 
        resources.ApplyResources(this.hint_, "hint_");
        this.hint_.Name = "hint_";
        this.hint_.ReadOnly = true;
        // 
        // work_flow_
        // 
        resources.ApplyResources(this.work_flow_, "work_flow_");
        this.work_flow_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.work_flow_.IconId = null;
        this.work_flow_.Mode = USP_NS.UiWorkFlow.InsertMode.ABOVE;
        this.work_flow_.Name = "work_flow_";
        // 
        // $this
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.hint_);
        this.Controls.Add(this.work_flow_);
        this.Controls.Add(this.pos_functions_);
        this.Controls.Add(this.lbl_warning_level_);
        this.Controls.Add(this.lbl_options_);
        this.Controls.Add(this.panel_2_);
        this.Controls.Add(this.btn_generate_);
        this.Controls.Add(this.btn_full_screen_);
        this.Controls.Add(this.btn_hide_dialog_);
        this.Controls.Add(this.btn_time_);
        this.Controls.Add(this.btn_run_);
        this.Controls.Add(this.btn_test_);
        this.Controls.Add(this.status_);
        this.Controls.Add(this.lbl_status_);
        this.Controls.Add(this.ed_name_);
        this.Controls.Add(this.ed_author_);
        this.Controls.Add(this.ed_comments_);
        this.Controls.Add(this.pick_date_);
        this.Controls.Add(this.color_);
        this.Controls.Add(this.lbl_line_);
        this.Controls.Add(this.lbl_line_2_);
        this.Controls.Add(this.btn_local_apply_);
        this.Controls.Add(this.btn_local_ok_);
        this.Controls.Add(this.btn_local_close_);
        this.Controls.Add(this.pic_bg_bitmap_3_);
        this.Controls.Add(this.lbl_static_3_);
        this.Controls.Add(this.lbl_static_);
        this.Controls.Add(this.lbl_static_1_);
        this.KeyPreview = true;
        this.MinimizeBox = true;
        this.Name = "WorkFlowDialog_Design";
        this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
        ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
        this.panel_2_.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pos_functions_)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

	}
	#endregion
	////////////////////////////////////////////////////////////////////

}

}

/////////////////////////////////////////////////////////////////////////////
