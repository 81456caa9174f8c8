/*
 * Builds the page's controls: a tab set, an execute button and a warning checkbox, laid out from
 * resources. At run time createControls builds them, while the constructor does so only when the
 * designer hosts the page.
 */
using System;
using System.Windows.Forms;
using System.Resources;
namespace USP_NS
{
	internal class VolCalcReportPage_Design : UiBaseDialogs_NS.UiPage
	{
		protected internal UiBaseDialogs_NS.UiTabs tabs_;
		protected internal UiBaseControls_NS.UiButton btn_execute_report_;
		protected internal System.Windows.Forms.CheckBox chk_negative_volume_warning_;
		private System.ComponentModel.IContainer components;

		public VolCalcReportPage_Design()
		{
			// Outside the designer the fields stay null until createControls runs.
			if (!base.IsInDesigner) {
				return;
			}

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public override void createControls()
		{
			base.createControls();
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public override Type getDesignPageType()
		{
			return typeof(VolCalcReportPage_Design);
		}


		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VolCalcReportPage_Design));
			this.tabs_ = new UiBaseDialogs_NS.UiTabs();
			this.btn_execute_report_ = new UiBaseControls_NS.UiButton();
			this.chk_negative_volume_warning_ = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// tabs_
			// 
			this.tabs_.ActiveTab = null;
			resources.ApplyResources(this.tabs_, "tabs_");
			this.tabs_.Multiline = true;
			this.tabs_.Name = "tabs_";
			this.tabs_.SelectedIndex = 0;
			this.tabs_.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
			// 
			// btn_execute_report_
			// 
			resources.ApplyResources(this.btn_execute_report_, "btn_execute_report_");
			this.btn_execute_report_.Name = "btn_execute_report_";
			// 
			// chk_negative_volume_warning_
			// 
			resources.ApplyResources(this.chk_negative_volume_warning_, "chk_negative_volume_warning_");
			this.chk_negative_volume_warning_.Name = "chk_negative_volume_warning_";
			// 
			// VolCalcReportPage_Design
			// 
			this.Controls.Add(this.chk_negative_volume_warning_);
			this.Controls.Add(this.btn_execute_report_);
			this.Controls.Add(this.tabs_);
			resources.ApplyResources(this, "$this");
			this.Name = "VolCalcReportPage_Design";
			this.ResumeLayout(false);

		}

		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing) {
					if (components != null) {
						components.Dispose();
					}
				}
			} finally {

				// Runs in finally, so base cleanup happens even if disposing the container throws.
				base.Dispose(disposing);
			}
		}

	}
}
