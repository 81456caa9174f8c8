/*
 * Edits per-fault property settings on a working copy of the process's faults-property style, held
 * through local_fp_style_, and writes that copy back to the process only in apply. reset copies
 * the process style, including each fault's style, into the working copy, and activate rebuilds
 * the tree from it. Selecting tree rows loads the controls from the first selected row's style and
 * merges in the others, so a control whose value differs between rows is shown as mixed. Edits to
 * the controls go through onValueChanged, which writes them into each selected row's style and
 * then re-applies defaults. in_reset_ keeps the loading of controls from being taken for user
 * edits.
 */
using System;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;

namespace USP_NS {
/// <summary>
/// Settings page for the Faults Properties Dialog.  This page is part of an IDataForm, so the following happens to the 
/// page:
/// - the constructor is called.  This happens before anything else.
/// - onInitialize() is called.  The controls on the page are not complete at this stage, so do not try to access them.
/// - activate() is called.  The controls on the page are ready for manipulation.  Load the page here.
/// - apply() is called.  When this method is called, you should apply all the changes.
///</summary>
	internal unsafe partial class FpSettingsPage : FpSettingsPage_Design
	{
		/// <summary>
		/// Flipped by onDisplay and set back to true after every tree selection change.
		/// </summary>
		private bool	fault_display_on_;
		/// <summary>
		/// True only while controls are being loaded from a style, so onValueChanged, reached
		/// through the edits' TextChanged, returns without writing half-loaded values back into the
		/// styles.
		/// </summary>
		private bool	in_reset_;

		/// <summary>
		/// Native tag owned by this page: created in the constructor and destroyed in
		/// releaseNativeData.
		/// </summary>
		private KidTag* last_selected_property_tag_;

		/// <summary>
		/// Native holder of the working copy, owned like the tag above; getLocalStyle dereferences
		/// it, so nothing may call that after releaseNativeData.
		/// </summary>
		private shared.ProcessStylePtr* local_fp_style_;

		/// <summary>
		/// The working copy that the tree shows and edits; the process style only changes when
		/// apply copies this into it.
		/// </summary>
		private FaultsPropertyProcessStyle* getLocalStyle()
		{
			return local_fp_style_->get();
		}

		/// <summary>
		/// The faults property style of the process; with force_create a missing style is made.
		/// </summary>
		private FaultsPropertyProcessStyle* getStyleEx(bool force_create = false)
		{
			return Module1.getFaultsPropertyProcessStyleEx(getProcess(), force_create);
		}

		/// <summary>
		/// The first pass refreshes every row that has a style. The second lets each style that
		/// uses its default apply it and refreshes that row again, as the tail of onValueChanged
		/// also does.
		/// </summary>
		private void updateTree()
		{
			// Casting to object makes the null test a plain reference check; getNextItem yields
			// null after the last row, which ends the loop.
			UiTreeItem item = tree_epm_tree_.getFirstItem();
			while ((object)item != null)
			{
				if (tree_epm_tree_.getStyleAt(item) != null)
					tree_epm_tree_.updateItemInfo(item);
				item = tree_epm_tree_.getNextItem(item);
			}

			item = tree_epm_tree_.getFirstItem();
			while ((object)item != null)
			{
				FaultPropertyProcessStyle* style = tree_epm_tree_.getStyleAt(item);
				if (style != null && style->useDefault())
				{
					style->applyDefault();
					tree_epm_tree_.updateItemInfo(item);
				}
				item = tree_epm_tree_.getNextItem(item);
			}
		}

		/// <summary>
		/// Null when the process has no model process or that has no pillar grid.
		/// </summary>
		protected FaultFolder* getAFaultFolder()
		{
			PillarGridSubject* grid = getAPillarGridSubject();
			if (grid == null)
				return null;
			return Module1.getFaultFolder(grid);
		}

		protected PillarGridSubject* getAPillarGridSubject()
		{
			ProcessSubject* process = (ProcessSubject*)base.getProcess();
			ModelProcess* model_process = Module1.getModelProcess(process);
			if (model_process == null)
				return null;
			return model_process->getPillarGridSubject();
		}

