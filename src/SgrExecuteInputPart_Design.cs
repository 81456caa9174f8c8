/*
 * Lays out an input panel as a UiPart with two radio buttons, two folder bitmaps, a hint with a
 * three-item tooltip and a main tab panel. The tab panel has two pages. One holds a surface list
 * with buttons to add, delete and move rows, plus a type combo box. The other chooses a top and a
 * base limit, each either a typed constant or a surface given by drop site or button. Controls are
 * built by InitializeComponent, called from the constructor only in the designer and otherwise
 * from createControls. Dispose then releases the component container that owns the tooltip
 * provider.
 */
using System;
using System.Collections.Generic;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiResources_NS;
using UiSubjectModels_NS;
using System.Windows.Forms;
using UiSubjectCases_NS;
using UiBase_NS;
using UiSubjectBaseControls_NS;
using UiSubjectBaseDialogs_NS;
using UiSubjectShapes_NS;
using UiSubjectWells_NS;
using MPFacies;

namespace USP_NS
{
    internal class SgrExecuteInputPart_Design : UiBaseDialogs_NS.UiPart
    {
        /// <summary>
        /// Outside the designer the constructor leaves every control field null; they stay null
        /// until createControls is called.
        /// </summary>
        public SgrExecuteInputPart_Design()
        {
            if (IsInDesigner)
                InitializeComponent();
        }

        public override void createControls()
        {
            // The base part's setup runs first, so this part's controls are added after it.
            base.createControls();
            InitializeComponent();
        }

        public override System.Type getDesignPageType()
        {
            return (typeof(SgrExecuteInputPart_Design));
        }
        #region IDispose Members

        /// <summary>
        /// These fields are protected internal so code in this assembly and in subclasses can read
        /// and wire the controls after InitializeComponent fills them.
        /// </summary>
        protected internal System.Windows.Forms.RadioButton radio_use_skeleton_;
        protected internal System.Windows.Forms.RadioButton radio_use_horizons_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap5_;
        protected internal UiBaseControls_NS.UiHelper hint_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap4_;
        protected internal UiBaseControls_NS.UiBitmapList list_surface_list_;
        protected internal UiBaseControls_NS.UiEdit ed_base_;
        protected internal UiBaseControls_NS.UiEdit ed_top_;
        protected internal System.Windows.Forms.Label lbl_base_text_;
        protected internal System.Windows.Forms.Label lbl_top_text_;
        protected internal UiBaseControls_NS.UiButton btn_selection_down_;
        protected internal UiBaseControls_NS.UiButton btn_selection_up_;
        protected internal UiBaseControls_NS.UiButton btn_row_insert_above_;
        protected internal UiBaseControls_NS.UiButton btn_row_append_;
        protected internal UiBaseControls_NS.UiButton btn_row_delete_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap2_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap1_;
        protected internal System.Windows.Forms.Label lbl_text_type_;
        protected internal UiBaseControls_NS.UiComboBox cb_horizon_type_;
        protected internal UiBaseControls_NS.UiHelper hint_type_hint_;
        protected internal UiBaseControls_NS.UiDropSite drop_base_;
        protected internal UiBaseControls_NS.UiButton btn_get_base_;
        protected internal UiBaseControls_NS.UiDropSite drop_top_;
        protected internal UiBaseControls_NS.UiButton btn_get_top_;
        protected internal System.Windows.Forms.Label lbl_base_label_;
        protected internal UiBaseControls_NS.UiComboBox cb_base_limit_;
        protected internal System.Windows.Forms.Label lbl_top_label_;
        protected internal UiBaseControls_NS.UiComboBox cb_top_limit_;
        /// <summary>
        /// Its SelectedIndex is set to 1, so the skeleton-only page is shown first, not the
        /// insert-horizons page.
        /// </summary>
        protected internal UiBaseControls_NS.UiTabPanelCtrl ui_main_tab_panel_;
        protected internal UiBaseControls_NS.UiTabPanelPage tab_page_insert_horizons_;
        protected internal UiBaseControls_NS.UiTabPanelPage tab_page_skeleton_only_;
        /// <summary>
        /// Both limit panels pair a constant page (edit box and label) with a surface page (get
        /// button, drop site and bitmap); SelectedIndex 1 opens each on its surface page.
        /// </summary>
        protected internal UiBaseControls_NS.UiTabPanelCtrl ui_tab_panel_base_limit_;
        protected internal UiBaseControls_NS.UiTabPanelPage tab_page_base_limit_constant_;
        protected internal UiBaseControls_NS.UiTabPanelPage tab_page_base_limit_surface_;
        protected internal UiBaseControls_NS.UiTabPanelCtrl ui_tab_panel_top_limit_;
        protected internal UiBaseControls_NS.UiTabPanelPage tab_page_top_limit_constant_;
        protected internal UiBaseControls_NS.UiTabPanelPage tab_page_top_limit_surface_;
        protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;

