/*
 * Lays out a dialog part: a table, labels, check boxes, edit fields, combo boxes, buttons, picture
 * boxes, helper icons and three panels that each hold their own radio-button group. Each control's
 * text, position and size come from this class's resources, looked up by the control's name key.
 * The constructor runs InitializeComponent and, if that throws, disposes the part at once so
 * partly built controls are released. Tooltips for seven controls are registered on a provider
 * owned by the components container. Dispose releases that container before the base class
 * disposes the child controls, and the protected internal fields let subclasses and code in the
 * same assembly wire behaviour to the controls.
 */
#pragma warning disable 1591

namespace USP_NS {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using UiBaseDialogs_NS;
    using UiBaseControls_NS;
    using Infragistics.Win.UltraWinTree;
    using Infragistics.Win.Misc;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using Syncfusion.Windows.Forms.Grid;
    
    
    internal class SuzScaleUpPart_Design : UiBaseDialogs_NS.UiPart {
        
        protected internal SuzTable tbl_table_;
        
        protected internal System.Windows.Forms.Label lbl_static_7_;
        
        protected internal UiBaseControls_NS.UiHelper hint_ref_surface_hint_;
        
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap16_;
        
        protected internal UiBaseControls_NS.UiHelper hint_collapse_hint_;
        
        protected internal UiBaseControls_NS.UiEdit ed_collapse_;
        
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap17_;
        
        protected internal System.Windows.Forms.CheckBox chk_use_collapse_;
        
        protected internal System.Windows.Forms.CheckBox chk_use_match_log_;
        
        protected internal UiBaseControls_NS.UiHelper hint_restore_base_hint_;
        
        protected internal System.Windows.Forms.Label lbl_static_6_;
        
        protected internal System.Windows.Forms.Label lbl_static_5_;
        
        protected internal UiBaseControls_NS.UiHelper hint_zone_division_hint_;
        
        protected internal System.Windows.Forms.Label lbl_static_4_;
        
        protected internal UiBaseControls_NS.UiHelper hint_restore_erosion_hint_;
        
        protected internal UiBaseControls_NS.UiButton btn_reset_;
        
        protected internal UiBaseControls_NS.UiButton btn_copy_zones_;
        
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_3_;
        
        /// <summary>
        /// Toggle button that gets three tooltip entries: a text item, a second item read from
        /// resources, and a bitmap item.
        /// </summary>
        protected internal UiBaseControls_NS.UiToggleButton cb_use_multiple_drop_;
        
        protected internal System.Windows.Forms.CheckBox chk_use_prop_;
        
        protected internal UiBaseControls_NS.UiComboBox cb_start_from_;
        
        protected internal UiBaseControls_NS.UiHelper hint_start_from_hint_;
        
        protected internal UiBaseControls_NS.UiHelper hint_min_thickness_hint_;
        
        protected internal UiBaseControls_NS.UiEdit ed_min_thickness_;
        
        protected internal System.Windows.Forms.CheckBox chk_use_min_thickness_;
        
        protected internal UiBaseControls_NS.UiHelper hint_has_steep_slopes_hint_;
        
        protected internal UiBaseControls_NS.UiComboBox cb_height_along_;
        
        protected internal System.Windows.Forms.Label lbl_height_along_label_;
        
        protected internal UiBaseControls_NS.UiHelper hint_height_along_hint_;
        
        protected internal System.Windows.Forms.CheckBox chk_has_steep_slopes_;
        
        protected internal UiBaseControls_NS.UiHelper hint_use_stair_step_faulting_hint_;
        
        protected internal System.Windows.Forms.CheckBox chk_use_stair_step_faulting_;
        
        protected internal UiBaseControls_NS.UiHelper hint_keep_locked_unchanged_hint_;
        
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap12_;
        
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap11_;
        
        protected internal System.Windows.Forms.CheckBox chk_keep_locked_unchanged_;
        
        protected internal System.Windows.Forms.Label lbl_l4_;
        
        protected internal System.Windows.Forms.Label lbl_static_3_;
        
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap10_;
        
        protected internal System.Windows.Forms.Label lbl_l1_;
        
        protected internal UiBaseControls_NS.UiButton btn_down_;
        
        /// <summary>
        /// A button, despite its prefix; like btn_down_ it gets a single tooltip entry.
        /// </summary>
        protected internal UiBaseControls_NS.UiButton chk_up_;
        
        protected internal UiBaseControls_NS.UiButton btn_fill_color_;
        
        protected internal UiBaseControls_NS.UiButton btn_row_delete_;
        
        protected internal System.Windows.Forms.Label lbl_l3_;
        
        protected internal System.Windows.Forms.Label lbl_static_2_;
        
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_2_;
        
        protected internal System.Windows.Forms.Label lbl_static_1_;
        
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_1_;
        
        /// <summary>
        /// Drops are accepted because InitializeComponent sets AllowDrop to true.
        /// </summary>
        protected internal UiBaseControls_NS.UiDropSite drop_drop_faultmodel_;
        
        protected internal UiBaseControls_NS.UiButton btn_get_faultmodel_;
        
        protected internal UiBaseControls_NS.UiHelper hint_match_hint_;
        
