/*
 * Lays out a settings page that scales grid properties from an input grid onto the active output
 * grid; it builds the controls and wires no event handlers. The constructor runs
 * InitializeComponent, which creates the input-grid, boundary and output-grid drop sites, three
 * group boxes for sampling method, intersection accuracy and settings, and a Properties / Zone
 * mapping tab control. Help text is attached through tooltips_, which is registered in components
 * so Dispose releases it. Most controls are protected internal so other code in the assembly or
 * derived pages can read choices and add behavior.
 */
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;


/*
============================================================

       Definition of the Execute Page 2
       for upscaling/downscaling

============================================================
*/


namespace USP_NS
{
	/// <summary>
	/// Summary description for SupExecutePage2_Design
	/// </summary>
    public class SupExecutePage2_Design : UiPage
	{
        /// <summary>
        /// Holds the layered-sampling, upscale and downscale radios so they form one exclusive
        /// group, separate from the other radios on the page.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Holds the simplified and exact radios as their own exclusive group; simplified starts
        /// checked.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton radioButton1;

        /// <summary>
        /// Shares panel1 with radio_upscale_, which starts checked, so this one starts cleared.
        /// </summary>
        protected internal System.Windows.Forms.RadioButton radio_downscale_;
        private UiComboBox uiComboBox1;
        private UiLabel uiLabel1;
        private UiLabel uiLabel2;
        private UiLabel uiLabel3;
        private UiPictureBox uiPictureBox2;
		private UiPictureBox uiPictureBox3;
        private UiPictureBox uiPictureBox4;
        /// <summary>
        /// Stays null until InitializeComponent runs; tooltips_ is registered in it, so disposing
        /// it also releases the tooltip provider.
        /// </summary>
        private Container components = null;

		/// <summary>
		/// Every control field is null until this call returns.
		/// </summary>
		public SupExecutePage2_Design()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
    
      
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
        protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not during
			// finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base call disposes the child controls that were added to Controls.
			base.Dispose( disposing );
		}

        #region Internal and control declarations

        protected internal System.Windows.Forms.Label lbl_coarse_grid_text_;
        protected internal System.Windows.Forms.Label lbl_fine_grid_text_;
        protected internal System.Windows.Forms.Label lbl_line_1_;
        /// <summary>
        /// Sits directly on tab_properties_ with overwrite_existing_, so the two exclude each
        /// other; new_name_ takes the name for this choice.
        /// </summary>
        protected internal System.Windows.Forms.RadioButton create_new_;
        protected internal System.Windows.Forms.RadioButton overwrite_existing_;
        /// <summary>
        /// The three zone-mapping radios share tab_zone_mapping_; geometry starts checked.
        /// </summary>
        protected internal System.Windows.Forms.RadioButton radio_by_geometry_;
        protected internal System.Windows.Forms.RadioButton radio_by_history_;
        protected internal System.Windows.Forms.RadioButton radio_by_horizon_names_;
        protected internal System.Windows.Forms.RadioButton radio_exact_;
        protected internal System.Windows.Forms.RadioButton radio_layered_sampling_;
        protected internal System.Windows.Forms.RadioButton radio_simplified_;

        //Tabs
        protected internal System.Windows.Forms.TabControl tabs_;
        protected internal System.Windows.Forms.TabPage tab_properties_;
        protected internal System.Windows.Forms.TabPage tab_zone_mapping_;
        protected internal UiBitmapList list_properties_;
        protected internal UiButton btn_boundary_get_;
        protected internal UiButton btn_down_coarse_;
        protected internal UiButton btn_down_fine_;
        protected internal UiButton btn_input_grid_get_;
        protected internal UiButton btn_property_delete_;
        protected internal UiButton btn_property_get_;
        protected internal UiButton btn_reset_;
        protected internal UiButton btn_up_coarse_;
        protected internal UiButton btn_up_fine_;
        /// <summary>
        /// Starts checked.
        /// </summary>
        protected internal UiCheckBox check_ensure_;
        protected internal UiComboBox cb_method_;
        protected internal UiDropSite drop_boundary_;
        protected internal UiDropSite drop_input_grid_;
        protected internal UiHelper hint_customize_;
        protected internal UiHelper hint_zone_mapping_;
        protected internal UiLabel lbl_method_;
        /// <summary>
        /// Created hidden.
        /// </summary>
        protected internal UiPictureBox pic_position_box_;
        protected internal UiPictureBox pic_white_bitmap_;
        protected internal UiPictureBox uiPictureBox1;
        /// <summary>
        /// Anchored on all four sides, so it grows with the tab; the fine table is anchored right
        /// and keeps to the right edge.
        /// </summary>
        protected internal UiTable tbl_table_coarse_;
        protected internal UiTable tbl_table_fine_;
        protected internal UiTextBox new_name_;
        protected internal UiTooltipProvider tooltips_;
        protected internal UiSubjectModels_NS.UiPropertyComboBox cb_output_property_;

        #endregion

        #region Initialization of Internal and Control Declarations

