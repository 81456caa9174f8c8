using UiResources_NS;

namespace USP_NS
{
    partial class InterpConvergentAdvancedPart_Design
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public InterpConvergentAdvancedPart_Design()
        {
            if (!IsInDesigner)
            {
                return;
            }

            //----------------------------------------
            // Required for Windows.Forms Class Composition Designer support
            // InitializeComponent is required to edit this design using Windows.Forms Class Composition Designer
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            else
            {
                base.Dispose(disposing);
            }

        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InterpConvergentAdvancedPart_Design));
            chk_fix_smoothing_ = new System.Windows.Forms.CheckBox();
            chk_use_init_grid_interval_ = new System.Windows.Forms.CheckBox();
            chk_use_no_smoothing_ = new System.Windows.Forms.CheckBox();
            pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            hint_no_smoothing_ = new UiBaseControls_NS.UiHelper();
            hint_projection_order_ = new UiBaseControls_NS.UiHelper();
            cb_projection_order_ = new UiBaseControls_NS.UiComboBox();
            ed_init_grid_interval_ = new UiBaseControls_NS.UiEdit();
            lbl_no_name_1_ = new System.Windows.Forms.Label();
            lbl_no_name_ = new System.Windows.Forms.Label();
            cb_no_snap_nodes_ = new UiBaseControls_NS.UiComboBox();
            cb_no_smoothing_ = new UiBaseControls_NS.UiComboBox();
            hint_no_snap_nodes_ = new UiBaseControls_NS.UiHelper();
            hint_init_grid_interval_ = new UiBaseControls_NS.UiHelper();
            btn_reset_ = new UiBaseControls_NS.UiButton();
            chk_fill_holes_ = new System.Windows.Forms.CheckBox();
            tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            hint_fill_holes_ = new UiBaseControls_NS.UiHelper();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo7 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo8 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo9 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo10 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo11 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo12 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo13 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo14 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo15 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo16 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo17 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo18 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo19 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo20 = new UiBaseDialogs_NS.TooltipInfo();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_no_smoothing_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_projection_order_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_no_snap_nodes_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_init_grid_interval_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_fill_holes_)).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this.chk_fix_smoothing_, "chk_fix_smoothing_");
            this.chk_fix_smoothing_.Name = "chk_fix_smoothing_";
            resources.ApplyResources(this.chk_use_init_grid_interval_, "chk_use_init_grid_interval_");
            this.chk_use_init_grid_interval_.Name = "chk_use_init_grid_interval_";
            resources.ApplyResources(this.chk_use_no_smoothing_, "chk_use_no_smoothing_");
            this.chk_use_no_smoothing_.Name = "chk_use_no_smoothing_";
            this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_BUTTON_SMOOTH";
            this.pic_bg_bitmap_.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
            this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
            this.pic_bg_bitmap_.TabStop = false;
            resources.ApplyResources(this.hint_no_smoothing_, "hint_no_smoothing_");
            this.hint_no_smoothing_.BackColor = System.Drawing.Color.Transparent;
            this.hint_no_smoothing_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hint_no_smoothing_.Name = "hint_no_smoothing_";
            this.hint_no_smoothing_.TabStop = false;
            tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.Tip;
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.Standard;
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Standard;
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.Standard;
            resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
            tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.Standard;
            resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
            this.tooltips_.GetTooltip(this.hint_no_smoothing_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1,
            tooltipInfo2,
            tooltipInfo3,
            tooltipInfo4,
            tooltipInfo5});
            resources.ApplyResources(this.hint_projection_order_, "hint_projection_order_");
            this.hint_projection_order_.BackColor = System.Drawing.Color.Transparent;
            this.hint_projection_order_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hint_projection_order_.Name = "hint_projection_order_";
            this.hint_projection_order_.TabStop = false;
            tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.Tip;
            resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
            tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.Standard;
            resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
            tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.Standard;
            resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
            tooltipInfo9.ItemType = UiBaseDialogs_NS.TooltipType.Standard;
            resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
            this.tooltips_.GetTooltip(this.hint_projection_order_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo6,
            tooltipInfo7,
            tooltipInfo8,
            tooltipInfo9});
            resources.ApplyResources(this.cb_projection_order_, "cb_projection_order_");
            this.cb_projection_order_.DropDownHeight = 480;
            this.cb_projection_order_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_projection_order_.Name = "cb_projection_order_";
            resources.ApplyResources(this.ed_init_grid_interval_, "ed_init_grid_interval_");
            this.ed_init_grid_interval_.Name = "ed_init_grid_interval_";
            resources.ApplyResources(this.lbl_no_name_1_, "lbl_no_name_1_");
            this.lbl_no_name_1_.Name = "lbl_no_name_1_";
            resources.ApplyResources(this.lbl_no_name_, "lbl_no_name_");
            this.lbl_no_name_.Name = "lbl_no_name_";
            resources.ApplyResources(this.cb_no_snap_nodes_, "cb_no_snap_nodes_");
            this.cb_no_snap_nodes_.DropDownHeight = 480;
            this.cb_no_snap_nodes_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_no_snap_nodes_.Name = "cb_no_snap_nodes_";
            resources.ApplyResources(this.cb_no_smoothing_, "cb_no_smoothing_");
            this.cb_no_smoothing_.DropDownHeight = 480;
            this.cb_no_smoothing_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_no_smoothing_.Name = "cb_no_smoothing_";
            resources.ApplyResources(this.hint_no_snap_nodes_, "hint_no_snap_nodes_");
            this.hint_no_snap_nodes_.BackColor = System.Drawing.Color.Transparent;
            this.hint_no_snap_nodes_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hint_no_snap_nodes_.Name = "hint_no_snap_nodes_";
            this.hint_no_snap_nodes_.TabStop = false;
            tooltipInfo10.ItemType = UiBaseDialogs_NS.TooltipType.Tip;
            resources.ApplyResources(tooltipInfo10, "tooltipInfo10");
            tooltipInfo11.ItemType = UiBaseDialogs_NS.TooltipType.Standard;
            resources.ApplyResources(tooltipInfo11, "tooltipInfo11");
            tooltipInfo12.ItemType = UiBaseDialogs_NS.TooltipType.Standard;
            resources.ApplyResources(tooltipInfo12, "tooltipInfo12");
            this.tooltips_.GetTooltip(this.hint_no_snap_nodes_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo10,
            tooltipInfo11,
            tooltipInfo12});
            resources.ApplyResources(this.hint_init_grid_interval_, "hint_init_grid_interval_");
            this.hint_init_grid_interval_.BackColor = System.Drawing.Color.Transparent;
            this.hint_init_grid_interval_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hint_init_grid_interval_.Name = "hint_init_grid_interval_";
            this.hint_init_grid_interval_.TabStop = false;
            tooltipInfo13.ItemType = UiBaseDialogs_NS.TooltipType.Tip;
            resources.ApplyResources(tooltipInfo13, "tooltipInfo13");
            tooltipInfo14.ItemType = UiBaseDialogs_NS.TooltipType.Standard;
            resources.ApplyResources(tooltipInfo14, "tooltipInfo14");
            tooltipInfo15.ItemType = UiBaseDialogs_NS.TooltipType.Standard;
            resources.ApplyResources(tooltipInfo15, "tooltipInfo15");
            tooltipInfo16.ItemType = UiBaseDialogs_NS.TooltipType.Standard;
            resources.ApplyResources(tooltipInfo16, "tooltipInfo16");
            tooltipInfo17.ItemType = UiBaseDialogs_NS.TooltipType.Standard;
            resources.ApplyResources(tooltipInfo17, "tooltipInfo17");
            this.tooltips_.GetTooltip(this.hint_init_grid_interval_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo13,
            tooltipInfo14,
            tooltipInfo15,
            tooltipInfo16,
            tooltipInfo17});
            resources.ApplyResources(this.btn_reset_, "btn_reset_");
            this.btn_reset_.Name = "btn_reset_";
            resources.ApplyResources(tooltipInfo18, "tooltipInfo18");
            this.tooltips_.GetTooltip(this.btn_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo18});
            resources.ApplyResources(this.chk_fill_holes_, "chk_fill_holes_");
            this.chk_fill_holes_.Name = "chk_fill_holes_";
            resources.ApplyResources(this.hint_fill_holes_, "hint_fill_holes_");
            this.hint_fill_holes_.BackColor = System.Drawing.Color.Transparent;
            this.hint_fill_holes_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hint_fill_holes_.Name = "hint_fill_holes_";
            this.hint_fill_holes_.TabStop = false;
            tooltipInfo19.ItemType = UiBaseDialogs_NS.TooltipType.Tip;
            resources.ApplyResources(tooltipInfo19, "tooltipInfo19");
            tooltipInfo20.ItemType = UiBaseDialogs_NS.TooltipType.Standard;
            resources.ApplyResources(tooltipInfo20, "tooltipInfo20");
            this.tooltips_.GetTooltip(this.hint_fill_holes_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo19,
            tooltipInfo20});
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.hint_fill_holes_);
            this.Controls.Add(this.chk_fill_holes_);
            this.Controls.Add(this.chk_use_no_smoothing_);
            this.Controls.Add(this.btn_reset_);
            this.Controls.Add(this.hint_init_grid_interval_);
            this.Controls.Add(this.hint_no_snap_nodes_);
            this.Controls.Add(this.cb_no_smoothing_);
            this.Controls.Add(this.cb_no_snap_nodes_);
            this.Controls.Add(this.lbl_no_name_);
            this.Controls.Add(this.lbl_no_name_1_);
            this.Controls.Add(this.ed_init_grid_interval_);
            this.Controls.Add(this.cb_projection_order_);
            this.Controls.Add(this.hint_projection_order_);
            this.Controls.Add(this.hint_no_smoothing_);
            this.Controls.Add(this.pic_bg_bitmap_);
            this.Controls.Add(this.chk_use_init_grid_interval_);
            this.Controls.Add(this.chk_fix_smoothing_);
            this.Name = "InterpConvergentAdvancedPart_Design";
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_no_smoothing_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_projection_order_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_no_snap_nodes_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_init_grid_interval_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_fill_holes_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected internal System.Windows.Forms.CheckBox chk_fix_smoothing_;
        protected internal System.Windows.Forms.CheckBox chk_use_init_grid_interval_;
        protected internal System.Windows.Forms.CheckBox chk_use_no_smoothing_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
        protected internal UiBaseControls_NS.UiHelper hint_no_smoothing_;
        protected internal UiBaseControls_NS.UiHelper hint_projection_order_;
        protected internal UiBaseControls_NS.UiComboBox cb_projection_order_;
        protected internal UiBaseControls_NS.UiEdit ed_init_grid_interval_;
        protected internal System.Windows.Forms.Label lbl_no_name_1_;
        protected internal System.Windows.Forms.Label lbl_no_name_;
        protected internal UiBaseControls_NS.UiComboBox cb_no_snap_nodes_;
        protected internal UiBaseControls_NS.UiComboBox cb_no_smoothing_;
        protected internal UiBaseControls_NS.UiHelper hint_no_snap_nodes_;
        protected internal UiBaseControls_NS.UiHelper hint_init_grid_interval_;
        protected internal System.Windows.Forms.CheckBox chk_fill_holes_;
        protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
        protected internal UiBaseControls_NS.UiHelper hint_fill_holes_;
        protected internal UiBaseControls_NS.UiButton btn_reset_;

    }
}