        protected internal System.Windows.Forms.RadioButton radio_match_by_name_;
        
        protected internal System.Windows.Forms.RadioButton radio_match_by_kidtag_;
        
        protected internal System.Windows.Forms.Label lbl_match_label_;
        
        protected internal System.Windows.Forms.RadioButton radio_resamling_from_faultmodel_;
        
        protected internal System.Windows.Forms.RadioButton radio_resamling_from_grid_;
        
        protected internal System.Windows.Forms.RadioButton radio_resamling_none_;
        
        protected internal System.Windows.Forms.Label lbl_l2_ex_;
        
        protected internal System.Windows.Forms.Label lbl_static_;
        
        /// <summary>
        /// Holds the three resampling radio buttons. Radio buttons are exclusive only within their
        /// parent, so this group's choice stays independent of the other panels' groups.
        /// </summary>
        protected internal System.Windows.Forms.Panel panel_1_;
        
        protected internal System.Windows.Forms.Panel panel_2_;
        
        /// <summary>
        /// This provider is created with the components container, so it is disposed through disposeComponents().
        /// </summary>
        protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
        
        /// <summary>
        /// Unlike the other fields this one is private. It parents the two ijk radio buttons, two
        /// helper icons and the auto-segment check box.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        
        protected internal System.Windows.Forms.RadioButton radio_reverse_ijk_;
        
        protected internal System.Windows.Forms.RadioButton radio_segmentation_ijk_;
        
        protected internal UiBaseControls_NS.UiHelper hint_use_old_stair_step_hint_;
        
        protected internal System.Windows.Forms.CheckBox chk_use_stair_step_auto_segment_;
        
        protected internal UiBaseControls_NS.UiHelper hint_use_new_stair_step_hint_;
        
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
        
