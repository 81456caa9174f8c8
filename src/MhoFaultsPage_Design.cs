/*
 * Lays out a Windows Forms settings page: a tree with four keyed columns, two group boxes of edit
 * fields and checkboxes, a row of action buttons, and hint controls whose tooltip entries come
 * from this type's resources. Controls are built only in InitializeComponent. The constructor
 * reaches it when IsInDesigner is true, and createControls reaches it after base.createControls.
 * Dispose releases the components container before calling the base class.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

// Import namespaces used in this class
using UiBaseControls_NS;

namespace USP_NS
{
    /*****************************************************************
*                                                                *
* CLASS     MhoFaultsPage_Design                                 *
* Inherits  MhoBasePage                                          *
*                                                                *
*****************************************************************/
    class MhoFaultsPage_Design : MhoBasePage
    {

        protected internal UiHelper hint_fault_hint_;
        protected internal CheckBox chk_growth_;
        protected internal UiButton btn_select_input_;
        protected internal GroupBox lbl_static_1_;
        protected internal GroupBox lbl_static_;
        protected internal UiButton btn_reset_selected_;
        protected internal UiButton btn_paste_selected_;
        protected internal UiButton btn_copy_selected_;
        protected internal UiButton btn_show_selected_;
        protected internal CheckBox cb_active_;
        protected internal CheckBox chk_use_default_;
        protected internal UiHelper hint_distance_hint_;
        protected internal UiEdit ed_front_;
        protected internal UiEdit ed_back_;
        protected internal CheckBox chk_use_front_back_;
        protected internal UiButton btn_show_front_back_;
        protected internal UiEdit ed_smooth_tol_;
        protected internal CheckBox chk_use_smooth_tol_;
        protected internal UiHelper hint_hinge_hint_;
        protected internal CheckBox chk_use_hinge_;
        protected internal UiEdit ed_smooth_n_;
        protected internal UiEdit ed_min_;
        protected internal UiEdit ed_max_;
        protected internal CheckBox btn_use_min_;
        protected internal CheckBox btn_use_max_;
        protected internal CheckBox chk_use_smooth_;
        protected internal UiHelper hint_smooth_hint_;
        protected internal UiHelper hint_min_max_hint_;
        protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
        /// <summary>
        /// Tree whose column set holds keys "Column 0" through "Column 3". Column 0 is hidden and
        /// the other three show name, distance and displacement.
        /// </summary>
        protected internal UiFaultTree tree_tree_;
        private System.ComponentModel.IContainer components;

        /*---------------------------------------------------------------
*
* Constructor
*
*--------------------------------------------------------------*/
        public MhoFaultsPage_Design()
        {
            // If any step throws, the partly built page is disposed and the original exception is
            // rethrown with its stack intact.
            try
            {

                // Call the method that lays out the stuff on this page, so we can work
                // with it in the designer

                if (!this.IsInDesigner) { return; }
                // Outside the designer the constructor returns before this line, so no controls
                // exist until createControls runs.
                InitializeComponent();
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }
        /*---------------------------------------------------------------
*
* Create the page's controls
*
*--------------------------------------------------------------*/
        public override void createControls()
        {
            base.createControls();
            // Base controls are created first, then this page's own controls are built.
            InitializeComponent();
        }
        public override Type getDesignPageType()
        {
            // Returns this design type whatever the runtime type of the instance is.
            return typeof(MhoFaultsPage_Design);
        }
        private void disposeComponents()
        {
            // The field is read into a local once, so the null check and the Dispose call act on
            // the same reference.
            var components = this.components;
            if (components != null)
                components.Dispose();
        }
        /// <summary>
        /// Every BeginInit and SuspendLayout here is paired with an EndInit or ResumeLayout at the
        /// end. Properties are therefore applied as one batch, and each control takes its text,
        /// size and position from resources keyed by its name.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MhoFaultsPage_Design));
            var tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
            var tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
            var tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
            var tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
            var tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
            var tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
            var appearance1 = new Infragistics.Win.Appearance();
            var columnSet = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            var hidden = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            var name = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            var appearance2 = new Infragistics.Win.Appearance();
            var appearance3 = new Infragistics.Win.Appearance();
            var distance = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            var appearance4 = new Infragistics.Win.Appearance();
            var appearance5 = new Infragistics.Win.Appearance();
            var displacement = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            var appearance6 = new Infragistics.Win.Appearance();
            var appearance7 = new Infragistics.Win.Appearance();
            var ultraTreeOverride = new Infragistics.Win.UltraWinTree.Override();
            var appearance11 = new Infragistics.Win.Appearance();
            var tooltipInfo7 = new UiBaseDialogs_NS.TooltipInfo();
            var tooltipInfo8 = new UiBaseDialogs_NS.TooltipInfo();
            var tooltipInfo9 = new UiBaseDialogs_NS.TooltipInfo();
            var tooltipInfo10 = new UiBaseDialogs_NS.TooltipInfo();
            var tooltipInfo11 = new UiBaseDialogs_NS.TooltipInfo();
            var tooltipInfo12 = new UiBaseDialogs_NS.TooltipInfo();
            var tooltipInfo13 = new UiBaseDialogs_NS.TooltipInfo();
            var tooltipInfo14 = new UiBaseDialogs_NS.TooltipInfo();
            var tooltipInfo15 = new UiBaseDialogs_NS.TooltipInfo();
            var tooltipInfo16 = new UiBaseDialogs_NS.TooltipInfo();
            var tooltipInfo17 = new UiBaseDialogs_NS.TooltipInfo();
            var tooltipInfo18 = new UiBaseDialogs_NS.TooltipInfo();
            var tooltipInfo19 = new UiBaseDialogs_NS.TooltipInfo();
            var tooltipInfo20 = new UiBaseDialogs_NS.TooltipInfo();
            var tooltipInfo21 = new UiBaseDialogs_NS.TooltipInfo();
            var tooltipInfo22 = new UiBaseDialogs_NS.TooltipInfo();
            var tooltipInfo23 = new UiBaseDialogs_NS.TooltipInfo();
            var tooltipInfo24 = new UiBaseDialogs_NS.TooltipInfo();
            var tooltipInfo25 = new UiBaseDialogs_NS.TooltipInfo();
            var tooltipInfo26 = new UiBaseDialogs_NS.TooltipInfo();
            var tooltipInfo27 = new UiBaseDialogs_NS.TooltipInfo();
            var tooltipInfo28 = new UiBaseDialogs_NS.TooltipInfo();
            var tooltipInfo29 = new UiBaseDialogs_NS.TooltipInfo();
            var tooltipInfo30 = new UiBaseDialogs_NS.TooltipInfo();
            this.hint_fault_hint_ = new UiHelper();
            this.chk_growth_ = new CheckBox();
            this.btn_select_input_ = new UiButton();
            this.lbl_static_1_ = new GroupBox();
            this.hint_distance_hint_ = new UiHelper();
            this.ed_front_ = new UiEdit();
            this.ed_back_ = new UiEdit();
            this.chk_use_front_back_ = new CheckBox();
            this.btn_show_front_back_ = new UiButton();
            this.lbl_static_ = new GroupBox();
            this.ed_smooth_tol_ = new UiEdit();
            this.chk_use_smooth_tol_ = new CheckBox();
            this.hint_hinge_hint_ = new UiHelper();
            this.chk_use_hinge_ = new CheckBox();
            this.ed_smooth_n_ = new UiEdit();
            this.ed_min_ = new UiEdit();
            this.ed_max_ = new UiEdit();
            this.btn_use_min_ = new CheckBox();
            this.btn_use_max_ = new CheckBox();
            this.chk_use_smooth_ = new CheckBox();
            this.hint_smooth_hint_ = new UiHelper();
            this.hint_min_max_hint_ = new UiHelper();
            this.btn_reset_selected_ = new UiButton();
            this.btn_paste_selected_ = new UiButton();
            this.btn_copy_selected_ = new UiButton();
            this.btn_show_selected_ = new UiButton();
            this.cb_active_ = new CheckBox();
            this.chk_use_default_ = new CheckBox();
            this.tree_tree_ = new UiFaultTree();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.hint_fault_hint_)).BeginInit();
            this.lbl_static_1_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hint_distance_hint_)).BeginInit();
            this.lbl_static_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hint_hinge_hint_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_smooth_hint_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_min_max_hint_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tree_tree_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.SuspendLayout();
            // 
            // hint_fault_hint_
            // 
            resources.ApplyResources(this.hint_fault_hint_, "hint_fault_hint_");
            this.hint_fault_hint_.Name = "hint_fault_hint_";
            this.hint_fault_hint_.TabStop = false;
            tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.Picture;
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.PlainText;
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Picture;
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.PlainText;
            resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
            tooltipInfo5.BitmapId = "IDB_PROCESS_MHO_CONFORM_FAULTED";
            tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.PlainText;
            resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
            tooltipInfo6.BitmapId = "IDB_PROCESS_MHO_CONFORM_UNFAULTED";
            tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.PlainText;
            resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
            this.tooltips_.GetTooltip(this.hint_fault_hint_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1,
            tooltipInfo2,
            tooltipInfo3,
            tooltipInfo4,
            tooltipInfo5,
            tooltipInfo6});
            // 
            // chk_growth_
            // 
            resources.ApplyResources(this.chk_growth_, "chk_growth_");
            this.chk_growth_.Name = "chk_growth_";
            // 
            // btn_select_input_
            // 
            resources.ApplyResources(this.btn_select_input_, "btn_select_input_");
            this.btn_select_input_.Name = "btn_select_input_";
            resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
            this.tooltips_.GetTooltip(this.btn_select_input_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo7});
            // 
            // lbl_static_1_
            // 
            this.lbl_static_1_.Controls.Add(this.hint_distance_hint_);
            this.lbl_static_1_.Controls.Add(this.ed_front_);
            this.lbl_static_1_.Controls.Add(this.ed_back_);
            this.lbl_static_1_.Controls.Add(this.chk_use_front_back_);
            this.lbl_static_1_.Controls.Add(this.btn_show_front_back_);
            resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
            this.lbl_static_1_.Name = "lbl_static_1_";
            this.lbl_static_1_.TabStop = false;
            // 
            // hint_distance_hint_
            // 
            resources.ApplyResources(this.hint_distance_hint_, "hint_distance_hint_");
            this.hint_distance_hint_.Name = "hint_distance_hint_";
            this.hint_distance_hint_.TabStop = false;
            tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.Picture;
            resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
            tooltipInfo9.ItemType = UiBaseDialogs_NS.TooltipType.PlainText;
            resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
            tooltipInfo10.BitmapId = "IDB_PIC_FAULT_DISTANCE";
            tooltipInfo10.ItemType = UiBaseDialogs_NS.TooltipType.PlainText;
            resources.ApplyResources(tooltipInfo10, "tooltipInfo10");
            tooltipInfo11.ItemType = UiBaseDialogs_NS.TooltipType.PlainText;
            resources.ApplyResources(tooltipInfo11, "tooltipInfo11");
            tooltipInfo12.BitmapId = "IDB_SUBJECT_FAULT_FOLDER";
            tooltipInfo12.ItemType = UiBaseDialogs_NS.TooltipType.PlainText;
            resources.ApplyResources(tooltipInfo12, "tooltipInfo12");
            this.tooltips_.GetTooltip(this.hint_distance_hint_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo8,
            tooltipInfo9,
            tooltipInfo10,
            tooltipInfo11,
            tooltipInfo12});
            // 
            // ed_front_
            // 
            resources.ApplyResources(this.ed_front_, "ed_front_");
            this.ed_front_.Name = "ed_front_";
            // 
            // ed_back_
            // 
            resources.ApplyResources(this.ed_back_, "ed_back_");
            this.ed_back_.Name = "ed_back_";
            // 
            // chk_use_front_back_
            // 
            resources.ApplyResources(this.chk_use_front_back_, "chk_use_front_back_");
            this.chk_use_front_back_.Name = "chk_use_front_back_";
            // 
            // btn_show_front_back_
            // 
            resources.ApplyResources(this.btn_show_front_back_, "btn_show_front_back_");
            this.btn_show_front_back_.Name = "btn_show_front_back_";
            resources.ApplyResources(tooltipInfo13, "tooltipInfo13");
            this.tooltips_.GetTooltip(this.btn_show_front_back_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo13});
            // 
            // lbl_static_
            // 
            this.lbl_static_.Controls.Add(this.ed_smooth_tol_);
            this.lbl_static_.Controls.Add(this.chk_use_smooth_tol_);
            this.lbl_static_.Controls.Add(this.hint_hinge_hint_);
            this.lbl_static_.Controls.Add(this.chk_use_hinge_);
            this.lbl_static_.Controls.Add(this.ed_smooth_n_);
            this.lbl_static_.Controls.Add(this.ed_min_);
            this.lbl_static_.Controls.Add(this.ed_max_);
            this.lbl_static_.Controls.Add(this.btn_use_min_);
            this.lbl_static_.Controls.Add(this.btn_use_max_);
            this.lbl_static_.Controls.Add(this.chk_use_smooth_);
            this.lbl_static_.Controls.Add(this.hint_smooth_hint_);
            this.lbl_static_.Controls.Add(this.hint_min_max_hint_);
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            this.lbl_static_.TabStop = false;
            // 
            // ed_smooth_tol_
            // 
            resources.ApplyResources(this.ed_smooth_tol_, "ed_smooth_tol_");
            this.ed_smooth_tol_.Name = "ed_smooth_tol_";
            // 
            // chk_use_smooth_tol_
            // 
            resources.ApplyResources(this.chk_use_smooth_tol_, "chk_use_smooth_tol_");
            this.chk_use_smooth_tol_.Name = "chk_use_smooth_tol_";
            // 
            // hint_hinge_hint_
            // 
            resources.ApplyResources(this.hint_hinge_hint_, "hint_hinge_hint_");
            this.hint_hinge_hint_.Name = "hint_hinge_hint_";
            this.hint_hinge_hint_.TabStop = false;
            tooltipInfo14.ItemType = UiBaseDialogs_NS.TooltipType.Picture;
            resources.ApplyResources(tooltipInfo14, "tooltipInfo14");
            tooltipInfo15.ItemType = UiBaseDialogs_NS.TooltipType.PlainText;
            resources.ApplyResources(tooltipInfo15, "tooltipInfo15");
            tooltipInfo16.BitmapId = "IDB_BUTTON_MS_WARNING";
            tooltipInfo16.ItemType = UiBaseDialogs_NS.TooltipType.PlainText;
            resources.ApplyResources(tooltipInfo16, "tooltipInfo16");
            this.tooltips_.GetTooltip(this.hint_hinge_hint_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo14,
            tooltipInfo15,
            tooltipInfo16});
            // 
            // chk_use_hinge_
            // 
            resources.ApplyResources(this.chk_use_hinge_, "chk_use_hinge_");
            this.chk_use_hinge_.Name = "chk_use_hinge_";
            // 
            // ed_smooth_n_
            // 
            resources.ApplyResources(this.ed_smooth_n_, "ed_smooth_n_");
            this.ed_smooth_n_.Name = "ed_smooth_n_";
            // 
            // ed_min_
            // 
            resources.ApplyResources(this.ed_min_, "ed_min_");
            this.ed_min_.Name = "ed_min_";
            // 
            // ed_max_
            // 
            resources.ApplyResources(this.ed_max_, "ed_max_");
            this.ed_max_.Name = "ed_max_";
            // 
            // btn_use_min_
            // 
            resources.ApplyResources(this.btn_use_min_, "btn_use_min_");
            this.btn_use_min_.Name = "btn_use_min_";
            // 
            // btn_use_max_
            // 
            resources.ApplyResources(this.btn_use_max_, "btn_use_max_");
            this.btn_use_max_.Name = "btn_use_max_";
            // 
            // chk_use_smooth_
            // 
            resources.ApplyResources(this.chk_use_smooth_, "chk_use_smooth_");
            this.chk_use_smooth_.Name = "chk_use_smooth_";
            // 
            // hint_smooth_hint_
            // 
            resources.ApplyResources(this.hint_smooth_hint_, "hint_smooth_hint_");
            this.hint_smooth_hint_.Name = "hint_smooth_hint_";
            this.hint_smooth_hint_.TabStop = false;
            tooltipInfo17.ItemType = UiBaseDialogs_NS.TooltipType.Picture;
            resources.ApplyResources(tooltipInfo17, "tooltipInfo17");
            tooltipInfo18.ItemType = UiBaseDialogs_NS.TooltipType.PlainText;
            resources.ApplyResources(tooltipInfo18, "tooltipInfo18");
            tooltipInfo19.ItemType = UiBaseDialogs_NS.TooltipType.PlainText;
            resources.ApplyResources(tooltipInfo19, "tooltipInfo19");
            tooltipInfo20.ItemType = UiBaseDialogs_NS.TooltipType.PlainText;
            resources.ApplyResources(tooltipInfo20, "tooltipInfo20");
            tooltipInfo21.ItemType = UiBaseDialogs_NS.TooltipType.PlainText;
            resources.ApplyResources(tooltipInfo21, "tooltipInfo21");
            tooltipInfo22.BitmapId = "IDB_BUTTON_MS_WARNING";
            tooltipInfo22.ItemType = UiBaseDialogs_NS.TooltipType.PlainText;
            resources.ApplyResources(tooltipInfo22, "tooltipInfo22");
            this.tooltips_.GetTooltip(this.hint_smooth_hint_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo17,
            tooltipInfo18,
            tooltipInfo19,
            tooltipInfo20,
            tooltipInfo21,
            tooltipInfo22});
            // 
            // hint_min_max_hint_
            // 
            resources.ApplyResources(this.hint_min_max_hint_, "hint_min_max_hint_");
            this.hint_min_max_hint_.Name = "hint_min_max_hint_";
            this.hint_min_max_hint_.TabStop = false;
            tooltipInfo23.ItemType = UiBaseDialogs_NS.TooltipType.Picture;
            resources.ApplyResources(tooltipInfo23, "tooltipInfo23");
            tooltipInfo24.ItemType = UiBaseDialogs_NS.TooltipType.PlainText;
            resources.ApplyResources(tooltipInfo24, "tooltipInfo24");
            tooltipInfo25.ItemType = UiBaseDialogs_NS.TooltipType.PlainText;
            resources.ApplyResources(tooltipInfo25, "tooltipInfo25");
            tooltipInfo26.BitmapId = "IDB_BUTTON_MS_WARNING";
            tooltipInfo26.ItemType = UiBaseDialogs_NS.TooltipType.PlainText;
            resources.ApplyResources(tooltipInfo26, "tooltipInfo26");
            this.tooltips_.GetTooltip(this.hint_min_max_hint_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo23,
            tooltipInfo24,
            tooltipInfo25,
            tooltipInfo26});
            // 
            // btn_reset_selected_
            // 
            resources.ApplyResources(this.btn_reset_selected_, "btn_reset_selected_");
            this.btn_reset_selected_.Name = "btn_reset_selected_";
            resources.ApplyResources(tooltipInfo27, "tooltipInfo27");
            this.tooltips_.GetTooltip(this.btn_reset_selected_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo27});
            // 
            // btn_paste_selected_
            // 
            resources.ApplyResources(this.btn_paste_selected_, "btn_paste_selected_");
            this.btn_paste_selected_.Name = "btn_paste_selected_";
            resources.ApplyResources(tooltipInfo28, "tooltipInfo28");
            this.tooltips_.GetTooltip(this.btn_paste_selected_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo28});
            // 
            // btn_copy_selected_
            // 
            resources.ApplyResources(this.btn_copy_selected_, "btn_copy_selected_");
            this.btn_copy_selected_.Name = "btn_copy_selected_";
            resources.ApplyResources(tooltipInfo29, "tooltipInfo29");
            this.tooltips_.GetTooltip(this.btn_copy_selected_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo29});
            // 
            // btn_show_selected_
            // 
            resources.ApplyResources(this.btn_show_selected_, "btn_show_selected_");
            this.btn_show_selected_.Name = "btn_show_selected_";
            resources.ApplyResources(tooltipInfo30, "tooltipInfo30");
            this.tooltips_.GetTooltip(this.btn_show_selected_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo30});
            // 
            // cb_active_
            // 
            resources.ApplyResources(this.cb_active_, "cb_active_");
            this.cb_active_.Name = "cb_active_";
            // 
            // chk_use_default_
            // 
            resources.ApplyResources(this.chk_use_default_, "chk_use_default_");
            this.chk_use_default_.Name = "chk_use_default_";
            // 
            // tree_tree_
            // 
            resources.ApplyResources(this.tree_tree_, "tree_tree_");
            appearance1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            appearance1.BackColorDisabled = System.Drawing.Color.FromArgb(255, 255, 255);
            appearance1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            appearance1.ForeColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.tree_tree_.Appearance = appearance1;
            this.tree_tree_.ColumnSettings.AllowSorting = Infragistics.Win.DefaultableBoolean.False;
            this.tree_tree_.ColumnSettings.ColumnAutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.VisibleNodes;
            hidden.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.VisibleNodes;
            hidden.Key = "Column 0";
            hidden.LayoutInfo.AllowCellSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
            hidden.LayoutInfo.AllowLabelSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
            hidden.Visible = false;
            name.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.None;
            name.CanShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.True;
            resources.ApplyResources(appearance2, "appearance2");
            name.CellAppearance = appearance2;
            resources.ApplyResources(appearance3, "appearance3");
            name.HeaderAppearance = appearance3;
            name.Key = "Column 1";
            name.LayoutInfo.AllowCellSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
            name.LayoutInfo.AllowLabelSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
            name.LayoutInfo.PreferredCellSize = new System.Drawing.Size(200, 0);
            name.LayoutInfo.PreferredLabelSize = new System.Drawing.Size(200, 0);
            name.Text = "Fault name";
            distance.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.None;
            resources.ApplyResources(appearance4, "appearance4");
            distance.CellAppearance = appearance4;
            resources.ApplyResources(appearance5, "appearance5");
            distance.HeaderAppearance = appearance5;
            distance.Key = "Column 2";
            distance.LayoutInfo.PreferredCellSize = new System.Drawing.Size(100, 0);
            distance.LayoutInfo.PreferredLabelSize = new System.Drawing.Size(100, 0);
            distance.Text = "Distance";
            displacement.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.None;
            resources.ApplyResources(appearance6, "appearance6");
            displacement.CellAppearance = appearance6;
            resources.ApplyResources(appearance7, "appearance7");
            displacement.HeaderAppearance = appearance7;
            displacement.Key = "Column 3";
            displacement.LayoutInfo.PreferredCellSize = new System.Drawing.Size(200, 0);
            displacement.LayoutInfo.PreferredLabelSize = new System.Drawing.Size(200, 0);
            displacement.Text = "Displacement";
            columnSet.Columns.Add(hidden);
            columnSet.Columns.Add(name);
            columnSet.Columns.Add(distance);
            columnSet.Columns.Add(displacement);
            this.tree_tree_.ColumnSettings.RootColumnSet = columnSet;
            this.tree_tree_.HideSelection = false;
            this.tree_tree_.Name = "tree_tree_";
            appearance11.ForeColorDisabled = System.Drawing.Color.FromArgb(192, 192, 192);
            ultraTreeOverride.NodeAppearance = appearance11;
            ultraTreeOverride.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            ultraTreeOverride.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.CheckOnExpand;
            this.tree_tree_.Override = ultraTreeOverride;
            this.tree_tree_.ScrollBounds = Infragistics.Win.UltraWinTree.ScrollBounds.ScrollToFill;
            this.tree_tree_.ViewStyle = Infragistics.Win.UltraWinTree.ViewStyle.OutlookExpress;
            // 
            // MhoFaultsPage_Design
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tree_tree_);
            this.Controls.Add(this.chk_use_default_);
            this.Controls.Add(this.btn_show_selected_);
            this.Controls.Add(this.btn_copy_selected_);
            this.Controls.Add(this.btn_paste_selected_);
            this.Controls.Add(this.btn_reset_selected_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.lbl_static_1_);
            this.Controls.Add(this.btn_select_input_);
            this.Controls.Add(this.hint_fault_hint_);
            this.Controls.Add(this.cb_active_);
            this.Controls.Add(this.chk_growth_);
            this.Name = "MhoFaultsPage_Design";
            ((System.ComponentModel.ISupportInitialize)(this.hint_fault_hint_)).EndInit();
            this.lbl_static_1_.ResumeLayout(false);
            this.lbl_static_1_.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hint_distance_hint_)).EndInit();
            this.lbl_static_.ResumeLayout(false);
            this.lbl_static_.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hint_hinge_hint_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_smooth_hint_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_min_max_hint_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tree_tree_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.ResumeLayout(false);

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.disposeComponents();
                }
                finally
                {
                    // Placed in a finally block, so the base class is disposed even when disposing
                    // the container throws.
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
    }
}
