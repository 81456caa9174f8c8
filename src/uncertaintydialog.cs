/*
 * Edits uncertainty studies kept in the project. In create mode a new study is made under a typed
 * or numbered name; in edit mode the study picked in the subject list is loaded into the dialog's
 * rows and settings. A case dropped on drop_ supplies the grid that the process, uncertainty and
 * variables lists work on, and the process list is filled from the project's process commands.
 * Rows move from the process list into the uncertainty list, and apply copies the rows, the
 * iteration and method settings, the chk_use_lh_ box and the strength into the study's style.
 * Handlers that change controls run inside a DisableEventScope, so programmatic changes do not
 * re-enter handlers, and each ends with updateDependencies to refresh which controls are enabled.
 */
using System;
using System.Runtime.InteropServices;
using UI;
using USP_NS;
using UiUiCellFlexList_NS;
using UiUiRoot_NS;
using UiWell_NS;
using UiPillarGrids_NS;
using UiProject_NS;
using UiMain_NS;
using UiUiBase_NS;
using USP_Management_NS;
using UiBaseControls_NS;
using System.Windows.Forms;

namespace USP_NS
{
	internal partial class UncertaintyDialog : USP_NS.UncertaintyDialog_Design
	{
		/// <summary>
		/// Static, so it is shared by every instance of the dialog. It is true while handlers are
		/// unhooked, and DisableEventScope reads it to tell whether an enclosing scope already
		/// unhooked them.
		/// </summary>
		private static bool events_disabled;
		/// <summary>
		/// When true, onSelectSubject returns without reloading; the constructor sets it false.
		/// </summary>
		private bool disable_select_;

		/// <summary>
		/// Hands the dialog's own close, OK and apply buttons to the base class.
		/// </summary>
		protected override UiBaseControls_NS.UiButton getBtnLocalClose() { return this.btn_local_close_; }
		protected override UiBaseControls_NS.UiButton getBtnLocalOk() { return this.btn_local_ok_; }
		protected override UiBaseControls_NS.UiButton getBtnLocalApply() { return this.btn_local_apply_; }

		/// <summary>
		/// Shared by the create and edit radios. The subject list is usable only in edit mode.
		/// Leaving edit mode returns without reloading, so the lists keep what they show. Entering
		/// edit mode reloads the selected study through onSelectSubject, whose scope nests inside
		/// this one.
		/// </summary>
		protected void onRadioClicked(System.Object sender, System.EventArgs e)
		{
			using (DisableEventScope scope = new DisableEventScope(this))
			{
				this.subjectList_.Enabled = this.edit_radio_.Checked;
				if (!this.edit_radio_.Checked)
					return;
				this.onSelectSubject(sender, e);
			}
		}

		protected void onSelectSubject(System.Object sender, System.EventArgs e)
		{
			using (DisableEventScope scope = new DisableEventScope(this))
			{
				if (this.disable_select_)
					return;
				// In create mode getUncertaintySubject is null, so this clears the uncertainty and
				// variables lists instead of loading a study.
				this.resetFromSelectedSubject();
				this.updateDependencies();
			}
		}
		/// <summary>
		/// Runs after a case is dropped, after the drop control reports a deletion, or on the
		/// rebuild button. The three lists are pointed at the current case's grid, which is null
		/// with no case, and the process list is refilled; the uncertainty and variables rows are
		/// not reloaded here.
		/// </summary>
		protected unsafe void onRebuild(System.Object sender, System.EventArgs e)
		{
			using (DisableEventScope scope = new DisableEventScope(this))
			{
				this.resetProcesses(0);
				this.updateDependencies();
			}
		}
		/// <summary>
		/// Recomputes the realization count once focus leaves the iterations field.
		/// </summary>
		protected void onLeaveNoIterations(System.Object sender, System.EventArgs e)
		{
			this.updateNoRealizations();
		}

		protected void onSelectMethod(System.Object sender, System.EventArgs e)
		{
			this.updateNoRealizations();
		}

		/// <summary>
		/// The strength value can be edited only while the chk_use_lh_ box is checked.
		/// </summary>
		protected void onCheckSmart(System.Object sender, System.EventArgs e)
		{
			this.ui_int_strength_.Enabled = this.chk_use_lh_.Checked;
		}