        /// <summary>
        /// Owns tooltips_ and is disposed through disposeComponents.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        public SuzScaleUpPart_Design() {
            // Becomes true only after InitializeComponent returns. If it throws, finally still
            // sees false and disposes the part, and the exception keeps propagating to the caller.
            bool disposeDirty = false;
            try {
                this.InitializeComponent();
                disposeDirty = true;
            }
            finally {
                if ((disposeDirty == false)) {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Runs in a fixed order: create every object, call BeginInit or SuspendLayout, set
        /// properties and resources, add controls to their parents, then EndInit and ResumeLayout.
        /// ApplyResources looks up entries by the key string, so renaming a key without its
        /// resource entry drops that control's text and bounds.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SuzScaleUpPart_Design));
            UiBaseDialogs_NS.TooltipInfo[] tempTooltips;
            UiBaseDialogs_NS.TooltipInfo this_btn_reset__typed_put;
            UiBaseDialogs_NS.TooltipInfo this_btn_copy_zones__typed_put;
            UiBaseDialogs_NS.TooltipInfo this_btn_down__typed_put;
            UiBaseDialogs_NS.TooltipInfo[] this_btn_down__tooltip;
            UiBaseDialogs_NS.TooltipInfo this_chk_up__typed_put;
            UiBaseDialogs_NS.TooltipInfo[] this_chk_up__tooltip;
            UiBaseDialogs_NS.TooltipInfo this_btn_fill_color__typed_put;
            UiBaseDialogs_NS.TooltipInfo[] this_btn_fill_color__tooltip;
            UiBaseDialogs_NS.TooltipInfo this_btn_row_delete__typed_put;
            UiBaseDialogs_NS.TooltipInfo[] this_btn_row_delete__tooltip;
            UiBaseDialogs_NS.TooltipInfo this_cb_use_multiple_drop__typed_put_;
            UiBaseDialogs_NS.TooltipInfo this_cb_use_multiple_drop__typed_put;
            UiBaseDialogs_NS.TooltipInfo this_cb_use_multiple_drop__typed_get_many;
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            this_btn_reset__typed_put = new UiBaseDialogs_NS.TooltipInfo();
            this_btn_copy_zones__typed_put = new UiBaseDialogs_NS.TooltipInfo();
            this_cb_use_multiple_drop__typed_put_ = new UiBaseDialogs_NS.TooltipInfo();
            this_cb_use_multiple_drop__typed_put = new UiBaseDialogs_NS.TooltipInfo();
            this_cb_use_multiple_drop__typed_get_many = new UiBaseDialogs_NS.TooltipInfo();
            this_btn_down__typed_put = new UiBaseDialogs_NS.TooltipInfo();
            this_btn_down__tooltip = new UiBaseDialogs_NS.TooltipInfo[1];
            this_chk_up__typed_put = new UiBaseDialogs_NS.TooltipInfo();
            this_chk_up__tooltip = new UiBaseDialogs_NS.TooltipInfo[1];
            this_btn_fill_color__typed_put = new UiBaseDialogs_NS.TooltipInfo();
            this_btn_fill_color__tooltip = new UiBaseDialogs_NS.TooltipInfo[1];
            this_btn_row_delete__typed_put = new UiBaseDialogs_NS.TooltipInfo();
            this_btn_row_delete__tooltip = new UiBaseDialogs_NS.TooltipInfo[1];
            this.tbl_table_ = new SuzTable();
            this.lbl_static_7_ = new System.Windows.Forms.Label();
            this.hint_ref_surface_hint_ = new UiBaseControls_NS.UiHelper();
            this.pic_bg_bitmap16_ = new UiBaseControls_NS.UiPictureBox();
            this.hint_collapse_hint_ = new UiBaseControls_NS.UiHelper();
            this.ed_collapse_ = new UiBaseControls_NS.UiEdit();
            this.pic_bg_bitmap17_ = new UiBaseControls_NS.UiPictureBox();
            this.chk_use_collapse_ = new System.Windows.Forms.CheckBox();
            this.chk_use_match_log_ = new System.Windows.Forms.CheckBox();
            this.hint_restore_base_hint_ = new UiBaseControls_NS.UiHelper();
            this.lbl_static_6_ = new System.Windows.Forms.Label();
            this.lbl_static_5_ = new System.Windows.Forms.Label();
            this.hint_zone_division_hint_ = new UiBaseControls_NS.UiHelper();
            this.lbl_static_4_ = new System.Windows.Forms.Label();
            this.hint_restore_erosion_hint_ = new UiBaseControls_NS.UiHelper();
            this.btn_reset_ = new UiBaseControls_NS.UiButton();
            this.btn_copy_zones_ = new UiBaseControls_NS.UiButton();
            this.pic_bg_bitmap_3_ = new UiBaseControls_NS.UiPictureBox();
            this.cb_use_multiple_drop_ = new UiBaseControls_NS.UiToggleButton();
            this.chk_use_prop_ = new System.Windows.Forms.CheckBox();
            this.cb_start_from_ = new UiBaseControls_NS.UiComboBox();
            this.hint_start_from_hint_ = new UiBaseControls_NS.UiHelper();
            this.hint_min_thickness_hint_ = new UiBaseControls_NS.UiHelper();
            this.ed_min_thickness_ = new UiBaseControls_NS.UiEdit();
            this.chk_use_min_thickness_ = new System.Windows.Forms.CheckBox();
            this.hint_has_steep_slopes_hint_ = new UiBaseControls_NS.UiHelper();
            this.cb_height_along_ = new UiBaseControls_NS.UiComboBox();
            this.lbl_height_along_label_ = new System.Windows.Forms.Label();
            this.hint_height_along_hint_ = new UiBaseControls_NS.UiHelper();
            this.chk_has_steep_slopes_ = new System.Windows.Forms.CheckBox();
            this.hint_use_stair_step_faulting_hint_ = new UiBaseControls_NS.UiHelper();
            this.chk_use_stair_step_faulting_ = new System.Windows.Forms.CheckBox();
            this.hint_keep_locked_unchanged_hint_ = new UiBaseControls_NS.UiHelper();
            this.pic_bg_bitmap12_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap11_ = new UiBaseControls_NS.UiPictureBox();
            this.chk_keep_locked_unchanged_ = new System.Windows.Forms.CheckBox();
            this.lbl_l4_ = new System.Windows.Forms.Label();
            this.lbl_static_3_ = new System.Windows.Forms.Label();
            this.pic_bg_bitmap10_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_l1_ = new System.Windows.Forms.Label();
            this.btn_down_ = new UiBaseControls_NS.UiButton();
            this.chk_up_ = new UiBaseControls_NS.UiButton();
            this.btn_fill_color_ = new UiBaseControls_NS.UiButton();
            this.btn_row_delete_ = new UiBaseControls_NS.UiButton();
            this.lbl_l3_ = new System.Windows.Forms.Label();
            this.lbl_static_2_ = new System.Windows.Forms.Label();
            this.pic_bg_bitmap_2_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            this.pic_bg_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
            this.drop_drop_faultmodel_ = new UiBaseControls_NS.UiDropSite();
            this.btn_get_faultmodel_ = new UiBaseControls_NS.UiButton();
            this.hint_match_hint_ = new UiBaseControls_NS.UiHelper();
            this.radio_match_by_name_ = new System.Windows.Forms.RadioButton();
            this.radio_match_by_kidtag_ = new System.Windows.Forms.RadioButton();
            this.lbl_match_label_ = new System.Windows.Forms.Label();
            this.radio_resamling_from_faultmodel_ = new System.Windows.Forms.RadioButton();
            this.radio_resamling_from_grid_ = new System.Windows.Forms.RadioButton();
            this.radio_resamling_none_ = new System.Windows.Forms.RadioButton();
            this.lbl_l2_ex_ = new System.Windows.Forms.Label();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.panel_1_ = new System.Windows.Forms.Panel();
            this.panel_2_ = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.hint_use_new_stair_step_hint_ = new UiBaseControls_NS.UiHelper();
            this.radio_reverse_ijk_ = new System.Windows.Forms.RadioButton();
            this.radio_segmentation_ijk_ = new System.Windows.Forms.RadioButton();
            this.hint_use_old_stair_step_hint_ = new UiBaseControls_NS.UiHelper();
            this.chk_use_stair_step_auto_segment_ = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_table_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_ref_surface_hint_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap16_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_collapse_hint_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap17_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_restore_base_hint_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_zone_division_hint_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_restore_erosion_hint_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_start_from_hint_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_min_thickness_hint_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_has_steep_slopes_hint_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_height_along_hint_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_use_stair_step_faulting_hint_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_keep_locked_unchanged_hint_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap12_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap11_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap10_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_match_hint_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
            this.panel_1_.SuspendLayout();
            this.panel_2_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hint_use_new_stair_step_hint_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_use_old_stair_step_hint_)).BeginInit();
            this.SuspendLayout();
            // 
            // tbl_table_
            // 
            resources.ApplyResources(this.tbl_table_, "tbl_table_");
            this.tbl_table_.HighlightFrozenLine = false;
            this.tbl_table_.Name = "tbl_table_";
            this.tbl_table_.SmartSizeBox = false;
            // 
            // lbl_static_7_
            // 
            resources.ApplyResources(this.lbl_static_7_, "lbl_static_7_");
            this.lbl_static_7_.Name = "lbl_static_7_";
            // 
            // hint_ref_surface_hint_
            // 
            this.hint_ref_surface_hint_.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.hint_ref_surface_hint_, "hint_ref_surface_hint_");
            this.hint_ref_surface_hint_.Name = "hint_ref_surface_hint_";
            this.hint_ref_surface_hint_.TabStop = false;
            // 
            // pic_bg_bitmap16_
            // 
            this.pic_bg_bitmap16_.Appearance.BitmapId = "IDB_PROPERTY_CELL_HEIGHT";
            resources.ApplyResources(this.pic_bg_bitmap16_, "pic_bg_bitmap16_");
            this.pic_bg_bitmap16_.Name = "pic_bg_bitmap16_";
            this.pic_bg_bitmap16_.TabStop = false;
            // 
            // hint_collapse_hint_
            // 
            this.hint_collapse_hint_.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.hint_collapse_hint_, "hint_collapse_hint_");
            this.hint_collapse_hint_.Name = "hint_collapse_hint_";
            this.hint_collapse_hint_.TabStop = false;
            // 
            // ed_collapse_
            // 
            resources.ApplyResources(this.ed_collapse_, "ed_collapse_");
            this.ed_collapse_.Name = "ed_collapse_";
            // 
            // pic_bg_bitmap17_
            // 
            this.pic_bg_bitmap17_.Appearance.BitmapId = "IDB_BUTTON_PILLAR_COLLAPSE";
            resources.ApplyResources(this.pic_bg_bitmap17_, "pic_bg_bitmap17_");
            this.pic_bg_bitmap17_.Name = "pic_bg_bitmap17_";
            this.pic_bg_bitmap17_.TabStop = false;
            // 
            // chk_use_collapse_
            // 
            resources.ApplyResources(this.chk_use_collapse_, "chk_use_collapse_");
            this.chk_use_collapse_.Name = "chk_use_collapse_";
            // 
            // chk_use_match_log_
            // 
            resources.ApplyResources(this.chk_use_match_log_, "chk_use_match_log_");
            this.chk_use_match_log_.Name = "chk_use_match_log_";
            // 
            // hint_restore_base_hint_
            // 
            this.hint_restore_base_hint_.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.hint_restore_base_hint_, "hint_restore_base_hint_");
            this.hint_restore_base_hint_.Name = "hint_restore_base_hint_";
            this.hint_restore_base_hint_.TabStop = false;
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
            // hint_zone_division_hint_
            // 
            this.hint_zone_division_hint_.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.hint_zone_division_hint_, "hint_zone_division_hint_");
            this.hint_zone_division_hint_.Name = "hint_zone_division_hint_";
            this.hint_zone_division_hint_.TabStop = false;
            // 
            // lbl_static_4_
            // 
            resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
            this.lbl_static_4_.Name = "lbl_static_4_";
            // 
            // hint_restore_erosion_hint_
            // 
            this.hint_restore_erosion_hint_.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.hint_restore_erosion_hint_, "hint_restore_erosion_hint_");
            this.hint_restore_erosion_hint_.Name = "hint_restore_erosion_hint_";
            this.hint_restore_erosion_hint_.TabStop = false;
            // 
            // btn_reset_
            // 
            resources.ApplyResources(this.btn_reset_, "btn_reset_");
            this.btn_reset_.Name = "btn_reset_";
            resources.ApplyResources(this_btn_reset__typed_put, "tooltipInfo1");
            tempTooltips = new UiBaseDialogs_NS.TooltipInfo[1];
            tempTooltips[0] = this_btn_reset__typed_put;
            this.tooltips_.GetTooltip(this.btn_reset_).AddRange(tempTooltips);
            // 
            // btn_copy_zones_
            // 
            resources.ApplyResources(this.btn_copy_zones_, "btn_copy_zones_");
            this.btn_copy_zones_.Name = "btn_copy_zones_";
            resources.ApplyResources(this_btn_copy_zones__typed_put, "tooltipInfo2");
            tempTooltips = new UiBaseDialogs_NS.TooltipInfo[1];
            tempTooltips[0] = this_btn_copy_zones__typed_put;
            this.tooltips_.GetTooltip(this.btn_copy_zones_).AddRange(tempTooltips);
            // 
            // pic_bg_bitmap_3_
            // 
            this.pic_bg_bitmap_3_.Appearance.BitmapId = "IDB_SUBJECT_PILLARGRID_STAIRSTEP";
            resources.ApplyResources(this.pic_bg_bitmap_3_, "pic_bg_bitmap_3_");
            this.pic_bg_bitmap_3_.Name = "pic_bg_bitmap_3_";
            this.pic_bg_bitmap_3_.TabStop = false;
            // 
            // cb_use_multiple_drop_
            // 
            this.cb_use_multiple_drop_.Appearances.BitmapId = "IDB_BUTTON_GET_MANY";
            resources.ApplyResources(this.cb_use_multiple_drop_, "cb_use_multiple_drop_");
            this.cb_use_multiple_drop_.Name = "cb_use_multiple_drop_";
            this_cb_use_multiple_drop__typed_put_.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(this_cb_use_multiple_drop__typed_put_, "tooltipInfo3");
            resources.ApplyResources(this_cb_use_multiple_drop__typed_put, "tooltipInfo4");
            this_cb_use_multiple_drop__typed_get_many.BitmapId = "IDB_BUTTON_GET";
            this_cb_use_multiple_drop__typed_get_many.ItemType = UiBaseDialogs_NS.TooltipType.Bitmap;
            resources.ApplyResources(this_cb_use_multiple_drop__typed_get_many, "tooltipInfo5");
            tempTooltips = new UiBaseDialogs_NS.TooltipInfo[3];
            tempTooltips[0] = this_cb_use_multiple_drop__typed_put_;
            tempTooltips[1] = this_cb_use_multiple_drop__typed_put;
            tempTooltips[2] = this_cb_use_multiple_drop__typed_get_many;
            this.tooltips_.GetTooltip(this.cb_use_multiple_drop_).AddRange(tempTooltips);
            // 
            // chk_use_prop_
            // 
            resources.ApplyResources(this.chk_use_prop_, "chk_use_prop_");
            this.chk_use_prop_.Name = "chk_use_prop_";
            // 
            // cb_start_from_
            // 
            this.cb_start_from_.DropDownHeight = 480;
            this.cb_start_from_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_start_from_, "cb_start_from_");
            this.cb_start_from_.Name = "cb_start_from_";
            // 
            // hint_start_from_hint_
            // 
            this.hint_start_from_hint_.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.hint_start_from_hint_, "hint_start_from_hint_");
            this.hint_start_from_hint_.Name = "hint_start_from_hint_";
            this.hint_start_from_hint_.TabStop = false;
            // 
            // hint_min_thickness_hint_
            // 
            this.hint_min_thickness_hint_.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.hint_min_thickness_hint_, "hint_min_thickness_hint_");
            this.hint_min_thickness_hint_.Name = "hint_min_thickness_hint_";
            this.hint_min_thickness_hint_.TabStop = false;
            // 
            // ed_min_thickness_
            // 
            resources.ApplyResources(this.ed_min_thickness_, "ed_min_thickness_");
            this.ed_min_thickness_.Name = "ed_min_thickness_";
            // 
            // chk_use_min_thickness_
            // 
            resources.ApplyResources(this.chk_use_min_thickness_, "chk_use_min_thickness_");
            this.chk_use_min_thickness_.Name = "chk_use_min_thickness_";
            // 
            // hint_has_steep_slopes_hint_
            // 
            this.hint_has_steep_slopes_hint_.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.hint_has_steep_slopes_hint_, "hint_has_steep_slopes_hint_");
            this.hint_has_steep_slopes_hint_.Name = "hint_has_steep_slopes_hint_";
            this.hint_has_steep_slopes_hint_.TabStop = false;
            // 
            // cb_height_along_
            // 
            this.cb_height_along_.DropDownHeight = 480;
            this.cb_height_along_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_height_along_, "cb_height_along_");
            this.cb_height_along_.Name = "cb_height_along_";
            // 
            // lbl_height_along_label_
            // 
            resources.ApplyResources(this.lbl_height_along_label_, "lbl_height_along_label_");
            this.lbl_height_along_label_.Name = "lbl_height_along_label_";
            // 
            // hint_height_along_hint_
            // 
            this.hint_height_along_hint_.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.hint_height_along_hint_, "hint_height_along_hint_");
            this.hint_height_along_hint_.Name = "hint_height_along_hint_";
            this.hint_height_along_hint_.TabStop = false;
            // 
            // chk_has_steep_slopes_
            // 
            resources.ApplyResources(this.chk_has_steep_slopes_, "chk_has_steep_slopes_");
            this.chk_has_steep_slopes_.Name = "chk_has_steep_slopes_";
            // 
            // hint_use_stair_step_faulting_hint_
            // 
            this.hint_use_stair_step_faulting_hint_.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.hint_use_stair_step_faulting_hint_, "hint_use_stair_step_faulting_hint_");
            this.hint_use_stair_step_faulting_hint_.Name = "hint_use_stair_step_faulting_hint_";
            this.hint_use_stair_step_faulting_hint_.TabStop = false;
            // 
            // chk_use_stair_step_faulting_
            // 
            resources.ApplyResources(this.chk_use_stair_step_faulting_, "chk_use_stair_step_faulting_");
            this.chk_use_stair_step_faulting_.Name = "chk_use_stair_step_faulting_";
            // 
            // hint_keep_locked_unchanged_hint_
            // 
            this.hint_keep_locked_unchanged_hint_.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.hint_keep_locked_unchanged_hint_, "hint_keep_locked_unchanged_hint_");
            this.hint_keep_locked_unchanged_hint_.Name = "hint_keep_locked_unchanged_hint_";
            this.hint_keep_locked_unchanged_hint_.TabStop = false;
            // 
            // pic_bg_bitmap12_
            // 
            this.pic_bg_bitmap12_.Appearance.BitmapId = "IDB_SUBJECT_FAULT_FOLDER";
            resources.ApplyResources(this.pic_bg_bitmap12_, "pic_bg_bitmap12_");
            this.pic_bg_bitmap12_.Name = "pic_bg_bitmap12_";
            this.pic_bg_bitmap12_.TabStop = false;
            // 
            // pic_bg_bitmap11_
            // 
            this.pic_bg_bitmap11_.Appearance.BitmapId = "IDB_BUTTON_LOCK";
            resources.ApplyResources(this.pic_bg_bitmap11_, "pic_bg_bitmap11_");
            this.pic_bg_bitmap11_.Name = "pic_bg_bitmap11_";
            this.pic_bg_bitmap11_.TabStop = false;
            // 
            // chk_keep_locked_unchanged_
            // 
            resources.ApplyResources(this.chk_keep_locked_unchanged_, "chk_keep_locked_unchanged_");
            this.chk_keep_locked_unchanged_.Name = "chk_keep_locked_unchanged_";
            // 
            // lbl_l4_
            // 
            resources.ApplyResources(this.lbl_l4_, "lbl_l4_");
            this.lbl_l4_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_l4_.Name = "lbl_l4_";
            // 
            // lbl_static_3_
            // 
            resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
            this.lbl_static_3_.Name = "lbl_static_3_";
            // 
            // pic_bg_bitmap10_
            // 
            this.pic_bg_bitmap10_.Appearance.BitmapId = "IDB_BUTTON_SETTINGS";
            resources.ApplyResources(this.pic_bg_bitmap10_, "pic_bg_bitmap10_");
            this.pic_bg_bitmap10_.Name = "pic_bg_bitmap10_";
            this.pic_bg_bitmap10_.TabStop = false;
            // 
            // lbl_l1_
            // 
            resources.ApplyResources(this.lbl_l1_, "lbl_l1_");
            this.lbl_l1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_l1_.Name = "lbl_l1_";
            // 
            // btn_down_
            // 
            resources.ApplyResources(this.btn_down_, "btn_down_");
            this.btn_down_.Name = "btn_down_";
            resources.ApplyResources(this_btn_down__typed_put, "tooltipInfo6");
            this_btn_down__tooltip[0] = this_btn_down__typed_put;
            this.tooltips_.GetTooltip(this.btn_down_).AddRange(this_btn_down__tooltip);
            // 
            // chk_up_
            // 
            resources.ApplyResources(this.chk_up_, "chk_up_");
            this.chk_up_.Name = "chk_up_";
            resources.ApplyResources(this_chk_up__typed_put, "tooltipInfo7");
            this_chk_up__tooltip[0] = this_chk_up__typed_put;
            this.tooltips_.GetTooltip(this.chk_up_).AddRange(this_chk_up__tooltip);
            // 
            // btn_fill_color_
            // 
            resources.ApplyResources(this.btn_fill_color_, "btn_fill_color_");
            this.btn_fill_color_.Name = "btn_fill_color_";
            resources.ApplyResources(this_btn_fill_color__typed_put, "tooltipInfo8");
            this_btn_fill_color__tooltip[0] = this_btn_fill_color__typed_put;
            this.tooltips_.GetTooltip(this.btn_fill_color_).AddRange(this_btn_fill_color__tooltip);
            // 
            // btn_row_delete_
            // 
            resources.ApplyResources(this.btn_row_delete_, "btn_row_delete_");
            this.btn_row_delete_.Name = "btn_row_delete_";
            resources.ApplyResources(this_btn_row_delete__typed_put, "tooltipInfo9");
            this_btn_row_delete__tooltip[0] = this_btn_row_delete__typed_put;
            this.tooltips_.GetTooltip(this.btn_row_delete_).AddRange(this_btn_row_delete__tooltip);
            // 
            // lbl_l3_
            // 
            resources.ApplyResources(this.lbl_l3_, "lbl_l3_");
            this.lbl_l3_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_l3_.Name = "lbl_l3_";
            // 
            // lbl_static_2_
            // 
            resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
            this.lbl_static_2_.Name = "lbl_static_2_";
            // 
            // pic_bg_bitmap_2_
            // 
            this.pic_bg_bitmap_2_.Appearance.BitmapId = "IDB_SUBJECT_ZONE_FOLDER";
            resources.ApplyResources(this.pic_bg_bitmap_2_, "pic_bg_bitmap_2_");
            this.pic_bg_bitmap_2_.Name = "pic_bg_bitmap_2_";
            this.pic_bg_bitmap_2_.TabStop = false;
            // 
            // lbl_static_1_
            // 
            resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
            this.lbl_static_1_.Name = "lbl_static_1_";
            // 
            // pic_bg_bitmap_1_
            // 
            this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_SUBJECT_ZONE_FOLDER_SUB";
            resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
            this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
            this.pic_bg_bitmap_1_.TabStop = false;
            // 
            // drop_drop_faultmodel_
            // 
            this.drop_drop_faultmodel_.AllowDrop = true;
            resources.ApplyResources(this.drop_drop_faultmodel_, "drop_drop_faultmodel_");
            this.drop_drop_faultmodel_.Name = "drop_drop_faultmodel_";
            // 
            // btn_get_faultmodel_
            // 
            resources.ApplyResources(this.btn_get_faultmodel_, "btn_get_faultmodel_");
            this.btn_get_faultmodel_.Name = "btn_get_faultmodel_";
            // 
            // hint_match_hint_
            // 
            this.hint_match_hint_.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.hint_match_hint_, "hint_match_hint_");
            this.hint_match_hint_.Name = "hint_match_hint_";
            this.hint_match_hint_.TabStop = false;
            // 
            // radio_match_by_name_
            // 
            resources.ApplyResources(this.radio_match_by_name_, "radio_match_by_name_");
            this.radio_match_by_name_.Name = "radio_match_by_name_";
            // 
            // radio_match_by_kidtag_
            // 
            resources.ApplyResources(this.radio_match_by_kidtag_, "radio_match_by_kidtag_");
            this.radio_match_by_kidtag_.Name = "radio_match_by_kidtag_";
            // 
            // lbl_match_label_
            // 
            resources.ApplyResources(this.lbl_match_label_, "lbl_match_label_");
            this.lbl_match_label_.Name = "lbl_match_label_";
            // 
            // radio_resamling_from_faultmodel_
            // 
            resources.ApplyResources(this.radio_resamling_from_faultmodel_, "radio_resamling_from_faultmodel_");
            this.radio_resamling_from_faultmodel_.Name = "radio_resamling_from_faultmodel_";
            // 
            // radio_resamling_from_grid_
            // 
            resources.ApplyResources(this.radio_resamling_from_grid_, "radio_resamling_from_grid_");
            this.radio_resamling_from_grid_.Name = "radio_resamling_from_grid_";
            // 
            // radio_resamling_none_
            // 
            resources.ApplyResources(this.radio_resamling_none_, "radio_resamling_none_");
            this.radio_resamling_none_.Name = "radio_resamling_none_";
            // 
            // lbl_l2_ex_
            // 
            resources.ApplyResources(this.lbl_l2_ex_, "lbl_l2_ex_");
            this.lbl_l2_ex_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_l2_ex_.Name = "lbl_l2_ex_";
            // 
            // lbl_static_
            // 
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // 
            // pic_bg_bitmap_
            // 
            this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_HORIZON_LINES_FOLDER";
            resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
            this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
            this.pic_bg_bitmap_.TabStop = false;
            // 
            // panel_1_
            // 
            this.panel_1_.Controls.Add(this.radio_resamling_none_);
            this.panel_1_.Controls.Add(this.radio_resamling_from_faultmodel_);
            this.panel_1_.Controls.Add(this.radio_resamling_from_grid_);
            resources.ApplyResources(this.panel_1_, "panel_1_");
            this.panel_1_.Name = "panel_1_";
            // 
            // panel_2_
            // 
            this.panel_2_.Controls.Add(this.radio_match_by_name_);
            this.panel_2_.Controls.Add(this.radio_match_by_kidtag_);
            resources.ApplyResources(this.panel_2_, "panel_2_");
            this.panel_2_.Name = "panel_2_";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.hint_use_new_stair_step_hint_);
            this.panel1.Controls.Add(this.radio_reverse_ijk_);
            this.panel1.Controls.Add(this.radio_segmentation_ijk_);
            this.panel1.Controls.Add(this.hint_use_old_stair_step_hint_);
            this.panel1.Controls.Add(this.chk_use_stair_step_auto_segment_);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // hint_use_new_stair_step_hint_
            // 
            this.hint_use_new_stair_step_hint_.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.hint_use_new_stair_step_hint_, "hint_use_new_stair_step_hint_");
            this.hint_use_new_stair_step_hint_.Name = "hint_use_new_stair_step_hint_";
            this.hint_use_new_stair_step_hint_.TabStop = false;
            // 
            // radio_reverse_ijk_
            // 
            resources.ApplyResources(this.radio_reverse_ijk_, "radio_reverse_ijk_");
            this.radio_reverse_ijk_.Name = "radio_reverse_ijk_";
            this.radio_reverse_ijk_.TabStop = true;
            this.radio_reverse_ijk_.UseVisualStyleBackColor = true;
            // 
            // radio_segmentation_ijk_
            // 
            resources.ApplyResources(this.radio_segmentation_ijk_, "radio_segmentation_ijk_");
            this.radio_segmentation_ijk_.Name = "radio_segmentation_ijk_";
            this.radio_segmentation_ijk_.TabStop = true;
            this.radio_segmentation_ijk_.UseVisualStyleBackColor = true;
            // 
            // hint_use_old_stair_step_hint_
            // 
            this.hint_use_old_stair_step_hint_.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.hint_use_old_stair_step_hint_, "hint_use_old_stair_step_hint_");
            this.hint_use_old_stair_step_hint_.Name = "hint_use_old_stair_step_hint_";
            this.hint_use_old_stair_step_hint_.TabStop = false;
            // 
            // chk_use_stair_step_auto_segment_
            // 
            resources.ApplyResources(this.chk_use_stair_step_auto_segment_, "chk_use_stair_step_auto_segment_");
            this.chk_use_stair_step_auto_segment_.Name = "chk_use_stair_step_auto_segment_";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pic_bg_bitmap_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.lbl_l2_ex_);
            this.Controls.Add(this.lbl_match_label_);
            this.Controls.Add(this.hint_match_hint_);
            this.Controls.Add(this.btn_get_faultmodel_);
            this.Controls.Add(this.drop_drop_faultmodel_);
            this.Controls.Add(this.pic_bg_bitmap_1_);
            this.Controls.Add(this.lbl_static_1_);
            this.Controls.Add(this.pic_bg_bitmap_2_);
            this.Controls.Add(this.lbl_static_2_);
            this.Controls.Add(this.lbl_l3_);
            this.Controls.Add(this.btn_row_delete_);
            this.Controls.Add(this.btn_fill_color_);
            this.Controls.Add(this.chk_up_);
            this.Controls.Add(this.btn_down_);
            this.Controls.Add(this.lbl_l1_);
            this.Controls.Add(this.pic_bg_bitmap10_);
            this.Controls.Add(this.lbl_static_3_);
            this.Controls.Add(this.lbl_l4_);
            this.Controls.Add(this.chk_keep_locked_unchanged_);
            this.Controls.Add(this.pic_bg_bitmap11_);
            this.Controls.Add(this.pic_bg_bitmap12_);
            this.Controls.Add(this.hint_keep_locked_unchanged_hint_);
            this.Controls.Add(this.chk_use_stair_step_faulting_);
            this.Controls.Add(this.hint_use_stair_step_faulting_hint_);
            this.Controls.Add(this.chk_has_steep_slopes_);
            this.Controls.Add(this.hint_height_along_hint_);
            this.Controls.Add(this.lbl_height_along_label_);
            this.Controls.Add(this.cb_height_along_);
            this.Controls.Add(this.hint_has_steep_slopes_hint_);
            this.Controls.Add(this.chk_use_min_thickness_);
            this.Controls.Add(this.ed_min_thickness_);
            this.Controls.Add(this.hint_min_thickness_hint_);
            this.Controls.Add(this.hint_start_from_hint_);
            this.Controls.Add(this.cb_start_from_);
            this.Controls.Add(this.chk_use_prop_);
            this.Controls.Add(this.cb_use_multiple_drop_);
            this.Controls.Add(this.pic_bg_bitmap_3_);
            this.Controls.Add(this.btn_copy_zones_);
            this.Controls.Add(this.btn_reset_);
            this.Controls.Add(this.hint_restore_erosion_hint_);
            this.Controls.Add(this.lbl_static_4_);
            this.Controls.Add(this.hint_zone_division_hint_);
            this.Controls.Add(this.lbl_static_5_);
            this.Controls.Add(this.lbl_static_6_);
            this.Controls.Add(this.hint_restore_base_hint_);
            this.Controls.Add(this.chk_use_match_log_);
            this.Controls.Add(this.chk_use_collapse_);
            this.Controls.Add(this.pic_bg_bitmap17_);
            this.Controls.Add(this.ed_collapse_);
            this.Controls.Add(this.hint_collapse_hint_);
            this.Controls.Add(this.pic_bg_bitmap16_);
            this.Controls.Add(this.hint_ref_surface_hint_);
            this.Controls.Add(this.lbl_static_7_);
            this.Controls.Add(this.tbl_table_);
            this.Controls.Add(this.panel_1_);
            this.Controls.Add(this.panel_2_);
            this.Name = "SuzScaleUpPart_Design";
            ((System.ComponentModel.ISupportInitialize)(this.tbl_table_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_ref_surface_hint_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap16_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_collapse_hint_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap17_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_restore_base_hint_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_zone_division_hint_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_restore_erosion_hint_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_start_from_hint_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_min_thickness_hint_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_has_steep_slopes_hint_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_height_along_hint_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_use_stair_step_faulting_hint_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_keep_locked_unchanged_hint_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap12_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap11_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap10_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_match_hint_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
            this.panel_1_.ResumeLayout(false);
            this.panel_2_.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hint_use_new_stair_step_hint_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_use_old_stair_step_hint_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        /// <summary>
        /// When disposing, the container goes first. The finally block makes sure base disposal
        /// still runs if a component's Dispose throws. The finalizer path (false) skips the
        /// container and calls only base.Dispose(false).
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                try {
                    this.disposeComponents();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// The null check covers the case where components was never assigned.
        /// </summary>
        private void disposeComponents() {
            System.IDisposable components = this.components;
            if ((components != null)) {
                components.Dispose();
            }
        }
    }
}
