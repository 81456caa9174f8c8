namespace USP_NS {
    using System;
    
    
    /// <summary>
    ///Interp2dVariogramPart_Design 的设计器支持类。
    ///不要修改使用此类的该 .cs 文件的内容。
    ///如果您想要更改此法，请修改“生成操作”属性设置为“编译时不执行任何操作”的相应 .resx 文件。
    ///否则，对此 .cs 文件进行的任何更改都将丢失。
    ///</summary>
    internal class Interp2dVariogramPart_Design : USP_NS.InterpVariogramPart {
        
        /// <summary>
        ///lbl_l2_ 的控件。
        ///</summary>
        protected internal System.Windows.Forms.Label lbl_l2_;
        
        /// <summary>
        ///hint_variogram_ 的控件。
        ///</summary>
        protected internal UiBaseControls_NS.UiHelper hint_variogram_;
        
        /// <summary>
        ///pic_bg_bitmap13_ 的控件。
        ///</summary>
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap13_;
        
        /// <summary>
        ///pic_bg_bitmap12_ 的控件。
        ///</summary>
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap12_;
        
        /// <summary>
        ///ed_sill_ 的控件。
        ///</summary>
        protected internal UiBaseControls_NS.UiEdit ed_sill_;
        
        /// <summary>
        ///btn_make_variogram_ 的控件。
        ///</summary>
        protected internal UiBaseControls_NS.UiButton btn_make_variogram_;
        
        /// <summary>
        ///btn_get_variogram_ 的控件。
        ///</summary>
        protected internal UiBaseControls_NS.UiButton btn_get_variogram_;
        
        /// <summary>
        ///cb_variogram_type_ 的控件。
        ///</summary>
        protected internal UiBaseControls_NS.UiComboBox cb_variogram_type_;
        
        /// <summary>
        ///lbl_no_name_14_ 的控件。
        ///</summary>
        protected internal System.Windows.Forms.Label lbl_no_name_14_;
        
        /// <summary>
        ///lbl_no_name_13_ 的控件。
        ///</summary>
        protected internal System.Windows.Forms.Label lbl_no_name_13_;
        
        /// <summary>
        ///lbl_variogram_bitmap_ 的控件。
        ///</summary>
        protected internal System.Windows.Forms.Label lbl_variogram_bitmap_;
        
        /// <summary>
        ///lbl_no_name_12_ 的控件。
        ///</summary>
        protected internal System.Windows.Forms.Label lbl_no_name_12_;
        
        /// <summary>
        ///lbl_no_name_11_ 的控件。
        ///</summary>
        protected internal System.Windows.Forms.Label lbl_no_name_11_;
        
        /// <summary>
        ///lbl_no_name_9_ 的控件。
        ///</summary>
        protected internal System.Windows.Forms.Label lbl_no_name_9_;
        
        /// <summary>
        ///lbl_no_name_8_ 的控件。
        ///</summary>
        protected internal System.Windows.Forms.Label lbl_no_name_8_;
        
        /// <summary>
        ///lbl_no_name_7_ 的控件。
        ///</summary>
        protected internal System.Windows.Forms.Label lbl_no_name_7_;
        
        /// <summary>
        ///lbl_no_name_6_ 的控件。
        ///</summary>
        protected internal System.Windows.Forms.Label lbl_no_name_6_;
        
        /// <summary>
        ///lbl_no_name_5_ 的控件。
        ///</summary>
        protected internal System.Windows.Forms.Label lbl_no_name_5_;
        
        /// <summary>
        ///lbl_no_name_4_ 的控件。
        ///</summary>
        protected internal System.Windows.Forms.Label lbl_no_name_4_;
        
        /// <summary>
        ///cb_azimuth_ 的控件。
        ///</summary>
        protected internal UiBaseControls_NS.UiEdit cb_azimuth_;
        
        /// <summary>
        ///lbl_no_name_3_ 的控件。
        ///</summary>
        protected internal System.Windows.Forms.Label lbl_no_name_3_;
        
        /// <summary>
        ///lbl_no_name_2_ 的控件。
        ///</summary>
        protected internal System.Windows.Forms.Label lbl_no_name_2_;
        
        /// <summary>
        ///lbl_no_name_1_ 的控件。
        ///</summary>
        protected internal System.Windows.Forms.Label lbl_no_name_1_;
        
        /// <summary>
        ///lbl_no_name_ 的控件。
        ///</summary>
        protected internal System.Windows.Forms.Label lbl_no_name_;
        
        /// <summary>
        ///track_azimuth_scroll_ 的控件。
        ///</summary>
        protected internal UiBaseControls_NS.UiTrackBar track_azimuth_scroll_;
        
        /// <summary>
        ///ed_nugget_ 的控件。
        ///</summary>
        protected internal UiBaseControls_NS.UiEdit ed_nugget_;
        
        /// <summary>
        ///hint_range_ 的控件。
        ///</summary>
        protected internal UiBaseControls_NS.UiHelper hint_range_;
        
        /// <summary>
        ///ellipse_trend_figure_ 的控件。
        ///</summary>
        protected internal UiBaseControls_NS.UiEllipse ellipse_trend_figure_;
        
        /// <summary>
        ///ed_range_y_ 的控件。
        ///</summary>
        protected internal UiBaseControls_NS.UiEdit ed_range_y_;
        
        /// <summary>
        ///ed_range_x_ 的控件。
        ///</summary>
        protected internal UiBaseControls_NS.UiEdit ed_range_x_;
        
        /// <summary>
        ///hint_variance_output_ 的控件。
        ///</summary>
        protected internal UiBaseControls_NS.UiHelper hint_variance_output_;
        
        /// <summary>
        ///btn_create_variance_output_ 的控件。
        ///</summary>
        protected internal UiBaseControls_NS.UiButton btn_create_variance_output_;
        
        /// <summary>
        ///chk_use_variance_output_ 的控件。
        ///</summary>
        protected internal System.Windows.Forms.CheckBox chk_use_variance_output_;
        
        /// <summary>
        ///cb_variance_output_ 的控件。
        ///</summary>
        protected internal UiBaseControls_NS.UiBitmapComboBox cb_variance_output_;
        
        /// <summary>
        ///chk_variance_normalized_ 的控件。
        ///</summary>
        protected internal System.Windows.Forms.CheckBox chk_variance_normalized_;
        
        /// <summary>
        ///chk_variance_to_std_ 的控件。
        ///</summary>
        protected internal System.Windows.Forms.CheckBox chk_variance_to_std_;
        
        /// <summary>
        ///tooltips_ 的控件。
        ///</summary>
        protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
        
        /// <summary>
        ///btn_reset_ 的控件。
        ///</summary>
        protected internal UiBaseControls_NS.UiButton btn_reset_;
        
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        ///构造函数。
        ///</summary>
        public Interp2dVariogramPart_Design() {
            bool flag = false;
            try {
                this.InitializeComponent();
                flag = true;
                return;
            }
            finally {
                if (!flag) {
                    base.Dispose(true);
                }
            }
        }
        
        public Interp2dVariogramPart_Design(bool include_gaussian) : 
                base(include_gaussian) {
            bool flag = false;
            try {
                if (!this.IsInDesigner) {
                    flag = true;
                    return;
                }
                this.InitializeComponent();
                flag = true;
                return;
            }
            finally {
                if (!flag) {
                    base.Dispose(true);
                }
            }
        }
        
        public override void createControls() {
            base.createControls();
            this.InitializeComponent();
        }
        
        public override System.Type getDesignPageType() {
            return typeof(Interp2dVariogramPart_Design);
        }
        
        private void disposeComponents() {
            System.IDisposable components = this.components;
            if ((components != null)) {
                components.Dispose();
            }
        }
        
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Interp2dVariogramPart_Design));
            UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
            this.lbl_l2_ = new System.Windows.Forms.Label();
            this.hint_variogram_ = new UiBaseControls_NS.UiHelper();
            this.pic_bg_bitmap13_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap12_ = new UiBaseControls_NS.UiPictureBox();
            this.ed_sill_ = new UiBaseControls_NS.UiEdit();
            this.btn_make_variogram_ = new UiBaseControls_NS.UiButton();
            this.btn_get_variogram_ = new UiBaseControls_NS.UiButton();
            this.cb_variogram_type_ = new UiBaseControls_NS.UiComboBox();
            this.lbl_no_name_14_ = new System.Windows.Forms.Label();
            this.lbl_no_name_13_ = new System.Windows.Forms.Label();
            this.lbl_variogram_bitmap_ = new System.Windows.Forms.Label();
            this.lbl_no_name_12_ = new System.Windows.Forms.Label();
            this.lbl_no_name_11_ = new System.Windows.Forms.Label();
            this.lbl_no_name_9_ = new System.Windows.Forms.Label();
            this.lbl_no_name_8_ = new System.Windows.Forms.Label();
            this.lbl_no_name_7_ = new System.Windows.Forms.Label();
            this.lbl_no_name_6_ = new System.Windows.Forms.Label();
            this.lbl_no_name_5_ = new System.Windows.Forms.Label();
            this.ellipse_trend_figure_ = new UiBaseControls_NS.UiEllipse();
            this.lbl_no_name_4_ = new System.Windows.Forms.Label();
            this.cb_azimuth_ = new UiBaseControls_NS.UiEdit();
            this.lbl_no_name_3_ = new System.Windows.Forms.Label();
            this.lbl_no_name_2_ = new System.Windows.Forms.Label();
            this.lbl_no_name_1_ = new System.Windows.Forms.Label();
            this.ed_range_y_ = new UiBaseControls_NS.UiEdit();
            this.ed_range_x_ = new UiBaseControls_NS.UiEdit();
            this.lbl_no_name_ = new System.Windows.Forms.Label();
            this.btn_reset_ = new UiBaseControls_NS.UiButton();
            this.track_azimuth_scroll_ = new UiBaseControls_NS.UiTrackBar();
            this.ed_nugget_ = new UiBaseControls_NS.UiEdit();
            this.hint_range_ = new UiBaseControls_NS.UiHelper();
            this.hint_variance_output_ = new UiBaseControls_NS.UiHelper();
            this.btn_create_variance_output_ = new UiBaseControls_NS.UiButton();
            this.chk_use_variance_output_ = new System.Windows.Forms.CheckBox();
            this.cb_variance_output_ = new UiBaseControls_NS.UiBitmapComboBox();
            this.chk_variance_normalized_ = new System.Windows.Forms.CheckBox();
            this.chk_variance_to_std_ = new System.Windows.Forms.CheckBox();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.hint_variogram_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap13_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap12_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_azimuth_scroll_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_range_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_variance_output_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_l2_
            // 
            resources.ApplyResources(this.lbl_l2_, "lbl_l2_");
            this.lbl_l2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_l2_.Name = "lbl_l2_";
            // 
            // hint_variogram_
            // 
            resources.ApplyResources(this.hint_variogram_, "hint_variogram_");
            this.hint_variogram_.BackColor = System.Drawing.Color.Transparent;
            this.hint_variogram_.Name = "hint_variogram_";
            this.hint_variogram_.TabStop = false;
            // 
            // pic_bg_bitmap13_
            // 
            this.pic_bg_bitmap13_.Appearance.BitmapId = "IDB_ARROW_BLUE_SMALL_LEFT";
            resources.ApplyResources(this.pic_bg_bitmap13_, "pic_bg_bitmap13_");
            this.pic_bg_bitmap13_.Name = "pic_bg_bitmap13_";
            this.pic_bg_bitmap13_.TabStop = false;
            // 
            // pic_bg_bitmap12_
            // 
            this.pic_bg_bitmap12_.Appearance.BitmapId = "IDB_ARROW_BLUE_SMALL_LEFT";
            resources.ApplyResources(this.pic_bg_bitmap12_, "pic_bg_bitmap12_");
            this.pic_bg_bitmap12_.Name = "pic_bg_bitmap12_";
            this.pic_bg_bitmap12_.TabStop = false;
            // 
            // ed_sill_
            // 
            resources.ApplyResources(this.ed_sill_, "ed_sill_");
            this.ed_sill_.Name = "ed_sill_";
            // 
            // btn_make_variogram_
            // 
            resources.ApplyResources(this.btn_make_variogram_, "btn_make_variogram_");
            this.btn_make_variogram_.Name = "btn_make_variogram_";
            // 
            // btn_get_variogram_
            // 
            resources.ApplyResources(this.btn_get_variogram_, "btn_get_variogram_");
            this.btn_get_variogram_.Name = "btn_get_variogram_";
            // 
            // cb_variogram_type_
            // 
            this.cb_variogram_type_.DropDownHeight = 480;
            this.cb_variogram_type_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_variogram_type_, "cb_variogram_type_");
            this.cb_variogram_type_.Name = "cb_variogram_type_";
            // 
            // lbl_no_name_14_
            // 
            resources.ApplyResources(this.lbl_no_name_14_, "lbl_no_name_14_");
            this.lbl_no_name_14_.Name = "lbl_no_name_14_";
            // 
            // lbl_no_name_13_
            // 
            resources.ApplyResources(this.lbl_no_name_13_, "lbl_no_name_13_");
            this.lbl_no_name_13_.Name = "lbl_no_name_13_";
            // 
            // lbl_variogram_bitmap_
            // 
            this.lbl_variogram_bitmap_.BackColor = System.Drawing.Color.White;
            this.lbl_variogram_bitmap_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lbl_variogram_bitmap_, "lbl_variogram_bitmap_");
            this.lbl_variogram_bitmap_.Name = "lbl_variogram_bitmap_";
            // 
            // lbl_no_name_12_
            // 
            resources.ApplyResources(this.lbl_no_name_12_, "lbl_no_name_12_");
            this.lbl_no_name_12_.Name = "lbl_no_name_12_";
            // 
            // lbl_no_name_11_
            // 
            resources.ApplyResources(this.lbl_no_name_11_, "lbl_no_name_11_");
            this.lbl_no_name_11_.Name = "lbl_no_name_11_";
            // 
            // lbl_no_name_9_
            // 
            resources.ApplyResources(this.lbl_no_name_9_, "lbl_no_name_9_");
            this.lbl_no_name_9_.Name = "lbl_no_name_9_";
            // 
            // lbl_no_name_8_
            // 
            resources.ApplyResources(this.lbl_no_name_8_, "lbl_no_name_8_");
            this.lbl_no_name_8_.Name = "lbl_no_name_8_";
            // 
            // lbl_no_name_7_
            // 
            resources.ApplyResources(this.lbl_no_name_7_, "lbl_no_name_7_");
            this.lbl_no_name_7_.Name = "lbl_no_name_7_";
            // 
            // lbl_no_name_6_
            // 
            resources.ApplyResources(this.lbl_no_name_6_, "lbl_no_name_6_");
            this.lbl_no_name_6_.Name = "lbl_no_name_6_";
            // 
            // lbl_no_name_5_
            // 
            resources.ApplyResources(this.lbl_no_name_5_, "lbl_no_name_5_");
            this.lbl_no_name_5_.Name = "lbl_no_name_5_";
            // 
            // ellipse_trend_figure_
            // 
            resources.ApplyResources(this.ellipse_trend_figure_, "ellipse_trend_figure_");
            this.ellipse_trend_figure_.Name = "ellipse_trend_figure_";
            // 
            // lbl_no_name_4_
            // 
            resources.ApplyResources(this.lbl_no_name_4_, "lbl_no_name_4_");
            this.lbl_no_name_4_.Name = "lbl_no_name_4_";
            // 
            // cb_azimuth_
            // 
            resources.ApplyResources(this.cb_azimuth_, "cb_azimuth_");
            this.cb_azimuth_.Name = "cb_azimuth_";
            // 
            // lbl_no_name_3_
            // 
            resources.ApplyResources(this.lbl_no_name_3_, "lbl_no_name_3_");
            this.lbl_no_name_3_.Name = "lbl_no_name_3_";
            // 
            // lbl_no_name_2_
            // 
            resources.ApplyResources(this.lbl_no_name_2_, "lbl_no_name_2_");
            this.lbl_no_name_2_.Name = "lbl_no_name_2_";
            // 
            // lbl_no_name_1_
            // 
            resources.ApplyResources(this.lbl_no_name_1_, "lbl_no_name_1_");
            this.lbl_no_name_1_.Name = "lbl_no_name_1_";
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
            // lbl_no_name_
            // 
            resources.ApplyResources(this.lbl_no_name_, "lbl_no_name_");
            this.lbl_no_name_.Name = "lbl_no_name_";
            // 
            // btn_reset_
            // 
            resources.ApplyResources(this.btn_reset_, "btn_reset_");
            this.btn_reset_.Name = "btn_reset_";
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            this.tooltips_.GetTooltip(this.btn_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
                    tooltipInfo1});
            // 
            // track_azimuth_scroll_
            // 
            resources.ApplyResources(this.track_azimuth_scroll_, "track_azimuth_scroll_");
            this.track_azimuth_scroll_.BackColor = System.Drawing.SystemColors.Control;
            this.track_azimuth_scroll_.Name = "track_azimuth_scroll_";
            this.track_azimuth_scroll_.TickFrequency = 10;
            // 
            // ed_nugget_
            // 
            resources.ApplyResources(this.ed_nugget_, "ed_nugget_");
            this.ed_nugget_.Name = "ed_nugget_";
            // 
            // hint_range_
            // 
            resources.ApplyResources(this.hint_range_, "hint_range_");
            this.hint_range_.BackColor = System.Drawing.Color.Transparent;
            this.hint_range_.Name = "hint_range_";
            this.hint_range_.TabStop = false;
            // 
            // hint_variance_output_
            // 
            resources.ApplyResources(this.hint_variance_output_, "hint_variance_output_");
            this.hint_variance_output_.BackColor = System.Drawing.Color.Transparent;
            this.hint_variance_output_.Name = "hint_variance_output_";
            this.hint_variance_output_.TabStop = false;
            // 
            // btn_create_variance_output_
            // 
            resources.ApplyResources(this.btn_create_variance_output_, "btn_create_variance_output_");
            this.btn_create_variance_output_.Name = "btn_create_variance_output_";
            // 
            // chk_use_variance_output_
            // 
            resources.ApplyResources(this.chk_use_variance_output_, "chk_use_variance_output_");
            this.chk_use_variance_output_.Name = "chk_use_variance_output_";
            // 
            // cb_variance_output_
            // 
            resources.ApplyResources(this.cb_variance_output_, "cb_variance_output_");
            this.cb_variance_output_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_variance_output_.DropDownHeight = 480;
            this.cb_variance_output_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_variance_output_.Name = "cb_variance_output_";
            // 
            // chk_variance_normalized_
            // 
            resources.ApplyResources(this.chk_variance_normalized_, "chk_variance_normalized_");
            this.chk_variance_normalized_.Name = "chk_variance_normalized_";
            // 
            // chk_variance_to_std_
            // 
            resources.ApplyResources(this.chk_variance_to_std_, "chk_variance_to_std_");
            this.chk_variance_to_std_.Name = "chk_variance_to_std_";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chk_variance_to_std_);
            this.Controls.Add(this.chk_variance_normalized_);
            this.Controls.Add(this.cb_variance_output_);
            this.Controls.Add(this.hint_variance_output_);
            this.Controls.Add(this.btn_create_variance_output_);
            this.Controls.Add(this.chk_use_variance_output_);
            this.Controls.Add(this.lbl_l2_);
            this.Controls.Add(this.hint_range_);
            this.Controls.Add(this.ed_nugget_);
            this.Controls.Add(this.btn_reset_);
            this.Controls.Add(this.lbl_no_name_);
            this.Controls.Add(this.ed_range_x_);
            this.Controls.Add(this.ed_range_y_);
            this.Controls.Add(this.lbl_no_name_1_);
            this.Controls.Add(this.lbl_no_name_2_);
            this.Controls.Add(this.lbl_no_name_3_);
            this.Controls.Add(this.cb_azimuth_);
            this.Controls.Add(this.lbl_no_name_4_);
            this.Controls.Add(this.ellipse_trend_figure_);
            this.Controls.Add(this.lbl_no_name_5_);
            this.Controls.Add(this.lbl_no_name_6_);
            this.Controls.Add(this.lbl_no_name_7_);
            this.Controls.Add(this.lbl_no_name_8_);
            this.Controls.Add(this.lbl_no_name_9_);
            this.Controls.Add(this.lbl_no_name_11_);
            this.Controls.Add(this.lbl_no_name_12_);
            this.Controls.Add(this.lbl_variogram_bitmap_);
            this.Controls.Add(this.lbl_no_name_13_);
            this.Controls.Add(this.lbl_no_name_14_);
            this.Controls.Add(this.cb_variogram_type_);
            this.Controls.Add(this.btn_get_variogram_);
            this.Controls.Add(this.btn_make_variogram_);
            this.Controls.Add(this.ed_sill_);
            this.Controls.Add(this.pic_bg_bitmap12_);
            this.Controls.Add(this.pic_bg_bitmap13_);
            this.Controls.Add(this.hint_variogram_);
            this.Controls.Add(this.track_azimuth_scroll_);
            this.Name = "Interp2dVariogramPart_Design";
            ((System.ComponentModel.ISupportInitialize)(this.hint_variogram_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap13_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap12_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_azimuth_scroll_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_range_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_variance_output_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        protected override void Dispose(bool disposing) {
            if (disposing) {
                try {
                    this.disposeComponents();
                    return;
                }
                finally {
                    base.Dispose(true);
                }
            }
            base.Dispose(false);
        }
    }
}
