/*
 * Connects the page's controls to a scale-up process held by the host. Most handlers call
 * base.onEvent under a DisableEventScope, then updateLocalData writes the control state into the
 * process's scale-up style and zone-mapping style, and updateDependencies refreshes the page. Zone
 * mapping goes both ways: updateZoneMappingToAlgorithm fills the coarse table from a computed
 * mapping, and applyZoneMappingStyle copies the table back into the style. The constructor
 * allocates native blocks that Dispose(true) frees through releaseNativeData, and
 * handleInternalEvents attaches or detaches the handlers as a group.
 */
using System;

namespace USP_NS
{
	partial class SupExecutePage2 : SupExecutePage2_Design
	{

#region FIELDS

		/// <summary>
		/// Native 16-byte block: the constructor zeroes words 1 to 3, and releaseNativeData frees
		/// its contents with releaseStylesVector before deleting it.
		/// </summary>
		unsafe pq * styles_ = null;
		/// <summary>
		/// Same layout and lifetime as styles_, but its contents are freed with
		/// releaseOutputPropsVector.
		/// </summary>
		unsafe pr * output_prop_ = null;
		/// <summary>
		/// Native 4-byte cell holding a handle; on release a nonzero handle is passed on with 4
		/// added, and 0 is passed as 0.
		/// </summary>
		unsafe shared.lw * current_input_prop_ = null;
		int current_prop_index_;

		SupTensorPart2 tensor_part_;
		SupAveragePart2 average_part_;
		SupAnalyticPart analytic_part_;

#endregion

#region CALLBACKS

		/// <summary>
		/// The four up/down handlers each call up or down on the coarse or fine table while a
		/// DisableEventScope is held; none of them writes the style or refreshes dependencies.
		/// </summary>
		protected void onUpCoarse(object sender, EventArgs e)
		{
			using (DisableEventScope scope = new DisableEventScope(this))
			{
				base.onEvent();
				tbl_table_coarse_.up();
			}
		}
		protected void onUpFine(object sender, EventArgs e)
		{
			using (DisableEventScope scope = new DisableEventScope(this))
			{
				base.onEvent();
				tbl_table_fine_.up();
			}
		}
		protected void onDownCoarse(object sender, EventArgs e)
		{
			using (DisableEventScope scope = new DisableEventScope(this))
			{
				base.onEvent();
				tbl_table_coarse_.down();
			}
		}
		protected void onDownFine(object sender, EventArgs e)
		{
			using (DisableEventScope scope = new DisableEventScope(this))
			{
				base.onEvent();
				tbl_table_fine_.down();
			}
		}

		/// <summary>
		/// Shared by the method combo and the create-new check. Nothing on the page is rewritten
		/// here, so no DisableEventScope is taken.
		/// </summary>
		protected void onStyleControlChanged(object sender, EventArgs args)
		{
			updateLocalData();
			updateDependencies();
		}

		/// <summary>
		/// Also runs when the customize check changes. A computed mapping replaces the coarse table
		/// only while customize is unchecked, so rows the user has edited survive an algorithm
		/// change; unchecking customize recomputes them.
		/// </summary>
		protected void onZoneMappingAlgorithmChanged(object sender, EventArgs args)
		{
			if (!chk_customize_.getBool())
			{
				using (DisableEventScope scope = new DisableEventScope(this))
				{
					base.onEvent();
					// The table is refilled before updateLocalData, so the style receives the
					// freshly computed rows rather than the old ones.
					updateZoneMappingToAlgorithm();
					updateLocalData();
				}
			}
			updateDependencies();
		}

		protected void onGeometricAccuracyChanged(object sender, EventArgs args)
		{
			updateLocalData();
			// Runs after updateLocalData, so the settings have already been written when summation
			// is swapped for the default method.
			if (radio_simplified_.Checked)
			{
				disableSummation();
			}
			updateDependencies();
		}

		protected void onBoundaryGet(object sender, EventArgs e)
		{
			using (DisableEventScope scope = new DisableEventScope(this))
			{
				base.onEvent();
				drop_boundary_.setSelectedSubject();
			}
		}

