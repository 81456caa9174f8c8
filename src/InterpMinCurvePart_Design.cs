/*
 * Holds the form layout of the minimum-curvature part: one field per control, all created and
 * positioned from resources by InitializeComponent. Outside the designer the constructor does not
 * build the controls. They are built only when createControls runs after the base version, so
 * every control field stays null until then. Dispose releases the components container, which owns
 * the tooltip provider, and then disposes the base.
 */
using System;
using System.Windows.Forms;
namespace USP_NS
{
	internal class InterpMinCurvePart_Design : GeneralInterpPart
	{
		protected internal System.Windows.Forms.Label lbl_static_5_;
		protected internal UiBaseControls_NS.UiComboBox cb_global_interp_;
		protected internal UiBaseControls_NS.UiComboBox cb_interp_exp_;
		protected internal UiBaseControls_NS.UiHelper hint_interp_exp_;
		protected internal UiBaseControls_NS.UiComboBox cb_local_radius_;
		protected internal System.Windows.Forms.Label lbl_static_4_;
		protected internal System.Windows.Forms.Label lbl_static_3_;
		protected internal UiBaseControls_NS.UiComboBox cb_local_interp_;
		protected internal UiBaseControls_NS.UiHelper hint_global_interp_;
		protected internal UiBaseControls_NS.UiHelper hint_local_radius_;
		protected internal UiBaseControls_NS.UiHelper hint_local_interp_;
		protected internal UiBaseControls_NS.UiPictureBox pic_local_radius_picture_;
		protected internal System.Windows.Forms.Label lbl_static_2_;
		protected internal UiBaseControls_NS.UiButton btn_reset_;
		protected internal UiBaseControls_NS.UiHelper hint_is_low_density_;
		protected internal System.Windows.Forms.Label lbl_line_1_;
		protected internal System.Windows.Forms.Label lbl_static_1_;
		protected internal System.Windows.Forms.Label lbl_line_;
		protected internal System.Windows.Forms.Label lbl_static_;
		protected internal System.Windows.Forms.CheckBox chk_is_low_density_;
		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		protected internal UiBaseControls_NS.UiButton btn_min_curv_settings_;
		
		private System.ComponentModel.IContainer components;
		
		
		public InterpMinCurvePart_Design()
			: base()
		{
			try
			{
				// Outside the designer the constructor returns early, and createControls later
				// builds the controls.
				if (!IsInDesigner)
				{
					return;
				}
				InitializeComponent();
			}
			catch
			{
				// If building fails, the base is disposed before the exception is rethrown, so a
				// half-built part does not keep its resources.
				base.Dispose(true);
				throw;
			}
		}
		
		public override void createControls()
		{
			base.createControls();
			InitializeComponent();
		}
		
		/// <summary>
		/// Returns the design class itself, not the derived part.
		/// </summary>
		public override System.Type getDesignPageType()
		{
			return typeof(InterpMinCurvePart_Design);
		}
		
