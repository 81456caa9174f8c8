using System.ComponentModel;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;
using System.Drawing;
using UiBaseCtrlCollections_NS;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiBaseMenus_NS;
using UiBaseModels_NS;
using UiBaseOperations_NS;
using UiResources_NS;
using UiRoot_NS;
using UiSubjectBaseControls_NS;
using UiSubjectModels_NS;
using UiSubjectWells_NS;
#if !FILE_MODE
using UiSubjectCases_NS;
#else
using UiBaseOperations_NS;
#endif

namespace USP_NS
{
	internal class FindFaciesCodeDialog_Design : UiSimpleDialog
	{
		#region Designtime
		protected internal System.Windows.Forms.Label lbl_static_1_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_1_;
		protected internal System.Windows.Forms.Label lbl_static_;
		protected internal UiBaseControls_NS.UiButton btn_cancel_;
		protected internal UiBaseControls_NS.UiButton btn_ok_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
		protected internal UiSubjectBaseControls_NS.UiDiscreteTemplateComboBox cb_facies_code_;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FindFaciesCodeDialog_Design()
		{
			try
			{
				InitializeComponent();
			}
			catch
			{
				this.Dispose(true);
				throw;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(USP_NS.FindFaciesCodeDialog_Design));
			this.lbl_static_1_ = new System.Windows.Forms.Label();
			this.pic_bg_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.btn_cancel_ = new UiBaseControls_NS.UiButton();
			this.btn_ok_ = new UiBaseControls_NS.UiButton();
			this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			this.cb_facies_code_ = new UiSubjectBaseControls_NS.UiDiscreteTemplateComboBox();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
			this.SuspendLayout();
			// 
			// lbl_static_1_
			// 
			resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
			this.lbl_static_1_.Name = "lbl_static_1_";
			// 
			// pic_bg_bitmap_1_
			// 
			this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
			resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
			this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
			this.pic_bg_bitmap_1_.TabStop = false;
			// 
			// lbl_static_
			// 
			resources.ApplyResources(this.lbl_static_, "lbl_static_");
			this.lbl_static_.Name = "lbl_static_";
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
			this.cb_facies_code_.DropDownHeight = 480;
			this.cb_facies_code_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_facies_code_.Name = "cb_facies_code_";
			// 
			// FindFaciesCodeDialog_Design
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.cb_facies_code_);
			this.Controls.Add(this.pic_bg_bitmap_);
			this.Controls.Add(this.btn_ok_);
			this.Controls.Add(this.btn_cancel_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.pic_bg_bitmap_1_);
			this.Controls.Add(this.lbl_static_1_);
			this.Name = "FindFaciesCodeDialog_Design";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion Windows Form Designer generated code
		#endregion Designtime

	}
}
