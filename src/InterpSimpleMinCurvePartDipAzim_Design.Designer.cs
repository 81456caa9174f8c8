namespace USP_NS
{
    partial class InterpSimpleMinCurvePartDipAzim_Design
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                        components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InterpSimpleMinCurvePartDipAzim_Design));
            UiBaseDialogs_NS.TooltipInfo tooltipInfo1_ = new UiBaseDialogs_NS.TooltipInfo();
            this.lbl_static_4_ = new System.Windows.Forms.Label();
            this.hint_ = new UiBaseControls_NS.UiHelper();
            this.lbl_static_3_ = new System.Windows.Forms.Label();
            this.cb_global_interp_ = new UiBaseControls_NS.UiComboBox();
            this.cb_local_radius_ = new UiBaseControls_NS.UiComboBox();
            this.lbl_static_2_ = new System.Windows.Forms.Label();
            this.hint_global_interp_ = new UiBaseControls_NS.UiHelper();
            this.hint_local_radius_ = new UiBaseControls_NS.UiHelper();
            this.pic_local_radius_picture_ = new UiBaseControls_NS.UiPictureBox();
            this.btn_reset_ = new UiBaseControls_NS.UiButton();
            this.lbl_line2_ = new System.Windows.Forms.Label();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            this.lbl_line1_ = new System.Windows.Forms.Label();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.btn_min_curv_settings_ = new UiBaseControls_NS.UiButton();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.hint_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_global_interp_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_local_radius_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_local_radius_picture_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_static_4_
            // 
            resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
            this.lbl_static_4_.Name = "lbl_static_4_";
            // 
            // hint_
            // 
            resources.ApplyResources(this.hint_, "hint_");
            this.hint_.Name = "hint_";
            this.hint_.TabStop = false;
            // 
            // lbl_static_3_
            // 
            resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
            this.lbl_static_3_.Name = "lbl_static_3_";
            // 
            // cb_global_interp_
            // 
            this.cb_global_interp_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_global_interp_, "cb_global_interp_");
            this.cb_global_interp_.Name = "cb_global_interp_";
            // 
            // cb_local_radius_
            // 
            this.cb_local_radius_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_local_radius_, "cb_local_radius_");
            this.cb_local_radius_.Name = "cb_local_radius_";
            // 
            // lbl_static_2_
            // 
            resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
            this.lbl_static_2_.Name = "lbl_static_2_";
            // 
            // hint_global_interp_
            // 
            resources.ApplyResources(this.hint_global_interp_, "hint_global_interp_");
            this.hint_global_interp_.Name = "hint_global_interp_";
            this.hint_global_interp_.TabStop = false;
            // 
            // hint_local_radius_
            // 
            resources.ApplyResources(this.hint_local_radius_, "hint_local_radius_");
            this.hint_local_radius_.Name = "hint_local_radius_";
            this.hint_local_radius_.TabStop = false;
            // 
            // pic_local_radius_picture_
            // 
            this.pic_local_radius_picture_.Appearance.BitmapId = "IDB_PROCESS_MSU_NODE_9";
            this.pic_local_radius_picture_.BackColor = System.Drawing.Color.White;
            this.pic_local_radius_picture_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pic_local_radius_picture_, "pic_local_radius_picture_");
            this.pic_local_radius_picture_.Name = "pic_local_radius_picture_";
            this.pic_local_radius_picture_.TabStop = false;
            // 
            // btn_reset_
            // 
            resources.ApplyResources(this.btn_reset_, "btn_reset_");
            this.btn_reset_.Name = "btn_reset_";
            resources.ApplyResources(tooltipInfo1_, "tooltipInfo1");
            this.tooltips_.GetTooltip(this.btn_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] { tooltipInfo1_ });
            // 
            // lbl_line2_
            // 
            resources.ApplyResources(this.lbl_line2_, "lbl_line2_");
            this.lbl_line2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_line2_.Name = "lbl_line2_";
            // 
            // lbl_static_1_
            // 
            resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
            this.lbl_static_1_.Name = "lbl_static_1_";
            // 
            // lbl_line1_
            // 
            resources.ApplyResources(this.lbl_line1_, "lbl_line1_");
            this.lbl_line1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_line1_.Name = "lbl_line1_";
            // 
            // lbl_static_
            // 
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // 
            // btn_min_curv_settings_
            // 
            resources.ApplyResources(this.btn_min_curv_settings_, "btn_min_curv_settings_");
            this.btn_min_curv_settings_.Name = "btn_min_curv_settings_";
            // 
            // InterpSimpleMinCurvePartDipAzim_Design
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_min_curv_settings_);
            this.Controls.Add(this.lbl_line1_);
            this.Controls.Add(this.lbl_line2_);
            this.Controls.Add(this.btn_reset_);
            this.Controls.Add(this.pic_local_radius_picture_);
            this.Controls.Add(this.hint_local_radius_);
            this.Controls.Add(this.hint_global_interp_);
            this.Controls.Add(this.cb_local_radius_);
            this.Controls.Add(this.cb_global_interp_);
            this.Controls.Add(this.hint_);
            this.Controls.Add(this.lbl_static_3_);
            this.Controls.Add(this.lbl_static_2_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.lbl_static_1_);
            this.Controls.Add(this.lbl_static_4_);
            this.Name = "InterpSimpleMinCurvePartDipAzim_Design";
            ((System.ComponentModel.ISupportInitialize)(this.hint_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_global_interp_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_local_radius_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_local_radius_picture_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.ResumeLayout(false);
        }

        protected internal System.Windows.Forms.Label lbl_static_4_;
        protected internal UiBaseControls_NS.UiHelper hint_;
        protected internal UiBaseControls_NS.UiComboBox cb_global_interp_;
        protected internal UiBaseControls_NS.UiComboBox cb_local_radius_;
        protected internal System.Windows.Forms.Label lbl_static_2_;
        protected internal UiBaseControls_NS.UiHelper hint_global_interp_;
        protected internal UiBaseControls_NS.UiHelper hint_local_radius_;
        protected internal UiBaseControls_NS.UiPictureBox pic_local_radius_picture_;
        protected internal UiBaseControls_NS.UiButton btn_reset_;
        protected internal System.Windows.Forms.Label lbl_line2_;
        protected internal System.Windows.Forms.Label lbl_static_1_;
        protected internal System.Windows.Forms.Label lbl_line1_;
        protected internal System.Windows.Forms.Label lbl_static_;
        protected internal System.Windows.Forms.Label lbl_static_3_;
        protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
        protected internal UiBaseControls_NS.UiButton btn_min_curv_settings_;

    }
}
