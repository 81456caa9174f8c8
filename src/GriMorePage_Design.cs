/*
 * Declares and lays out the page's controls: labels, number edits, picture boxes, hint icons, a
 * reset and an apply button, and two radio pairs, each pair held in its own panel. Every control's
 * properties come from the form's resource file. InitializeComponent builds them all; the
 * constructor runs it only inside the designer, and at run time createControls runs it after the
 * base controls are created. Dispose releases the components container, which owns the tooltip
 * provider, before disposing the base.
 */
using Base_NS;
using Forms_NS;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using System.Collections.Generic;
using UiResources.Classes;
using UiResources;
using UiResources.Strings;
using UiRoot_NS;
using LogCurveStore_NS;
using UiBase_NS;
using UiSubjectModels_NS;
using Wellbore_NS;

namespace USP_NS
{
    ///<summary>
    /// Design class for GriMorePage form.
    ///</summary>
    ///<remarks>
    /// Do not add new Operations or public Properties to this class!
    /// Use the other (subclassing) class of this form.
    ///</remarks>
    internal class GriMorePage_Design : GriBasePage
    {
        /// <summary>
        /// Holds the two second-radius radios, so checking one clears the other.
        /// </summary>
        protected internal System.Windows.Forms.Panel panel_1_;
        /// <summary>
        /// Holds the two algorithm radios, so they exclude each other in the same way.
        /// </summary>
        protected internal System.Windows.Forms.Panel panel_2_;
        protected internal UiBaseControls_NS.UiButton btn_reset_;
        protected internal UiBaseControls_NS.UiButton btn_aa_apply_;
        protected internal System.Windows.Forms.Label lbl_static_12_;
        protected internal UiBaseControls_NS.UiEdit ed_min_number_;
        protected internal System.Windows.Forms.Label lbl_static_11_;
        /// <summary>
        /// Hint icons show a hand cursor and carry multi-line tooltips made of a title plus lines.
        /// </summary>
        protected internal UiBaseControls_NS.UiHelper hint_auto_hint_;
        protected internal System.Windows.Forms.Label lbl_static_10_;
        protected internal UiBaseControls_NS.UiEdit ed_angle_;
        protected internal System.Windows.Forms.Label lbl_static_9_;
        protected internal System.Windows.Forms.Label lbl_l3_;
        protected internal System.Windows.Forms.Label lbl_static_8_;
        protected internal System.Windows.Forms.Label lbl_l2_;
        protected internal UiBaseControls_NS.UiHelper hint_vector_;
        protected internal System.Windows.Forms.Label lbl_static_7_;
        protected internal System.Windows.Forms.Label lbl_l1_;
        protected internal UiBaseControls_NS.UiHelper hint_;
        protected internal System.Windows.Forms.Label lbl_static_6_;
        protected internal System.Windows.Forms.Label lbl_static_5_;
        protected internal System.Windows.Forms.Label lbl_static_2_;
        protected internal System.Windows.Forms.Label lbl_static_1_;
        protected internal UiBaseControls_NS.UiEdit ed_fast_rad2_;
        protected internal System.Windows.Forms.Label lbl_static_;
        protected internal System.Windows.Forms.CheckBox chk_use_fast_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap3_;
        protected internal UiBaseControls_NS.UiPictureBox pic_subject_bitmap2_;
        protected internal UiBaseControls_NS.UiPictureBox pic_subject_bitmap1_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap1_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap2_;
        protected internal System.Windows.Forms.RadioButton radio_no_use_fast_rad2_;
        protected internal System.Windows.Forms.RadioButton radio_use_fast_rad2_;
        protected internal System.Windows.Forms.RadioButton radio_wd_use_old_wd_algorithm_;
        protected internal System.Windows.Forms.RadioButton radio_use_vector_field_gri_;
        /// <summary>
        /// Created with components as its container, so clearComponents disposes it along with the
        /// rest.
        /// </summary>
        protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
        protected internal UiBaseControls_NS.UiEdit ed_fast_rad1_;

