/*
 * Builds a static hints panel of bordered labels, arrow pictures, coloured dots and subject
 * bitmaps, with texts and positions taken from the class resources. It has no inputs or events of
 * its own. As in the channel part, controls are built at construction only inside the designer,
 * and otherwise when createControls is called.
 */
using System;

using System.Windows.Forms;
using System.Drawing;

using UiBaseDialogs_NS;
using UiBaseControls_NS;

using GeoLib_NS;

namespace USP_NS
{
	internal class MsuHintsPart_Design : UiBaseDialogs_NS.UiPart
	{
		protected internal UiPictureBox pic_subject_bitmap_2_;
		protected internal UiPictureBox pic_subject_bitmap_1_;
		protected internal UiPictureBox pic_subject_bitmap_;
		protected internal UiPictureBox pic_bg_bitmap_7_;
		protected internal UiPictureBox pic_bg_bitmap_15_;
		protected internal Label lbl_static_15_;
		protected internal Label lbl_static_14_;
		protected internal Label lbl_static_13_;
		protected internal UiPictureBox pic_bg_bitmap_10_;
		protected internal UiPictureBox pic_bg_bitmap_6_;
		protected internal UiPictureBox pic_bg_bitmap_5_;
		protected internal Label lbl_static_12_;
		protected internal Label lbl_static_11_;
		protected internal Label lbl_static_10_;
		protected internal Label lbl_static_9_;
		protected internal Label lbl_static_8_;
		protected internal Label lbl_static_7_;
		protected internal Label lbl_static_6_;
		protected internal UiPictureBox pic_bg_bitmap_4_;
		protected internal Label lbl_static_5_;
		protected internal Label lbl_static_4_;
		protected internal UiPictureBox pic_bg_bitmap_3_;
		protected internal UiPictureBox pic_bg_bitmap_2_;
		protected internal UiPictureBox pic_bg_bitmap_1_;
		protected internal UiPictureBox pic_bg_bitmap_;
		protected internal Label lbl_static_3_;
		protected internal Label lbl_static_2_;
		protected internal Label lbl_static_1_;
		protected internal Label hint_;
		protected internal Label lbl_static_;

		// Required designer variable.
		private System.ComponentModel.Container components;

		public MsuHintsPart_Design()
		{
			try
			{
				// Runtime parts skip this and rely on createControls instead.
				if (IsInDesigner)
				{
					InitializeComponent();
				}
			}
			catch(Exception)
			{
				// Releases what was built before rethrowing.
				base.Dispose( true );
				throw;
			}
			finally
			{
			}
		}

		public override void createControls()
		{
			base.createControls();
			// Runs after the base has created its own controls.
			InitializeComponent();
		}

		public override System.Type getDesignPageType()
		{
			return typeof(MsuHintsPart_Design);
		}

		// Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			try
			{
				if( disposing )
				{
					if( components != null )
					{
						components.Dispose();
					}
				}
			}
			finally
			{
				base.Dispose( disposing );
			}
		}

