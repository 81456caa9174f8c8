/*
 * Designer half of the user geometry part: a multiline text box with calculate and copy buttons,
 * laid out from the part's resources. In the designer the constructor builds them, at runtime
 * createControls does after the base's controls, and a failed build disposes the half-made part.
 */
using System;
using System.Windows.Forms;

using UiBaseControls_NS;

namespace USP_NS
{
	/// <summary>
	/// Designer half of the user geometry part. At runtime the controls are built by
	/// createControls, not by the constructor.
	/// </summary>
	internal class InterpUserGeometryPart_Design : GeneralInterpPart
	{
		private System.ComponentModel.Container components;
		protected internal UiTextBox ed_edit_;
		protected internal UiButton btn_calculate_;
		protected internal UiButton btn_copy_;

		public InterpUserGeometryPart_Design()
		{
			bool init_success = false;
			try
			{
				if (!IsInDesigner)
				{
					init_success = true;
					return;
				}
				InitializeComponent();
				init_success = true;
			}
			finally
			{
				if (!init_success)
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
			return typeof(InterpUserGeometryPart_Design);
		}

		protected override void Dispose(bool disposing)
		{
			// Without braces the try/finally is the whole if branch, so the base is disposed once
			// on either path.
			if (disposing)
				try
				{
					if (components != null)
						components.Dispose();
				}
				finally
				{
					base.Dispose(true);
				}
			else
				base.Dispose(false);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InterpUserGeometryPart_Design));
			this.ed_edit_ = new UiBaseControls_NS.UiTextBox();
			this.btn_calculate_ = new UiBaseControls_NS.UiButton();
			this.btn_copy_ = new UiBaseControls_NS.UiButton();
			this.SuspendLayout();
			//
			// ed_edit_
			//
			resources.ApplyResources(this.ed_edit_, "ed_edit_");
			this.ed_edit_.Multiline = true;
			this.ed_edit_.Name = "ed_edit_";
			//
			// btn_calculate_
			//
			resources.ApplyResources(this.btn_calculate_, "btn_calculate_");
			this.btn_calculate_.Name = "btn_calculate_";
			//
			// btn_copy_
			//
			resources.ApplyResources(this.btn_copy_, "btn_copy_");
			this.btn_copy_.Name = "btn_copy_";
			//
			// InterpUserGeometryPart
			//
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btn_copy_);
			this.Controls.Add(this.btn_calculate_);
			this.Controls.Add(this.ed_edit_);
			this.Name = "InterpUserGeometryPart_Design";
			this.ResumeLayout(false);
		}
	}
}
