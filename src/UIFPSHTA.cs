/*
 * Edits how a fault-property calculation gets its shale value: a constant, a grid property, or
 * per-lithology weights entered in a table. FpShaleTab reads the selected calculation from its
 * owning dialog in reset, writes method, constant and grid property in apply, and enables or hides
 * controls in updateDependencies. Its layout comes from FpShaleTab_Design, whose controls are
 * built by createControls at runtime and aliased in onInitialize. UiFpLithologyTable dispatches by
 * tab type to shale, thickness or permeability weights: makeTable lays out one row per zone, or
 * one shared row, and one column per lithology code, and onModifyCell writes each edited cell
 * straight back into the calculation. The table keeps the calculation, tab, zone tags and code
 * vector from its last build, so edits map correctly only after rebuildTable has run for the
 * current selection.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Syncfusion.Windows.Forms;

using UiResources_NS;

using UiBaseControls_NS;
using UiBaseDialogs_NS;

using UiSubjectModels_NS;

namespace USP_NS
{
	// UiFpLithologyTable definition
	internal partial class UiFpLithologyTable : UiBaseControls_NS.UiTable
	{
		/// <summary>
		/// makeTable reads the zones of this process's pillar grid; when there is no grid or no
		/// zones the table gets one shared row.
		/// </summary>
		unsafe protected ModelProcess* process_;

		/// <summary>
		/// Reads one zone's weight for a lithology code from the getter matching the tab; any other
		/// tab gives float.MaxValue, which makeTable takes as no value and leaves the cell blank.
		/// </summary>
		unsafe float getWeight(FaultPropCalcSubject* calc, FpCalcDialogTabType tab, KidTag* zone_tag, int lith_code)
		{
			switch(tab)
			{
			case FpCalcDialogTabType.FPM_SHALE_TAB:
				return Module1.getShaleWeight(calc, zone_tag, lith_code);
			case FpCalcDialogTabType.FPM_THICKNESS_TAB:
				return Module1.getThicknessWeight(calc, zone_tag, lith_code);
			case FpCalcDialogTabType.FPM_PERM_LITHPROP_TAB:
				return Module1.getPermWeight(calc, zone_tag, lith_code);
			}
			return float.MaxValue;
		}

		/// <summary>
		/// Writes the weight through the setter matching the tab; for any other tab the value is
		/// dropped.
		/// </summary>
		unsafe void setWeight(FaultPropCalcSubject* calc, FpCalcDialogTabType tab, KidTag* zone_tag, int lith_code, float weight)
		{
			switch(tab)
			{
			case FpCalcDialogTabType.FPM_SHALE_TAB:
				Module1.setShaleWeight(calc, zone_tag, lith_code, weight);
				break;
			case FpCalcDialogTabType.FPM_THICKNESS_TAB:
				Module1.setThicknessWeight(calc, zone_tag, lith_code, weight);
				break;
			case FpCalcDialogTabType.FPM_PERM_LITHPROP_TAB:
				Module1.setPermWeight(calc, zone_tag, lith_code, weight);
				break;
			}
		}

		// Create tmp vector
		unsafe static std.dq* makeTmpIntVector()
		{
			// Allocates a 16-byte vector object and zeroes its three ints after the first, which
			// freeUsedPropertyValues later reads back; a null allocation returns null.
			std.dq* vector = (std.dq*)Module1.@new(16u);
			bool done = false;
			try
			{
				if(vector != null)
				{
					int* fields = (int*)vector;
					fields[1] = 0; fields[2] = 0; fields[3] = 0;
					done = true;
					return vector;
				}
				done = true;
				return null;
			}
			finally
			{
				// done is set on both return paths, so the delete runs only when an exception
				// leaves the try early.
				if(!done)
					Module1.delete(vector);
			}
		}

		// -> Free resources
		unsafe void freeUsedPropertyValues()
		{
			// Frees the buffer held in the vector's second int, zeroes the fields, then deletes
			// the vector and nulls the field, so a second call does nothing.
			std.dq* ptr = this.used_property_values_;
			if (ptr != null)
			{
				std.dq* item = ptr;
				int* fields = (int*)item;
				uint data = (uint)(fields[1]);
				if (data != 0)
				{
					Module1.delete(data);
				}

				fields[1] = 0;
				fields[2] = 0;
				fields[3] = 0;
				
				Module1.delete(item);
				this.used_property_values_ = null;
			}
		}

		/// <summary>
		/// Created per instance; makeTable refills it with the selected property's codes and
		/// onModifyCell maps a column to its code through it.
		/// </summary>
		unsafe std.dq* used_property_values_ = makeTmpIntVector();

		// Constructor
		public unsafe UiFpLithologyTable()
		{
		}

		/// <summary>
		/// calc_ and tab_ remember the last makeTable call so onModifyCell knows where to store an
		/// edit.
		/// </summary>
		unsafe FaultPropCalcSubject* calc_;
		FpCalcDialogTabType tab_;
		// Kid tag of each row's zone; zero for the single row shared by all zones.
		readonly System.Collections.Generic.List<IntPtr> zone_tags_ = new System.Collections.Generic.List<IntPtr>();

		/// <summary>
		/// One column per lithology code the selected property uses (kept in used_property_values_)
		/// and one row per zone of the process's grid, or a single row when the zones share their
		/// weights; the cells show the calculation's weights for the tab.
		/// </summary>
		unsafe void makeTable(FaultPropCalcSubject* calc, UiPropertyComboBox property_list, FpCalcDialogTabType tab)
		{
			calc_ = calc;
			tab_ = tab;
			System.Collections.Generic.List<int> used = new System.Collections.Generic.List<int>();
			Module1.getUsedCodes((PropertySubject*)property_list.getPropertySubject(), used);
			// Cleared and refilled in the order of used, so code used[c] belongs to column c + 1.
			IntVector* codes = (IntVector*)used_property_values_;
			codes->clear();
			foreach (int code in used)
				codes->push_back(code);

			PillarGridSubject* grid = Module1.getModelPillarGrid(process_);
			ZoneFolder* zones = grid == null ? null : grid->getZoneFolder();
			zone_tags_.Clear();
			// One row with a zero tag is used when the tab's zones share weights, or when there is
			// no grid, no zone folder or an empty one; otherwise zone i's kid tag goes to row i +
			// 1.
			if (useEqualZones(calc, tab) || zones == null || zones->count_ == 0)
				zone_tags_.Add(IntPtr.Zero);
			else
				for (int i = 0; i < zones->count_; i++)
					zone_tags_.Add((IntPtr)(&zones->getZone(i)->identifyable_.kid_));

			// Row 0 and column 0 hold headers and labels, so weights start at (1, 1). Example:
			// three zones and codes {1, 4} give rows Zone 1 to Zone 3 and columns Code 1 and Code
			// 4; cell (2, 2) is zone 2's weight for code 4.
			clear();
			setColCount(used.Count);
			setNoRows(zone_tags_.Count);
			makeHeader(0, 0, "Zone", null);
			for (int c = 0; c < used.Count; c++)
				makeHeader(0, c + 1, "Code " + used[c], null);
			for (int r = 0; r < zone_tags_.Count; r++)
			{
				makeLabel(r + 1, 0, zone_tags_[r] == IntPtr.Zero ? "All zones" : "Zone " + (r + 1));
				for (int c = 0; c < used.Count; c++)
				{
					makeDouble(r + 1, c + 1, null);
					float weight = getWeight(calc, tab, (KidTag*)zone_tags_[r], used[c]);
					// float.MaxValue means no stored weight, so the cell stays empty.
					if (weight != float.MaxValue)
						setDouble(r + 1, c + 1, weight);
				}
			}
		}

		/// <summary>An edited cell becomes the calculation's weight for its zone and code.</summary>
		public override unsafe void onModifyCell(int row, int col)
		{
			base.onModifyCell(row, col);
			IntVector* codes = (IntVector*)used_property_values_;
			// Row and column are one-based: row - 1 picks the zone tag and col - 1 the code. Edits
			// outside the weight area, before any build, or failing canVerifyNumber are ignored,
			// and the double is narrowed to float when stored.
			if (calc_ != null && row >= 1 && row <= zone_tags_.Count && col >= 1 && col <= (int)codes->size() && canVerifyNumber(row, col))
				setWeight(calc_, tab_, (KidTag*)zone_tags_[row - 1], (*codes)[col - 1], (float)getDouble(row, col));
		}

		/// <summary>Whether every weight cell holds a finite number; show_message tells the user which does not.</summary>
		public bool isTableOk(bool show_message)
		{
			// Stops at the first cell that fails canVerifyNumber or holds NaN or infinity,
			// reporting its one-based row and column only when show_message is set.
			for (int row = 1; row <= getNoRows(); row++)
				for (int col = 1; col <= getNoCols(); col++)
				{
					double value = getDouble(row, col);
					if (canVerifyNumber(row, col) && !double.IsNaN(value) && !double.IsInfinity(value))
						continue;
					if (show_message)
						MessageBox.Show("The weight in row " + row + ", column " + col + " is not a valid number.");
					return false;
				}
			return true;
		}

		public unsafe ModelProcess* getProcess()
		{
			return this.process_;
		}

		public unsafe bool setProcess(ModelProcess* @in)
		{
			// Returns true only when the process actually changes.
			if(this.process_ == @in) return false;
			this.process_ = @in;
			return true;
		}

		public unsafe void rebuildTable(FaultPropCalcSubject *calc, UiPropertyComboBox property_list, FpCalcDialogTabType tab)
		{
			// Updates are locked while the table is cleared and refilled, then a single redraw
			// shows the result.
			this.lockUpdate(true);
			this.makeTable(calc, property_list, tab);
			this.lockUpdate(false);
			this.redraw();
		}

		public unsafe bool useEqualZones(FaultPropCalcSubject* calc, FpCalcDialogTabType tab)
		{
			switch(tab)
			{
			case FpCalcDialogTabType.FPM_SHALE_TAB:
				return Module1.useShaleEqualZones(calc);
			case FpCalcDialogTabType.FPM_THICKNESS_TAB:
				return Module1.useThicknessEqualZones(calc);
			case FpCalcDialogTabType.FPM_PERM_LITHPROP_TAB:
				return Module1.usePermEqualZones(calc);
			}
			// Any other tab counts as equal zones, so makeTable builds a single row.
			return true;
		}

		protected override void Dispose(bool b)
		{
			if(b)
			{
				// The base dispose runs even if freeing the code vector throws.
				try { freeUsedPropertyValues(); } finally { base.Dispose(true); }
			}
			else base.Dispose(false);
		}
	}


	// FpShaleTab_Design
	internal class FpShaleTab_Design : UiPart
    {
		protected internal UiHelper hint_n3_;
		protected internal CheckBox chk_equal_zones_;
		protected internal UiHelper hint_n2_;
		protected internal RadioButton radio_use_lithology_;
		protected internal UiHelper hint_n1_;
		protected internal UiEdit ed_constant_;
		protected internal RadioButton radio_from_gridprop_;
		protected internal UiPropertyComboBox cb_proplist_;
		protected internal UiPictureBox pic_bg_bitmap1_;
		protected internal UiFpLithologyTable tbl_table_;
		protected internal UiPropertyComboBox cb_property_list_;
		protected internal UiTooltipProvider tooltips_;
		protected internal RadioButton radio_use_constant_;
		private System.ComponentModel.IContainer components;

		public FpShaleTab_Design()
		{
			// At runtime createControls builds the controls; only in the designer does
			// InitializeComponent run here. If anything throws, done stays false and the part
			// disposes itself.
			bool done = false;
			try
			{
				if(this.IsInDesigner)
				{
					InitializeComponent();
				}
				done = true;
			}
			finally
			{
				if(!done)
				{
					this.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Builds this layout after the base part's own controls, at runtime rather than in the
		/// constructor.
		/// </summary>
		public override void createControls()
		{
			base.createControls();
			InitializeComponent();
		}

		public override Type getDesignPageType()
		{
			return typeof(FpShaleTab_Design);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FpShaleTab_Design));
			this.pic_bg_bitmap1_ = new UiBaseControls_NS.UiPictureBox();
			this.chk_equal_zones_ = new System.Windows.Forms.CheckBox();
			this.cb_property_list_ = new UiSubjectModels_NS.UiPropertyComboBox();
			this.radio_use_lithology_ = new System.Windows.Forms.RadioButton();
			this.cb_proplist_ = new UiSubjectModels_NS.UiPropertyComboBox();
			this.ed_constant_ = new UiBaseControls_NS.UiEdit();
			this.radio_from_gridprop_ = new System.Windows.Forms.RadioButton();
			this.radio_use_constant_ = new System.Windows.Forms.RadioButton();
			this.tbl_table_ = new USP_NS.UiFpLithologyTable();
			this.hint_n3_ = new UiBaseControls_NS.UiHelper();
			this.hint_n2_ = new UiBaseControls_NS.UiHelper();
			this.hint_n1_ = new UiBaseControls_NS.UiHelper();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap1_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbl_table_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_n3_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_n2_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_n1_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			this.SuspendLayout();
			// 
			// pic_bg_bitmap1_
			// 
			this.pic_bg_bitmap1_.Appearance.BitmapId = "IDB_SUBJECT_ZONE_FOLDER";
			resources.ApplyResources(this.pic_bg_bitmap1_, "pic_bg_bitmap1_");
			this.pic_bg_bitmap1_.Name = "pic_bg_bitmap1_";
			this.pic_bg_bitmap1_.TabStop = false;
			// 
			// chk_equal_zones_
			// 
			resources.ApplyResources(this.chk_equal_zones_, "chk_equal_zones_");
			this.chk_equal_zones_.Name = "chk_equal_zones_";
			// 
			// cb_property_list_
			// 
			resources.ApplyResources(this.cb_property_list_, "cb_property_list_");
			this.cb_property_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_property_list_.DropDownHeight = 500;
			this.cb_property_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_property_list_.Name = "cb_property_list_";
			// 
			// radio_use_lithology_
			// 
			resources.ApplyResources(this.radio_use_lithology_, "radio_use_lithology_");
			this.radio_use_lithology_.Name = "radio_use_lithology_";
			// 
			// cb_proplist_
			// 
			resources.ApplyResources(this.cb_proplist_, "cb_proplist_");
			this.cb_proplist_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_proplist_.DropDownHeight = 500;
			this.cb_proplist_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_proplist_.Name = "cb_proplist_";
			// 
			// ed_constant_
			// 
			resources.ApplyResources(this.ed_constant_, "ed_constant_");
			this.ed_constant_.Name = "ed_constant_";
			// 
			// radio_from_gridprop_
			// 
			resources.ApplyResources(this.radio_from_gridprop_, "radio_from_gridprop_");
			this.radio_from_gridprop_.Name = "radio_from_gridprop_";
			// 
			// radio_use_constant_
			// 
			resources.ApplyResources(this.radio_use_constant_, "radio_use_constant_");
			this.radio_use_constant_.Name = "radio_use_constant_";
			// 
			// tbl_table_
			// 
			resources.ApplyResources(this.tbl_table_, "tbl_table_");
			this.tbl_table_.Name = "tbl_table_";
			this.tbl_table_.SmartSizeBox = false;
			// 
			// hint_n3_
			// 
			resources.ApplyResources(this.hint_n3_, "hint_n3_");
			this.hint_n3_.Name = "hint_n3_";
			this.hint_n3_.TabStop = false;
			UiBaseDialogs_NS.TooltipInfo[] resources1 = new UiBaseDialogs_NS.TooltipInfo[] {
				new UiBaseDialogs_NS.TooltipInfo() { ItemType = UiBaseDialogs_NS.TooltipType.TITLE },
				new UiBaseDialogs_NS.TooltipInfo() { ItemType = UiBaseDialogs_NS.TooltipType.TEXT }
			};
			resources.ApplyResources(resources1[0], "tooltipInfo1");
			resources.ApplyResources(resources1[1], "tooltipInfo2");
			this.tooltips_.GetTooltip(this.hint_n3_).AddRange(resources1);
			// 
			// hint_n2_
			// 
			resources.ApplyResources(this.hint_n2_, "hint_n2_");
			this.hint_n2_.Name = "hint_n2_";
			this.hint_n2_.TabStop = false;
			UiBaseDialogs_NS.TooltipInfo[] resources2 = new UiBaseDialogs_NS.TooltipInfo[] {
				new UiBaseDialogs_NS.TooltipInfo() { ItemType = UiBaseDialogs_NS.TooltipType.TITLE },
				new UiBaseDialogs_NS.TooltipInfo() { ItemType = UiBaseDialogs_NS.TooltipType.TEXT },
				new UiBaseDialogs_NS.TooltipInfo() { ItemType = UiBaseDialogs_NS.TooltipType.TEXT },
				new UiBaseDialogs_NS.TooltipInfo() { ItemType = UiBaseDialogs_NS.TooltipType.TITLE },
				new UiBaseDialogs_NS.TooltipInfo() { ItemType = UiBaseDialogs_NS.TooltipType.TEXT }
			};
			resources.ApplyResources(resources2[0], "tooltipInfo3");
			resources.ApplyResources(resources2[1], "tooltipInfo4");
			resources.ApplyResources(resources2[2], "tooltipInfo5");
			resources.ApplyResources(resources2[3], "tooltipInfo6");
			resources.ApplyResources(resources2[4], "tooltipInfo7");
			this.tooltips_.GetTooltip(this.hint_n2_).AddRange(resources2);
			// 
			// hint_n1_
			// 
			resources.ApplyResources(this.hint_n1_, "hint_n1_");
			this.hint_n1_.Name = "hint_n1_";
			this.hint_n1_.TabStop = false;
			UiBaseDialogs_NS.TooltipInfo[] resources3 = new UiBaseDialogs_NS.TooltipInfo[] {
				new UiBaseDialogs_NS.TooltipInfo() { ItemType = UiBaseDialogs_NS.TooltipType.TITLE },
				new UiBaseDialogs_NS.TooltipInfo() { ItemType = UiBaseDialogs_NS.TooltipType.TEXT },
				new UiBaseDialogs_NS.TooltipInfo() { ItemType = UiBaseDialogs_NS.TooltipType.TEXT },
				new UiBaseDialogs_NS.TooltipInfo() { ItemType = UiBaseDialogs_NS.TooltipType.TITLE },
				new UiBaseDialogs_NS.TooltipInfo() { ItemType = UiBaseDialogs_NS.TooltipType.TEXT }
			};
			resources.ApplyResources(resources3[0], "tooltipInfo8");
			resources.ApplyResources(resources3[1], "tooltipInfo9");
			resources.ApplyResources(resources3[2], "tooltipInfo10");
			resources.ApplyResources(resources3[3], "tooltipInfo11");
			resources.ApplyResources(resources3[4], "tooltipInfo12");
			this.tooltips_.GetTooltip(this.hint_n1_).AddRange(resources3);
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tbl_table_);
			this.Controls.Add(this.radio_use_constant_);
			this.Controls.Add(this.ed_constant_);
			this.Controls.Add(this.cb_proplist_);
			this.Controls.Add(this.cb_property_list_);
			this.Controls.Add(this.chk_equal_zones_);
			this.Controls.Add(this.pic_bg_bitmap1_);
			this.Controls.Add(this.hint_n1_);
			this.Controls.Add(this.hint_n2_);
			this.Controls.Add(this.hint_n3_);
			this.Controls.Add(this.radio_use_lithology_);
			this.Controls.Add(this.radio_from_gridprop_);
			this.Name = "FpShaleTab_Design";
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap1_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbl_table_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_n3_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_n2_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_n1_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		// -> Release the components
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				try
				{
					// The base dispose runs even if disposing the component container throws.
					if (components != null)
						components.Dispose();
				}
				finally { base.Dispose(true); }
			}
			else base.Dispose(false);
		}
	}


	// FpShaleTab
	internal class FpShaleTab : FpShaleTab_Design
	{
		/// <summary>
		/// Dialog whose selected calculation the handlers, reset and apply work on; when it is null
		/// they skip the calculation.
		/// </summary>
		FpCalcDialog owner_;

		/// <summary>
		/// Grid-property combo and lithology-property combo, aliased from the designer fields in
		/// onInitialize.
		/// </summary>
		UiPropertyComboBox prop_list_;
		UiPropertyComboBox property_list_;
		UiFpLithologyTable table_;

		unsafe FaultPropCalcSubject* getCalculation()
		{
			FpCalcDialog owner = this.getOwner();
			return (owner == null ? null : owner.getSelectedCalc());
		}

		FpCalcDialog getOwner() { return owner_; }

		unsafe PropertyFolder* getPropertyFolder()
		{
			ProcessSubject *process = (ProcessSubject*)getProcess();
			// Takes the Identifyable at byte offset 4 of the process subject to reach the model
			// process; each missing link returns null.
			ModelProcess *model_process = Module1.toModelProcess((Identifyable*)(process == null ? null : ((byte*)process + 4)));
			if(model_process == null) return null;

			PillarGridSubject* grid = Module1.getModelPillarGrid(model_process);
			if(grid == null) return null;

			return Module1.getGridPropertyFolder((BaseGridSubject*)grid);
		}

		// Callbacks
		unsafe protected void onPropertySelected(object sender, EventArgs e)
		{
			FaultPropCalcSubject *calc = this.getCalculation();
			if(calc != null)
			{
				// The lithology choice is stored only while the combo is active.
				if(ClrDialogHelper.isActive(this.property_list_))
				{
					KidTag* prop_list = (KidTag*)this.property_list_.getList().getKidTag();
					// setShaleLithologyProperty and the table rebuild run only when kidTagsDiffer is true, but dependencies are
					// refreshed either way.
					if(Module1.kidTagsDiffer(prop_list, Module1.getShaleLithologyProperty(calc)))
					{
						Module1.setShaleLithologyProperty(calc, prop_list);
						// Rebuilt so the columns follow the new property's lithology codes.
						this.table_.rebuildTable(calc, this.property_list_, FpCalcDialogTabType.FPM_SHALE_TAB);
					}
				}
				this.updateDependencies();
			}
		}

		unsafe protected void onUseEqualZones(object sender, EventArgs e)
		{
			FaultPropCalcSubject *calc = this.getCalculation();
			if(calc != null)
			{
				if(ClrDialogHelper.isActive(chk_equal_zones_))
				{
					bool equal_zones = chk_equal_zones_.Checked;
					// Toggling switches the table between one shared row and one row per zone, so
					// it is rebuilt only when the stored flag changes.
					if(equal_zones != Module1.useShaleEqualZones(calc))
					{
						Module1.useShaleEqualZones(calc, equal_zones);
						this.table_.rebuildTable(calc, this.property_list_, FpCalcDialogTabType.FPM_SHALE_TAB);
					}
				}
				this.updateDependencies();
			}
		}

		internal FpShaleTab(FpCalcDialog owner)
		{
			bool done = false;
			try
			{
				// Only the owner is stored here; controls come later from createControls and are
				// wired in onInitialize.
				this.owner_ = owner;
				done = true;
			}
			finally
			{
				if(!done)
				{
					this.Dispose(true);
				}
			}
		}


		// Verify if the part is valid
		unsafe public override bool isValid()
		{
			// Constant mode needs a finite value other than float.MaxValue, which
			// 3.4028234663852886e+38 equals.
			if(ClrDialogHelper.isActive(this.radio_use_constant_))
			{
				if(this.radio_use_constant_.Checked)
				{
					if(ClrDialogHelper.isActive(this.ed_constant_))
					{
						float value = this.ed_constant_.getFloat();
						if(value == 3.4028234663852886e+38 || Module1._finite(value) == 0)
							return false;
					}
				}
			}

			// Grid-property mode needs a selection other than the null kid tag.
			if(ClrDialogHelper.isActive(this.radio_from_gridprop_))
			{
				if(this.radio_from_gridprop_.Checked)
				{
					if(ClrDialogHelper.isActive(this.prop_list_))
					{
						KidTag* prop_list = (KidTag*)this.prop_list_.getList().getKidTag();
						if(Module1.kidTagsEqual(prop_list, Module1.getNullKidTag())) return false;
					}
				}
			}

			// When the table is active, its check without a message decides the result and
			// base.isValid is not reached.
			if(ClrDialogHelper.isActive(this.tbl_table_))
			{
				return this.table_.isTableOk(false);
			}

			return base.isValid();
		}


		// Shows the selected calculation's shale method (0 constant, 1 grid property, 2 lithology)
		// and its values; the lithology property, equal zones and weights are stored as they change.
		unsafe public override void reset()
		{
			base.reset();
			FaultPropCalcSubject *calc = this.getCalculation();
			if(calc == null) return;
			int method = Module1.getShaleMethod(calc);
			this.radio_use_constant_.Checked = method == 0;
			this.radio_from_gridprop_.Checked = method == 1;
			this.radio_use_lithology_.Checked = method == 2;
			this.ed_constant_.setValue(Module1.getShaleConstant(calc));
			FpBase.selectTag(this.prop_list_, Module1.getShaleGridProperty(calc));
			FpBase.selectTag(this.property_list_, Module1.getShaleLithologyProperty(calc));
			this.chk_equal_zones_.Checked = Module1.useShaleEqualZones(calc);
			// Rebuilt after the lithology property is selected so the columns follow it.
			this.table_.rebuildTable(calc, this.property_list_, FpCalcDialogTabType.FPM_SHALE_TAB);
		}

		unsafe public override bool apply()
		{
			FaultPropCalcSubject *calc = this.getCalculation();
			if(calc != null)
			{
				// The grid-property radio wins over the lithology one, and with neither checked
				// the method is 0, the constant.
				Module1.setShaleMethod(calc, this.radio_from_gridprop_.Checked ? 1 : this.radio_use_lithology_.Checked ? 2 : 0);
				Module1.setShaleConstant(calc, this.ed_constant_.getDouble());
				Module1.setShaleGridProperty(calc, (KidTag*)this.prop_list_.getList().getKidTag());
			}
			return base.apply();
		}

		// UiPart virtual method
		public override void onInitialize()
		{
			base.onInitialize();
			// The aliases must be set before the handlers below can fire, since those handlers use
			// property_list_ and table_.
			this.prop_list_ = this.cb_proplist_;
			this.property_list_ = this.cb_property_list_;
			this.table_ = this.tbl_table_;

			// The radios only refresh enabling; the chosen method itself is written in apply.
			this.radio_use_constant_.Click += new EventHandler(this.onUpdateDependencies);
			this.radio_from_gridprop_.Click += new EventHandler(this.onUpdateDependencies);
			this.radio_use_lithology_.Click += new EventHandler(this.onUpdateDependencies);
			this.chk_equal_zones_.Click += new EventHandler(this.onUseEqualZones);
			this.property_list_.SelectedIndexChanged += new EventHandler(this.onPropertySelected);
		}

		// Call when the Parent has redefined some keywords
		unsafe public override void updateDependencies()
		{
			base.updateDependencies();

			FpCalcDialog owner = this.getOwner();
			if(owner != null)
			{
				FaultPropCalcSubject *calc = owner.getSelectedCalc();
				if(calc != null)
				{
					// When usesLithology is false, every choice on the tab is disabled and the lithology
					// controls are hidden.
					if(Module1.usesLithology(calc))
					{
						this.radio_use_constant_.Enabled = true;

						bool use_constant = this.radio_use_constant_.Checked;
						this.ed_constant_.Enabled = use_constant;

						bool use_gridprop = this.radio_from_gridprop_.Checked;
						// The grid-property radio is disabled when its list is empty, and the
						// combo is enabled only in grid-property mode with a non-empty list.
						bool prop_list_empty = (this.prop_list_.getSize() == 0);
						this.prop_list_.Enabled = (use_gridprop && (!prop_list_empty));

						this.radio_from_gridprop_.Enabled = (!prop_list_empty);

						bool use_lithology = this.radio_use_lithology_.Checked;
						bool property_list_empty = (this.property_list_.getSize() == 0);
						this.radio_use_lithology_.Enabled = (!property_list_empty);

						// The lithology combo, equal-zones box, table and picture follow lithology
						// mode with a non-empty list.
						bool visible = (use_lithology && (!property_list_empty));

						this.property_list_.Enabled = visible;
						this.chk_equal_zones_.Visible = visible;
						this.tbl_table_.Visible = visible;
						this.pic_bg_bitmap1_.Visible = visible;
					}
					else
					{
						this.radio_use_constant_.Enabled = false;
						this.ed_constant_.Enabled = false;

						this.radio_from_gridprop_.Enabled = false;
						this.prop_list_.Enabled = false;

						this.radio_use_lithology_.Enabled = false;
						this.property_list_.Enabled = false;
						this.chk_equal_zones_.Visible = false;
						this.pic_bg_bitmap1_.Visible = false;
						this.tbl_table_.Visible = false;
					}

					// After either branch the equal-zones box ends up disabled.
					this.chk_equal_zones_.Enabled = false;
					this.Invalidate();
				}
			}
		}

		public static void create(object sender, UiBaseControls_NS.PartCreatorEventArgs e)
		{
			// A part is made only when exactly one parameter is passed; if that parameter is not
			// an FpCalcDialog the owner is null.
			if(e.getParams() != null && e.getParams().Length == 1)
			{
				FpCalcDialog owner = e.getParams()[0] as FpCalcDialog;
				e.setPart(new FpShaleTab(owner));
			}
		}
	}
}