		/// <summary>
		/// Walks process, model process, pillar grid, fault folder and faults property folder,
		/// returning null at the first missing link; can_create is only passed to the last step, so
		/// the earlier links are never created here.
		/// </summary>
		protected FaultsPropertyFolder* getFaultsPropertyFolder(bool can_create)
		{
			ProcessSubject* process = (ProcessSubject*)base.getProcess();
			ModelProcess* model_process = Module1.getModelProcess(process);
			if (model_process == null)
				return null;

			PillarGridSubject* grid = model_process->getPillarGridSubject();
			if (grid == null)
				return null;

			FaultFolder* fault_folder = grid->getFaultFolder();
			if (fault_folder == null)
				return null;

			return fault_folder->getFaultsPropertyFolder(can_create);
		}

		/// <summary>
		/// Never creates the folder, so callers must handle null.
		/// </summary>
		protected FaultsPropertyFolder* getFaultsPropertyFolder()
		{
			return getFaultsPropertyFolder(false);
		}

		/// <summary>
		/// Stops at the first selected row that is, or contains, an IJK fault.
		/// </summary>
		protected bool isIJKFaultSelected()
		{
			UiTreeItem item = tree_epm_tree_.getFirstSelectedItem();
			while ((object)item != null)
			{
				if (hasIJKFaultChild(item))
					return true;
				item = tree_epm_tree_.getNextSelectedItem(item);
			}
			return false;
		}

		/// <summary>
		/// Called for the second and later selected styles after resetControlsFromStyle has loaded
		/// the first. A check box that disagrees goes indeterminate and an edit that disagrees is
		/// emptied; once mixed, the condition skips it, so it stays mixed. Example: pressures 10,
		/// 10, 12 load 10, keep 10, then clear the edit. Radio buttons and the calculation combo
		/// are not merged and keep the first style's values.
		/// </summary>
		protected void mergeControlsFromStyle(FaultPropertyProcessStyle* style)
		{
			if (style == null)
				return;

			// Emptying an edit raises TextChanged; the flag keeps onValueChanged from writing that
			// state into the styles.
			in_reset_ = true;

			if (chk_check_use_default_.CheckState != CheckState.Indeterminate &&
				chk_check_use_default_.Checked != style->useDefault())
			{
				// ThreeState is turned on along with the mixed state; resetControlsFromStyle turns
				// it off again.
				chk_check_use_default_.ThreeState = true;
				chk_check_use_default_.CheckState = CheckState.Indeterminate;
			}

			if (chk_export_thresh_pres_.CheckState != CheckState.Indeterminate &&
				chk_export_thresh_pres_.Checked != style->exportThresholdPressure())
			{
				chk_export_thresh_pres_.ThreeState = true;
				chk_export_thresh_pres_.CheckState = CheckState.Indeterminate;
			}

			// An empty edit is already mixed, so only a filled one is compared with the style.
			if (ed_edit_pressure_.Text != string.Empty &&
				ed_edit_pressure_.getFloat() != style->pressure_)
			{
				ed_edit_pressure_.Text = string.Empty;
			}

			if (ed_edit_constant_.Text != string.Empty &&
				ed_edit_constant_.getFloat() != style->constant_)
			{
				ed_edit_constant_.Text = string.Empty;
			}

			in_reset_ = false;
		}

		/// <summary>
		/// Whether the row stands for an IJK fault, or has a child row that does.
		/// </summary>
		protected bool hasIJKFaultChild(UiTreeItem item)
		{
			// The tag holds a native pointer boxed as IntPtr; a missing tag is tested as a null
			// subject. Children are then searched depth first.
			if (Module1.isIJKFault((NamedSubject*)(IntPtr)(item.Tag ?? IntPtr.Zero)))
				return true;
			foreach (TreeNode kid in item.Nodes)
				if (kid is UiTreeItem kid_item && hasIJKFaultChild(kid_item))
					return true;
			return false;
		}

