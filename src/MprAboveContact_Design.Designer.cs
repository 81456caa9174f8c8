using UiBaseControls_NS;
using System.ComponentModel;
using UiSubjectProcessModels_NS;
using UiCaseModels_NS;
using UiResources_NS;
using System.Windows.Forms;
using System.Resources;

namespace USP_NS
{
	internal class MprAboveContact_Design : UiMprBasePart
	{
		protected internal UiBaseControls_NS.UiDropSite drop_drop_contact_;
		protected internal UiBaseControls_NS.UiButton btn_get_contact_;
		protected internal System.Windows.Forms.RadioButton radio_contact_surface_;
		protected internal System.Windows.Forms.RadioButton radio_contact_constant_level_;
		protected internal System.Windows.Forms.Label lbl_static_1_;
		protected internal UiSubjectBaseControls_NS.UiTemplateComboBox cb_template_list_;
		protected internal System.Windows.Forms.RadioButton radio_center_part_;
		protected internal System.Windows.Forms.RadioButton radio_center_whole_;
		protected internal System.Windows.Forms.Panel panel_1_;
		protected internal System.Windows.Forms.Panel panel_2_;
		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		protected internal UiBaseControls_NS.UiPictureBox uiPictureBox2;
		protected internal UiBaseControls_NS.UiPictureBox uiPictureBox1;
		protected internal UiBaseControls_NS.UiEdit ed_level_;
		private System.ComponentModel.IContainer components;
			
		public MprAboveContact_Design(string method_id) :
			base(method_id)
		{
			// 该调用是 Windows.Forms 设计器所必需的。
			InitializeComponent();
		}

		public MprAboveContact_Design()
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(USP_NS.MprAboveContact_Design));
            this.drop_drop_contact_ = new UiBaseControls_NS.UiDropSite();
            this.btn_get_contact_ = new UiBaseControls_NS.UiButton();
            this.radio_contact_surface_ = new System.Windows.Forms.RadioButton();
            this.radio_contact_constant_level_ = new System.Windows.Forms.RadioButton();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            this.cb_template_list_ = new UiSubjectBaseControls_NS.UiTemplateComboBox();
            this.radio_center_part_ = new System.Windows.Forms.RadioButton();
            this.radio_center_whole_ = new System.Windows.Forms.RadioButton();
            this.ed_level_ = new UiBaseControls_NS.UiEdit();
            this.panel_1_ = new System.Windows.Forms.Panel();
            this.panel_2_ = new System.Windows.Forms.Panel();
            this.uiPictureBox2 = new UiBaseControls_NS.UiPictureBox();
            this.uiPictureBox1 = new UiBaseControls_NS.UiPictureBox();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            this.panel_1_.SuspendLayout();
            this.panel_2_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.SuspendLayout();
            // 
            // drop_drop_contact_
            // 
            this.drop_drop_contact_.AllowDrop = true;
            resources.ApplyResources(this.drop_drop_contact_, "drop_drop_contact_");
            this.drop_drop_contact_.Name = "drop_drop_contact_";
            // 
            // btn_get_contact_
            // 
            resources.ApplyResources(this.btn_get_contact_, "btn_get_contact_");
            this.btn_get_contact_.Name = "btn_get_contact_";
            // 
            // radio_contact_surface_
            // 
            resources.ApplyResources(this.radio_contact_surface_, "radio_contact_surface_");
            this.radio_contact_surface_.Name = "radio_contact_surface_";
            // 
            // radio_contact_constant_level_
            // 
            resources.ApplyResources(this.radio_contact_constant_level_, "radio_contact_constant_level_");
            this.radio_contact_constant_level_.Name = "radio_contact_constant_level_";
            // 
            // lbl_static_1_
            // 
            resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
            this.lbl_static_1_.Name = "lbl_static_1_";
            // 
            // cb_template_list_
            // 
            resources.ApplyResources(this.cb_template_list_, "cb_template_list_");
            this.cb_template_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_template_list_.DropDownHeight = 480;
            this.cb_template_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_template_list_.Name = "cb_template_list_";
            // 
            // radio_center_part_
            // 
            resources.ApplyResources(this.radio_center_part_, "radio_center_part_");
            this.radio_center_part_.Name = "radio_center_part_";
            // 
            // radio_center_whole_
            // 
            resources.ApplyResources(this.radio_center_whole_, "radio_center_whole_");
            this.radio_center_whole_.Name = "radio_center_whole_";
            // 
            // ed_level_
            // 
            resources.ApplyResources(this.ed_level_, "ed_level_");
            this.ed_level_.Name = "ed_level_";
            // 
            // panel_1_
            // 
            this.panel_1_.Controls.Add(this.radio_contact_constant_level_);
            this.panel_1_.Controls.Add(this.radio_contact_surface_);
            resources.ApplyResources(this.panel_1_, "panel_1_");
            this.panel_1_.Name = "panel_1_";
            // 
            // panel_2_
            // 
            this.panel_2_.Controls.Add(this.uiPictureBox2);
            this.panel_2_.Controls.Add(this.uiPictureBox1);
            this.panel_2_.Controls.Add(this.radio_center_whole_);
            this.panel_2_.Controls.Add(this.radio_center_part_);
            resources.ApplyResources(this.panel_2_, "panel_2_");
            this.panel_2_.Name = "panel_2_";
            // 
            // uiPictureBox2
            // 
            this.uiPictureBox2.Appearance.BitmapId = "IDB_PROCESS_MPR_CENTER_PART";
            resources.ApplyResources(this.uiPictureBox2, "uiPictureBox2");
            this.uiPictureBox2.Name = "uiPictureBox2";
            this.uiPictureBox2.TabStop = false;
            // 
            // uiPictureBox1
            // 
            this.uiPictureBox1.Appearance.BitmapId = "IDB_PROCESS_MPR_CENTER_WHOLE";
            resources.ApplyResources(this.uiPictureBox1, "uiPictureBox1");
            this.uiPictureBox1.Name = "uiPictureBox1";
            this.uiPictureBox1.TabStop = false;
            // 
            // MprAboveContact_Design
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ed_level_);
            this.Controls.Add(this.cb_template_list_);
            this.Controls.Add(this.lbl_static_1_);
            this.Controls.Add(this.btn_get_contact_);
            this.Controls.Add(this.drop_drop_contact_);
            this.Controls.Add(this.panel_1_);
            this.Controls.Add(this.panel_2_);
            this.Name = "MprAboveContact_Design";
            this.panel_1_.ResumeLayout(false);
            this.panel_1_.PerformLayout();
            this.panel_2_.ResumeLayout(false);
            this.panel_2_.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPictureBox1)).EndInit();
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
