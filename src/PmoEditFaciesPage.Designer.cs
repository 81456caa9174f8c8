namespace USP_NS
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Resources;
	using System.Windows.Forms;

	using Infragistics.Win;
	using Infragistics.Win.UltraWinEditors;
	using Syncfusion.Windows.Forms.Grid;

	using UiBaseControls_NS;
	using UiBaseDialogs_NS;
	using UiResources_NS;
	using UiRoot_NS;

	internal class PmoEditFaciesPage_Design : UiPage
	{
		protected internal UiPictureBox pic_bg_bitmap8_;
		protected internal UiPictureBox pic_bg_bitmap_8_;
		protected internal UiPictureBox pic_bg_bitmap_7_;
		protected internal UiPictureBox pic_bg_bitmap_6_;
		protected internal UiPictureBox pic_bg_bitmap_5_;
		protected internal UiPictureBox pic_bg_bitmap_4_;
		protected internal UiPictureBox pic_bg_bitmap_3_;
		protected internal UiPictureBox pic_bg_bitmap_2_;
		protected internal UiPictureBox pic_bg_bitmap_1_;
		protected internal UiPictureBox pic_bg_bitmap_;
		protected internal Label lbl_static_17_;
		protected internal Label lbl_static_16_;
		protected internal Label lbl_static_15_;
		protected internal Label lbl_static_14_;
		protected internal Label lbl_static_13_;
		protected internal Label lbl_static_12_;
		protected internal Label lbl_static_11_;
		protected internal Label lbl_static_10_;
		protected internal Label lbl_static_9_;
		protected internal Label lbl_static_8_;
		protected internal Label lbl_static_7_;
		protected internal Label lbl_static_6_;
		protected internal Label lbl_static_5_;
		protected internal Label lbl_static_4_;
		protected internal Label lbl_static_3_;
		protected internal Label lbl_static_2_;
		protected internal Label lbl_static_1_;
		protected internal UiPictureBox pic_white_bitmap_;
		protected internal Label lbl_static_;

		private Container components;

		public PmoEditFaciesPage_Design()
		{
			bool succeeded = false;
			try
			{
				if(!IsInDesigner)
				{
					succeeded = true;
					return;
				}

				InitializeComponent();
				succeeded = true;
			}
			finally
			{
				if(!succeeded)
				{
					base.Dispose(true);
				}
			}
		}

		public override void createControls()
		{
			base.createControls();

			InitializeComponent();
		}

		public override Type getDesignPageType()
		{
			return(typeof(PmoEditFaciesPage_Design));
		}

		private void disposeComponents()
		{
			if(components != null)
			{
				components.Dispose();
			}
		}

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources
				= new System.ComponentModel.ComponentResourceManager
				(typeof(PmoEditFaciesPage_Design));
			pic_bg_bitmap8_ = new UiBaseControls_NS.UiPictureBox();
			pic_bg_bitmap_8_ = new UiBaseControls_NS.UiPictureBox();
			pic_bg_bitmap_7_ = new UiBaseControls_NS.UiPictureBox();
			pic_bg_bitmap_6_ = new UiBaseControls_NS.UiPictureBox();
			pic_bg_bitmap_5_ = new UiBaseControls_NS.UiPictureBox();
			pic_bg_bitmap_4_ = new UiBaseControls_NS.UiPictureBox();
			pic_bg_bitmap_3_ = new UiBaseControls_NS.UiPictureBox();
			pic_bg_bitmap_2_ = new UiBaseControls_NS.UiPictureBox();
			pic_bg_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
			pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			lbl_static_17_ = new System.Windows.Forms.Label();
			lbl_static_16_ = new System.Windows.Forms.Label();
			lbl_static_15_ = new System.Windows.Forms.Label();
			lbl_static_14_ = new System.Windows.Forms.Label();
			lbl_static_13_ = new System.Windows.Forms.Label();
			lbl_static_12_ = new System.Windows.Forms.Label();
			lbl_static_11_ = new System.Windows.Forms.Label();
			lbl_static_10_ = new System.Windows.Forms.Label();
			lbl_static_9_ = new System.Windows.Forms.Label();
			lbl_static_8_ = new System.Windows.Forms.Label();
			lbl_static_7_ = new System.Windows.Forms.Label();
			lbl_static_6_ = new System.Windows.Forms.Label();
			lbl_static_5_ = new System.Windows.Forms.Label();
			lbl_static_4_ = new System.Windows.Forms.Label();
			lbl_static_3_ = new System.Windows.Forms.Label();
			lbl_static_2_ = new System.Windows.Forms.Label();
			lbl_static_1_ = new System.Windows.Forms.Label();
			lbl_static_ = new System.Windows.Forms.Label();
			pic_white_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap8_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_8_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_7_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_6_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_5_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_4_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_3_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_2_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_1_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pic_white_bitmap_)).BeginInit();
			this.SuspendLayout();
			// 
			// pic_bg_bitmap8_
			// 
			this.pic_bg_bitmap8_.Appearance.BitmapId = "IDB_PIC_FACIES_EDIT";
			resources.ApplyResources(this.pic_bg_bitmap8_, "pic_bg_bitmap8_");
			this.pic_bg_bitmap8_.Name = "pic_bg_bitmap8_";
			this.pic_bg_bitmap8_.TabStop = false;
			// 
			// pic_bg_bitmap_8_
			// 
			this.pic_bg_bitmap_8_.Appearance.BitmapId = "IDB_DIALOG_DOT_CYAN";
			resources.ApplyResources(this.pic_bg_bitmap_8_, "pic_bg_bitmap_8_");
			this.pic_bg_bitmap_8_.Name = "pic_bg_bitmap_8_";
			this.pic_bg_bitmap_8_.TabStop = false;
			// 
			// pic_bg_bitmap_7_
			// 
			this.pic_bg_bitmap_7_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW_S";
			resources.ApplyResources(this.pic_bg_bitmap_7_, "pic_bg_bitmap_7_");
			this.pic_bg_bitmap_7_.Name = "pic_bg_bitmap_7_";
			this.pic_bg_bitmap_7_.TabStop = false;
			// 
			// pic_bg_bitmap_6_
			// 
			this.pic_bg_bitmap_6_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW_S";
			resources.ApplyResources(this.pic_bg_bitmap_6_, "pic_bg_bitmap_6_");
			this.pic_bg_bitmap_6_.Name = "pic_bg_bitmap_6_";
			this.pic_bg_bitmap_6_.TabStop = false;
			// 
			// pic_bg_bitmap_5_
			// 
			this.pic_bg_bitmap_5_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW_S";
			resources.ApplyResources(this.pic_bg_bitmap_5_, "pic_bg_bitmap_5_");
			this.pic_bg_bitmap_5_.Name = "pic_bg_bitmap_5_";
			this.pic_bg_bitmap_5_.TabStop = false;
			// 
			// pic_bg_bitmap_4_
			// 
			this.pic_bg_bitmap_4_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW_S";
			resources.ApplyResources(this.pic_bg_bitmap_4_, "pic_bg_bitmap_4_");
			this.pic_bg_bitmap_4_.Name = "pic_bg_bitmap_4_";
			this.pic_bg_bitmap_4_.TabStop = false;
			// 
			// pic_bg_bitmap_3_
			// 
			this.pic_bg_bitmap_3_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW_S";
			resources.ApplyResources(this.pic_bg_bitmap_3_, "pic_bg_bitmap_3_");
			this.pic_bg_bitmap_3_.Name = "pic_bg_bitmap_3_";
			this.pic_bg_bitmap_3_.TabStop = false;
			// 
			// pic_bg_bitmap_2_
			// 
			this.pic_bg_bitmap_2_.Appearance.BitmapId = "IDB_DIALOG_DOT_CYAN";
			resources.ApplyResources(this.pic_bg_bitmap_2_, "pic_bg_bitmap_2_");
			this.pic_bg_bitmap_2_.Name = "pic_bg_bitmap_2_";
			this.pic_bg_bitmap_2_.TabStop = false;
			// 
			// pic_bg_bitmap_1_
			// 
			this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_BUTTON_REFRESH";
			resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
			this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
			this.pic_bg_bitmap_1_.TabStop = false;
			// 
			// pic_bg_bitmap_
			// 
			this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_DIALOG_NB";
			resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
			this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
			this.pic_bg_bitmap_.TabStop = false;
			// 
			// lbl_static_17_
			// 
			resources.ApplyResources(this.lbl_static_17_, "lbl_static_17_");
			this.lbl_static_17_.Name = "lbl_static_17_";
			// 
			// lbl_static_16_
			// 
			resources.ApplyResources(this.lbl_static_16_, "lbl_static_16_");
			this.lbl_static_16_.Name = "lbl_static_16_";
			// 
			// lbl_static_15_
			// 
			resources.ApplyResources(this.lbl_static_15_, "lbl_static_15_");
			this.lbl_static_15_.Name = "lbl_static_15_";
			// 
			// lbl_static_14_
			// 
			resources.ApplyResources(this.lbl_static_14_, "lbl_static_14_");
			this.lbl_static_14_.Name = "lbl_static_14_";
			// 
			// lbl_static_13_
			// 
			resources.ApplyResources(this.lbl_static_13_, "lbl_static_13_");
			this.lbl_static_13_.Name = "lbl_static_13_";
			// 
			// lbl_static_12_
			// 
			resources.ApplyResources(this.lbl_static_12_, "lbl_static_12_");
			this.lbl_static_12_.Name = "lbl_static_12_";
			// 
			// lbl_static_11_
			// 
			resources.ApplyResources(this.lbl_static_11_, "lbl_static_11_");
			this.lbl_static_11_.Name = "lbl_static_11_";
			// 
			// lbl_static_10_
			// 
			resources.ApplyResources(this.lbl_static_10_, "lbl_static_10_");
			this.lbl_static_10_.Name = "lbl_static_10_";
			// 
			// lbl_static_9_
			// 
			resources.ApplyResources(this.lbl_static_9_, "lbl_static_9_");
			this.lbl_static_9_.Name = "lbl_static_9_";
			// 
			// lbl_static_8_
			// 
			resources.ApplyResources(this.lbl_static_8_, "lbl_static_8_");
			this.lbl_static_8_.Name = "lbl_static_8_";
			// 
			// lbl_static_7_
			// 
			resources.ApplyResources(this.lbl_static_7_, "lbl_static_7_");
			this.lbl_static_7_.Name = "lbl_static_7_";
			// 
			// lbl_static_6_
			// 
			resources.ApplyResources(this.lbl_static_6_, "lbl_static_6_");
			this.lbl_static_6_.Name = "lbl_static_6_";
			// 
			// lbl_static_5_
			// 
			resources.ApplyResources(this.lbl_static_5_, "lbl_static_5_");
			this.lbl_static_5_.Name = "lbl_static_5_";
			// 
			// lbl_static_4_
			// 
			resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
			this.lbl_static_4_.Name = "lbl_static_4_";
			// 
			// lbl_static_3_
			// 
			resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
			this.lbl_static_3_.Name = "lbl_static_3_";
			// 
			// lbl_static_2_
			// 
			resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
			this.lbl_static_2_.Name = "lbl_static_2_";
			// 
			// lbl_static_1_
			// 
			resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
			this.lbl_static_1_.Name = "lbl_static_1_";
			// 
			// lbl_static_
			// 
			resources.ApplyResources(this.lbl_static_, "lbl_static_");
			this.lbl_static_.Name = "lbl_static_";
			// 
			// pic_white_bitmap_
			// 
			resources.ApplyResources(this.pic_white_bitmap_, "pic_white_bitmap_");
			this.pic_white_bitmap_.Appearance.BitmapId = "IDB_PROCESS_FMO";
			this.pic_white_bitmap_.BackColor = System.Drawing.SystemColors.Window;
			this.pic_white_bitmap_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pic_white_bitmap_.Name = "pic_white_bitmap_";
			this.pic_white_bitmap_.TabStop = false;
			// 
			// PmoEditFaciesPage_Design
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pic_white_bitmap_);
			this.Controls.Add(this.pic_bg_bitmap8_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.lbl_static_1_);
			this.Controls.Add(this.lbl_static_2_);
			this.Controls.Add(this.lbl_static_3_);
			this.Controls.Add(this.lbl_static_4_);
			this.Controls.Add(this.lbl_static_5_);
			this.Controls.Add(this.lbl_static_6_);
			this.Controls.Add(this.lbl_static_7_);
			this.Controls.Add(this.lbl_static_8_);
			this.Controls.Add(this.lbl_static_9_);
			this.Controls.Add(this.lbl_static_10_);
			this.Controls.Add(this.lbl_static_11_);
			this.Controls.Add(this.lbl_static_12_);
			this.Controls.Add(this.lbl_static_13_);
			this.Controls.Add(this.lbl_static_14_);
			this.Controls.Add(this.lbl_static_15_);
			this.Controls.Add(this.lbl_static_16_);
			this.Controls.Add(this.lbl_static_17_);
			this.Controls.Add(this.pic_bg_bitmap_);
			this.Controls.Add(this.pic_bg_bitmap_1_);
			this.Controls.Add(this.pic_bg_bitmap_2_);
			this.Controls.Add(this.pic_bg_bitmap_3_);
			this.Controls.Add(this.pic_bg_bitmap_4_);
			this.Controls.Add(this.pic_bg_bitmap_5_);
			this.Controls.Add(this.pic_bg_bitmap_6_);
			this.Controls.Add(this.pic_bg_bitmap_7_);
			this.Controls.Add(this.pic_bg_bitmap_8_);
			this.Name = "PmoEditFaciesPage_Design";
			((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap8_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_8_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_7_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_6_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_5_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_4_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_3_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_2_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_1_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pic_white_bitmap_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		protected override void Dispose(bool disposing)
		{
			if(disposing == true)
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

	internal class PmoEditFaciesPage : PmoEditFaciesPage_Design
	{
		public PmoEditFaciesPage()
		{
		}
	}
}
