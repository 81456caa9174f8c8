/*
 * Edits a process's layering style through six option controls and a table with one row per zone
 * of the process's grid. reset reads the style without creating one, then fills the options and
 * the table. apply fetches the style, creating it if missing, and writes back the options, then
 * the rows, then returns the base page's result. Table rows count from 1 while zones and per-zone
 * style entries count from 0, so row n always stands for zone n-1. updateDependencies enables
 * controls from the current checks and selection, and handleInternalEvents wires buttons and
 * options to the handlers.
 */
using System;
using UiWells_NS;
using UiShapes_NS;
using UiCases_NS;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiStd_NS;

namespace USP_NS
{
	/// <summary>
	/// Summary description for MszZonesPage.
	/// </summary>
	internal class MszZonesPage : MszZonesPage_Design
	{
		// Apply controls' contents to given style
		unsafe protected void applyStyle (LayeringStyle *style)
		{
			// A null style leaves everything untouched. Each option is written only when
			// ClrDialogHelper.isActive accepts its control; otherwise the style keeps its previous
			// value for that option.
			if (style != null)
			{
				if (ClrDialogHelper.isActive(cb_height_along_))
				{
					style->setHeightAlong((geoEnums.HeightAlong)cb_height_along_.getInt());
				}
				if (ClrDialogHelper.isActive(chk_has_steep_slopes_))
				{
					style->setUseSteepSlopes(chk_has_steep_slopes_.Checked);
				}
				if (ClrDialogHelper.isActive(chk_use_min_thickness_))
				{
					style->setUseMinThickness(chk_use_min_thickness_.Checked);
				}
				if (ClrDialogHelper.isActive(ed_min_thickness_))
				{
					style->setMinThickness(ed_min_thickness_.getDouble());
				}
				if (ClrDialogHelper.isActive(chk_use_prop_))
				{
					style->setUseProp(chk_use_prop_.Checked);
				}
				if (ClrDialogHelper.isActive(cb_start_from_))
				{
					style->setBuildFrom((geoEnums.BuildFrom)cb_start_from_.getInt());
				}
			}
		}
		
		// Reset controls values to given style data
		unsafe protected void resetStyle(LayeringStyle *style)
		{
			if (style != null)
			{
				// Unlike applyStyle, every control is set here whatever its state. The enum's
				// integer value goes to setSelectedItem, and applyStyle casts getInt() back to the
				// same enum, so both directions must use the same numbering.
				cb_height_along_.setSelectedItem((int)style->getHeightAlong());
				chk_has_steep_slopes_.Checked = style->getUseSteepSlopes();
				chk_use_min_thickness_.Checked = style->getUseMinThickness();
				ed_min_thickness_.setValue(style->getMinThickness());
				chk_use_prop_.Checked = style->getUseProp();
				cb_start_from_.setSelectedItem((int)style->getBuildFrom());
			}
		}
		
		// The zones of the grid the process works on; null without one
		unsafe protected ZoneFolder* getZoneFolder()
		{
			return Module1.getZones(Module1.getPillarGrid(Module1.getModelProcess(getProcess())));
		}

		// Load one row per zone of the grid, with the zone's sub-zone settings of the style
		unsafe protected void resetTable(LayeringStyle *style)
		{
			tbl_table_.setNoRows(0);
			ZoneFolder* zones = getZoneFolder();
			for (int i = 0; zones != null && i < zones->count_; i++)
			{
				// Rows are 1-based and zones 0-based: zone 0 goes to row 1, zone 3 to row 4.
				int nRow = i + 1;
				ZoneSubject* zone = zones->getZone(i);
				tbl_table_.insertZone(nRow);
				tbl_table_.setString(nRow, (int)tbl_table_.ITEM_NAME, new string(Module1.getName((NamedSubject*)zone)));
				// An empty zone colour is not written, so the row keeps whatever colour insertZone
				// gave it.
				if (!Module1.getColor((NamedSubject*)zone).IsEmpty)
					tbl_table_.setColor(nRow, (int)tbl_table_.ITEM_COLOR, Module1.getColor((NamedSubject*)zone));
				// Without a style only name, colour and status are filled; the calculate,
				// division, thickness, erosion and base cells stay at the table's defaults.
				if (style != null)
				{
					tbl_table_.setBool(nRow, (int)tbl_table_.ITEM_CALCULATE, Module1.getCalculate(style, i));
					tbl_table_.setZoneDivision(nRow, Module1.getZoneDivision(style, i));
					tbl_table_.resetDivision(nRow, Module1.getThickness(style, i), false);
					tbl_table_.setBool(nRow, (int)tbl_table_.ITEM_USE_EROSION, Module1.getUseErosion(style, i));
					tbl_table_.setBool(nRow, (int)tbl_table_.ITEM_USE_BASE, Module1.getUseBase(style, i));
				}
				tbl_table_.resetStatusField(nRow, zone);
			}
			tbl_table_.setNoChanged();
		}

