/*
 * Declares four WinForms panels: settings, weighted, seed and a log-template list with tabs. Each
 * one builds its child controls in a private InitializeComponent, which takes text, layout and
 * other properties from the resources stored under that class's own type. The first three build
 * their controls in the constructor only when IsInDesigner is true. Otherwise they build them when
 * createControls is called, after the base implementation has run. The fourth builds its controls
 * in the constructor in every case. All four release their components container through the same
 * Dispose pattern.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using MPExtPlatform_NS;
using MPChartPlatform_NS;

using Qio_NS;
using Log_NS;
using Well_NS;
using UiRoot_NS;
using UiBase_NS;
using Section_NS;
using DataType_NS;
using WorksBase_NS;
using WorkSession_NS;

using MempEntry_NS;

using UiBaseShapes_NS;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiBaseResources_NS;

using UiSendMsg_NS;
using UiUtilities_NS;

using UiPetMode_NS;
using UiPetProject_NS;
using UiSubjectCases_NS;
using UiSubjectModels_NS;
using UiSubjectSections_NS;
using UiSubjectDataPages_NS;
using UiSubjectBaseDialogs_NS;
using UiSubjectBaseControls_NS;

using UiSubjectShapes_NS;
using UiSubjectWells_NS;

using NS_MPFacies;

namespace USP_NS
{
	internal class SulWellLogsSettingsPart_Design : UiPart
	{
		public SulWellLogsSettingsPart_Design()
			: base()
		{
			// At run time the control fields stay null until createControls runs, so any code that
			// touches them must wait until then.
			if (IsInDesigner)
				InitializeComponent();
		}

		//Overrides
		public override void createControls()
		{
			base.createControls();
			// Each InitializeComponent call creates new control instances and adds them to
			// Controls, so afterwards the fields refer to the most recent set.
			InitializeComponent ();
		}
		public override Type getDesignPageType()
		{
			// Returns this class's own type, the same type whose resource set InitializeComponent
			// reads.
			return typeof(SulWellLogsSettingsPart_Design);
		}

		//Controls
		protected internal CheckBox chk_use_facies_weight_;
		protected internal UiButton btn_well_select_none_;
		protected internal Label lbl_use_existing_text2_;
		protected internal CheckBox chk_well_select_all_;
		/// <summary>
		/// Built with two root columns, the first of them hidden, and extended selection, so more
		/// than one well can be selected at a time.
		/// </summary>
		protected internal UiWellTree tree_well_list_;
		protected internal Label lbl_bias_no_log_;
		protected internal UiHelper hint_scale_up_method_hint_;
		protected internal UiHelper hint_treat_log_as_hint_;
		protected internal Label lbl_no_name_7_;
		protected internal UiDropSite drop_bias_log_;
		protected internal Label lbl_no_name_6_;
		protected internal Label lbl_no_name_5_;
		protected internal Label lbl_no_name_4_;
		protected internal Label lbl_no_name_3_;
		protected internal CheckBox chk_use_min_no_points_;
		protected internal CheckBox chk_use_bias_log_list_;
		protected internal Label lbl_no_name_2_;
		protected internal Label lbl_no_name_1_;
		protected internal Label lbl_no_name_;
		protected internal UiEdit ed_min_no_points_;
		protected internal UiComboBox cb_scale_up_method_;
		protected internal UiComboBox cb_treat_log_as_;
		/// <summary>
		/// This is the only combo box in this part drawn with OwnerDrawVariable; the other three
		/// use default drawing.
		/// </summary>
		protected internal UiPropertyComboBox cb_bias_log_list_;
		protected internal UiComboBox cb_average_method_;

		/// <summary>
		/// InitializeComponent never assigns this field, so it stays null and Dispose skips it.
		/// </summary>
		private Container components = null;

    //Methods
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SulWellLogsSettingsPart_Design));
			Infragistics.Win.UltraWinTree.UltraTreeNodeColumn column_0 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
			Infragistics.Win.UltraWinTree.UltraTreeNodeColumn column_1 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
			Infragistics.Win.Appearance appearance_0 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTree.Override override_0 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.UltraWinTree.UltraTreeColumnSet columnset0 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
			Infragistics.Win.Appearance appearance0 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollbarlook0 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
			this.chk_use_facies_weight_ = new CheckBox();
			this.btn_well_select_none_ = new UiButton();
			this.lbl_use_existing_text2_ = new Label();
			this.chk_well_select_all_ = new CheckBox();
			this.tree_well_list_ = new UiWellTree();
			this.lbl_bias_no_log_ = new Label();
			this.hint_scale_up_method_hint_ = new UiHelper();
			this.hint_treat_log_as_hint_ = new UiHelper();
			this.lbl_no_name_7_ = new Label();
			this.drop_bias_log_ = new UiDropSite();
			this.lbl_no_name_6_ = new Label();
			this.lbl_no_name_5_ = new Label();
			this.lbl_no_name_4_ = new Label();
			this.lbl_no_name_3_ = new Label();
			this.chk_use_min_no_points_ = new CheckBox();
			this.chk_use_bias_log_list_ = new CheckBox();
			this.lbl_no_name_2_ = new Label();
			this.lbl_no_name_1_ = new Label();
			this.lbl_no_name_ = new Label();
			this.ed_min_no_points_ = new UiEdit();
			this.cb_scale_up_method_ = new UiComboBox();
			this.cb_treat_log_as_ = new UiComboBox();
			this.cb_bias_log_list_ = new UiPropertyComboBox();
			this.cb_average_method_ = new UiComboBox();
			((ISupportInitialize)(this.tree_well_list_)).BeginInit();
			((ISupportInitialize)(this.hint_scale_up_method_hint_)).BeginInit();
			((ISupportInitialize)(this.hint_treat_log_as_hint_)).BeginInit();
			this.SuspendLayout();
			// 
			// chk_use_facies_weight_
			// 
			resources.ApplyResources(this.chk_use_facies_weight_, "chk_use_facies_weight_");
			this.chk_use_facies_weight_.Name = "chk_use_facies_weight_";
			// 
			// btn_well_select_none_
			// 
			resources.ApplyResources(this.btn_well_select_none_, "btn_well_select_none_");
			this.btn_well_select_none_.Name = "btn_well_select_none_";
			// 
			// lbl_use_existing_text2_
			// 
			resources.ApplyResources(this.lbl_use_existing_text2_, "lbl_use_existing_text2_");
			this.lbl_use_existing_text2_.Name = "lbl_use_existing_text2_";
			// 
			// chk_well_select_all_
			// 
			resources.ApplyResources(this.chk_well_select_all_, "chk_well_select_all_");
			this.chk_well_select_all_.Name = "chk_well_select_all_";
			// 
			// tree_well_list_
			// 
			resources.ApplyResources(tree_well_list_, "tree_well_list_");
			appearance_0.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			appearance_0.BackColorDisabled = System.Drawing.Color.FromArgb(255, 255, 255);
			appearance_0.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			appearance_0.ForeColorDisabled = System.Drawing.Color.FromArgb(128, 128, 128);
			this.tree_well_list_.Appearance = appearance_0;
			this.tree_well_list_.ColumnSettings.ColumnAutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.AllNodes;
			column_0.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.AllNodes;
			column_0.Key = "Column 0";
			column_0.LayoutInfo.AllowCellSizing = Infragistics.Win.UltraWinTree.LayoutSizing.NonRestrictiveResizing;
			column_0.LayoutInfo.AllowLabelSizing = Infragistics.Win.UltraWinTree.LayoutSizing.NonRestrictiveResizing;
			column_0.Visible = false;
			column_1.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.AllNodes;
			column_1.CanShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.True;
			column_1.Key = "Column 1";
			column_1.LayoutInfo.AllowCellSizing = Infragistics.Win.UltraWinTree.LayoutSizing.NonRestrictiveResizing;
			column_1.LayoutInfo.AllowLabelSizing = Infragistics.Win.UltraWinTree.LayoutSizing.NonRestrictiveResizing;
			columnset0.Columns.Add(column_0);
			columnset0.Columns.Add(column_1);
			this.tree_well_list_.ColumnSettings.RootColumnSet = columnset0;
			this.tree_well_list_.HideSelection = false;
			this.tree_well_list_.Name = "tree_well_list_";
			override_0.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Extended;
			override_0.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.Always;
			this.tree_well_list_.Override = override_0;
			appearance0.BackColor = System.Drawing.SystemColors.Control;
			scrollbarlook0.ThumbAppearance = appearance0;
			this.tree_well_list_.ScrollBarLook = scrollbarlook0;
			this.tree_well_list_.ScrollBounds = Infragistics.Win.UltraWinTree.ScrollBounds.None;
			// 
			// lbl_bias_no_log_
			// 
			resources.ApplyResources(this.lbl_bias_no_log_, "lbl_bias_no_log_");
			this.lbl_bias_no_log_.Name = "lbl_bias_no_log_";
			// 
			// hint_scale_up_method_hint_
			// 
			this.hint_scale_up_method_hint_.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.hint_scale_up_method_hint_, "hint_scale_up_method_hint_");
			this.hint_scale_up_method_hint_.Name = "hint_scale_up_method_hint_";
			this.hint_scale_up_method_hint_.TabStop = false;
			// 
			// hint_treat_log_as_hint_
			// 
			this.hint_treat_log_as_hint_.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.hint_treat_log_as_hint_, "hint_treat_log_as_hint_");
			this.hint_treat_log_as_hint_.Name = "hint_treat_log_as_hint_";
			this.hint_treat_log_as_hint_.TabStop = false;
			// 
			// lbl_no_name_7_
			// 
			this.lbl_no_name_7_.BorderStyle = BorderStyle.Fixed3D;
			resources.ApplyResources(this.lbl_no_name_7_, "lbl_no_name_7_");
			this.lbl_no_name_7_.Name = "lbl_no_name_7_";
			// 
			// drop_bias_log_
			// 
			this.drop_bias_log_.AllowDrop = true;
			resources.ApplyResources(this.drop_bias_log_, "drop_bias_log_");
			this.drop_bias_log_.Name = "drop_bias_log_";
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
			// lbl_no_name_4_
			// 
			resources.ApplyResources(this.lbl_no_name_4_, "lbl_no_name_4_");
			this.lbl_no_name_4_.Name = "lbl_no_name_4_";
			// 
			// lbl_no_name_3_
			// 
			this.lbl_no_name_3_.BorderStyle = BorderStyle.Fixed3D;
			resources.ApplyResources(this.lbl_no_name_3_, "lbl_no_name_3_");
			this.lbl_no_name_3_.Name = "lbl_no_name_3_";
			// 
			// chk_use_min_no_points_
			// 
			resources.ApplyResources(this.chk_use_min_no_points_, "chk_use_min_no_points_");
			this.chk_use_min_no_points_.Name = "chk_use_min_no_points_";
			// 
			// chk_use_bias_log_list_
			// 
			resources.ApplyResources(this.chk_use_bias_log_list_, "chk_use_bias_log_list_");
			this.chk_use_bias_log_list_.Name = "chk_use_bias_log_list_";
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
			// lbl_no_name_
			// 
			resources.ApplyResources(this.lbl_no_name_, "lbl_no_name_");
			this.lbl_no_name_.Name = "lbl_no_name_";
			// 
			// ed_min_no_points_
			// 
			resources.ApplyResources(this.ed_min_no_points_, "ed_min_no_points_");
			this.ed_min_no_points_.Name = "ed_min_no_points_";
			// 
			// cb_scale_up_method_
			// 
			this.cb_scale_up_method_.DropDownHeight = 480;
			this.cb_scale_up_method_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_scale_up_method_, "cb_scale_up_method_");
			this.cb_scale_up_method_.Name = "cb_scale_up_method_";
			// 
			// cb_treat_log_as_
			// 
			this.cb_treat_log_as_.DropDownHeight = 480;
			this.cb_treat_log_as_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_treat_log_as_, "cb_treat_log_as_");
			this.cb_treat_log_as_.Name = "cb_treat_log_as_";
			// 
			// cb_bias_log_list_
			// 
			this.cb_bias_log_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_bias_log_list_.DropDownHeight = 480;
			this.cb_bias_log_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_bias_log_list_, "cb_bias_log_list_");
			this.cb_bias_log_list_.Name = "cb_bias_log_list_";
			// 
			// cb_average_method_
			// 
			this.cb_average_method_.DropDownHeight = 480;
			this.cb_average_method_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_average_method_, "cb_average_method_");
			this.cb_average_method_.Name = "cb_average_method_";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.cb_average_method_);
			this.Controls.Add(this.cb_bias_log_list_);
			this.Controls.Add(this.cb_treat_log_as_);
			this.Controls.Add(this.cb_scale_up_method_);
			this.Controls.Add(this.ed_min_no_points_);
			this.Controls.Add(this.lbl_no_name_);
			this.Controls.Add(this.lbl_no_name_1_);
			this.Controls.Add(this.lbl_no_name_2_);
			this.Controls.Add(this.chk_use_bias_log_list_);
			this.Controls.Add(this.lbl_no_name_3_);
			this.Controls.Add(this.lbl_no_name_4_);
			this.Controls.Add(this.lbl_no_name_5_);
			this.Controls.Add(this.lbl_no_name_6_);
			this.Controls.Add(this.drop_bias_log_);
			this.Controls.Add(this.lbl_no_name_7_);
			this.Controls.Add(this.hint_treat_log_as_hint_);
			this.Controls.Add(this.hint_scale_up_method_hint_);
			this.Controls.Add(this.lbl_bias_no_log_);
			this.Controls.Add(this.tree_well_list_);
			this.Controls.Add(this.chk_well_select_all_);
			this.Controls.Add(this.lbl_use_existing_text2_);
			this.Controls.Add(this.btn_well_select_none_);
			this.Controls.Add(this.chk_use_facies_weight_);
			this.Controls.Add(this.chk_use_min_no_points_);
			this.Name = "SulWellLogsSettingsPart_Design";
			((ISupportInitialize)(this.tree_well_list_)).EndInit();
			((ISupportInitialize)(this.hint_scale_up_method_hint_)).EndInit();
			((ISupportInitialize)(this.hint_treat_log_as_hint_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		//Finalize
		protected override void Dispose(bool disposing)
		{
			// When disposing, the components container is released first, and the finally block
			// still disposes the base if that throws. The finalizer path only calls
			// base.Dispose(false).
			if (disposing) {
				try {
					if (components != null) {
						components.Dispose();
					}
				} finally {
					base.Dispose(true);
				}
			}
			else
				base.Dispose(false);
		}
	}

	internal class SulWellLogsWeightedPart_Design : UiPart
	{
		public SulWellLogsWeightedPart_Design()
			: base()
		{
			if (IsInDesigner)
				InitializeComponent();
		}

		//Overrides
		public override void createControls()
		{
			base.createControls();
			InitializeComponent ();
		}
		public override Type getDesignPageType()
		{
			return typeof(SulWellLogsWeightedPart_Design);
		}


		//Controls
		protected internal UiButton btn_reset_;
		protected internal CheckBox chk_equal_zones_;
		protected internal UiHelper hint_weighted_hint_;
		/// <summary>
		/// Created inside the components container, so disposing components also releases it. It
		/// attaches one tooltip entry to btn_reset_, and a title entry plus a text entry to
		/// hint_weighted_hint_.
		/// </summary>
		protected internal UiTooltipProvider tooltips_;
		protected internal UiTable tbl_table_;

		/// <summary>
		/// Assigned only inside InitializeComponent, so it remains null until controls are built,
		/// and Dispose then skips it.
		/// </summary>
		private global::System.ComponentModel.IContainer components;

    //Methods
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SulWellLogsWeightedPart_Design));
			TooltipInfo tooltipinfo1;
			TooltipInfo[] ari_tooltipinfo1;
			TooltipInfo tooltipinfo3;
			TooltipInfo tooltipinfo4;
			TooltipInfo[] ari_tooltipinfo2;
			this.btn_reset_ = new UiButton();
			this.chk_equal_zones_ = new CheckBox();
			this.hint_weighted_hint_ = new UiHelper();
			this.tbl_table_ = new UiTable();
			this.tooltips_ = new UiTooltipProvider(this.components);
			((ISupportInitialize)(this.hint_weighted_hint_)).BeginInit();
			((ISupportInitialize)(this.tbl_table_)).BeginInit();
			((ISupportInitialize)(this.tooltips_)).BeginInit();
			this.SuspendLayout();
			// 
			// btn_reset_
			// 
			resources.ApplyResources(this.btn_reset_, "btn_reset_");
			this.btn_reset_.Name = "btn_reset_";
			tooltipinfo1 = new TooltipInfo();
			resources.ApplyResources(tooltipinfo1, "tooltipInfo1");
			ari_tooltipinfo1 = new TooltipInfo[] {
			tooltipinfo1};
			this.tooltips_.GetTooltip(this.btn_reset_).AddRange(ari_tooltipinfo1);
			// 
			// chk_equal_zones_
			// 
			resources.ApplyResources(this.chk_equal_zones_, "chk_equal_zones_");
			this.chk_equal_zones_.Name = "chk_equal_zones_";
			// 
			// hint_weighted_hint_
			// 
			resources.ApplyResources(this.hint_weighted_hint_, "hint_weighted_hint_");
			this.hint_weighted_hint_.Name = "hint_weighted_hint_";
			this.hint_weighted_hint_.TabStop = false;
			tooltipinfo3 = new TooltipInfo();
			tooltipinfo3.ItemType = TooltipType.Title;
			resources.ApplyResources(tooltipinfo3, "tooltipInfo2");
			tooltipinfo4 = new TooltipInfo();
			tooltipinfo4.ItemType = TooltipType.Text;
			resources.ApplyResources(tooltipinfo4, "tooltipInfo3");
			ari_tooltipinfo2 = new TooltipInfo[] {
			tooltipinfo3,
			tooltipinfo4};
			this.tooltips_.GetTooltip(this.hint_weighted_hint_).AddRange(ari_tooltipinfo2);
			// 
			// tbl_table_
			// 
			resources.ApplyResources(this.tbl_table_, "tbl_table_");
			this.tbl_table_.Name = "tbl_table_";
			this.tbl_table_.SmartSizeBox = false;
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tbl_table_);
			this.Controls.Add(this.hint_weighted_hint_);
			this.Controls.Add(this.chk_equal_zones_);
			this.Controls.Add(this.btn_reset_);
			this.Name = "SulWellLogsWeightedPart_Design";
			((ISupportInitialize)(this.hint_weighted_hint_)).EndInit();
			((ISupportInitialize)(this.tbl_table_)).EndInit();
			((ISupportInitialize)(this.tooltips_)).EndInit();
			this.ResumeLayout(false);

		}

		//Finalize
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				try {
					if (components != null) {
						components.Dispose();
					}
				} finally {
					base.Dispose(true);
				}
			}
			else
				base.Dispose(false);
		}
	}

	/// <summary>
	/// Derives from FaciesSettingsPartBase instead of UiPart, but builds its controls in the same
	/// two-stage way.
	/// </summary>
	internal class SulWellLogsSeedPart_Design : FaciesSettingsPartBase
	{
		public SulWellLogsSeedPart_Design()
			: base()
		{
			if (IsInDesigner)
				InitializeComponent();
		}

		//Overrides
		public override void createControls()
		{
			base.createControls();
			InitializeComponent ();
		}
		public override Type getDesignPageType()
		{
			return typeof(SulWellLogsSeedPart_Design);
		}

		//Controls
		protected internal UiEdit ed_seed_;
		protected internal UiHelper hint_seed_;
		protected internal CheckBox chk_seed_use_;
		protected internal Label lbl_static_;
		protected internal Label lbl_l1_;
		protected internal UiButton btn_reset_;

		/// <summary>
		/// Never assigned here, so Dispose always finds it null.
		/// </summary>
		private Container components = null;

    //Methods
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SulWellLogsSeedPart_Design));
			this.hint_seed_ = new UiHelper();
			this.chk_seed_use_ = new CheckBox();
			this.ed_seed_ = new UiEdit();
			this.lbl_static_ = new Label();
			this.lbl_l1_ = new Label();
			this.btn_reset_ = new UiButton();
			((ISupportInitialize)(this.hint_seed_)).BeginInit();
			this.SuspendLayout();
			// 
			// hint_seed_
			// 
			resources.ApplyResources(this.hint_seed_, "hint_seed_");
			this.hint_seed_.BackColor = System.Drawing.Color.Transparent;
			this.hint_seed_.Name = "hint_seed_";
			this.hint_seed_.TabStop = false;
            // 
            // chk_seed_use_
            // 
            resources.ApplyResources(this.chk_seed_use_, "chk_seed_use_");
			this.chk_seed_use_.Name = "chk_seed_use_";
            // 
            // ed_seed_
            // 
            resources.ApplyResources(this.ed_seed_, "ed_seed_");
            this.ed_seed_.Name = "ed_seed_";
            // 
            // lbl_static_
            // 
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
			this.lbl_static_.Name = "lbl_static_";
            // 
            // lbl_l1_
            // 
            resources.ApplyResources(this.lbl_l1_, "lbl_l1_");
			this.lbl_l1_.BorderStyle = BorderStyle.Fixed3D;
			this.lbl_l1_.Name = "lbl_l1_";
			// 
			// btn_reset_
			// 
			resources.ApplyResources(this.btn_reset_, "btn_reset_");
			this.btn_reset_.Name = "btn_reset_";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btn_reset_);
			this.Controls.Add(this.lbl_l1_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.ed_seed_);
			this.Controls.Add(this.chk_seed_use_);
			this.Controls.Add(this.hint_seed_);
			this.Name = "SulWellLogsSeedPart_Design";
			((ISupportInitialize)(this.hint_seed_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		//Finalize
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				try {
					if (components != null) {
						components.Dispose();
					}
				} finally {
					base.Dispose(true);
				}
			}
			else
				base.Dispose(false);
		}
	}

	internal class SulWellLogsPart_Design : UiPart
	{
		public SulWellLogsPart_Design()
			: base()
		{
			// Builds its controls in every case, with no IsInDesigner check and no createControls
			// override.
			InitializeComponent();
		}

		//Controls
		protected internal Label lbl_no_name_;
		/// <summary>
		/// Starts with ActiveTab null and SelectedIndex 0, and is excluded from tab navigation.
		/// </summary>
		protected internal UiTabs tabs_;
		protected internal UiLogTemplateComboBox cb_well_log_list_;

		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Container components = null;

    //Methods
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SulWellLogsPart_Design));
			this.lbl_no_name_ = new Label();
			this.cb_well_log_list_ = new UiLogTemplateComboBox();
			this.tabs_ = new UiTabs();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.SuspendLayout();
			// 
			// lbl_no_name_
			// 
			resources.ApplyResources(this.lbl_no_name_, "lbl_no_name_");
			this.lbl_no_name_.Name = "lbl_no_name_";
			// 
			// cb_well_log_list_
			// 
			this.cb_well_log_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_well_log_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_well_log_list_, "cb_well_log_list_");
			this.cb_well_log_list_.Name = "cb_well_log_list_";
			// 
			// tabs_
			// 
			this.tabs_.ActiveTab = null;
			resources.ApplyResources(this.tabs_, "tabs_");
			this.tabs_.Name = "tabs_";
			this.tabs_.SelectedIndex = 0;
			this.tabs_.TabStop = false;
			// 
			// ultraTabSharedControlsPage1
			// 
			resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.cb_well_log_list_);
			this.Controls.Add(this.lbl_no_name_);
			this.Controls.Add(this.tabs_);
			this.Name = "SulWellLogsPart_Design";
			this.ResumeLayout(false);

		}

		//Finalize
		protected override void Dispose(bool disposing)
		{
			// Follows the same release order as the other parts; components is never assigned in
			// this class.
			if (disposing) {
				try {
					if (components != null) {
						components.Dispose();
					}
				} finally {
					base.Dispose(true);
				}
			}
			else
				base.Dispose(false);
		}
	}
}
