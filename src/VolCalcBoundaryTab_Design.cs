/*
 * Builds and drives the boundaries page of a volume calculation style. One checkbox turns on an
 * ordered polygon list, edited with add, remove, up and down buttons. Another turns on well
 * boundaries, with a well tree and a radius field, and a third holds the filter flag. The design
 * class lays out the controls. The derived class wires their clicks in onInitialize, copies the
 * style's values into the controls in reset and back in apply, and enables each group from its
 * checkbox in updateDependencies.
 */
using System;
using System.Collections.Generic;
using UiBaseDialogs_NS;
using UiSubjectShapes_NS;

namespace USP_NS
{
    class VolCalcBoundaryTab_Design : VolCalcTabBasePart
    {
        /// <summary>
        /// Outside the designer the constructor builds nothing, so the controls exist only once
        /// createControls has run, after the base class has made its own.
        /// </summary>
        public VolCalcBoundaryTab_Design()
        {
            if (!IsInDesigner)
            {
                return;
            }

            InitializeComponent();
        }

        public override void createControls()
        {
            base.createControls();

            InitializeComponent();
        }

        /// <summary>
        /// Returns the design class rather than the runtime type, even when called on a
        /// VolCalcBoundaryTab.
        /// </summary>
        public override Type getDesignPageType()
        {
            return typeof(VolCalcBoundaryTab_Design);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VolCalcBoundaryTab_Design));
            UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo7 = new UiBaseDialogs_NS.TooltipInfo();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet1 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn1 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn2 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            Infragistics.Win.UltraWinTree.Override override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            pic_subject_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            lbl_l2_ = new System.Windows.Forms.Label();
            chk_use_polygons_ = new System.Windows.Forms.CheckBox();
            pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            chk_use_filter_ = new System.Windows.Forms.CheckBox();
            polygons_list_ = new UiSubjectShapes_NS.UiPolygonsSelectionList();
            btn_vol_polygons_list_remove_ = new UiBaseControls_NS.UiButton();
            btn_vol_polygons_list_add_ = new UiBaseControls_NS.UiButton();
            btn_vol_polygons_list_up_ = new UiBaseControls_NS.UiButton();
            btn_vol_polygons_list_down_ = new UiBaseControls_NS.UiButton();
            chk_use_well_boundaries_ = new System.Windows.Forms.CheckBox();
            label1 = new System.Windows.Forms.Label();
            hint_ = new UiBaseControls_NS.UiHelper();
            pic_bg_bitmap1_ = new UiBaseControls_NS.UiPictureBox();
            label2 = new System.Windows.Forms.Label();
            ed_well_radius_ = new UiBaseControls_NS.UiEdit();
            well_tree_ = new UiSubjectWells_NS.UiWellTree();
            tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(components);
            ((System.ComponentModel.ISupportInitialize)pic_subject_bitmap_).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_bg_bitmap_).BeginInit();
            ((System.ComponentModel.ISupportInitialize)hint_).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_bg_bitmap1_).BeginInit();
            ((System.ComponentModel.ISupportInitialize)well_tree_).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tooltips_).BeginInit();
            SuspendLayout();
            // 
            // pic_subject_bitmap_
            // 
            pic_subject_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_POLYGONS_BOUNDARY";
            resources.ApplyResources(pic_subject_bitmap_, "pic_subject_bitmap_");
            pic_subject_bitmap_.Name = "pic_subject_bitmap_";
            pic_subject_bitmap_.TabStop = false;
            // 
            // lbl_l2_
            // 
            resources.ApplyResources(lbl_l2_, "lbl_l2_");
            lbl_l2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lbl_l2_.Name = "lbl_l2_";
            // 
            // chk_use_polygons_
            // 
            resources.ApplyResources(chk_use_polygons_, "chk_use_polygons_");
            chk_use_polygons_.Name = "chk_use_polygons_";
            // 
            // pic_bg_bitmap_
            // 
            pic_bg_bitmap_.Appearance.BitmapId = "IDB_BUTTON_FILTER_PROPERTY";
            resources.ApplyResources(pic_bg_bitmap_, "pic_bg_bitmap_");
            pic_bg_bitmap_.Name = "pic_bg_bitmap_";
            pic_bg_bitmap_.TabStop = false;
            // 
            // chk_use_filter_
            // 
            resources.ApplyResources(chk_use_filter_, "chk_use_filter_");
            chk_use_filter_.Name = "chk_use_filter_";
            // 
            // polygons_list_
            // 
            resources.ApplyResources(polygons_list_, "polygons_list_");
            polygons_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            polygons_list_.Name = "polygons_list_";
            // 
            // btn_vol_polygons_list_remove_
            // 
            resources.ApplyResources(btn_vol_polygons_list_remove_, "btn_vol_polygons_list_remove_");
            btn_vol_polygons_list_remove_.Name = "btn_vol_polygons_list_remove_";
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            tooltips_.GetTooltip(btn_vol_polygons_list_remove_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] { tooltipInfo1 });
            // 
            // btn_vol_polygons_list_add_
            // 
            resources.ApplyResources(btn_vol_polygons_list_add_, "btn_vol_polygons_list_add_");
            btn_vol_polygons_list_add_.Name = "btn_vol_polygons_list_add_";
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            tooltips_.GetTooltip(btn_vol_polygons_list_add_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] { tooltipInfo2 });
            // 
            // btn_vol_polygons_list_up_
            // 
            resources.ApplyResources(btn_vol_polygons_list_up_, "btn_vol_polygons_list_up_");
            btn_vol_polygons_list_up_.Name = "btn_vol_polygons_list_up_";
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            tooltips_.GetTooltip(btn_vol_polygons_list_up_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] { tooltipInfo3 });
            // 
            // btn_vol_polygons_list_down_
            // 
            resources.ApplyResources(btn_vol_polygons_list_down_, "btn_vol_polygons_list_down_");
            btn_vol_polygons_list_down_.Name = "btn_vol_polygons_list_down_";
            resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
            tooltips_.GetTooltip(btn_vol_polygons_list_down_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] { tooltipInfo4 });
            // 
            // chk_use_well_boundaries_
            // 
            resources.ApplyResources(chk_use_well_boundaries_, "chk_use_well_boundaries_");
            chk_use_well_boundaries_.Name = "chk_use_well_boundaries_";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label1.Name = "label1";
            // 
            // hint_
            // 
            hint_.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(hint_, "hint_");
            hint_.Name = "hint_";
            hint_.TabStop = false;
            tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.Title;
            resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
            tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
            tooltipInfo7.BitmapId = "IDB_DIALOG_DOT_GREEN";
            tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
            tooltips_.GetTooltip(hint_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] { tooltipInfo5, tooltipInfo6, tooltipInfo7 });
            // 
            // pic_bg_bitmap1_
            // 
            pic_bg_bitmap1_.Appearance.BitmapId = "IDB_SUBJECT_WELL_FOLDER";
            resources.ApplyResources(pic_bg_bitmap1_, "pic_bg_bitmap1_");
            pic_bg_bitmap1_.Name = "pic_bg_bitmap1_";
            pic_bg_bitmap1_.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // ed_well_radius_
            // 
            resources.ApplyResources(ed_well_radius_, "ed_well_radius_");
            ed_well_radius_.Name = "ed_well_radius_";
            // 
            // well_tree_
            // 
            resources.ApplyResources(well_tree_, "well_tree_");
            appearance1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            appearance1.BackColorDisabled = System.Drawing.Color.FromArgb(255, 255, 255);
            appearance1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            appearance1.ForeColorDisabled = System.Drawing.Color.FromArgb(128, 128, 128);
            well_tree_.Appearance = appearance1;
            well_tree_.ColumnSettings.ColumnAutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.VisibleNodes;
            ultraTreeNodeColumn1.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.VisibleNodes;
            ultraTreeNodeColumn1.Key = "Column 0";
            ultraTreeNodeColumn1.LayoutInfo.AllowCellSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
            ultraTreeNodeColumn1.LayoutInfo.AllowLabelSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
            ultraTreeNodeColumn1.Visible = false;
            ultraTreeNodeColumn2.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.VisibleNodes;
            ultraTreeNodeColumn2.CanShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.True;
            ultraTreeNodeColumn2.Key = "Column 1";
            ultraTreeNodeColumn2.LayoutInfo.AllowCellSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
            ultraTreeNodeColumn2.LayoutInfo.AllowLabelSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn1);
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn2);
            well_tree_.ColumnSettings.RootColumnSet = ultraTreeColumnSet1;
            well_tree_.HideSelection = false;
            well_tree_.Name = "well_tree_";
            override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            override1.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.CheckOnExpand;
            well_tree_.Override = override1;
            appearance2.BackColor = System.Drawing.SystemColors.Control;
            scrollBarLook1.ThumbAppearance = appearance2;
            well_tree_.ScrollBarLook = scrollBarLook1;
            well_tree_.ScrollBounds = Infragistics.Win.UltraWinTree.ScrollBounds.ScrollToLastItem;
            // 
            // VolCalcBoundaryTab_Design
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(well_tree_);
            Controls.Add(ed_well_radius_);
            Controls.Add(label2);
            Controls.Add(pic_bg_bitmap1_);
            Controls.Add(hint_);
            Controls.Add(chk_use_well_boundaries_);
            Controls.Add(label1);
            Controls.Add(btn_vol_polygons_list_down_);
            Controls.Add(btn_vol_polygons_list_up_);
            Controls.Add(btn_vol_polygons_list_add_);
            Controls.Add(btn_vol_polygons_list_remove_);
            Controls.Add(polygons_list_);
            Controls.Add(chk_use_filter_);
            Controls.Add(pic_bg_bitmap_);
            Controls.Add(chk_use_polygons_);
            Controls.Add(lbl_l2_);
            Controls.Add(pic_subject_bitmap_);
            Name = "VolCalcBoundaryTab_Design";
            ((System.ComponentModel.ISupportInitialize)pic_subject_bitmap_).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_bg_bitmap_).EndInit();
            ((System.ComponentModel.ISupportInitialize)hint_).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_bg_bitmap1_).EndInit();
            ((System.ComponentModel.ISupportInitialize)well_tree_).EndInit();
            ((System.ComponentModel.ISupportInitialize)tooltips_).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// The controls are protected internal so the derived VolCalcBoundaryTab can read and wire
        /// them; each stays null until InitializeComponent runs.
        /// </summary>
        protected internal UiBaseControls_NS.UiPictureBox pic_subject_bitmap_;
        protected internal System.Windows.Forms.Label lbl_l2_;
        protected internal System.Windows.Forms.CheckBox chk_use_polygons_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
        protected internal System.Windows.Forms.CheckBox chk_use_filter_;
        protected internal UiSubjectShapes_NS.UiPolygonsSelectionList polygons_list_;
        protected internal UiBaseControls_NS.UiButton btn_vol_polygons_list_remove_;
        protected internal UiBaseControls_NS.UiButton btn_vol_polygons_list_add_;
        protected internal UiBaseControls_NS.UiButton btn_vol_polygons_list_up_;
        protected internal UiBaseControls_NS.UiButton btn_vol_polygons_list_down_;
        protected internal System.Windows.Forms.Label label1;
        protected internal UiBaseControls_NS.UiHelper hint_;
        protected internal System.Windows.Forms.CheckBox chk_use_well_boundaries_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap1_;
        protected internal System.Windows.Forms.Label label2;
        protected internal UiBaseControls_NS.UiEdit ed_well_radius_;
        protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
        protected internal UiSubjectWells_NS.UiWellTree well_tree_;
        private System.ComponentModel.IContainer components;
    }

    class VolCalcBoundaryTab : VolCalcBoundaryTab_Design
    {
        /// <summary>
        /// Each button handler forwards to the polygon list, which owns the selection and the
        /// order. That on-screen order is what apply later stores in the style.
        /// </summary>
        protected void onPolygonsListAdd(object sender, EventArgs e)
        {
            polygons_list_.addNew(true, true);
        }
        
        protected void onPolygonsListDown(object sender, EventArgs e)
        {
            polygons_list_.moveSelectedDown();
        }

        protected void onPolygonsListRemove(object sender, EventArgs e)
        {
            polygons_list_.removeSelected();
        }

        protected void onPolygonsListUp(object sender, EventArgs e)
        {
            polygons_list_.moveSelectedUp();
        }

        public VolCalcBoundaryTab()
        {

        }

        public override void onInitialize()
        {
            base.onInitialize();

            polygons_list_.enableDeleteKey();

            // The two group checkboxes are hooked to the inherited onUpdateDependencies handler;
            // updateDependencies below reads them to enable their controls.
            chk_use_polygons_.Click += new EventHandler(onUpdateDependencies);
            chk_use_well_boundaries_.Click += new EventHandler(onUpdateDependencies);
            btn_vol_polygons_list_add_.Click += new EventHandler(onPolygonsListAdd);
            btn_vol_polygons_list_remove_.Click += new EventHandler(onPolygonsListRemove);
            btn_vol_polygons_list_up_.Click += new EventHandler(onPolygonsListUp);
            btn_vol_polygons_list_down_.Click += new EventHandler(onPolygonsListDown);
        }

        /// <summary>
        /// Shows the boundaries the volume calculation style limits the calculation to.
        /// </summary>
        public override unsafe void reset()
        {
            base.reset();
            VolCalcStyle* style = getVolCalcStyle();
            // With no style, the controls keep whatever they showed before; only base.reset has
            // run.
            if (style == null)
                return;
            chk_use_polygons_.Checked = Module1.getUsePolygons(style);
            chk_use_filter_.Checked = Module1.getUseFilter(style);
            chk_use_well_boundaries_.Checked = Module1.getUseWellBoundaries(style);
            ed_well_radius_.setValue(Module1.getWellRadius(style));
            UiBaseControls_NS.UiItemList list = polygons_list_.getList();
            // Emptying the list first keeps a second reset from appending the same polygons again.
            list.reset();
            IntVector* polygons = Module1.getPolygons(style);
            for (int i = 0; i < (int)polygons->size(); i++)
            {
                // The style keeps polygons as integers; each is cast back to a NamedSubject
                // pointer, the same value apply writes from an entry's Subject.
                NamedSubject* polygon = (NamedSubject*)(uint)(*polygons)[i];
                list.addSubject(new string(Module1.getName(polygon)), null, polygon, null);
            }
        }

        public override unsafe bool apply()
        {
            VolCalcStyle* style = getVolCalcStyle();
            if (style != null)
            {
                Module1.setUsePolygons(style, chk_use_polygons_.Checked);
                Module1.setUseFilter(style, chk_use_filter_.Checked);
                Module1.setUseWellBoundaries(style, chk_use_well_boundaries_.Checked);
                Module1.setWellRadius(style, ed_well_radius_.getDouble());
                IntVector* polygons = Module1.getPolygons(style);
                // The vector is cleared and refilled from the list, so it ends up in the order set
                // by the up and down buttons. An empty list leaves it empty.
                polygons->clear();
                for (int i = 0; i < polygons_list_.Items.Count; i++)
                    polygons->push_back((int)((UiBaseControls_NS.UiListEntry)polygons_list_.Items[i]).Subject);
            }
            // base.apply runs, and its result is returned, even when there is no style.
            return base.apply();
        }

        public override void updateDependencies()
        {
            base.updateDependencies();

            // The well tree and the radius are editable only while well boundaries are checked,
            // and the polygon list and its four buttons only while polygons are checked.
            bool is_enabled = chk_use_well_boundaries_.Checked;
            well_tree_.setEnable(is_enabled);
            ed_well_radius_.Enabled = is_enabled;

            is_enabled = chk_use_polygons_.Checked;
            polygons_list_.getList().setEnable(is_enabled);
            btn_vol_polygons_list_add_.Enabled = is_enabled;
            btn_vol_polygons_list_remove_.Enabled = is_enabled;
            btn_vol_polygons_list_up_.Enabled = is_enabled;
            btn_vol_polygons_list_down_.Enabled = is_enabled;
        }
    }
}
