/*
 * Lays out a dialog part for choosing how source grid layers map to target grid layers. Five radio
 * buttons pick the method, and help icons beside them carry tooltips. A drop site with a button
 * picks a layer property, and two tables share a split container. Controls are protected internal
 * fields so subclasses can wire behaviour to them.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace USP_NS
{
	internal class SupZoneMappingPart_Design : UiBaseDialogs_NS.UiPart
	{
		private UiBaseControls_NS.UiLabel uiLabel2;
		protected internal System.Windows.Forms.RadioButton radio_map_all_to_all_;
		protected internal System.Windows.Forms.RadioButton radio_customized_;
		/// <summary>
		/// Starts checked, so geometric overlap is the default choice when the part opens.
		/// </summary>
		protected internal System.Windows.Forms.RadioButton radio_by_overlap_;
		protected internal System.Windows.Forms.RadioButton radio_by_history_;
		protected internal System.Windows.Forms.RadioButton radio_by_horizon_names_;
		protected internal UiBaseControls_NS.UiButton btn_layer_prop_get_;
		protected internal UiBaseControls_NS.UiDropSite drop_layer_prop_;
		protected internal UiBaseControls_NS.UiTable tbl_table_coarse_;
		private UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		private UiBaseControls_NS.UiHelper uiHelper1;
		private UiBaseControls_NS.UiHelper uiHelper2;
		private UiBaseControls_NS.UiHelper uiHelper3;
		private UiBaseControls_NS.UiHelper uiHelper4;
		private UiBaseControls_NS.UiHelper uiHelper5;
		private UiBaseControls_NS.UiHelper uiHelper6;
		private System.Windows.Forms.SplitContainer splitContainer1;
		protected internal UiBaseControls_NS.UiTable tbl_fine_layers_;
		protected internal UiBaseControls_NS.UiTable tbl_mapping_;
		private UiBaseControls_NS.UiLabel uiLabel1;
		/// <summary>
		/// Container passed to the tooltip provider at creation, so Dispose releases that provider
		/// along with it.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public SupZoneMappingPart_Design()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				try
				{
					if(components != null)
					{
						components.Dispose();
					}
				}
				finally
				{
					// Sits in finally so base cleanup still runs if disposing the container
					// throws.
					base.Dispose( true );
				}
				return;
			}
			base.Dispose( false );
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
			UiBaseDialogs_NS.TooltipInfo tooltipInfo23 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo24 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo25 = new UiBaseDialogs_NS.TooltipInfo();
			this.radio_by_horizon_names_ = new System.Windows.Forms.RadioButton();
			this.radio_by_overlap_ = new System.Windows.Forms.RadioButton();
			this.radio_by_history_ = new System.Windows.Forms.RadioButton();
			this.radio_map_all_to_all_ = new System.Windows.Forms.RadioButton();
			this.radio_customized_ = new System.Windows.Forms.RadioButton();
			this.uiLabel2 = new UiBaseControls_NS.UiLabel();
			this.drop_layer_prop_ = new UiBaseControls_NS.UiDropSite();
			this.btn_layer_prop_get_ = new UiBaseControls_NS.UiButton();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			this.uiHelper1 = new UiBaseControls_NS.UiHelper();
			this.uiHelper2 = new UiBaseControls_NS.UiHelper();
			this.uiHelper3 = new UiBaseControls_NS.UiHelper();
			this.uiHelper4 = new UiBaseControls_NS.UiHelper();
			this.uiHelper5 = new UiBaseControls_NS.UiHelper();
			this.uiHelper6 = new UiBaseControls_NS.UiHelper();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.tbl_fine_layers_ = new UiBaseControls_NS.UiTable();
			this.tbl_mapping_ = new UiBaseControls_NS.UiTable();
			this.uiLabel1 = new UiBaseControls_NS.UiLabel();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiHelper1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiHelper2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiHelper3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiHelper4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiHelper5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiHelper6)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbl_fine_layers_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbl_mapping_)).BeginInit();
			this.SuspendLayout();
			// 
			// radio_by_horizon_names_
			// 
			this.radio_by_horizon_names_.AutoSize = true;
			this.radio_by_horizon_names_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.radio_by_horizon_names_.Location = new System.Drawing.Point(84, 6);
			this.radio_by_horizon_names_.Name = "radio_by_horizon_names_";
			this.radio_by_horizon_names_.Size = new System.Drawing.Size(173, 17);
			this.radio_by_horizon_names_.TabIndex = 4;
			this.radio_by_horizon_names_.Text = "Matching horizon names (open)";
			// 
			// radio_by_overlap_
			// 
			this.radio_by_overlap_.AutoSize = true;
			this.radio_by_overlap_.Checked = true;
			this.radio_by_overlap_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.radio_by_overlap_.Location = new System.Drawing.Point(84, 54);
			this.radio_by_overlap_.Name = "radio_by_overlap_";
			this.radio_by_overlap_.Size = new System.Drawing.Size(151, 17);
			this.radio_by_overlap_.TabIndex = 5;
			this.radio_by_overlap_.TabStop = true;
			this.radio_by_overlap_.Text = "Geometric overlap (closed)";
			// 
			// radio_by_history_
			// 
			this.radio_by_history_.AutoSize = true;
			this.radio_by_history_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.radio_by_history_.Location = new System.Drawing.Point(84, 30);
			this.radio_by_history_.Name = "radio_by_history_";
			this.radio_by_history_.Size = new System.Drawing.Size(178, 17);
			this.radio_by_history_.TabIndex = 6;
			this.radio_by_history_.Text = "Previous process settings (open)";
			// 
			// radio_map_all_to_all_
			// 
			this.radio_map_all_to_all_.AutoSize = true;
			this.radio_map_all_to_all_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.radio_map_all_to_all_.Location = new System.Drawing.Point(84, 78);
			this.radio_map_all_to_all_.Name = "radio_map_all_to_all_";
			this.radio_map_all_to_all_.Size = new System.Drawing.Size(164, 17);
			this.radio_map_all_to_all_.TabIndex = 7;
			this.radio_map_all_to_all_.Text = "Mapping all layers to all layers";
			// 
			// radio_customized_
			// 
			this.radio_customized_.AutoSize = true;
			this.radio_customized_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.radio_customized_.Location = new System.Drawing.Point(84, 102);
			this.radio_customized_.Name = "radio_customized_";
			this.radio_customized_.Size = new System.Drawing.Size(155, 17);
			this.radio_customized_.TabIndex = 8;
			this.radio_customized_.Text = "Using specific layer indices:";
			// 
			// uiLabel2
			// 
			this.uiLabel2.AutoSize = true;
			this.uiLabel2.Location = new System.Drawing.Point(304, 75);
			this.uiLabel2.Name = "uiLabel2";
			this.uiLabel2.Size = new System.Drawing.Size(227, 13);
			this.uiLabel2.TabIndex = 11;
			this.uiLabel2.Text = "Use layer property (for target grid layer indices):";
			// 
			// drop_layer_prop_
			// 
			this.drop_layer_prop_.AllowDrop = true;
			this.drop_layer_prop_.Location = new System.Drawing.Point(337, 94);
			this.drop_layer_prop_.Name = "drop_layer_prop_";
			this.drop_layer_prop_.Size = new System.Drawing.Size(182, 23);
			this.drop_layer_prop_.TabIndex = 13;
			this.drop_layer_prop_.TabStop = false;
			this.drop_layer_prop_.Text = "uiDropSite1";
			// 
			// btn_layer_prop_get_
			// 
			this.btn_layer_prop_get_.BitmapId = "IDB_BUTTON_GET";
			this.btn_layer_prop_get_.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn_layer_prop_get_.Location = new System.Drawing.Point(307, 93);
			this.btn_layer_prop_get_.Name = "btn_layer_prop_get_";
			this.btn_layer_prop_get_.Size = new System.Drawing.Size(24, 24);
			this.btn_layer_prop_get_.TabIndex = 12;
			this.btn_layer_prop_get_.UseVisualStyleBackColor = true;
			// 
			// uiHelper1
			// 
			this.uiHelper1.BackColor = System.Drawing.Color.Transparent;
			this.uiHelper1.Location = new System.Drawing.Point(273, 3);
			this.uiHelper1.Name = "uiHelper1";
			this.uiHelper1.Size = new System.Drawing.Size(20, 20);
			this.uiHelper1.TabIndex = 15;
			this.uiHelper1.TabStop = false;
			tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			tooltipInfo1.Text = "Matching horizon names";
			tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			tooltipInfo2.Text = "This method uses the names of horizons in the source and target grids to determine" +
				" which ranges of layers correspond to which.";
			tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			tooltipInfo3.Text = "It is appropriate whenever the horizon names correspond between the two grids, an" +
				"d no bleeding of properties between zones is acceptable.";
			tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			tooltipInfo4.Text = "This type of mapping is refered to as \"open\" because entire zones are mapped to o" +
				"ne another.";
			this.tooltips_.GetTooltip(this.uiHelper1).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
																	   tooltipInfo1,
																	   tooltipInfo2,
																	   tooltipInfo3,
																	   tooltipInfo4});
			// 
			// uiHelper2
			// 
			this.uiHelper2.BackColor = System.Drawing.Color.Transparent;
			this.uiHelper2.Location = new System.Drawing.Point(273, 51);
			this.uiHelper2.Name = "uiHelper2";
			this.uiHelper2.Size = new System.Drawing.Size(20, 20);
			this.uiHelper2.TabIndex = 16;
			this.uiHelper2.TabStop = false;
			tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			tooltipInfo5.Text = "Geometric overlap";
			tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			tooltipInfo6.Text = "For each layer in the source grid, the most overlapped target layer is determined" +
				" by matching and comparing pillars.";
			tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			tooltipInfo7.Text = "This is only appropriate when the two grids have roughly aligned pillars (e.g. the" +
				"y were both created from the same fault model) and similar layering.";
			tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			tooltipInfo8.Text = "When appropriate, this method can generate a very tight zone mapping, speeding up" +
				" the upscaling.";
			tooltipInfo9.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			tooltipInfo9.Text = "This type of mapping is refered to as being \"closed\" because individual layers ar" +
				"e mapped to one another.";
			tooltipInfo10.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			tooltipInfo10.Text = "Note that target grid layers are understood to be specified by k index rather tha" +
				"n a layer property (if specified).";
			this.tooltips_.GetTooltip(this.uiHelper2).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
																	   tooltipInfo5,
																	   tooltipInfo6,
																	   tooltipInfo7,
																	   tooltipInfo8,
																	   tooltipInfo9,
																	   tooltipInfo10});
			// 
			// uiHelper3
			// 
			this.uiHelper3.BackColor = System.Drawing.Color.Transparent;
			this.uiHelper3.Location = new System.Drawing.Point(273, 27);
			this.uiHelper3.Name = "uiHelper3";
			this.uiHelper3.Size = new System.Drawing.Size(20, 20);
			this.uiHelper3.TabIndex = 17;
			this.uiHelper3.TabStop = false;
			tooltipInfo11.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			tooltipInfo11.Text = "Previous process settings";
			tooltipInfo12.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			tooltipInfo12.Text = "Examines settings of previously run layering processes to determine which layers" +
				" correspond.";
			tooltipInfo13.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			tooltipInfo13.Text = "This can give similar results to matching unique horizon names, but does not requ" +
				"ire the horizon names to correspond.";
			tooltipInfo14.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			tooltipInfo14.Text = "This type of mapping is refered to as \"open\" because entire zones are mapped to o" +
				"ne another.";
			this.tooltips_.GetTooltip(this.uiHelper3).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
																	   tooltipInfo11,
																	   tooltipInfo12,
																	   tooltipInfo13,
																	   tooltipInfo14});
			// 
			// uiHelper4
			// 
			this.uiHelper4.BackColor = System.Drawing.Color.Transparent;
			this.uiHelper4.Location = new System.Drawing.Point(273, 75);
			this.uiHelper4.Name = "uiHelper4";
			this.uiHelper4.Size = new System.Drawing.Size(20, 20);
			this.uiHelper4.TabIndex = 18;
			this.uiHelper4.TabStop = false;
			tooltipInfo15.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			tooltipInfo15.Text = "Map all layers to all layers";
			tooltipInfo16.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			tooltipInfo16.Text = "This method simply maps all layers to all layers.";
			tooltipInfo17.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			tooltipInfo17.Text = "This has the effect of allowing the sampling method to decide which cells in th" +
				"e source grid correspond to which in the target grid (i.e. no zone-mapping restr" +
				"ictions are applied).";
			this.tooltips_.GetTooltip(this.uiHelper4).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
																	   tooltipInfo15,
																	   tooltipInfo16,
																	   tooltipInfo17});
			// 
			// uiHelper5
			// 
			this.uiHelper5.BackColor = System.Drawing.Color.Transparent;
			this.uiHelper5.Location = new System.Drawing.Point(273, 99);
			this.uiHelper5.Name = "uiHelper5";
			this.uiHelper5.Size = new System.Drawing.Size(20, 20);
			this.uiHelper5.TabIndex = 19;
			this.uiHelper5.TabStop = false;
			tooltipInfo18.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			tooltipInfo18.Text = "Use specific layer indices";
			tooltipInfo19.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			tooltipInfo19.Text = "Specify the range of source grid layer to map to each target layer.";
			tooltipInfo20.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			tooltipInfo20.Text = "The layer indices for source grid zones are shown for reference.";
			this.tooltips_.GetTooltip(this.uiHelper5).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
																	   tooltipInfo18,
																	   tooltipInfo19,
																	   tooltipInfo20});
			// 
			// uiHelper6
			// 
			this.uiHelper6.BackColor = System.Drawing.Color.Transparent;
			this.uiHelper6.Location = new System.Drawing.Point(525, 94);
			this.uiHelper6.Name = "uiHelper6";
			this.uiHelper6.Size = new System.Drawing.Size(20, 20);
			this.uiHelper6.TabIndex = 20;
			this.uiHelper6.TabStop = false;
			tooltipInfo21.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			tooltipInfo21.Text = "Use layer property";
			tooltipInfo22.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			tooltipInfo22.Text = "By default, a target cell\'s layer is assumed to the same as its k-index.";
			tooltipInfo23.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			tooltipInfo23.Text = "If this is not the case (e.g. when using IJK faulting), a layer property can be" +
				" specified.";
			tooltipInfo24.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			tooltipInfo24.Text = "This layer property will be used for zone mapping instead of the cell\'s k-index.";
			tooltipInfo25.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			tooltipInfo25.Text = "This does not affect the interpretation of source grid layers.";
			this.tooltips_.GetTooltip(this.uiHelper6).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
																	   tooltipInfo21,
																	   tooltipInfo22,
																	   tooltipInfo23,
																	   tooltipInfo24,
																	   tooltipInfo25});
			// 
			// splitContainer1
			// 
			this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainer1.Location = new System.Drawing.Point(3, 125);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.tbl_fine_layers_);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.tbl_mapping_);
			this.splitContainer1.Size = new System.Drawing.Size(563, 230);
			this.splitContainer1.SplitterDistance = 240;
			this.splitContainer1.TabIndex = 21;
			// 
			// tbl_fine_layers_
			// 
			this.tbl_fine_layers_.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tbl_fine_layers_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.tbl_fine_layers_.HighlightFrozenLine = false;
			this.tbl_fine_layers_.Location = new System.Drawing.Point(0, 0);
			this.tbl_fine_layers_.Name = "tbl_fine_layers_";
			this.tbl_fine_layers_.SerializeCellsBehavior = Syncfusion.Windows.Forms.Grid.GridSerializeCellsBehavior.SerializeDataBindingAndStyles;
			this.tbl_fine_layers_.Size = new System.Drawing.Size(241, 228);
			this.tbl_fine_layers_.SmartSizeBox = false;
			this.tbl_fine_layers_.SmoothControlResize = false;
			this.tbl_fine_layers_.TabIndex = 15;
			this.tbl_fine_layers_.Text = "uiTable2";
			this.tbl_fine_layers_.UseRightToLeftCompatibleTextBox = true;
			// 
			// tbl_mapping_
			// 
			this.tbl_mapping_.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tbl_mapping_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.tbl_mapping_.HighlightFrozenLine = false;
			this.tbl_mapping_.Location = new System.Drawing.Point(3, 0);
			this.tbl_mapping_.Name = "tbl_mapping_";
			this.tbl_mapping_.SerializeCellsBehavior = Syncfusion.Windows.Forms.Grid.GridSerializeCellsBehavior.SerializeDataBindingAndStyles;
			this.tbl_mapping_.Size = new System.Drawing.Size(316, 227);
			this.tbl_mapping_.SmartSizeBox = false;
			this.tbl_mapping_.SmoothControlResize = false;
			this.tbl_mapping_.TabIndex = 10;
			this.tbl_mapping_.Text = "uiTable1";
			this.tbl_mapping_.UseRightToLeftCompatibleTextBox = true;
			// 
			// uiLabel1
			// 
			this.uiLabel1.AutoSize = true;
			this.uiLabel1.Location = new System.Drawing.Point(3, 8);
			this.uiLabel1.Name = "uiLabel1";
			this.uiLabel1.Size = new System.Drawing.Size(75, 13);
			this.uiLabel1.TabIndex = 22;
			this.uiLabel1.Text = "Map layers by:";
			// 
			// SupZoneMappingPart_Design
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.uiLabel1);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.uiHelper6);
			this.Controls.Add(this.uiHelper5);
			this.Controls.Add(this.uiHelper4);
			this.Controls.Add(this.uiHelper3);
			this.Controls.Add(this.uiHelper2);
			this.Controls.Add(this.uiHelper1);
			this.Controls.Add(this.uiLabel2);
			this.Controls.Add(this.drop_layer_prop_);
			this.Controls.Add(this.btn_layer_prop_get_);
			this.Controls.Add(this.radio_customized_);
			this.Controls.Add(this.radio_map_all_to_all_);
			this.Controls.Add(this.radio_by_horizon_names_);
			this.Controls.Add(this.radio_by_overlap_);
			this.Controls.Add(this.radio_by_history_);
			this.Name = "SupZoneMappingPart_Design";
			this.Size = new System.Drawing.Size(569, 356);
			this.Text = "Zone mapping";
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiHelper1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiHelper2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiHelper3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiHelper4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiHelper5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiHelper6)).EndInit();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tbl_fine_layers_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbl_mapping_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
