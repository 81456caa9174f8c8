/*
 * Defines the design-time layout of a transformations panel with histogram settings, transform
 * lists, insert, move and remove buttons, and activate and refresh buttons. The constructor builds
 * the controls only when IsInDesigner is true. At run time, createControls builds them after
 * base.createControls has run. InitializeComponent creates each control, applies its localized
 * resources and tooltip, and adds it to Controls. Dispose releases the components container before
 * the base class.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiBaseModels_NS;
using UiProcessAgent_NS;
using UiRoot_NS;
using UiResources_NS;
using UiSubject_NS;
using UiSubjectBaseControls_NS;
using UiSubjectModels_NS;
using Types_NS;

#endregion

namespace USP_NS
{
    internal class DATransformationsPart_Design : DataAnalysisBasePart
    {
        protected internal System.Windows.Forms.Label lbl_reexamine_;
        protected internal UiBaseControls_NS.UiHelper hint_reexamine_;
        protected internal UiBaseControls_NS.UiHelper hint_histogram_choice_;
        protected internal System.Windows.Forms.Label lbl_static_1_;
        protected internal UiBaseControls_NS.UiComboBox cb_histogram_choice_;
        protected internal UiBaseControls_NS.UiButton btn_move_down_;
        protected internal UiBaseControls_NS.UiButton btn_move_up_;
        protected internal UiBaseControls_NS.UiButton btn_remove_last_;
        protected internal UiBaseControls_NS.UiButton btn_insert_below_;
        protected internal UiBaseControls_NS.UiButton btn_insert_above_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
        protected internal System.Windows.Forms.Label lbl_static_;
        protected internal UiBaseControls_NS.UiEdit ed_histogram_min_;
        protected internal System.Windows.Forms.Label lbl_histogram_min_text_;
        protected internal System.Windows.Forms.Label lbl_histogram_size_text_;
        protected internal System.Windows.Forms.Label lbl_histogram_max_text_;
        protected internal UiBaseControls_NS.UiEdit ed_histogram_size_;
        protected internal UiBaseControls_NS.UiEdit ed_histogram_max_;
        protected internal System.Windows.Forms.Label lbl_line1_;
        protected internal System.Windows.Forms.Label lbl_line2_;
        protected internal UiBaseControls_NS.UiPictureBox tabs_;
        protected internal UiBaseControls_NS.UiComboBox cb_histogram_no_columns_;
        protected internal System.Windows.Forms.Label lbl_histogram_no_columns_label_;
        protected internal UiBaseControls_NS.UiToggleButton chk_histogram_percent_;
        protected internal System.Windows.Forms.Label lbl_text_std_;
        protected internal System.Windows.Forms.Label lbl_text_mean_;
        protected internal UiBaseControls_NS.UiEdit ed_transformed_std_;
        protected internal UiBaseControls_NS.UiEdit ed_transformed_mean_;
        protected internal UiBaseControls_NS.UiButton btn_reset_style_;
        protected internal UiBaseControls_NS.UiHelper hint_select_transform_;
        protected internal UiBaseControls_NS.UiButton btn_remove_selected_;
        protected internal UiBaseControls_NS.UiButton btn_insert_last_;
        protected internal UiTransformationsList list_transforms_;
        protected internal UiTransformationsList list_transforms_selection_;
        protected internal UiDABufferHistogram hist_histogram_;
        protected internal UiBaseControls_NS.UiButton btn_refresh_;
        protected internal UiBaseControls_NS.UiButton btn_activate_;
        protected internal UiBaseControls_NS.UiButton btn_activate_all_;
        protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
        /// <summary>
        /// Owns tooltips_, which is constructed with it. It stays null until InitializeComponent
        /// runs, so Disposex checks it before disposing.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #region Base Class Events
        /// <summary>
        /// Outside the designer, this returns before building anything, so every control field
        /// stays null until createControls is called.
        /// </summary>
        public DATransformationsPart_Design()
            : base(false, true)
        {
            if (!IsInDesigner)
                return;
            #region WARNING: Do not modify - generated content
            InitializeComponent();
            #endregion
        }
        /// <summary>
        /// The base setup runs first, then InitializeComponent creates and adds this panel's
        /// controls.
        /// </summary>
        public override void createControls()
        {
            base.createControls();
            #region WARNING: Do not modify - generated content
            InitializeComponent();
            #endregion
        }
        /// <summary>
        /// Returns this class's own type, so a subclass that does not override this still reports
        /// the design class.
        /// </summary>
        public override Type getDesignPageType()
        {
            return typeof(DATransformationsPart_Design);
        }
        /// <summary>
        /// Disposing the container also disposes tooltips_. If InitializeComponent never ran, there
        /// is nothing to release and the null check skips the call.
        /// </summary>
        private void Disposex()
        {
            IDisposable container = components;
            if (container != null)
            {
                container.Dispose();
            }
        }
        /// <summary>
        /// Layout is suspended and the controls that support it are kept inside BeginInit/EndInit
        /// while their properties are set. Positions and text come from resources keyed by each
        /// control's name, and each button's tooltip is loaded the same way.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DATransformationsPart_Design));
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
            this.lbl_reexamine_ = new System.Windows.Forms.Label();
            this.hint_reexamine_ = new UiBaseControls_NS.UiHelper();
            this.hint_histogram_choice_ = new UiBaseControls_NS.UiHelper();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            this.cb_histogram_choice_ = new UiBaseControls_NS.UiComboBox();
            this.btn_move_down_ = new UiBaseControls_NS.UiButton();
            this.btn_move_up_ = new UiBaseControls_NS.UiButton();
            this.btn_remove_last_ = new UiBaseControls_NS.UiButton();
            this.btn_insert_below_ = new UiBaseControls_NS.UiButton();
            this.btn_insert_above_ = new UiBaseControls_NS.UiButton();
            this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.ed_histogram_min_ = new UiBaseControls_NS.UiEdit();
            this.lbl_histogram_min_text_ = new System.Windows.Forms.Label();
            this.lbl_histogram_size_text_ = new System.Windows.Forms.Label();
            this.lbl_histogram_max_text_ = new System.Windows.Forms.Label();
            this.ed_histogram_size_ = new UiBaseControls_NS.UiEdit();
            this.ed_histogram_max_ = new UiBaseControls_NS.UiEdit();
            this.lbl_line1_ = new System.Windows.Forms.Label();
            this.lbl_line2_ = new System.Windows.Forms.Label();
            this.tabs_ = new UiBaseControls_NS.UiPictureBox();
            this.cb_histogram_no_columns_ = new UiBaseControls_NS.UiComboBox();
            this.lbl_histogram_no_columns_label_ = new System.Windows.Forms.Label();
            this.chk_histogram_percent_ = new UiBaseControls_NS.UiToggleButton();
            this.lbl_text_std_ = new System.Windows.Forms.Label();
            this.lbl_text_mean_ = new System.Windows.Forms.Label();
            this.ed_transformed_std_ = new UiBaseControls_NS.UiEdit();
            this.ed_transformed_mean_ = new UiBaseControls_NS.UiEdit();
            this.btn_reset_style_ = new UiBaseControls_NS.UiButton();
            this.hint_select_transform_ = new UiBaseControls_NS.UiHelper();
            this.btn_remove_selected_ = new UiBaseControls_NS.UiButton();
            this.btn_insert_last_ = new UiBaseControls_NS.UiButton();
            this.list_transforms_ = new USP_NS.UiTransformationsList();
            this.list_transforms_selection_ = new USP_NS.UiTransformationsList();
            this.hist_histogram_ = new USP_NS.UiDABufferHistogram();
            this.btn_refresh_ = new UiBaseControls_NS.UiButton();
            this.btn_activate_ = new UiBaseControls_NS.UiButton();
            this.btn_activate_all_ = new UiBaseControls_NS.UiButton();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.hint_reexamine_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_histogram_choice_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabs_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_select_transform_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_reexamine_
            // 
            resources.ApplyResources(this.lbl_reexamine_, "lbl_reexamine_");
            this.lbl_reexamine_.Name = "lbl_reexamine_";
            // 
            // hint_reexamine_
            // 
            resources.ApplyResources(this.hint_reexamine_, "hint_reexamine_");
            this.hint_reexamine_.Name = "hint_reexamine_";
            this.hint_reexamine_.TabStop = false;
            // 
            // hint_histogram_choice_
            // 
            resources.ApplyResources(this.hint_histogram_choice_, "hint_histogram_choice_");
            this.hint_histogram_choice_.Name = "hint_histogram_choice_";
            this.hint_histogram_choice_.TabStop = false;
            // 
            // lbl_static_1_
            // 
            resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
            this.lbl_static_1_.Name = "lbl_static_1_";
            // 
            // cb_histogram_choice_
            // 
            this.cb_histogram_choice_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_histogram_choice_, "cb_histogram_choice_");
            this.cb_histogram_choice_.Name = "cb_histogram_choice_";
            // 
            // btn_move_down_
            // 
            resources.ApplyResources(this.btn_move_down_, "btn_move_down_");
            this.btn_move_down_.Name = "btn_move_down_";
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            this.tooltips_.GetTooltip(this.btn_move_down_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1});
            // 
            // btn_move_up_
            // 
            resources.ApplyResources(this.btn_move_up_, "btn_move_up_");
            this.btn_move_up_.Name = "btn_move_up_";
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            this.tooltips_.GetTooltip(this.btn_move_up_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo2});
            // 
            // btn_remove_last_
            // 
            resources.ApplyResources(this.btn_remove_last_, "btn_remove_last_");
            this.btn_remove_last_.Name = "btn_remove_last_";
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            this.tooltips_.GetTooltip(this.btn_remove_last_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo3});
            // 
            // btn_insert_below_
            // 
            resources.ApplyResources(this.btn_insert_below_, "btn_insert_below_");
            this.btn_insert_below_.Name = "btn_insert_below_";
            resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
            this.tooltips_.GetTooltip(this.btn_insert_below_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo4});
            // 
            // btn_insert_above_
            // 
            resources.ApplyResources(this.btn_insert_above_, "btn_insert_above_");
            this.btn_insert_above_.Name = "btn_insert_above_";
            resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
            this.tooltips_.GetTooltip(this.btn_insert_above_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo5});
            // 
            // pic_bg_bitmap_
            // 
            this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_ARROW_BLUE_MED_RIGHT";
            resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
            this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
            this.pic_bg_bitmap_.TabStop = false;
            // 
            // lbl_static_
            // 
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // 
            // ed_histogram_min_
            // 
            resources.ApplyResources(this.ed_histogram_min_, "ed_histogram_min_");
            this.ed_histogram_min_.Name = "ed_histogram_min_";
            // 
            // lbl_histogram_min_text_
            // 
            resources.ApplyResources(this.lbl_histogram_min_text_, "lbl_histogram_min_text_");
            this.lbl_histogram_min_text_.Name = "lbl_histogram_min_text_";
            // 
            // lbl_histogram_size_text_
            // 
            resources.ApplyResources(this.lbl_histogram_size_text_, "lbl_histogram_size_text_");
            this.lbl_histogram_size_text_.Name = "lbl_histogram_size_text_";
            // 
            // lbl_histogram_max_text_
            // 
            resources.ApplyResources(this.lbl_histogram_max_text_, "lbl_histogram_max_text_");
            this.lbl_histogram_max_text_.Name = "lbl_histogram_max_text_";
            // 
            // ed_histogram_size_
            // 
            resources.ApplyResources(this.ed_histogram_size_, "ed_histogram_size_");
            this.ed_histogram_size_.Name = "ed_histogram_size_";
            // 
            // ed_histogram_max_
            // 
            resources.ApplyResources(this.ed_histogram_max_, "ed_histogram_max_");
            this.ed_histogram_max_.Name = "ed_histogram_max_";
            // 
            // lbl_line1_
            // 
            resources.ApplyResources(this.lbl_line1_, "lbl_line1_");
            this.lbl_line1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_line1_.Name = "lbl_line1_";
            // 
            // lbl_line2_
            // 
            resources.ApplyResources(this.lbl_line2_, "lbl_line2_");
            this.lbl_line2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_line2_.Name = "lbl_line2_";
            // 
            // tabs_
            // 
            resources.ApplyResources(this.tabs_, "tabs_");
            this.tabs_.Name = "tabs_";
            this.tabs_.TabStop = false;
            // 
            // cb_histogram_no_columns_
            // 
            this.cb_histogram_no_columns_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_histogram_no_columns_, "cb_histogram_no_columns_");
            this.cb_histogram_no_columns_.Name = "cb_histogram_no_columns_";
            // 
            // lbl_histogram_no_columns_label_
            // 
            resources.ApplyResources(this.lbl_histogram_no_columns_label_, "lbl_histogram_no_columns_label_");
            this.lbl_histogram_no_columns_label_.Name = "lbl_histogram_no_columns_label_";
            // 
            // chk_histogram_percent_
            // 
            this.chk_histogram_percent_.Appearances.BitmapId = "IDB_BUTTON_PERCENT";
            resources.ApplyResources(this.chk_histogram_percent_, "chk_histogram_percent_");
            this.chk_histogram_percent_.Name = "chk_histogram_percent_";
            resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
            this.tooltips_.GetTooltip(this.chk_histogram_percent_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo6});
            // 
            // lbl_text_std_
            // 
            resources.ApplyResources(this.lbl_text_std_, "lbl_text_std_");
            this.lbl_text_std_.Name = "lbl_text_std_";
            // 
            // lbl_text_mean_
            // 
            resources.ApplyResources(this.lbl_text_mean_, "lbl_text_mean_");
            this.lbl_text_mean_.Name = "lbl_text_mean_";
            // 
            // ed_transformed_std_
            // 
            resources.ApplyResources(this.ed_transformed_std_, "ed_transformed_std_");
            this.ed_transformed_std_.Name = "ed_transformed_std_";
            // 
            // ed_transformed_mean_
            // 
            resources.ApplyResources(this.ed_transformed_mean_, "ed_transformed_mean_");
            this.ed_transformed_mean_.Name = "ed_transformed_mean_";
            // 
            // btn_reset_style_
            // 
            resources.ApplyResources(this.btn_reset_style_, "btn_reset_style_");
            this.btn_reset_style_.Name = "btn_reset_style_";
            resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
            this.tooltips_.GetTooltip(this.btn_reset_style_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo7});
            // 
            // hint_select_transform_
            // 
            resources.ApplyResources(this.hint_select_transform_, "hint_select_transform_");
            this.hint_select_transform_.Name = "hint_select_transform_";
            this.hint_select_transform_.TabStop = false;
            // 
            // btn_remove_selected_
            // 
            resources.ApplyResources(this.btn_remove_selected_, "btn_remove_selected_");
            this.btn_remove_selected_.Name = "btn_remove_selected_";
            resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
            this.tooltips_.GetTooltip(this.btn_remove_selected_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo8});
            // 
            // btn_insert_last_
            // 
            resources.ApplyResources(this.btn_insert_last_, "btn_insert_last_");
            this.btn_insert_last_.Name = "btn_insert_last_";
            resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
            this.tooltips_.GetTooltip(this.btn_insert_last_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo9});
            // 
            // list_transforms_
            // 
            this.list_transforms_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            resources.ApplyResources(this.list_transforms_, "list_transforms_");
            this.list_transforms_.Name = "list_transforms_";
            // 
            // list_transforms_selection_
            // 
            this.list_transforms_selection_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            resources.ApplyResources(this.list_transforms_selection_, "list_transforms_selection_");
            this.list_transforms_selection_.Name = "list_transforms_selection_";
            // 
            // hist_histogram_
            // 
            resources.ApplyResources(this.hist_histogram_, "hist_histogram_");
            this.hist_histogram_.Name = "hist_histogram_";
            // 
            // btn_refresh_
            // 
            resources.ApplyResources(this.btn_refresh_, "btn_refresh_");
            this.btn_refresh_.Name = "btn_refresh_";
            resources.ApplyResources(tooltipInfo10, "tooltipInfo10");
            this.tooltips_.GetTooltip(this.btn_refresh_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo10});
            // 
            // btn_activate_
            // 
            resources.ApplyResources(this.btn_activate_, "btn_activate_");
            this.btn_activate_.Name = "btn_activate_";
            resources.ApplyResources(tooltipInfo11, "tooltipInfo11");
            this.tooltips_.GetTooltip(this.btn_activate_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo11});
            // 
            // btn_activate_all_
            // 
            resources.ApplyResources(this.btn_activate_all_, "btn_activate_all_");
            this.btn_activate_all_.Name = "btn_activate_all_";
            resources.ApplyResources(tooltipInfo12, "tooltipInfo12");
            this.tooltips_.GetTooltip(this.btn_activate_all_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo12});
            // 
            // DATransformationsPart_Design
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_activate_all_);
            this.Controls.Add(this.btn_activate_);
            this.Controls.Add(this.btn_refresh_);
            this.Controls.Add(this.hist_histogram_);
            this.Controls.Add(this.list_transforms_selection_);
            this.Controls.Add(this.list_transforms_);
            this.Controls.Add(this.btn_insert_last_);
            this.Controls.Add(this.btn_remove_selected_);
            this.Controls.Add(this.hint_select_transform_);
            this.Controls.Add(this.btn_reset_style_);
            this.Controls.Add(this.ed_transformed_mean_);
            this.Controls.Add(this.ed_transformed_std_);
            this.Controls.Add(this.lbl_text_mean_);
            this.Controls.Add(this.lbl_text_std_);
            this.Controls.Add(this.chk_histogram_percent_);
            this.Controls.Add(this.cb_histogram_no_columns_);
            this.Controls.Add(this.tabs_);
            this.Controls.Add(this.lbl_line2_);
            this.Controls.Add(this.lbl_line1_);
            this.Controls.Add(this.ed_histogram_max_);
            this.Controls.Add(this.ed_histogram_size_);
            this.Controls.Add(this.ed_histogram_min_);
            this.Controls.Add(this.pic_bg_bitmap_);
            this.Controls.Add(this.btn_insert_above_);
            this.Controls.Add(this.btn_insert_below_);
            this.Controls.Add(this.btn_remove_last_);
            this.Controls.Add(this.btn_move_up_);
            this.Controls.Add(this.btn_move_down_);
            this.Controls.Add(this.cb_histogram_choice_);
            this.Controls.Add(this.hint_histogram_choice_);
            this.Controls.Add(this.hint_reexamine_);
            this.Controls.Add(this.lbl_reexamine_);
            this.Controls.Add(this.lbl_static_1_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.lbl_histogram_max_text_);
            this.Controls.Add(this.lbl_histogram_size_text_);
            this.Controls.Add(this.lbl_histogram_min_text_);
            this.Controls.Add(this.lbl_histogram_no_columns_label_);
            this.Name = "DATransformationsPart_Design";
            ((System.ComponentModel.ISupportInitialize)(this.hint_reexamine_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_histogram_choice_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabs_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_select_transform_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing)
            {
                // The finally block ensures the base class is disposed even if disposing the
                // container throws.
                try
                {
                    Disposex();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // On the finalizer path, managed components are left alone and only the base class
                // is told to release.
                base.Dispose(false);
            }
        }
        #endregion
    }
}
