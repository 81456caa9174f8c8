/*
 * Builds a settings page of input controls whose fields are named for a seed (with a use
 * checkbox), hurst, exponent, z maximum and z minimum, plus a background picture, a hint label and
 * a reset button. Tooltips are attached to two helpers and to the button. InitializeComponent
 * creates the controls and reads their text and layout from the class's resources. The constructor
 * calls it only in the designer; at run time createControls calls it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
// BEGIN ADD TEMPLATE INFORMATION Mon Aug 01 19:03:25 2005
// END ADD TEMPLATE INFORMATION

namespace USP_NS
{
	//**************************************************************
	// Class MsuFractalPart_Design
	//**************************************************************
	internal class MsuFractalPart_Design : GeneralInterpPart
	{
		#region static definitions


		#endregion /*static definitions*/


		#region private definitions

		#endregion /*private definitions*/


		#region protected internal member variables

		// BEGIN ADD CLASS MEMBER TEMPLATE INFORMATION Mon Aug 01 19:03:25 2005
		protected internal UiHelper hint_seed_;
		/// <summary>
		/// Every control field here is assigned only in InitializeComponent, so at run time each
		/// one stays null until createControls has run.
		/// </summary>
		protected internal UiEdit ed_seed_;
		protected internal CheckBox chk_seed_use_;
		protected internal UiHelper hint_hurst_;
		protected internal UiEdit ed_interp_hurst_;
		protected internal Label lbl_interp_hurst_label_;
		protected internal UiHelper hint_exp_;
		protected internal UiEdit cb_interp_exp_;
		protected internal Label lbl_interp_exp_label_;
		protected internal UiEdit ed_interp_zmax_;
		protected internal Label lbl_interp_zmax_label_;
		protected internal UiEdit ed_interp_zmin_;
		protected internal Label lbl_interp_zmin_label_;
		/// <summary>
		/// Shows the bitmap named by its BitmapId on a transparent background, with Red set as the
		/// replacement color, and stays out of the tab order.
		/// </summary>
		protected internal UiPictureBox pic_bg_bitmap_;
		protected internal Label lbl_interp_hint_;
		/// <summary>
		/// Created with the components container, so Dispose releases it through that container; it
		/// holds two entries for hint_hurst_, two for hint_exp_ and one for btn_reset_.
		/// </summary>
		protected internal UiTooltipProvider tooltips_;
		protected internal UiButton btn_reset_;

		// END ADD TEMPLATE INFORMATION

		#endregion /*protected internal member variables*/


		#region constants



		#endregion /*constants*/


		#region private member variables

		private IContainer components;
		// BEGIN ADD MEMBER TEMPLATE INFORMATION Mon Aug 01 19:03:25 2005
		// END ADD TEMPLATE INFORMATION

		#endregion /*private member variables*/


		#region public constructors

		// BEGIN VISIBILITY Mon Aug 01 19:03:25 2005
		public MsuFractalPart_Design()
		{
			// Becomes true only after the chosen branch finishes; if InitializeComponent throws,
			// it stays false and the finally block disposes the half-built page before the
			// exception leaves the constructor.
			Boolean initialized = false;

			try
			{
				// Outside the designer no controls are built here; createControls builds them
				// later.
				if ( !IsInDesigner )
				{
					// normal initialization
					initialized = true;

				}
				else
				{
					// BEGIN ADD CONSTRUCTOR HANDLER TEMPLATE INFORMATION Mon Aug 01 19:03:25 2005
					InitializeComponent();

					// END ADD TEMPLATE INFORMATION

					// initialization for design mode ( do not delete )
					initialized = true;

				}

			}
			finally
			{
				if ( !initialized )
				{
					// clean up
					this.Dispose( true );

				}
			}
		}
		#endregion /*public constructors*/


		#region protected internal member functions

		//--------------------------------------------------------------
		// createControls
		//--------------------------------------------------------------
		public override void createControls( )
		{
			// Runs the base class's setup first, then creates this page's controls and adds them
			// to Controls.
			base.createControls();
			InitializeComponent();
		}

		//--------------------------------------------------------------
		// getDesignPageType
		//--------------------------------------------------------------
		public override Type getDesignPageType()
		{
			// Returns this class's own type.
			return typeof( MsuFractalPart_Design );
		}
		#endregion /*protected internal member functions*/


		#region events

		#endregion /*events*/


		#region private properties


		#region private member property accessors



		#endregion /*private member property accessors*/


		#endregion /*private properties*/


		#region public member functions



		#endregion /*public member functions*/



		#region protected member functions

		//--------------------------------------------------------------
		// Dispose (overloaded)
		//--------------------------------------------------------------
		protected override void Dispose(bool disposing)
		{
			// Only an explicit dispose releases the container; the finalizer path goes straight to
			// the base.
			if ( disposing )
			{
				try
				{
					// components is still null if InitializeComponent never ran, as at run time
					// before createControls.
					if( components != null )
						components.Dispose();
				}
				finally 
				{
					// Kept in finally so the base is disposed even when disposing the container
					// throws.
					base.Dispose( disposing );
				}
			}
			else
			{
				base.Dispose(disposing);
			}
		}


		#endregion /*protected member functions*/



		#region private member functions

		// BEGIN MODIFIABLE SECTION OPTION=FullSplit Mon Aug 01 19:03:25 2005
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			//---BEGIN EDIT COMPONENTS TEMPLATE INFORMATION
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MsuFractalPart_Design));
			UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo[] _tooltips1;
			UiBaseDialogs_NS.TooltipInfo[] _tooltips2;
			UiBaseDialogs_NS.TooltipInfo[] _resetTooltipInfo;
			this.hint_seed_ = new UiBaseControls_NS.UiHelper();
			this.ed_seed_ = new UiBaseControls_NS.UiEdit();
			this.chk_seed_use_ = new System.Windows.Forms.CheckBox();
			this.hint_hurst_ = new UiBaseControls_NS.UiHelper();
			this.ed_interp_hurst_ = new UiBaseControls_NS.UiEdit();
			this.lbl_interp_hurst_label_ = new System.Windows.Forms.Label();
			this.hint_exp_ = new UiBaseControls_NS.UiHelper();
			this.cb_interp_exp_ = new UiBaseControls_NS.UiEdit();
			this.lbl_interp_exp_label_ = new System.Windows.Forms.Label();
			this.ed_interp_zmax_ = new UiBaseControls_NS.UiEdit();
			this.lbl_interp_zmax_label_ = new System.Windows.Forms.Label();
			this.ed_interp_zmin_ = new UiBaseControls_NS.UiEdit();
			this.lbl_interp_zmin_label_ = new System.Windows.Forms.Label();
			this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			this.lbl_interp_hint_ = new System.Windows.Forms.Label();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			this.btn_reset_ = new UiBaseControls_NS.UiButton();
			((System.ComponentModel.ISupportInitialize)(this.hint_seed_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_hurst_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_exp_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			this.SuspendLayout();

			//**** hint_seed_ [UiHelper] ****
			// 
			// hint_seed_
			// 
			resources.ApplyResources(this.hint_seed_, "hint_seed_");
			this.hint_seed_.Name = "hint_seed_";
			this.hint_seed_.TabStop = false;
			
			//**** ed_seed_ [UiEdit] ****
			// 
			// ed_seed_
			// 
			resources.ApplyResources(this.ed_seed_, "ed_seed_");
			this.ed_seed_.Name = "ed_seed_";

			//**** chk_seed_use_ [CheckBox] ****
			// 
			// chk_seed_use_
			// 
			resources.ApplyResources(this.chk_seed_use_, "chk_seed_use_");
			this.chk_seed_use_.Name = "chk_seed_use_";
			
			//**** hint_hurst_ [UiHelper] ****
			// 
			// hint_hurst_
			// 
			resources.ApplyResources(this.hint_hurst_, "hint_hurst_");
			this.hint_hurst_.Name = "hint_hurst_";
			this.hint_hurst_.TabStop = false;
			tooltipInfo1.ItemType = ((UiBaseDialogs_NS.TooltipType)(2));
			resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
			tooltipInfo2.ItemType = ((UiBaseDialogs_NS.TooltipType)(1));
			resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
			_tooltips1 = new UiBaseDialogs_NS.TooltipInfo[2];
			_tooltips1[0] = tooltipInfo1;
			_tooltips1[1] = tooltipInfo2;
			this.tooltips_.GetTooltip(this.hint_hurst_).AddRange(_tooltips1);
			
			//**** ed_interp_hurst_ [UiEdit] ****
			// 
			// ed_interp_hurst_
			// 
			resources.ApplyResources(this.ed_interp_hurst_, "ed_interp_hurst_");
			this.ed_interp_hurst_.Name = "ed_interp_hurst_";
			
			//**** lbl_interp_hurst_label_ [Label] ****
			// 
			// lbl_interp_hurst_label_
			// 
			resources.ApplyResources(this.lbl_interp_hurst_label_, "lbl_interp_hurst_label_");
			this.lbl_interp_hurst_label_.Name = "lbl_interp_hurst_label_";
			
			//**** hint_exp_ [UiHelper] ****
			// 
			// hint_exp_
			// 
			resources.ApplyResources(this.hint_exp_, "hint_exp_");
			this.hint_exp_.Name = "hint_exp_";
			this.hint_exp_.TabStop = false;
			tooltipInfo3.ItemType = ((UiBaseDialogs_NS.TooltipType)(2));
			resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
			tooltipInfo4.ItemType = ((UiBaseDialogs_NS.TooltipType)(1));
			resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
			_tooltips2 = new UiBaseDialogs_NS.TooltipInfo[2];
			_tooltips2[0] = tooltipInfo3;
			_tooltips2[1] = tooltipInfo4;
			this.tooltips_.GetTooltip(this.hint_exp_).AddRange(_tooltips2);
			
			//**** cb_interp_exp_ [UiEdit] ****
			// 
			// cb_interp_exp_
			// 
			resources.ApplyResources(this.cb_interp_exp_, "cb_interp_exp_");
			this.cb_interp_exp_.Name = "cb_interp_exp_";
			
			//**** lbl_interp_exp_label_ [Label] ****
			// 
			// lbl_interp_exp_label_
			// 
			resources.ApplyResources(this.lbl_interp_exp_label_, "lbl_interp_exp_label_");
			this.lbl_interp_exp_label_.Name = "lbl_interp_exp_label_";
			
			//**** ed_interp_zmax_ [UiEdit] ****
			// 
			// ed_interp_zmax_
			// 
			resources.ApplyResources(this.ed_interp_zmax_, "ed_interp_zmax_");
			this.ed_interp_zmax_.Name = "ed_interp_zmax_";
			
			//**** lbl_interp_zmax_label_ [Label] ****
			// 
			// lbl_interp_zmax_label_
			// 
			resources.ApplyResources(this.lbl_interp_zmax_label_, "lbl_interp_zmax_label_");
			this.lbl_interp_zmax_label_.Name = "lbl_interp_zmax_label_";
			
			//**** ed_interp_zmin_ [UiEdit] ****
			// 
			// ed_interp_zmin_
			// 
			resources.ApplyResources(this.ed_interp_zmin_, "ed_interp_zmin_");
			this.ed_interp_zmin_.Name = "ed_interp_zmin_";
			
			//**** lbl_interp_zmin_label_ [Label] ****
			// 
			// lbl_interp_zmin_label_
			// 
			resources.ApplyResources(this.lbl_interp_zmin_label_, "lbl_interp_zmin_label_");
			this.lbl_interp_zmin_label_.Name = "lbl_interp_zmin_label_";
			
			//**** pic_bg_bitmap_ [UiPictureBox] ****
			// 
			// pic_bg_bitmap_
			// 
			this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_PROCESS_MSU_FRACTAL";
			this.pic_bg_bitmap_.Appearance.ReplacementColor = System.Drawing.Color.Red;
			this.pic_bg_bitmap_.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
			this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
			this.pic_bg_bitmap_.TabStop = false;
			
			//**** lbl_interp_hint_ [Label] ****
			// 
			// lbl_interp_hint_
			// 
			resources.ApplyResources(this.lbl_interp_hint_, "lbl_interp_hint_");
			this.lbl_interp_hint_.Name = "lbl_interp_hint_";
			
			//**** btn_reset_ [UiButton] ****
			// 
			// btn_reset_
			// 
			resources.ApplyResources(this.btn_reset_, "btn_reset_");
			this.btn_reset_.Name = "btn_reset_";
			resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
			_resetTooltipInfo = new UiBaseDialogs_NS.TooltipInfo[1];
			_resetTooltipInfo[0] = tooltipInfo5;
			this.tooltips_.GetTooltip(this.btn_reset_).AddRange(_resetTooltipInfo);
			//---END EDIT COMPONENTS TEMPLATE INFORMATION

			//---BEGIN EDIT CODE TEMPLATE INFORMATION
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btn_reset_);
			this.Controls.Add(this.lbl_interp_hint_);
			this.Controls.Add(this.pic_bg_bitmap_);
			this.Controls.Add(this.ed_interp_zmin_);
			this.Controls.Add(this.ed_interp_zmax_);
			this.Controls.Add(this.lbl_interp_exp_label_);
			this.Controls.Add(this.cb_interp_exp_);
			this.Controls.Add(this.hint_exp_);
			this.Controls.Add(this.lbl_interp_hurst_label_);
			this.Controls.Add(this.ed_interp_hurst_);
			this.Controls.Add(this.hint_hurst_);
			this.Controls.Add(this.chk_seed_use_);
			this.Controls.Add(this.ed_seed_);
			this.Controls.Add(this.hint_seed_);
			this.Controls.Add(this.lbl_interp_zmin_label_);
			this.Controls.Add(this.lbl_interp_zmax_label_);
			this.Name = "MsuFractalPart_Design";

			
			((System.ComponentModel.ISupportInitialize)(this.hint_seed_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_hurst_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_exp_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();

			///---END EDIT CODE TEMPLATE INFORMATION
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion /*Windows Form Designer generated code*/
		// END MODIFIABLE SECTION



		#endregion /*private member functions*/

	}; // class MsuFractalPart_Design
}; // namespace USP_NS