		/// <summary>
		/// A new input grid changes the fine zones and the properties offered, so the page is reset.
		/// </summary>
		protected void onInputGridGet(object sender, EventArgs e)
		{
			using (DisableEventScope scope = new DisableEventScope(this))
			{
				base.onEvent();
				// reset runs only when setSelectedSubject returns true; otherwise the page keeps
				// its current state.
				if (drop_input_grid_.setSelectedSubject())
				{
					reset();
				}
			}
			updateDependencies();
		}

		/// <summary>
		/// Adds the host's selected property to the list, once.
		/// </summary>
		protected unsafe void onPropertyGet(object sender, EventArgs e)
		{
			using (DisableEventScope scope = new DisableEventScope(this))
			{
				base.onEvent();
				NamedSubject * selected = UiBaseControls_NS.UiDropSite.selection_;
				// The subject pointer is moved 4 bytes forward to reach the Identifyable part, the
				// same step as in the grid and property getters; a null selection stays null. A
				// selection that is not a property returns here, and because the return leaves the
				// method, updateDependencies is skipped.
				if (Module1.toPropertySubject(selected != null ? (Identifyable *) ((byte *) selected + 4) : null) == null)
				{
					return;
				}
				// Duplicates are detected by comparing subject pointers, so a property already in
				// the list also returns without adding an entry or refreshing dependencies.
				for (int i = 0; i < list_properties_.Items.Count; i++)
				{
					if (list_properties_.Items[i] is UiBaseControls_NS.UiListEntry entry && entry.Subject == selected)
					{
						return;
					}
				}
				list_properties_.getList().addSubject(new string(Module1.getName(selected)), null, selected, null);
			}
			updateDependencies();
		}

		protected void onPropertyDelete(object sender, EventArgs e)
		{
			using (DisableEventScope scope = new DisableEventScope(this))
			{
				base.onEvent();
				list_properties_.removeSelected();
			}
			updateDependencies();
		}

		/// <summary>
		/// Only the enabled state depends on which property is selected, so the style is not
		/// written here.
		/// </summary>
		protected void onSelectedPropertyChanged(object sender, EventArgs e)
		{
			base.onEvent();
			updateDependencies();
		}

		/// <summary>
		/// Shared by the overwrite check and the output-property combo.
		/// </summary>
		protected void onOverwriteExisting(object sender, EventArgs e)
		{
			base.onEvent();
			updateLocalData();
			updateDependencies();
		}

		/// <summary>
		/// Name edits are written to the style but do not change what is enabled, so
		/// updateDependencies is not called.
		/// </summary>
		protected void onOutputNameChanged(object sender, EventArgs e)
		{
			base.onEvent();
			updateLocalData();
		}

		protected void onDownscaleCheckChanged(object sender, EventArgs e)
		{
			base.onEvent();
			updateLocalData();
			updateDependencies();
		}

#endregion

		/// <summary>
		/// Stores the page's general settings into the process's scale-up style and the coarse
		/// table into its zone mapping.
		/// </summary>
		protected unsafe void updateLocalData()
		{
			// General settings are written first, then the zone mapping; each apply method does
			// nothing when its style is null.
			applyPropertyGeneralSettings(Module1.getScaleUpPropStyleEx(getProcess(), true));
			applyZoneMappingStyle(getOutputGrid(), Module1.getZoneMappingStyleEx(getProcess(), true));
		}