		// Write the rows back: names and colours to the zones of the grid, the sub-zone settings to the style
		unsafe protected void applyTable(LayeringStyle *style)
		{
			ZoneFolder* zones = getZoneFolder();
			// With no style or no zone folder nothing is written, not even names and colours.
			if (style == null || zones == null)
				return;
			tbl_table_.storeValues();
			// The loop stops at the smaller of row count and zone count: with 5 rows and 4 zones,
			// rows 1 to 4 are written and row 5 is ignored.
			for (int nRow = 1; nRow <= tbl_table_.getNoRows() && nRow <= zones->count_; nRow++)
			{
				int i = nRow - 1;
				// Row i+1 writes zone i, the same mapping resetTable used, so row order must still
				// match zone order here.
				Module1.rename(&zones->getZone(i)->identifyable_, tbl_table_.getString(nRow, (int)tbl_table_.ITEM_NAME));
				Module1.setColor((NamedSubject*)zones->getZone(i), tbl_table_.getColor(nRow, (int)tbl_table_.ITEM_COLOR));
				Module1.setCalculate(style, i, tbl_table_.getBool(nRow, (int)tbl_table_.ITEM_CALCULATE));
				Module1.setZoneDivision(style, i, tbl_table_.getZoneDivision(nRow));
				Module1.setThickness(style, i, tbl_table_.getPointer(nRow, (int)tbl_table_.ITEM_THICKNESS));
				Module1.setUseErosion(style, i, tbl_table_.getBool(nRow, (int)tbl_table_.ITEM_USE_EROSION));
				Module1.setUseBase(style, i, tbl_table_.getBool(nRow, (int)tbl_table_.ITEM_USE_BASE));
			}
			tbl_table_.setNoChanged();
		}

		// Down button event - move active zone down (squeeze)
		protected void onDown(Object sender, EventArgs e)
		{
			// onEvent runs before the table changes, and the scope is disposed when the block
			// ends, also if the table call throws.
			using (UiUserControl.DisableEventScope a = new UiUserControl.DisableEventScope(this))
			{
				onEvent();
				tbl_table_.down();
			}
		}
		
		// Fill colors button event
		protected void onFillColor(Object sender, EventArgs e)
		{
			using (UiUserControl.DisableEventScope a = new UiUserControl.DisableEventScope(this))
			{
				onEvent();
				tbl_table_.fillZoneColors();
			}
		}
		
		// Up button event - move active zone up (stretch on top of layer)
		protected void onUp(Object sender, EventArgs e)
		{
			using (UiUserControl.DisableEventScope a = new UiUserControl.DisableEventScope(this))
			{
				onEvent();
				tbl_table_.up();
			}
		}
		
		// Update enabled state of controls that depend on parameter
		protected void onUpdateDependencies(Object sender, EventArgs e)
		{
			using (UiUserControl.DisableEventScope a = new UiUserControl.DisableEventScope(this))
			{
				onEvent();
				updateDependencies();
			}
		}
		
		/// <summary>
		/// Constructs a new MszZonesPage
		/// </summary>
		public MszZonesPage()
		{
		}

		// The layering style of the process; with force_create a missing style is made
		unsafe protected LayeringStyle* getStyleEx(bool force_create)
		{
			return Module1.getLayeringStyleEx(getProcess(), force_create);
		}