		/// <summary>
		/// Lists the fault property calculations. With an IJK fault selected only those usable on
		/// IJK faults (constant or lithology juxtaposition) are offered.
		/// </summary>
		protected void makeCalculationsComboBox(bool ijk_fault_selected)
		{
			// The list is emptied first; with no calculations folder (fetched without creating) it
			// stays empty.
			UiItemList list = cb_combo_calculations_.getList();
			list.reset();
			ParentSubject* calcs = (ParentSubject*)Module1.getFaultPropCalculationsFolder(getFaultsPropertyFolder(), false);
			for (int i = 0; calcs != null && i < (int)calcs->kids_.size(); i++)
			{
				FaultPropCalcSubject* calc = (FaultPropCalcSubject*)(uint)calcs->kids_[i];
				// A calculation is kept when no IJK fault is selected, or when either Module1
				// check passes for it.
				if (ijk_fault_selected && !Module1.isLocal(calc) && !Module1.isVolumeGrid(calc))
					continue;
				// The entry carries the calculation's kid tag; resetControlsFromStyle matches
				// entries by that tag's id_, and applyControlsToStyle reads it back through
				// getKidTag.
				list.addSubject(new string(Module1.getName((NamedSubject*)calc)), "IDB_DIALOG_DOT_GREEN", calc, &calc->identifyable_.kid_);
			}
		}

		/// <summary>
		/// Loads the controls from the first selected style; the check boxes leave their mixed state.
		/// </summary>
		protected void resetControlsFromStyle(FaultPropertyProcessStyle* style)
		{
			// style is dereferenced without a check; onSelectedChanged only passes non-null
			// styles.
			in_reset_ = true;
			chk_check_use_default_.ThreeState = false;
			chk_check_use_default_.Checked = style->useDefault();
			chk_export_thresh_pres_.ThreeState = false;
			chk_export_thresh_pres_.Checked = style->exportThresholdPressure();
			ed_edit_pressure_.setValue(style->pressure_);
			ed_edit_constant_.setValue(style->constant_);
			radio_radio_use_calc_.Checked = style->use_calc_;
			radio_radio_use_constant_.Checked = !style->use_calc_;
			// Cleared first, so that when no entry's tag id matches style->calc_ nothing stays
			// selected; if several match, the last one wins. An onValueChanged reached from the
			// combo's change returns at once, as in_reset_ is still set.
			cb_combo_calculations_.SelectedIndex = -1;
			for (int i = 0; i < cb_combo_calculations_.Items.Count; i++)
				if (cb_combo_calculations_.Items[i] is UiListEntry entry && entry.Tag != null && ((KidTag*)entry.Tag)->id_ == style->calc_)
					cb_combo_calculations_.SelectedIndex = i;
			in_reset_ = false;
		}

		/// <summary>
		/// Writes the controls into a style; a control in its mixed state (indeterminate check box,
		/// empty edit) leaves that value of the style as it is.
		/// </summary>
		protected void applyControlsToStyle(FaultPropertyProcessStyle* style)
		{
			// Radio buttons are always written. calc_ only changes when getKidTag returns a tag,
			// so with no entry selected the style keeps its calculation.
			if (chk_check_use_default_.CheckState != CheckState.Indeterminate)
				style->use_default_ = chk_check_use_default_.Checked;
			if (chk_export_thresh_pres_.CheckState != CheckState.Indeterminate)
				style->export_threshold_pressure_ = chk_export_thresh_pres_.Checked;
			if (ed_edit_pressure_.Text != string.Empty)
				style->pressure_ = ed_edit_pressure_.getFloat();
			if (ed_edit_constant_.Text != string.Empty)
				style->constant_ = ed_edit_constant_.getFloat();
			style->use_calc_ = radio_radio_use_calc_.Checked;
			KidTag* calc = (KidTag*)cb_combo_calculations_.getList().getKidTag();
			if (calc != null)
				style->calc_ = calc->id_;
		}

		/// <summary>
		/// to gets from's settings, those of each fault of the model included.
		/// </summary>
		private void copyStyle(FaultsPropertyProcessStyle* to, FaultsPropertyProcessStyle* from)
		{
			// After copyFrom, each fault of the model has its per-fault style in to overwritten by
			// value with the one in from; without a fault folder only copyFrom runs.
			to->copyFrom(from);
			ParentSubject* faults = (ParentSubject*)getAFaultFolder();
			for (int i = 0; faults != null && i < (int)faults->kids_.size(); i++)
			{
				NamedSubject* fault = (NamedSubject*)(uint)faults->kids_[i];
				*Module1.getFaultPropertyStyle(to, fault) = *Module1.getFaultPropertyStyle(from, fault);
			}
		}

