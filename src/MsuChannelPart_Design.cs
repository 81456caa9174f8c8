/*
 * Builds the channel part's layout: two edit boxes, labels, a background picture, help icons and a
 * reset button, with texts and placement read from the class resources. Controls are created at
 * construction only inside the designer, and otherwise later through createControls, after the
 * base has built its own.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;

using UiBaseDialogs_NS;
using UiSubjectDialogs_NS;
using UiBaseControls_NS;

using GeoLib_NS;


namespace USP_NS
{
	internal class MsuChannelPart_Design : GeneralInterpPart
	{
		protected internal UiHelper hint_polygon_;
		protected internal Label lbl_static_1_;
		protected internal Label lbl_static_;
		protected internal UiPictureBox pic_bg_bitmap_;
		protected internal UiHelper hint_thickness_;
		protected internal Label lbl_interp_hint2_;
		protected internal UiEdit ed_width_;
		protected internal Label lbl_interp_zmin_label3_;
		protected internal UiEdit ed_thickness_;
		protected internal UiTooltipProvider tooltips_;
		protected internal UiButton btn_reset_;
		protected internal Label lbl_interp_zmin_label2_;

		// Required designer variable.
		private System.ComponentModel.IContainer components;

		public MsuChannelPart_Design()
		{
			try
			{
				// Outside the designer the controls are left for createControls to build.
				if (IsInDesigner)
				{
					InitializeComponent();
				}
			}
			catch(Exception)
			{
				// A failed build disposes the partial part before the exception propagates.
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
			InitializeComponent();
		}

		public override System.Type getDesignPageType()
		{
			return typeof(MsuChannelPart_Design);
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
						// This also disposes tooltips_, which was registered in this container.
						components.Dispose();
					}
				}
			}
			finally
			{
				base.Dispose( disposing );
			}
		}

		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MsuChannelPart_Design));
            UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
            this.hint_polygon_ = new UiBaseControls_NS.UiHelper();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.hint_thickness_ = new UiBaseControls_NS.UiHelper();
            this.lbl_interp_hint2_ = new System.Windows.Forms.Label();
            this.ed_width_ = new UiBaseControls_NS.UiEdit();
            this.lbl_interp_zmin_label3_ = new System.Windows.Forms.Label();
            this.lbl_interp_zmin_label2_ = new System.Windows.Forms.Label();
            this.ed_thickness_ = new UiBaseControls_NS.UiEdit();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            this.btn_reset_ = new UiBaseControls_NS.UiButton();
            ((System.ComponentModel.ISupportInitialize)(this.hint_polygon_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_thickness_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.SuspendLayout();
            // 
            // hint_polygon_
            // 
            resources.ApplyResources(this.hint_polygon_, "hint_polygon_");
            this.hint_polygon_.Name = "hint_polygon_";
            this.hint_polygon_.TabStop = false;
            tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.MultilineSpecifiedAsIs;
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            tooltipInfo2.BitmapId = "IDB_PROCESS_MSU_CHANNEL_MAP";
            tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.Bitmap;
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            this.tooltips_.GetTooltip(this.hint_polygon_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1,
            tooltipInfo2});
            // 
            // lbl_static_1_
            // 
            resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
            this.lbl_static_1_.Name = "lbl_static_1_";
            // 
            // lbl_static_
            // 
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // 
            // pic_bg_bitmap_
            // 
            this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_PROCESS_MSU_CHANNEL";
            resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
            this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
            this.pic_bg_bitmap_.TabStop = false;
            // 
            // hint_thickness_
            // 
            resources.ApplyResources(this.hint_thickness_, "hint_thickness_");
            this.hint_thickness_.Name = "hint_thickness_";
            this.hint_thickness_.TabStop = false;
            tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.MultilineSpecifiedAsIs;
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.Bitmap;
            resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
            tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.Bitmap;
            resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
            this.tooltips_.GetTooltip(this.hint_thickness_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo3,
            tooltipInfo4,
            tooltipInfo5});
            // 
            // lbl_interp_hint2_
            // 
            resources.ApplyResources(this.lbl_interp_hint2_, "lbl_interp_hint2_");
            this.lbl_interp_hint2_.Name = "lbl_interp_hint2_";
            // 
            // ed_width_
            // 
            resources.ApplyResources(this.ed_width_, "ed_width_");
            this.ed_width_.Name = "ed_width_";
            // 
            // lbl_interp_zmin_label3_
            // 
            resources.ApplyResources(this.lbl_interp_zmin_label3_, "lbl_interp_zmin_label3_");
            this.lbl_interp_zmin_label3_.Name = "lbl_interp_zmin_label3_";
            // 
            // lbl_interp_zmin_label2_
            // 
            resources.ApplyResources(this.lbl_interp_zmin_label2_, "lbl_interp_zmin_label2_");
            this.lbl_interp_zmin_label2_.Name = "lbl_interp_zmin_label2_";
            // 
            // ed_thickness_
            // 
            resources.ApplyResources(this.ed_thickness_, "ed_thickness_");
            this.ed_thickness_.Name = "ed_thickness_";
            // 
            // btn_reset_
            // 
            resources.ApplyResources(this.btn_reset_, "btn_reset_");
            this.btn_reset_.Name = "btn_reset_";
            resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
            this.tooltips_.GetTooltip(this.btn_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo6});
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_reset_);
            this.Controls.Add(this.ed_thickness_);
            this.Controls.Add(this.lbl_interp_zmin_label2_);
            this.Controls.Add(this.lbl_interp_zmin_label3_);
            this.Controls.Add(this.ed_width_);
            this.Controls.Add(this.lbl_interp_hint2_);
            this.Controls.Add(this.hint_thickness_);
            this.Controls.Add(this.pic_bg_bitmap_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.lbl_static_1_);
            this.Controls.Add(this.hint_polygon_);
            this.Name = "MsuChannelPart_Design";
            ((System.ComponentModel.ISupportInitialize)(this.hint_polygon_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_thickness_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
