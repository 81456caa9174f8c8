/*
 * Declares the ten controls of the 2D trend page as protected internal fields for the derived part
 * and builds them in InitializeComponent. The constructor calls InitializeComponent only when
 * IsInDesigner is set, so at run time the fields stay null until createControls runs the base
 * setup and then builds them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseWrapper;
using UiRoot;
using UiResourceAccess;
using UiBaseDialogs_NS;

namespace USP_NS
{
	internal class FaciesSisim2DTrendPart_Design : FaciesSisim2DTrendPartBase 
	{
		// Members
		// -------
		protected internal UiTooltipProvider tooltips_;
        protected internal Label lbl_max_prob_label_;
        protected internal UiEdit ed_max_prob_;
        protected internal UiHelper hint_scale_;
        protected internal CheckBox chk_scale_trends_;
        protected internal UiHelper hint_surface_;
        protected internal UiPictureBox pic_bg_bitmap1_;
        protected internal UiDropSite drop_drop_surface_;
        protected internal UiButton btn_get_surface_;
        protected internal CheckBox chk_use_surface_;
        protected internal UiButton btn_reset_;
		private IContainer components;

		// Constructor -- Required by Windows Form Designer
		public FaciesSisim2DTrendPart_Design()
			: base()
		{
			// This call is required by the Windows Form Designer.
			if (IsInDesigner)
				InitializeComponent();
		}

		public override void createControls()
		{
			base.createControls();
			InitializeComponent();
		}

		public override Type getDesignPageType() { return (typeof(FaciesSisim2DTrendPart_Design)); }

		/// <summary>
		/// components owns the tooltip provider; the finally runs base.Dispose(true) even if
		/// disposing it throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (components != null)
						components.Dispose();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
				base.Dispose(false);
		}

		#region Component Designer generated code

		/// <summary>
		/// Layout and text come from the resources under each control's name; only the reset button
		/// gets a tooltip.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaciesSisim2DTrendPart_Design));
			UiBaseDialogs_NS.TooltipInfo[] tooltipInfoArray1;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
			this.lbl_max_prob_label_ = new System.Windows.Forms.Label();
			this.ed_max_prob_ = new UiBaseControls_NS.UiEdit();
			this.hint_scale_ = new UiBaseControls_NS.UiHelper();
			this.chk_scale_trends_ = new System.Windows.Forms.CheckBox();
			this.hint_surface_ = new UiBaseControls_NS.UiHelper();
			this.pic_bg_bitmap1_ = new UiBaseControls_NS.UiPictureBox();
			this.drop_drop_surface_ = new UiBaseControls_NS.UiDropSite();
			this.btn_get_surface_ = new UiBaseControls_NS.UiButton();
			this.chk_use_surface_ = new System.Windows.Forms.CheckBox();
			this.btn_reset_ = new UiBaseControls_NS.UiButton();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.hint_scale_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_surface_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap1_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			this.SuspendLayout();
			// 
			// lbl_max_prob_label_
			// 
			resources.ApplyResources(this.lbl_max_prob_label_, "lbl_max_prob_label_");
			this.lbl_max_prob_label_.Name = "lbl_max_prob_label_";
			// 
			// ed_max_prob_
			// 
			resources.ApplyResources(this.ed_max_prob_, "ed_max_prob_");
			this.ed_max_prob_.Name = "ed_max_prob_";
			// 
			// hint_scale_
			// 
			resources.ApplyResources(this.hint_scale_, "hint_scale_");
			this.hint_scale_.Name = "hint_scale_";
			this.hint_scale_.TabStop = false;
			// 
			// chk_scale_trends_
			// 
			resources.ApplyResources(this.chk_scale_trends_, "chk_scale_trends_");
			this.chk_scale_trends_.Name = "chk_scale_trends_";
			// 
			// hint_surface_
			// 
			resources.ApplyResources(this.hint_surface_, "hint_surface_");
			this.hint_surface_.Name = "hint_surface_";
			this.hint_surface_.TabStop = false;
			// 
			// pic_bg_bitmap1_
			// 
			this.pic_bg_bitmap1_.Appearance.BitmapId = "IDB_SUBJECT_SURFACE_BLUE";
			resources.ApplyResources(this.pic_bg_bitmap1_, "pic_bg_bitmap1_");
			this.pic_bg_bitmap1_.Name = "pic_bg_bitmap1_";
			this.pic_bg_bitmap1_.TabStop = false;
			// 
			// drop_drop_surface_
			//
			this.drop_drop_surface_.AllowDrop = true;
			resources.ApplyResources(this.drop_drop_surface_, "drop_drop_surface_");
			this.drop_drop_surface_.Name = "drop_drop_surface_";
			// 
			// btn_get_surface_
			// 
			resources.ApplyResources(this.btn_get_surface_, "btn_get_surface_");
			this.btn_get_surface_.Name = "btn_get_surface_";
			// 
			// chk_use_surface_
			// 
			resources.ApplyResources(this.chk_use_surface_, "chk_use_surface_");
			this.chk_use_surface_.Name = "chk_use_surface_";
			// 
			// btn_reset_
			// 
			resources.ApplyResources(this.btn_reset_, "btn_reset_");
			this.btn_reset_.Name = "btn_reset_";
			// tooltipInfo1
			// 
			resources.ApplyResources(tooltipInfo4, "tooltipInfo1");
			tooltipInfoArray1 = new UiBaseDialogs_NS.TooltipInfo[1];
			tooltipInfoArray1[0] = tooltipInfo4;
			this.tooltips_.GetTooltip(this.btn_reset_).AddRange(tooltipInfoArray1);
			// 
			// FaciesSisim2DTrendPart_Design
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btn_reset_);
			this.Controls.Add(this.chk_use_surface_);
			this.Controls.Add(this.btn_get_surface_);
			this.Controls.Add(this.drop_drop_surface_);
			this.Controls.Add(this.pic_bg_bitmap1_);
			this.Controls.Add(this.hint_surface_);
			this.Controls.Add(this.chk_scale_trends_);
			this.Controls.Add(this.hint_scale_);
			this.Controls.Add(this.ed_max_prob_);
			this.Controls.Add(this.lbl_max_prob_label_);
			this.Name = "FaciesSisim2DTrendPart_Design";
			((System.ComponentModel.ISupportInitialize)(this.hint_scale_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_surface_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap1_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