		// Event Handlers
		/// <summary>
		/// Opens the calculations dialog on the model's folder of calculations, then offers its
		/// result in the calculations combo.
		/// </summary>
		protected void onCalcs(object sender, EventArgs e)
		{
			// Both calls are made with creation allowed, so opening the dialog can add the faults
			// property and calculations folders to the model.
			FaultPropCalculationsFolder* calcs = Module1.getFaultPropCalculationsFolder(getFaultsPropertyFolder(true), true);
			if (calcs == null)
				return;
			using (FpCalcDialog dialog = new FpCalcDialog(calcs))
				dialog.ShowDialog(this);
			// After the dialog closes, onSelectedChanged rebuilds the combo, so calculations added
			// in the dialog are offered at once.
			using (UiUserControl.DisableEventScope events = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();
				onSelectedChanged(sender, e);
			}
		}

		protected void onDisplay(object sender, EventArgs e)
		{
			using (UiUserControl.DisableEventScope events = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();
				fault_display_on_ = !fault_display_on_;
				updateDependencies();
			}
		}

		protected void onCalcSelected(object sender, EventArgs e)
		{
			using (UiUserControl.DisableEventScope events = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();
				updateDependencies();
				onValueChanged(sender, e);
			}
		}

		protected void onConstantChanged(object sender, EventArgs e)
		{
			using (UiUserControl.DisableEventScope events = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();
				onValueChanged(sender, e);
			}
		}

		protected void onCreateNew(object sender, EventArgs e)
		{
			using (UiUserControl.DisableEventScope events = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();
				updateDependencies();
			}
		}

		protected void onExportThresholdPressure(object sender, EventArgs e)
		{
			using (UiUserControl.DisableEventScope events = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();
				updateDependencies();
				onValueChanged(sender, e);
			}
		}

		protected void onPressureChanged(object sender, EventArgs e)
		{
			using (UiUserControl.DisableEventScope events = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();
				onValueChanged(sender, e);
			}
		}

		/// <summary>
		/// Overwrites the working copy with the process style through copyFrom only, without the
		/// per-fault copy that copyStyle makes, then rebuilds the tree, selects its first row and
		/// reloads the controls. It returns early when the process has no style (none is created
		/// here) or there is no fault folder.
		/// </summary>
		protected void onPropertyChanged(object sender, EventArgs e)
		{
			using (UiUserControl.DisableEventScope events = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();

				FaultsPropertyProcessStyle* style = getStyleEx();
				if (style == null)
					return;

				getLocalStyle()->copyFrom(style);

				FaultFolder* fault_folder = getAFaultFolder();
				if (fault_folder == null)
					return;

				tree_epm_tree_.rebuild(fault_folder, getLocalStyle());
				tree_epm_tree_.setSelectedAt(tree_epm_tree_.getFirstItem(), true);
				onSelectedChanged(sender, e);
			}
		}

		/// <summary>
		/// reset ends in activate, so the tree is rebuilt before the dependencies are updated.
		/// </summary>
		protected void onReset(object sender, EventArgs e)
		{
			using (UiUserControl.DisableEventScope events = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();
				reset();
				updateDependencies();
			}
		}

		/// <summary>
		/// The combo is rebuilt first so that resetControlsFromStyle matches calc_ against entries
		/// fitting the current selection. Selected rows without a style are skipped; if none has
		/// one, the controls keep their previous values.
		/// </summary>
		protected void onSelectedChanged(object sender, EventArgs e)
		{
			makeCalculationsComboBox(isIJKFaultSelected());

			bool first_found = false;
			UiTreeItem item = tree_epm_tree_.getFirstSelectedItem();
			while ((object)item != null)
			{
				FaultPropertyProcessStyle* style = tree_epm_tree_.getStyleAt(item);
				if (style != null)
				{
					if (!first_found)
					{
						resetControlsFromStyle(style);
						first_found = true;
					}
					else
					{
						mergeControlsFromStyle(style);
					}
				}
				item = tree_epm_tree_.getNextSelectedItem(item);
			}

			updateDependencies();
		}

		/// <summary>
		/// fault_display_on_ is set only after the controls have been reloaded.
		/// </summary>
		protected void onTreeChanged(object sender, EventArgs e)
		{
			using (UiUserControl.DisableEventScope events = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();
				onSelectedChanged(sender, new EventArgs());
				fault_display_on_ = true;
			}
		}