        private void disposeComponents()
        {
            // components is null until InitializeComponent has run, so the check covers a part
            // that was disposed without its controls ever being built.
            if (components != null) components.Dispose();
        }

        /// <summary>
        /// Owns tooltips_, which is created with this container, so disposing the container also
        /// disposes the tooltip provider.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SgrExecuteInputPart_Design));
            UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo7 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo8 = new UiBaseDialogs_NS.TooltipInfo();
            this.hint_type_hint_ = new UiBaseControls_NS.UiHelper();
            this.radio_use_skeleton_ = new System.Windows.Forms.RadioButton();
            this.radio_use_horizons_ = new System.Windows.Forms.RadioButton();
            this.pic_bg_bitmap5_ = new UiBaseControls_NS.UiPictureBox();
            this.hint_ = new UiBaseControls_NS.UiHelper();
            this.pic_bg_bitmap4_ = new UiBaseControls_NS.UiPictureBox();
            this.list_surface_list_ = new UiBaseControls_NS.UiBitmapList();
            this.ed_base_ = new UiBaseControls_NS.UiEdit();
            this.ed_top_ = new UiBaseControls_NS.UiEdit();
            this.lbl_base_text_ = new System.Windows.Forms.Label();
            this.lbl_top_text_ = new System.Windows.Forms.Label();
            this.btn_selection_down_ = new UiBaseControls_NS.UiButton();
            this.btn_selection_up_ = new UiBaseControls_NS.UiButton();
            this.btn_row_insert_above_ = new UiBaseControls_NS.UiButton();
            this.btn_row_append_ = new UiBaseControls_NS.UiButton();
            this.btn_row_delete_ = new UiBaseControls_NS.UiButton();
            this.pic_bg_bitmap2_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap1_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_text_type_ = new System.Windows.Forms.Label();
            this.cb_horizon_type_ = new UiBaseControls_NS.UiComboBox();
            this.drop_base_ = new UiBaseControls_NS.UiDropSite();
            this.btn_get_base_ = new UiBaseControls_NS.UiButton();
            this.drop_top_ = new UiBaseControls_NS.UiDropSite();
            this.btn_get_top_ = new UiBaseControls_NS.UiButton();
            this.lbl_base_label_ = new System.Windows.Forms.Label();
            this.cb_base_limit_ = new UiBaseControls_NS.UiComboBox();
            this.lbl_top_label_ = new System.Windows.Forms.Label();
            this.cb_top_limit_ = new UiBaseControls_NS.UiComboBox();
            this.ui_main_tab_panel_ = new UiBaseControls_NS.UiTabPanelCtrl();
            this.tab_page_insert_horizons_ = new UiBaseControls_NS.UiTabPanelPage();
            this.tab_page_skeleton_only_ = new UiBaseControls_NS.UiTabPanelPage();
            this.ui_tab_panel_base_limit_ = new UiBaseControls_NS.UiTabPanelCtrl();
            this.tab_page_base_limit_constant_ = new UiBaseControls_NS.UiTabPanelPage();
            this.tab_page_base_limit_surface_ = new UiBaseControls_NS.UiTabPanelPage();
            this.ui_tab_panel_top_limit_ = new UiBaseControls_NS.UiTabPanelCtrl();
            this.tab_page_top_limit_constant_ = new UiBaseControls_NS.UiTabPanelPage();
            this.tab_page_top_limit_surface_ = new UiBaseControls_NS.UiTabPanelPage();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.hint_type_hint_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap5_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap4_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap2_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap1_)).BeginInit();
            this.ui_main_tab_panel_.SuspendLayout();
            this.tab_page_insert_horizons_.SuspendLayout();
            this.tab_page_skeleton_only_.SuspendLayout();
            this.ui_tab_panel_base_limit_.SuspendLayout();
            this.tab_page_base_limit_constant_.SuspendLayout();
            this.tab_page_base_limit_surface_.SuspendLayout();
            this.ui_tab_panel_top_limit_.SuspendLayout();
            this.tab_page_top_limit_constant_.SuspendLayout();
            this.tab_page_top_limit_surface_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.SuspendLayout();
            // 
            // hint_type_hint_
            // 
            resources.ApplyResources(this.hint_type_hint_, "hint_type_hint_");
            this.hint_type_hint_.BackColor = System.Drawing.Color.Transparent;
            this.hint_type_hint_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hint_type_hint_.Name = "hint_type_hint_";
            this.hint_type_hint_.TabStop = false;
            // 
            // radio_use_skeleton_
            // 
            resources.ApplyResources(this.radio_use_skeleton_, "radio_use_skeleton_");
            this.radio_use_skeleton_.Name = "radio_use_skeleton_";
            // 
            // radio_use_horizons_
            // 
            resources.ApplyResources(this.radio_use_horizons_, "radio_use_horizons_");
            this.radio_use_horizons_.Name = "radio_use_horizons_";
            // 
            // pic_bg_bitmap5_
            // 
            this.pic_bg_bitmap5_.Appearance.BitmapId = "IDB_SUBJECT_SKELETON_FOLDER";
            resources.ApplyResources(this.pic_bg_bitmap5_, "pic_bg_bitmap5_");
            this.pic_bg_bitmap5_.Name = "pic_bg_bitmap5_";
            this.pic_bg_bitmap5_.TabStop = false;
            // 
            // hint_
            // 
            resources.ApplyResources(this.hint_, "hint_");
            this.hint_.BackColor = System.Drawing.Color.Transparent;
            this.hint_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hint_.Name = "hint_";
            this.hint_.TabStop = false;
            tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.Title;
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            this.tooltips_.GetTooltip(this.hint_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1,
            tooltipInfo2,
            tooltipInfo3});
            // 
            // pic_bg_bitmap4_
            // 
            this.pic_bg_bitmap4_.Appearance.BitmapId = "IDB_SUBJECT_HORIZON_FOLDER";
            resources.ApplyResources(this.pic_bg_bitmap4_, "pic_bg_bitmap4_");
            this.pic_bg_bitmap4_.Name = "pic_bg_bitmap4_";
            this.pic_bg_bitmap4_.TabStop = false;
            // 
            // list_surface_list_
            // 
            resources.ApplyResources(this.list_surface_list_, "list_surface_list_");
            this.list_surface_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.list_surface_list_.Name = "list_surface_list_";
            // 
            // ed_base_
            // 
            resources.ApplyResources(this.ed_base_, "ed_base_");
            this.ed_base_.Name = "ed_base_";
            // 
            // ed_top_
            // 
            resources.ApplyResources(this.ed_top_, "ed_top_");
            this.ed_top_.Name = "ed_top_";
            // 
            // lbl_base_text_
            // 
            resources.ApplyResources(this.lbl_base_text_, "lbl_base_text_");
            this.lbl_base_text_.Name = "lbl_base_text_";
            // 
            // lbl_top_text_
            // 
            resources.ApplyResources(this.lbl_top_text_, "lbl_top_text_");
            this.lbl_top_text_.Name = "lbl_top_text_";
            // 
            // btn_selection_down_
            // 
            resources.ApplyResources(this.btn_selection_down_, "btn_selection_down_");
            this.btn_selection_down_.Name = "btn_selection_down_";
            resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
            this.tooltips_.GetTooltip(this.btn_selection_down_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo4});
            // 
            // btn_selection_up_
            // 
            resources.ApplyResources(this.btn_selection_up_, "btn_selection_up_");
            this.btn_selection_up_.Name = "btn_selection_up_";
            resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
            this.tooltips_.GetTooltip(this.btn_selection_up_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo5});
            // 
            // btn_row_insert_above_
            // 
            resources.ApplyResources(this.btn_row_insert_above_, "btn_row_insert_above_");
            this.btn_row_insert_above_.Name = "btn_row_insert_above_";
            resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
            this.tooltips_.GetTooltip(this.btn_row_insert_above_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo6});
            // 
            // btn_row_append_
            // 
            resources.ApplyResources(this.btn_row_append_, "btn_row_append_");
            this.btn_row_append_.Name = "btn_row_append_";
            resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
            this.tooltips_.GetTooltip(this.btn_row_append_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo7});
            // 
            // btn_row_delete_
            // 
            resources.ApplyResources(this.btn_row_delete_, "btn_row_delete_");
            this.btn_row_delete_.Name = "btn_row_delete_";
            resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
            this.tooltips_.GetTooltip(this.btn_row_delete_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo8});
            // 
            // pic_bg_bitmap2_
            // 
            resources.ApplyResources(this.pic_bg_bitmap2_, "pic_bg_bitmap2_");
            this.pic_bg_bitmap2_.Appearance.BitmapId = "IDB_SUBJECT_SURFACE_BLUE";
            this.pic_bg_bitmap2_.Name = "pic_bg_bitmap2_";
            this.pic_bg_bitmap2_.TabStop = false;
            // 
            // pic_bg_bitmap1_
            // 
            resources.ApplyResources(this.pic_bg_bitmap1_, "pic_bg_bitmap1_");
            this.pic_bg_bitmap1_.Appearance.BitmapId = "IDB_SUBJECT_SURFACE_BLUE";
            this.pic_bg_bitmap1_.Name = "pic_bg_bitmap1_";
            this.pic_bg_bitmap1_.TabStop = false;
            // 
            // lbl_text_type_
            // 
            resources.ApplyResources(this.lbl_text_type_, "lbl_text_type_");
            this.lbl_text_type_.Name = "lbl_text_type_";
            // 
            // cb_horizon_type_
            // 
            resources.ApplyResources(this.cb_horizon_type_, "cb_horizon_type_");
            this.cb_horizon_type_.DropDownHeight = 480;
            this.cb_horizon_type_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_horizon_type_.Name = "cb_horizon_type_";
            // 
            // drop_base_
            // 
            this.drop_base_.AllowDrop = true;
            resources.ApplyResources(this.drop_base_, "drop_base_");
            this.drop_base_.Name = "drop_base_";
            // 
            // btn_get_base_
            // 
            resources.ApplyResources(this.btn_get_base_, "btn_get_base_");
            this.btn_get_base_.Name = "btn_get_base_";
            // 
            // drop_top_
            // 
            this.drop_top_.AllowDrop = true;
            resources.ApplyResources(this.drop_top_, "drop_top_");
            this.drop_top_.Name = "drop_top_";
            // 
            // btn_get_top_
            // 
            resources.ApplyResources(this.btn_get_top_, "btn_get_top_");
            this.btn_get_top_.Name = "btn_get_top_";
            // 
            // lbl_base_label_
            // 
            resources.ApplyResources(this.lbl_base_label_, "lbl_base_label_");
            this.lbl_base_label_.Name = "lbl_base_label_";
            // 
            // cb_base_limit_
            // 
            resources.ApplyResources(this.cb_base_limit_, "cb_base_limit_");
            this.cb_base_limit_.DropDownHeight = 480;
            this.cb_base_limit_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_base_limit_.Name = "cb_base_limit_";
            // 
            // lbl_top_label_
            // 
            resources.ApplyResources(this.lbl_top_label_, "lbl_top_label_");
            this.lbl_top_label_.Name = "lbl_top_label_";
            // 
            // cb_top_limit_
            // 
            resources.ApplyResources(this.cb_top_limit_, "cb_top_limit_");
            this.cb_top_limit_.DropDownHeight = 480;
            this.cb_top_limit_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_top_limit_.Name = "cb_top_limit_";
            // 
            // ui_main_tab_panel_
            // 
            resources.ApplyResources(this.ui_main_tab_panel_, "ui_main_tab_panel_");
            this.ui_main_tab_panel_.Controls.Add(this.tab_page_insert_horizons_);
            this.ui_main_tab_panel_.Controls.Add(this.tab_page_skeleton_only_);
            this.ui_main_tab_panel_.Name = "ui_main_tab_panel_";
            this.ui_main_tab_panel_.SelectedIndex = 1;
            // 
            // tab_page_insert_horizons_
            // 
            this.tab_page_insert_horizons_.Controls.Add(this.btn_row_append_);
            this.tab_page_insert_horizons_.Controls.Add(this.btn_selection_down_);
            this.tab_page_insert_horizons_.Controls.Add(this.btn_selection_up_);
            this.tab_page_insert_horizons_.Controls.Add(this.btn_row_insert_above_);
            this.tab_page_insert_horizons_.Controls.Add(this.btn_row_delete_);
            this.tab_page_insert_horizons_.Controls.Add(this.list_surface_list_);
            this.tab_page_insert_horizons_.Controls.Add(this.lbl_text_type_);
            this.tab_page_insert_horizons_.Controls.Add(this.cb_horizon_type_);
            this.tab_page_insert_horizons_.Controls.Add(this.hint_type_hint_);
            resources.ApplyResources(this.tab_page_insert_horizons_, "tab_page_insert_horizons_");
            this.tab_page_insert_horizons_.Name = "tab_page_insert_horizons_";
            this.tab_page_insert_horizons_.UseVisualStyleBackColor = true;
            // 
            // tab_page_skeleton_only_
            // 
            this.tab_page_skeleton_only_.Controls.Add(this.ui_tab_panel_base_limit_);
            this.tab_page_skeleton_only_.Controls.Add(this.ui_tab_panel_top_limit_);
            this.tab_page_skeleton_only_.Controls.Add(this.cb_base_limit_);
            this.tab_page_skeleton_only_.Controls.Add(this.lbl_base_label_);
            this.tab_page_skeleton_only_.Controls.Add(this.cb_top_limit_);
            this.tab_page_skeleton_only_.Controls.Add(this.lbl_top_label_);
            resources.ApplyResources(this.tab_page_skeleton_only_, "tab_page_skeleton_only_");
            this.tab_page_skeleton_only_.Name = "tab_page_skeleton_only_";
            this.tab_page_skeleton_only_.UseVisualStyleBackColor = true;
            // 
            // ui_tab_panel_base_limit_
            // 
            resources.ApplyResources(this.ui_tab_panel_base_limit_, "ui_tab_panel_base_limit_");
            this.ui_tab_panel_base_limit_.Controls.Add(this.tab_page_base_limit_constant_);
            this.ui_tab_panel_base_limit_.Controls.Add(this.tab_page_base_limit_surface_);
            this.ui_tab_panel_base_limit_.Name = "ui_tab_panel_base_limit_";
            this.ui_tab_panel_base_limit_.SelectedIndex = 1;
            // 
            // tab_page_base_limit_constant_
            // 
            this.tab_page_base_limit_constant_.Controls.Add(this.ed_base_);
            this.tab_page_base_limit_constant_.Controls.Add(this.lbl_base_text_);
            resources.ApplyResources(this.tab_page_base_limit_constant_, "tab_page_base_limit_constant_");
            this.tab_page_base_limit_constant_.Name = "tab_page_base_limit_constant_";
            this.tab_page_base_limit_constant_.UseVisualStyleBackColor = true;
            // 
            // tab_page_base_limit_surface_
            // 
            this.tab_page_base_limit_surface_.Controls.Add(this.btn_get_base_);
            this.tab_page_base_limit_surface_.Controls.Add(this.drop_base_);
            this.tab_page_base_limit_surface_.Controls.Add(this.pic_bg_bitmap2_);
            resources.ApplyResources(this.tab_page_base_limit_surface_, "tab_page_base_limit_surface_");
            this.tab_page_base_limit_surface_.Name = "tab_page_base_limit_surface_";
            this.tab_page_base_limit_surface_.UseVisualStyleBackColor = true;
            // 
            // ui_tab_panel_top_limit_
            // 
            resources.ApplyResources(this.ui_tab_panel_top_limit_, "ui_tab_panel_top_limit_");
            this.ui_tab_panel_top_limit_.Controls.Add(this.tab_page_top_limit_constant_);
            this.ui_tab_panel_top_limit_.Controls.Add(this.tab_page_top_limit_surface_);
            this.ui_tab_panel_top_limit_.Name = "ui_tab_panel_top_limit_";
            this.ui_tab_panel_top_limit_.SelectedIndex = 1;
            // 
            // tab_page_top_limit_constant_
            // 
            this.tab_page_top_limit_constant_.Controls.Add(this.ed_top_);
            this.tab_page_top_limit_constant_.Controls.Add(this.lbl_top_text_);
            resources.ApplyResources(this.tab_page_top_limit_constant_, "tab_page_top_limit_constant_");
            this.tab_page_top_limit_constant_.Name = "tab_page_top_limit_constant_";
            this.tab_page_top_limit_constant_.UseVisualStyleBackColor = true;
            // 
            // tab_page_top_limit_surface_
            // 
            this.tab_page_top_limit_surface_.Controls.Add(this.btn_get_top_);
            this.tab_page_top_limit_surface_.Controls.Add(this.drop_top_);
            this.tab_page_top_limit_surface_.Controls.Add(this.pic_bg_bitmap1_);
            resources.ApplyResources(this.tab_page_top_limit_surface_, "tab_page_top_limit_surface_");
            this.tab_page_top_limit_surface_.Name = "tab_page_top_limit_surface_";
            this.tab_page_top_limit_surface_.UseVisualStyleBackColor = true;
            // 
            // SgrExecuteInputPart_Design
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ui_main_tab_panel_);
            this.Controls.Add(this.pic_bg_bitmap4_);
            this.Controls.Add(this.hint_);
            this.Controls.Add(this.pic_bg_bitmap5_);
            this.Controls.Add(this.radio_use_horizons_);
            this.Controls.Add(this.radio_use_skeleton_);
            this.Name = "SgrExecuteInputPart_Design";

            ((System.ComponentModel.ISupportInitialize)(this.hint_type_hint_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap5_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap4_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap2_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap1_)).EndInit();
            this.ui_main_tab_panel_.ResumeLayout(false);
            this.tab_page_insert_horizons_.ResumeLayout(false);
            this.tab_page_insert_horizons_.PerformLayout();
            this.tab_page_skeleton_only_.ResumeLayout(false);
            this.tab_page_skeleton_only_.PerformLayout();
            this.ui_tab_panel_base_limit_.ResumeLayout(false);
            this.tab_page_base_limit_constant_.ResumeLayout(false);
            this.tab_page_base_limit_constant_.PerformLayout();
            this.tab_page_base_limit_surface_.ResumeLayout(false);
            this.ui_tab_panel_top_limit_.ResumeLayout(false);
            this.tab_page_top_limit_constant_.ResumeLayout(false);
            this.tab_page_top_limit_constant_.PerformLayout();
            this.tab_page_top_limit_surface_.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The finally block ensures base.Dispose still runs if disposing the container
                // throws.
                try
                {
                    disposeComponents();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
                base.Dispose(false);
        }

        #endregion	// IDispose Members
    }
}