		/// <summary>
		/// Refills the coarse table from the mapping the chosen algorithm gives between the output
		/// and the input grid: the top as a 1-based zone, the base as its end (as the table keeps
		/// them).
		/// </summary>
		protected unsafe void updateZoneMappingToAlgorithm()
		{
			// Horizon names wins, then history, and geometry is the fallback when neither of those
			// radios is checked.
			ZoneMappingStyle.ZoneMappingAlgorithm algorithm = radio_by_horizon_names_.Checked ? ZoneMappingStyle.ZoneMappingAlgorithm.ByHorizonNames
				: radio_by_history_.Checked ? ZoneMappingStyle.ZoneMappingAlgorithm.ByHistory : ZoneMappingStyle.ZoneMappingAlgorithm.ByGeometry;
			IntVector tops = new IntVector(), bases = new IntVector();
			if (Module1.calcZoneMapping(getOutputGrid(), getInputGrid(), &tops, &bases, algorithm))
			{
				// Stops at whichever is shorter, the table or the mapping. For example, with 5
				// rows and 3 tops, rows 1 to 3 are set and rows 4 and 5 keep their old values.
				for (int row = 1; row <= tbl_table_coarse_.getNoRows() && row <= (int) tops.size(); ++row)
				{
					int top = *tops.at((uint) (row - 1));
					// int.MaxValue in tops marks an unmapped zone, and both columns then get 0.
					// Otherwise both get 1 added: a top of 2 with a base of 4 shows as 3 and 5.
					tbl_table_coarse_.setInt(row, 3, top == int.MaxValue ? 0 : top + 1);
					tbl_table_coarse_.setInt(row, 4, top == int.MaxValue ? 0 : *bases.at((uint) (row - 1)) + 1);
				}
			}
			// Both vectors are destroyed whether calcZoneMapping succeeded or not.
			Vec.destroy((int *) &tops);
			Vec.destroy((int *) &bases);
		}

		/// <summary>
		/// Summation (fourth in the method list) is not offered with simplified accuracy; the
		/// default method is chosen instead.
		/// </summary>
		protected void disableSummation()
		{
			// Index 3 is the fourth method entry, summation; any other selection is left
			// unchanged.
			if (cb_method_.getSelected() == 3)
			{
				cb_method_.setSelected(0);
			}
		}

		protected unsafe PropertySubject * getSelectedProperty()
		{
			// The list's current subject is adjusted by the same 4-byte offset and cast; the
			// result is null when nothing is selected or the subject is not a property.
			NamedSubject * prop = (NamedSubject *) list_properties_.getList().getSubject();
			return Module1.toPropertySubject(prop != null ? (Identifyable *) ((byte *) prop + 4) : null);
		}

		protected unsafe PillarGridSubject * getInputGrid()
		{
			NamedSubject * grid = (NamedSubject *) drop_input_grid_.getSubject();
			return Module1.castToPillarGridSubject(grid != null ? (Identifyable *) ((byte *) grid + 4) : null);
		}

		protected unsafe PillarGridSubject * getOutputGrid()
		{
			// The output grid comes from the process, not from a control, and it is null when the
			// process is not a ScaleUpPropProcess.
			ProcessSubject * process = (ProcessSubject *) getProcess();
			ScaleUpPropProcess * proc = Module1.toScaleUpPropProcess(process != null ? (Identifyable *) ((byte *) process + 4) : null);
			if (proc == null)
			{
				return null;
			}
			return Module1.getOutputPillarGrid((ModelProcess *) proc);
		}

		protected unsafe void applyZoneMappingStyle(PillarGridSubject * target, ZoneMappingStyle * style)
		{
			// The style is written only when target, style, input grid and loaded grid are all
			// non-null and the grid has at least one zone; otherwise it is left unchanged.
			if (target != null && style != null)
			{
				PillarGridSubject * source = getInputGrid();
				if (source != null)
				{
					PillarGrid2 * grid = Module1.loadPillarGrid2((BaseGridSubject *) source, true);
					// The zone count is the number of k-levels minus one, so a grid with a single
					// level (zero zones) writes nothing.
					if (grid != null && Module1.getGridNoKLevels(grid) - 1 >= 1)
					{
						// If none of the three radios is checked, the algorithm stored in the
						// style is kept.
						if (radio_by_horizon_names_.Checked)
						{
							Module1.setZoneMappingAlgorithm(style, ZoneMappingStyle.ZoneMappingAlgorithm.ByHorizonNames);
						}
						else if (radio_by_geometry_.Checked)
						{
							Module1.setZoneMappingAlgorithm(style, ZoneMappingStyle.ZoneMappingAlgorithm.ByGeometry);
						}
						else if (radio_by_history_.Checked)
						{
							Module1.setZoneMappingAlgorithm(style, ZoneMappingStyle.ZoneMappingAlgorithm.ByHistory);
						}
						Module1.setCustomedMapping(style, chk_customize_.getBool());
						IntVector * indices = Module1.getTopIndices(style);
						IntVector * depths = Module1.getBaseZoneMapping(style);

						// Both vectors are resized to the coarse row count, filling with 0, so the
						// mapping has exactly one entry per table row.
						Module1.resizeIntVector((std.dj *) indices, (uint) tbl_table_coarse_.getNoRows(), 0);
						Module1.resizeIntVector((std.dj *) depths, (uint) tbl_table_coarse_.getNoRows(), 0);
						for (int row = 1; row <= tbl_table_coarse_.getNoRows(); ++row)
						{
							*Module1.intVectorAt((std.dj *) depths, (uint) (row - 1)) = tbl_table_coarse_.getInt(row, 4);
							// Column 3 is shown 1-based and stored 0-based: a shown 3 is stored as
							// 2, and an unmapped 0 is stored as -1.
							int idx = tbl_table_coarse_.getInt(row, 3) - 1;
							*Module1.intVectorAt((std.dj *) indices, (uint) (row - 1)) = idx;
						}
						// Marks the mapping as defined once every row has been written.
						Module1.setStyleMappingDefined((Style *) style, true);
					}
				}
			}
		}

