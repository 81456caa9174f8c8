/*
 * Lays out the dialog's label, OK and Cancel buttons, background picture and code combo from
 * resources, and the derived dialog reaches the buttons and combo through its protected fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualC;

//# using declarations
using UiRoot_NS;
using UiBase_NS;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiResources_NS;
using UiSubjectBaseControls_NS;


namespace USP_NS
{
	internal class RemoveFaciesCodeDialog_Design : UiBaseDialogs_NS.UiSimpleDialog
	{
		protected internal System.Windows.Forms.Label lbl_no_name_;
		protected internal UiBaseControls_NS.UiButton btn_cancel_;
		protected internal UiBaseControls_NS.UiButton btn_ok_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
		protected internal UiSubjectBaseControls_NS.UiDiscreteTemplateComboBox cb_facies_code_;
		private System.ComponentModel.Container components;



		public RemoveFaciesCodeDialog_Design()
		{
			// If building the controls throws, the base dialog is disposed before the exception is
			// rethrown, so a half-built form is not left undisposed.
			try
			{
				InitializeComponent();
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}



		private void disposeComponents()
		{
			System.IDisposable e = components;
			if (e != null) {
				e.Dispose();
			}
		}


		private void InitializeComponent()
		{
			var resources = new ComponentResourceManager(typeof(RemoveFaciesCodeDialog_Design));
			this.lbl_no_name_ = new System.Windows.Forms.Label();
			this.btn_cancel_ = new UiButton();
			this.btn_ok_ = new UiButton();
			this.pic_bg_bitmap_ = new UiPictureBox();
			this.cb_facies_code_ = new UiSubjectBaseControls_NS.UiDiscreteTemplateComboBox();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
			this.SuspendLayout();
			// 
			// lbl_no_name_
			// 
			resources.ApplyResources(this.lbl_no_name_, "lbl_no_name_");
			this.lbl_no_name_.Name = "lbl_no_name_";
			// 
			// btn_cancel_
			// 
			resources.ApplyResources(this.btn_cancel_, "btn_cancel_");
			this.btn_cancel_.Name = "btn_cancel_";
			// 
			// btn_ok_
			// 
			resources.ApplyResources(this.btn_ok_, "btn_ok_");
			this.btn_ok_.Name = "btn_ok_";
			// 
			// pic_bg_bitmap_
			// 
			this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
			resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
			this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
			this.pic_bg_bitmap_.TabStop = false;
			// 
			// cb_facies_code_
			// 
			resources.ApplyResources(this.cb_facies_code_, "cb_facies_code_");
			this.cb_facies_code_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_facies_code_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_facies_code_.Name = "cb_facies_code_";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.cb_facies_code_);
			this.Controls.Add(this.pic_bg_bitmap_);
			this.Controls.Add(this.btn_ok_);
			this.Controls.Add(this.btn_cancel_);
			this.Controls.Add(this.lbl_no_name_);
			this.Name = "RemoveFaciesCodeDialog_Design";
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
			this.ResumeLayout(false);
		}


		protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			// Base disposal sits in finally so that it still runs when disposing the components
			// container throws.
			if (disposing) {
				try {
					disposeComponents();
				} finally {
					base.Dispose(true);
				}
			} else {
				base.Dispose(false);
			}
		}
	}
}
