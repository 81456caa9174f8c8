using UiBaseControls_NS;
using System.ComponentModel;
using UiSubjectProcessModels_NS;
using UiCaseModels_NS;
using UiResources_NS;
using System.Windows.Forms;
using System.Resources;

namespace USP_NS
{
	internal class MprCellHeight_Design : UiMprBasePart
	{
		protected internal UiSubjectBaseControls_NS.UiTemplateComboBox cb_template_list_;
		protected internal System.Windows.Forms.Label lbl_static_1_;
		protected internal System.Windows.Forms.Label lbl_static_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_2_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_1_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
		protected internal System.Windows.Forms.RadioButton radio_along_pillar_;
		protected internal System.Windows.Forms.RadioButton radio_along_normal_;
		protected internal System.Windows.Forms.RadioButton radio_along_zaxis_;
		private System.ComponentModel.Container components;

		public MprCellHeight_Design(string method_id) :
			base(method_id)
		{
			// 该调用是 Windows.Forms 设计器所必需的。
			InitializeComponent();
		}

		public MprCellHeight_Design()
		{
			// 该调用是 Windows.Forms 设计器所必需的。
			InitializeComponent();
		}

		#region 清理资源
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		private void DisposeComponents()
		{
			if (components != null)
			{
				components.Dispose();
			}
		}
		#endregion