		/// <summary>
		/// Every flag is copied straight from a control, except the gga/ggb pair, which depends on
		/// the accuracy choice.
		/// </summary>
		protected unsafe void applyPropertyGeneralSettings(ScaleUpPropStyle * style)
		{
			if (style != null)
			{
				Module1.setUsePropertyFilter(style, check_filter_.getBool());
				Module1.setEnsureValueInAllCells(style, check_ensure_.getBool());
				Module1.ggm(style, radio_downscale_.Checked);
				Module1.setLayeredSampling(style, radio_layered_sampling_.Checked);
				Module1.setSimplifiedAccuracy(style, radio_simplified_.Checked);
				Module1.setExactAccuracy(style, radio_exact_.Checked);
				// Exact accuracy always sets gga false and ggb true. Simplified accuracy flips the
				// pair only when ggb is currently true. With neither radio checked, both flags
				// stay as they are.
				if (radio_exact_.Checked)
				{
					Module1.gga(style, false);
					Module1.ggb(style, true);
				}
				else if (Module1.ggb(style) && radio_simplified_.Checked)
				{
					Module1.gga(style, true);
					Module1.ggb(style, false);
				}
			}
		}

#region CONSTRUCTORS

		/// <summary>
		/// Allocates two 16-byte blocks and one 4-byte cell. Each allocation is null-checked before
		/// its words are cleared; a null allocation leaves its field null, which releaseNativeData
		/// allows for.
		/// </summary>
		public unsafe SupExecutePage2()
		{
			pq * styles = (pq *) Module1.@new(16u);
			if (styles != null)
			{
				int * words = (int *) styles;
				words[1] = 0;
				words[2] = 0;
				words[3] = 0;
			}
			styles_ = styles;

			pr * output = (pr *) Module1.@new(16u);
			if (output != null)
			{
				int * words = (int *) output;
				words[1] = 0;
				words[2] = 0;
				words[3] = 0;
			}
			output_prop_ = output;

			shared.lw * input = (shared.lw *) Module1.@new(4u);
			if (input != null)
			{
				*(int *) input = 0;
			}
			current_input_prop_ = input;
		}

		unsafe void releaseNativeData()
		{
			// Each block's contents are released before the block itself is deleted, so the
			// content release never reads freed memory.
			if (styles_ != null)
			{
				Module1.releaseStylesVector((std.qs *) styles_);
				Module1.delete((void *) styles_);
			}
			if (output_prop_ != null)
			{
				Module1.releaseOutputPropsVector((std.qt *) output_prop_);
				Module1.delete((void *) output_prop_);
			}
			if (current_input_prop_ != null)
			{
				uint handle = (uint) (*(int *) current_input_prop_);
				Module1.releaseInputProperty(handle != 0u ? handle + 4u : 0u);
				Module1.delete((void *) current_input_prop_);
			}
			// Nulling the fields makes a second call do nothing.
			styles_ = null;
			output_prop_ = null;
			current_input_prop_ = null;
		}


#endregion