        ///  <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() 
		{
            TooltipInfo[] ttiarr;

            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SupExecutePage2_Design));
            uiPictureBox1 = new UiPictureBox();
            uiPictureBox2 = new UiPictureBox();
            uiLabel1 = new UiLabel();
            btn_input_grid_get_ = new UiButton();
            drop_input_grid_ = new UiDropSite();
            btn_boundary_get_ = new UiButton();
            drop_boundary_ = new UiDropSite();
            uiPictureBox3 = new UiPictureBox();
            uiLabel2 = new UiLabel();
            tabs_ = new System.Windows.Forms.TabControl();
            tab_properties_ = new System.Windows.Forms.TabPage();
            ed_exponent_ = new UiEdit();
            lbl_exponent_ = new UiLabel();
            hint_method_ = new UiHelper();
            hint_property_upscaling_ = new UiHelper();
            pic_position_box_ = new UiPictureBox();
            cb_method_ = new UiComboBox();
            lbl_method_ = new UiLabel();
            new_name_ = new UiTextBox();
            create_new_ = new System.Windows.Forms.RadioButton();
            cb_output_property_ = new UiSubjectModels_NS.UiPropertyComboBox();
            overwrite_existing_ = new System.Windows.Forms.RadioButton();
            list_properties_ = new UiBitmapList();
            btn_property_delete_ = new UiButton();
            btn_property_get_ = new UiButton();
            uiLabel3 = new UiLabel();
            uiPictureBox4 = new UiPictureBox();
            tab_zone_mapping_ = new System.Windows.Forms.TabPage();
            chk_customize_ = new UiCheckBox();
            uiLabel7 = new UiLabel();
            btn_up_fine_ = new UiButton();
            btn_down_fine_ = new UiButton();
            tbl_table_fine_ = new UiTable();
            btn_up_coarse_ = new UiButton();
            btn_down_coarse_ = new UiButton();
            lbl_fine_grid_text_ = new System.Windows.Forms.Label();
            lbl_coarse_grid_text_ = new System.Windows.Forms.Label();
            pic_white_bitmap_ = new UiPictureBox();
            hint_zone_mapping_ = new UiHelper();
            hint_customize_ = new UiHelper();
            btn_reset_ = new UiButton();
            lbl_line_1_ = new System.Windows.Forms.Label();
            radio_by_horizon_names_ = new System.Windows.Forms.RadioButton();
            radio_by_geometry_ = new System.Windows.Forms.RadioButton();
            radio_by_history_ = new System.Windows.Forms.RadioButton();
            tbl_table_coarse_ = new UiTable();
            hint_ensure_values_hint_ = new UiHelper();
            hint_accuracy_ = new UiHelper();
            hint_use_downscale_ = new UiHelper();
            hint_layer_on_ = new UiHelper();
            hint_forced_layer_sampling_ = new UiHelper();
            check_ensure_ = new UiCheckBox();
            panel2 = new System.Windows.Forms.Panel();
            radio_exact_ = new System.Windows.Forms.RadioButton();
            radio_simplified_ = new System.Windows.Forms.RadioButton();
            panel1 = new System.Windows.Forms.Panel();
            radio_downscale_ = new System.Windows.Forms.RadioButton();
            radio_upscale_ = new System.Windows.Forms.RadioButton();
            radio_layered_sampling_ = new System.Windows.Forms.RadioButton();
            tooltips_ = new UiTooltipProvider(components);
            check_filter_ = new UiToggleButton();
            drop_output_grid_ = new UiDropSite();
            uiLabel8 = new UiLabel();
            label4 = new System.Windows.Forms.Label();
            uiGroupBox1 = new UiGroupBox();
            uiGroupBox2 = new UiGroupBox();
            uiGroupBox3 = new UiGroupBox();
            ((System.ComponentModel.ISupportInitialize)(uiPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(uiPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(uiPictureBox3)).BeginInit();
            tabs_.SuspendLayout();
            tab_properties_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(hint_method_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(hint_property_upscaling_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic_position_box_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(uiPictureBox4)).BeginInit();
            tab_zone_mapping_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tbl_table_fine_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic_white_bitmap_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(hint_zone_mapping_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(hint_customize_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tbl_table_coarse_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(hint_ensure_values_hint_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(hint_accuracy_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(hint_use_downscale_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(hint_layer_on_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(hint_forced_layer_sampling_)).BeginInit();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tooltips_)).BeginInit();
            uiGroupBox1.SuspendLayout();
            uiGroupBox2.SuspendLayout();
            uiGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiPictureBox1
            // 
            this.uiPictureBox1.Appearance.BitmapId = "IDB_SUBJECT_PROPERTY";
            this.uiPictureBox1.BackColor = System.Drawing.Color.White;
            this.uiPictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.uiPictureBox1.Location = new System.Drawing.Point(3, 3);
            this.uiPictureBox1.Name = "uiPictureBox1";
            this.uiPictureBox1.Size = new System.Drawing.Size(30, 26);
            this.uiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.uiPictureBox1.TabIndex = 0;
            this.uiPictureBox1.TabStop = false;
            // 
            // uiPictureBox2
            // 
            this.uiPictureBox2.Appearance.BitmapId = "IDB_SUBJECT_PILLARGRID";
            this.uiPictureBox2.Location = new System.Drawing.Point(35, 36);
            this.uiPictureBox2.Name = "uiPictureBox2";
            this.uiPictureBox2.Size = new System.Drawing.Size(20, 20);
            this.uiPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.uiPictureBox2.TabIndex = 1;
            this.uiPictureBox2.TabStop = false;
            // 
            // uiLabel1
            // 
            this.uiLabel1.AutoSize = true;
            this.uiLabel1.Location = new System.Drawing.Point(61, 38);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(54, 13);
            this.uiLabel1.TabIndex = 2;
            this.uiLabel1.Text = "Input grid:";
            // 
            // btn_input_grid_get_
            // 
            this.btn_input_grid_get_.BitmapId = "IDB_BUTTON_GET";
            this.btn_input_grid_get_.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_input_grid_get_.Location = new System.Drawing.Point(121, 32);
            this.btn_input_grid_get_.Name = "btn_input_grid_get_";
            this.btn_input_grid_get_.Size = new System.Drawing.Size(24, 24);
            this.btn_input_grid_get_.TabIndex = 3;
            ttiarr = new TooltipInfo[1];
            ttiarr[0] = new TooltipInfo();
            ttiarr[0].Text = "Choose a grid in the Models tab as the input grid.";
            this.tooltips_.GetTooltip(btn_input_grid_get_).AddRange(ttiarr);
            this.btn_input_grid_get_.UseVisualStyleBackColor = true;
            // 
            // drop_input_grid_
            // 
            this.drop_input_grid_.AllowDrop = true;
            this.drop_input_grid_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.drop_input_grid_.Location = new System.Drawing.Point(152, 33);
            this.drop_input_grid_.Name = "drop_input_grid_";
            this.drop_input_grid_.Size = new System.Drawing.Size(393, 23);
            this.drop_input_grid_.TabIndex = 4;
            this.drop_input_grid_.TabStop = false;
            this.drop_input_grid_.Text = "uiDropSite1";
            // 
            // btn_boundary_get_
            // 
            this.btn_boundary_get_.BitmapId = "IDB_BUTTON_GET";
            this.btn_boundary_get_.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_boundary_get_.Location = new System.Drawing.Point(121, 61);
            this.btn_boundary_get_.Name = "btn_boundary_get_";
            this.btn_boundary_get_.Size = new System.Drawing.Size(24, 24);
            this.btn_boundary_get_.TabIndex = 6;
            ttiarr = new TooltipInfo[1];
            ttiarr[0] = new TooltipInfo();
            ttiarr[0].Text = "Specify a boundary polygon to upscale a specific region of the grid.";
            this.tooltips_.GetTooltip(btn_boundary_get_).AddRange(ttiarr);
            this.btn_boundary_get_.UseVisualStyleBackColor = true;
            // 
            // drop_boundary_
            // 
            this.drop_boundary_.AllowDrop = true;
            this.drop_boundary_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.drop_boundary_.Location = new System.Drawing.Point(152, 62);
            this.drop_boundary_.Name = "drop_boundary_";
            this.drop_boundary_.Size = new System.Drawing.Size(393, 23);
            this.drop_boundary_.TabIndex = 7;
            this.drop_boundary_.TabStop = false;
            this.drop_boundary_.Text = "uiDropSite1";
            // 
            // uiPictureBox3
            // 
            this.uiPictureBox3.Appearance.BitmapId = "IDB_SUBJECT_POLYGONS_BOUNDARY";
            this.uiPictureBox3.Location = new System.Drawing.Point(35, 65);
            this.uiPictureBox3.Name = "uiPictureBox3";
            this.uiPictureBox3.Size = new System.Drawing.Size(20, 20);
            this.uiPictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.uiPictureBox3.TabIndex = 7;
            this.uiPictureBox3.TabStop = false;
            // 
            // uiLabel2
            // 
            this.uiLabel2.AutoSize = true;
            this.uiLabel2.Location = new System.Drawing.Point(61, 67);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(55, 13);
            this.uiLabel2.TabIndex = 5;
            this.uiLabel2.Text = "Boundary:";
            // 
            // tabs_
            // 
            this.tabs_.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabs_.Controls.Add(this.tab_properties_);
            this.tabs_.Controls.Add(this.tab_zone_mapping_);
            this.tabs_.Location = new System.Drawing.Point(3, 187);
            this.tabs_.Name = "tabs_";
            this.tabs_.SelectedIndex = 0;
            this.tabs_.Size = new System.Drawing.Size(585, 450);
            this.tabs_.TabIndex = 18;
            // 
            // tab_properties_
            // 
            this.tab_properties_.Controls.Add(this.ed_exponent_);
            this.tab_properties_.Controls.Add(this.lbl_exponent_);
            this.tab_properties_.Controls.Add(this.hint_method_);
            this.tab_properties_.Controls.Add(this.hint_property_upscaling_);
            this.tab_properties_.Controls.Add(this.pic_position_box_);
            this.tab_properties_.Controls.Add(this.cb_method_);
            this.tab_properties_.Controls.Add(this.lbl_method_);
            this.tab_properties_.Controls.Add(this.new_name_);
            this.tab_properties_.Controls.Add(this.create_new_);
            this.tab_properties_.Controls.Add(this.cb_output_property_);
            this.tab_properties_.Controls.Add(this.overwrite_existing_);
            this.tab_properties_.Controls.Add(this.list_properties_);
            this.tab_properties_.Controls.Add(this.btn_property_delete_);
            this.tab_properties_.Controls.Add(this.btn_property_get_);
            this.tab_properties_.Controls.Add(this.uiLabel3);
            this.tab_properties_.Controls.Add(this.uiPictureBox4);
            this.tab_properties_.Location = new System.Drawing.Point(4, 22);
            this.tab_properties_.Name = "tab_properties_";
            this.tab_properties_.Padding = new System.Windows.Forms.Padding(3);
            this.tab_properties_.Size = new System.Drawing.Size(577, 424);
            this.tab_properties_.TabIndex = 0;
            this.tab_properties_.Text = "Properties";
            this.tab_properties_.UseVisualStyleBackColor = true;
            // 
            // ed_exponent_
            // 
            this.ed_exponent_.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ed_exponent_.Location = new System.Drawing.Point(505, 62);
            this.ed_exponent_.Name = "ed_exponent_";
            this.ed_exponent_.Size = new System.Drawing.Size(63, 20);
            this.ed_exponent_.TabIndex = 11;
            // 
            // lbl_exponent_
            // 
            this.lbl_exponent_.AutoSize = true;
            this.lbl_exponent_.Location = new System.Drawing.Point(444, 65);
            this.lbl_exponent_.Name = "lbl_exponent_";
            this.lbl_exponent_.Size = new System.Drawing.Size(55, 13);
            this.lbl_exponent_.TabIndex = 10;
            this.lbl_exponent_.Text = "Exponent:";
            // 
            // hint_method_
            // 
            this.hint_method_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.hint_method_.Location = new System.Drawing.Point(418, 62);
            this.hint_method_.Name = "hint_method_";
            this.hint_method_.Size = new System.Drawing.Size(20, 20);
            this.hint_method_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.hint_method_.TabIndex = 22;
            this.hint_method_.TabStop = false;
            this.hint_method_.Text = "1694";
            TooltipInfo helperTooltipInfo6 = new TooltipInfo();
            TooltipInfo helperTooltipInfo7 = new TooltipInfo();
            TooltipInfo helperTooltipInfo8 = new TooltipInfo();
            TooltipInfo helperTooltipInfo9 = new TooltipInfo();
            TooltipInfo helperTooltipInfo10 = new TooltipInfo();
            TooltipInfo helperTooltipInfo11 = new TooltipInfo();
            TooltipInfo helperTooltipInfo12 = new TooltipInfo();
            TooltipInfo helperTooltipInfo13 = new TooltipInfo();
            TooltipInfo helperTooltipInfo14 = new TooltipInfo();
            TooltipInfo helperTooltipInfo15 = new TooltipInfo();
            TooltipInfo helperTooltipInfo16 = new TooltipInfo();
            helperTooltipInfo6.ItemType = TooltipType.TITLE;
            helperTooltipInfo6.Text = "Continuous property methods";
            helperTooltipInfo7.ItemType = TooltipType.ITEM;
            helperTooltipInfo7.Text = "Arithmetic mean - typically used for properties such as porosity, saturation and net/gross because these are additive variables.";
            helperTooltipInfo8.ItemType = TooltipType.ITEM;
            helperTooltipInfo8.Text = "Harmonic mean - typically used for vertical permeability. Works well with log normally distributed properties.";
            helperTooltipInfo9.ItemType = TooltipType.ITEM;
            helperTooltipInfo9.Text = "Geometric mean - normally a good estimate for permeability if it has no spatial correlation and is log normally distributed.";
            helperTooltipInfo10.ItemType = TooltipType.ITEM;
            helperTooltipInfo10.Text = "RMS (Root Mean Squared)  Will set a bias towards higher values.";
            helperTooltipInfo11.ItemType = TooltipType.ITEM;
            helperTooltipInfo11.Text = "RMS > Arithmetic > Geometric > Harmonic";
            helperTooltipInfo12.ItemType = TooltipType.TITLE;
            helperTooltipInfo12.Text = "Permeability-specific methods";
            helperTooltipInfo13.ItemType = TooltipType.ITEM;
            helperTooltipInfo13.Text = "Diagonal tensor - calculate a diagonal permeability tensor.";
            helperTooltipInfo14.ItemType = TooltipType.ITEM;
            helperTooltipInfo14.Text = "Full tensor - calculate a full permeability tensor, forced symmetric by taking the geometric mean of lower and upper elements. You are advised to use the \"" +
                "closed k\" boundary condition in this case.";
            helperTooltipInfo15.ItemType = TooltipType.ITEM;
            helperTooltipInfo15.Text = "Note that these options are not available for downscaling, and require a tensor upscaling license.";
            helperTooltipInfo16.ItemType = TooltipType.ITEM;
            helperTooltipInfo16.Text = "Harmonic-arithmetic, Arithmetic-harmonic, etc. - calculate a diagonal permeability tensor using directionally-dependent averaging.";
            ttiarr = new TooltipInfo[] {
        helperTooltipInfo6,
        helperTooltipInfo7,
        helperTooltipInfo8,
        helperTooltipInfo9,
        helperTooltipInfo10,
        helperTooltipInfo11,
        helperTooltipInfo12,
        helperTooltipInfo13,
        helperTooltipInfo14,
        helperTooltipInfo15,
        helperTooltipInfo16};
            this.tooltips_.GetTooltip(hint_method_).AddRange(ttiarr);
            // 
            // hint_property_upscaling_
            // 
            this.hint_property_upscaling_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.hint_property_upscaling_.Location = new System.Drawing.Point(144, 6);
            this.hint_property_upscaling_.Name = "hint_property_upscaling_";
            this.hint_property_upscaling_.Size = new System.Drawing.Size(20, 20);
            this.hint_property_upscaling_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.hint_property_upscaling_.TabIndex = 17;
            this.hint_property_upscaling_.TabStop = false;
            this.hint_property_upscaling_.Text = "1694";
            TooltipInfo helperTooltipInfo17 = new TooltipInfo();
            TooltipInfo helperTooltipInfo18 = new TooltipInfo();
            TooltipInfo helperTooltipInfo19 = new TooltipInfo();
            TooltipInfo helperTooltipInfo20 = new TooltipInfo();
            TooltipInfo helperTooltipInfo21 = new TooltipInfo();
            helperTooltipInfo17.ItemType = TooltipType.TITLE;
            helperTooltipInfo17.Text = "Property upscaling";
            helperTooltipInfo18.ItemType = TooltipType.ITEM;
            helperTooltipInfo18.Text = "Once an input grid is selected, you can drop properties from its property folder into the list.";
            helperTooltipInfo19.ItemType = TooltipType.ITEM;
            helperTooltipInfo19.Text = "When a property in the list is selected, specific upscaling options will be presented.";
            helperTooltipInfo20.ItemType = TooltipType.ITEM;
            helperTooltipInfo20.Text = "You can add the same input property several times to compare different settings.";
            helperTooltipInfo21.ItemType = TooltipType.ITEM;
            helperTooltipInfo21.Text = "It is much faster to upscale many properties together rather than one at a time," +
                " as volume calculations can be re-used.";
            ttiarr = new TooltipInfo[] {
        helperTooltipInfo17,
        helperTooltipInfo18,
        helperTooltipInfo19,
        helperTooltipInfo20,
        helperTooltipInfo21};
            this.tooltips_.GetTooltip(hint_property_upscaling_).AddRange(ttiarr);
            // 
            // pic_position_box_
            // 
            this.pic_position_box_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.pic_position_box_.Location = new System.Drawing.Point(161, 88);
            this.pic_position_box_.Name = "pic_position_box_";
            this.pic_position_box_.Size = new System.Drawing.Size(415, 329);
            this.pic_position_box_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_position_box_.TabIndex = 20;
            this.pic_position_box_.TabStop = false;
            this.pic_position_box_.Visible = false;
            // 
            // cb_method_
            // 
            this.cb_method_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_method_.FormattingEnabled = true;
            this.cb_method_.Location = new System.Drawing.Point(210, 62);
            this.cb_method_.Name = "cb_method_";
            this.cb_method_.Size = new System.Drawing.Size(202, 20);
            this.cb_method_.TabIndex = 9;
            // 
            // lbl_method_
            // 
            this.lbl_method_.AutoSize = true;
            this.lbl_method_.Location = new System.Drawing.Point(158, 65);
            this.lbl_method_.Name = "lbl_method_";
            this.lbl_method_.Size = new System.Drawing.Size(46, 13);
            this.lbl_method_.TabIndex = 8;
            this.lbl_method_.Text = "Method:";
            // 
            // new_name_
            // 
            this.new_name_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.new_name_.Location = new System.Drawing.Point(330, 34);
            this.new_name_.Name = "new_name_";
            this.new_name_.Size = new System.Drawing.Size(238, 20);
            this.new_name_.TabIndex = 6;
            // 
            // create_new_
            // 
            this.create_new_.AutoSize = true;
            this.create_new_.Location = new System.Drawing.Point(172, 35);
            this.create_new_.Name = "create_new_";
            this.create_new_.Size = new System.Drawing.Size(132, 17);
            this.create_new_.TabIndex = 5;
            this.create_new_.TabStop = true;
            this.create_new_.Text = "Name of new property:";
            this.create_new_.UseVisualStyleBackColor = true;
            // 
            // cb_output_property_
            // 
            this.cb_output_property_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_output_property_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_output_property_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_output_property_.FormattingEnabled = true;
            this.cb_output_property_.ItemHeight = 14;
            this.cb_output_property_.Location = new System.Drawing.Point(330, 6);
            this.cb_output_property_.Name = "cb_output_property_";
            this.cb_output_property_.Size = new System.Drawing.Size(241, 20);
            this.cb_output_property_.TabIndex = 2;
            // 
            // overwrite_existing_
            // 
            this.overwrite_existing_.AutoSize = true;
            this.overwrite_existing_.Location = new System.Drawing.Point(172, 6);
            this.overwrite_existing_.Name = "overwrite_existing_";
            this.overwrite_existing_.Size = new System.Drawing.Size(152, 17);
            this.overwrite_existing_.TabIndex = 1;
            this.overwrite_existing_.TabStop = true;
            this.overwrite_existing_.Text = "Overwrite existing property:";
            this.overwrite_existing_.UseVisualStyleBackColor = true;
            // 
            // list_properties_
            // 
            this.list_properties_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.list_properties_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.list_properties_.FormattingEnabled = true;
            this.list_properties_.HorizontalScrollbar = true;
            this.list_properties_.ItemHeight = 17;
            this.list_properties_.Location = new System.Drawing.Point(6, 65);
            this.list_properties_.Name = "list_properties_";
            this.list_properties_.Size = new System.Drawing.Size(149, 344);
            this.list_properties_.TabIndex = 7;
            // 
            // btn_property_delete_
            // 
            this.btn_property_delete_.BitmapId = "IDB_BUTTON_ROW_DELETE";
            this.btn_property_delete_.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_property_delete_.Location = new System.Drawing.Point(36, 35);
            this.btn_property_delete_.Name = "btn_property_delete_";
            this.btn_property_delete_.Size = new System.Drawing.Size(24, 24);
            this.btn_property_delete_.TabIndex = 4;
            ttiarr = new TooltipInfo[1];
            ttiarr[0] = new TooltipInfo();
            ttiarr[0].Text = "Remove the selected item(s) from the list.";
            this.tooltips_.GetTooltip(btn_property_delete_).AddRange(ttiarr);
            this.btn_property_delete_.UseVisualStyleBackColor = true;
            // 
            // btn_property_get_
            // 
            this.btn_property_get_.BitmapId = "IDB_BUTTON_GET";
            this.btn_property_get_.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_property_get_.Location = new System.Drawing.Point(6, 35);
            this.btn_property_get_.Name = "btn_property_get_";
            this.btn_property_get_.Size = new System.Drawing.Size(24, 24);
            this.btn_property_get_.TabIndex = 3;
            ttiarr = new TooltipInfo[1];
            ttiarr[0] = new TooltipInfo();
            ttiarr[0].Text = "Drop properties from the property folder into the list.";
            this.tooltips_.GetTooltip(btn_property_get_).AddRange(ttiarr);
            this.btn_property_get_.UseVisualStyleBackColor = true;
            // 
            // uiLabel3
            // 
            this.uiLabel3.AutoSize = true;
            this.uiLabel3.Location = new System.Drawing.Point(32, 6);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(106, 26);
            this.uiLabel3.TabIndex = 0;
            this.uiLabel3.Text = "Properties from input \r\ngrid to scale:";
            // 
            // uiPictureBox4
            // 
            this.uiPictureBox4.Appearance.BitmapId = "IDB_SUBJECT_PROPERTY";
            this.uiPictureBox4.Location = new System.Drawing.Point(6, 6);
            this.uiPictureBox4.Name = "uiPictureBox4";
            this.uiPictureBox4.Size = new System.Drawing.Size(20, 20);
            this.uiPictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.uiPictureBox4.TabIndex = 10;
            this.uiPictureBox4.TabStop = false;
            // 
            // tab_zone_mapping_
            // 
            this.tab_zone_mapping_.Controls.Add(this.chk_customize_);
            this.tab_zone_mapping_.Controls.Add(this.uiLabel7);
            this.tab_zone_mapping_.Controls.Add(this.btn_up_fine_);
            this.tab_zone_mapping_.Controls.Add(this.btn_down_fine_);
            this.tab_zone_mapping_.Controls.Add(this.tbl_table_fine_);
            this.tab_zone_mapping_.Controls.Add(this.btn_up_coarse_);
            this.tab_zone_mapping_.Controls.Add(this.btn_down_coarse_);
            this.tab_zone_mapping_.Controls.Add(this.lbl_fine_grid_text_);
            this.tab_zone_mapping_.Controls.Add(this.lbl_coarse_grid_text_);
            this.tab_zone_mapping_.Controls.Add(this.pic_white_bitmap_);
            this.tab_zone_mapping_.Controls.Add(this.hint_zone_mapping_);
            this.tab_zone_mapping_.Controls.Add(this.hint_customize_);
            this.tab_zone_mapping_.Controls.Add(this.btn_reset_);
            this.tab_zone_mapping_.Controls.Add(this.lbl_line_1_);
            this.tab_zone_mapping_.Controls.Add(this.radio_by_horizon_names_);
            this.tab_zone_mapping_.Controls.Add(this.radio_by_geometry_);
            this.tab_zone_mapping_.Controls.Add(this.radio_by_history_);
            this.tab_zone_mapping_.Controls.Add(this.tbl_table_coarse_);
            this.tab_zone_mapping_.Location = new System.Drawing.Point(4, 22);
            this.tab_zone_mapping_.Name = "tab_zone_mapping_";
            this.tab_zone_mapping_.Padding = new System.Windows.Forms.Padding(3);
            this.tab_zone_mapping_.Size = new System.Drawing.Size(577, 424);
            this.tab_zone_mapping_.TabIndex = 1;
            this.tab_zone_mapping_.Text = "Zone mapping";
            this.tab_zone_mapping_.UseVisualStyleBackColor = true;
            // 
            // chk_customize_
            // 
            this.chk_customize_.AutoSize = true;
            this.chk_customize_.Location = new System.Drawing.Point(6, 61);
            this.chk_customize_.Name = "chk_customize_";
            this.chk_customize_.Size = new System.Drawing.Size(74, 17);
            this.chk_customize_.TabIndex = 5;
            this.chk_customize_.Text = "Customize";
            this.chk_customize_.UseVisualStyleBackColor = true;
            // 
            // uiLabel7
            // 
            this.uiLabel7.AutoSize = true;
            this.uiLabel7.Location = new System.Drawing.Point(42, 7);
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Size = new System.Drawing.Size(103, 39);
            this.uiLabel7.TabIndex = 0;
            this.uiLabel7.Text = "Select the algorithm \r\nto use to generate \r\nthe zone mapping:";
            // 
            // btn_up_fine_
            // 
            this.btn_up_fine_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_up_fine_.BitmapId = "IDB_ARROW_SCROLL_UP";
            this.btn_up_fine_.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_up_fine_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_up_fine_.Location = new System.Drawing.Point(544, 81);
            this.btn_up_fine_.Name = "btn_up_fine_";
            this.btn_up_fine_.Size = new System.Drawing.Size(24, 24);
            this.btn_up_fine_.TabIndex = 12;
            ttiarr = new TooltipInfo[1];
            ttiarr[0] = new TooltipInfo();
            ttiarr[0].Text = "Scroll to top";
            this.tooltips_.GetTooltip(btn_up_fine_).AddRange(ttiarr);
            // 
            // btn_down_fine_
            // 
            this.btn_down_fine_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_down_fine_.BitmapId = "IDB_ARROW_SCROLL_DOWN";
            this.btn_down_fine_.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_down_fine_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_down_fine_.Location = new System.Drawing.Point(519, 81);
            this.btn_down_fine_.Name = "btn_down_fine_";
            this.btn_down_fine_.Size = new System.Drawing.Size(24, 24);
            this.btn_down_fine_.TabIndex = 11;
            ttiarr = new TooltipInfo[1];
            ttiarr[0] = new TooltipInfo();
            ttiarr[0].Text = "Scroll to bottom";
            this.tooltips_.GetTooltip(btn_down_fine_).AddRange(ttiarr);
            // 
            // tbl_table_fine_
            // 
            this.tbl_table_fine_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbl_table_fine_.Location = new System.Drawing.Point(325, 112);
            this.tbl_table_fine_.Name = "tbl_table_fine_";
            this.tbl_table_fine_.Size = new System.Drawing.Size(242, 306);
            this.tbl_table_fine_.SmartSizeBox = false;
            this.tbl_table_fine_.TabIndex = 14;
            this.tbl_table_fine_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbl_table_fine_.HighlightFrozenLine = false;
            // 
            // btn_up_coarse_
            // 
            this.btn_up_coarse_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_up_coarse_.BitmapId = "IDB_ARROW_SCROLL_UP";
            this.btn_up_coarse_.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_up_coarse_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_up_coarse_.Location = new System.Drawing.Point(295, 81);
            this.btn_up_coarse_.Name = "btn_up_coarse_";
            this.btn_up_coarse_.Size = new System.Drawing.Size(24, 24);
            this.btn_up_coarse_.TabIndex = 9;
            ttiarr = new TooltipInfo[1];
            ttiarr[0] = new TooltipInfo();
            ttiarr[0].Text = "Scroll to top";
            this.tooltips_.GetTooltip(btn_up_coarse_).AddRange(ttiarr);
            // 
            // btn_down_coarse_
            // 
            this.btn_down_coarse_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_down_coarse_.BitmapId = "IDB_ARROW_SCROLL_DOWN";
            this.btn_down_coarse_.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_down_coarse_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_down_coarse_.Location = new System.Drawing.Point(270, 81);
            this.btn_down_coarse_.Name = "btn_down_coarse_";
            this.btn_down_coarse_.Size = new System.Drawing.Size(24, 24);
            this.btn_down_coarse_.TabIndex = 8;
            ttiarr = new TooltipInfo[1];
            ttiarr[0] = new TooltipInfo();
            ttiarr[0].Text = "Scroll to bottom";
            this.tooltips_.GetTooltip(btn_down_coarse_).AddRange(ttiarr);
            // 
            // lbl_fine_grid_text_
            // 
            this.lbl_fine_grid_text_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_fine_grid_text_.AutoSize = true;
            this.lbl_fine_grid_text_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_fine_grid_text_.Location = new System.Drawing.Point(322, 78);
            this.lbl_fine_grid_text_.Name = "lbl_fine_grid_text_";
            this.lbl_fine_grid_text_.Size = new System.Drawing.Size(118, 26);
            this.lbl_fine_grid_text_.TabIndex = 10;
            this.lbl_fine_grid_text_.Text = "Zones in the input grid: \r\n(For reference only)";
            // 
            // lbl_coarse_grid_text_
            // 
            this.lbl_coarse_grid_text_.AutoSize = true;
            this.lbl_coarse_grid_text_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_coarse_grid_text_.Location = new System.Drawing.Point(6, 81);
            this.lbl_coarse_grid_text_.Name = "lbl_coarse_grid_text_";
            this.lbl_coarse_grid_text_.Size = new System.Drawing.Size(198, 26);
            this.lbl_coarse_grid_text_.TabIndex = 7;
            this.lbl_coarse_grid_text_.Text = "Specify a range of layers in the input grid\r\ncorresponding to each output grid l" +
                "ayer:";
            // 
            // pic_white_bitmap_
            // 
            this.pic_white_bitmap_.Appearance.BitmapId = "IDB_PROCESS_SUZ_MAP";
            this.pic_white_bitmap_.BackColor = System.Drawing.Color.White;
            this.pic_white_bitmap_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pic_white_bitmap_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pic_white_bitmap_.Location = new System.Drawing.Point(6, 6);
            this.pic_white_bitmap_.Name = "pic_white_bitmap_";
            this.pic_white_bitmap_.Size = new System.Drawing.Size(30, 26);
            this.pic_white_bitmap_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_white_bitmap_.TabIndex = 19;
            this.pic_white_bitmap_.TabStop = false;
            this.pic_white_bitmap_.Text = "1656";
            // 
            // hint_zone_mapping_
            // 
            this.hint_zone_mapping_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.hint_zone_mapping_.Location = new System.Drawing.Point(375, 21);
            this.hint_zone_mapping_.Name = "hint_zone_mapping_";
            this.hint_zone_mapping_.Size = new System.Drawing.Size(20, 20);
            this.hint_zone_mapping_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.hint_zone_mapping_.TabIndex = 34;
            this.hint_zone_mapping_.TabStop = false;
            this.hint_zone_mapping_.Text = "1694";
            TooltipInfo helperTooltipInfo1 = new TooltipInfo();
            helperTooltipInfo1.ItemType = TooltipType.TITLE;
            helperTooltipInfo1.Text = "Zone mapping";
            TooltipInfo helperTooltipInfo2 = new TooltipInfo();
            helperTooltipInfo2.BitmapId = "IDB_PROCESS_SUZ_MAP_BIG";
            helperTooltipInfo2.ItemType = TooltipType.ITEM;
            helperTooltipInfo2.Text = resources.GetString("tooltipInfo26.Text");
            TooltipInfo helperTooltipInfo3 = new TooltipInfo();
            helperTooltipInfo3.ItemType = TooltipType.ITEM;
            helperTooltipInfo3.Text = resources.GetString("tooltipInfo27.Text");
            TooltipInfo helperTooltipInfo4 = new TooltipInfo();
            helperTooltipInfo4.ItemType = TooltipType.ITEM;
            helperTooltipInfo4.Text = "By unique horizon names: horizons in the grids are matched by name, and layers a" +
                "re mapped to those with corresponding horizons above and below.";
            TooltipInfo helperTooltipInfo5 = new TooltipInfo();
            helperTooltipInfo5.ItemType = TooltipType.ITEM;
            helperTooltipInfo5.Text = "By grid geometry layering: maps each layer in the input grid to the layer in the" +
                " output grid which it intersects most.";
            TooltipInfo helperTooltipInfo22 = new TooltipInfo();
            helperTooltipInfo22.ItemType = TooltipType.ITEM;
            helperTooltipInfo22.Text = "By layering history...: examines the previous processes run on each grid in an a" +
                "ttempt to draw a layering correspondence.";
            ttiarr = new TooltipInfo[] {
        helperTooltipInfo1,
        helperTooltipInfo2,
        helperTooltipInfo3,
        helperTooltipInfo4,
        helperTooltipInfo5,
        helperTooltipInfo22};
            this.tooltips_.GetTooltip(hint_zone_mapping_).AddRange(ttiarr);
            // 
            // hint_customize_
            // 
            this.hint_customize_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.hint_customize_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.hint_customize_.Location = new System.Drawing.Point(450, 58);
            this.hint_customize_.Name = "hint_customize_";
            this.hint_customize_.Size = new System.Drawing.Size(20, 20);
            this.hint_customize_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.hint_customize_.TabIndex = 27;
            this.hint_customize_.TabStop = false;
            this.hint_customize_.Text = "1694";
            TooltipInfo helperTooltipInfo23 = new TooltipInfo();
            TooltipInfo helperTooltipInfo24 = new TooltipInfo();
            TooltipInfo helperTooltipInfo25 = new TooltipInfo();
            helperTooltipInfo23.ItemType = TooltipType.TITLE;
            helperTooltipInfo23.Text = "Customize";
            helperTooltipInfo24.ItemType = TooltipType.ITEM;
            helperTooltipInfo24.Text = "You can edit the zone mapping in detail if you tick the customize box.";
            helperTooltipInfo25.ItemType = TooltipType.ITEM;
            helperTooltipInfo25.Text = " In this case the numbers specified in the grid below will be used exactly." +
                " If the grid geometry changes then the customized zone mapping must be reviewed and changed appropriately.";
            ttiarr = new TooltipInfo[] {
        helperTooltipInfo23,
        helperTooltipInfo24,
        helperTooltipInfo25};
            this.tooltips_.GetTooltip(hint_customize_).AddRange(ttiarr);
            // 
            // btn_reset_
            // 
            this.btn_reset_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_reset_.BitmapId = "IDB_BUTTON_RESET";
            this.btn_reset_.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_reset_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_reset_.Location = new System.Drawing.Point(545, 6);
            this.btn_reset_.Name = "btn_reset_";
            this.btn_reset_.Size = new System.Drawing.Size(24, 24);
            this.btn_reset_.TabIndex = 4;
            ttiarr = new TooltipInfo[1];
            ttiarr[0] = new TooltipInfo();
            ttiarr[0].Text = "Reset zone mapping.";
            this.tooltips_.GetTooltip(btn_reset_).AddRange(ttiarr);
            // 
            // lbl_line_1_
            // 
            this.lbl_line_1_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_line_1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_line_1_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_line_1_.Location = new System.Drawing.Point(86, 68);
            this.lbl_line_1_.Name = "lbl_line_1_";
            this.lbl_line_1_.Size = new System.Drawing.Size(355, 2);
            this.lbl_line_1_.TabIndex = 6;
            // 
            // radio_by_horizon_names_
            // 
            this.radio_by_horizon_names_.AutoSize = true;
            this.radio_by_horizon_names_.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radio_by_horizon_names_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radio_by_horizon_names_.Location = new System.Drawing.Point(151, 5);
            this.radio_by_horizon_names_.Name = "radio_by_horizon_names_";
            this.radio_by_horizon_names_.Size = new System.Drawing.Size(149, 18);
            this.radio_by_horizon_names_.TabIndex = 1;
            this.radio_by_horizon_names_.Text = "By unique horizon names";
            // 
            // radio_by_geometry_
            // 
            this.radio_by_geometry_.AutoSize = true;
            this.radio_by_geometry_.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radio_by_geometry_.Checked = true;
            this.radio_by_geometry_.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radio_by_geometry_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radio_by_geometry_.Location = new System.Drawing.Point(151, 23);
            this.radio_by_geometry_.Name = "radio_by_geometry_";
            this.radio_by_geometry_.Size = new System.Drawing.Size(148, 18);
            this.radio_by_geometry_.TabIndex = 2;
            this.radio_by_geometry_.TabStop = true;
            this.radio_by_geometry_.Text = "By grid geometry layering";
            // 
            // radio_by_history_
            // 
            this.radio_by_history_.AutoSize = true;
            this.radio_by_history_.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radio_by_history_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radio_by_history_.Location = new System.Drawing.Point(151, 41);
            this.radio_by_history_.Name = "radio_by_history_";
            this.radio_by_history_.Size = new System.Drawing.Size(220, 18);
            this.radio_by_history_.TabIndex = 3;
            this.radio_by_history_.Text = "By layering history in previous processes";
            // 
            // tbl_table_coarse_
            // 
            this.tbl_table_coarse_.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbl_table_coarse_.Location = new System.Drawing.Point(6, 112);
            this.tbl_table_coarse_.Name = "tbl_table_coarse_";
            this.tbl_table_coarse_.Size = new System.Drawing.Size(313, 306);
            this.tbl_table_coarse_.SmartSizeBox = false;
            this.tbl_table_coarse_.TabIndex = 13;
            this.tbl_table_coarse_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbl_table_coarse_.HighlightFrozenLine = false;
            // 
            // hint_ensure_values_hint_
            // 
            this.hint_ensure_values_hint_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.hint_ensure_values_hint_.Location = new System.Drawing.Point(151, 17);
            this.hint_ensure_values_hint_.Name = "hint_ensure_values_hint_";
            this.hint_ensure_values_hint_.Size = new System.Drawing.Size(20, 20);
            this.hint_ensure_values_hint_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.hint_ensure_values_hint_.TabIndex = 21;
            this.hint_ensure_values_hint_.TabStop = false;
            this.hint_ensure_values_hint_.Text = "1694";
            TooltipInfo helperTooltipInfo26 = new TooltipInfo();
            TooltipInfo helperTooltipInfo27 = new TooltipInfo();
            TooltipInfo helperTooltipInfo28 = new TooltipInfo();
            helperTooltipInfo26.ItemType = TooltipType.TITLE;
            helperTooltipInfo26.Text = "Ensure value in all cells";
            helperTooltipInfo27.ItemType = TooltipType.ITEM;
            helperTooltipInfo27.Text = "Assigns a value to all cells that are undefined after upscaling, by looking at t" +
                "he neighboring cells.";
            helperTooltipInfo28.ItemType = TooltipType.ITEM;
            helperTooltipInfo28.Text = "Note that if a filter or boundary is used then this will also restrict the cells" +
                " populated in this post-processing step.";
            ttiarr = new TooltipInfo[] {
        helperTooltipInfo26,
        helperTooltipInfo27,
        helperTooltipInfo28};
            this.tooltips_.GetTooltip(hint_ensure_values_hint_).AddRange(ttiarr);
            // 
            // hint_accuracy_
            // 
            this.hint_accuracy_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.hint_accuracy_.Location = new System.Drawing.Point(86, 27);
            this.hint_accuracy_.Name = "hint_accuracy_";
            this.hint_accuracy_.Size = new System.Drawing.Size(20, 20);
            this.hint_accuracy_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.hint_accuracy_.TabIndex = 19;
            this.hint_accuracy_.TabStop = false;
            this.hint_accuracy_.Text = "1694";
            TooltipInfo helperTooltipInfo29 = new TooltipInfo();
            TooltipInfo helperTooltipInfo30 = new TooltipInfo();
            TooltipInfo helperTooltipInfo31 = new TooltipInfo();
            TooltipInfo helperTooltipInfo32 = new TooltipInfo();
            TooltipInfo helperTooltipInfo33 = new TooltipInfo();
            TooltipInfo helperTooltipInfo34 = new TooltipInfo();
            TooltipInfo helperTooltipInfo35 = new TooltipInfo();
            helperTooltipInfo29.ItemType = TooltipType.TITLE;
            helperTooltipInfo29.Text = "Cell matching";
            helperTooltipInfo30.ItemType = TooltipType.ITEM;
            helperTooltipInfo30.Text = resources.GetString("tooltipInfo39.Text");
            helperTooltipInfo31.BitmapId = "IDB_PROCESS_SUP_CENTER_INSIDE_WEIGHTING";
            helperTooltipInfo31.ItemType = TooltipType.ITEM;
            helperTooltipInfo31.Text = "Centre inside";
            helperTooltipInfo32.ItemType = TooltipType.ITEM;
            helperTooltipInfo32.Text = resources.GetString("tooltipInfo41.Text");
            helperTooltipInfo33.BitmapId = "IDB_PROCESS_SUP_INTERSECTING_WEIGHTING";
            helperTooltipInfo33.ItemType = TooltipType.ITEM;
            helperTooltipInfo33.Text = "Exact intersection";
            helperTooltipInfo34.ItemType = TooltipType.ITEM;
            helperTooltipInfo34.Text = "Note: these options do not apply to the tensor upscaling methods, which always u" +
                "se simplified accuracy.";
            helperTooltipInfo35.ItemType = TooltipType.ITEM;
            helperTooltipInfo35.Text = resources.GetString("tooltipInfo44.Text");
            ttiarr = new TooltipInfo[] {
        helperTooltipInfo29,
        helperTooltipInfo30,
        helperTooltipInfo31,
        helperTooltipInfo32,
        helperTooltipInfo33,
        helperTooltipInfo34,
        helperTooltipInfo35};
            this.tooltips_.GetTooltip(hint_accuracy_).AddRange(ttiarr);
            // 
            // hint_use_downscale_
            // 
            this.hint_use_downscale_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.hint_use_downscale_.Location = new System.Drawing.Point(197, 62);
            this.hint_use_downscale_.Name = "hint_use_downscale_";
            this.hint_use_downscale_.Size = new System.Drawing.Size(20, 20);
            this.hint_use_downscale_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.hint_use_downscale_.TabIndex = 18;
            this.hint_use_downscale_.TabStop = false;
            this.hint_use_downscale_.Text = "1694";
            TooltipInfo helperTooltipInfo36 = new TooltipInfo();
            TooltipInfo helperTooltipInfo37 = new TooltipInfo();
            TooltipInfo helperTooltipInfo38 = new TooltipInfo();
            TooltipInfo helperTooltipInfo39 = new TooltipInfo();
            TooltipInfo helperTooltipInfo40 = new TooltipInfo();
            TooltipInfo helperTooltipInfo41 = new TooltipInfo();
            helperTooltipInfo36.ItemType = TooltipType.TITLE;
            helperTooltipInfo36.Text = "Downscale by matching geometry";
            helperTooltipInfo37.ItemType = TooltipType.ITEM;
            helperTooltipInfo37.Text = "Use this option when you are taking the properties from a coarse grid into a fin" +
                "e grid.";
            helperTooltipInfo38.ItemType = TooltipType.ITEM;
            helperTooltipInfo38.Text = "The algorithm works as follows: Find the coarse grid cell that contains the cente" +
                "r of the fine grid cell. Set the property value equal to the value from this cel" +
                "l.";
            helperTooltipInfo39.ItemType = TooltipType.ITEM;
            helperTooltipInfo39.Text = "Note that the zone mapping is used. I.e. the coarse grid cell must lie within th" +
                "e zone mapping layers.";
            helperTooltipInfo40.BitmapId = "IDB_PROCESS_SUP_DOWNSCALING";
            helperTooltipInfo40.ItemType = TooltipType.ITEM;
            helperTooltipInfo40.Text = "Typically useful when upscaling from an irregular grid to a box (regular) grid (" +
                "since the zones no longer can be matched)";
            helperTooltipInfo41.ItemType = TooltipType.ITEM;
            helperTooltipInfo41.Text = "In this case, the input grid should be the coarse grid, and the output (active) " +
                "grid should be the fine grid";
            ttiarr = new TooltipInfo[] {
        helperTooltipInfo36,
        helperTooltipInfo37,
        helperTooltipInfo38,
        helperTooltipInfo39,
        helperTooltipInfo40,
        helperTooltipInfo41};
            this.tooltips_.GetTooltip(hint_use_downscale_).AddRange(ttiarr);
            // 
            // hint_layer_on_
            // 
            this.hint_layer_on_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.hint_layer_on_.Location = new System.Drawing.Point(197, 39);
            this.hint_layer_on_.Name = "hint_layer_on_";
            this.hint_layer_on_.Size = new System.Drawing.Size(20, 20);
            this.hint_layer_on_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.hint_layer_on_.TabIndex = 17;
            this.hint_layer_on_.TabStop = false;
            this.hint_layer_on_.Text = "1694";
            TooltipInfo helperTooltipInfo42 = new TooltipInfo();
            TooltipInfo helperTooltipInfo43 = new TooltipInfo();
            TooltipInfo helperTooltipInfo44 = new TooltipInfo();
            TooltipInfo helperTooltipInfo45 = new TooltipInfo();
            TooltipInfo helperTooltipInfo46 = new TooltipInfo();
            helperTooltipInfo42.ItemType = TooltipType.TITLE;
            helperTooltipInfo42.Text = "Upscale by matching geometry";
            helperTooltipInfo43.ItemType = TooltipType.ITEM;
            helperTooltipInfo43.Text = "Match actual z-levels (not only x-y).";
            helperTooltipInfo44.ItemType = TooltipType.ITEM;
            helperTooltipInfo44.Text = "When using averaging, you will also stay within the bounds specified in the zone" +
                " mapping. By setting the bounds from first to last layer, you are effectively no" +
                "t using the zone mapping at all.";
            helperTooltipInfo45.ItemType = TooltipType.ITEM;
            helperTooltipInfo45.Text = "When using tensor upscaling, the zone mapping will not be used.";
            helperTooltipInfo46.BitmapId = "IDB_PROCESS_SUP_UPSCALING";
            helperTooltipInfo46.ItemType = TooltipType.ITEM;
            helperTooltipInfo46.Text = "Typically useful when upscaling from an irregular grid to a box (regular) grid (" +
                "since the zones no longer can be matched)";
            ttiarr = new TooltipInfo[] {
        helperTooltipInfo42,
        helperTooltipInfo43,
        helperTooltipInfo44,
        helperTooltipInfo45,
        helperTooltipInfo46};
            this.tooltips_.GetTooltip(hint_layer_on_).AddRange(ttiarr);
            // 
            // hint_forced_layer_sampling_
            // 
            this.hint_forced_layer_sampling_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.hint_forced_layer_sampling_.Location = new System.Drawing.Point(197, 16);
            this.hint_forced_layer_sampling_.Name = "hint_forced_layer_sampling_";
            this.hint_forced_layer_sampling_.Size = new System.Drawing.Size(20, 20);
            this.hint_forced_layer_sampling_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.hint_forced_layer_sampling_.TabIndex = 16;
            this.hint_forced_layer_sampling_.TabStop = false;
            this.hint_forced_layer_sampling_.Text = "1694";
            TooltipInfo helperTooltipInfo47 = new TooltipInfo();
            TooltipInfo helperTooltipInfo48 = new TooltipInfo();
            TooltipInfo helperTooltipInfo49 = new TooltipInfo();
            TooltipInfo helperTooltipInfo50 = new TooltipInfo();
            helperTooltipInfo47.ItemType = TooltipType.TITLE;
            helperTooltipInfo47.Text = "Forced layer sampling";
            helperTooltipInfo48.ItemType = TooltipType.ITEM;
            helperTooltipInfo48.Text = "Include all layers within the bounds specified in the zone mapping.";
            helperTooltipInfo49.ItemType = TooltipType.ITEM;
            helperTooltipInfo49.Text = "Works both for upscaling and down scaling.";
            helperTooltipInfo50.BitmapId = "IDB_PROCESS_SUP_FORCED_LAYER";
            helperTooltipInfo50.ItemType = TooltipType.ITEM;
            helperTooltipInfo50.Text = "Typically useful when upscaling between two irregular cell grids.";
            ttiarr = new TooltipInfo[] {
        helperTooltipInfo47,
        helperTooltipInfo48,
        helperTooltipInfo49,
        helperTooltipInfo50};
            this.tooltips_.GetTooltip(hint_forced_layer_sampling_).AddRange(ttiarr);
            // 
            // check_ensure_
            // 
            this.check_ensure_.AutoSize = true;
            this.check_ensure_.Checked = true;
            this.check_ensure_.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_ensure_.Location = new System.Drawing.Point(6, 19);
            this.check_ensure_.Name = "check_ensure_";
            this.check_ensure_.Size = new System.Drawing.Size(136, 17);
            this.check_ensure_.TabIndex = 16;
            this.check_ensure_.Text = "Ensure value in all cells";
            this.check_ensure_.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radio_exact_);
            this.panel2.Controls.Add(this.radio_simplified_);
            this.panel2.Location = new System.Drawing.Point(6, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(74, 47);
            this.panel2.TabIndex = 12;
            // 
            // radio_exact_
            // 
            this.radio_exact_.AutoSize = true;
            this.radio_exact_.Location = new System.Drawing.Point(3, 22);
            this.radio_exact_.Name = "radio_exact_";
            this.radio_exact_.Size = new System.Drawing.Size(52, 17);
            this.radio_exact_.TabIndex = 1;
            this.radio_exact_.Text = "Exact";
            this.radio_exact_.UseVisualStyleBackColor = true;
            // 
            // radio_simplified_
            // 
            this.radio_simplified_.AutoSize = true;
            this.radio_simplified_.Checked = true;
            this.radio_simplified_.Location = new System.Drawing.Point(3, 1);
            this.radio_simplified_.Name = "radio_simplified_";
            this.radio_simplified_.Size = new System.Drawing.Size(69, 17);
            this.radio_simplified_.TabIndex = 0;
            this.radio_simplified_.TabStop = true;
            this.radio_simplified_.Text = "Simplified";
            this.radio_simplified_.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radio_downscale_);
            this.panel1.Controls.Add(this.radio_upscale_);
            this.panel1.Controls.Add(this.radio_layered_sampling_);
            this.panel1.Location = new System.Drawing.Point(6, 13);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(190, 71);
            this.panel1.TabIndex = 10;
            // 
            // radio_downscale_
            // 
            this.radio_downscale_.AutoSize = true;
            this.radio_downscale_.Location = new System.Drawing.Point(3, 49);
            this.radio_downscale_.Name = "radio_downscale_";
            this.radio_downscale_.Size = new System.Drawing.Size(184, 17);
            this.radio_downscale_.TabIndex = 2;
            this.radio_downscale_.TabStop = true;
            this.radio_downscale_.Text = "Downscale by matching geometry";
            this.radio_downscale_.UseVisualStyleBackColor = true;
            // 
            // radio_upscale_
            // 
            this.radio_upscale_.AutoSize = true;
            this.radio_upscale_.Checked = true;
            this.radio_upscale_.Location = new System.Drawing.Point(3, 26);
            this.radio_upscale_.Name = "radio_upscale_";
            this.radio_upscale_.Size = new System.Drawing.Size(170, 17);
            this.radio_upscale_.TabIndex = 1;
            this.radio_upscale_.TabStop = true;
            this.radio_upscale_.Text = "Upscale by matching geometry";
            this.radio_upscale_.UseVisualStyleBackColor = true;
            // 
            // radio_layered_sampling_
            // 
            this.radio_layered_sampling_.AutoSize = true;
            this.radio_layered_sampling_.Location = new System.Drawing.Point(3, 3);
            this.radio_layered_sampling_.Name = "radio_layered_sampling_";
            this.radio_layered_sampling_.Size = new System.Drawing.Size(107, 17);
            this.radio_layered_sampling_.TabIndex = 0;
            this.radio_layered_sampling_.TabStop = true;
            this.radio_layered_sampling_.Text = "Layered sampling";
            this.radio_layered_sampling_.UseVisualStyleBackColor = true;
            // 
            // tooltips_
            // 
            this.tooltips_.setHelper(getHelper());
            // 
            // check_filter_
            // 
            this.check_filter_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.check_filter_.Appearances.BitmapId = "IDB_BUTTON_FILTER";
            this.check_filter_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.check_filter_.Location = new System.Drawing.Point(112, 38);
            this.check_filter_.Name = "check_filter_";
            this.check_filter_.Size = new System.Drawing.Size(24, 24);
            this.check_filter_.TabIndex = 27;
            ttiarr = new TooltipInfo[1];
            ttiarr[0] = new TooltipInfo();
            ttiarr[0].Text = "Only populate the output grid cells in the currently active property filter.";
            this.tooltips_.GetTooltip(check_filter_).AddRange(ttiarr);
            // 
            // drop_output_grid_
            // 
            this.drop_output_grid_.AllowDrop = true;
            this.drop_output_grid_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.drop_output_grid_.Enabled = false;
            this.drop_output_grid_.Location = new System.Drawing.Point(152, 4);
            this.drop_output_grid_.Name = "drop_output_grid_";
            this.drop_output_grid_.Size = new System.Drawing.Size(393, 23);
            this.drop_output_grid_.TabIndex = 1;
            this.drop_output_grid_.TabStop = false;
            this.drop_output_grid_.Text = "uiDropSite1";
            // 
            // uiLabel8
            // 
            this.uiLabel8.AutoSize = true;
            this.uiLabel8.Location = new System.Drawing.Point(46, 9);
            this.uiLabel8.Name = "uiLabel8";
            this.uiLabel8.Size = new System.Drawing.Size(100, 13);
            this.uiLabel8.TabIndex = 0;
            this.uiLabel8.Text = "Output grid: (active)";
            // 
            // label4
            // 
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(4, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 18);
            this.label4.TabIndex = 28;
            this.label4.Text = "Use property filter";
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Controls.Add(this.hint_forced_layer_sampling_);
            this.uiGroupBox1.Controls.Add(this.hint_layer_on_);
            this.uiGroupBox1.Controls.Add(this.hint_use_downscale_);
            this.uiGroupBox1.Location = new System.Drawing.Point(3, 93);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(226, 87);
            this.uiGroupBox1.TabIndex = 29;
            this.uiGroupBox1.TabStop = false;
            this.uiGroupBox1.Text = "Sampling method";
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.panel2);
            this.uiGroupBox2.Controls.Add(this.hint_accuracy_);
            this.uiGroupBox2.Location = new System.Drawing.Point(235, 93);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(135, 87);
            this.uiGroupBox2.TabIndex = 30;
            this.uiGroupBox2.TabStop = false;
            this.uiGroupBox2.Text = "Geometric intersection";
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.check_ensure_);
            this.uiGroupBox3.Controls.Add(this.hint_ensure_values_hint_);
            this.uiGroupBox3.Controls.Add(this.label4);
            this.uiGroupBox3.Controls.Add(this.check_filter_);
            this.uiGroupBox3.Location = new System.Drawing.Point(376, 93);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(185, 87);
            this.uiGroupBox3.TabIndex = 31;
            this.uiGroupBox3.TabStop = false;
            this.uiGroupBox3.Text = "Settings";
            // 
            // SupExecutePage2_Design
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uiGroupBox3);
            this.Controls.Add(this.uiGroupBox2);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.drop_output_grid_);
            this.Controls.Add(this.uiLabel8);
            this.Controls.Add(this.tabs_);
            this.Controls.Add(this.uiLabel2);
            this.Controls.Add(this.uiPictureBox3);
            this.Controls.Add(this.drop_boundary_);
            this.Controls.Add(this.btn_boundary_get_);
            this.Controls.Add(this.drop_input_grid_);
            this.Controls.Add(this.btn_input_grid_get_);
            this.Controls.Add(this.uiLabel1);
            this.Controls.Add(this.uiPictureBox2);
            this.Controls.Add(this.uiPictureBox1);
            this.Name = "SupExecutePage2_Design";
            this.Size = new System.Drawing.Size(589, 640);
            this.Text = "Scale up properties";
            ((System.ComponentModel.ISupportInitialize)(uiPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(uiPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(uiPictureBox3)).EndInit();
            tabs_.ResumeLayout(false);
            tab_properties_.ResumeLayout(false);
            tab_properties_.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(hint_method_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(hint_property_upscaling_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pic_position_box_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(uiPictureBox4)).EndInit();
            tab_zone_mapping_.ResumeLayout(false);
            tab_zone_mapping_.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(tbl_table_fine_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pic_white_bitmap_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(hint_zone_mapping_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(hint_customize_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tbl_table_coarse_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(hint_ensure_values_hint_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(hint_accuracy_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(hint_use_downscale_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(hint_layer_on_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(hint_forced_layer_sampling_)).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(tooltips_)).EndInit();
            uiGroupBox1.ResumeLayout(false);
            uiGroupBox2.ResumeLayout(false);
            uiGroupBox3.ResumeLayout(false);
            uiGroupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        protected internal UiHelper hint_property_upscaling_;
        protected internal UiHelper hint_method_;
        private UiLabel uiLabel7;
        protected internal UiEdit ed_exponent_;
        protected internal UiLabel lbl_exponent_;
        protected internal UiHelper hint_accuracy_;
        protected internal UiHelper hint_use_downscale_;
        protected internal UiHelper hint_layer_on_;
        protected internal UiHelper hint_forced_layer_sampling_;
        protected internal RadioButton radio_upscale_;
        private UiLabel uiLabel8;
        /// <summary>
        /// Created disabled, so nothing can be dropped on it until other code enables it.
        /// </summary>
        protected internal UiDropSite drop_output_grid_;
        protected internal UiCheckBox chk_customize_;
        protected internal UiHelper hint_ensure_values_hint_;
        protected internal Label label4;
        /// <summary>
        /// Toggle button; label4 is its caption.
        /// </summary>
        protected internal UiToggleButton check_filter_;
        private UiGroupBox uiGroupBox1;
        private UiGroupBox uiGroupBox2;
        private UiGroupBox uiGroupBox3;
    }
}
