/*
 * Defines a settings panel with a residual limit and optional minimum and maximum values, split
 * into a layout class and a behaviour class. The layout class builds its controls from resources
 * at once in the designer, but at runtime only when createControls is called, so a runtime
 * instance has no child controls before that. The derived class fills the eight input controls
 * from the interpolation style reached through the style handle in resetStyle and writes them back
 * in apply. Its updateDependencies enables each value editor only while its checkbox is ticked.
 */
namespace USP_NS
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Runtime.InteropServices;
	

	using UiResources_NS;
	using UiBase_NS;

	// ----------------------------------------------------------------
	/// <summary>
	/// class InterpConvergentPartIsochore_Design
	/// </summary>
	// ----------------------------------------------------------------
	internal class InterpConvergentPartIsochore_Design : InterpConvergentPartBase
	{

		protected internal UiBaseControls_NS.UiHelper	hint_isochore_hint_;
		protected internal System.Windows.Forms.Label	lbl_static_1_;

		protected internal System.Windows.Forms.CheckBox	chk_use_min_value_;
		protected internal UiBaseControls_NS.UiPictureBox	pic_bg_bitmap_;

		protected internal System.Windows.Forms.Label	lbl_l2_;
		protected internal UiBaseControls_NS.UiHelper	hint_use_min_max_value_hint_;
		protected internal UiBaseControls_NS.UiHelper	hint_allow_residual_;

		protected internal System.Windows.Forms.CheckBox	chk_use_max_value_percent_;
		protected internal System.Windows.Forms.CheckBox	chk_use_min_value_percent_;
		protected internal UiBaseControls_NS.UiEdit	ed_max_value_;
		protected internal UiBaseControls_NS.UiEdit	ed_min_value_;
		protected internal System.Windows.Forms.CheckBox	chk_use_max_value_;
		protected internal System.Windows.Forms.CheckBox	chk_allow_residual_;
		protected internal UiBaseControls_NS.UiEdit	ed_max_residual_;
		protected internal System.Windows.Forms.Label	lbl_static_;
		protected internal UiBaseDialogs_NS.UiTooltipProvider	tooltips_;

		protected internal UiBaseControls_NS.UiButton	btn_reset_;

		/// <summary>
		/// Owns the tooltip provider created in InitializeComponent and is released by Dispose; it
		/// stays null until InitializeComponent runs.
		/// </summary>
		private System.ComponentModel.IContainer components;

		// ----------------------------------------------------------------
		/// <summary>
		/// Constructor
		/// </summary>
		// ----------------------------------------------------------------
		public InterpConvergentPartIsochore_Design()
		{
			// Stays true until construction succeeds, so an exception from InitializeComponent
			// makes the finally block dispose the half-built control before the exception
			// propagates.
			bool disposing = true;

			try
			{
				// Outside the designer the controls are not built here; createControls builds them
				// later.
				if (!IsInDesigner)
				{
					disposing = false;
					return;
				}

				// Required for Windows.Forms Class Composition Designer support
				InitializeComponent();
				
				disposing = false;
			}
			finally
			{
				if (disposing)
					base.Dispose(true);
			}
		}

		/// <summary>
		/// Runtime entry point for building the controls, since the constructor skips them outside
		/// the designer; the base class's controls are created before this page's own.
		/// </summary>
		public override void createControls()
		{
			base.createControls();
			InitializeComponent();
		}

		// ----------------------------------------------------------------
		/// <summary>
		/// Return type of Designpage
		/// </summary>
		// ----------------------------------------------------------------
		public override Type getDesignPageType()
		{
			// Reports the layout class, not the runtime subclass that inherits this method, as the
			// design page type.
			return typeof(InterpConvergentPartIsochore_Design);
		}








		/// <summary>
		/// Each control takes its text, position and size from the resource set under its field
		/// name; BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the setup so components
		/// and layout act only on the finished property values.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InterpConvergentPartIsochore_Design));
			UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
			this.hint_isochore_hint_ = new UiBaseControls_NS.UiHelper();
			this.lbl_static_1_ = new System.Windows.Forms.Label();
			this.chk_use_min_value_ = new System.Windows.Forms.CheckBox();
			this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			this.lbl_l2_ = new System.Windows.Forms.Label();
			this.hint_use_min_max_value_hint_ = new UiBaseControls_NS.UiHelper();
			this.hint_allow_residual_ = new UiBaseControls_NS.UiHelper();
			this.chk_use_max_value_percent_ = new System.Windows.Forms.CheckBox();
			this.chk_use_min_value_percent_ = new System.Windows.Forms.CheckBox();
			this.ed_max_value_ = new UiBaseControls_NS.UiEdit();
			this.ed_min_value_ = new UiBaseControls_NS.UiEdit();
			this.chk_use_max_value_ = new System.Windows.Forms.CheckBox();
			this.chk_allow_residual_ = new System.Windows.Forms.CheckBox();
			this.ed_max_residual_ = new UiBaseControls_NS.UiEdit();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.btn_reset_ = new UiBaseControls_NS.UiButton();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.hint_isochore_hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_use_min_max_value_hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_allow_residual_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			this.SuspendLayout();
			// 
			// hint_isochore_hint_
			// 
			resources.ApplyResources(this.hint_isochore_hint_, "hint_isochore_hint_");
			this.hint_isochore_hint_.Name = "hint_isochore_hint_";
			this.hint_isochore_hint_.TabStop = false;
			// 
			// lbl_static_1_
			// 
			resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
			this.lbl_static_1_.Name = "lbl_static_1_";
			// 
			// chk_use_min_value_
			// 
			resources.ApplyResources(this.chk_use_min_value_, "chk_use_min_value_");
			this.chk_use_min_value_.Name = "chk_use_min_value_";
			// 
			// pic_bg_bitmap_
			// 
			this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_BUTTON_NORMALIZE";
			this.pic_bg_bitmap_.AssocParamPath = "";
			resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
			this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
			this.pic_bg_bitmap_.TabStop = false;
			// 
			// lbl_l2_
			// 
			resources.ApplyResources(this.lbl_l2_, "lbl_l2_");
			this.lbl_l2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_l2_.Name = "lbl_l2_";
			// 
			// hint_use_min_max_value_hint_
			// 
			resources.ApplyResources(this.hint_use_min_max_value_hint_, "hint_use_min_max_value_hint_");
			this.hint_use_min_max_value_hint_.Name = "hint_use_min_max_value_hint_";
			this.hint_use_min_max_value_hint_.TabStop = false;
			// 
			// hint_allow_residual_
			// 
			resources.ApplyResources(this.hint_allow_residual_, "hint_allow_residual_");
			this.hint_allow_residual_.Name = "hint_allow_residual_";
			this.hint_allow_residual_.TabStop = false;
			// 
			// chk_use_max_value_percent_
			// 
			resources.ApplyResources(this.chk_use_max_value_percent_, "chk_use_max_value_percent_");
			this.chk_use_max_value_percent_.Name = "chk_use_max_value_percent_";
			// 
			// chk_use_min_value_percent_
			// 
			resources.ApplyResources(this.chk_use_min_value_percent_, "chk_use_min_value_percent_");
			this.chk_use_min_value_percent_.Name = "chk_use_min_value_percent_";
			// 
			// ed_max_value_
			// 
			resources.ApplyResources(this.ed_max_value_, "ed_max_value_");
			this.ed_max_value_.Name = "ed_max_value_";
			// 
			// ed_min_value_
			// 
			resources.ApplyResources(this.ed_min_value_, "ed_min_value_");
			this.ed_min_value_.Name = "ed_min_value_";
			// 
			// chk_use_max_value_
			// 
			resources.ApplyResources(this.chk_use_max_value_, "chk_use_max_value_");
			this.chk_use_max_value_.Name = "chk_use_max_value_";
			// 
			// chk_allow_residual_
			// 
			resources.ApplyResources(this.chk_allow_residual_, "chk_allow_residual_");
			this.chk_allow_residual_.Name = "chk_allow_residual_";
			// 
			// ed_max_residual_
			// 
			resources.ApplyResources(this.ed_max_residual_, "ed_max_residual_");
			this.ed_max_residual_.Name = "ed_max_residual_";
			// 
			// lbl_static_
			// 
			resources.ApplyResources(this.lbl_static_, "lbl_static_");
			this.lbl_static_.Name = "lbl_static_";
			// 
			// btn_reset_
			// 
			resources.ApplyResources(this.btn_reset_, "btn_reset_");
			this.btn_reset_.Name = "btn_reset_";
			tooltipInfo1.ElementName = "";
			tooltipInfo1.GUID = null;
			resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
			this.tooltips_.GetTooltip(this.btn_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
																										tooltipInfo1});
			// 
			// InterpConvergentPartIsochore_Design
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btn_reset_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.ed_max_residual_);
			this.Controls.Add(this.ed_min_value_);
			this.Controls.Add(this.ed_max_value_);
			this.Controls.Add(this.chk_use_min_value_percent_);
			this.Controls.Add(this.chk_use_max_value_percent_);
			this.Controls.Add(this.hint_allow_residual_);
			this.Controls.Add(this.hint_use_min_max_value_hint_);
			this.Controls.Add(this.lbl_l2_);
			this.Controls.Add(this.pic_bg_bitmap_);
			this.Controls.Add(this.hint_isochore_hint_);
			this.Controls.Add(this.chk_use_min_value_);
			this.Controls.Add(this.chk_allow_residual_);
			this.Controls.Add(this.lbl_static_1_);
			this.Controls.Add(this.chk_use_max_value_);
			this.Name = "InterpConvergentPartIsochore_Design";
			((System.ComponentModel.ISupportInitialize)(this.hint_isochore_hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_use_min_max_value_hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_allow_residual_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}


		/// <summary>
		/// Disposes the component container, and the tooltip provider with it, before the base
		/// class; the finally block still reaches the base if that throws, and on the finalizer
		/// path only the base is called.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (components != null)
					{
						components.Dispose();
					}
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

	// ----------------------------------------------------------------
	/// <summary>
	/// class InterpConvergentPartIsochore
	/// </summary>
	// ----------------------------------------------------------------
	internal class InterpConvergentPartIsochore : InterpConvergentPartIsochore_Design
	{
		/// <summary>
		/// Shows the settings the surface style (style is its handle) keeps for this part.
		/// </summary>
		public override unsafe void resetStyle(int style)
		{
		    base.resetStyle(style);
		    // Fills the eight controls from the style after the base class has shown its own
		    // settings.
		    StyleControlsKit.reset(Module1.ptr_interpolate_style((Identifyable*)style), this, chk_allow_residual_, chk_use_max_value_, chk_use_max_value_percent_, chk_use_min_value_, chk_use_min_value_percent_, ed_max_residual_, ed_max_value_, ed_min_value_);
		}

		/// <summary>
		/// Writes the part's settings into the surface style.
		/// </summary>
		public override unsafe bool apply(int style)
		{
		    // The page's controls are written into the style before base.apply runs, and the
		    // result is whatever base.apply reports.
		    StyleControlsKit.apply(Module1.ptr_interpolate_style((Identifyable*)style), this, chk_allow_residual_, chk_use_max_value_, chk_use_max_value_percent_, chk_use_min_value_, chk_use_min_value_percent_, ed_max_residual_, ed_max_value_, ed_min_value_);
		    return base.apply(style);
		}

		protected override Control getBtnReset()
		{
			return btn_reset_;
		}


		/// <summary>
		/// Runs the base rules first; for example, unticking the minimum checkbox then disables
		/// both the minimum edit and its percent checkbox, and ticking it enables both again.
		/// </summary>
		public override void updateDependencies()
		{
			base.updateDependencies();
			// Reads the controls through the virtual getters, and a group is left unchanged if any
			// of its controls is null.
			UiBaseControls_NS.UiEdit maxResidual = getEdMaxResidual();
			CheckBox allowResidualChk = getChkAllowResidual();

			if ((maxResidual != null) && (allowResidualChk != null))
				maxResidual.Enabled = allowResidualChk.Checked;

			CheckBox minValueChk = getChkUseMinValue();
			UiBaseControls_NS.UiEdit minValueEd = getEdMinValue();
			CheckBox minValuePctChk = getChkUseMinValuePct();

			if ((minValueEd != null) && (minValueChk != null) && (minValuePctChk != null))
			{
				minValueEd.Enabled = minValueChk.Checked;
				minValuePctChk.Enabled = minValueChk.Checked;
			}

			CheckBox maxValueChk = getChkUseMaxValue();
			UiBaseControls_NS.UiEdit maxValueEd = getEdMaxValue();
			CheckBox maxValuePctChk = getChkUseMaxValuePct();

			if ((maxValueEd != null) && (maxValueChk != null) && (maxValuePctChk != null))
			{
				maxValueEd.Enabled = maxValueChk.Checked;
				maxValuePctChk.Enabled = maxValueChk.Checked;
			}
		}

		//----------------------------------------------------------------
		// Get-Functions for UI-Controls
		//----------------------------------------------------------------
		public override UiBaseControls_NS.UiEdit getEdMaxResidual()
		{
			// These getters give the base class access to the controls declared on this page.
			return ed_max_residual_;
		}

		public override CheckBox getChkAllowResidual()
		{
			return chk_allow_residual_;
		}

		public override CheckBox getChkUseMinValue()
		{
			return chk_use_min_value_;
		}

		public override CheckBox getChkUseMinValuePct()
		{
			return chk_use_min_value_percent_;
		}

		public override CheckBox getChkUseMaxValue()
		{
			return chk_use_max_value_;
		}

		public override CheckBox getChkUseMaxValuePct()
		{
			return chk_use_max_value_percent_;
		}

		public override UiBaseControls_NS.UiEdit getEdMinValue()
		{
			return ed_min_value_;
		}

		public override UiBaseControls_NS.UiEdit getEdMaxValue()
		{
			return ed_max_value_;
		}

		public override UiBaseControls_NS.UiHelper getHintIsochoreHint()
		{
			return hint_isochore_hint_;
		}

		public override UiBaseControls_NS.UiHelper getHintUseMinMaxValueHint()
		{
			return hint_use_min_max_value_hint_;
		}

		public override UiBaseControls_NS.UiHelper getHintAllowResidual()
		{
			return hint_allow_residual_;
		}
	}
   // ----------------------------------------------------------------
} // end of namespace USP_NS
// ---------------------------------- EOF -------------------------