		/// <summary>
		/// Nothing is attached when the base returns false. Each control is null-checked, and the
		/// same handler is added or removed depending on subscribe. Removing with a new delegate
		/// works because delegates to the same target and method compare equal.
		/// </summary>
		public override bool handleInternalEvents(bool subscribe)
		{
			if (!base.handleInternalEvents(subscribe))
			{
				return false;
			}
			if (btn_boundary_get_ != null)
			{
				if (subscribe)
				{
					btn_boundary_get_.Click += new EventHandler(onBoundaryGet);
				}
				else
				{
					btn_boundary_get_.Click -= new EventHandler(onBoundaryGet);
				}
			}
			if (btn_down_coarse_ != null)
			{
				if (subscribe)
				{
					btn_down_coarse_.Click += new EventHandler(onDownCoarse);
				}
				else
				{
					btn_down_coarse_.Click -= new EventHandler(onDownCoarse);
				}
			}
			if (btn_down_fine_ != null)
			{
				if (subscribe)
				{
					btn_down_fine_.Click += new EventHandler(onDownFine);
				}
				else
				{
					btn_down_fine_.Click -= new EventHandler(onDownFine);
				}
			}
			if (btn_input_grid_get_ != null)
			{
				if (subscribe)
				{
					btn_input_grid_get_.Click += new EventHandler(onInputGridGet);
				}
				else
				{
					btn_input_grid_get_.Click -= new EventHandler(onInputGridGet);
				}
			}
			if (btn_property_delete_ != null)
			{
				if (subscribe)
				{
					btn_property_delete_.Click += new EventHandler(onPropertyDelete);
				}
				else
				{
					btn_property_delete_.Click -= new EventHandler(onPropertyDelete);
				}
			}
			if (btn_property_get_ != null)
			{
				if (subscribe)
				{
					btn_property_get_.Click += new EventHandler(onPropertyGet);
				}
				else
				{
					btn_property_get_.Click -= new EventHandler(onPropertyGet);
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
			if (btn_up_coarse_ != null)
			{
				if (subscribe)
				{
					btn_up_coarse_.Click += new EventHandler(onUpCoarse);
				}
				else
				{
					btn_up_coarse_.Click -= new EventHandler(onUpCoarse);
				}
			}
			if (btn_up_fine_ != null)
			{
				if (subscribe)
				{
					btn_up_fine_.Click += new EventHandler(onUpFine);
				}
				else
				{
					btn_up_fine_.Click -= new EventHandler(onUpFine);
				}
			}
			if (cb_method_ != null)
			{
				if (subscribe)
				{
					cb_method_.SelectionChangeCommitted += new EventHandler(onStyleControlChanged);
				}
				else
				{
					cb_method_.SelectionChangeCommitted -= new EventHandler(onStyleControlChanged);
				}
			}
			if (cb_output_property_ != null)
			{
				if (subscribe)
				{
					cb_output_property_.SelectedIndexChanged += new EventHandler(onOverwriteExisting);
				}
				else
				{
					cb_output_property_.SelectedIndexChanged -= new EventHandler(onOverwriteExisting);
				}
			}
			if (chk_customize_ != null)
			{
				if (subscribe)
				{
					// Checking or unchecking customize goes through the algorithm handler, so
					// unchecking it recomputes the coarse table.
					chk_customize_.CheckedChanged += new EventHandler(onZoneMappingAlgorithmChanged);
				}
				else
				{
					chk_customize_.CheckedChanged -= new EventHandler(onZoneMappingAlgorithmChanged);
				}
			}
			if (create_new_ != null)
			{
				if (subscribe)
				{
					create_new_.CheckedChanged += new EventHandler(onStyleControlChanged);
				}
				else
				{
					create_new_.CheckedChanged -= new EventHandler(onStyleControlChanged);
				}
			}
			if (drop_input_grid_ != null)
			{
				if (subscribe)
				{
					// Deleting the input grid from its drop site resets the page, the same as the
					// reset button.
					drop_input_grid_.DropDeleted += new EventHandler(onReset);
				}
				else
				{
					drop_input_grid_.DropDeleted -= new EventHandler(onReset);
				}
			}
			if (list_properties_ != null)
			{
				if (subscribe)
				{
					list_properties_.SelectedIndexChanged += new EventHandler(onSelectedPropertyChanged);
				}
				else
				{
					list_properties_.SelectedIndexChanged -= new EventHandler(onSelectedPropertyChanged);
				}
			}
			if (new_name_ != null)
			{
				if (subscribe)
				{
					new_name_.TextChanged += new EventHandler(onOutputNameChanged);
				}
				else
				{
					new_name_.TextChanged -= new EventHandler(onOutputNameChanged);
				}
			}
			if (overwrite_existing_ != null)
			{
				if (subscribe)
				{
					overwrite_existing_.CheckedChanged += new EventHandler(onOverwriteExisting);
				}
				else
				{
					overwrite_existing_.CheckedChanged -= new EventHandler(onOverwriteExisting);
				}
			}
			if (radio_by_geometry_ != null)
			{
				if (subscribe)
				{
					radio_by_geometry_.Click += new EventHandler(onZoneMappingAlgorithmChanged);
				}
				else
				{
					radio_by_geometry_.Click -= new EventHandler(onZoneMappingAlgorithmChanged);
				}
			}
			if (radio_by_history_ != null)
			{
				if (subscribe)
				{
					radio_by_history_.Click += new EventHandler(onZoneMappingAlgorithmChanged);
				}
				else
				{
					radio_by_history_.Click -= new EventHandler(onZoneMappingAlgorithmChanged);
				}
			}
			if (radio_by_horizon_names_ != null)
			{
				if (subscribe)
				{
					radio_by_horizon_names_.Click += new EventHandler(onZoneMappingAlgorithmChanged);
				}
				else
				{
					radio_by_horizon_names_.Click -= new EventHandler(onZoneMappingAlgorithmChanged);
				}
			}
			// radio_downscale_ is wired to CheckedChanged, while the algorithm and accuracy radios
			// are wired to Click.
			if (radio_downscale_ != null)
			{
				if (subscribe)
				{
					radio_downscale_.CheckedChanged += new EventHandler(onDownscaleCheckChanged);
				}
				else
				{
					radio_downscale_.CheckedChanged -= new EventHandler(onDownscaleCheckChanged);
				}
			}
			if (radio_exact_ != null)
			{
				if (subscribe)
				{
					radio_exact_.Click += new EventHandler(onGeometricAccuracyChanged);
				}
				else
				{
					radio_exact_.Click -= new EventHandler(onGeometricAccuracyChanged);
				}
			}
			if (radio_layered_sampling_ != null)
			{
				if (subscribe)
				{
					// Layered sampling and upscale only refresh dependencies; their state reaches
					// the style at the next updateLocalData call.
					radio_layered_sampling_.Click += new EventHandler(base.onUpdateDependencies);
				}
				else
				{
					radio_layered_sampling_.Click -= new EventHandler(base.onUpdateDependencies);
				}
			}
			if (radio_simplified_ != null)
			{
				if (subscribe)
				{
					radio_simplified_.Click += new EventHandler(onGeometricAccuracyChanged);
				}
				else
				{
					radio_simplified_.Click -= new EventHandler(onGeometricAccuracyChanged);
				}
			}
			if (radio_upscale_ != null)
			{
				if (subscribe)
				{
					radio_upscale_.Click += new EventHandler(base.onUpdateDependencies);
				}
				else
				{
					radio_upscale_.Click -= new EventHandler(base.onUpdateDependencies);
				}
			}
			return true;
		}

		/// <summary>
		/// On Dispose(true) the native blocks are freed, and the finally block still disposes the
		/// base if freeing throws; Dispose(false) leaves the native blocks untouched.
		/// </summary>
		protected override void Dispose(bool a)
		{
			if (a)
			{
				try
				{
					releaseNativeData();
				}
				finally {
					base.Dispose(true);
				}
			}
			else {
				base.Dispose(false);
			}
		}
	}
}
