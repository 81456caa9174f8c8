/*
 * Edits a zone mapping between a fine grid and a coarse grid, held in the process's
 * ZoneMappingStyle, through two tables. reset reads the style into the drop sites, the algorithm
 * radios, the coarse mapping table (via resetMapZones) and the fine zone list (via
 * insertFineZonesZone). apply writes the grids and the algorithm back, then applyStyle copies the
 * coarse table's top and base columns into the style's vectors. The buttons hooked in
 * handleInternalEvents move rows, clear and rebuild from the style, or regenerate an identity
 * mapping. Both tables show a top layer as the stored index plus one and a base layer as stored.
 */
namespace USP_NS
{
	using System.Windows.Forms;
	using UiBaseControls_NS;
	using UiSubjectCases_NS;

	internal partial class ZmaExecutePage : ZmaExecutePage_Design
	{
		public ZmaExecutePage()
		{
		}

		protected void onUpCoarse(object sender, System.EventArgs e)
		{
			// The scope is disposed when the block ends, even if the table call throws; every
			// handler in this page follows the same pattern.
			using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();
				this.tbl_table_coarse_.up();
			}
		}

		protected void onUpFine(object sender, System.EventArgs e)
		{
			using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();
				this.tbl_table_fine_.up();
			}
		}

		protected void onDownCoarse(object sender, System.EventArgs e)
		{
			using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();
				this.tbl_table_coarse_.down();
			}
		}

		protected void onDownFine(object sender, System.EventArgs e)
		{
			using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();
				this.tbl_table_fine_.down();
			}
		}

		/// <summary>
		/// Both tables are emptied before reset rebuilds them from the style, so rows edited since
		/// the last apply are discarded.
		/// </summary>
		protected void onReset(object sender, System.EventArgs e)
		{
			using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();
				this.tbl_table_coarse_.clear();
				this.tbl_table_fine_.clear();
				this.reset();
			}
		}

		protected void makeMapHeader()
		{
			string empty = "";
			this.tbl_table_coarse_.makeHeader(0, 0, empty, empty, 0x19);
			this.tbl_table_coarse_.makeHeader(0, 1, "Inside zone", "", 80);
			this.tbl_table_coarse_.makeHeader(0, 2, "Layer no.", "", 0x41);
			this.tbl_table_coarse_.makeHeader(0, 3, "Top layer", "", 70);
			this.tbl_table_coarse_.makeHeader(0, 4, "Base layer", "", 70);
		}

		protected void makeFineZonesHeader()
		{
			string empty = "";
			this.tbl_table_fine_.makeHeader(0, 0, empty, empty, 0x19);
			this.tbl_table_fine_.makeHeader(0, 1, "Zone name", "", 0x7d);
			this.tbl_table_fine_.makeHeader(0, 2, "Top layer", "", 70);
			this.tbl_table_fine_.makeHeader(0, 3, "Base layer", "", 70);
		}

		/// <summary>
		/// Builds the row's cells first and only then fills them through resetMapZone, so an
		/// existing row can be refreshed by resetMapZone alone.
		/// </summary>
		protected unsafe void insertMapZone(int nRow, ZoneSubject* zone, int zone_no, int top_zone, int base_zone)
		{
			this.tbl_table_coarse_.insertRow(nRow);
			// The flag returned here is handed back to enableUndo after the cells are made and
			// filled, which restores the state that was in force before the call.
			bool undo = this.tbl_table_coarse_.disableUndo();
			this.tbl_table_coarse_.makeBitmap(nRow, 0);
			this.tbl_table_coarse_.makeString(nRow, 1, "");
			this.tbl_table_coarse_.makeSpinInt(nRow, 2, "", 1);
			this.tbl_table_coarse_.makeSpinInt(nRow, 3, "Select top layer from the geological (fine) grid.", 1);
			this.tbl_table_coarse_.makeSpinInt(nRow, 4, "Select bottom layer from the geological (fine) grid.", 1);
			this.resetMapZone(nRow, zone, zone_no, top_zone, base_zone);
			this.tbl_table_coarse_.enableUndo(undo);
		}

		protected unsafe void insertFineZonesZone(int nRow, ZoneSubject* zone)
		{
			// The stored top is shown one higher, matching the coarse table; for example, top 0
			// and base 3 display as 1 and 3.
			int num = zone->getTop() + 1;
			int num2 = zone->getBase();
			this.tbl_table_fine_.insertRow(nRow);
			bool undo = this.tbl_table_fine_.disableUndo();
			this.tbl_table_fine_.makeBitmap(nRow, 0);
			this.tbl_table_fine_.makeString(nRow, 1, "");
			this.tbl_table_fine_.makeSpinInt(nRow, 2, "", num);
			this.tbl_table_fine_.makeSpinInt(nRow, 3, "", num2);
			this.resetFineZonesZone(nRow, zone);
			this.tbl_table_fine_.enableUndo(undo);
		}

		/// <summary>
		/// Fills a coarse row: the zone the layer lies in, the layer number and its top and base
		/// layers of the fine grid (an unmapped top, int.MaxValue, is left empty).
		/// </summary>
		protected unsafe void resetMapZone(int nRow, ZoneSubject* zone, int zone_no, int top_zone, int base_zone)
		{
			this.tbl_table_coarse_.setString(nRow, 1, zone != null ? new string(Module1.getName((NamedSubject*)zone)) : "");
			this.tbl_table_coarse_.setInt(nRow, 2, zone_no);
			if (top_zone != 0x7fffffff)
				this.tbl_table_coarse_.setInt(nRow, 3, top_zone);
			this.tbl_table_coarse_.setInt(nRow, 4, base_zone);
		}

		/// <summary>
		/// Shows the name of a fine zone; its layers were set when the row was made.
		/// </summary>
		protected unsafe void resetFineZonesZone(int nRow, ZoneSubject* zone)
		{
			this.tbl_table_fine_.setString(nRow, 1, new string(Module1.getName((NamedSubject*)zone)));
		}

		/// <summary>
		/// Generates the mapping again: every layer of the coarse grid maps to itself.
		/// </summary>
		protected unsafe void onAutoGenerate(object sender, System.EventArgs e)
		{
			using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();
				IntVector none = new IntVector();
				this.resetMapZones(Module1.getPillarGridSubject(this.drop_drop_grid_coarse_.getSubject()), &none, &none);
			}
		}

		/// <summary>
		/// Rebuilds the coarse table with one row per layer of the target grid. The result is the
		/// stored mapping when both vectors hold exactly one entry per layer, and the identity
		/// mapping otherwise. Nothing is changed when the grid, its pillar grid or its zone folder
		/// is null.
		/// </summary>
		protected unsafe void resetMapZones(PillarGridSubject* target, IntVector* top_indices, IntVector* base_indices)
		{
			if (target != null)
			{
				PillarGrid2* grid = ((BaseGridSubject*)target)->getPillarGrid(true);
				if (grid != null)
				{
					ZoneFolder* folder = target->getZoneFolder();
					if (folder != null)
					{
						// The layer count is one less than the number of k levels; for example, 4
						// levels give 3 layers and rows 1 to 3.
						int nk = grid->getNoKLevels() - 1;
						int num2 = (int)base_indices->size();
						int num3 = (int)top_indices->size();
						// Vectors of any other length, including the empty ones passed by
						// onAutoGenerate, fall back to mapping each layer i to i.
						bool flag = (num2 == nk) && (num3 == nk);
						this.tbl_table_coarse_.setNoRows(0);
						for (int i = 1; i <= nk; i++)
						{
							ZoneSubject* zone = folder->getZone(i - 1);
							if (!flag)
							{
								this.insertMapZone(i, zone, i, i, i);
							}
							else if (*top_indices->at((uint)(i - 1)) == 0x7fffffff)
							{
								// The top value int.MaxValue is passed through without the +1, so
								// resetMapZone skips the top cell and it keeps the value
								// insertMapZone gave it.
								this.insertMapZone(i, zone, i, 0x7fffffff, *base_indices->at((uint)(i - 1)));
							}
							else
							{
								int top_zone = *top_indices->at((uint)(i - 1));
								int base_zone = *base_indices->at((uint)(i - 1));
								// The stored top gets +1 here, and applyStyle subtracts it again.
								// For example, stored 4 and 7 display as 5 and 7 and are written
								// back as 4 and 7.
								this.insertMapZone(i, zone, i, top_zone + 1, base_zone);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Writes the coarse table back into the style. Column 4 goes into the upscaled vector and
		/// column 3 minus one into the upzoned vector, at index row minus one. The mapping is
		/// marked defined only after every row is copied.
		/// </summary>
		protected unsafe void applyStyle(PillarGridSubject* target, ZoneMappingStyle* style)
		{
			if (target != null && style != null)
			{
				IntVector* vector;
				IntVector* vector2;
				PillarGridSubject* upscaled_grid = target->getUpscaledGrid();
				if (upscaled_grid != null)
				{
					int num;
					PillarGrid2* grid = ((BaseGridSubject*)upscaled_grid)->getPillarGrid(true);
					// The upscaled grid must have at least one layer; otherwise the style's
					// vectors and its defined flag are left untouched.
					if (grid != null && grid->getNoKLevels() - 1 >= 1)
					{
						vector2 = style->getUpzoned();
						vector = style->getUpscaled();
						int num2 = this.tbl_table_coarse_.getNoRows();
						// Both vectors are resized to the table's row count, with zero for new
						// entries, before any element is written by index.
						vector2->resize((uint)num2, 0);
						vector->resize((uint)this.tbl_table_coarse_.getNoRows(), 0);
						for (num = 1; num <= this.tbl_table_coarse_.getNoRows(); num++)
						{
							*vector->at((uint)(num - 1)) = this.tbl_table_coarse_.getInt(num, 4);
							int num3 = this.tbl_table_coarse_.getInt(num, 3) - 1;
							*vector2->at((uint)(num - 1)) = num3;
						}
						((Style*)style)->setMappingDefined(true);
					}
				}
			}
		}

		public override void onInitialize()
		{
			using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
			{
				base.onInitialize();
				// Row deletion is turned off on both tables, so their row counts change only
				// through the code in this page.
				this.tbl_table_coarse_.canDeleteRows(false);
				this.tbl_table_fine_.canDeleteRows(false);
				this.makeMapHeader();
				this.makeFineZonesHeader();
			}
		}

		/// <summary>
		/// Shows the grids, the algorithm and the mapping the process keeps, and the zones of the
		/// fine grid.
		/// </summary>
		public unsafe override void reset()
		{
			using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
			{
				base.reset();
				ZoneMappingStyle* style = Module1.getZoneMappingStyleEx(base.getProcess(), false);
				if (style == null)
					return;
				PillarGridSubject* fine = Module1.getFineGrid(style);
				PillarGridSubject* coarse = Module1.getCoarseGrid(style);
				this.drop_drop_grid_fine_.setSubject((NamedSubject*)fine);
				this.drop_drop_grid_coarse_.setSubject((NamedSubject*)coarse);
				// Each radio is set from a separate comparison, so none is checked if the stored
				// algorithm matches none of the three.
				this.radio_by_history_.Checked = Module1.getAlgorithm(style) == ZoneMappingStyle.ZoneMappingAlgorithm.ByHistory;
				this.radio_by_geometry_.Checked = Module1.getAlgorithm(style) == ZoneMappingStyle.ZoneMappingAlgorithm.ByGeometry;
				this.radio_by_horizon_names_.Checked = Module1.getAlgorithm(style) == ZoneMappingStyle.ZoneMappingAlgorithm.ByHorizonNames;
				this.resetMapZones(coarse, Module1.getTopIndices(style), Module1.getBaseZoneMapping(style));
				this.tbl_table_fine_.setNoRows(0);
				ZoneFolder* folder = fine == null ? null : fine->getZoneFolder();
				// The fine table stays empty when there is no fine grid or it has no zone folder.
				for (int i = 1; folder != null && i <= folder->count_; i++)
					this.insertFineZonesZone(i, folder->getZone(i - 1));
			}
		}

		/// <summary>
		/// Keeps the grids and the algorithm in the style; applyStyle writes the mapping.
		/// </summary>
		public unsafe override bool apply()
		{
			// reset asks for the style with false, and this call passes true.
			ZoneMappingStyle* style = Module1.getZoneMappingStyleEx(base.getProcess(), true);
			if (style != null)
			{
				PillarGridSubject* fine = Module1.getPillarGridSubject(this.drop_drop_grid_fine_.getSubject());
				Module1.setFineGrid(style, fine);
				Module1.setCoarseGrid(style, Module1.getPillarGridSubject(this.drop_drop_grid_coarse_.getSubject()));
				// When no radio is checked, the style's algorithm is left as it was.
				if (this.radio_by_history_.Checked)
					Module1.setZoneMappingAlgorithm(style, ZoneMappingStyle.ZoneMappingAlgorithm.ByHistory);
				else if (this.radio_by_geometry_.Checked)
					Module1.setZoneMappingAlgorithm(style, ZoneMappingStyle.ZoneMappingAlgorithm.ByGeometry);
				else if (this.radio_by_horizon_names_.Checked)
					Module1.setZoneMappingAlgorithm(style, ZoneMappingStyle.ZoneMappingAlgorithm.ByHorizonNames);
				this.applyStyle(fine, style);
			}
			// The base apply runs whether or not a style was found.
			return base.apply();
		}

		public override void updateDependencies()
		{
			using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
			{
				base.updateDependencies();
			}
		}

		public override bool handleInternalEvents(bool subscribe)
		{
			// Nothing is hooked when the base class declines.
			if (!base.handleInternalEvents(subscribe))
				return false;

			this.hookClick(this.btn_up_coarse_, new System.EventHandler(this.onUpCoarse), subscribe);
			this.hookClick(this.btn_down_coarse_, new System.EventHandler(this.onDownCoarse), subscribe);
			this.hookClick(this.btn_up_fine_, new System.EventHandler(this.onUpFine), subscribe);
			this.hookClick(this.btn_down_fine_, new System.EventHandler(this.onDownFine), subscribe);
			this.hookClick(this.btn_reset_, new System.EventHandler(this.onReset), subscribe);
			this.hookClick(this.btn_generate_, new System.EventHandler(this.onAutoGenerate), subscribe);
			return true;
		}

		/// <summary>
		/// Null controls are skipped. Unsubscribing works with a new delegate because delegates to
		/// the same method on the same object compare equal.
		/// </summary>
		private void hookClick(Control control, System.EventHandler handler, bool subscribe)
		{
			if (control == null)
				return;
			if (subscribe)
				control.Click += handler;
			else
				control.Click -= handler;
		}
	}
} // End Namespace USP_NS