		/// <summary>
		/// Acts on the uncertainty list only; process and variables rows are untouched.
		/// </summary>
		protected void onDeleteUncertainty(System.Object sender, System.EventArgs e)
		{
			using (DisableEventScope scope = new DisableEventScope(this))
			{
				this.uncertainty_.deleteSelectedLines();
				this.updateDependencies();
			}
		}

		/// <summary>
		/// Hooked to the key events of all three lists, so Delete in any of them calls
		/// onDeleteUncertainty with null sender and args, which deletes the uncertainty list's
		/// selected rows.
		/// </summary>
		protected void onCellKeyDown(System.Object sender, UiCellFlexList.CellKeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
				this.onDeleteUncertainty(null, null);
		}
		/// <summary>
		/// Row adds, deletes and selection changes in any of the three lists only refresh enabled
		/// states.
		/// </summary>
		protected void onWorkFlowRowAddDelete(System.Object sender, UiCellFlexList.RowEventArgs e)
		{
			this.updateDependencies();
		}
		protected void onWorkFlowSelectionChanged(System.Object sender, UiCellFlexList.RowEventArgs e)
		{
			this.updateDependencies();
		}

		public UncertaintyDialog()
		{
			this.disable_select_ = false;
		}

		/// <summary>
		/// Hooks (true) or unhooks (false) every internal handler and records the state in
		/// events_disabled. Calls must alternate: two hooks in a row would attach each handler
		/// twice, so it would fire twice. A control that is null is skipped.
		/// </summary>
		public void handleInternalEvents([MarshalAs(UnmanagedType.U1)] bool subscribe)
		{
			UncertaintyDialog.events_disabled = !subscribe;

			if (!(this.subjectList_ == null))
			{
				if (subscribe)
				{
					this.subjectList_.SelectedIndexChanged += new System.EventHandler(this.onSelectSubject);
				}
				else
				{
					this.subjectList_.SelectedIndexChanged -= new System.EventHandler(this.onSelectSubject);
				}
			}
			if (!(this.create_radio_ == null))
			{
				if (subscribe)
				{
					this.create_radio_.Click += new System.EventHandler(this.onRadioClicked);
				}
				else
				{
					this.create_radio_.Click -= new System.EventHandler(this.onRadioClicked);
				}
			}
			if (!(this.edit_radio_ == null))
			{
				if (subscribe)
				{
					this.edit_radio_.Click += new System.EventHandler(this.onRadioClicked);
				}
				else
				{
					this.edit_radio_.Click -= new System.EventHandler(this.onRadioClicked);
				}
			}
			if (!(this.btn_drop_ == null))
			{
				if (subscribe)
				{
					this.btn_drop_.Click += new System.EventHandler(this.onDrop);
				}
				else
				{
					this.btn_drop_.Click -= new System.EventHandler(this.onDrop);
				}
			}
			if (!(this.drop_ == null))
			{
				if (subscribe)
				{
					this.drop_.DropDeleted += new System.EventHandler(this.onRebuild);
				}
				else
				{
					this.drop_.DropDeleted -= new System.EventHandler(this.onRebuild);
				}
			}
			if (!(this.btn_run_ == null))
			{
				if (subscribe)
				{
					this.btn_run_.Click += new System.EventHandler(this.onRun);
				}
				else
				{
					this.btn_run_.Click -= new System.EventHandler(this.onRun);
				}
			}
			if (!(this.btn_create_ == null))
			{
				if (subscribe)
				{
					this.btn_create_.Click += new System.EventHandler(this.onCreateWF);
				}
				else
				{
					this.btn_create_.Click -= new System.EventHandler(this.onCreateWF);
				}
			}
			if (!(this.btn_rebuild_ == null))
			{
				if (subscribe)
				{
					this.btn_rebuild_.Click += new System.EventHandler(this.onRebuild);
				}
				else
				{
					this.btn_rebuild_.Click -= new System.EventHandler(this.onRebuild);
				}
			}
			if (!(this.no_iterations_ == null))
			{
				if (subscribe)
				{
					this.no_iterations_.Leave += new System.EventHandler(this.onLeaveNoIterations);
				}
				else
				{
					this.no_iterations_.Leave -= new System.EventHandler(this.onLeaveNoIterations);
				}
			}
			if (!(this.method_ == null))
			{
				if (subscribe)
				{
					this.method_.SelectedIndexChanged += new System.EventHandler(this.onSelectMethod);
				}
				else
				{
					this.method_.SelectedIndexChanged -= new System.EventHandler(this.onSelectMethod);
				}
			}
			if (!(this.chk_use_lh_ == null))
			{
				if (subscribe)
				{
					this.chk_use_lh_.Click += new System.EventHandler(this.onCheckSmart);
				}
				else
				{
					this.chk_use_lh_.Click -= new System.EventHandler(this.onCheckSmart);
				}
			}
			if (!(this.insert_uncertainty_ == null))
			{
				if (subscribe)
				{
					this.insert_uncertainty_.Click += new System.EventHandler(this.onInsertUncertainty);
				}
				else
				{
					this.insert_uncertainty_.Click -= new System.EventHandler(this.onInsertUncertainty);
				}
			}
			if (!(this.delete_uncertainty_ == null))
			{
				if (subscribe)
				{
					this.delete_uncertainty_.Click += new System.EventHandler(this.onDeleteUncertainty);
				}
				else
				{
					this.delete_uncertainty_.Click -= new System.EventHandler(this.onDeleteUncertainty);
				}
			}
			// The processes, uncertainty and variables lists each get the same four handlers.
			if (!(this.processes_ == null))
			{
				if (subscribe)
				{
					this.processes_.CellKeyDown += new UiCellFlexList.CellKeyEventHandler(this.onCellKeyDown);
				}
				else
				{
					this.processes_.CellKeyDown -= new UiCellFlexList.CellKeyEventHandler(this.onCellKeyDown);
				}
			}
			if (!(this.processes_ == null))
			{
				if (subscribe)
				{
					this.processes_.RowAdded += new UiCellFlexList.RowEventHandler(this.onWorkFlowRowAddDelete);
				}
				else
				{
					this.processes_.RowAdded -= new UiCellFlexList.RowEventHandler(this.onWorkFlowRowAddDelete);
				}
			}
			if (!(this.processes_ == null))
			{
				if (subscribe)
				{
					this.processes_.RowDeleted += new UiCellFlexList.RowEventHandler(this.onWorkFlowRowAddDelete);
				}
				else
				{
					this.processes_.RowDeleted -= new UiCellFlexList.RowEventHandler(this.onWorkFlowRowAddDelete);
				}
			}
			if (!(this.processes_ == null))
			{
				if (subscribe)
				{
					this.processes_.SelectedRowsChanged += new UiCellFlexList.RowEventHandler(this.onWorkFlowSelectionChanged);
				}
				else
				{
					this.processes_.SelectedRowsChanged -= new UiCellFlexList.RowEventHandler(this.onWorkFlowSelectionChanged);
				}
			}
			if (!(this.uncertainty_ == null))
			{
				if (subscribe)
				{
					this.uncertainty_.CellKeyDown += new UiCellFlexList.CellKeyEventHandler(this.onCellKeyDown);
				}
				else
				{
					this.uncertainty_.CellKeyDown -= new UiCellFlexList.CellKeyEventHandler(this.onCellKeyDown);
				}
			}
			if (!(this.uncertainty_ == null))
			{
				if (subscribe)
				{
					this.uncertainty_.RowAdded += new UiCellFlexList.RowEventHandler(this.onWorkFlowRowAddDelete);
				}
				else
				{
					this.uncertainty_.RowAdded -= new UiCellFlexList.RowEventHandler(this.onWorkFlowRowAddDelete);
				}
			}
			if (!(this.uncertainty_ == null))
			{
				if (subscribe)
				{
					this.uncertainty_.RowDeleted += new UiCellFlexList.RowEventHandler(this.onWorkFlowRowAddDelete);
				}
				else
				{
					this.uncertainty_.RowDeleted -= new UiCellFlexList.RowEventHandler(this.onWorkFlowRowAddDelete);
				}
			}
			if (!(this.uncertainty_ == null))
			{
				if (subscribe)
				{
					this.uncertainty_.SelectedRowsChanged += new UiCellFlexList.RowEventHandler(this.onWorkFlowSelectionChanged);
				}
				else
				{
					this.uncertainty_.SelectedRowsChanged -= new UiCellFlexList.RowEventHandler(this.onWorkFlowSelectionChanged);
				}
			}
			if (!(this.variables_ == null))
			{
				if (subscribe)
				{
					this.variables_.CellKeyDown += new UiCellFlexList.CellKeyEventHandler(this.onCellKeyDown);
				}
				else
				{
					this.variables_.CellKeyDown -= new UiCellFlexList.CellKeyEventHandler(this.onCellKeyDown);
				}
			}
			if (!(this.variables_ == null))
			{
				if (subscribe)
				{
					this.variables_.RowAdded += new UiCellFlexList.RowEventHandler(this.onWorkFlowRowAddDelete);
				}
				else
				{
					this.variables_.RowAdded -= new UiCellFlexList.RowEventHandler(this.onWorkFlowRowAddDelete);
				}
			}
			if (!(this.variables_ == null))
			{
				if (subscribe)
				{
					this.variables_.RowDeleted += new UiCellFlexList.RowEventHandler(this.onWorkFlowRowAddDelete);
				}
				else
				{
					this.variables_.RowDeleted -= new UiCellFlexList.RowEventHandler(this.onWorkFlowRowAddDelete);
				}
			}
			if (!(this.variables_ == null))
			{
				if (subscribe)
				{
					this.variables_.SelectedRowsChanged += new UiCellFlexList.RowEventHandler(this.onWorkFlowSelectionChanged);
				}
				else
				{
					this.variables_.SelectedRowsChanged -= new UiCellFlexList.RowEventHandler(this.onWorkFlowSelectionChanged);
				}
			}
		}

