/*
 * Lays out a fault settings page on a UiPage: a four-column fault tree, a fault property combo,
 * two group boxes of pressure and constant or calculation inputs, and buttons and choice controls,
 * with text and positions taken from the class's resources. InitializeComponent builds the
 * controls; it runs in the constructor only inside the designer, and otherwise when createControls
 * is called.
 */
namespace USP_NS
{
	internal class FpSettingsPage_Design : UiBaseDialogs_NS.UiPage
	{
		protected internal UiBaseControls_NS.UiButton btn_reset_;
		protected internal UiBaseControls_NS.UiButton btn_display_;
		protected internal System.Windows.Forms.CheckBox chk_check_use_default_;
		protected internal UiSubjectModels_NS.UiFaultsPropertyComboBox cb_combo_fault_properties_;
		protected internal System.Windows.Forms.RadioButton radio_radio_update_existing_;
		protected internal System.Windows.Forms.RadioButton radio_radio_create_new_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap2_;
		protected internal System.Windows.Forms.Label pic_white_bitmap1_;
		protected internal System.Windows.Forms.GroupBox lbl_static2_;
		protected internal System.Windows.Forms.GroupBox lbl_static1_;
		protected internal UiFaultPropsTree tree_epm_tree_;
		protected internal UiBaseControls_NS.UiEdit ed_edit_pressure_;
		protected internal UiBaseControls_NS.UiHelper hint_static_pressure_hint_;
		protected internal System.Windows.Forms.RadioButton radio_radio_use_calc_;
		protected internal System.Windows.Forms.RadioButton radio_radio_use_constant_;
		protected internal UiBaseControls_NS.UiEdit ed_edit_constant_;
		protected internal UiBaseControls_NS.UiBitmapComboBox cb_combo_calculations_;
		protected internal UiBaseControls_NS.UiButton btn_calcs_;
		protected internal UiBaseControls_NS.UiHelper hint_static_constant_hint_;
		protected internal UiBaseControls_NS.UiHelper hint_static_calc_hint_;
		protected internal UiBaseControls_NS.UiCheckBox chk_export_thresh_pres_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap1_;
		private System.ComponentModel.Container components;

