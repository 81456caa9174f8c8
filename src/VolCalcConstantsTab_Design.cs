/*
 * Builds a static page of twelve labels, five factor bitmaps and three hint icons, each hint
 * carrying one tooltip entry. ComponentResourceManager applies each control's text and layout from
 * resources keyed by the control's name, so captions and positions live in the resource file. The
 * controls are built when createControls runs, or directly in the constructor when running inside
 * the designer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiResources_NS;

namespace USP_NS
{
	internal class VolCalcConstantsTab_Design : UiPart
	{
		protected internal Label lbl_no_name_11_;
		protected internal Label lbl_no_name_10_;
		protected internal Label lbl_no_name_9_;
		protected internal Label lbl_no_name_8_;
		protected internal Label lbl_no_name_7_;
		protected internal Label lbl_no_name_6_;
		protected internal Label lbl_no_name_5_;
		protected internal Label lbl_no_name_4_;
		protected internal Label lbl_no_name_3_;
		protected internal Label lbl_no_name_2_;
		protected internal Label lbl_no_name_1_;
		protected internal Label lbl_no_name_;
		protected internal UiPictureBox pic_bitmap1_;
		protected internal UiPictureBox pic_bitmap2_;
		protected internal UiPictureBox pic_bitmap3_;
		protected internal UiPictureBox pic_bitmap4_;
		protected internal UiHelper hint1_;
		protected internal UiHelper hint2_;
		protected internal UiHelper hint3_;
		protected internal UiTooltipProvider tooltips_;
		protected internal UiPictureBox pic_bitmap5_;
		private System.ComponentModel.IContainer components;


		public VolCalcConstantsTab_Design()
		{bool constructed = false;
		// Outside the designer no controls are built here, because createControls builds them. If
		// construction throws, the finally block disposes the partly built part.
		try {if (IsInDesigner) { InitializeComponent();
		} constructed = true;} finally { if (! constructed) Dispose(true); }
		}


		public override void createControls()
		{base.createControls();
		InitializeComponent();
		}


		public override Type getDesignPageType()
		{return typeof(VolCalcConstantsTab_Design);
		}


		private void InitializeComponent()
		{components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VolCalcConstantsTab_Design));
		UiBaseDialogs_NS.TooltipInfo tooltipInfo3;
		UiBaseDialogs_NS.TooltipInfo tooltipInfo2;
		UiBaseDialogs_NS.TooltipInfo tooltipInfo1;
		tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
		tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
		lbl_no_name_11_ = new System.Windows.Forms.Label();
		lbl_no_name_10_ = new System.Windows.Forms.Label();
		lbl_no_name_9_ = new System.Windows.Forms.Label();
		lbl_no_name_8_ = new System.Windows.Forms.Label();
		lbl_no_name_7_ = new System.Windows.Forms.Label();
		lbl_no_name_6_ = new System.Windows.Forms.Label();
		lbl_no_name_5_ = new System.Windows.Forms.Label();
		lbl_no_name_4_ = new System.Windows.Forms.Label();
		lbl_no_name_3_ = new System.Windows.Forms.Label();
		lbl_no_name_2_ = new System.Windows.Forms.Label();
		lbl_no_name_1_ = new System.Windows.Forms.Label();
		lbl_no_name_ = new System.Windows.Forms.Label();
		this.pic_bitmap1_ = new UiBaseControls_NS.UiPictureBox();
		this.pic_bitmap2_ = new UiBaseControls_NS.UiPictureBox();
		this.pic_bitmap3_ = new UiBaseControls_NS.UiPictureBox();
		this.pic_bitmap4_ = new UiBaseControls_NS.UiPictureBox();
		this.pic_bitmap5_ = new UiBaseControls_NS.UiPictureBox();
		hint1_ = new UiBaseControls_NS.UiHelper();
		hint2_ = new UiBaseControls_NS.UiHelper();
		hint3_ = new UiBaseControls_NS.UiHelper();
		tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(components);
		((System.ComponentModel.ISupportInitialize)(this.pic_bitmap1_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.pic_bitmap2_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.pic_bitmap3_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.pic_bitmap4_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.pic_bitmap5_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.hint1_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.hint2_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.hint3_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
		this.SuspendLayout();
		//
		// lbl_no_name_11_
		//
		resources.ApplyResources(lbl_no_name_11_, "lbl_no_name_11_");
		lbl_no_name_11_.Name = "lbl_no_name_11_";
		//
		// lbl_no_name_10_
		//
		resources.ApplyResources(lbl_no_name_10_, "lbl_no_name_10_");
		lbl_no_name_10_.Name = "lbl_no_name_10_";
		//
		// lbl_no_name_9_
		//
		resources.ApplyResources(lbl_no_name_9_, "lbl_no_name_9_");
		lbl_no_name_9_.Name = "lbl_no_name_9_";
		//
		// lbl_no_name_8_
		//
		resources.ApplyResources(lbl_no_name_8_, "lbl_no_name_8_");
		lbl_no_name_8_.Name = "lbl_no_name_8_";
		//
		// lbl_no_name_7_
		//
		resources.ApplyResources(lbl_no_name_7_, "lbl_no_name_7_");
		lbl_no_name_7_.Name = "lbl_no_name_7_";
		//
		// lbl_no_name_6_
		//
		resources.ApplyResources(lbl_no_name_6_, "lbl_no_name_6_");
		lbl_no_name_6_.Name = "lbl_no_name_6_";
		//
		// lbl_no_name_5_
		//
		resources.ApplyResources(lbl_no_name_5_, "lbl_no_name_5_");
		lbl_no_name_5_.Name = "lbl_no_name_5_";
		//
		// lbl_no_name_4_
		//
		resources.ApplyResources(lbl_no_name_4_, "lbl_no_name_4_");
		lbl_no_name_4_.Name = "lbl_no_name_4_";
		//
		// lbl_no_name_3_
		//
		resources.ApplyResources(lbl_no_name_3_, "lbl_no_name_3_");
		lbl_no_name_3_.Name = "lbl_no_name_3_";
		//
		// lbl_no_name_2_
		//
		resources.ApplyResources(lbl_no_name_2_, "lbl_no_name_2_");
		lbl_no_name_2_.Name = "lbl_no_name_2_";
		//
		// lbl_no_name_1_
		//
		resources.ApplyResources(lbl_no_name_1_, "lbl_no_name_1_");
		lbl_no_name_1_.Name = "lbl_no_name_1_";
		//
		// lbl_no_name_
		//
		resources.ApplyResources(lbl_no_name_, "lbl_no_name_");
		lbl_no_name_.Name = "lbl_no_name_";
		//
		// pic_bitmap1_
		//
		this.pic_bitmap1_.Appearance.BitmapId = "IDB_PROPERTY_BO_FACTOR";
		this.pic_bitmap1_.Appearance.ReplacementColor = System.Drawing.Color.Red;
		this.pic_bitmap1_.BackColor = System.Drawing.Color.White;
		resources.ApplyResources(this.pic_bitmap1_, "pic_bitmap1_");
		this.pic_bitmap1_.Name = "pic_bitmap1_";
		this.pic_bitmap1_.TabStop = false;
		//
		// pic_bitmap2_
		//
		this.pic_bitmap2_.Appearance.BitmapId = "IDB_PROPERTY_BG_FACTOR";
		this.pic_bitmap2_.Appearance.ReplacementColor = System.Drawing.Color.Red;
		this.pic_bitmap2_.BackColor = System.Drawing.Color.White;
		resources.ApplyResources(this.pic_bitmap2_, "pic_bitmap2_");
		this.pic_bitmap2_.Name = "pic_bitmap2_";
		this.pic_bitmap2_.TabStop = false;
		//
		// pic_bitmap3_
		//
		this.pic_bitmap3_.Appearance.BitmapId = "IDB_PROPERTY_RS_FACTOR";
		this.pic_bitmap3_.Appearance.ReplacementColor = System.Drawing.Color.Red;
		this.pic_bitmap3_.BackColor = System.Drawing.Color.White;
		resources.ApplyResources(this.pic_bitmap3_, "pic_bitmap3_");
		this.pic_bitmap3_.Name = "pic_bitmap3_";
		this.pic_bitmap3_.TabStop = false;
		//
		// pic_bitmap4_
		//
		this.pic_bitmap4_.Appearance.BitmapId = "IDB_PROPERTY_RV_FACTOR";
		this.pic_bitmap4_.Appearance.ReplacementColor = System.Drawing.Color.Red;
		this.pic_bitmap4_.BackColor = System.Drawing.Color.White;
		resources.ApplyResources(this.pic_bitmap4_, "pic_bitmap4_");
		this.pic_bitmap4_.Name = "pic_bitmap4_";
		this.pic_bitmap4_.TabStop = false;
		//
		// pic_bitmap5_
		//
		this.pic_bitmap5_.Appearance.BitmapId = "IDB_PROPERTY_RECOVERY_FACTOR";
		this.pic_bitmap5_.Appearance.ReplacementColor = System.Drawing.Color.Red;
		this.pic_bitmap5_.BackColor = System.Drawing.Color.White;
		resources.ApplyResources(this.pic_bitmap5_, "pic_bitmap5_");
		this.pic_bitmap5_.Name = "pic_bitmap5_";
		this.pic_bitmap5_.TabStop = false;
		//
		// hint1_
		//
		resources.ApplyResources(hint1_, "hint1_");
		hint1_.Name = "hint1_";
		hint1_.TabStop = false;
		resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
		tooltips_.GetTooltip(hint1_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
		tooltipInfo1});
		//
		// hint2_
		//
		resources.ApplyResources(hint2_, "hint2_");
		hint2_.Name = "hint2_";
		hint2_.TabStop = false;
		resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
		tooltips_.GetTooltip(hint2_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
		tooltipInfo2});
		//
		// hint3_
		//
		resources.ApplyResources(hint3_, "hint3_");
		hint3_.Name = "hint3_";
		hint3_.TabStop = false;
		resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
		tooltips_.GetTooltip(hint3_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
		tooltipInfo3});
		//
		// $this
		//
		resources.ApplyResources(this, "$this");
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.hint3_);
		this.Controls.Add(this.hint2_);
		this.Controls.Add(this.hint1_);
		this.Controls.Add(this.pic_bitmap5_);
		this.Controls.Add(this.pic_bitmap4_);
		this.Controls.Add(this.pic_bitmap3_);
		this.Controls.Add(this.pic_bitmap2_);
		this.Controls.Add(this.pic_bitmap1_);
		this.Controls.Add(this.lbl_no_name_);
		this.Controls.Add(this.lbl_no_name_1_);
		this.Controls.Add(this.lbl_no_name_2_);
		this.Controls.Add(this.lbl_no_name_3_);
		this.Controls.Add(this.lbl_no_name_4_);
		this.Controls.Add(this.lbl_no_name_5_);
		this.Controls.Add(this.lbl_no_name_6_);
		this.Controls.Add(this.lbl_no_name_7_);
		this.Controls.Add(this.lbl_no_name_8_);
		this.Controls.Add(this.lbl_no_name_9_);
		this.Controls.Add(this.lbl_no_name_10_);
		this.Controls.Add(this.lbl_no_name_11_);
		this.Name = "VolCalcConstantsTab_Design";
		((System.ComponentModel.ISupportInitialize)(this.pic_bitmap1_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.pic_bitmap2_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.pic_bitmap3_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.pic_bitmap4_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.pic_bitmap5_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.hint1_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.hint2_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.hint3_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
		}
	}
}