		/// <summary>
		/// When setSelectedSubject returns false nothing is rebuilt. This handler opens no scope of
		/// its own; onRebuild opens one.
		/// </summary>
		protected void onDrop(System.Object sender, System.EventArgs e)
		{
			// The host's current selection becomes the case; a new case rebuilds the processes.
			if (this.drop_.setSelectedSubject())
				this.onRebuild(sender, e);
		}

		/// <summary>
		/// apply is skipped when isValid fails, and enabled states refresh only when apply returns
		/// true.
		/// </summary>
		protected void onRun(System.Object sender, System.EventArgs e)
		{
			using (DisableEventScope scope = new DisableEventScope(this))
			{
				// The study is run on its applied settings only.
				if (this.isValid() && this.apply())
					this.updateDependencies();
			}
		}

		/// <summary>
		/// Creates a study under the typed name (or a numbered one) in the project and switches to
		/// editing it.
		/// </summary>
		protected unsafe void onCreateWF(System.Object sender, System.EventArgs e)
		{
			using (DisableEventScope scope = new DisableEventScope(this))
			{
				ParentSubject* folder = getSubjectFolder(Enums.ESubjectType.Uncertainty);
				string name = this.name_.getString().Trim();
				// A blank or whitespace-only name becomes a numbered one: with two studies already
				// in the folder, the new name is "Uncertainty 3".
				if (name.Length == 0)
					name = "Uncertainty " + (folder->kids_.size() + 1);
				UncertaintySubject* study = Module1.constructUncertaintySubject((UncertaintySubject*)Module1.@new((uint)sizeof(UncertaintySubject)), name);
				// kid_ takes the study's id; makeSubjectList hands the address of kid_ to the list
				// entry it adds.
				study->identifyable_.kid_ = study->identifyable_.id_;
				folder->add((NamedSubject*)study);
				// The list is rebuilt and its last entry selected. With handlers unhooked, neither
				// this nor checking the edit radio reaches onSelectSubject or onRadioClicked, so
				// the enabling and reload below are done directly.
				this.makeSubjectList(Enums.ESubjectType.Uncertainty);
				this.subjectList_.setSelected(this.subjectList_.getSize() - 1);
				this.edit_radio_.Checked = true;
				this.subjectList_.Enabled = true;
				this.resetFromSelectedSubject();
				this.updateDependencies();
			}
		}

