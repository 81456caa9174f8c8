/*
 * Designer-built layout for the grid part: one tab control fills the part, and two tab pages are
 * created next to it. The constructor runs InitializeComponent, and if that throws it disposes the
 * base before rethrowing. Dispose releases the components container before the base.
 */
namespace USP_NS
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using UiBaseControls_NS;

	using UiBaseDialogs_NS;

	class SupGridPart_Design : UiPart
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private UiCheckBox uiCheckBox1;
		internal protected UiTabs tabs_;
		private UiGroupBox uiGroupBox1;
		private UiGroupBox uiGroupBox2;
		private UiGroupBox uiGroupBox3;
		private UiLabel uiLabel1;
		internal protected System.Windows.Forms.RadioButton radioButton1;
		internal protected System.Windows.Forms.RadioButton radioButton2;
		internal protected System.Windows.Forms.RadioButton radioButton3;
		internal protected System.Windows.Forms.RadioButton radio_by_geometry_;
		internal protected System.Windows.Forms.RadioButton radio_by_history_;
		internal protected System.Windows.Forms.RadioButton radio_by_horizon_names_;
		internal protected System.Windows.Forms.RadioButton radio_downscale_;
		internal protected System.Windows.Forms.RadioButton radio_layered_sampling_;
		internal protected System.Windows.Forms.RadioButton radio_upscale_;
		internal protected UiButton btn_boundary_get_;
		internal protected UiDropSite drop_boundary_;
		internal protected UiHelper hint_forced_layer_sampling_;
		internal protected UiHelper hint_layer_on_;
		internal protected UiHelper hint_use_downscale_;
		internal protected UiTable tbl_table_coarse_;

		public SupGridPart_Design()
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

		/// <summary>
		/// The null check covers the case where InitializeComponent failed before it assigned the
		/// container.
		/// </summary>
		private void disposeComponents()
		{
			if (components != null)
			{
				components.Dispose();
			}
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// tabs_ sits at (3,3) with size 577x384 inside a 583x390 part, which leaves a 3-pixel
		/// margin on every side, and it is anchored on all four sides so it stretches with the
		/// part. ResumeLayout(false) resumes layout without forcing an immediate layout pass.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tabs_ = new UiBaseDialogs_NS.UiTabs();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.SuspendLayout();
			//
			// tabs_
			//
			this.tabs_.ActiveTab = null;
			this.tabs_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.tabs_.Location = new System.Drawing.Point(3, 3);
            this.tabs_.Multiline = true;
			this.tabs_.Name = "tabs_";
			this.tabs_.SelectedIndex = 0;
			this.tabs_.Size = new System.Drawing.Size(577, 384);
			this.tabs_.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
			this.tabs_.TabIndex = 0;
			//
			// tabPage1
			//
			this.tabPage1.Location = new System.Drawing.Point(0, 0);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(200, 100);
			this.tabPage1.TabIndex = 0;
			//
			// tabPage2
			//
			this.tabPage2.Location = new System.Drawing.Point(0, 0);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(200, 100);
			this.tabPage2.TabIndex = 0;
			//
			// SupGridPart_Design
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabs_);
			this.Name = "SupGridPart_Design";
			this.Size = new System.Drawing.Size(583, 390);
			this.Text = "Grid";
			this.ResumeLayout(false);
		}

		#endregion
		/// <summary>
		/// The base disposal sits in finally, so it runs even if releasing the container throws.
		/// The non-disposing path skips the container.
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
