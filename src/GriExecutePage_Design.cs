/*
 * Designer half of the gridding run page, with two check boxes whose layout and text come from the
 * page's resources; the constructor builds them only in the designer, and at runtime
 * createControls builds them after the base's controls.
 */
using System;
using System.Windows.Forms;

using UiBaseControls_NS;

namespace USP_NS
{
	/// <summary>
	/// Designer half of the gridding run page. At runtime the controls are built by
	/// createControls, not by the constructor.
	/// </summary>
	internal class GriExecutePage_Design : GriBasePage
	{
		private System.ComponentModel.Container components;
		protected internal CheckBox chk_show_grid_;
		protected internal CheckBox chk_show_fault_model_;

		public GriExecutePage_Design()
		{
			// If InitializeComponent throws, success stays false and the finally disposes the
			// half-built page before the exception goes on.
			bool success = false;
			try
			{
				// Outside the designer the controls are built later by createControls.
				if (!IsInDesigner)
				{
					success = true;
					return;
				}
				InitializeComponent();
				success = true;
			}
			finally
			{
				if (!success)
					base.Dispose(true);
			}
		}

		public override void createControls()
		{
			base.createControls();
			InitializeComponent();
		}

		public override Type getDesignPageType()
		{
			return typeof(GriExecutePage_Design);
		}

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
					// The base is disposed even when freeing the components container throws.
					base.Dispose(true);
				}
			}
			else
				base.Dispose(false);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GriExecutePage_Design));
			this.chk_show_grid_ = new CheckBox();
			this.chk_show_fault_model_ = new CheckBox();
			this.SuspendLayout();
			// 
			// chk_show_grid_
			// 
			resources.ApplyResources(this.chk_show_grid_, "chk_show_grid_");
			this.chk_show_grid_.Name = "chk_show_grid_";
			// 
			// chk_show_fault_model_
			// 
			resources.ApplyResources(this.chk_show_fault_model_, "chk_show_fault_model_");
			this.chk_show_fault_model_.Name = "chk_show_fault_model_";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.chk_show_grid_);
			this.Controls.Add(this.chk_show_fault_model_);
			this.Name = "GriExecutePage_Design";
			this.ResumeLayout(false);
		}
	}
}