		/// <summary>
		/// Reloads the working copy and the tree through onPropertyChanged before updating the
		/// dependencies.
		/// </summary>
		protected void onUpdateExisting(object sender, EventArgs e)
		{
			using (UiUserControl.DisableEventScope events = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();
				onPropertyChanged(sender, e);
				updateDependencies();
			}
		}

		protected void onUseCalc(object sender, EventArgs e)
		{
			using (UiUserControl.DisableEventScope events = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();
				updateDependencies();
				onValueChanged(sender, e);
			}
		}

		protected void onUseConstant(object sender, EventArgs e)
		{
			using (UiUserControl.DisableEventScope events = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();
				updateDependencies();
				onValueChanged(sender, e);
			}
		}

		protected void onUseDefault(object sender, EventArgs e)
		{
			using (UiUserControl.DisableEventScope events = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();
				updateDependencies();
				onValueChanged(sender, e);
			}
		}

		/// <summary>
		/// Runs on every keystroke in the edits as well as on clicks. The first loop writes the
		/// controls into each selected style; the second goes over all rows, so a style that uses
		/// its default applies it even if the user has just typed other values.
		/// </summary>
		protected void onValueChanged(object sender, EventArgs e)
		{
			if (in_reset_)
				return;

			UiTreeItem selected = tree_epm_tree_.getFirstSelectedItem();
			while ((object)selected != null)
			{
				FaultPropertyProcessStyle* style = tree_epm_tree_.getStyleAt(selected);
				if (style != null)
				{
					applyControlsToStyle(style);
					tree_epm_tree_.updateItemInfo(selected);
				}
				selected = tree_epm_tree_.getNextSelectedItem(selected);
			}

			UiTreeItem item = tree_epm_tree_.getFirstItem();
			while ((object)item != null)
			{
				FaultPropertyProcessStyle* style = tree_epm_tree_.getStyleAt(item);
				if (style != null && style->useDefault())
				{
					style->applyDefault();
					tree_epm_tree_.updateItemInfo(item);
				}
				item = tree_epm_tree_.getNextItem(item);
			}

			// Dependencies are updated even when no row is selected.
			updateDependencies();
		}

		/// <summary>
		/// Allocates the native data that releaseNativeData frees; the tag and style holder exist
		/// before any other method runs.
		/// </summary>
		public FpSettingsPage()
		{
			in_reset_ = false;
			fault_display_on_ = true;
			last_selected_property_tag_ = KidTag.create();
			local_fp_style_ = shared.ProcessStylePtr.create();
			setApplyStage(ClrDialogHelper.ApplyStage.FINISH_PAGE_1);
		}

		/// <summary>
		/// Setting the fields to null lets the null check keep a second call from destroying the
		/// style holder twice.
		/// </summary>
		private void releaseNativeData()
		{
			KidTag.destroy(last_selected_property_tag_);
			last_selected_property_tag_ = null;

			if (local_fp_style_ != null)
				shared.ProcessStylePtr.destroy(local_fp_style_);
			local_fp_style_ = null;
		}

		/// <summary>
		/// Without a fault folder the tree is left as it was; otherwise it is rebuilt from the
		/// working copy and the first row is selected.
		/// </summary>
		public override void activate()
		{
			FaultFolder* fault_folder = getAFaultFolder();
			if (fault_folder != null)
			{
				tree_epm_tree_.rebuild(fault_folder, getLocalStyle());
				tree_epm_tree_.setSelectedAt(tree_epm_tree_.getFirstItem(), true);
			}
		}

		/// <summary>
		/// The working copy gets the process's style again, and the tree is rebuilt from it.
		/// </summary>
		public override void reset()
		{
			FaultsPropertyProcessStyle* style = getStyleEx(true);
			if (style != null)
				copyStyle(getLocalStyle(), style);
			radio_radio_update_existing_.Checked = Module1.getUseExisting(style);
			radio_radio_create_new_.Checked = !radio_radio_update_existing_.Checked;
			activate();
		}

		/// <summary>
		/// The process's style gets the working copy.
		/// </summary>
		public override bool apply()
		{
			FaultsPropertyProcessStyle* style = getStyleEx(true);
			if (style != null)
				copyStyle(style, getLocalStyle());
			Module1.setUseExisting(style, radio_radio_update_existing_.Checked);
			return base.apply();
		}

