using System.Drawing;

using UiBaseControls_NS;
using UiBaseDialogs_NS;

namespace USP_NS
{
	partial class InterpInterfingeringPart_Design : GeneralInterpPart
    {
        protected internal UiBaseControls_NS.UiHelper  hint_variance_;
        protected internal UiBaseControls_NS.UiEdit  ed_variance_;
        protected internal System.Windows.Forms.Label  lbl_static_10_;
        protected internal System.Windows.Forms.Label  lbl_l3_;
        protected internal System.Windows.Forms.Label  lbl_l2_;
        protected internal UiBaseControls_NS.UiHelper  hint_variogram_;
        protected internal UiBaseControls_NS.UiPictureBox  pic_bg_bitmap13_;
        protected internal UiBaseControls_NS.UiEdit  ed_sill_;
        protected internal UiBaseControls_NS.UiPictureBox  pic_bg_bitmap12_;
        protected internal UiBaseControls_NS.UiComboBox  cb_variogram_type_;
        protected internal System.Windows.Forms.Label  lbl_static_9_;
        protected internal System.Windows.Forms.Label  lbl_variogram_bitmap_;
        protected internal System.Windows.Forms.Label  lbl_l1_;
        protected internal System.Windows.Forms.Label  lbl_static_8_;
        protected internal System.Windows.Forms.Label  lbl_static_7_;
        protected internal UiBaseControls_NS.UiEdit  ed_nugget_;
        protected internal System.Windows.Forms.Label  lbl_static_6_;
        protected internal System.Windows.Forms.Label  lbl_static_5_;
        protected internal UiBaseControls_NS.UiHelper  hint_range_;
        protected internal System.Windows.Forms.Label lbl_dip_label_;
        protected internal System.Windows.Forms.Label lbl_static_4_;
        protected internal UiBaseControls_NS.UiEdit  ed_dip_;
        protected internal System.Windows.Forms.Label lbl_static_3_;
        protected internal System.Windows.Forms.Label lbl_static_2_;
        protected internal System.Windows.Forms.Label lbl_static_1_;
        protected internal System.Windows.Forms.Label lbl_static_;
        protected internal UiBaseControls_NS.UiEdit  ed_range_z_;
        protected internal UiBaseControls_NS.UiEdit  ed_range_y_;
        protected internal UiBaseControls_NS.UiEdit  ed_range_x_;
        protected internal UiBaseDialogs_NS.UiTooltipProvider  tooltips_;
        protected internal UiBaseControls_NS.UiButton btn_reset_;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#region Component Designer generated code
        //DO NOT MODIFY contents of InitializeComponent method
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InterpInterfingeringPart_Design));
            this.hint_variance_ = new UiBaseControls_NS.UiHelper();
            this.ed_variance_ = new UiBaseControls_NS.UiEdit();
            this.lbl_static_10_ = new System.Windows.Forms.Label();
            this.lbl_l3_ = new System.Windows.Forms.Label();
            this.lbl_l2_ = new System.Windows.Forms.Label();
            this.hint_variogram_ = new UiBaseControls_NS.UiHelper();
            this.pic_bg_bitmap13_ = new UiBaseControls_NS.UiPictureBox();
            this.ed_sill_ = new UiBaseControls_NS.UiEdit();
            this.pic_bg_bitmap12_ = new UiBaseControls_NS.UiPictureBox();
            this.cb_variogram_type_ = new UiBaseControls_NS.UiComboBox();
            this.lbl_static_9_ = new System.Windows.Forms.Label();
            this.lbl_variogram_bitmap_ = new System.Windows.Forms.Label();
            this.lbl_l1_ = new System.Windows.Forms.Label();
            this.lbl_static_8_ = new System.Windows.Forms.Label();
            this.lbl_static_7_ = new System.Windows.Forms.Label();
            this.ed_nugget_ = new UiBaseControls_NS.UiEdit();
            this.lbl_static_6_ = new System.Windows.Forms.Label();
            this.lbl_static_5_ = new System.Windows.Forms.Label();
            this.hint_range_ = new UiBaseControls_NS.UiHelper();
            this.lbl_dip_label_ = new System.Windows.Forms.Label();
            this.lbl_static_4_ = new System.Windows.Forms.Label();
            this.ed_dip_ = new UiBaseControls_NS.UiEdit();
            this.ed_range_z_ = new UiBaseControls_NS.UiEdit();
            this.lbl_static_3_ = new System.Windows.Forms.Label();
            this.lbl_static_2_ = new System.Windows.Forms.Label();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            this.ed_range_y_ = new UiBaseControls_NS.UiEdit();
            this.ed_range_x_ = new UiBaseControls_NS.UiEdit();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.btn_reset_ = new UiBaseControls_NS.UiButton();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.hint_variance_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_variogram_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap13_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap12_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_range_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.SuspendLayout();
            // 
            // hint_variance_
            // 
            this.hint_variance_.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.hint_variance_, "hint_variance_");
            this.hint_variance_.Name = "hint_variance_";
            this.hint_variance_.TabStop = false;

            TooltipInfo tooltipInfo1 = new TooltipInfo();

            TooltipInfo tooltipInfo2 = new TooltipInfo();

            TooltipInfo[] tooltipInfo2_1 = new TooltipInfo[2];
                tooltipInfo1.ItemType = TooltipType.Warning;
                resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
                tooltipInfo2.ItemType = TooltipType.Help;
                resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
                tooltipInfo2_1[0] = tooltipInfo1;
                tooltipInfo2_1[1] = tooltipInfo2;
                this.tooltips_.GetTooltip(this.hint_variance_).AddRange(tooltipInfo2_1);
            // 
            // ed_variance_
            // 
            resources.ApplyResources(this.ed_variance_, "ed_variance_");
            this.ed_variance_.Name = "ed_variance_";
            // 
            // lbl_static_10_
            // 
            resources.ApplyResources(this.lbl_static_10_, "lbl_static_10_");
            this.lbl_static_10_.Name = "lbl_static_10_";
            // 
            // lbl_l3_
            // 
            resources.ApplyResources(this.lbl_l3_, "lbl_l3_");
            this.lbl_l3_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_l3_.Name = "lbl_l3_";
            // 
            // lbl_l2_
            // 
            resources.ApplyResources(this.lbl_l2_, "lbl_l2_");
            this.lbl_l2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_l2_.Name = "lbl_l2_";
            // 
            // hint_variogram_
            // 
            this.hint_variogram_.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.hint_variogram_, "hint_variogram_");
            this.hint_variogram_.Name = "hint_variogram_";
            this.hint_variogram_.TabStop = false;

            TooltipInfo tooltipInfo3 = new TooltipInfo();

            TooltipInfo tooltipInfo4 = new TooltipInfo();

            TooltipInfo tooltipInfo5 = new TooltipInfo();

            TooltipInfo tooltipInfo6 = new TooltipInfo();

            TooltipInfo tooltipInfo7 = new TooltipInfo();

            TooltipInfo tooltipInfo8 = new TooltipInfo();

            TooltipInfo tooltipInfo9 = new TooltipInfo();

            TooltipInfo tooltipInfo10 = new TooltipInfo();

            TooltipInfo tooltipInfo11 = new TooltipInfo();

            TooltipInfo tooltipInfo12 = new TooltipInfo();

            TooltipInfo[] tooltipInfo12_1 = new TooltipInfo[10];
                tooltipInfo3.ItemType = TooltipType.Warning;
                resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
                tooltipInfo4.ItemType = TooltipType.Help;
                resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
                tooltipInfo5.ItemType = TooltipType.Help;
                resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
                tooltipInfo6.ItemType = TooltipType.Help;
                resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
                tooltipInfo7.ItemType = TooltipType.Warning;
                resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
                tooltipInfo8.BitmapId = "IDB_PIC_VARIOGRAM_EXPONENTIAL";
                tooltipInfo8.ItemType = TooltipType.Help;
                resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
                tooltipInfo9.BitmapId = "IDB_PIC_VARIOGRAM_SPHERICAL";
                tooltipInfo9.ItemType = TooltipType.Help;
                resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
                tooltipInfo10.BitmapId = "IDB_PIC_VARIOGRAM_GAUSSIAN";
                tooltipInfo10.ItemType = TooltipType.Help;
                resources.ApplyResources(tooltipInfo10, "tooltipInfo10");
                tooltipInfo11.ItemType = TooltipType.Help;
                resources.ApplyResources(tooltipInfo11, "tooltipInfo11");
                tooltipInfo12.ItemType = TooltipType.Help;
                resources.ApplyResources(tooltipInfo12, "tooltipInfo12");
                tooltipInfo12_1[0] = tooltipInfo3;
                tooltipInfo12_1[1] = tooltipInfo4;
                tooltipInfo12_1[2] = tooltipInfo5;
                tooltipInfo12_1[3] = tooltipInfo6;
                tooltipInfo12_1[4] = tooltipInfo7;
                tooltipInfo12_1[5] = tooltipInfo8;
                tooltipInfo12_1[6] = tooltipInfo9;
                tooltipInfo12_1[7] = tooltipInfo10;
                tooltipInfo12_1[8] = tooltipInfo11;
                tooltipInfo12_1[9] = tooltipInfo12;
                this.tooltips_.GetTooltip(this.hint_variogram_).AddRange(tooltipInfo12_1);
            // 
            // pic_bg_bitmap13_
            // 
            this.pic_bg_bitmap13_.Appearance.BitmapId = "IDB_ARROW_BLUE_SMALL_LEFT";
            resources.ApplyResources(this.pic_bg_bitmap13_, "pic_bg_bitmap13_");
            this.pic_bg_bitmap13_.Name = "pic_bg_bitmap13_";
            this.pic_bg_bitmap13_.TabStop = false;
            // 
            // ed_sill_
            // 
            resources.ApplyResources(this.ed_sill_, "ed_sill_");
            this.ed_sill_.Name = "ed_sill_";
            this.ed_sill_.ReadOnly = true;
            // 
            // pic_bg_bitmap12_
            // 
            this.pic_bg_bitmap12_.Appearance.BitmapId = "IDB_ARROW_BLUE_SMALL_LEFT";
            resources.ApplyResources(this.pic_bg_bitmap12_, "pic_bg_bitmap12_");
            this.pic_bg_bitmap12_.Name = "pic_bg_bitmap12_";
            this.pic_bg_bitmap12_.TabStop = false;
            // 
            // cb_variogram_type_
            // 
            this.cb_variogram_type_.DropDownHeight = 480;
            this.cb_variogram_type_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_variogram_type_, "cb_variogram_type_");
            this.cb_variogram_type_.Name = "cb_variogram_type_";
            // 
            // lbl_static_9_
            // 
            resources.ApplyResources(this.lbl_static_9_, "lbl_static_9_");
            this.lbl_static_9_.Name = "lbl_static_9_";
            // 
            // lbl_variogram_bitmap_
            // 
            this.lbl_variogram_bitmap_.BackColor = System.Drawing.Color.White;
            this.lbl_variogram_bitmap_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lbl_variogram_bitmap_, "lbl_variogram_bitmap_");
            this.lbl_variogram_bitmap_.Name = "lbl_variogram_bitmap_";
            // 
            // lbl_l1_
            // 
            resources.ApplyResources(this.lbl_l1_, "lbl_l1_");
            this.lbl_l1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_l1_.Name = "lbl_l1_";
            // 
            // lbl_static_8_
            // 
            resources.ApplyResources(this.lbl_static_8_, "lbl_static_8_");
            this.lbl_static_8_.Name = "lbl_static_8_";
            // 
            // lbl_static_7_
            // 
            resources.ApplyResources(this.lbl_static_7_, "lbl_static_7_");
            this.lbl_static_7_.Name = "lbl_static_7_";
            // 
            // ed_nugget_
            // 
            resources.ApplyResources(this.ed_nugget_, "ed_nugget_");
            this.ed_nugget_.Name = "ed_nugget_";
            // 
            // lbl_static_6_
            // 
            resources.ApplyResources(this.lbl_static_6_, "lbl_static_6_");
            this.lbl_static_6_.Name = "lbl_static_6_";
            // 
            // lbl_static_5_
            // 
            resources.ApplyResources(this.lbl_static_5_, "lbl_static_5_");
            this.lbl_static_5_.Name = "lbl_static_5_";
            // 
            // hint_range_
            // 
            this.hint_range_.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.hint_range_, "hint_range_");
            this.hint_range_.Name = "hint_range_";
            this.hint_range_.TabStop = false;

            TooltipInfo tooltipInfo13 = new TooltipInfo();

            TooltipInfo tooltipInfo14 = new TooltipInfo();

            TooltipInfo tooltipInfo15 = new TooltipInfo();

            TooltipInfo tooltipInfo16 = new TooltipInfo();

            TooltipInfo[] tooltipInfo16_1 = new TooltipInfo[4];
                tooltipInfo13.ItemType = TooltipType.Warning;
                resources.ApplyResources(tooltipInfo13, "tooltipInfo13");
                tooltipInfo14.ItemType = TooltipType.Help;
                resources.ApplyResources(tooltipInfo14, "tooltipInfo14");
                tooltipInfo15.ItemType = TooltipType.Help;
                resources.ApplyResources(tooltipInfo15, "tooltipInfo15");
                tooltipInfo16.ItemType = TooltipType.Help;
                resources.ApplyResources(tooltipInfo16, "tooltipInfo16");
                tooltipInfo16_1[0] = tooltipInfo13;
                tooltipInfo16_1[1] = tooltipInfo14;
                tooltipInfo16_1[2] = tooltipInfo15;
                tooltipInfo16_1[3] = tooltipInfo16;
                this.tooltips_.GetTooltip(this.hint_range_).AddRange(tooltipInfo16_1);
            // 
            // lbl_dip_label_
            // 
            resources.ApplyResources(this.lbl_dip_label_, "lbl_dip_label_");
            this.lbl_dip_label_.Name = "lbl_dip_label_";
            // 
            // lbl_static_4_
            // 
            resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
            this.lbl_static_4_.Name = "lbl_static_4_";
            // 
            // ed_dip_
            // 
            resources.ApplyResources(this.ed_dip_, "ed_dip_");
            this.ed_dip_.Name = "ed_dip_";
            // 
            // ed_range_z_
            // 
            resources.ApplyResources(this.ed_range_z_, "ed_range_z_");
            this.ed_range_z_.Name = "ed_range_z_";
            // 
            // lbl_static_3_
            // 
            resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
            this.lbl_static_3_.Name = "lbl_static_3_";
            // 
            // lbl_static_2_
            // 
            resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
            this.lbl_static_2_.Name = "lbl_static_2_";
            // 
            // lbl_static_1_
            // 
            resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
            this.lbl_static_1_.Name = "lbl_static_1_";
            // 
            // ed_range_y_
            // 
            resources.ApplyResources(this.ed_range_y_, "ed_range_y_");
            this.ed_range_y_.Name = "ed_range_y_";
            // 
            // ed_range_x_
            // 
            resources.ApplyResources(this.ed_range_x_, "ed_range_x_");
            this.ed_range_x_.Name = "ed_range_x_";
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
            // 
            TooltipInfo tooltipInfo17 = new TooltipInfo();

            TooltipInfo[] tooltipInfo17_1 = new TooltipInfo[1];

                resources.ApplyResources(tooltipInfo17, "tooltipInfo17");
                tooltipInfo17_1[0] = tooltipInfo17;
                this.tooltips_.GetTooltip(this.btn_reset_).AddRange(tooltipInfo17_1);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add((System.Windows.Forms.Control)(this.lbl_static_4_));
            this.Controls.Add((System.Windows.Forms.Control)(this.btn_reset_));
            this.Controls.Add((System.Windows.Forms.Control)(this.ed_range_x_));
            this.Controls.Add((System.Windows.Forms.Control)(this.ed_range_y_));
            this.Controls.Add((System.Windows.Forms.Control)(this.lbl_static_1_));
            this.Controls.Add((System.Windows.Forms.Control)(this.lbl_static_2_));
            this.Controls.Add((System.Windows.Forms.Control)(this.lbl_static_3_));
            this.Controls.Add((System.Windows.Forms.Control)(this.ed_range_z_));
            this.Controls.Add((System.Windows.Forms.Control)(this.ed_dip_));
            this.Controls.Add((System.Windows.Forms.Control)(this.lbl_dip_label_));
            this.Controls.Add((System.Windows.Forms.Control)(this.hint_range_));
            this.Controls.Add((System.Windows.Forms.Control)(this.ed_nugget_));
            this.Controls.Add((System.Windows.Forms.Control)(this.lbl_static_8_));
            this.Controls.Add((System.Windows.Forms.Control)(this.lbl_l1_));
            this.Controls.Add((System.Windows.Forms.Control)(this.lbl_variogram_bitmap_));
            this.Controls.Add((System.Windows.Forms.Control)(this.lbl_static_9_));
            this.Controls.Add((System.Windows.Forms.Control)(this.cb_variogram_type_));
            this.Controls.Add((System.Windows.Forms.Control)(this.pic_bg_bitmap12_));
            this.Controls.Add((System.Windows.Forms.Control)(this.ed_sill_));
            this.Controls.Add((System.Windows.Forms.Control)(this.pic_bg_bitmap13_));
            this.Controls.Add((System.Windows.Forms.Control)(this.hint_variogram_));
            this.Controls.Add((System.Windows.Forms.Control)(this.lbl_l2_));
            this.Controls.Add((System.Windows.Forms.Control)(this.lbl_l3_));
            this.Controls.Add((System.Windows.Forms.Control)(this.ed_variance_));
            this.Controls.Add((System.Windows.Forms.Control)(this.hint_variance_));
            this.Controls.Add((System.Windows.Forms.Control)(this.lbl_static_6_));
            this.Controls.Add((System.Windows.Forms.Control)(this.lbl_static_10_));
            this.Controls.Add((System.Windows.Forms.Control)(this.lbl_static_));
            this.Controls.Add((System.Windows.Forms.Control)(this.lbl_static_5_));
            this.Controls.Add((System.Windows.Forms.Control)(this.lbl_static_7_));
            this.Name = "InterpInterfingeringPart_Design";
            ((System.ComponentModel.ISupportInitialize)(this.hint_variance_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_variogram_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap13_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap12_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_range_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        #region called by Dispose
        protected override void
        Dispose(bool disposing)
        {
            if(disposing)
            {
                try{
                _free_resources_();
                }
                finally{
                base.Dispose(true);}
            }
            else
                base.Dispose(false);
        }
        #endregion
	}
}