		#region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(USP_NS.MprCellHeight_Design));
            this.cb_template_list_ = new UiSubjectBaseControls_NS.UiTemplateComboBox();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.pic_bg_bitmap_2_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.radio_along_pillar_ = new System.Windows.Forms.RadioButton();
            this.radio_along_normal_ = new System.Windows.Forms.RadioButton();
            this.radio_along_zaxis_ = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
            this.SuspendLayout();
            // 
            // cb_template_list_
            // 
            resources.ApplyResources(this.cb_template_list_, "cb_template_list_");
            this.cb_template_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_template_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_template_list_.Name = "cb_template_list_";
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
            // pic_bg_bitmap_2_
            // 
            this.pic_bg_bitmap_2_.Appearance.BitmapId = "IDB_PIC_HEIGHT_ALONG_PILLAR";
            resources.ApplyResources(this.pic_bg_bitmap_2_, "pic_bg_bitmap_2_");
            this.pic_bg_bitmap_2_.Name = "pic_bg_bitmap_2_";
            this.pic_bg_bitmap_2_.TabStop = false;
            // 
            // pic_bg_bitmap_1_
            // 
            this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_PIC_HEIGHT_ALONG_NORMAL";
            resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
            this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
            this.pic_bg_bitmap_1_.TabStop = false;
            // 
            // pic_bg_bitmap_
            // 
            this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_PIC_HEIGHT_ALONG_ZAXIS";
            resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
            this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
            this.pic_bg_bitmap_.TabStop = false;
            // 
            // radio_along_pillar_
            // 
            resources.ApplyResources(this.radio_along_pillar_, "radio_along_pillar_");
            this.radio_along_pillar_.Name = "radio_along_pillar_";
            // 
            // radio_along_normal_
            // 
            resources.ApplyResources(this.radio_along_normal_, "radio_along_normal_");
            this.radio_along_normal_.Name = "radio_along_normal_";
            // 
            // radio_along_zaxis_
            // 
            resources.ApplyResources(this.radio_along_zaxis_, "radio_along_zaxis_");
            this.radio_along_zaxis_.Name = "radio_along_zaxis_";
            // 
            // MprCellHeight_Design
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radio_along_zaxis_);
            this.Controls.Add(this.radio_along_normal_);
            this.Controls.Add(this.radio_along_pillar_);
            this.Controls.Add(this.pic_bg_bitmap_);
            this.Controls.Add(this.pic_bg_bitmap_1_);
            this.Controls.Add(this.pic_bg_bitmap_2_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.lbl_static_1_);
            this.Controls.Add(this.cb_template_list_);
            this.Name = "MprCellHeight_Design";
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                try
                {
                    DisposeComponents();
                }
                finally
                {
                    base.Dispose( disposing );
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }
	}

	internal class MprCellAngle_Design : UiMprBasePart
	{
		protected internal UiBaseControls_NS.UiHelper hint_angle_;
		protected internal System.Windows.Forms.Label lbl_static_;
		protected internal UiSubjectBaseControls_NS.UiTemplateComboBox cb_template_list_;
		protected internal System.Windows.Forms.Label lbl_angle_plane_text_;
		protected internal System.Windows.Forms.Label lbl_angle_type_text_;
		protected internal UiBaseControls_NS.UiComboBox cb_angle_type_;
		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		protected internal UiBaseControls_NS.UiComboBox cb_angle_plane_;
		private System.ComponentModel.IContainer components;

		public MprCellAngle_Design(string method_id) :
			base(method_id)
		{
			// 该调用是 Windows.Forms 设计器所必需的。
			InitializeComponent();
		}

		public MprCellAngle_Design()
		{
			// 该调用是 Windows.Forms 设计器所必需的。
			InitializeComponent();
		}

		#region 清理资源
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		private void DisposeComponents()
		{
			if (components != null)
			{
				components.Dispose();
			}
		}
		#endregion

		#region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(USP_NS.MprCellAngle_Design));
            UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo7 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo8 = new UiBaseDialogs_NS.TooltipInfo();
            this.hint_angle_ = new UiBaseControls_NS.UiHelper();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.cb_template_list_ = new UiSubjectBaseControls_NS.UiTemplateComboBox();
            this.lbl_angle_plane_text_ = new System.Windows.Forms.Label();
            this.lbl_angle_type_text_ = new System.Windows.Forms.Label();
            this.cb_angle_type_ = new UiBaseControls_NS.UiComboBox();
            this.cb_angle_plane_ = new UiBaseControls_NS.UiComboBox();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.hint_angle_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.SuspendLayout();
            // 
            // hint_angle_
            // 
            resources.ApplyResources(this.hint_angle_, "hint_angle_");
            this.hint_angle_.Name = "hint_angle_";
            this.hint_angle_.TabStop = false;
            // 
            // tooltipInfo1
            // 
            tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.Html;
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            // 
            // tooltipInfo2
            // 
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            // 
            // tooltipInfo3
            // 
            tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Standard;
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            // 
            // tooltipInfo4
            // 
            resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
            // 
            // tooltipInfo5
            // 
            tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.Standard;
            resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
            // 
            // tooltipInfo6
            // 
            tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.Standard;
            resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
            // 
            // tooltipInfo7
            // 
            tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.Standard;
            resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
            // 
            // tooltipInfo8
            // 
            tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.Standard;
            resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
            UiBaseDialogs_NS.TooltipInfo[] tooltip1 = new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1,
            tooltipInfo2,
            tooltipInfo3,
            tooltipInfo4,
            tooltipInfo5,
            tooltipInfo6,
            tooltipInfo7,
            tooltipInfo8};
            this.tooltips_.GetTooltip(this.hint_angle_).AddRange(tooltip1);
            // 
            // lbl_static_
            // 
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // 
            // cb_template_list_
            // 
            resources.ApplyResources(this.cb_template_list_, "cb_template_list_");
            this.cb_template_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_template_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_template_list_.Name = "cb_template_list_";
            // 
            // lbl_angle_plane_text_
            // 
            resources.ApplyResources(this.lbl_angle_plane_text_, "lbl_angle_plane_text_");
            this.lbl_angle_plane_text_.Name = "lbl_angle_plane_text_";
            // 
            // lbl_angle_type_text_
            // 
            resources.ApplyResources(this.lbl_angle_type_text_, "lbl_angle_type_text_");
            this.lbl_angle_type_text_.Name = "lbl_angle_type_text_";
            // 
            // cb_angle_type_
            // 
            resources.ApplyResources(this.cb_angle_type_, "cb_angle_type_");
            this.cb_angle_type_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_angle_type_.Name = "cb_angle_type_";
            // 
            // cb_angle_plane_
            // 
            resources.ApplyResources(this.cb_angle_plane_, "cb_angle_plane_");
            this.cb_angle_plane_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_angle_plane_.Name = "cb_angle_plane_";
            // 
            // MprCellAngle_Design
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cb_angle_plane_);
            this.Controls.Add(this.cb_angle_type_);
            this.Controls.Add(this.lbl_angle_type_text_);
            this.Controls.Add(this.lbl_angle_plane_text_);
            this.Controls.Add(this.cb_template_list_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.hint_angle_);
            this.Name = "MprCellAngle_Design";
            ((System.ComponentModel.ISupportInitialize)(this.hint_angle_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                try
                {
                    DisposeComponents();
                }
                finally
                {
                    base.Dispose( disposing );
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }
	}
}
