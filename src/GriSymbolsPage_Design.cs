/*
 * Lays out the symbols page: it declares the controls and builds them in InitializeComponent, with
 * text, position and size taken from the resource file for this type. The constructor calls
 * InitializeComponent only when IsInDesigner is true. Otherwise the controls are created in
 * createControls, after base.createControls. Dispose releases the components container and then
 * the base page.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;

using UiBase_NS;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiRoot_NS;
using UiResources_NS;

using UiSubjectModels_NS;
using UiSubjectCases_NS;
using UiSubjectShapes_NS;
using UiSubjectWells_NS;
using UiSubjectBaseControls_NS;
using UiSubjectBaseDialogs_NS;

using MPFacies_NS;

namespace USP_NS
{
	internal class GriSymbolsPage_Design : GriBasePage
	{
		/// <summary>
		/// Nothing shown assigns this, so Dispose checks it for null before disposing it.
		/// </summary>
		private System.ComponentModel.Container components;
		protected internal System.Windows.Forms.Label lbl_static_;
		protected internal System.Windows.Forms.Label lbl_static_1_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_2_;
		protected internal System.Windows.Forms.Label lbl_static_3_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_4_;
		protected internal System.Windows.Forms.Label lbl_static_5_;
		protected internal System.Windows.Forms.Label lbl_static_6_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_7_;
		protected internal System.Windows.Forms.Label lbl_static_8_;
		protected internal System.Windows.Forms.Label lbl_l1_;
		protected internal System.Windows.Forms.Label lbl_static_9_;
		/// <summary>
		/// The derived page reads this value with getDouble and sets it with setValue as the marker
		/// size.
		/// </summary>
		protected internal UiBaseControls_NS.UiEdit cb_marker_size_;
		protected internal System.Windows.Forms.Label lbl_static_10_;
		protected internal System.Windows.Forms.Label lbl_static_11_;
		protected internal System.Windows.Forms.Label lbl_static_12_;
		/// <summary>
		/// BackColor is where the marker colour is held, both for display and for writing it back
		/// to the style.
		/// </summary>
		protected internal UiBaseControls_NS.UiColorControl color_marker_color_;
		/// <summary>
		/// The Click handler is attached and removed by the derived page, not here.
		/// </summary>
		protected internal UiBaseControls_NS.UiButton btn_apply_settings_;
		protected internal System.Windows.Forms.Label lbl_static_13_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_14_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_15_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_16_;
		protected internal System.Windows.Forms.Label lbl_static_17_;
		protected internal System.Windows.Forms.Label lbl_static_18_;
		protected internal System.Windows.Forms.Label lbl_static_19_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_20_;
		protected internal System.Windows.Forms.Label lbl_static_21_;
		protected internal System.Windows.Forms.Label lbl_static_22_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_23_;
		protected internal System.Windows.Forms.Label lbl_static_24_;
		protected internal System.Windows.Forms.Label lbl_static_25_;
		protected internal System.Windows.Forms.Label lbl_static_26_;

		public GriSymbolsPage_Design()
		{
			// This flag stays true only if InitializeComponent throws, and the finally block then
			// disposes the half-built page before the exception leaves the constructor.
			bool shouldDisposeObject = true;
			try
			{
				if(!IsInDesigner)
				{
					shouldDisposeObject = false;
					return;
				}
				InitializeComponent();
				shouldDisposeObject = false;
			}
			finally
			{
				if(shouldDisposeObject)
					Dispose(true);
			}
		}

		public override void createControls()
		{
			// The constructor skips InitializeComponent outside the designer, so at run time the
			// controls are built here.
			base.createControls(); InitializeComponent();
		}

		public override Type getDesignPageType() { return typeof(GriSymbolsPage_Design); }

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				try
				{
					if(components != null)
						components.Dispose();
				}
				finally
				{
					// This sits in finally, so the base page is disposed even if disposing the
					// components throws.
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		/// <summary>
		/// ApplyResources looks up each control by its key, so renaming a control without also
		/// renaming its resource entries loses its layout. SuspendLayout and BeginInit hold back
		/// layout until every property is set, and ResumeLayout, PerformLayout and EndInit then
		/// apply it once.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GriSymbolsPage_Design));
			this.lbl_static_26_ = new System.Windows.Forms.Label();
			this.lbl_static_25_ = new System.Windows.Forms.Label();
			this.lbl_static_24_ = new System.Windows.Forms.Label();
			this.pic_bg_bitmap_23_ = new UiBaseControls_NS.UiPictureBox();
			this.lbl_static_22_ = new System.Windows.Forms.Label();
			this.lbl_static_21_ = new System.Windows.Forms.Label();
			this.pic_bg_bitmap_20_ = new UiBaseControls_NS.UiPictureBox();
			this.lbl_static_19_ = new System.Windows.Forms.Label();
			this.lbl_static_18_ = new System.Windows.Forms.Label();
			this.lbl_static_17_ = new System.Windows.Forms.Label();
			this.pic_bg_bitmap_16_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_bg_bitmap_15_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_bg_bitmap_14_ = new UiBaseControls_NS.UiPictureBox();
			this.lbl_static_13_ = new System.Windows.Forms.Label();
			this.btn_apply_settings_ = new UiBaseControls_NS.UiButton();
			this.color_marker_color_ = new UiBaseControls_NS.UiColorControl();
			this.lbl_static_12_ = new System.Windows.Forms.Label();
			this.lbl_static_11_ = new System.Windows.Forms.Label();
			this.lbl_static_10_ = new System.Windows.Forms.Label();
			this.cb_marker_size_ = new UiBaseControls_NS.UiEdit();
			this.lbl_l1_ = new System.Windows.Forms.Label();
			this.lbl_static_9_ = new System.Windows.Forms.Label();
			this.lbl_static_8_ = new System.Windows.Forms.Label();
			this.pic_bg_bitmap_7_ = new UiBaseControls_NS.UiPictureBox();
			this.lbl_static_6_ = new System.Windows.Forms.Label();
			this.lbl_static_5_ = new System.Windows.Forms.Label();
			this.pic_bg_bitmap_4_ = new UiBaseControls_NS.UiPictureBox();
			this.lbl_static_3_ = new System.Windows.Forms.Label();
			this.pic_bg_bitmap_2_ = new UiBaseControls_NS.UiPictureBox();
			this.lbl_static_1_ = new System.Windows.Forms.Label();
			this.lbl_static_ = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_23_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_20_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_16_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_15_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_14_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_7_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_4_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).BeginInit();
			this.SuspendLayout();
			// 
			// lbl_static_26_
			// 
			resources.ApplyResources(this.lbl_static_26_, "lbl_static_26_");
			this.lbl_static_26_.Name = "lbl_static_26_";
			// 
			// lbl_static_25_
			// 
			resources.ApplyResources(this.lbl_static_25_, "lbl_static_25_");
			this.lbl_static_25_.Name = "lbl_static_25_";
			// 
			// lbl_static_24_
			// 
			resources.ApplyResources(this.lbl_static_24_, "lbl_static_24_");
			this.lbl_static_24_.Name = "lbl_static_24_";
			// 
			// pic_bg_bitmap_23_
			// 
			this.pic_bg_bitmap_23_.Appearance.BitmapId = "IDB_PIC_GRIDDING_BOUNDARY";
			this.pic_bg_bitmap_23_.Appearance.SimpleGradient = false;
			this.pic_bg_bitmap_23_.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.pic_bg_bitmap_23_, "pic_bg_bitmap_23_");
			this.pic_bg_bitmap_23_.Name = "pic_bg_bitmap_23_";
			this.pic_bg_bitmap_23_.TabStop = false;
			// 
			// lbl_static_22_
			// 
			resources.ApplyResources(this.lbl_static_22_, "lbl_static_22_");
			this.lbl_static_22_.Name = "lbl_static_22_";
			// 
			// lbl_static_21_
			// 
			resources.ApplyResources(this.lbl_static_21_, "lbl_static_21_");
			this.lbl_static_21_.Name = "lbl_static_21_";
			// 
			// pic_bg_bitmap_20_
			// 
			this.pic_bg_bitmap_20_.Appearance.BitmapId = "IDB_PIC_GRIDDING_ADIR";
			this.pic_bg_bitmap_20_.Appearance.ReplacementColor = System.Drawing.Color.Red;
			this.pic_bg_bitmap_20_.Appearance.SimpleGradient = false;
			this.pic_bg_bitmap_20_.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.pic_bg_bitmap_20_, "pic_bg_bitmap_20_");
			this.pic_bg_bitmap_20_.Name = "pic_bg_bitmap_20_";
			this.pic_bg_bitmap_20_.TabStop = false;
			// 
			// lbl_static_19_
			// 
			resources.ApplyResources(this.lbl_static_19_, "lbl_static_19_");
			this.lbl_static_19_.Name = "lbl_static_19_";
			// 
			// lbl_static_18_
			// 
			resources.ApplyResources(this.lbl_static_18_, "lbl_static_18_");
			this.lbl_static_18_.Name = "lbl_static_18_";
			// 
			// lbl_static_17_
			// 
			resources.ApplyResources(this.lbl_static_17_, "lbl_static_17_");
			this.lbl_static_17_.Name = "lbl_static_17_";
			// 
			// pic_bg_bitmap_16_
			// 
			this.pic_bg_bitmap_16_.Appearance.BitmapId = "IDB_PIC_GRIDDING_JDIR";
			this.pic_bg_bitmap_16_.Appearance.SimpleGradient = false;
			this.pic_bg_bitmap_16_.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.pic_bg_bitmap_16_, "pic_bg_bitmap_16_");
			this.pic_bg_bitmap_16_.Name = "pic_bg_bitmap_16_";
			this.pic_bg_bitmap_16_.TabStop = false;
			// 
			// pic_bg_bitmap_15_
			// 
			this.pic_bg_bitmap_15_.Appearance.BitmapId = "IDB_PIC_GRIDDING_IDIR";
			this.pic_bg_bitmap_15_.Appearance.ReplacementColor = System.Drawing.Color.Red;
			this.pic_bg_bitmap_15_.Appearance.SimpleGradient = false;
			this.pic_bg_bitmap_15_.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.pic_bg_bitmap_15_, "pic_bg_bitmap_15_");
			this.pic_bg_bitmap_15_.Name = "pic_bg_bitmap_15_";
			this.pic_bg_bitmap_15_.TabStop = false;
			// 
			// pic_bg_bitmap_14_
			// 
			this.pic_bg_bitmap_14_.Appearance.BitmapId = "IDB_PIC_GRIDDING_BDIR";
			this.pic_bg_bitmap_14_.Appearance.ReplacementColor = System.Drawing.Color.Red;
			this.pic_bg_bitmap_14_.Appearance.SimpleGradient = false;
			this.pic_bg_bitmap_14_.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.pic_bg_bitmap_14_, "pic_bg_bitmap_14_");
			this.pic_bg_bitmap_14_.Name = "pic_bg_bitmap_14_";
			this.pic_bg_bitmap_14_.TabStop = false;
			// 
			// lbl_static_13_
			// 
			resources.ApplyResources(this.lbl_static_13_, "lbl_static_13_");
			this.lbl_static_13_.Name = "lbl_static_13_";
			// 
			// btn_apply_settings_
			// 
			resources.ApplyResources(this.btn_apply_settings_, "btn_apply_settings_");
			this.btn_apply_settings_.Name = "btn_apply_settings_";
			// 
			// color_marker_color_
			// 
			resources.ApplyResources(this.color_marker_color_, "color_marker_color_");
			this.color_marker_color_.Name = "color_marker_color_";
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
			// cb_marker_size_
			// 
			resources.ApplyResources(this.cb_marker_size_, "cb_marker_size_");
			this.cb_marker_size_.Name = "cb_marker_size_";
			// 
			// lbl_l1_
			// 
			resources.ApplyResources(this.lbl_l1_, "lbl_l1_");
			this.lbl_l1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_l1_.Name = "lbl_l1_";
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
			// pic_bg_bitmap_7_
			// 
			this.pic_bg_bitmap_7_.Appearance.BitmapId = "IDB_PIC_GRIDDING_NUMBER";
			this.pic_bg_bitmap_7_.Appearance.ReplacementColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.pic_bg_bitmap_7_.Appearance.SimpleGradient = false;
			this.pic_bg_bitmap_7_.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.pic_bg_bitmap_7_, "pic_bg_bitmap_7_");
			this.pic_bg_bitmap_7_.Name = "pic_bg_bitmap_7_";
			this.pic_bg_bitmap_7_.TabStop = false;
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
			// pic_bg_bitmap_4_
			// 
			this.pic_bg_bitmap_4_.Appearance.BitmapId = "IDB_PIC_GRIDDING_TRUNCATION";
			this.pic_bg_bitmap_4_.Appearance.ReplacementColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.pic_bg_bitmap_4_.Appearance.SimpleGradient = false;
			this.pic_bg_bitmap_4_.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.pic_bg_bitmap_4_, "pic_bg_bitmap_4_");
			this.pic_bg_bitmap_4_.Name = "pic_bg_bitmap_4_";
			this.pic_bg_bitmap_4_.TabStop = false;
			// 
			// lbl_static_3_
			// 
			resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
			this.lbl_static_3_.Name = "lbl_static_3_";
			// 
			// pic_bg_bitmap_2_
			// 
			this.pic_bg_bitmap_2_.Appearance.BitmapId = "IDB_PIC_GRIDDING_TRUNCATION_END";
			this.pic_bg_bitmap_2_.Appearance.ReplacementColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.pic_bg_bitmap_2_.Appearance.SimpleGradient = false;
			this.pic_bg_bitmap_2_.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.pic_bg_bitmap_2_, "pic_bg_bitmap_2_");
			this.pic_bg_bitmap_2_.Name = "pic_bg_bitmap_2_";
			this.pic_bg_bitmap_2_.TabStop = false;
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
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lbl_static_1_);
			this.Controls.Add(this.pic_bg_bitmap_2_);
			this.Controls.Add(this.pic_bg_bitmap_4_);
			this.Controls.Add(this.lbl_static_5_);
			this.Controls.Add(this.lbl_static_6_);
			this.Controls.Add(this.pic_bg_bitmap_7_);
			this.Controls.Add(this.lbl_static_8_);
			this.Controls.Add(this.lbl_l1_);
			this.Controls.Add(this.color_marker_color_);
			this.Controls.Add(this.btn_apply_settings_);
			this.Controls.Add(this.pic_bg_bitmap_14_);
			this.Controls.Add(this.pic_bg_bitmap_15_);
			this.Controls.Add(this.pic_bg_bitmap_16_);
			this.Controls.Add(this.lbl_static_18_);
			this.Controls.Add(this.lbl_static_19_);
			this.Controls.Add(this.pic_bg_bitmap_20_);
			this.Controls.Add(this.lbl_static_21_);
			this.Controls.Add(this.lbl_static_22_);
			this.Controls.Add(this.pic_bg_bitmap_23_);
			this.Controls.Add(this.lbl_static_25_);
			this.Controls.Add(this.lbl_static_26_);
			this.Controls.Add(this.lbl_static_11_);
			this.Controls.Add(this.lbl_static_12_);
			this.Controls.Add(this.lbl_static_10_);
			this.Controls.Add(this.cb_marker_size_);
			this.Controls.Add(this.lbl_static_9_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.lbl_static_3_);
			this.Controls.Add(this.lbl_static_17_);
			this.Controls.Add(this.lbl_static_13_);
			this.Controls.Add(this.lbl_static_24_);
			this.Name = "GriSymbolsPage_Design";
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_23_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_20_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_16_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_15_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_14_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_7_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_4_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
