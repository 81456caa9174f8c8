/*
 * Declares the controls of a key-pillar operations page and builds them with the WinForms designer
 * pattern: each control is created, then has its layout and text loaded from the class's resource
 * file under its own name, and is then added to the page. Outside the designer, the constructor
 * creates nothing, and controls are built only when createControls runs. The components container
 * holds the tooltip provider and is released through Dispose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiResources;
using System.Resources;

namespace USP_NS
{
	internal class EkpOperationsPage_Design : UiPage
    {
        protected internal CheckBox chk_use_visible_faults_;
        protected internal Label lbl_static_4_;
        protected internal UiEdit ed_remove_distance_;
        protected internal UiHelper hint_auto_connect_hint_;
        protected internal Label lbl_static_3_;
        protected internal UiEdit ed_extend_distance_;
        protected internal UiButton btn_auto_connect_;
        protected internal Label lbl_static_2_;
        protected internal Label lbl_l2_;
        protected internal UiComboBox cb_input_type_base_;
        protected internal UiComboBox cb_input_type_top_;
        protected internal UiPictureBox pic_subject_bitmap_;
        protected internal UiPictureBox pic_subject_bitmap10_;
        protected internal Label lbl_static_base_;
        protected internal Label lbl_static_top_;
        protected internal UiDropSite drop_base_drop_surface_;
        protected internal UiButton btn_base_get_surface_;
        protected internal UiEdit ed_zbase_;
        protected internal UiDropSite drop_top_drop_surface_;
        protected internal UiButton btn_top_get_surface_;
        protected internal UiEdit ed_ztop_;
        protected internal CheckBox chk_base_use_;
        protected internal CheckBox chk_top_use_;
        protected internal Label lbl_static_1_;
        protected internal UiEdit ed_min_height_;
        protected internal Label lbl_limit_;
        protected internal UiButton btn_undo_;
        protected internal CheckBox chk_use_extend_;
        protected internal CheckBox chk_use_cut_;
        protected internal RadioButton chk_use_all_;
        protected internal RadioButton radio_use_selected_;
        protected internal UiButton btn_cut_extend_;
        protected internal Label lbl_static_;
        protected internal CheckBox chk_include_truncated_pillars_;
        protected internal UiPictureBox pic_bg_bitmap3_;
        protected internal UiPictureBox pic_bg_bitmap4_;
        protected internal UiTooltipProvider tooltips_;
        protected internal Label lbl_l1_;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Inside the designer the controls are built at once; at runtime the constructor returns
        /// early and leaves every control field null until createControls is called.
        /// </summary>
        public EkpOperationsPage_Design()
        {
            bool completed = false;
            try
            {
                if (!IsInDesigner)
                {
                    completed = true;
                    return;
                }
                InitializeComponent();
                completed = true;
            }
            finally
            {
                // Reached only when InitializeComponent threw, so the partly built page is
                // disposed rather than left half-initialized.
                if (!completed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// The base controls are created first, then this page's controls are built and added on
        /// top of them.
        /// </summary>
        public override void createControls()
        {
            base.createControls();
            InitializeComponent();
        }

        public override Type getDesignPageType()
        {
            return typeof(USP_NS.EkpOperationsPage_Design);
        }

        /// <summary>
        /// Setting the field to null makes a second call a no-op.
        /// </summary>
        void disposeComponents()
        {
            if(components != null) components.Dispose();
            components = null;
        }

        /// <summary>
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the property loading so each
        /// control applies its resource values once, as a batch.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EkpOperationsPage_Design));
            this.chk_use_visible_faults_ = new System.Windows.Forms.CheckBox();
            this.lbl_static_4_ = new System.Windows.Forms.Label();
            this.ed_remove_distance_ = new UiBaseControls_NS.UiEdit();
            this.hint_auto_connect_hint_ = new UiBaseControls_NS.UiHelper();
            this.lbl_static_3_ = new System.Windows.Forms.Label();
            this.ed_extend_distance_ = new UiBaseControls_NS.UiEdit();
            this.btn_auto_connect_ = new UiBaseControls_NS.UiButton();
            this.lbl_static_2_ = new System.Windows.Forms.Label();
            this.lbl_l2_ = new System.Windows.Forms.Label();
            this.cb_input_type_base_ = new UiBaseControls_NS.UiComboBox();
            this.cb_input_type_top_ = new UiBaseControls_NS.UiComboBox();
            this.pic_subject_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_subject_bitmap10_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_base_ = new System.Windows.Forms.Label();
            this.lbl_static_top_ = new System.Windows.Forms.Label();
            this.drop_base_drop_surface_ = new UiBaseControls_NS.UiDropSite();
            this.btn_base_get_surface_ = new UiBaseControls_NS.UiButton();
            this.ed_zbase_ = new UiBaseControls_NS.UiEdit();
            this.drop_top_drop_surface_ = new UiBaseControls_NS.UiDropSite();
            this.btn_top_get_surface_ = new UiBaseControls_NS.UiButton();
            this.ed_ztop_ = new UiBaseControls_NS.UiEdit();
            this.chk_base_use_ = new System.Windows.Forms.CheckBox();
            this.chk_top_use_ = new System.Windows.Forms.CheckBox();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            this.ed_min_height_ = new UiBaseControls_NS.UiEdit();
            this.lbl_limit_ = new System.Windows.Forms.Label();
            this.btn_undo_ = new UiBaseControls_NS.UiButton();
            this.chk_use_extend_ = new System.Windows.Forms.CheckBox();
            this.chk_use_cut_ = new System.Windows.Forms.CheckBox();
            this.chk_use_all_ = new System.Windows.Forms.RadioButton();
            this.radio_use_selected_ = new System.Windows.Forms.RadioButton();
            this.btn_cut_extend_ = new UiBaseControls_NS.UiButton();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.lbl_l1_ = new System.Windows.Forms.Label();
            this.chk_include_truncated_pillars_ = new System.Windows.Forms.CheckBox();
            this.pic_bg_bitmap3_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap4_ = new UiBaseControls_NS.UiPictureBox();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.hint_auto_connect_hint_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap10_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap3_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap4_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.SuspendLayout();
            // 
            // chk_use_visible_faults_
            // 
            resources.ApplyResources(this.chk_use_visible_faults_, "chk_use_visible_faults_");
            this.chk_use_visible_faults_.Name = "chk_use_visible_faults_";
            // 
            // lbl_static_4_
            // 
            resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
            this.lbl_static_4_.Name = "lbl_static_4_";
            // 
            // ed_remove_distance_
            // 
            resources.ApplyResources(this.ed_remove_distance_, "ed_remove_distance_");
            this.ed_remove_distance_.Name = "ed_remove_distance_";
            // 
            // hint_auto_connect_hint_
            // 
            resources.ApplyResources(this.hint_auto_connect_hint_, "hint_auto_connect_hint_");
            this.hint_auto_connect_hint_.Name = "hint_auto_connect_hint_";
            this.hint_auto_connect_hint_.TabStop = false;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.TT_TEXT;
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.TT_BIT;
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.TT_BIT;
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.TT_BIT;
            resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
            UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.TT_BIT;
            resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
            UiBaseDialogs_NS.TooltipInfo tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.TT_TEXT;
            resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
            UiBaseDialogs_NS.TooltipInfo tooltipInfo7 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.TT_BIT;
            resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
            UiBaseDialogs_NS.TooltipInfo tooltipInfo8 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.TT_TEXT;
            resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
            UiBaseDialogs_NS.TooltipInfo tooltipInfo9 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo9.ItemType = UiBaseDialogs_NS.TooltipType.TT_BIT;
            resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
            UiBaseDialogs_NS.TooltipInfo tooltipInfo10 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo10.ItemType = UiBaseDialogs_NS.TooltipType.TT_TEXT;
            resources.ApplyResources(tooltipInfo10, "tooltipInfo10");
            UiBaseDialogs_NS.TooltipInfo tooltipInfo11 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo11.ItemType = UiBaseDialogs_NS.TooltipType.TT_BIT;
            resources.ApplyResources(tooltipInfo11, "tooltipInfo11");
            UiBaseDialogs_NS.TooltipInfo tooltipInfo12 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo12.ItemType = UiBaseDialogs_NS.TooltipType.TT_BIT;
            resources.ApplyResources(tooltipInfo12, "tooltipInfo12");
            this.tooltips_.GetTooltip(this.hint_auto_connect_hint_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1,
            tooltipInfo2,
            tooltipInfo3,
            tooltipInfo4,
            tooltipInfo5,
            tooltipInfo6,
            tooltipInfo7,
            tooltipInfo8,
            tooltipInfo9,
            tooltipInfo10,
            tooltipInfo11,
            tooltipInfo12});
            // 
            // lbl_static_3_
            // 
            resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
            this.lbl_static_3_.Name = "lbl_static_3_";
            // 
            // ed_extend_distance_
            // 
            resources.ApplyResources(this.ed_extend_distance_, "ed_extend_distance_");
            this.ed_extend_distance_.Name = "ed_extend_distance_";
            // 
            // btn_auto_connect_
            // 
            resources.ApplyResources(this.btn_auto_connect_, "btn_auto_connect_");
            this.btn_auto_connect_.Name = "btn_auto_connect_";
            // 
            // lbl_static_2_
            // 
            resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
            this.lbl_static_2_.Name = "lbl_static_2_";
            // 
            // lbl_l2_
            // 
            resources.ApplyResources(this.lbl_l2_, "lbl_l2_");
            this.lbl_l2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_l2_.Name = "lbl_l2_";
            // 
            // cb_input_type_base_
            // 
            this.cb_input_type_base_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_input_type_base_, "cb_input_type_base_");
            this.cb_input_type_base_.Name = "cb_input_type_base_";
            // 
            // cb_input_type_top_
            // 
            this.cb_input_type_top_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_input_type_top_, "cb_input_type_top_");
            this.cb_input_type_top_.Name = "cb_input_type_top_";
            // 
            // pic_subject_bitmap_
            // 
            resources.ApplyResources(this.pic_subject_bitmap_, "pic_subject_bitmap_");
            this.pic_subject_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_SURFACE_BLUE";
            this.pic_subject_bitmap_.Name = "pic_subject_bitmap_";
            this.pic_subject_bitmap_.TabStop = false;
            // 
            // pic_subject_bitmap10_
            // 
            resources.ApplyResources(this.pic_subject_bitmap10_, "pic_subject_bitmap10_");
            this.pic_subject_bitmap10_.Appearance.BitmapId = "IDB_SUBJECT_SURFACE_BLUE";
            this.pic_subject_bitmap10_.Name = "pic_subject_bitmap10_";
            this.pic_subject_bitmap10_.TabStop = false;
            // 
            // lbl_static_base_
            // 
            resources.ApplyResources(this.lbl_static_base_, "lbl_static_base_");
            this.lbl_static_base_.Name = "lbl_static_base_";
            // 
            // lbl_static_top_
            // 
            resources.ApplyResources(this.lbl_static_top_, "lbl_static_top_");
            this.lbl_static_top_.Name = "lbl_static_top_";
            // 
            // drop_base_drop_surface_
            // 
            this.drop_base_drop_surface_.AllowDrop = true;
            resources.ApplyResources(this.drop_base_drop_surface_, "drop_base_drop_surface_");
            this.drop_base_drop_surface_.BackColor = System.Drawing.SystemColors.Window;
            this.drop_base_drop_surface_.Name = "drop_base_drop_surface_";
            // 
            // btn_base_get_surface_
            // 
            resources.ApplyResources(this.btn_base_get_surface_, "btn_base_get_surface_");
            this.btn_base_get_surface_.Name = "btn_base_get_surface_";
            // 
            // ed_zbase_
            // 
            resources.ApplyResources(this.ed_zbase_, "ed_zbase_");
            this.ed_zbase_.Name = "ed_zbase_";
            // 
            // drop_top_drop_surface_
            // 
            this.drop_top_drop_surface_.AllowDrop = true;
            resources.ApplyResources(this.drop_top_drop_surface_, "drop_top_drop_surface_");
            this.drop_top_drop_surface_.BackColor = System.Drawing.SystemColors.Window;
            this.drop_top_drop_surface_.Name = "drop_top_drop_surface_";
            // 
            // btn_top_get_surface_
            // 
            resources.ApplyResources(this.btn_top_get_surface_, "btn_top_get_surface_");
            this.btn_top_get_surface_.Name = "btn_top_get_surface_";
            // 
            // ed_ztop_
            // 
            resources.ApplyResources(this.ed_ztop_, "ed_ztop_");
            this.ed_ztop_.Name = "ed_ztop_";
            // 
            // chk_base_use_
            // 
            resources.ApplyResources(this.chk_base_use_, "chk_base_use_");
            this.chk_base_use_.Name = "chk_base_use_";
            // 
            // chk_top_use_
            // 
            resources.ApplyResources(this.chk_top_use_, "chk_top_use_");
            this.chk_top_use_.Name = "chk_top_use_";
            // 
            // lbl_static_1_
            // 
            resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
            this.lbl_static_1_.Name = "lbl_static_1_";
            // 
            // ed_min_height_
            // 
            resources.ApplyResources(this.ed_min_height_, "ed_min_height_");
            this.ed_min_height_.Name = "ed_min_height_";
            // 
            // lbl_limit_
            // 
            resources.ApplyResources(this.lbl_limit_, "lbl_limit_");
            this.lbl_limit_.Name = "lbl_limit_";
            // 
            // btn_undo_
            // 
            resources.ApplyResources(this.btn_undo_, "btn_undo_");
            this.btn_undo_.Name = "btn_undo_";
            UiBaseDialogs_NS.TooltipInfo tooltipInfo13 = new UiBaseDialogs_NS.TooltipInfo();
            resources.ApplyResources(tooltipInfo13, "tooltipInfo13");
            this.tooltips_.GetTooltip(this.btn_undo_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo13});
            // 
            // chk_use_extend_
            // 
            resources.ApplyResources(this.chk_use_extend_, "chk_use_extend_");
            this.chk_use_extend_.Name = "chk_use_extend_";
            // 
            // chk_use_cut_
            // 
            resources.ApplyResources(this.chk_use_cut_, "chk_use_cut_");
            this.chk_use_cut_.Name = "chk_use_cut_";
            // 
            // chk_use_all_
            // 
            resources.ApplyResources(this.chk_use_all_, "chk_use_all_");
            this.chk_use_all_.Name = "chk_use_all_";
            // 
            // radio_use_selected_
            // 
            resources.ApplyResources(this.radio_use_selected_, "radio_use_selected_");
            this.radio_use_selected_.Name = "radio_use_selected_";
            // 
            // btn_cut_extend_
            // 
            resources.ApplyResources(this.btn_cut_extend_, "btn_cut_extend_");
            this.btn_cut_extend_.Name = "btn_cut_extend_";
            // 
            // lbl_static_
            // 
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // 
            // lbl_l1_
            // 
            resources.ApplyResources(this.lbl_l1_, "lbl_l1_");
            this.lbl_l1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_l1_.Name = "lbl_l1_";
            // 
            // chk_include_truncated_pillars_
            // 
            resources.ApplyResources(this.chk_include_truncated_pillars_, "chk_include_truncated_pillars_");
            this.chk_include_truncated_pillars_.Name = "chk_include_truncated_pillars_";
            // 
            // pic_bg_bitmap3_
            // 
            this.pic_bg_bitmap3_.Appearance.BitmapId = "IDB_BUTTON_NORMALIZE";
            resources.ApplyResources(this.pic_bg_bitmap3_, "pic_bg_bitmap3_");
            this.pic_bg_bitmap3_.Name = "pic_bg_bitmap3_";
            this.pic_bg_bitmap3_.TabStop = false;
            // 
            // pic_bg_bitmap4_
            // 
            this.pic_bg_bitmap4_.Appearance.BitmapId = "IDB_BUTTON_PILLAR_NEW_BRANCH_FAULT";
            resources.ApplyResources(this.pic_bg_bitmap4_, "pic_bg_bitmap4_");
            this.pic_bg_bitmap4_.Name = "pic_bg_bitmap4_";
            this.pic_bg_bitmap4_.TabStop = false;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pic_bg_bitmap4_);
            this.Controls.Add(this.pic_bg_bitmap3_);
            this.Controls.Add(this.chk_include_truncated_pillars_);
            this.Controls.Add(this.lbl_l1_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.btn_cut_extend_);
            this.Controls.Add(this.radio_use_selected_);
            this.Controls.Add(this.chk_use_all_);
            this.Controls.Add(this.chk_use_cut_);
            this.Controls.Add(this.chk_use_extend_);
            this.Controls.Add(this.btn_undo_);
            this.Controls.Add(this.lbl_limit_);
            this.Controls.Add(this.ed_min_height_);
            this.Controls.Add(this.lbl_static_1_);
            this.Controls.Add(this.chk_top_use_);
            this.Controls.Add(this.chk_base_use_);
            this.Controls.Add(this.ed_ztop_);
            this.Controls.Add(this.btn_top_get_surface_);
            this.Controls.Add(this.drop_top_drop_surface_);
            this.Controls.Add(this.ed_zbase_);
            this.Controls.Add(this.btn_base_get_surface_);
            this.Controls.Add(this.drop_base_drop_surface_);
            this.Controls.Add(this.lbl_static_top_);
            this.Controls.Add(this.lbl_static_base_);
            this.Controls.Add(this.pic_subject_bitmap10_);
            this.Controls.Add(this.pic_subject_bitmap_);
            this.Controls.Add(this.cb_input_type_top_);
            this.Controls.Add(this.cb_input_type_base_);
            this.Controls.Add(this.lbl_l2_);
            this.Controls.Add(this.lbl_static_2_);
            this.Controls.Add(this.btn_auto_connect_);
            this.Controls.Add(this.ed_extend_distance_);
            this.Controls.Add(this.lbl_static_3_);
            this.Controls.Add(this.hint_auto_connect_hint_);
            this.Controls.Add(this.ed_remove_distance_);
            this.Controls.Add(this.lbl_static_4_);
            this.Controls.Add(this.chk_use_visible_faults_);
            this.Name = "EkpOperationsPage_Design";
            ((System.ComponentModel.ISupportInitialize)(this.hint_auto_connect_hint_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap10_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap3_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap4_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// A disposing call releases the component container first, and the finally block still
        /// disposes the base if that throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    disposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else base.Dispose(false);
        }
	}
}
