namespace USP_NS
{
    using UiBaseControls_NS;
    using UiBaseDialogs_NS;

    internal class VolCalcHCPhaseTab_Design : USP_NS.VolCalcTabBasePart
    {
        protected internal System.Windows.Forms.GroupBox lbl_static_1_;
        protected internal System.Windows.Forms.Label lbl_text_no_contact_;
        protected internal System.Windows.Forms.CheckBox chk_no_lower_oil_;
        protected internal System.Windows.Forms.CheckBox chk_no_oil_gas_;
        protected internal System.Windows.Forms.CheckBox chk_no_upper_gas_;
        protected internal UiBaseControls_NS.UiDropSite drop_upper_gas_;
        protected internal UiBaseControls_NS.UiButton btn_get_upper_gas_;
        protected internal UiBaseControls_NS.UiDropSite drop_lower_oil_;
        protected internal UiBaseControls_NS.UiButton btn_get_lower_oil_;
        protected internal UiBaseControls_NS.UiDropSite drop_oil_gas_;
        protected internal UiBaseControls_NS.UiButton btn_get_oil_gas_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_3_;
        protected internal System.Windows.Forms.CheckBox chk_oil_only_;
        protected internal System.Windows.Forms.CheckBox chk_gas_only_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_2_;
        protected internal UiBaseControls_NS.UiPictureBox pic_phases_bitmap_;
        private UiTooltipProvider ui_tooltip_provider_;
        private System.ComponentModel.IContainer components;
        private UiBaseControls_NS.UiHelper ui_tooltip_;

        public VolCalcHCPhaseTab_Design()
        {
            bool initialized = false;
            try
            {
                if (!IsInDesigner)
                {
                    initialized = true;
                    return;
                }

                InitializeComponent();
                initialized = true;
            }
            finally
            {
               if (!initialized)
               {
                  Dispose(true);
              }
           }
        }


        public override void createControls()
        {
            base.createControls();
            InitializeComponent();
        }