		public FpSettingsPage_Design()
		{
			// If InitializeComponent throws, constructed stays false, so the finally block
			// disposes the half-built page before the exception propagates.
			bool constructed = false;
			try
			{
				if (IsInDesigner)
				{
					InitializeComponent();
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Creates the controls of the page.
		/// </summary>
		public override void createControls()
		{
			base.createControls();
			// base.createControls runs first, so the base page is prepared before this page's
			// controls are added.
			InitializeComponent();
		}

		public override System.Type getDesignPageType()
		{
			return typeof(FpSettingsPage_Design);
		}

		// Clean up any resources being used.
		private void  ReleaseComponents()
		{
			System.IDisposable tempLocal_components = components;
			if (tempLocal_components != null)
			{
				tempLocal_components.Dispose();
			}
		}

		/// <summary>
		/// Layout stays suspended, and ISupportInitialize stays begun on the tree, hints and
		/// pictures, until every control is configured. Tree columns are keyed "Column 0" to
		/// "Column 3", and column 0 is hidden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FpSettingsPage_Design));
			Infragistics.Win.UltraWinTree.UltraTreeNodeColumn thresholdColumn;
			Infragistics.Win.UltraWinTree.UltraTreeNodeColumn faultNameColumn;
			Infragistics.Win.UltraWinTree.UltraTreeNodeColumn multiplierColumn;
			Infragistics.Win.UltraWinTree.UltraTreeNodeColumn hiddenColumn;
			Infragistics.Win.UltraWinTree.UltraTreeColumnSet columnSet;
			Infragistics.Win.Appearance treeAppearance = new Infragistics.Win.Appearance();
			columnSet = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
			hiddenColumn = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
			faultNameColumn = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
			Infragistics.Win.UltraWinTree.Override treeOverride;
			Infragistics.Win.Appearance nodeAppearance;
			Infragistics.Win.Appearance thresholdHeaderAppearance;
			Infragistics.Win.Appearance thresholdCellAppearance;
			Infragistics.Win.Appearance multiplierHeaderAppearance;
			Infragistics.Win.Appearance multiplierCellAppearance;
			Infragistics.Win.Appearance faultNameHeaderAppearance;
			Infragistics.Win.Appearance faultNameCellAppearance = new Infragistics.Win.Appearance();
			faultNameHeaderAppearance = new Infragistics.Win.Appearance();
			multiplierColumn = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
			multiplierCellAppearance = new Infragistics.Win.Appearance();
			multiplierHeaderAppearance = new Infragistics.Win.Appearance();
			thresholdColumn = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
			thresholdCellAppearance = new Infragistics.Win.Appearance();
			thresholdHeaderAppearance = new Infragistics.Win.Appearance();
			treeOverride = new Infragistics.Win.UltraWinTree.Override();
			nodeAppearance = new Infragistics.Win.Appearance();
			this.tree_epm_tree_ = new UiFaultPropsTree();
			this.cb_combo_fault_properties_ = new UiSubjectModels_NS.UiFaultsPropertyComboBox();
			this.lbl_static2_ = new System.Windows.Forms.GroupBox();
			this.chk_export_thresh_pres_ = new UiBaseControls_NS.UiCheckBox();
			this.ed_edit_pressure_ = new UiBaseControls_NS.UiEdit();
			this.hint_static_pressure_hint_ = new UiBaseControls_NS.UiHelper();
			this.lbl_static1_ = new System.Windows.Forms.GroupBox();
			this.ed_edit_constant_ = new UiBaseControls_NS.UiEdit();
			this.cb_combo_calculations_ = new UiBaseControls_NS.UiBitmapComboBox();
			this.btn_calcs_ = new UiBaseControls_NS.UiButton();
			this.hint_static_constant_hint_ = new UiBaseControls_NS.UiHelper();
			this.hint_static_calc_hint_ = new UiBaseControls_NS.UiHelper();
			this.radio_radio_use_calc_ = new System.Windows.Forms.RadioButton();
			this.radio_radio_use_constant_ = new System.Windows.Forms.RadioButton();
			this.pic_white_bitmap1_ = new System.Windows.Forms.Label();
			this.btn_reset_ = new UiBaseControls_NS.UiButton();
			this.btn_display_ = new UiBaseControls_NS.UiButton();
			this.chk_check_use_default_ = new System.Windows.Forms.CheckBox();
			this.radio_radio_update_existing_ = new System.Windows.Forms.RadioButton();
			this.radio_radio_create_new_ = new System.Windows.Forms.RadioButton();
			this.pic_bg_bitmap2_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_bg_bitmap1_ = new UiBaseControls_NS.UiPictureBox();
			((System.ComponentModel.ISupportInitialize) this.tree_epm_tree_).BeginInit();
			this.lbl_static2_.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) this.hint_static_pressure_hint_).BeginInit();
			this.lbl_static1_.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) this.hint_static_constant_hint_).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.hint_static_calc_hint_).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.pic_bg_bitmap2_).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.pic_bg_bitmap1_).BeginInit();
			this.SuspendLayout();
			// 
			// tree_epm_tree_
			// 
			resources.ApplyResources(this.tree_epm_tree_, "tree_epm_tree_");
			Infragistics.Win.Appearance tempLocal_propappear_null = treeAppearance;
			this.tree_epm_tree_.Appearance = tempLocal_propappear_null;
			tempLocal_propappear_null.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			tempLocal_propappear_null.BackColorDisabled = System.Drawing.Color.FromArgb(255, 255, 255);
			tempLocal_propappear_null.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			tempLocal_propappear_null.ForeColorDisabled = System.Drawing.Color.FromArgb(128, 128, 128);
			this.tree_epm_tree_.ColumnSettings.ColumnAutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.VisibleNodes;
			Infragistics.Win.UltraWinTree.UltraTreeNodeColumn tempLocal_bi0_null = hiddenColumn;
			tempLocal_bi0_null.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.VisibleNodes;
			tempLocal_bi0_null.Key = "Column 0";
			tempLocal_bi0_null.LayoutInfo.AllowCellSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
			tempLocal_bi0_null.LayoutInfo.AllowLabelSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
			tempLocal_bi0_null.Visible = false;
			Infragistics.Win.UltraWinTree.UltraTreeNodeColumn tempLocal_ni0_null = faultNameColumn;
			tempLocal_ni0_null.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.None;
			tempLocal_ni0_null.CanShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.True;
			resources.ApplyResources(faultNameCellAppearance, "appearance2");
			Infragistics.Win.Appearance tempLocal_af0_null = faultNameCellAppearance;
			tempLocal_ni0_null.CellAppearance = tempLocal_af0_null;
			resources.ApplyResources(faultNameHeaderAppearance, "appearance3");
			Infragistics.Win.Appearance tempLocal_af1_null = faultNameHeaderAppearance;
			tempLocal_ni0_null.HeaderAppearance = tempLocal_af1_null;
			tempLocal_ni0_null.Key = "Column 1";
			tempLocal_ni0_null.LayoutInfo.AllowCellSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
			tempLocal_ni0_null.LayoutInfo.AllowLabelSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
			tempLocal_ni0_null.LayoutInfo.PreferredCellSize = new System.Drawing.Size(200, 0);
			tempLocal_ni0_null.LayoutInfo.PreferredLabelSize = new System.Drawing.Size(200, 0);
			tempLocal_ni0_null.Text = "Fault name";
			Infragistics.Win.UltraWinTree.UltraTreeNodeColumn tempLocal_ni1_null = multiplierColumn;
			tempLocal_ni1_null.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.None;
			resources.ApplyResources(multiplierCellAppearance, "appearance4");
			Infragistics.Win.Appearance tempLocal_af2_null = multiplierCellAppearance;
			tempLocal_ni1_null.CellAppearance = tempLocal_af2_null;
			resources.ApplyResources(multiplierHeaderAppearance, "appearance5");
			Infragistics.Win.Appearance tempLocal_af3_null = multiplierHeaderAppearance;
			tempLocal_ni1_null.HeaderAppearance = tempLocal_af3_null;
			tempLocal_ni1_null.Key = "Column 2";
			tempLocal_ni1_null.LayoutInfo.PreferredCellSize = new System.Drawing.Size(70, 0);
			tempLocal_ni1_null.LayoutInfo.PreferredLabelSize = new System.Drawing.Size(70, 0);
			tempLocal_ni1_null.Text = "Multiplier";
			Infragistics.Win.UltraWinTree.UltraTreeNodeColumn tempLocal_ni2_null = thresholdColumn;
			tempLocal_ni2_null.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.None;
			resources.ApplyResources(thresholdCellAppearance, "appearance6");
			Infragistics.Win.Appearance tempLocal_af4_null = thresholdCellAppearance;
			tempLocal_ni2_null.CellAppearance = tempLocal_af4_null;
			resources.ApplyResources(thresholdHeaderAppearance, "appearance7");
			Infragistics.Win.Appearance tempLocal_af5_null = thresholdHeaderAppearance;
			tempLocal_ni2_null.HeaderAppearance = tempLocal_af5_null;
			tempLocal_ni2_null.Key = "Column 3";
			tempLocal_ni2_null.LayoutInfo.PreferredCellSize = new System.Drawing.Size(70, 0);
			tempLocal_ni2_null.LayoutInfo.PreferredLabelSize = new System.Drawing.Size(70, 0);
			tempLocal_ni2_null.Text = "Threshold pressure";
			columnSet.Columns.Add(hiddenColumn);
			columnSet.Columns.Add(faultNameColumn);
			columnSet.Columns.Add(multiplierColumn);
			columnSet.Columns.Add(thresholdColumn);
			this.tree_epm_tree_.ColumnSettings.RootColumnSet = columnSet;
			this.tree_epm_tree_.HideSelection = false;
			this.tree_epm_tree_.Name = "tree_epm_tree_";
			Infragistics.Win.UltraWinTree.Override tempLocal_ptvor_null = treeOverride;
			Infragistics.Win.Appearance tempLocal_af6_null = nodeAppearance;
			tempLocal_ptvor_null.NodeAppearance = tempLocal_af6_null;
			tempLocal_af6_null.ForeColorDisabled = System.Drawing.Color.FromArgb(192, 192, 192);
			tempLocal_ptvor_null.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
			tempLocal_ptvor_null.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.CheckOnExpand;
			this.tree_epm_tree_.Override = tempLocal_ptvor_null;
			this.tree_epm_tree_.ScrollBounds = Infragistics.Win.UltraWinTree.ScrollBounds.ScrollToLastItem;
			this.tree_epm_tree_.ViewStyle = Infragistics.Win.UltraWinTree.ViewStyle.OutlookExpress;
			// 
			// cb_combo_fault_properties_
			// 
			resources.ApplyResources(this.cb_combo_fault_properties_, "cb_combo_fault_properties_");
			this.cb_combo_fault_properties_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_combo_fault_properties_.DropDownHeight = 500;
			this.cb_combo_fault_properties_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_combo_fault_properties_.Name = "cb_combo_fault_properties_";
			// 
			// lbl_static2_
			// 
			resources.ApplyResources(this.lbl_static2_, "lbl_static2_");
			this.lbl_static2_.Controls.Add(this.chk_export_thresh_pres_);
			this.lbl_static2_.Controls.Add(this.ed_edit_pressure_);
			this.lbl_static2_.Controls.Add(this.hint_static_pressure_hint_);
			this.lbl_static2_.Name = "lbl_static2_";
			this.lbl_static2_.TabStop = false;
			// 
			// chk_export_thresh_pres_
			// 
			resources.ApplyResources(this.chk_export_thresh_pres_, "chk_export_thresh_pres_");
			this.chk_export_thresh_pres_.Name = "chk_export_thresh_pres_";
			this.chk_export_thresh_pres_.UseVisualStyleBackColor = true;
			// 
			// ed_edit_pressure_
			// 
			resources.ApplyResources(this.ed_edit_pressure_, "ed_edit_pressure_");
			this.ed_edit_pressure_.Name = "ed_edit_pressure_";
			// 
			// hint_static_pressure_hint_
			// 
			resources.ApplyResources(this.hint_static_pressure_hint_, "hint_static_pressure_hint_");
			this.hint_static_pressure_hint_.Cursor = System.Windows.Forms.Cursors.Hand;
			this.hint_static_pressure_hint_.Name = "hint_static_pressure_hint_";
			this.hint_static_pressure_hint_.TabStop = false;
			// 
			// lbl_static1_
			// 
			resources.ApplyResources(this.lbl_static1_, "lbl_static1_");
			this.lbl_static1_.Controls.Add(this.ed_edit_constant_);
			this.lbl_static1_.Controls.Add(this.cb_combo_calculations_);
			this.lbl_static1_.Controls.Add(this.btn_calcs_);
			this.lbl_static1_.Controls.Add(this.hint_static_constant_hint_);
			this.lbl_static1_.Controls.Add(this.hint_static_calc_hint_);
			this.lbl_static1_.Controls.Add(this.radio_radio_use_calc_);
			this.lbl_static1_.Controls.Add(this.radio_radio_use_constant_);
			this.lbl_static1_.Name = "lbl_static1_";
			this.lbl_static1_.TabStop = false;
			// 
			// ed_edit_constant_
			// 
			resources.ApplyResources(this.ed_edit_constant_, "ed_edit_constant_");
			this.ed_edit_constant_.Name = "ed_edit_constant_";
			// 
			// cb_combo_calculations_
			// 
			resources.ApplyResources(this.cb_combo_calculations_, "cb_combo_calculations_");
			this.cb_combo_calculations_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_combo_calculations_.DropDownHeight = 600;
			this.cb_combo_calculations_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_combo_calculations_.DropDownWidth = 150;
			this.cb_combo_calculations_.Name = "cb_combo_calculations_";
			// 
			// btn_calcs_
			// 
			resources.ApplyResources(this.btn_calcs_, "btn_calcs_");
			this.btn_calcs_.Name = "btn_calcs_";
			// 
			// hint_static_constant_hint_
			// 
			resources.ApplyResources(this.hint_static_constant_hint_, "hint_static_constant_hint_");
			this.hint_static_constant_hint_.Cursor = System.Windows.Forms.Cursors.Hand;
			this.hint_static_constant_hint_.Name = "hint_static_constant_hint_";
			this.hint_static_constant_hint_.TabStop = false;
			// 
			// hint_static_calc_hint_
			// 
			resources.ApplyResources(this.hint_static_calc_hint_, "hint_static_calc_hint_");
			this.hint_static_calc_hint_.Cursor = System.Windows.Forms.Cursors.Hand;
			this.hint_static_calc_hint_.Name = "hint_static_calc_hint_";
			this.hint_static_calc_hint_.TabStop = false;
			// 
			// radio_radio_use_calc_
			// 
			resources.ApplyResources(this.radio_radio_use_calc_, "radio_radio_use_calc_");
			this.radio_radio_use_calc_.Name = "radio_radio_use_calc_";
			// 
			// radio_radio_use_constant_
			// 
			resources.ApplyResources(this.radio_radio_use_constant_, "radio_radio_use_constant_");
			this.radio_radio_use_constant_.Name = "radio_radio_use_constant_";
			// 
			// pic_white_bitmap1_
			// 
			resources.ApplyResources(this.pic_white_bitmap1_, "pic_white_bitmap1_");
			System.Drawing.Color tempLocal_color0_background = System.Drawing.Color.White;
			this.pic_white_bitmap1_.BackColor = tempLocal_color0_background;
			this.pic_white_bitmap1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pic_white_bitmap1_.Name = "pic_white_bitmap1_";
			// 
			// btn_reset_
			// 
			resources.ApplyResources(this.btn_reset_, "btn_reset_");
			this.btn_reset_.Name = "btn_reset_";
			// 
			// btn_display_
			// 
			resources.ApplyResources(this.btn_display_, "btn_display_");
			this.btn_display_.Name = "btn_display_";
			// 
			// chk_check_use_default_
			// 
			resources.ApplyResources(this.chk_check_use_default_, "chk_check_use_default_");
			this.chk_check_use_default_.Name = "chk_check_use_default_";
			// 
			// radio_radio_update_existing_
			// 
			resources.ApplyResources(this.radio_radio_update_existing_, "radio_radio_update_existing_");
			this.radio_radio_update_existing_.Name = "radio_radio_update_existing_";
			// 
			// radio_radio_create_new_
			// 
			resources.ApplyResources(this.radio_radio_create_new_, "radio_radio_create_new_");
			this.radio_radio_create_new_.Name = "radio_radio_create_new_";
			// 
			// pic_bg_bitmap2_
			// 
			this.pic_bg_bitmap2_.Appearance.BitmapId = "IDB_SUBJECT_PROPERTY";
			resources.ApplyResources(this.pic_bg_bitmap2_, "pic_bg_bitmap2_");
			this.pic_bg_bitmap2_.Name = "pic_bg_bitmap2_";
			this.pic_bg_bitmap2_.TabStop = false;
			// 
			// pic_bg_bitmap1_
			// 
			this.pic_bg_bitmap1_.Appearance.BitmapId = "IDB_BUTTON_NEW";
			resources.ApplyResources(this.pic_bg_bitmap1_, "pic_bg_bitmap1_");
			this.pic_bg_bitmap1_.Name = "pic_bg_bitmap1_";
			this.pic_bg_bitmap1_.TabStop = false;
			// 
			// FpSettingsPage_Design
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tree_epm_tree_);
			this.Controls.Add(this.cb_combo_fault_properties_);
			this.Controls.Add(this.pic_bg_bitmap1_);
			this.Controls.Add(this.pic_bg_bitmap2_);
			this.Controls.Add(this.radio_radio_create_new_);
			this.Controls.Add(this.btn_display_);
			this.Controls.Add(this.btn_reset_);
			this.Controls.Add(this.pic_white_bitmap1_);
			this.Controls.Add(this.lbl_static1_);
			this.Controls.Add(this.lbl_static2_);
			this.Controls.Add(this.chk_check_use_default_);
			this.Controls.Add(this.radio_radio_update_existing_);
			this.Name = "FpSettingsPage_Design";
			((System.ComponentModel.ISupportInitialize) this.tree_epm_tree_).EndInit();
			this.lbl_static2_.ResumeLayout(false);
			this.lbl_static2_.PerformLayout();
			((System.ComponentModel.ISupportInitialize) this.hint_static_pressure_hint_).EndInit();
			this.lbl_static1_.ResumeLayout(false);
			this.lbl_static1_.PerformLayout();
			((System.ComponentModel.ISupportInitialize) this.hint_static_constant_hint_).EndInit();
			((System.ComponentModel.ISupportInitialize) this.hint_static_calc_hint_).EndInit();
			((System.ComponentModel.ISupportInitialize) this.pic_bg_bitmap2_).EndInit();
			((System.ComponentModel.ISupportInitialize) this.pic_bg_bitmap1_).EndInit();
			this.ResumeLayout(false);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The finally block runs base.Dispose(true) even if ReleaseComponents throws.
				try
				{
					ReleaseComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