		/// <summary>
		/// The selected process lines are added at the end of the uncertainty list.
		/// </summary>
		protected unsafe void onInsertUncertainty(System.Object sender, System.EventArgs e)
		{
			using (DisableEventScope scope = new DisableEventScope(this))
			{
				for (int line = 0; line < this.processes_.getSize(); line++)
				{
					BaseCmd* cmd = this.processes_.isSelectedAt(line) ? this.processes_.getCmdAt(line) : null;
					if (cmd != null)
						this.uncertainty_.insertCmdAt(this.uncertainty_.getSize(), cmd);
				}
				this.updateDependencies();
			}
		}

		public override void onInitialize()
		{
			// Runs the base initialization before filling the dialog.
			base.onInitialize();
			// Fills the subject list; the scope used by reset hooks this dialog's handlers when it
			// ends.
			this.reset();
		}

		public override void updateDependencies()
		{
			base.updateDependencies();
			this.subjectList_.Enabled = this.edit_radio_.Checked;
			// A getFirstSelected result of int.MaxValue is what these checks compare for, and it
			// disables insert or delete.
			this.insert_uncertainty_.Enabled = this.processes_.getFirstSelected() != int.MaxValue;
			this.delete_uncertainty_.Enabled = this.uncertainty_.getFirstSelected() != int.MaxValue;
			// Run needs at least one uncertainty row.
			this.btn_run_.Enabled = this.uncertainty_.getSize() != 0;
			this.updateNoRealizations();
		}