		/// <summary>
		/// The BeginInit/EndInit and SuspendLayout/ResumeLayout pairs bracket the setup, so the
		/// picture boxes and the layout defer their work until every property is set.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MsuHintsPart_Design));
            this.pic_subject_bitmap_2_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_subject_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_subject_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap_7_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap_15_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_15_ = new System.Windows.Forms.Label();
            this.hint_ = new System.Windows.Forms.Label();
            this.lbl_static_14_ = new System.Windows.Forms.Label();
            this.lbl_static_13_ = new System.Windows.Forms.Label();
            this.pic_bg_bitmap_10_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap_6_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap_5_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_12_ = new System.Windows.Forms.Label();
            this.lbl_static_11_ = new System.Windows.Forms.Label();
            this.lbl_static_10_ = new System.Windows.Forms.Label();
            this.lbl_static_9_ = new System.Windows.Forms.Label();
            this.lbl_static_8_ = new System.Windows.Forms.Label();
            this.lbl_static_7_ = new System.Windows.Forms.Label();
            this.lbl_static_6_ = new System.Windows.Forms.Label();
            this.pic_bg_bitmap_4_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_5_ = new System.Windows.Forms.Label();
            this.lbl_static_4_ = new System.Windows.Forms.Label();
            this.pic_bg_bitmap_3_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap_2_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_3_ = new System.Windows.Forms.Label();
            this.lbl_static_2_ = new System.Windows.Forms.Label();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            this.lbl_static_ = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_2_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_1_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_7_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_15_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_10_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_6_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_5_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_4_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
            this.SuspendLayout();
            // 
            // pic_subject_bitmap_2_
            // 
            this.pic_subject_bitmap_2_.Appearance.BitmapId = "IDB_SUBJECT_POLYGONS_FAULT_LINES";
            resources.ApplyResources(this.pic_subject_bitmap_2_, "pic_subject_bitmap_2_");
            this.pic_subject_bitmap_2_.Name = "pic_subject_bitmap_2_";
            this.pic_subject_bitmap_2_.TabStop = false;
            // 
            // pic_subject_bitmap_1_
            // 
            this.pic_subject_bitmap_1_.Appearance.BitmapId = "IDB_SUBJECT_POLYGONS_FAULT";
            resources.ApplyResources(this.pic_subject_bitmap_1_, "pic_subject_bitmap_1_");
            this.pic_subject_bitmap_1_.Name = "pic_subject_bitmap_1_";
            this.pic_subject_bitmap_1_.TabStop = false;
            // 
            // pic_subject_bitmap_
            // 
            this.pic_subject_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_POLYGONS_BOUNDARY";
            resources.ApplyResources(this.pic_subject_bitmap_, "pic_subject_bitmap_");
            this.pic_subject_bitmap_.Name = "pic_subject_bitmap_";
            this.pic_subject_bitmap_.TabStop = false;
            // 
            // pic_bg_bitmap_7_
            // 
            this.pic_bg_bitmap_7_.Appearance.BitmapId = "IDB_SUBJECT_IMAGE";
            resources.ApplyResources(this.pic_bg_bitmap_7_, "pic_bg_bitmap_7_");
            this.pic_bg_bitmap_7_.Name = "pic_bg_bitmap_7_";
            this.pic_bg_bitmap_7_.TabStop = false;
            // 
            // pic_bg_bitmap_15_
            // 
            this.pic_bg_bitmap_15_.Appearance.BitmapId = "IDB_SUBJECT_SURFACE_BLUE";
            this.pic_bg_bitmap_15_.Appearance.ReplacementColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.pic_bg_bitmap_15_, "pic_bg_bitmap_15_");
            this.pic_bg_bitmap_15_.Name = "pic_bg_bitmap_15_";
            this.pic_bg_bitmap_15_.TabStop = false;
            // 
            // lbl_static_15_
            // 
            resources.ApplyResources(this.lbl_static_15_, "lbl_static_15_");
            this.lbl_static_15_.Name = "lbl_static_15_";
            // 
            // hint_
            // 
            resources.ApplyResources(this.hint_, "hint_");
            this.hint_.Name = "hint_";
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
            // pic_bg_bitmap_10_
            // 
            this.pic_bg_bitmap_10_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
            this.pic_bg_bitmap_10_.Appearance.ReplacementColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.pic_bg_bitmap_10_, "pic_bg_bitmap_10_");
            this.pic_bg_bitmap_10_.Name = "pic_bg_bitmap_10_";
            this.pic_bg_bitmap_10_.TabStop = false;
            // 
            // pic_bg_bitmap_6_
            // 
            this.pic_bg_bitmap_6_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
            this.pic_bg_bitmap_6_.Appearance.ReplacementColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.pic_bg_bitmap_6_, "pic_bg_bitmap_6_");
            this.pic_bg_bitmap_6_.Name = "pic_bg_bitmap_6_";
            this.pic_bg_bitmap_6_.TabStop = false;
            // 
            // pic_bg_bitmap_5_
            // 
            this.pic_bg_bitmap_5_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
            this.pic_bg_bitmap_5_.Appearance.ReplacementColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.pic_bg_bitmap_5_, "pic_bg_bitmap_5_");
            this.pic_bg_bitmap_5_.Name = "pic_bg_bitmap_5_";
            this.pic_bg_bitmap_5_.TabStop = false;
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
            // pic_bg_bitmap_4_
            // 
            this.pic_bg_bitmap_4_.Appearance.BitmapId = "IDB_ARROW_BLUE_MED_DOWN";
            resources.ApplyResources(this.pic_bg_bitmap_4_, "pic_bg_bitmap_4_");
            this.pic_bg_bitmap_4_.Name = "pic_bg_bitmap_4_";
            this.pic_bg_bitmap_4_.TabStop = false;
            // 
            // lbl_static_5_
            // 
            this.lbl_static_5_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lbl_static_5_, "lbl_static_5_");
            this.lbl_static_5_.Name = "lbl_static_5_";
            // 
            // lbl_static_4_
            // 
            this.lbl_static_4_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
            this.lbl_static_4_.Name = "lbl_static_4_";
            // 
            // pic_bg_bitmap_3_
            // 
            this.pic_bg_bitmap_3_.Appearance.BitmapId = "IDB_ARROW_BLUE_MED_DOWN";
            resources.ApplyResources(this.pic_bg_bitmap_3_, "pic_bg_bitmap_3_");
            this.pic_bg_bitmap_3_.Name = "pic_bg_bitmap_3_";
            this.pic_bg_bitmap_3_.TabStop = false;
            // 
            // pic_bg_bitmap_2_
            // 
            this.pic_bg_bitmap_2_.Appearance.BitmapId = "IDB_ARROW_BLUE_MED_DOWN";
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
            // pic_bg_bitmap_
            // 
            this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_ARROW_BLUE_MED_DOWN";
            resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
            this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
            this.pic_bg_bitmap_.TabStop = false;
            // 
            // lbl_static_3_
            // 
            this.lbl_static_3_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
            this.lbl_static_3_.Name = "lbl_static_3_";
            // 
            // lbl_static_2_
            // 
            this.lbl_static_2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
            this.lbl_static_2_.Name = "lbl_static_2_";
            // 
            // lbl_static_1_
            // 
            this.lbl_static_1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
            this.lbl_static_1_.Name = "lbl_static_1_";
            // 
            // lbl_static_
            // 
            this.lbl_static_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.lbl_static_1_);
            this.Controls.Add(this.lbl_static_2_);
            this.Controls.Add(this.lbl_static_3_);
            this.Controls.Add(this.pic_bg_bitmap_);
            this.Controls.Add(this.pic_bg_bitmap_1_);
            this.Controls.Add(this.pic_bg_bitmap_2_);
            this.Controls.Add(this.pic_bg_bitmap_3_);
            this.Controls.Add(this.lbl_static_4_);
            this.Controls.Add(this.lbl_static_5_);
            this.Controls.Add(this.pic_bg_bitmap_4_);
            this.Controls.Add(this.lbl_static_6_);
            this.Controls.Add(this.lbl_static_7_);
            this.Controls.Add(this.lbl_static_8_);
            this.Controls.Add(this.lbl_static_9_);
            this.Controls.Add(this.lbl_static_10_);
            this.Controls.Add(this.lbl_static_11_);
            this.Controls.Add(this.lbl_static_12_);
            this.Controls.Add(this.pic_bg_bitmap_5_);
            this.Controls.Add(this.pic_bg_bitmap_6_);
            this.Controls.Add(this.pic_bg_bitmap_10_);
            this.Controls.Add(this.lbl_static_13_);
            this.Controls.Add(this.lbl_static_14_);
            this.Controls.Add(this.hint_);
            this.Controls.Add(this.lbl_static_15_);
            this.Controls.Add(this.pic_bg_bitmap_15_);
            this.Controls.Add(this.pic_bg_bitmap_7_);
            this.Controls.Add(this.pic_subject_bitmap_);
            this.Controls.Add(this.pic_subject_bitmap_1_);
            this.Controls.Add(this.pic_subject_bitmap_2_);
            this.Name = "MsuHintsPart_Design";
            ((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_2_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_1_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_7_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_15_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_10_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_6_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_5_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_4_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
