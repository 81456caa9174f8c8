namespace USP_NS
{
    internal class SupSamplingPart_Design : UiBaseDialogs_NS.UiPart
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public SupSamplingPart_Design()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            UiBaseDialogs_NS.TooltipInfo tooltipInfo19 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo20 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo21 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo22 = new UiBaseDialogs_NS.TooltipInfo();
            System.Drawing.Size uiSize1 = new System.Drawing.Size(569, 356);
            System.Drawing.SizeF uiSizeF1 = new System.Drawing.SizeF(6F, 13F);
            System.Drawing.Point uiPoint1 = new System.Drawing.Point(6, 156);
            System.Drawing.Size uiSize2 = new System.Drawing.Size(157, 17);
            System.Drawing.Point uiPoint2 = new System.Drawing.Point(3, 26);
            System.Drawing.Size uiSize3 = new System.Drawing.Size(116, 17);
            System.Drawing.Point uiPoint3 = new System.Drawing.Point(3, 72);
            System.Drawing.Size uiSize4 = new System.Drawing.Size(108, 17);
            System.Drawing.Point uiPoint4 = new System.Drawing.Point(3, 3);
            System.Drawing.Size uiSize5 = new System.Drawing.Size(117, 17);
            System.Drawing.Point uiPoint5 = new System.Drawing.Point(3, 49);
            System.Drawing.Size uiSize6 = new System.Drawing.Size(121, 17);
            System.Drawing.Point uiPoint6 = new System.Drawing.Point(3, 185);
            System.Drawing.Size uiSize7 = new System.Drawing.Size(55, 13);
            System.Drawing.Point uiPoint7 = new System.Drawing.Point(94, 180);
            System.Drawing.Size uiSize8 = new System.Drawing.Size(163, 23);
            System.Drawing.Point uiPoint8 = new System.Drawing.Point(63, 179);
            System.Drawing.Size uiSize9 = new System.Drawing.Size(24, 24);
            System.Drawing.Point uiPoint9 = new System.Drawing.Point(3, 7);
            System.Drawing.Size uiSize10 = new System.Drawing.Size(88, 13);
            System.Drawing.Point uiPoint10 = new System.Drawing.Point(6, 23);
            System.Drawing.Size uiSize11 = new System.Drawing.Size(280, 97);
            System.Drawing.Color uiColor1 = new System.Drawing.Color();
            System.Drawing.Point uiPoint11 = new System.Drawing.Point(257, 3);
            System.Drawing.Size uiSize12 = new System.Drawing.Size(20, 20);
            System.Drawing.Color uiColor2 = new System.Drawing.Color();
            System.Drawing.Point uiPoint12 = new System.Drawing.Point(257, 72);
            System.Drawing.Size uiSize13 = new System.Drawing.Size(20, 20);
            System.Drawing.Color uiColor3 = new System.Drawing.Color();
            System.Drawing.Point uiPoint13 = new System.Drawing.Point(257, 49);
            System.Drawing.Size uiSize14 = new System.Drawing.Size(20, 20);
            System.Drawing.Color uiColor4 = new System.Drawing.Color();
            System.Drawing.Point uiPoint14 = new System.Drawing.Point(257, 26);
            System.Drawing.Size uiSize15 = new System.Drawing.Size(20, 20);
            System.Drawing.Point uiPoint15 = new System.Drawing.Point(3, 132);
            System.Drawing.Size uiSize16 = new System.Drawing.Size(62, 13);
            System.Drawing.Point uiPoint16 = new System.Drawing.Point(94, 13);
            System.Drawing.Size uiSize17 = new System.Drawing.Size(467, 2);
            System.Drawing.Point uiPoint17 = new System.Drawing.Point(71, 138);
            System.Drawing.Size uiSize18 = new System.Drawing.Size(490, 2);
            System.Drawing.Color uiColor5 = new System.Drawing.Color();
            System.Drawing.Point uiPoint18 = new System.Drawing.Point(263, 180);
            System.Drawing.Size uiSize19 = new System.Drawing.Size(20, 20);
            System.Drawing.Point uiPoint19 = new System.Drawing.Point(330, 23);
            System.Drawing.Size uiSize20 = new System.Drawing.Size(215, 40);
            System.Drawing.Point uiPoint20 = new System.Drawing.Point(292, 23);
            System.Drawing.Size uiSize21 = new System.Drawing.Size(32, 33);
            System.Drawing.Point uiPoint21 = new System.Drawing.Point(330, 143);
            System.Drawing.Size uiSize22 = new System.Drawing.Size(215, 69);
            System.Drawing.Point uiPoint22 = new System.Drawing.Point(292, 143);
            System.Drawing.Size uiSize23 = new System.Drawing.Size(32, 33);
            this.chk_use_filter_ = new UiBaseControls_NS.UiCheckBox();
            this.radio_centre_inside_target_ = new System.Windows.Forms.RadioButton();
            this.radio_target_cell_centre_ = new System.Windows.Forms.RadioButton();
            this.radio_all_intersecting_cells_ = new System.Windows.Forms.RadioButton();
            this.radio_zone_mapped_layers_ = new System.Windows.Forms.RadioButton();
            this.uiLabel2 = new UiBaseControls_NS.UiLabel();
            this.drop_boundary_ = new UiBaseControls_NS.UiDropSite();
            this.btn_boundary_get_ = new UiBaseControls_NS.UiButton();
            this.uiLabel1 = new UiBaseControls_NS.UiLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.uiHelper1 = new UiBaseControls_NS.UiHelper();
            this.hint_use_downscale_ = new UiBaseControls_NS.UiHelper();
            this.hint_forced_layer_sampling_ = new UiBaseControls_NS.UiHelper();
            this.hint_layer_on_ = new UiBaseControls_NS.UiHelper();
            this.uiLabel3 = new UiBaseControls_NS.UiLabel();
            this.uiLabel4 = new UiBaseControls_NS.UiLabel();
            this.uiLabel5 = new UiBaseControls_NS.UiLabel();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            this.uiHelper2 = new UiBaseControls_NS.UiHelper();
            this.lbl_warning_ = new System.Windows.Forms.Label();
            this.pic_warning_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_warning_filter_ = new System.Windows.Forms.Label();
            this.pic_warning_filter_ = new UiBaseControls_NS.UiPictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiHelper1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_use_downscale_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_forced_layer_sampling_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_layer_on_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiHelper2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_warning_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_warning_filter_)).BeginInit();
            this.SuspendLayout();
            // 
            // chk_use_filter_
            // 
            this.chk_use_filter_.AutoSize = true;
            this.chk_use_filter_.Location = uiPoint1;
            this.chk_use_filter_.Name = "chk_use_filter_";
            this.chk_use_filter_.Size = uiSize2;
            this.chk_use_filter_.TabIndex = 5;
            this.chk_use_filter_.Text = "Upscale to filtered cells only";
            this.chk_use_filter_.UseVisualStyleBackColor = true;
            // 
            // radio_centre_inside_target_
            // 
            this.radio_centre_inside_target_.AutoSize = true;
            this.radio_centre_inside_target_.Location = uiPoint2;
            this.radio_centre_inside_target_.Name = "radio_centre_inside_target_";
            this.radio_centre_inside_target_.Size = uiSize3;
            this.radio_centre_inside_target_.TabIndex = 2;
            this.radio_centre_inside_target_.Text = "Source cell centers";
            this.radio_centre_inside_target_.UseVisualStyleBackColor = true;
            // 
            // radio_target_cell_centre_
            // 
            this.radio_target_cell_centre_.AutoSize = true;
            this.radio_target_cell_centre_.Location = uiPoint3;
            this.radio_target_cell_centre_.Name = "radio_target_cell_centre_";
            this.radio_target_cell_centre_.Size = uiSize4;
            this.radio_target_cell_centre_.TabIndex = 4;
            this.radio_target_cell_centre_.Text = "Target cell center";
            this.radio_target_cell_centre_.UseVisualStyleBackColor = true;
            // 
            // radio_all_intersecting_cells_
            // 
            this.radio_all_intersecting_cells_.AutoSize = true;
            this.radio_all_intersecting_cells_.Checked = true;
            this.radio_all_intersecting_cells_.Location = uiPoint4;
            this.radio_all_intersecting_cells_.Name = "radio_all_intersecting_cells_";
            this.radio_all_intersecting_cells_.Size = uiSize5;
            this.radio_all_intersecting_cells_.TabIndex = 1;
            this.radio_all_intersecting_cells_.TabStop = true;
            this.radio_all_intersecting_cells_.Text = "All intersecting cells";
            this.radio_all_intersecting_cells_.UseVisualStyleBackColor = true;
            // 
            // radio_zone_mapped_layers_
            // 
            this.radio_zone_mapped_layers_.AutoSize = true;
            this.radio_zone_mapped_layers_.Location = uiPoint5;
            this.radio_zone_mapped_layers_.Name = "radio_zone_mapped_layers_";
            this.radio_zone_mapped_layers_.Size = uiSize6;
            this.radio_zone_mapped_layers_.TabIndex = 3;
            this.radio_zone_mapped_layers_.Text = "Zone-mapped layers";
            this.radio_zone_mapped_layers_.UseVisualStyleBackColor = true;
            // 
            // uiLabel2
            // 
            this.uiLabel2.AutoSize = true;
            this.uiLabel2.Location = uiPoint6;
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = uiSize7;
            this.uiLabel2.TabIndex = 8;
            this.uiLabel2.Text = "Boundary:";
            // 
            // drop_boundary_
            // 
            this.drop_boundary_.AllowDrop = true;
            this.drop_boundary_.Location = uiPoint7;
            this.drop_boundary_.Name = "drop_boundary_";
            this.drop_boundary_.Size = uiSize8;
            this.drop_boundary_.TabIndex = 7;
            this.drop_boundary_.TabStop = false;
            this.drop_boundary_.Text = "uiDropSite1";
            // 
            // btn_boundary_get_
            // 
            this.btn_boundary_get_.BitmapId = "IDB_BUTTON_GET";
            this.btn_boundary_get_.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_boundary_get_.Location = uiPoint8;
            this.btn_boundary_get_.Name = "btn_boundary_get_";
            this.btn_boundary_get_.Size = uiSize9;
            this.btn_boundary_get_.TabIndex = 6;
            this.btn_boundary_get_.UseVisualStyleBackColor = true;
            // 
            // uiLabel1
            // 
            this.uiLabel1.AutoSize = true;
            this.uiLabel1.Location = uiPoint9;
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = uiSize10;
            this.uiLabel1.TabIndex = 22;
            this.uiLabel1.Text = "Sampling method";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.uiHelper1);
            this.panel1.Controls.Add(this.hint_use_downscale_);
            this.panel1.Controls.Add(this.hint_forced_layer_sampling_);
            this.panel1.Controls.Add(this.hint_layer_on_);
            this.panel1.Controls.Add(this.radio_all_intersecting_cells_);
            this.panel1.Controls.Add(this.radio_zone_mapped_layers_);
            this.panel1.Controls.Add(this.radio_target_cell_centre_);
            this.panel1.Controls.Add(this.radio_centre_inside_target_);
            this.panel1.Location = uiPoint10;
            this.panel1.Name = "panel1";
            this.panel1.Size = uiSize11;
            this.panel1.TabIndex = 23;
            // 
            // uiHelper1
            // 
            uiColor1 = System.Drawing.Color.Transparent;
            this.uiHelper1.BackColor = uiColor1;
            this.uiHelper1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.uiHelper1.Location = uiPoint11;
            this.uiHelper1.Name = "uiHelper1";
            this.uiHelper1.Size = uiSize12;
            this.uiHelper1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.uiHelper1.TabIndex = 26;
            this.uiHelper1.TabStop = false;
            this.uiHelper1.Text = "1694";
            tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.Heading;
            tooltipInfo1.Text = "All intersecting cells";
            tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.Normal;
            tooltipInfo2.Text = "For each target cell, samples all source cells overlapping the target cell.";
            tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Normal;
            tooltipInfo3.Text = "If a source cell is not included in the zone mapping for a given target cell, it" +
                " is not included in the sampling for that target cell.";
            tooltipInfo4.BitmapId = "IDB_PROCESS_SUP_UPSCALING";
            tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.Normal;
            tooltipInfo4.Text = "Appropriate for upscaling in most cases, particularly for scalar properties. Recom" +
                "mended particularly if upscaling by a scale factor of 3 or less in each directio" +
                "n.";
            tooltipInfo5.BitmapId = "IDB_PROCESS_SUP_INTERSECTING_WEIGHTING";
            tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.Normal;
            tooltipInfo5.Text = "For volume-weighted averaging, the volume of intersection between each source cell" +
                " and the target cell are used as weights.";
            this.tooltips_.GetTooltip(this.uiHelper1).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
                        tooltipInfo1,
                        tooltipInfo2,
                        tooltipInfo3,
                        tooltipInfo4,
                        tooltipInfo5});
            // 
            // hint_use_downscale_
            // 
            uiColor2 = System.Drawing.Color.Transparent;
            this.hint_use_downscale_.BackColor = uiColor2;
            this.hint_use_downscale_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.hint_use_downscale_.Location = uiPoint12;
            this.hint_use_downscale_.Name = "hint_use_downscale_";
            this.hint_use_downscale_.Size = uiSize13;
            this.hint_use_downscale_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.hint_use_downscale_.TabIndex = 25;
            this.hint_use_downscale_.TabStop = false;
            this.hint_use_downscale_.Text = "1694";
            tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.Heading;
            tooltipInfo6.Text = "Target cell center";
            tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.Normal;
            tooltipInfo7.Text = "Finds the source property value at the center of the target cell.";
            tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.Normal;
            tooltipInfo8.Text = "If the source cell is outside the zone mapping of the target cell, the target cel" +
                "l gets an undefined value.";
            tooltipInfo9.BitmapId = "IDB_PROCESS_SUP_DOWNSCALING";
            tooltipInfo9.ItemType = UiBaseDialogs_NS.TooltipType.Normal;
            tooltipInfo9.Text = "This can be used to downscale, or to quickly transfer properties between grid cop" +
                "ies.";
            this.tooltips_.GetTooltip(this.hint_use_downscale_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
                        tooltipInfo6,
                        tooltipInfo7,
                        tooltipInfo8,
                        tooltipInfo9});
            // 
            // hint_forced_layer_sampling_
            // 
            uiColor3 = System.Drawing.Color.Transparent;
            this.hint_forced_layer_sampling_.BackColor = uiColor3;
            this.hint_forced_layer_sampling_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.hint_forced_layer_sampling_.Location = uiPoint13;
            this.hint_forced_layer_sampling_.Name = "hint_forced_layer_sampling_";
            this.hint_forced_layer_sampling_.Size = uiSize14;
            this.hint_forced_layer_sampling_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.hint_forced_layer_sampling_.TabIndex = 24;
            this.hint_forced_layer_sampling_.TabStop = false;
            this.hint_forced_layer_sampling_.Text = "1694";
            tooltipInfo10.ItemType = UiBaseDialogs_NS.TooltipType.Heading;
            tooltipInfo10.Text = "Zone-mapped layers";
            tooltipInfo11.ItemType = UiBaseDialogs_NS.TooltipType.Normal;
            tooltipInfo11.Text = "For each target cell, finds columns of source cells with at least one zone-mapped" +
                " cell center inside the target cell.";
            tooltipInfo12.ItemType = UiBaseDialogs_NS.TooltipType.Normal;
            tooltipInfo12.Text = "All zone-mapped cells in such columns are included in the sampling.";
            tooltipInfo13.ItemType = UiBaseDialogs_NS.TooltipType.Normal;
            tooltipInfo13.Text = "If no such columns exist, all intersecting cells are sampled instead.";
            tooltipInfo14.BitmapId = "IDB_PROCESS_SUP_FORCED_LAYER";
            tooltipInfo14.ItemType = UiBaseDialogs_NS.TooltipType.Normal;
            tooltipInfo14.Text = "Appropriate for upscaling to global grids which have the same faults as the sourc" +
                "e grid.";
            this.tooltips_.GetTooltip(this.hint_forced_layer_sampling_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
                        tooltipInfo10,
                        tooltipInfo11,
                        tooltipInfo12,
                        tooltipInfo13,
                        tooltipInfo14});
            // 
            // hint_layer_on_
            // 
            uiColor4 = System.Drawing.Color.Transparent;
            this.hint_layer_on_.BackColor = uiColor4;
            this.hint_layer_on_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.hint_layer_on_.Location = uiPoint14;
            this.hint_layer_on_.Name = "hint_layer_on_";
            this.hint_layer_on_.Size = uiSize15;
            this.hint_layer_on_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.hint_layer_on_.TabIndex = 23;
            this.hint_layer_on_.TabStop = false;
            this.hint_layer_on_.Text = "1694";
            tooltipInfo15.ItemType = UiBaseDialogs_NS.TooltipType.Heading;
            tooltipInfo15.Text = "Cells with center inside target cell";
            tooltipInfo16.ItemType = UiBaseDialogs_NS.TooltipType.Normal;
            tooltipInfo16.Text = "For each target cell, samples source cells whose centers are contained in the ta" +
                "rget cell.";
            tooltipInfo17.ItemType = UiBaseDialogs_NS.TooltipType.Normal;
            tooltipInfo17.Text = "If a source cell is not included in the zone mapping for a given target cell, it" +
                " is not included in the sampling for that target cell.";
            tooltipInfo18.BitmapId = "IDB_PROCESS_SUP_UPSCALING";
            tooltipInfo18.ItemType = UiBaseDialogs_NS.TooltipType.Normal;
            tooltipInfo18.Text = "Appropriate for upscaling to global grids and between grids with closely aligned" +
                " geometry, or when upscaling by a scale factor of more than 3 in some direction" +
                "s.";
            tooltipInfo19.BitmapId = "IDB_PROCESS_SUP_CENTER_INSIDE_WEIGHTING";
            tooltipInfo19.ItemType = UiBaseDialogs_NS.TooltipType.Normal;
            tooltipInfo19.Text = "For volume-weighted averaging, the volume of a source cell is used as the weight " +
                "for that source cell.";
            this.tooltips_.GetTooltip(this.hint_layer_on_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
                        tooltipInfo15,
                        tooltipInfo16,
                        tooltipInfo17,
                        tooltipInfo18,
                        tooltipInfo19});
            // 
            // uiLabel3
            // 
            this.uiLabel3.AutoSize = true;
            this.uiLabel3.Location = uiPoint15;
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = uiSize16;
            this.uiLabel3.TabIndex = 24;
            this.uiLabel3.Text = "Target cells";
            // 
            // uiLabel4
            // 
            this.uiLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiLabel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.uiLabel4.Location = uiPoint16;
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Size = uiSize17;
            this.uiLabel4.TabIndex = 26;
            // 
            // uiLabel5
            // 
            this.uiLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiLabel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.uiLabel5.Location = uiPoint17;
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Size = uiSize18;
            this.uiLabel5.TabIndex = 27;
            // 
            // uiHelper2
            // 
            uiColor5 = System.Drawing.Color.Transparent;
            this.uiHelper2.BackColor = uiColor5;
            this.uiHelper2.Location = uiPoint18;
            this.uiHelper2.Name = "uiHelper2";
            this.uiHelper2.Size = uiSize19;
            this.uiHelper2.TabIndex = 28;
            this.uiHelper2.TabStop = false;
            tooltipInfo20.ItemType = UiBaseDialogs_NS.TooltipType.Heading;
            tooltipInfo20.Text = "Boundary";
            tooltipInfo21.ItemType = UiBaseDialogs_NS.TooltipType.Normal;
            tooltipInfo21.Text = "Optionally drop a closed polygon to act as a boundary for upscaling";
            tooltipInfo22.ItemType = UiBaseDialogs_NS.TooltipType.Normal;
            tooltipInfo22.Text = "Any target columns with their top cell outside this boundary will not be upscal" +
                "ed to.";
            this.tooltips_.GetTooltip(this.uiHelper2).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
                        tooltipInfo20,
                        tooltipInfo21,
                        tooltipInfo22});
            // 
            // lbl_warning_
            // 
            this.lbl_warning_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_warning_.Location = uiPoint19;
            this.lbl_warning_.Name = "lbl_warning_";
            this.lbl_warning_.Size = uiSize20;
            this.lbl_warning_.TabIndex = 30;
            this.lbl_warning_.Text = "It is strongly recommended to use a closed zone mapping when sampling zone-mappe" +
                "d layers";
            // 
            // pic_warning_
            // 
            this.pic_warning_.Appearance.BitmapId = "IDB_DIALOG_WARNING";
            this.pic_warning_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pic_warning_.Location = uiPoint20;
            this.pic_warning_.Name = "pic_warning_";
            this.pic_warning_.Size = uiSize21;
            this.pic_warning_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_warning_.TabIndex = 29;
            this.pic_warning_.TabStop = false;
            this.pic_warning_.Text = "1127";
            // 
            // lbl_warning_filter_
            // 
            this.lbl_warning_filter_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_warning_filter_.Location = uiPoint21;
            this.lbl_warning_filter_.Name = "lbl_warning_filter_";
            this.lbl_warning_filter_.Size = uiSize22;
            this.lbl_warning_filter_.TabIndex = 32;
            this.lbl_warning_filter_.Text = "When enabled upscale will use the sampling method selected but will not attempt" +
                " to upscale to any cell which is filtered out.";
            // 
            // pic_warning_filter_
            // 
            this.pic_warning_filter_.Appearance.BitmapId = "IDB_DIALOG_WARNING";
            this.pic_warning_filter_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pic_warning_filter_.Location = uiPoint22;
            this.pic_warning_filter_.Name = "pic_warning_filter_";
            this.pic_warning_filter_.Size = uiSize23;
            this.pic_warning_filter_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_warning_filter_.TabIndex = 31;
            this.pic_warning_filter_.TabStop = false;
            this.pic_warning_filter_.Text = "1127";
            // 
            // SupSamplingPart_Design
            // 
            this.AutoScaleDimensions = uiSizeF1;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbl_warning_filter_);
            this.Controls.Add(this.pic_warning_filter_);
            this.Controls.Add(this.lbl_warning_);
            this.Controls.Add(this.pic_warning_);
            this.Controls.Add(this.uiHelper2);
            this.Controls.Add(this.uiLabel5);
            this.Controls.Add(this.uiLabel4);
            this.Controls.Add(this.uiLabel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.uiLabel1);
            this.Controls.Add(this.chk_use_filter_);
            this.Controls.Add(this.uiLabel2);
            this.Controls.Add(this.drop_boundary_);
            this.Controls.Add(this.btn_boundary_get_);
            this.Name = "SupSamplingPart_Design";
            this.Size = uiSize1;
            this.Text = "Sampling";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiHelper1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_use_downscale_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_forced_layer_sampling_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_layer_on_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiHelper2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_warning_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_warning_filter_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private UiBaseControls_NS.UiHelper uiHelper2;
        private UiBaseControls_NS.UiLabel uiLabel1;
        private UiBaseControls_NS.UiLabel uiLabel2;
        private UiBaseControls_NS.UiLabel uiLabel3;
        private UiBaseControls_NS.UiLabel uiLabel4;
        private UiBaseControls_NS.UiLabel uiLabel5;
        private UiBaseDialogs_NS.UiTooltipProvider tooltips_;
        private UiBaseDialogs_NS.UiTooltipProvider uiTooltipProvider1;
        protected internal System.Windows.Forms.Label lbl_warning_;
        protected internal System.Windows.Forms.RadioButton radio_all_intersecting_cells_;
        protected internal System.Windows.Forms.RadioButton radio_centre_inside_target_;
        protected internal System.Windows.Forms.RadioButton radio_target_cell_centre_;
        protected internal System.Windows.Forms.RadioButton radio_zone_mapped_layers_;
        protected internal UiBaseControls_NS.UiButton btn_boundary_get_;
        protected internal UiBaseControls_NS.UiCheckBox chk_use_filter_;
        protected internal UiBaseControls_NS.UiDropSite drop_boundary_;
        protected internal UiBaseControls_NS.UiHelper hint_all_intersecting_cells_;
        protected internal UiBaseControls_NS.UiHelper hint_forced_layer_sampling_;
        protected internal UiBaseControls_NS.UiHelper hint_layer_on_;
        protected internal UiBaseControls_NS.UiHelper hint_use_downscale_;
        protected internal UiBaseControls_NS.UiHelper uiHelper1;
        protected internal System.Windows.Forms.Label lbl_warning_filter_;
        protected internal UiBaseControls_NS.UiPictureBox pic_warning_filter_;
        protected internal UiBaseControls_NS.UiPictureBox pic_warning_;

    }
}
