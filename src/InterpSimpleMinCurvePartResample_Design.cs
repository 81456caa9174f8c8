/*
 * Defines a panel for choosing between convergent and minimum-curvature interpolation, with a
 * global interpolation drop-down and a further button, split into a layout class and a behaviour
 * class. As on the isochore page, controls are built in the constructor only inside the designer
 * and otherwise by createControls. The derived class moves the two radio buttons and the drop-down
 * between the panel and the interpolation style behind the handle. Its getters hand the controls,
 * label, hint and buttons to the base class.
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
	/// class InterpSimpleMinCurvePartResample_Design
	/// </summary>
	// ----------------------------------------------------------------
	internal class InterpSimpleMinCurvePartResample_Design : InterpSimpleMinCurvePartBase
	{

		protected internal UiBaseControls_NS.UiPictureBox	pic_bg_bitmap_;
		protected internal UiBaseControls_NS.UiPictureBox	pic_subject_bitmap_;
		protected internal System.Windows.Forms.Label	lbl_no_name_2_;
		protected internal UiBaseControls_NS.UiComboBox	cb_global_interp_;
		protected internal UiBaseControls_NS.UiHelper	hint_global_interp_;
		protected internal UiBaseControls_NS.UiButton	btn_reset_;
		protected internal System.Windows.Forms.Label	lbl_no_name_;
		protected internal UiBaseControls_NS.UiPictureBox	pic_bg_bitmap10_;
		protected internal System.Windows.Forms.RadioButton	radio_interp_convergent_;
		protected internal System.Windows.Forms.RadioButton	radio_interp_min_curv_;
		protected internal System.Windows.Forms.Label	lbl_global_interp_label_;
		protected internal UiBaseDialogs_NS.UiTooltipProvider	tooltips_;

		protected internal UiBaseControls_NS.UiButton	btn_min_curv_settings_;

		private System.ComponentModel.IContainer components;

		// ----------------------------------------------------------------
		/// <summary>
		/// Constructor
		/// </summary>
		// ----------------------------------------------------------------
		public InterpSimpleMinCurvePartResample_Design()
		{
			// Remains true until construction finishes, so a failure in InitializeComponent
			// disposes the partly built control in the finally block.
			bool disposing = true;

			try
			{
				// Outside the designer the controls are deferred to createControls.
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
		/// Builds the base class's controls first, then this panel's own.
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
			return typeof(InterpSimpleMinCurvePartResample_Design);
		}








		/// <summary>
		/// Each control takes its layout and text from the resources under its field name; the
		/// drop-down uses DropDownList so only listed entries can be picked, not typed text.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InterpSimpleMinCurvePartResample_Design));
			UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
			this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_subject_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			this.lbl_no_name_2_ = new System.Windows.Forms.Label();
			this.lbl_global_interp_label_ = new System.Windows.Forms.Label();
			this.cb_global_interp_ = new UiBaseControls_NS.UiComboBox();
			this.hint_global_interp_ = new UiBaseControls_NS.UiHelper();
			this.btn_reset_ = new UiBaseControls_NS.UiButton();
			this.lbl_no_name_ = new System.Windows.Forms.Label();
			this.btn_min_curv_settings_ = new UiBaseControls_NS.UiButton();
			this.radio_interp_convergent_ = new System.Windows.Forms.RadioButton();
			this.radio_interp_min_curv_ = new System.Windows.Forms.RadioButton();
			this.pic_bg_bitmap10_ = new UiBaseControls_NS.UiPictureBox();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_global_interp_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap10_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			this.SuspendLayout();
			// 
			// pic_bg_bitmap_
			// 
			this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_IMAGE";
			this.pic_bg_bitmap_.AssocParamPath = "";
			resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
			this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
			this.pic_bg_bitmap_.TabStop = false;
			// 
			// pic_subject_bitmap_
			// 
			this.pic_subject_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_SURFACE";
			this.pic_subject_bitmap_.AssocParamPath = "";
			resources.ApplyResources(this.pic_subject_bitmap_, "pic_subject_bitmap_");
			this.pic_subject_bitmap_.Name = "pic_subject_bitmap_";
			this.pic_subject_bitmap_.TabStop = false;
			// 
			// lbl_no_name_2_
			// 
			resources.ApplyResources(this.lbl_no_name_2_, "lbl_no_name_2_");
			this.lbl_no_name_2_.Name = "lbl_no_name_2_";
			// 
			// lbl_global_interp_label_
			// 
			resources.ApplyResources(this.lbl_global_interp_label_, "lbl_global_interp_label_");
			this.lbl_global_interp_label_.Name = "lbl_global_interp_label_";
			// 
			// cb_global_interp_
			// 
			this.cb_global_interp_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_global_interp_.ItemStringsElementName = "";
			this.cb_global_interp_.ItemStringsGUID = null;
			resources.ApplyResources(this.cb_global_interp_, "cb_global_interp_");
			this.cb_global_interp_.Name = "cb_global_interp_";
			// 
			// hint_global_interp_
			// 
			resources.ApplyResources(this.hint_global_interp_, "hint_global_interp_");
			this.hint_global_interp_.Name = "hint_global_interp_";
			this.hint_global_interp_.TabStop = false;
			// 
			// btn_reset_
			// 
			resources.ApplyResources(this.btn_reset_, "btn_reset_");
			this.btn_reset_.Name = "btn_reset_";
			resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
			this.tooltips_.GetTooltip(this.btn_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
																										tooltipInfo1});
			// 
			// lbl_no_name_
			// 
			resources.ApplyResources(this.lbl_no_name_, "lbl_no_name_");
			this.lbl_no_name_.Name = "lbl_no_name_";
			// 
			// btn_min_curv_settings_
			// 
			resources.ApplyResources(this.btn_min_curv_settings_, "btn_min_curv_settings_");
			this.btn_min_curv_settings_.Name = "btn_min_curv_settings_";
			// 
			// radio_interp_convergent_
			// 
			resources.ApplyResources(this.radio_interp_convergent_, "radio_interp_convergent_");
			this.radio_interp_convergent_.Name = "radio_interp_convergent_";
			// 
			// radio_interp_min_curv_
			// 
			resources.ApplyResources(this.radio_interp_min_curv_, "radio_interp_min_curv_");
			this.radio_interp_min_curv_.Name = "radio_interp_min_curv_";
			// 
			// pic_bg_bitmap10_
			// 
			this.pic_bg_bitmap10_.Appearance.BitmapId = "IDB_BUTTON_INTERPOLATE";
			this.pic_bg_bitmap10_.AssocParamPath = "";
			resources.ApplyResources(this.pic_bg_bitmap10_, "pic_bg_bitmap10_");
			this.pic_bg_bitmap10_.Name = "pic_bg_bitmap10_";
			this.pic_bg_bitmap10_.TabStop = false;
			// 
			// InterpSimpleMinCurvePartResample_Design
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pic_bg_bitmap10_);
			this.Controls.Add(this.radio_interp_min_curv_);
			this.Controls.Add(this.radio_interp_convergent_);
			this.Controls.Add(this.btn_min_curv_settings_);
			this.Controls.Add(this.lbl_no_name_);
			this.Controls.Add(this.btn_reset_);
			this.Controls.Add(this.hint_global_interp_);
			this.Controls.Add(this.cb_global_interp_);
			this.Controls.Add(this.lbl_no_name_2_);
			this.Controls.Add(this.pic_subject_bitmap_);
			this.Controls.Add(this.pic_bg_bitmap_);
			this.Controls.Add(this.lbl_global_interp_label_);
			this.Name = "InterpSimpleMinCurvePartResample_Design";
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_global_interp_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap10_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}


		/// <summary>
		/// Releases the component container, which owns the tooltip provider, and the finally block
		/// still reaches base.Dispose(true) if that throws.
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
	/// class InterpSimpleMinCurvePartResample
	/// </summary>
	// ----------------------------------------------------------------
	internal class InterpSimpleMinCurvePartResample : InterpSimpleMinCurvePartResample_Design
	{
		/// <summary>
		/// Shows the settings the surface style (style is its handle) keeps for this part.
		/// </summary>
		public override unsafe void resetStyle(int style)
		{
		    base.resetStyle(style);
		    // Sets the two radio buttons and the drop-down from the style after the base class has
		    // done its part.
		    StyleControlsKit.reset(Module1.ptr_interpolate_style((Identifyable*)style), this, radio_interp_convergent_, radio_interp_min_curv_, cb_global_interp_);
		}

		/// <summary>
		/// Writes the part's settings into the surface style.
		/// </summary>
		public override unsafe bool apply(int style)
		{
		    // Writes the panel's choice into the style before base.apply runs; the value returned
		    // is base.apply's.
		    StyleControlsKit.apply(Module1.ptr_interpolate_style((Identifyable*)style), this, radio_interp_convergent_, radio_interp_min_curv_, cb_global_interp_);
		    return base.apply(style);
		}

		protected override Control getBtnReset()
		{
			return btn_reset_;
		}
		/// <summary>
		/// These getters let the base class reach the controls declared on this panel.
		/// </summary>
		protected override UiBaseControls_NS.UiComboBox getCbGlobalInterp()
		{
			return cb_global_interp_;
		}

		protected override RadioButton getRadioInterpConvergent()
		{
			return radio_interp_convergent_;
		}
		protected override RadioButton getRadioInterpMinCurv()
		{
			return radio_interp_min_curv_;
		}
		protected override Label getLblGlobalInterpLabel()
		{
			return lbl_global_interp_label_;
		}
		protected override UiBaseControls_NS.UiButton getBtnMinCurvSettings()
		{
			return btn_min_curv_settings_;
		}
		protected override Control getHintGlobalInterp()
		{
			return hint_global_interp_;
		}
	}
   // ----------------------------------------------------------------
} // end of namespace USP_NS
// ---------------------------------- EOF -------------------------