		/// <summary>
		/// The project's folder of subjects of a type.
		/// </summary>
		private static unsafe ParentSubject* getSubjectFolder(Enums.ESubjectType type)
		{
			return Module1.getSubjectFolder(type);
		}

		/// <summary>
		/// Lists the project's subjects of a type; the selection stays on the same subject, else
		/// the first.
		/// </summary>
		private unsafe void makeSubjectList(Enums.ESubjectType type)
		{
			UiItemList list = this.subjectList_.getList();
			// The previously selected subject pointer is kept so that the same study stays
			// selected after the rebuild. With A, B and C listed and B selected, index 1 is chosen
			// again; if B is gone, the index stays 0.
			void* selected = list.getSubject();
			list.reset();
			ParentSubject* folder = getSubjectFolder(type);
			int index = 0;
			for (int i = 0; i < (int)folder->kids_.size(); i++)
			{
				NamedSubject* subject = (NamedSubject*)(uint)folder->kids_[i];
				list.addSubject(new string(Module1.getName(subject)), "IDB_BUTTON_UNCERTAINTY", subject, &subject->identifyable_.kid_);
				if (subject == selected)
					index = i;
			}
			// An empty folder gives -1, meaning no selection.
			this.subjectList_.setSelected(list.getSize() == 0 ? -1 : index);
		}

		/// <summary>
		/// Shows the study being edited (none in create mode) on the processes of the dropped case.
		/// </summary>
		private unsafe void resetFromSelectedSubject()
		{
			UncertaintySubject* study = this.getUncertaintySubject();
			// With no study the name field keeps its current text.
			if (study != null)
				this.name_.setString(new string(Module1.getName((NamedSubject*)study)));
			this.resetProcesses(0);
			// The study's rows and settings, as apply kept them in its style; a new study starts
			// empty.
			UncertaintyStudyStyle* style = study != null ? (UncertaintyStudyStyle*)(uint)study->style_ : null;
			this.uncertainty_.setCmds(style != null ? &style->uncertainty_ : null);
			this.variables_.setCmds(style != null ? &style->variables_ : null);
			// With no style the settings controls keep their current values.
			if (style != null)
			{
				this.no_iterations_.setValue(style->no_iterations_);
				this.method_.setSelected(style->method_);
				this.chk_use_lh_.Checked = style->use_lh_ != 0;
				this.ui_int_strength_.Value = style->strength_;
			}
			this.updateNoRealizations();
		}

		/// <summary>
		/// The study keeps its rows (copies of the commands) and settings in its style.
		/// </summary>
		public override unsafe bool apply()
		{
			// In create mode there is no study, so only the base apply runs.
			UncertaintySubject* study = this.getUncertaintySubject();
			if (study != null)
			{
				// A style value of 0 means none yet, so one is created on the first apply.
				if (study->style_ == 0)
					study->style_ = (int)Module1.createUncertaintyStudyStyle();
				UncertaintyStudyStyle* style = (UncertaintyStudyStyle*)(uint)study->style_;
				// Each array is cleared first and then refilled with copies. Repeated applies
				// therefore replace rows instead of adding to them, and the style's rows are
				// separate objects from the list's.
				Module1.CmdArray_clear(&style->uncertainty_);
				for (int line = 0; line < this.uncertainty_.getSize(); line++)
					Module1.CmdArray_add(&style->uncertainty_, Module1.copyCmd(this.uncertainty_.getCmdAt(line)));
				Module1.CmdArray_clear(&style->variables_);
				for (int line = 0; line < this.variables_.getSize(); line++)
					Module1.CmdArray_add(&style->variables_, Module1.copyCmd(this.variables_.getCmdAt(line)));
				style->no_iterations_ = this.no_iterations_.getInt();
				style->method_ = this.method_.getSelected();
				style->use_lh_ = (byte)(this.chk_use_lh_.Checked ? 1 : 0);
				style->strength_ = (int)this.ui_int_strength_.Value;
			}
			// The base result is returned whether or not a study was written.
			return base.apply();
		}

