/*
 * Designer-built static hints page: each yellow dot bitmap sits beside a label that gives advice
 * on upscaling, cell filtering or layer sampling. Construction and disposal follow the same
 * guarded pattern as the other designer parts.
 */
namespace USP_NS
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using UiBaseControls_NS;

	using UiBaseDialogs_NS;
    using Infragistics.Win.UltraWinTree;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win;
    using UiResources_NS;
    using UiSubjectBaseDialogs_NS;
    using UiSubjectBaseControls_NS;
    using UiSubjectCases_NS;
    using UiSubjectWells_NS;
    using UiSubjectModels_NS;
    using MPFacies_NS;

	class SupHintsPart_Design : UiPart
	{
		private UiLabel uiLabel1;
		private UiLabel uiLabel2;
		private UiLabel uiLabel3;
		private UiLabel uiLabel5;
        private UiLabel uiLabel6;
		private UiLabel uiLabel7;
		private UiLabel uiLabel8;
		private UiLabel uiLabel9;
		internal protected UiPictureBox pic_bg_bitmap_3_;
		internal protected UiPictureBox uiPictureBox1;
        internal protected UiPictureBox uiPictureBox4;
        private UiLabel uiLabel10;
        private Container components;

		public SupHintsPart_Design()
		{
			try
			{
				this.InitializeComponent();
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		private void disposeComponents()
		{
			if (components != null)
			{
				components.Dispose();
			}
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// The three picture boxes are bracketed by BeginInit and EndInit so that their settings
		/// are applied together. PerformLayout runs after ResumeLayout so that the AutoSize labels
		/// get measured.
		/// </summary>
		private void InitializeComponent()
		{
			this.pic_bg_bitmap_3_ = new UiBaseControls_NS.UiPictureBox();
			this.uiLabel1 = new UiBaseControls_NS.UiLabel();
            this.uiLabel5 = new UiBaseControls_NS.UiLabel();
            this.uiPictureBox4 = new UiBaseControls_NS.UiPictureBox();
            this.uiLabel6 = new UiBaseControls_NS.UiLabel();
            this.uiPictureBox1 = new UiBaseControls_NS.UiPictureBox();
            this.uiLabel3 = new UiBaseControls_NS.UiLabel();
            this.uiLabel9 = new UiBaseControls_NS.UiLabel();
            this.uiLabel7 = new UiBaseControls_NS.UiLabel();
            this.uiLabel10 = new UiBaseControls_NS.UiLabel();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPictureBox1)).BeginInit();
			this.SuspendLayout();
			//
			// pic_bg_bitmap_3_
			//
			this.pic_bg_bitmap_3_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
			this.pic_bg_bitmap_3_.Appearance.ReplacementColor = System.Drawing.Color.Red;
			this.pic_bg_bitmap_3_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pic_bg_bitmap_3_.Location = new System.Drawing.Point(33, 23);
			this.pic_bg_bitmap_3_.Name = "pic_bg_bitmap_3_";
			this.pic_bg_bitmap_3_.Size = new System.Drawing.Size(12, 11);
			this.pic_bg_bitmap_3_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pic_bg_bitmap_3_.TabIndex = 33;
			this.pic_bg_bitmap_3_.TabStop = false;
			this.pic_bg_bitmap_3_.Text = "299";
			//
			// uiLabel1
			//
			this.uiLabel1.AutoSize = true;
			this.uiLabel1.Location = new System.Drawing.Point(51, 21);
			this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(335, 13);
			this.uiLabel1.TabIndex = 34;
			this.uiLabel1.Text = "Drop existing properties in the table to upscale them to the active grid ";
			//
			// uiLabel5
			//
			this.uiLabel5.AutoSize = true;
			this.uiLabel5.Location = new System.Drawing.Point(51, 62);
			this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Size = new System.Drawing.Size(368, 13);
			this.uiLabel5.TabIndex = 42;
			this.uiLabel5.Text = "By default, properties will be upscaled to all global grid cells and all local gr" +
				"ids";
			//
			// uiPictureBox4
			//
            this.uiPictureBox4.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
            this.uiPictureBox4.Appearance.ReplacementColor = System.Drawing.Color.Red;
            this.uiPictureBox4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.uiPictureBox4.Location = new System.Drawing.Point(33, 62);
            this.uiPictureBox4.Name = "uiPictureBox4";
            this.uiPictureBox4.Size = new System.Drawing.Size(12, 11);
            this.uiPictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.uiPictureBox4.TabIndex = 41;
            this.uiPictureBox4.TabStop = false;
            this.uiPictureBox4.Text = "299";
			//
			// uiLabel6
			//
            this.uiLabel6.Location = new System.Drawing.Point(51, 87);
            this.uiLabel6.Name = "uiLabel6";
            this.uiLabel6.Size = new System.Drawing.Size(494, 31);
			this.uiLabel6.TabIndex = 44;
			this.uiLabel6.Text = "Use the \"Upscale to filtered cells only\" option (under source grid options) to r" +
				"estrict upscaling to those local grids, segments and zones that are currently fi" +
				"ltered.";
            //
            // uiPictureBox1
            //
            this.uiPictureBox1.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
            this.uiPictureBox1.Appearance.ReplacementColor = System.Drawing.Color.Red;
            this.uiPictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.uiPictureBox1.Location = new System.Drawing.Point(33, 171);
            this.uiPictureBox1.Name = "uiPictureBox1";
            this.uiPictureBox1.Size = new System.Drawing.Size(12, 11);
            this.uiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.uiPictureBox1.TabIndex = 45;
            this.uiPictureBox1.TabStop = false;
            this.uiPictureBox1.Text = "299";
			//
			// uiLabel3
			//
			this.uiLabel3.AutoSize = true;
            this.uiLabel3.Location = new System.Drawing.Point(52, 169);
			this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(292, 13);
			this.uiLabel3.TabIndex = 46;
			this.uiLabel3.Text = "Permeability upscaling is quite sensitive to zeroes in the input";
			//
			// uiLabel9
			//
			this.uiLabel9.Location = new System.Drawing.Point(51, 118);
			this.uiLabel9.Name = "uiLabel9";
			this.uiLabel9.Size = new System.Drawing.Size(494, 31);
			this.uiLabel9.TabIndex = 51;
			this.uiLabel9.Text = "Remember that cells with undefined values in the currently displayed property wil" +
				"l also be excluded unless this filter option is disabled in the grid filter set" +
				"tings.";
			//
			// uiLabel7
			//
			this.uiLabel7.Location = new System.Drawing.Point(51, 193);
			this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Size = new System.Drawing.Size(492, 29);
			this.uiLabel7.TabIndex = 52;
			this.uiLabel7.Text = "It is recommended to use zone-mapped layer sampling if the layering scheme is pre" +
				"served (e.g. the same layering style is used in each zone).";
			//
			// uiLabel10
			//
			this.uiLabel10.Location = new System.Drawing.Point(51, 232);
			this.uiLabel10.Name = "uiLabel10";
            this.uiLabel10.Size = new System.Drawing.Size(492, 20);
			this.uiLabel10.TabIndex = 54;
			this.uiLabel10.Text = "If the layering styles are different, source cell center sampling is more appropr" +
				"iate.";
			//
			// SupHintsPart_Design
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.uiLabel10);
			this.Controls.Add(this.uiLabel7);
			this.Controls.Add(this.uiLabel9);
			this.Controls.Add(this.uiLabel3);
			this.Controls.Add(this.uiPictureBox1);
			this.Controls.Add(this.uiLabel6);
			this.Controls.Add(this.uiLabel5);
            this.Controls.Add(this.uiPictureBox4);
			this.Controls.Add(this.uiLabel1);
			this.Controls.Add(this.pic_bg_bitmap_3_);
			this.Name = "SupHintsPart_Design";
            this.Size = new System.Drawing.Size(574, 300);
			this.Text = "Hints";
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiPictureBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiPictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
		/// <summary>
		/// The base disposal sits in finally, so it runs even if disposing the container throws.
		/// </summary>
		protected override void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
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
				base.Dispose(false);
		}
	}
}