		private void releaseComponents()
		{
			// components is null when InitializeComponent never ran, so the container is disposed
			// only if it exists.
			IDisposable container = components;
			if (container != null)
			{
				container.Dispose();
			}
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InterpMinCurvePart_Design));
			UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
			this.lbl_static_5_ = new System.Windows.Forms.Label();
			this.cb_global_interp_ = new UiBaseControls_NS.UiComboBox();
			this.cb_interp_exp_ = new UiBaseControls_NS.UiComboBox();
			this.hint_interp_exp_ = new UiBaseControls_NS.UiHelper();
			this.cb_local_radius_ = new UiBaseControls_NS.UiComboBox();
			this.lbl_static_4_ = new System.Windows.Forms.Label();
			this.lbl_static_3_ = new System.Windows.Forms.Label();
			this.cb_local_interp_ = new UiBaseControls_NS.UiComboBox();
			this.hint_global_interp_ = new UiBaseControls_NS.UiHelper();
			this.hint_local_radius_ = new UiBaseControls_NS.UiHelper();
			this.hint_local_interp_ = new UiBaseControls_NS.UiHelper();
			this.pic_local_radius_picture_ = new UiBaseControls_NS.UiPictureBox();
			this.lbl_static_2_ = new System.Windows.Forms.Label();
			this.btn_reset_ = new UiBaseControls_NS.UiButton();
			this.hint_is_low_density_ = new UiBaseControls_NS.UiHelper();
			this.lbl_line_1_ = new System.Windows.Forms.Label();
			this.lbl_static_1_ = new System.Windows.Forms.Label();
			this.lbl_line_ = new System.Windows.Forms.Label();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.chk_is_low_density_ = new System.Windows.Forms.CheckBox();
			this.btn_min_curv_settings_ = new UiBaseControls_NS.UiButton();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.hint_interp_exp_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_global_interp_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_local_radius_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_local_interp_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_local_radius_picture_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_is_low_density_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			this.SuspendLayout();
			resources.ApplyResources(this.lbl_static_5_, "lbl_static_5_");
			this.lbl_static_5_.Name = "lbl_static_5_";
			this.cb_global_interp_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_global_interp_, "cb_global_interp_");
			this.cb_global_interp_.Name = "cb_global_interp_";
			this.cb_interp_exp_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_interp_exp_, "cb_interp_exp_");
			this.cb_interp_exp_.Name = "cb_interp_exp_";
			resources.ApplyResources(this.hint_interp_exp_, "hint_interp_exp_");
			this.hint_interp_exp_.Name = "hint_interp_exp_";
			this.hint_interp_exp_.TabStop = false;
			this.cb_local_radius_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_local_radius_, "cb_local_radius_");
			this.cb_local_radius_.Name = "cb_local_radius_";
			resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
			this.lbl_static_4_.Name = "lbl_static_4_";
			resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
			this.lbl_static_3_.Name = "lbl_static_3_";
			this.cb_local_interp_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_local_interp_, "cb_local_interp_");
			this.cb_local_interp_.Name = "cb_local_interp_";
			resources.ApplyResources(this.hint_global_interp_, "hint_global_interp_");
			this.hint_global_interp_.Name = "hint_global_interp_";
			this.hint_global_interp_.TabStop = false;
			resources.ApplyResources(this.hint_local_radius_, "hint_local_radius_");
			this.hint_local_radius_.Name = "hint_local_radius_";
			this.hint_local_radius_.TabStop = false;
			resources.ApplyResources(this.hint_local_interp_, "hint_local_interp_");
			this.hint_local_interp_.Name = "hint_local_interp_";
			this.hint_local_interp_.TabStop = false;
			this.pic_local_radius_picture_.Appearance.BitmapId = "IDB_PROCESS_MSU_CELL_ONE";
			this.pic_local_radius_picture_.BackColor = System.Drawing.Color.White;
			this.pic_local_radius_picture_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.pic_local_radius_picture_, "pic_local_radius_picture_");
			this.pic_local_radius_picture_.Name = "pic_local_radius_picture_";
			this.pic_local_radius_picture_.TabStop = false;
			resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
			this.lbl_static_2_.Name = "lbl_static_2_";
			resources.ApplyResources(this.btn_reset_, "btn_reset_");
			this.btn_reset_.Name = "btn_reset_";
			resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
			this.tooltips_.GetTooltip(this.btn_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
									tooltipInfo1});
			resources.ApplyResources(this.hint_is_low_density_, "hint_is_low_density_");
			this.hint_is_low_density_.Name = "hint_is_low_density_";
			this.hint_is_low_density_.TabStop = false;
			resources.ApplyResources(this.lbl_line_1_, "lbl_line_1_");
			this.lbl_line_1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_line_1_.Name = "lbl_line_1_";
			resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
			this.lbl_static_1_.Name = "lbl_static_1_";
			resources.ApplyResources(this.lbl_line_, "lbl_line_");
			this.lbl_line_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_line_.Name = "lbl_line_";
			resources.ApplyResources(this.lbl_static_, "lbl_static_");
			this.lbl_static_.Name = "lbl_static_";
			resources.ApplyResources(this.chk_is_low_density_, "chk_is_low_density_");
			this.chk_is_low_density_.Name = "chk_is_low_density_";
			resources.ApplyResources(this.btn_min_curv_settings_, "btn_min_curv_settings_");
			this.btn_min_curv_settings_.Name = "btn_min_curv_settings_";
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btn_min_curv_settings_);
			this.Controls.Add(this.lbl_line_);
			this.Controls.Add(this.lbl_line_1_);
			this.Controls.Add(this.hint_is_low_density_);
			this.Controls.Add(this.btn_reset_);
			this.Controls.Add(this.pic_local_radius_picture_);
			this.Controls.Add(this.hint_local_interp_);
			this.Controls.Add(this.hint_local_radius_);
			this.Controls.Add(this.hint_global_interp_);
			this.Controls.Add(this.cb_local_interp_);
			this.Controls.Add(this.lbl_static_3_);
			this.Controls.Add(this.lbl_static_4_);
			this.Controls.Add(this.cb_local_radius_);
			this.Controls.Add(this.hint_interp_exp_);
			this.Controls.Add(this.cb_interp_exp_);
			this.Controls.Add(this.cb_global_interp_);
			this.Controls.Add(this.lbl_static_5_);
			this.Controls.Add(this.lbl_static_1_);
			this.Controls.Add(this.lbl_static_2_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.chk_is_low_density_);
			this.Name = "InterpMinCurvePart_Design";
			((System.ComponentModel.ISupportInitialize)(this.hint_interp_exp_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_global_interp_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_local_radius_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_local_interp_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_local_radius_picture_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_is_low_density_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			this.ResumeLayout(false);
		}
		
		protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					releaseComponents();
				}
				finally
				{
					// Placed in the finally block, so the base is disposed even if releasing the
					// components throws.
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