		/// <summary>
		/// The lists work on the grid of the dropped case; the process list shows the project's
		/// processes.
		/// </summary>
		private unsafe void resetProcesses(int from_line)
		{
			// Null when no case is dropped; all three lists get the same grid.
			PillarGridSubject* grid = this.getPillarGridSubject();
			this.processes_.setDefaultGrid(grid);
			this.uncertainty_.setDefaultGrid(grid);
			this.variables_.setDefaultGrid(grid);
			this.processes_.setCmds(Module1.getProcessCmds());
		}

		/// <summary>
		/// A run makes one realization per iteration.
		/// </summary>
		private void updateNoRealizations()
		{
			// Blank when the iterations field can't be verified. Otherwise the count is clamped at
			// 0: -5 shows "0" and 100 shows "100".
			this.no_realizations_.Text = this.no_iterations_.canVerify() ? Math.Max(0, this.no_iterations_.getInt()).ToString() : "";
		}

		/// <summary>
		/// Casts through CastHelper; get_case does the same for a case.
		/// </summary>
		private static unsafe UncertaintySubject* get_uncertainty(Identifyable* identifyable)
		{
			return CastHelper.cast<UncertaintySubject>(identifyable);
		}

		private static unsafe CaseSubject* get_case(Identifyable* identifyable)
		{
			return CastHelper.cast<CaseSubject>(identifyable);
		}

		/// <summary>
		/// Rebuilds the subject list and then loads the selected study, all with handlers unhooked.
		/// </summary>
		public override unsafe void reset()
		{
			using (DisableEventScope scope = new DisableEventScope(this))
			{
				this.makeSubjectList(Enums.ESubjectType.Uncertainty);
				this.resetFromSelectedSubject();
			}
		}

		unsafe public UncertaintySubject* getUncertaintySubject()
		{
			// Only edit mode has a study; create mode returns null even when the list has a
			// selection.
			if (this.edit_radio_.Checked)
			{
				NamedSubject* subject = (NamedSubject*)this.subjectList_.getSubject();
				// A null list subject passes a null Identifyable pointer to the cast.
				return get_uncertainty(subject != null ? (Identifyable*)((byte*)subject + 4) : null);
			}
			return null;
		}

		unsafe public CaseSubject* getCaseSubject()
		{
			// The case comes from the drop control's subject; a null subject passes null to the
			// cast.
			NamedSubject* subject = (NamedSubject*)this.drop_.getSubject();
			return get_case(subject != null ? (Identifyable*)((byte*)subject + 4) : null);
		}

		unsafe public PillarGridSubject* getPillarGridSubject()
		{
			CaseSubject* caseSubject = this.getCaseSubject();
			// With no case there is no grid, so the lists get null.
			return caseSubject == null ? null : USP_Management.getPillarGridSubject(caseSubject);
		}

		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			base.Dispose(disposing);
		}
		/// <summary>
		/// Unhooks the dialog's handlers for the life of a using block, and only the outermost
		/// scope acts. A nested scope finds events_disabled already true, records it in already_,
		/// and leaves the handlers unhooked when it ends. For example, onRadioClicked unhooks, the
		/// onSelectSubject it calls opens a nested scope that does nothing, and the handlers come
		/// back when onRadioClicked's scope ends.
		/// </summary>
		private class DisableEventScope : System.IDisposable
		{
			private USP_NS.UncertaintyDialog outer_;
			private bool already_;

			public DisableEventScope(USP_NS.UncertaintyDialog outer)
			{
				outer_ = outer;
				bool alreadyDisabled = UncertaintyDialog.events_disabled;
				already_ = alreadyDisabled;
				if (outer != null)
					if (!alreadyDisabled)
					{
						outer.handleInternalEvents(false);
					}
			}

			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				// Re-hooks only when disposing, and only if this scope did the unhooking.
				if (disposing)
				{
					UncertaintyDialog dialog = outer_;
					if (dialog != null)
						if (!already_)
						{
							dialog.handleInternalEvents(true);
						}
				}
			}
			public void Dispose()
			{
				this.Dispose(true);
				System.GC.SuppressFinalize(this);
			}
		}
	}
}
