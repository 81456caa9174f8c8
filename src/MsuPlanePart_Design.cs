/*
 * Builds a settings page with edits named for x, y and z position, dip and azimuth, numbered
 * static labels and two hint labels. It also holds three picture boxes whose bitmaps are picked by
 * id, a position helper with two tooltip entries and a reset button with one. InitializeComponent
 * creates these controls and reads their text, positions and sizes from the class's resources. The
 * constructor calls it only in the designer. At run time createControls calls it after the base
 * class's own step.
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
	// Class MsuPlanePart_Design
	//**************************************************************
	internal class MsuPlanePart_Design : GeneralInterpPart
	{
		#region static definitions


		#endregion /*static definitions*/


		#region private definitions

		#endregion /*private definitions*/


		#region protected internal member variables

		// BEGIN ADD CLASS MEMBER TEMPLATE INFORMATION Mon Aug 01 19:03:25 2005
		protected internal UiPictureBox pic_bg_bitmap_2_;
		/// <summary>
		/// Every control field is assigned only in InitializeComponent, so at run time each stays
		/// null until createControls runs; this picture box and pic_bg_bitmap_2_ differ only in
		/// their BitmapId and are both kept out of the tab order.
		/// </summary>
		protected internal UiPictureBox pic_bg_bitmap_1_;
		/// <summary>
		/// Gets two tooltip entries built from the resource keys tooltipInfo1 and tooltipInfo2, in
		/// that order.
		/// </summary>
		protected internal UiHelper hint_position_;
		protected internal Label lbl_static_8_;
		protected internal Label lbl_static_7_;
		protected internal Label lbl_static_6_;
		protected internal Label lbl_static_5_;
		protected internal UiPictureBox pic_bg_bitmap_;
		protected internal Label lbl_static_4_;
		protected internal Label lbl_static_3_;
		protected internal UiEdit ed_dip_;
		protected internal Label lbl_static_2_;
		protected internal Label lbl_static_1_;
		protected internal Label lbl_static_;
		protected internal Label lbl_interp_hint3_;
		protected internal UiEdit ed_z_;
		protected internal UiEdit ed_y_;
		protected internal UiEdit ed_x_;
		protected internal UiEdit cb_azimuth_;
		/// <summary>
		/// Made with the components container, so Dispose releases it through that container and
		/// not by a call of its own.
		/// </summary>
		protected internal UiTooltipProvider tooltips_;
		protected internal UiButton btn_reset_;


        /// <summary>
        /// Declared apart from the other labels, but created, given resources and added to Controls
        /// in the same way.
        /// </summary>
        protected internal Label lbl_interp_hint2_;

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
		public MsuPlanePart_Design()
		{
			// Set only once the chosen branch completes; an exception from InitializeComponent
			// leaves it false, so the finally block disposes the partly built page before the
			// exception propagates.
			Boolean initialized = false;

			try
			{
				// At run time nothing is built here; createControls creates the controls
				// afterwards.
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
			// The base class's step runs before this page's controls are created and added to
			// Controls.
			base.createControls();
			InitializeComponent();
		}

		//--------------------------------------------------------------
		// getDesignPageType
		//--------------------------------------------------------------
		public override Type getDesignPageType()
		{
			// Reports this page's own class as its design page type.
			return typeof( MsuPlanePart_Design );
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
			// The container is released only on an explicit dispose; finalization passes straight
			// to the base.
			if ( disposing )
			{
				try
				{
					// Still null when InitializeComponent never ran, which happens at run time
					// before createControls.
					if( components != null )
						components.Dispose();
				}
				finally 
				{
					// In finally so the base class is disposed even if releasing the container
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MsuPlanePart_Design));
			UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo[] _tooltips1;
			UiBaseDialogs_NS.TooltipInfo[] _resetTooltipInfo;
			this.pic_bg_bitmap_2_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_bg_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
			this.hint_position_ = new UiBaseControls_NS.UiHelper();
			this.ed_z_ = new UiBaseControls_NS.UiEdit();
			this.lbl_static_8_ = new System.Windows.Forms.Label();
			this.ed_y_ = new UiBaseControls_NS.UiEdit();
			this.lbl_static_7_ = new System.Windows.Forms.Label();
			this.ed_x_ = new UiBaseControls_NS.UiEdit();
			this.lbl_static_6_ = new System.Windows.Forms.Label();
			this.lbl_static_5_ = new System.Windows.Forms.Label();
			this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			this.lbl_static_4_ = new System.Windows.Forms.Label();
			this.lbl_static_3_ = new System.Windows.Forms.Label();
			this.ed_dip_ = new UiBaseControls_NS.UiEdit();
			this.lbl_static_2_ = new System.Windows.Forms.Label();
			this.lbl_static_1_ = new System.Windows.Forms.Label();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.lbl_interp_hint3_ = new System.Windows.Forms.Label();
			this.lbl_interp_hint2_ = new System.Windows.Forms.Label();
			this.cb_azimuth_ = new UiBaseControls_NS.UiEdit();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			this.btn_reset_ = new UiBaseControls_NS.UiButton();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_position_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			this.SuspendLayout();

			//**** pic_bg_bitmap_2_ [UiPictureBox] ****
			this.pic_bg_bitmap_2_.Appearance.BitmapId = "IDB_BUTTON_GRID_DIP_AZIMUTH";
			// 
			// pic_bg_bitmap_2_
			// 
			resources.ApplyResources(this.pic_bg_bitmap_2_, "pic_bg_bitmap_2_");
			this.pic_bg_bitmap_2_.Name = "pic_bg_bitmap_2_";
			this.pic_bg_bitmap_2_.TabStop = false;
			
			//**** pic_bg_bitmap_1_ [UiPictureBox] ****
			this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_BUTTON_GRID_DIP_ANGLE";
			// 
			// pic_bg_bitmap_1_
			// 
			resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
			this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
			this.pic_bg_bitmap_1_.TabStop = false;
			
			//**** hint_position_ [UiHelper] ****
			// 
			// hint_position_
			// 
			resources.ApplyResources(this.hint_position_, "hint_position_");
			this.hint_position_.Name = "hint_position_";
			this.hint_position_.TabStop = false;
			tooltipInfo1.ItemType = ((UiBaseDialogs_NS.TooltipType)(2));
			resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
			tooltipInfo2.ItemType = ((UiBaseDialogs_NS.TooltipType)(1));
			resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
			_tooltips1 = new UiBaseDialogs_NS.TooltipInfo[2];
			_tooltips1[0] = tooltipInfo1;
			_tooltips1[1] = tooltipInfo2;
			this.tooltips_.GetTooltip(this.hint_position_).AddRange(_tooltips1);
			
			//**** ed_z_ [UiEdit] ****
			// 
			// ed_z_
			// 
			resources.ApplyResources(this.ed_z_, "ed_z_");
			this.ed_z_.Name = "ed_z_";
			
			//**** lbl_static_8_ [Label] ****
			// 
			// lbl_static_8_
			// 
			resources.ApplyResources(this.lbl_static_8_, "lbl_static_8_");
			this.lbl_static_8_.Name = "lbl_static_8_";
			
			//**** ed_y_ [UiEdit] ****
			// 
			// ed_y_
			// 
			resources.ApplyResources(this.ed_y_, "ed_y_");
			this.ed_y_.Name = "ed_y_";
			
			//**** lbl_static_7_ [Label] ****
			// 
			// lbl_static_7_
			// 
			resources.ApplyResources(this.lbl_static_7_, "lbl_static_7_");
			this.lbl_static_7_.Name = "lbl_static_7_";
			
			//**** ed_x_ [UiEdit] ****
			// 
			// ed_x_
			// 
			resources.ApplyResources(this.ed_x_, "ed_x_");
			this.ed_x_.Name = "ed_x_";
			
			//**** lbl_static_6_ [Label] ****
			// 
			// lbl_static_6_
			// 
			resources.ApplyResources(this.lbl_static_6_, "lbl_static_6_");
			this.lbl_static_6_.Name = "lbl_static_6_";
			
			//**** lbl_static_5_ [Label] ****
			// 
			// lbl_static_5_
			// 
			resources.ApplyResources(this.lbl_static_5_, "lbl_static_5_");
			this.lbl_static_5_.Name = "lbl_static_5_";
			
			//**** pic_bg_bitmap_ [UiPictureBox] ****
			this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_PROCESS_MSU_PLANE";
			// 
			// pic_bg_bitmap_
			// 
			resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
			this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
			this.pic_bg_bitmap_.TabStop = false;
			
			//**** lbl_static_4_ [Label] ****
			// 
			// lbl_static_4_
			// 
			resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
			this.lbl_static_4_.Name = "lbl_static_4_";
			
			//**** lbl_static_3_ [Label] ****
			// 
			// lbl_static_3_
			// 
			resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
			this.lbl_static_3_.Name = "lbl_static_3_";
			
			//**** ed_dip_ [UiEdit] ****
			// 
			// ed_dip_
			// 
			resources.ApplyResources(this.ed_dip_, "ed_dip_");
			this.ed_dip_.Name = "ed_dip_";
			
			//**** lbl_static_2_ [Label] ****
			// 
			// lbl_static_2_
			// 
			resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
			this.lbl_static_2_.Name = "lbl_static_2_";
			
			//**** lbl_static_1_ [Label] ****
			// 
			// lbl_static_1_
			// 
			resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
			this.lbl_static_1_.Name = "lbl_static_1_";
			
			//**** lbl_static_ [Label] ****
			// 
			// lbl_static_
			// 
			resources.ApplyResources(this.lbl_static_, "lbl_static_");
			this.lbl_static_.Name = "lbl_static_";
			
			//**** lbl_interp_hint3_ [Label] ****
			// 
			// lbl_interp_hint3_
			// 
			resources.ApplyResources(this.lbl_interp_hint3_, "lbl_interp_hint3_");
			this.lbl_interp_hint3_.Name = "lbl_interp_hint3_";
			
			//**** lbl_interp_hint2_ [Label] ****
			// 
			// lbl_interp_hint2_
			// 
			resources.ApplyResources(this.lbl_interp_hint2_, "lbl_interp_hint2_");
			this.lbl_interp_hint2_.Name = "lbl_interp_hint2_";
			
			//**** cb_azimuth_ [UiEdit] ****
			// 
			// cb_azimuth_
			// 
			resources.ApplyResources(this.cb_azimuth_, "cb_azimuth_");
			this.cb_azimuth_.Name = "cb_azimuth_";
			
			//**** btn_reset_ [UiButton] ****
			// 
			// btn_reset_
			// 
			resources.ApplyResources(this.btn_reset_, "btn_reset_");
			this.btn_reset_.Name = "btn_reset_";
			resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
			_resetTooltipInfo = new UiBaseDialogs_NS.TooltipInfo[1];
			_resetTooltipInfo[0] = tooltipInfo3;
			this.tooltips_.GetTooltip(this.btn_reset_).AddRange(_resetTooltipInfo);
			//---END EDIT COMPONENTS TEMPLATE INFORMATION

			//---BEGIN EDIT CODE TEMPLATE INFORMATION
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btn_reset_);
			this.Controls.Add(this.cb_azimuth_);
			this.Controls.Add(this.lbl_interp_hint2_);
			this.Controls.Add(this.lbl_interp_hint3_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.lbl_static_1_);
			this.Controls.Add(this.lbl_static_2_);
			this.Controls.Add(this.ed_dip_);
			this.Controls.Add(this.lbl_static_3_);
			this.Controls.Add(this.lbl_static_4_);
			this.Controls.Add(this.pic_bg_bitmap_);
			this.Controls.Add(this.lbl_static_5_);
			this.Controls.Add(this.lbl_static_6_);
			this.Controls.Add(this.ed_x_);
			this.Controls.Add(this.lbl_static_7_);
			this.Controls.Add(this.ed_y_);
			this.Controls.Add(this.lbl_static_8_);
			this.Controls.Add(this.ed_z_);
			this.Controls.Add(this.hint_position_);
			this.Controls.Add(this.pic_bg_bitmap_1_);
			this.Controls.Add(this.pic_bg_bitmap_2_);
			this.Name = "MsuPlanePart_Design";

			
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_position_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();

			///---END EDIT CODE TEMPLATE INFORMATION
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion /*Windows Form Designer generated code*/
		// END MODIFIABLE SECTION



		#endregion /*private member functions*/

	}; // class MsuPlanePart_Design
}; // namespace USP_NS