        public GriMorePage_Design()
        {
            // If InitializeComponent throws, success stays false and the finally block disposes
            // the half-built page.
            bool success = false; // by default the initialization fails
            try
            {
                if (!this.IsInDesigner)
                {
                    success = true; //outside the designer the controls are created later
                    return;
                }

                this.InitializeComponent();

                success = true;
            }
            finally
            {
                if (!success)
                {
                    // Runs only on failure; on success the page stays alive.
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Creates the embedded controls.
        /// </summary>
        /// <remarks>
        /// You must call this method from the constructor for Design mode
        /// only, from createControls for NonDesign mode only.
        /// </remarks>
        public override void createControls()
        {
            // Base controls are built before this page's own; call this once per instance, since
            // each call creates a new set of controls and a new components container.
            base.createControls();
            this.InitializeComponent();
        }

        /// <summary>
        /// Retrieves the Type of the corresponding Page_Design class
        /// </summary>
        public override System.Type getDesignPageType()
        {
            // Returns the design class itself, even when called on the GriMorePage subclass.
            return typeof(GriMorePage_Design);
        }

        ///<summary>
        /// Clean up any resources being used.
        ///</summary>
        private void clearComponents()
        {
            // components is null before InitializeComponent has run, and it is null again after an
            // earlier clear.
            if (this.components != null)
            {
                this.components.Dispose();
            }
            // Resetting the field makes a repeated call do nothing.
            this.components = null;
        }

        #region Windows Form Designer generated code

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GriMorePage_Design));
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
            this.btn_aa_apply_ = new UiBaseControls_NS.UiButton();
            this.lbl_static_12_ = new System.Windows.Forms.Label();
            this.ed_min_number_ = new UiBaseControls_NS.UiEdit();
            this.lbl_static_11_ = new System.Windows.Forms.Label();
            this.hint_auto_hint_ = new UiBaseControls_NS.UiHelper();
            this.lbl_static_10_ = new System.Windows.Forms.Label();
            this.ed_angle_ = new UiBaseControls_NS.UiEdit();
            this.pic_bg_bitmap3_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_9_ = new System.Windows.Forms.Label();
            this.lbl_l3_ = new System.Windows.Forms.Label();
            this.pic_subject_bitmap2_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_subject_bitmap1_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap1_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap2_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_8_ = new System.Windows.Forms.Label();
            this.lbl_l2_ = new System.Windows.Forms.Label();
            this.hint_vector_ = new UiBaseControls_NS.UiHelper();
            this.lbl_static_7_ = new System.Windows.Forms.Label();
            this.lbl_l1_ = new System.Windows.Forms.Label();
            this.hint_ = new UiBaseControls_NS.UiHelper();
            this.lbl_static_6_ = new System.Windows.Forms.Label();
            this.lbl_static_5_ = new System.Windows.Forms.Label();
            this.lbl_static_2_ = new System.Windows.Forms.Label();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            this.ed_fast_rad2_ = new UiBaseControls_NS.UiEdit();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.chk_use_fast_ = new System.Windows.Forms.CheckBox();
            this.ed_fast_rad1_ = new UiBaseControls_NS.UiEdit();
            this.panel_1_ = new System.Windows.Forms.Panel();
            this.radio_no_use_fast_rad2_ = new System.Windows.Forms.RadioButton();
            this.radio_use_fast_rad2_ = new System.Windows.Forms.RadioButton();
            this.panel_2_ = new System.Windows.Forms.Panel();
            this.radio_wd_use_old_wd_algorithm_ = new System.Windows.Forms.RadioButton();
            this.radio_use_vector_field_gri_ = new System.Windows.Forms.RadioButton();
            this.btn_reset_ = new UiBaseControls_NS.UiButton();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.hint_auto_hint_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap3_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap2_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap1_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap1_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap2_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_vector_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_)).BeginInit();
            this.panel_1_.SuspendLayout();
            this.panel_2_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_aa_apply_
            // 
            resources.ApplyResources(this.btn_aa_apply_, "btn_aa_apply_");
            this.btn_aa_apply_.Name = "btn_aa_apply_";
            //
            // Init tooltip
            //
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            this.tooltips_.GetTooltip(this.btn_aa_apply_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1});
            // 
            // lbl_static_12_
            // 
            resources.ApplyResources(this.lbl_static_12_, "lbl_static_12_");
            this.lbl_static_12_.Name = "lbl_static_12_";
            // 
            // ed_min_number_
            // 
            resources.ApplyResources(this.ed_min_number_, "ed_min_number_");
            this.ed_min_number_.Name = "ed_min_number_";
            // 
            // lbl_static_11_
            // 
            resources.ApplyResources(this.lbl_static_11_, "lbl_static_11_");
            this.lbl_static_11_.Name = "lbl_static_11_";
            // 
            // hint_auto_hint_
            // 
            this.hint_auto_hint_.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.hint_auto_hint_, "hint_auto_hint_");
            this.hint_auto_hint_.Name = "hint_auto_hint_";
            this.hint_auto_hint_.TabStop = false;
            tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.Title;
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Line;
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.Line;
            resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
            tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.Line;
            resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
            this.tooltips_.GetTooltip(this.hint_auto_hint_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo2,
            tooltipInfo3,
            tooltipInfo4,
            tooltipInfo5});
            // 
            // lbl_static_10_
            // 
            resources.ApplyResources(this.lbl_static_10_, "lbl_static_10_");
            this.lbl_static_10_.Name = "lbl_static_10_";
            // 
            // ed_angle_
            // 
            resources.ApplyResources(this.ed_angle_, "ed_angle_");
            this.ed_angle_.Name = "ed_angle_";
            // 
            // pic_bg_bitmap3_
            // 
            this.pic_bg_bitmap3_.Appearance.BitmapId = "IDB_BUTTON_GRIDDING_SET_AA";
            resources.ApplyResources(this.pic_bg_bitmap3_, "pic_bg_bitmap3_");
            this.pic_bg_bitmap3_.Name = "pic_bg_bitmap3_";
            this.pic_bg_bitmap3_.TabStop = false;
            // 
            // lbl_static_9_
            // 
            resources.ApplyResources(this.lbl_static_9_, "lbl_static_9_");
            this.lbl_static_9_.Name = "lbl_static_9_";
            // 
            // lbl_l3_
            // 
            resources.ApplyResources(this.lbl_l3_, "lbl_l3_");
            this.lbl_l3_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_l3_.Name = "lbl_l3_";
            // 
            // pic_subject_bitmap2_
            // 
            this.pic_subject_bitmap2_.Appearance.BitmapId = "IDB_SUBJECT_SKELETON_FOLDER";
            resources.ApplyResources(this.pic_subject_bitmap2_, "pic_subject_bitmap2_");
            this.pic_subject_bitmap2_.Name = "pic_subject_bitmap2_";
            this.pic_subject_bitmap2_.TabStop = false;
            // 
            // pic_subject_bitmap1_
            // 
            this.pic_subject_bitmap1_.Appearance.BitmapId = "IDB_SUBJECT_SKELETON";
            resources.ApplyResources(this.pic_subject_bitmap1_, "pic_subject_bitmap1_");
            this.pic_subject_bitmap1_.Name = "pic_subject_bitmap1_";
            this.pic_subject_bitmap1_.TabStop = false;
            // 
            // pic_bg_bitmap1_
            // 
            this.pic_bg_bitmap1_.Appearance.BitmapId = "IDB_BUTTON_GRIDDING_SET_A";
            resources.ApplyResources(this.pic_bg_bitmap1_, "pic_bg_bitmap1_");
            this.pic_bg_bitmap1_.Name = "pic_bg_bitmap1_";
            this.pic_bg_bitmap1_.TabStop = false;
            // 
            // pic_bg_bitmap2_
            // 
            this.pic_bg_bitmap2_.Appearance.BitmapId = "IDB_BUTTON_ALGORITHM";
            resources.ApplyResources(this.pic_bg_bitmap2_, "pic_bg_bitmap2_");
            this.pic_bg_bitmap2_.Name = "pic_bg_bitmap2_";
            this.pic_bg_bitmap2_.TabStop = false;
            // 
            // lbl_static_8_
            // 
            resources.ApplyResources(this.lbl_static_8_, "lbl_static_8_");
            this.lbl_static_8_.Name = "lbl_static_8_";
            // 
            // lbl_l2_
            // 
            resources.ApplyResources(this.lbl_l2_, "lbl_l2_");
            this.lbl_l2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_l2_.Name = "lbl_l2_";
            // 
            // hint_vector_
            // 
            this.hint_vector_.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.hint_vector_, "hint_vector_");
            this.hint_vector_.Name = "hint_vector_";
            this.hint_vector_.TabStop = false;
            tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.Title;
            resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
            tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.Line;
            resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
            tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.Line;
            resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
            tooltipInfo9.ItemType = UiBaseDialogs_NS.TooltipType.Line;
            resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
            this.tooltips_.GetTooltip(this.hint_vector_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo6,
            tooltipInfo7,
            tooltipInfo8,
            tooltipInfo9});
            // 
            // lbl_static_7_
            // 
            resources.ApplyResources(this.lbl_static_7_, "lbl_static_7_");
            this.lbl_static_7_.Name = "lbl_static_7_";
            // 
            // lbl_l1_
            // 
            resources.ApplyResources(this.lbl_l1_, "lbl_l1_");
            this.lbl_l1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_l1_.Name = "lbl_l1_";
            // 
            // hint_
            // 
            this.hint_.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.hint_, "hint_");
            this.hint_.Name = "hint_";
            this.hint_.TabStop = false;
            tooltipInfo10.ItemType = UiBaseDialogs_NS.TooltipType.Title;
            resources.ApplyResources(tooltipInfo10, "tooltipInfo10");
            tooltipInfo11.ItemType = UiBaseDialogs_NS.TooltipType.Line;
            resources.ApplyResources(tooltipInfo11, "tooltipInfo11");
            tooltipInfo12.ItemType = UiBaseDialogs_NS.TooltipType.Line;
            resources.ApplyResources(tooltipInfo12, "tooltipInfo12");
            tooltipInfo13.ItemType = UiBaseDialogs_NS.TooltipType.Line;
            resources.ApplyResources(tooltipInfo13, "tooltipInfo13");
            tooltipInfo14.ItemType = UiBaseDialogs_NS.TooltipType.Title;
            resources.ApplyResources(tooltipInfo14, "tooltipInfo14");
            tooltipInfo15.ItemType = UiBaseDialogs_NS.TooltipType.Line;
            resources.ApplyResources(tooltipInfo15, "tooltipInfo15");
            tooltipInfo16.ItemType = UiBaseDialogs_NS.TooltipType.Line;
            resources.ApplyResources(tooltipInfo16, "tooltipInfo16");
            tooltipInfo17.ItemType = UiBaseDialogs_NS.TooltipType.Line;
            resources.ApplyResources(tooltipInfo17, "tooltipInfo17");
            this.tooltips_.GetTooltip(this.hint_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo10,
            tooltipInfo11,
            tooltipInfo12,
            tooltipInfo13,
            tooltipInfo14,
            tooltipInfo15,
            tooltipInfo16,
            tooltipInfo17});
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
            // ed_fast_rad2_
            // 
            resources.ApplyResources(this.ed_fast_rad2_, "ed_fast_rad2_");
            this.ed_fast_rad2_.Name = "ed_fast_rad2_";
            // 
            // lbl_static_
            // 
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // 
            // chk_use_fast_
            // 
            resources.ApplyResources(this.chk_use_fast_, "chk_use_fast_");
            this.chk_use_fast_.Name = "chk_use_fast_";
            // 
            // ed_fast_rad1_
            // 
            resources.ApplyResources(this.ed_fast_rad1_, "ed_fast_rad1_");
            this.ed_fast_rad1_.Name = "ed_fast_rad1_";
            // 
            // panel_1_
            // 
            this.panel_1_.Controls.Add(this.radio_no_use_fast_rad2_);
            this.panel_1_.Controls.Add(this.radio_use_fast_rad2_);
            resources.ApplyResources(this.panel_1_, "panel_1_");
            this.panel_1_.Name = "panel_1_";
            // 
            // radio_no_use_fast_rad2_
            // 
            resources.ApplyResources(this.radio_no_use_fast_rad2_, "radio_no_use_fast_rad2_");
            this.radio_no_use_fast_rad2_.Name = "radio_no_use_fast_rad2_";
            this.radio_no_use_fast_rad2_.Tag = "1";
            // 
            // radio_use_fast_rad2_
            // 
            resources.ApplyResources(this.radio_use_fast_rad2_, "radio_use_fast_rad2_");
            this.radio_use_fast_rad2_.Name = "radio_use_fast_rad2_";
            this.radio_use_fast_rad2_.Tag = "1";
            // 
            // panel_2_
            // 
            this.panel_2_.Controls.Add(this.radio_wd_use_old_wd_algorithm_);
            this.panel_2_.Controls.Add(this.radio_use_vector_field_gri_);
            resources.ApplyResources(this.panel_2_, "panel_2_");
            this.panel_2_.Name = "panel_2_";
            // 
            // radio_wd_use_old_wd_algorithm_
            // 
            resources.ApplyResources(this.radio_wd_use_old_wd_algorithm_, "radio_wd_use_old_wd_algorithm_");
            this.radio_wd_use_old_wd_algorithm_.Name = "radio_wd_use_old_wd_algorithm_";
            this.radio_wd_use_old_wd_algorithm_.Tag = "0";
            // 
            // radio_use_vector_field_gri_
            // 
            resources.ApplyResources(this.radio_use_vector_field_gri_, "radio_use_vector_field_gri_");
            this.radio_use_vector_field_gri_.Name = "radio_use_vector_field_gri_";
            this.radio_use_vector_field_gri_.Tag = "0";
            // 
            // btn_reset_
            // 
            resources.ApplyResources(this.btn_reset_, "btn_reset_");
            this.btn_reset_.Name = "btn_reset_";
            //
            // Init tooltip
            //
            resources.ApplyResources(tooltipInfo18, "tooltipInfo18");
            this.tooltips_.GetTooltip(this.btn_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo18});
            // 
            // GriMorePage_Design
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_reset_);
            this.Controls.Add(this.ed_fast_rad1_);
            this.Controls.Add(this.chk_use_fast_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.ed_fast_rad2_);
            this.Controls.Add(this.lbl_static_1_);
            this.Controls.Add(this.lbl_static_2_);
            this.Controls.Add(this.lbl_static_5_);
            this.Controls.Add(this.lbl_static_6_);
            this.Controls.Add(this.hint_);
            this.Controls.Add(this.lbl_l1_);
            this.Controls.Add(this.lbl_static_7_);
            this.Controls.Add(this.hint_vector_);
            this.Controls.Add(this.lbl_l2_);
            this.Controls.Add(this.lbl_static_8_);
            this.Controls.Add(this.pic_bg_bitmap2_);
            this.Controls.Add(this.pic_bg_bitmap1_);
            this.Controls.Add(this.pic_subject_bitmap1_);
            this.Controls.Add(this.pic_subject_bitmap2_);
            this.Controls.Add(this.lbl_l3_);
            this.Controls.Add(this.lbl_static_9_);
            this.Controls.Add(this.pic_bg_bitmap3_);
            this.Controls.Add(this.ed_angle_);
            this.Controls.Add(this.lbl_static_10_);
            this.Controls.Add(this.hint_auto_hint_);
            this.Controls.Add(this.lbl_static_11_);
            this.Controls.Add(this.ed_min_number_);
            this.Controls.Add(this.lbl_static_12_);
            this.Controls.Add(this.btn_aa_apply_);
            this.Controls.Add(this.panel_1_);
            this.Controls.Add(this.panel_2_);
            this.Name = "GriMorePage_Design";
            ((System.ComponentModel.ISupportInitialize)(this.hint_auto_hint_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap3_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap2_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap1_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap1_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap2_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_vector_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_)).EndInit();
            this.panel_1_.ResumeLayout(false);
            this.panel_1_.PerformLayout();
            this.panel_2_.ResumeLayout(false);
            this.panel_2_.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is released only when disposing is true, and the finally block makes
            // base.Dispose run even if releasing it throws.
            if (disposing)
            {
                try
                {
                    this.clearComponents();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                // On the finalizer path the container is not touched; only the base cleanup runs.
                base.Dispose(disposing);
            }
        }

        #endregion
    }
}