        public override System.Type getDesignPageType()
        {
            return typeof(VolCalcHCPhaseTab_Design);
        }    

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VolCalcHCPhaseTab_Design));
            TooltipInfo tooltipInfo1 = new TooltipInfo();
            TooltipInfo tooltipInfo2 = new TooltipInfo();
            TooltipInfo tooltipInfo3 = new TooltipInfo();
            TooltipInfo tooltipInfo4 = new TooltipInfo();
            this.lbl_static_1_ = new System.Windows.Forms.GroupBox();
            this.pic_bg_bitmap_2_ = new UiBaseControls_NS.UiPictureBox();
            this.chk_gas_only_ = new System.Windows.Forms.CheckBox();
            this.chk_oil_only_ = new System.Windows.Forms.CheckBox();
            this.pic_bg_bitmap_3_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_text_no_contact_ = new System.Windows.Forms.Label();
            this.chk_no_lower_oil_ = new System.Windows.Forms.CheckBox();
            this.chk_no_oil_gas_ = new System.Windows.Forms.CheckBox();
            this.chk_no_upper_gas_ = new System.Windows.Forms.CheckBox();
            this.drop_upper_gas_ = new UiBaseControls_NS.UiDropSite();
            this.btn_get_upper_gas_ = new UiBaseControls_NS.UiButton();
            this.drop_lower_oil_ = new UiBaseControls_NS.UiDropSite();
            this.btn_get_lower_oil_ = new UiBaseControls_NS.UiButton();
            this.drop_oil_gas_ = new UiBaseControls_NS.UiDropSite();
            this.btn_get_oil_gas_ = new UiBaseControls_NS.UiButton();
            this.pic_phases_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.ui_tooltip_provider_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            this.ui_tooltip_ = new UiBaseControls_NS.UiHelper();
            this.lbl_static_1_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_phases_bitmap_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ui_tooltip_provider_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ui_tooltip_)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_static_1_
            // 
            this.lbl_static_1_.Controls.Add(this.pic_bg_bitmap_2_);
            this.lbl_static_1_.Controls.Add(this.chk_gas_only_);
            this.lbl_static_1_.Controls.Add(this.chk_oil_only_);
            this.lbl_static_1_.Controls.Add(this.pic_bg_bitmap_3_);
            resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
            this.lbl_static_1_.Name = "lbl_static_1_";
            this.lbl_static_1_.TabStop = false;
            // 
            // pic_bg_bitmap_2_
            // 
            this.pic_bg_bitmap_2_.Appearance.BitmapId = "IDB_PROPERTY_PRODUCTION_GAS";
            resources.ApplyResources(this.pic_bg_bitmap_2_, "pic_bg_bitmap_2_");
            this.pic_bg_bitmap_2_.Name = "pic_bg_bitmap_2_";
            this.pic_bg_bitmap_2_.TabStop = false;
            // 
            // chk_gas_only_
            // 
            resources.ApplyResources(this.chk_gas_only_, "chk_gas_only_");
            this.chk_gas_only_.Name = "chk_gas_only_";
            // 
            // chk_oil_only_
            // 
            resources.ApplyResources(this.chk_oil_only_, "chk_oil_only_");
            this.chk_oil_only_.Name = "chk_oil_only_";
            // 
            // pic_bg_bitmap_3_
            // 
            this.pic_bg_bitmap_3_.Appearance.BitmapId = "IDB_PROPERTY_PRODUCTION_OIL";
            resources.ApplyResources(this.pic_bg_bitmap_3_, "pic_bg_bitmap_3_");
            this.pic_bg_bitmap_3_.Name = "pic_bg_bitmap_3_";
            this.pic_bg_bitmap_3_.TabStop = false;
            // 
            // lbl_text_no_contact_
            // 
            resources.ApplyResources(this.lbl_text_no_contact_, "lbl_text_no_contact_");
            this.lbl_text_no_contact_.Name = "lbl_text_no_contact_";
            // 
            // chk_no_lower_oil_
            // 
            resources.ApplyResources(this.chk_no_lower_oil_, "chk_no_lower_oil_");
            this.chk_no_lower_oil_.Name = "chk_no_lower_oil_";
            // 
            // chk_no_oil_gas_
            // 
            resources.ApplyResources(this.chk_no_oil_gas_, "chk_no_oil_gas_");
            this.chk_no_oil_gas_.Name = "chk_no_oil_gas_";
            // 
            // chk_no_upper_gas_
            // 
            resources.ApplyResources(this.chk_no_upper_gas_, "chk_no_upper_gas_");
            this.chk_no_upper_gas_.Name = "chk_no_upper_gas_";
            // 
            // drop_upper_gas_
            // 
            this.drop_upper_gas_.AllowDrop = true;
            resources.ApplyResources(this.drop_upper_gas_, "drop_upper_gas_");
            this.drop_upper_gas_.Name = "drop_upper_gas_";
            // 
            // btn_get_upper_gas_
            // 
            resources.ApplyResources(this.btn_get_upper_gas_, "btn_get_upper_gas_");
            this.btn_get_upper_gas_.Name = "btn_get_upper_gas_";
            // 
            // drop_lower_oil_
            // 
            this.drop_lower_oil_.AllowDrop = true;
            resources.ApplyResources(this.drop_lower_oil_, "drop_lower_oil_");
            this.drop_lower_oil_.Name = "drop_lower_oil_";
            // 
            // btn_get_lower_oil_
            // 
            resources.ApplyResources(this.btn_get_lower_oil_, "btn_get_lower_oil_");
            this.btn_get_lower_oil_.Name = "btn_get_lower_oil_";
            // 
            // drop_oil_gas_
            // 
            this.drop_oil_gas_.AllowDrop = true;
            resources.ApplyResources(this.drop_oil_gas_, "drop_oil_gas_");
            this.drop_oil_gas_.Name = "drop_oil_gas_";
            // 
            // btn_get_oil_gas_
            // 
            resources.ApplyResources(this.btn_get_oil_gas_, "btn_get_oil_gas_");
            this.btn_get_oil_gas_.Name = "btn_get_oil_gas_";
            // 
            // pic_phases_bitmap_
            // 
            this.pic_phases_bitmap_.Appearance.BitmapId = "IDB_PROCESS_VOL_OIL_GAS_PHASE";
            this.pic_phases_bitmap_.Appearance.ReplacementColor = System.Drawing.Color.Red;
            this.pic_phases_bitmap_.BackColor = System.Drawing.Color.White;
            this.pic_phases_bitmap_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pic_phases_bitmap_, "pic_phases_bitmap_");
            this.pic_phases_bitmap_.Name = "pic_phases_bitmap_";
            this.pic_phases_bitmap_.TabStop = false;
            // 
            // ui_tooltip_
            // 
            resources.ApplyResources(this.ui_tooltip_, "ui_tooltip_");
            this.ui_tooltip_.BackColor = System.Drawing.Color.Transparent;
            this.ui_tooltip_.Name = "ui_tooltip_";
            this.ui_tooltip_.TabStop = false;
            // 
            // tooltipInfo1
            // 
            tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.Head;
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            // 
            // tooltipInfo2
            // 
            tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.Item;
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            // 
            // tooltipInfo3
            // 
            tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Item;
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            // 
            // tooltipInfo4
            // 
            resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
            this.ui_tooltip_provider_.GetTooltip(this.ui_tooltip_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1,
            tooltipInfo2,
            tooltipInfo3,
            tooltipInfo4});
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ui_tooltip_);
            this.Controls.Add(this.pic_phases_bitmap_);
            this.Controls.Add(this.btn_get_oil_gas_);
            this.Controls.Add(this.drop_oil_gas_);
            this.Controls.Add(this.btn_get_lower_oil_);
            this.Controls.Add(this.drop_lower_oil_);
            this.Controls.Add(this.btn_get_upper_gas_);
            this.Controls.Add(this.drop_upper_gas_);
            this.Controls.Add(this.chk_no_upper_gas_);
            this.Controls.Add(this.chk_no_oil_gas_);
            this.Controls.Add(this.chk_no_lower_oil_);
            this.Controls.Add(this.lbl_text_no_contact_);
            this.Controls.Add(this.lbl_static_1_);
            this.Name = "VolCalcHCPhaseTab_Design";
            this.lbl_static_1_.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_phases_bitmap_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ui_tooltip_provider_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ui_tooltip_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