		/// <summary>
		/// Nothing is wired when the base call fails. Each control is null-checked because it may
		/// not exist yet, and unsubscribing with a new delegate works since delegates to the same
		/// method on the same object compare equal. Edits use TextChanged, check boxes and radios
		/// use Click, the combos use SelectedIndexChanged and the tree uses after_select_.
		/// </summary>
		public override bool handleInternalEvents( bool subscribe )
		{
			if (base.handleInternalEvents(subscribe) == false)
				return false;

			if (radio_radio_create_new_ != null)
			{
				if (subscribe)
					radio_radio_create_new_.Click += new EventHandler(onCreateNew);
				else
					radio_radio_create_new_.Click -= new EventHandler(onCreateNew);
			}

			if (radio_radio_update_existing_ != null)
			{
				if (subscribe)
					radio_radio_update_existing_.Click += new EventHandler(onUpdateExisting);
				else
					radio_radio_update_existing_.Click -= new EventHandler(onUpdateExisting);
			}

			if (chk_check_use_default_ != null)
			{
				if (subscribe)
					chk_check_use_default_.Click += new EventHandler(onUseDefault);
				else
					chk_check_use_default_.Click -= new EventHandler(onUseDefault);
			}

			if (chk_export_thresh_pres_ != null)
			{
				if (subscribe)
					chk_export_thresh_pres_.Click += new EventHandler(onExportThresholdPressure);
				else
					chk_export_thresh_pres_.Click -= new EventHandler(onExportThresholdPressure);
			}

			if (radio_radio_use_constant_ != null)
			{
				if (subscribe)
					radio_radio_use_constant_.Click += new EventHandler(onUseConstant);
				else
					radio_radio_use_constant_.Click -= new EventHandler(onUseConstant);
			}

			if (radio_radio_use_calc_ != null)
			{
				if (subscribe)
					radio_radio_use_calc_.Click += new EventHandler(onUseCalc);
				else
					radio_radio_use_calc_.Click -= new EventHandler(onUseCalc);
			}

			if (btn_reset_ != null)
			{
				if (subscribe)
					btn_reset_.Click += new EventHandler(onReset);
				else
					btn_reset_.Click -= new EventHandler(onReset);
			}

			if (btn_calcs_ != null)
			{
				if (subscribe)
					btn_calcs_.Click += new EventHandler(onCalcs);
				else
					btn_calcs_.Click -= new EventHandler(onCalcs);
			}

			if (btn_display_ != null)
			{
				if (subscribe)
					btn_display_.Click += new EventHandler(onDisplay);
				else
					btn_display_.Click -= new EventHandler(onDisplay);
			}

			if (ed_edit_pressure_ != null)
			{
				if (subscribe)
					ed_edit_pressure_.TextChanged += new EventHandler(onPressureChanged);
				else
					ed_edit_pressure_.TextChanged -= new EventHandler(onPressureChanged);
			}

			if (ed_edit_constant_ != null)
			{
				if (subscribe)
					ed_edit_constant_.TextChanged += new EventHandler(onConstantChanged);
				else
					ed_edit_constant_.TextChanged -= new EventHandler(onConstantChanged);
			}

			if (tree_epm_tree_ != null)
			{
				if (subscribe)
					tree_epm_tree_.after_select_ += new EventHandler(onTreeChanged);
				else
					tree_epm_tree_.after_select_ -= new EventHandler(onTreeChanged);
			}

			if (cb_combo_fault_properties_ != null)
			{
				if (subscribe)
					cb_combo_fault_properties_.SelectedIndexChanged += new EventHandler(onPropertyChanged);
				else
					cb_combo_fault_properties_.SelectedIndexChanged -= new EventHandler(onPropertyChanged);
			}

			if (cb_combo_calculations_ != null)
			{
				if (subscribe)
					cb_combo_calculations_.SelectedIndexChanged += new EventHandler(onCalcSelected);
				else
					cb_combo_calculations_.SelectedIndexChanged -= new EventHandler(onCalcSelected);
			}

			return true;
		}

		/// <summary>
		/// The finally block makes the base dispose run even if freeing the native data throws; on
		/// the finalizer path the native data is not freed here.
		/// </summary>
		protected override void Dispose( bool bDisposing )
		{
			if (bDisposing)
			{
				try
				{
					releaseNativeData();
				}
				finally
				{
					base.Dispose( true );
				}
			}
			else
			{
				base.Dispose( false );
			}
		}
	}
}