		// Fill the lists and the table columns, then show the style
		public override void onInitialize()
		{
			using (UiUserControl.DisableEventScope a = new UiUserControl.DisableEventScope(this))
			{
				base.onInitialize();
				// The combo lists are filled before reset so that resetStyle's setSelectedItem has
				// items to select.
				UiSubjectBaseDialogs_NS.UiHintsKit.initHeightAlong(cb_height_along_, hint_height_along_hint_);
				UiSubjectBaseDialogs_NS.UiHintsKit.initBuildFrom(cb_start_from_, hint_start_from_hint_);
				tbl_table_.initColumns();
				tbl_table_.setColCount((int)tbl_table_.ITEM_LAST - 1);
				// reset runs last, once the columns exist for resetTable's cells.
				reset();
			}
		}

		public override unsafe void reset()
		{
			// force_create is false, so showing the page never creates a style; with none,
			// resetStyle does nothing and resetTable fills only names, colours and status.
			resetStyle(getStyleEx(false));
			resetTable(getStyleEx(false));
		}

		public override unsafe bool apply()
		{
			// force_create is true so that a missing style is created before anything is written
			// to it.
			applyStyle(getStyleEx(true));
			applyTable(getStyleEx(true));
			return base.apply();
		}
		
		public override bool isValid()
		{
			return (base.isValid() && tbl_table_.isOk());
		}
		
		public override void updateDependencies()
		{
			using (UiUserControl.DisableEventScope a = new UiUserControl.DisableEventScope(this))
			{
				base.updateDependencies();
				// Steep slopes is enabled only when the height-along value is not 0; the byte cast
				// gives the same result as the plain comparison.
				chk_has_steep_slopes_.Enabled = (byte)(cb_height_along_.getInt() == 0 ? 0 : 1) != 0;
				// Unchecking minimum thickness disables the edit field, the use-prop check and the
				// start-from list, even when use-prop is checked, since start-from needs both
				// checks.
				ed_min_thickness_.Enabled = chk_use_min_thickness_.Checked;
				chk_use_prop_.Enabled = chk_use_min_thickness_.Checked;
				cb_start_from_.Enabled = (byte)(chk_use_min_thickness_.Checked && chk_use_prop_.Checked ? 1 : 0) != 0;
			}
		}
		
		// Subscribe to or unsubscribe from control events
		public override bool handleInternalEvents(bool subscribe)
		{
			// If the base page fails, nothing here is subscribed or removed.
			if (base.handleInternalEvents(subscribe) == false)
			{
				return false;
			}
			// Each control is null-checked on its own, so a missing control skips only its
			// handler. Removing a new EventHandler works because delegates with the same target
			// and method compare equal. The height-along list reacts to SelectedIndexChanged; the
			// check boxes and buttons react to Click.
			if (cb_height_along_ != null)
			{
				if (subscribe)
				{
					cb_height_along_.SelectedIndexChanged += new EventHandler(onUpdateDependencies);
				}
				else
				{
					cb_height_along_.SelectedIndexChanged -= new EventHandler(onUpdateDependencies);
				}
			}
			if (chk_use_min_thickness_ != null)
			{
				if (subscribe)
				{
					chk_use_min_thickness_.Click += new EventHandler(onUpdateDependencies);
				}
				else
				{
					chk_use_min_thickness_.Click -= new EventHandler(onUpdateDependencies);
				}
			}
			if (chk_use_prop_ != null)
			{
				if (subscribe)
				{
					chk_use_prop_.Click += new EventHandler(onUpdateDependencies);
				}
				else
				{
					chk_use_prop_.Click -= new EventHandler(onUpdateDependencies);
				}
			}
			if (btn_fill_color_ != null)
			{
				if (subscribe)
				{
					btn_fill_color_.Click += new EventHandler(onFillColor);
				}
				else
				{
					btn_fill_color_.Click -= new EventHandler(onFillColor);
				}
			}
			if (chk_up_ != null)
			{
				if (subscribe)
				{
					chk_up_.Click += new EventHandler(onUp);
				}
				else
				{
					chk_up_.Click -= new EventHandler(onUp);
				}
			}
			if (btn_down_ != null)
			{
				if (subscribe)
				{
					btn_down_.Click += new EventHandler(onDown);
				}
				else
				{
					btn_down_.Click -= new EventHandler(onDown);
				}
			}
			if (btn_reset_ != null)
			{
				if (subscribe)
				{
					btn_reset_.Click += new EventHandler(onReset);
				}
				else
				{
					btn_reset_.Click -= new EventHandler(onReset);
				}
			}
			return true;
		}
	}
}
