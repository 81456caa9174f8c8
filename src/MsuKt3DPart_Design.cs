/*
 * Lays out the panel for a 3D kriging part. It holds min/max limit combos and edits, a reset
 * button, a normal-score checkbox, a correlation-coefficient edit with its button, a surface drop
 * site with a surface button, chk_use_colc_, hint icons and a tooltip provider. The class follows
 * the same pattern as the distribution part. The constructor builds controls only inside the
 * designer, createControls builds them at runtime after the base controls, and Dispose releases
 * the component container before base disposal.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiBase_NS;
using UiSubjectShapes_NS.Controls;
using UiResources;


namespace USP_NS
{
    /// <summary>
    /// 3D variogram/kriging partitioner class.
    /// </summary>
    internal class MsuKt3DPart_Design : GeneralInterpPart
    {
        /// <summary>
        /// These fields remain null at runtime until createControls calls InitializeComponent.
        /// </summary>
        protected internal UiButton btn_get_corr_coeff_;
        protected internal Label lbl_corr_coeff_range_;
        protected internal UiEdit ed_corr_coeff_;
        protected internal UiHelper hint_corr_coeff_;
        protected internal Label lbl_corr_coeff_label_;
        protected internal UiHelper hint_colc_;
        protected internal UiDropSite drop_surface_site_;
        protected internal UiButton btn_get_surface_;
        protected internal UiPictureBox pic_bg_bitmap_1_;
        protected internal Label lbl_sec_var_header_;
        protected internal CheckBox chk_do_normal_score_;
        protected internal UiHelper hint_do_normal_score_;
        protected internal Label lbl_static_;
        protected internal GroupBox gb_do_normal_score_line_;
        protected internal UiPictureBox pic_bg_bitmap_;
        protected internal UiButton btn_reset_;
        protected internal Label lbl_min_label_;
        protected internal UiEdit ed_min_;
        protected internal UiComboBox cb_min_mode_;
        protected internal Label lbl_max_label_;
        protected internal UiEdit ed_max_;
        protected internal UiComboBox cb_max_mode_;
        protected internal UiHelper hint_limits_;
        protected internal UiTooltipProvider tooltips_;
        protected internal CheckBox chk_use_colc_;
        private System.ComponentModel.IContainer components = null;

        #region Construction and destruction

        /// <summary>
        /// Class default constructor.
        /// </summary>
        public MsuKt3DPart_Design()
        {
            bool ok = false;
            try
            {
                // Outside the designer no controls are built here; createControls does it after
                // base.createControls.
                if (!IsInDesigner)
                {
                    ok = true;
                    return;
                }

                InitializeComponent();

                ok = true;
            }
            finally
            {
                // A failed InitializeComponent leaves ok false, so the partly built control is
                // disposed before the exception propagates.
                if (!ok)
                    base.Dispose(true);
            }
        }

        /// <see cref="GeneralInterpPart.createControls"/>
        public override void createControls()
        {
            base.createControls();
            // The base controls must exist before this part's controls are built and added.
            InitializeComponent();
        }

        /// <see cref="UiBase.getDesignPageType"/>
        public override Type getDesignPageType()
        {
            return typeof(MsuKt3DPart_Design);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container owns the tooltip provider, so disposing it releases the provider;
            // base.Dispose(true) runs in finally either way.
            if (disposing)
            {
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
                // Returning here keeps base.Dispose(false) from also running.
                return;
            }
            base.Dispose(false);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MsuKt3DPart_Design));
            this.btn_get_corr_coeff_ = new UiButton();
            this.lbl_corr_coeff_range_ = new System.Windows.Forms.Label();
            this.ed_corr_coeff_ = new UiEdit();
            this.hint_corr_coeff_ = new UiHelper();
            this.lbl_corr_coeff_label_ = new System.Windows.Forms.Label();
            this.hint_colc_ = new UiHelper();
            this.drop_surface_site_ = new UiDropSite();
            this.btn_get_surface_ = new UiButton();
            this.pic_bg_bitmap_1_ = new UiPictureBox();
            this.chk_use_colc_ = new System.Windows.Forms.CheckBox();
            this.lbl_sec_var_header_ = new System.Windows.Forms.Label();
            this.chk_do_normal_score_ = new System.Windows.Forms.CheckBox();
            this.hint_do_normal_score_ = new UiHelper();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.gb_do_normal_score_line_ = new System.Windows.Forms.GroupBox();
            this.pic_bg_bitmap_ = new UiPictureBox();
            this.btn_reset_ = new UiButton();
            this.lbl_min_label_ = new System.Windows.Forms.Label();
            this.ed_min_ = new UiEdit();
            this.cb_min_mode_ = new UiComboBox();
            this.lbl_max_label_ = new System.Windows.Forms.Label();
            this.ed_max_ = new UiEdit();
            this.cb_max_mode_ = new UiComboBox();
            this.hint_limits_ = new UiHelper();
            this.tooltips_ = new UiTooltipProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.hint_corr_coeff_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_colc_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_do_normal_score_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_limits_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.SuspendLayout();
            //
            // btn_get_corr_coeff_
            //
            resources.ApplyResources(this.btn_get_corr_coeff_, "btn_get_corr_coeff_");
            this.btn_get_corr_coeff_.Name = "btn_get_corr_coeff_";
            //
            // lbl_corr_coeff_range_
            //
            resources.ApplyResources(this.lbl_corr_coeff_range_, "lbl_corr_coeff_range_");
            this.lbl_corr_coeff_range_.Name = "lbl_corr_coeff_range_";
            //
            // ed_corr_coeff_
            //
            resources.ApplyResources(this.ed_corr_coeff_, "ed_corr_coeff_");
            this.ed_corr_coeff_.Name = "ed_corr_coeff_";
            //
            // hint_corr_coeff_
            //
            this.hint_corr_coeff_.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.hint_corr_coeff_, "hint_corr_coeff_");
            this.hint_corr_coeff_.Name = "hint_corr_coeff_";
            this.hint_corr_coeff_.TabStop = false;
            TooltipInfo tooltipInfo1 = new TooltipInfo();
            tooltipInfo1.ItemType = TooltipType.Title;
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            TooltipInfo tooltipInfo2 = new TooltipInfo();
            tooltipInfo2.ItemType = TooltipType.Text;
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            TooltipInfo tooltipInfo3 = new TooltipInfo();
            tooltipInfo3.ItemType = TooltipType.Text;
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            this.tooltips_.GetTooltip(this.hint_corr_coeff_).AddRange(new TooltipInfo[] {
            tooltipInfo1,
            tooltipInfo2,
            tooltipInfo3});
            //
            // lbl_corr_coeff_label_
            //
            resources.ApplyResources(this.lbl_corr_coeff_label_, "lbl_corr_coeff_label_");
            this.lbl_corr_coeff_label_.Name = "lbl_corr_coeff_label_";
            //
            // hint_colc_
            //
            this.hint_colc_.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.hint_colc_, "hint_colc_");
            this.hint_colc_.Name = "hint_colc_";
            this.hint_colc_.TabStop = false;
            TooltipInfo tooltipInfo4 = new TooltipInfo();
            tooltipInfo4.ItemType = TooltipType.Title;
            resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
            TooltipInfo tooltipInfo5 = new TooltipInfo();
            tooltipInfo5.ItemType = TooltipType.Text;
            resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
            this.tooltips_.GetTooltip(this.hint_colc_).AddRange(new TooltipInfo[] {
            tooltipInfo4,
            tooltipInfo5});
            //
            // drop_surface_site_
            //
            this.drop_surface_site_.AllowDrop = true;
            resources.ApplyResources(this.drop_surface_site_, "drop_surface_site_");
            this.drop_surface_site_.Name = "drop_surface_site_";
            //
            // btn_get_surface_
            //
            resources.ApplyResources(this.btn_get_surface_, "btn_get_surface_");
            this.btn_get_surface_.Name = "btn_get_surface_";
            //
            // pic_bg_bitmap_1_
            //
            this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_SUBJECT_SURFACE";
            resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
            this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
            this.pic_bg_bitmap_1_.TabStop = false;
            //
            // chk_use_colc_
            //
            resources.ApplyResources(this.chk_use_colc_, "chk_use_colc_");
            this.chk_use_colc_.Name = "chk_use_colc_";
            //
            // lbl_sec_var_header_
            //
            resources.ApplyResources(this.lbl_sec_var_header_, "lbl_sec_var_header_");
            this.lbl_sec_var_header_.Name = "lbl_sec_var_header_";
            //
            // chk_do_normal_score_
            //
            resources.ApplyResources(this.chk_do_normal_score_, "chk_do_normal_score_");
            this.chk_do_normal_score_.Name = "chk_do_normal_score_";
            //
            // hint_do_normal_score_
            //
            this.hint_do_normal_score_.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.hint_do_normal_score_, "hint_do_normal_score_");
            this.hint_do_normal_score_.Name = "hint_do_normal_score_";
            this.hint_do_normal_score_.TabStop = false;
            //
            // lbl_static_
            //
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            //
            // gb_do_normal_score_line_
            //
            resources.ApplyResources(this.gb_do_normal_score_line_, "gb_do_normal_score_line_");
            this.gb_do_normal_score_line_.Name = "gb_do_normal_score_line_";
            this.gb_do_normal_score_line_.TabStop = false;
            //
            // pic_bg_bitmap_
            //
            this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_BUTTON_NORMALIZE";
            resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
            this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
            this.pic_bg_bitmap_.TabStop = false;
            //
            // btn_reset_
            //
            resources.ApplyResources(this.btn_reset_, "btn_reset_");
            this.btn_reset_.Name = "btn_reset_";
            TooltipInfo tooltipInfo6 = new TooltipInfo();
            resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
            this.tooltips_.GetTooltip(this.btn_reset_).AddRange(new TooltipInfo[] {
            tooltipInfo6});
            //
            // lbl_min_label_
            //
            resources.ApplyResources(this.lbl_min_label_, "lbl_min_label_");
            this.lbl_min_label_.Name = "lbl_min_label_";
            //
            // ed_min_
            //
            resources.ApplyResources(this.ed_min_, "ed_min_");
            this.ed_min_.Name = "ed_min_";
            //
            // cb_min_mode_
            //
            this.cb_min_mode_.DropDownHeight = 480;
            this.cb_min_mode_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_min_mode_, "cb_min_mode_");
            this.cb_min_mode_.Name = "cb_min_mode_";
            //
            // lbl_max_label_
            //
            resources.ApplyResources(this.lbl_max_label_, "lbl_max_label_");
            this.lbl_max_label_.Name = "lbl_max_label_";
            //
            // ed_max_
            //
            resources.ApplyResources(this.ed_max_, "ed_max_");
            this.ed_max_.Name = "ed_max_";
            //
            // cb_max_mode_
            //
            this.cb_max_mode_.DropDownHeight = 480;
            this.cb_max_mode_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_max_mode_, "cb_max_mode_");
            this.cb_max_mode_.Name = "cb_max_mode_";
            //
            // hint_limits_
            //
            this.hint_limits_.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.hint_limits_, "hint_limits_");
            this.hint_limits_.Name = "hint_limits_";
            this.hint_limits_.TabStop = false;
            //
            // $this
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_get_corr_coeff_);
            this.Controls.Add(this.chk_do_normal_score_);
            this.Controls.Add(this.hint_do_normal_score_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.gb_do_normal_score_line_);
            this.Controls.Add(this.pic_bg_bitmap_);
            this.Controls.Add(this.btn_reset_);
            this.Controls.Add(this.lbl_min_label_);
            this.Controls.Add(this.ed_min_);
            this.Controls.Add(this.cb_min_mode_);
            this.Controls.Add(this.lbl_max_label_);
            this.Controls.Add(this.ed_max_);
            this.Controls.Add(this.cb_max_mode_);
            this.Controls.Add(this.hint_limits_);
            this.Controls.Add(this.lbl_sec_var_header_);
            this.Controls.Add(this.chk_use_colc_);
            this.Controls.Add(this.pic_bg_bitmap_1_);
            this.Controls.Add(this.btn_get_surface_);
            this.Controls.Add(this.drop_surface_site_);
            this.Controls.Add(this.hint_colc_);
            this.Controls.Add(this.hint_corr_coeff_);
            this.Controls.Add(this.ed_corr_coeff_);
            this.Controls.Add(this.lbl_corr_coeff_label_);
            this.Controls.Add(this.lbl_corr_coeff_range_);
            this.Name = "MsuKt3DPart_Design";
            ((System.ComponentModel.ISupportInitialize)(this.hint_corr_coeff_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_colc_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_do_normal_score_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_limits_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
