/*
 * Builds a settings page of three labels, four picture boxes and a name text box (ed_name_), with
 * their layout and text read from this class's resources. Outside the designer the constructor
 * builds nothing and createControls builds the controls after the base setup. In the designer the
 * constructor builds them itself.
 */
#pragma warning disable 1591

namespace USP_NS
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	internal class MmoExecutePage_Design : UiBaseDialogs_NS.UiPage
	{
		#region Constructor and Destructor
		public MmoExecutePage_Design()
		{
			// If building fails, Dispose(true) releases what was already made before the exception
			// is rethrown.
			try
			{
				// Required if you create this control instance yourself 
				// rather then through its factory method.
				if (!IsInDesigner) return;
				
				// Reached only in the designer; elsewhere createControls does this work.
				InitializeComponent();
			}
			catch (Exception)
			{
				Dispose(true);
				throw;
			}
		}
		#endregion
		
		#region User Interface Dynamic Controls
		/// <summary>
		/// Called from the base class constructor. Do not put any of your own
		/// code here because it will be executed AFTER this method.
		/// </summary>
		public override void createControls()
		{
			// Base setup finishes before this page adds its own controls.
			base.createControls();

			InitializeComponent();
		}

		public override System.Type getDesignPageType()
		{
			// Returns the design class even when the instance is a derived page such as
			// MmoExecutePage.
			return typeof(MmoExecutePage_Design);
		}
		#endregion
		
		#region User Interface Control Definitions
		protected internal UiBaseControls_NS.UiPictureBox pic_white_bitmap_2_;
		protected internal System.Windows.Forms.Label lbl_static_3_;
		protected internal UiBaseControls_NS.UiTextBox ed_name_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_2_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_1_;
		protected internal System.Windows.Forms.Label lbl_static_1_;
		protected internal System.Windows.Forms.Label lbl_static_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
		#endregion

		#region Technical
		private System.ComponentModel.Container components = null;
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MmoExecutePage_Design));
			this.pic_white_bitmap_2_ = new UiBaseControls_NS.UiPictureBox();
			this.lbl_static_3_ = new System.Windows.Forms.Label();
			this.ed_name_ = new UiBaseControls_NS.UiTextBox();
			this.pic_bg_bitmap_2_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_bg_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
			this.lbl_static_1_ = new System.Windows.Forms.Label();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_2_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
			this.SuspendLayout();
			// 
			// pic_white_bitmap_2_
			// 
			this.pic_white_bitmap_2_.Appearance.BitmapId = "IDB_SUBJECT_MODEL_EXPAND";
			System.Drawing.Color color1 = System.Drawing.Color.White;
			this.pic_white_bitmap_2_.BackColor = color1;
			this.pic_white_bitmap_2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.pic_white_bitmap_2_, "pic_white_bitmap_2_");
			this.pic_white_bitmap_2_.Name = "pic_white_bitmap_2_";
			this.pic_white_bitmap_2_.TabStop = false;
			// 
			// lbl_static_3_
			// 
			resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
			this.lbl_static_3_.Name = "lbl_static_3_";
			// 
			// ed_name_
			// 
			resources.ApplyResources(this.ed_name_, "ed_name_");
			this.ed_name_.Name = "ed_name_";
			// 
			// pic_bg_bitmap_2_
			// 
			this.pic_bg_bitmap_2_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
			resources.ApplyResources(this.pic_bg_bitmap_2_, "pic_bg_bitmap_2_");
			this.pic_bg_bitmap_2_.Name = "pic_bg_bitmap_2_";
			this.pic_bg_bitmap_2_.TabStop = false;
			// 
			// pic_bg_bitmap_1_
			// 
			this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_ARROW_BLUE_MED_DOWN";
			resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
			this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
			this.pic_bg_bitmap_1_.TabStop = false;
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
			// pic_bg_bitmap_
			// 
			this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
			resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
			this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
			this.pic_bg_bitmap_.TabStop = false;
			// 
			// MmoExecutePage_Design
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pic_bg_bitmap_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.lbl_static_1_);
			this.Controls.Add(this.pic_bg_bitmap_1_);
			this.Controls.Add(this.pic_bg_bitmap_2_);
			this.Controls.Add(this.ed_name_);
			this.Controls.Add(this.lbl_static_3_);
			this.Controls.Add(this.pic_white_bitmap_2_);
			this.Name = "MmoExecutePage_Design";
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_2_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The finally block makes base.Dispose run even when disposing the container
				// throws.
				try
				{
					if (components != null)
					{
						components.Dispose();
					}
				}
				finally
				{
					base.Dispose( disposing );
				}
			}
			else
			{
				base.Dispose( disposing );
			}
		}
		#endregion
	}
}
