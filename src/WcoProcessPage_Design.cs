/*
 * Declares the controls of the well-correlation process page and builds them in
 * InitializeComponent, taking their text and layout from the class's resources. At runtime the
 * constructor leaves the controls unbuilt and createControls builds them; in the designer the
 * constructor builds them itself. WcoProcessPage derives from this class and adds the button's
 * behavior.
 */
namespace USP_NS
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	using UiBase_NS;
	using UiBaseControls_NS;
	using UiBaseDialogs_NS;
	using UiRoot_NS;
	using UiSubjectBaseControls_NS;
	using UiSubjectBaseDialogs_NS;
	using UiSubjectCases_NS;
	using UiSubjectModels_NS;
	using UiSubjectShapes_NS;
	using UiSubjectWells_NS;

	internal class WcoProcessPage_Design : UiPage
	{
		protected internal UiPictureBox pic_bg_bitmap10_;

		protected internal System.Windows.Forms.Label lbl_static_7_;
		protected internal System.Windows.Forms.Label lbl_static_6_;
		protected internal UiPictureBox pic_bg_bitmap_4_;
		protected internal System.Windows.Forms.Label lbl_static_5_;
		protected internal UiPictureBox pic_bg_bitmap_3_;
		protected internal UiPictureBox pic_bg_bitmap_2_;
		protected internal UiButton btn_insert_wellcorr_;
		protected internal System.Windows.Forms.Label lbl_static_4_;
		protected internal System.Windows.Forms.Label lbl_static_3_;
		protected internal System.Windows.Forms.Label lbl_static_2_;
		protected internal UiPictureBox pic_bg_bitmap_1_;
		protected internal UiPictureBox pic_bg_bitmap_;
		protected internal System.Windows.Forms.Label lbl_static_1_;
		protected internal System.Windows.Forms.Label lbl_static_;
		protected internal UiPictureBox pic_white_bitmap_;

		private System.ComponentModel.Container components = null;

		public WcoProcessPage_Design()
		{
			// At runtime the fields stay null until createControls runs.
			if (!this.IsInDesigner)
			{
				return;
			}

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public override void createControls()
		{
			base.createControls();
			// The base page sets up first, then this page's controls are built and added.
			this.InitializeComponent();
			return;
		}

		public override System.Type getDesignPageType()
		{
			// This returns the design class even when the instance is a WcoProcessPage.
			return typeof(WcoProcessPage_Design);
		}
		/// <summary>
		/// components is disposed only when it is not null.
		/// </summary>
		private void disposeComponents()
		{
			if (components != null)
				components.Dispose();
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources0 = new System.ComponentModel.ComponentResourceManager(typeof(WcoProcessPage_Design));
			this.pic_bg_bitmap10_ = new UiBaseControls_NS.UiPictureBox();
			this.lbl_static_7_ = new System.Windows.Forms.Label();
			this.lbl_static_6_ = new System.Windows.Forms.Label();
			this.pic_bg_bitmap_4_ = new UiBaseControls_NS.UiPictureBox();
			this.lbl_static_5_ = new System.Windows.Forms.Label();
			this.pic_bg_bitmap_3_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_bg_bitmap_2_ = new UiBaseControls_NS.UiPictureBox();
			this.btn_insert_wellcorr_ = new UiBaseControls_NS.UiButton();
			this.lbl_static_4_ = new System.Windows.Forms.Label();
			this.lbl_static_3_ = new System.Windows.Forms.Label();
			this.lbl_static_2_ = new System.Windows.Forms.Label();
			this.pic_bg_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			this.lbl_static_1_ = new System.Windows.Forms.Label();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.pic_white_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap10_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_4_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_)).BeginInit();
			this.SuspendLayout();
			// 
			// pic_bg_bitmap10_
			// 
			this.pic_bg_bitmap10_.Appearance.BitmapId = "IDB_BUTTON_WINDOW_NEW";
			this.pic_bg_bitmap10_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources0.ApplyResources(this.pic_bg_bitmap10_, "pic_bg_bitmap10_");
			this.pic_bg_bitmap10_.Name = "pic_bg_bitmap10_";
			this.pic_bg_bitmap10_.TabStop = false;
			// 
			// lbl_static_7_
			// 
			resources0.ApplyResources(this.lbl_static_7_, "lbl_static_7_");
			this.lbl_static_7_.Name = "lbl_static_7_";
			// 
			// lbl_static_6_
			// 
			resources0.ApplyResources(this.lbl_static_6_, "lbl_static_6_");
			this.lbl_static_6_.Name = "lbl_static_6_";
			// 
			// pic_bg_bitmap_4_
			// 
			this.pic_bg_bitmap_4_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
			resources0.ApplyResources(this.pic_bg_bitmap_4_, "pic_bg_bitmap_4_");
			this.pic_bg_bitmap_4_.Name = "pic_bg_bitmap_4_";
			this.pic_bg_bitmap_4_.TabStop = false;
			// 
			// lbl_static_5_
			// 
			resources0.ApplyResources(this.lbl_static_5_, "lbl_static_5_");
			this.lbl_static_5_.Name = "lbl_static_5_";
			// 
			// pic_bg_bitmap_3_
			// 
			this.pic_bg_bitmap_3_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
			resources0.ApplyResources(this.pic_bg_bitmap_3_, "pic_bg_bitmap_3_");
			this.pic_bg_bitmap_3_.Name = "pic_bg_bitmap_3_";
			this.pic_bg_bitmap_3_.TabStop = false;
			// 
			// pic_bg_bitmap_2_
			// 
			this.pic_bg_bitmap_2_.Appearance.BitmapId = "IDB_BUTTON_WELLCORR_ADD_WELL";
			this.pic_bg_bitmap_2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources0.ApplyResources(this.pic_bg_bitmap_2_, "pic_bg_bitmap_2_");
			this.pic_bg_bitmap_2_.Name = "pic_bg_bitmap_2_";
			this.pic_bg_bitmap_2_.TabStop = false;
			// 
			// btn_insert_wellcorr_
			// 
			resources0.ApplyResources(this.btn_insert_wellcorr_, "btn_insert_wellcorr_");
			this.btn_insert_wellcorr_.Name = "btn_insert_wellcorr_";
			// 
			// lbl_static_4_
			// 
			resources0.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
			this.lbl_static_4_.Name = "lbl_static_4_";
			// 
			// lbl_static_3_
			// 
			resources0.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
			this.lbl_static_3_.Name = "lbl_static_3_";
			// 
			// lbl_static_2_
			// 
			resources0.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
			this.lbl_static_2_.Name = "lbl_static_2_";
			// 
			// pic_bg_bitmap_1_
			// 
			this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
			resources0.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
			this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
			this.pic_bg_bitmap_1_.TabStop = false;
			// 
			// pic_bg_bitmap_
			// 
			this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
			resources0.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
			this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
			this.pic_bg_bitmap_.TabStop = false;
			// 
			// lbl_static_1_
			// 
			resources0.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
			this.lbl_static_1_.Name = "lbl_static_1_";
			// 
			// lbl_static_
			// 
			resources0.ApplyResources(this.lbl_static_, "lbl_static_");
			this.lbl_static_.Name = "lbl_static_";
			// 
			// pic_white_bitmap_
			// 
			this.pic_white_bitmap_.Appearance.BitmapId = "IDB_PROCESS_WCO";
			this.pic_white_bitmap_.BackColor = System.Drawing.Color.White;
			this.pic_white_bitmap_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources0.ApplyResources(this.pic_white_bitmap_, "pic_white_bitmap_");
			this.pic_white_bitmap_.Name = "pic_white_bitmap_";
			this.pic_white_bitmap_.TabStop = false;
			// 
			// $this
			// 
			resources0.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pic_white_bitmap_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.lbl_static_1_);
			this.Controls.Add(this.pic_bg_bitmap_);
			this.Controls.Add(this.pic_bg_bitmap_1_);
			this.Controls.Add(this.lbl_static_2_);
			this.Controls.Add(this.lbl_static_3_);
			this.Controls.Add(this.lbl_static_4_);
			this.Controls.Add(this.btn_insert_wellcorr_);
			this.Controls.Add(this.pic_bg_bitmap_2_);
			this.Controls.Add(this.pic_bg_bitmap_3_);
			this.Controls.Add(this.lbl_static_5_);
			this.Controls.Add(this.pic_bg_bitmap_4_);
			this.Controls.Add(this.lbl_static_6_);
			this.Controls.Add(this.lbl_static_7_);
			this.Controls.Add(this.pic_bg_bitmap10_);
			this.Name = "WcoProcessPage_Design";
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap10_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_4_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		protected override void Dispose(bool disposing_)
		{
			if (disposing_)
			{
				// The finally block runs base.Dispose(true) even if disposing the components
				// throws, and the return stops base.Dispose from running a second time.
				try 
				{
					this.disposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			// When disposing_ is false, the components are not disposed.
			base.Dispose(false);
		}
	}
}
