/*
 * Shows a workflow as a list control with one row per native command. Each row's Tag holds a
 * CmdData that keeps a counted reference to its BaseCmd, and the row's cells show the command's
 * name and its visible arguments. Edits to cells go back into the command through updateCmd, which
 * raises DialogUpdated. After rows are added, removed or reordered, format() sets each row's
 * indentation from command nesting, and updateKidTags() resolves kid tag cells against the nearest
 * pillar grid subject above them. Cut, copy and paste use a static clipboard shared by all
 * instances. Dialogs opened from rows are tracked per CmdData and torn down when their row goes.
 */
namespace USP_NS
{
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using UiBaseControls_NS;

	public partial class UiWorkFlow : UiCellFlexList
	{
		/// <summary>
		/// The extra extended style gives the control a sunken client-edge border; all other styles
		/// come from the base.
		/// </summary>
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams data = base.CreateParams;
				data.ExStyle |= 0x00000200; // WS_EX_CLIENTEDGE
				return data;
			}
		}

		/// <summary>
		/// Row-owned dialogs must be released before the base removes the row, because after
		/// removal the same line index can refer to a different row. The list dialog is flagged for
		/// deletion and closed if shown, and its entry is dropped. The subject entry is dropped
		/// only after the loop ends.
		/// </summary>
		protected override unsafe void removeLineAt(int line)
		{
			CmdData cmd_data = getCmdDataAt(line);
			if(cmd_data != null)
			{
				if(list_dialogs_.ContainsKey(cmd_data))
				{
					InitVariablesListDialog dialog = list_dialogs_[cmd_data];
					if(dialog != null)
					{
						dialog.setDelete();
						if(dialog.Visible)
							dialog.Close();
					}
					list_dialogs_.Remove(cmd_data);
				}

				if(subject_dialogs_.ContainsKey(cmd_data))
				{
					// The loop body is empty, so all the work happens in the call; it is repeated
					// until the call returns false.
					while(Module1.subjectHasBeenOpenedFromControl(
						Module1.toRefd(subject_dialogs_[cmd_data].op_FunctionCall()),
						view_))
					{}
					subject_dialogs_.Remove(cmd_data);
				}
			}

			base.removeLineAt(line);
		}


		/// <summary>
		/// The base updates the row's look, then the native command's enable flag is set to match.
		/// format() calls base.setEnableAt directly so that it can show a command's flag without
		/// writing it back.
		/// </summary>
		protected override unsafe void setEnableAt(int i,bool is_enable,
			bool real_enable)
		{
			base.setEnableAt(i,is_enable,real_enable);

			BaseCmd *cmd = getCmdAt(i);
			if(cmd != null)
				Module1.setCmdEnable(cmd,is_enable);
		}


		/// <summary>
		/// The base gets the key first. The shortcuts only apply outside an EditCell, so copy,
		/// paste and select-all keys typed in a text box stay with the text box. A true return
		/// marks the key as handled.
		/// </summary>
		protected override bool onCellKeyDown(int row,int cell,
			Keys key,bool shift, bool ctrl)
		{
			if(base.onCellKeyDown(row,cell,key,shift,ctrl))
				return true;

			CellData cell_data = getCellAt(row,cell);

			if(!(cell_data is EditCell))
			{
				// Ctrl+V or Shift+Insert pastes; Ctrl+C or Ctrl+Insert copies; Ctrl+X cuts; Ctrl+A
				// toggles select all; Ctrl+D toggles enable; Ctrl+R runs and Ctrl+T tests.
				if((ctrl && key == Keys.V)||
					(shift && key == Keys.Insert))
				{
					PasteAction();
					return true;
				}
				else if((ctrl && key == Keys.C)||
					(ctrl && key == Keys.Insert))
				{
					CopyAction();
					return true;
				}
				else if(ctrl && key == Keys.X)
				{
					CutAction();
					return true;
				}
				else if(ctrl && key == Keys.A)
				{
					SelectAllAction();
					return true;
				}
				else if(ctrl && key == Keys.D)
				{
					EnableAction();
					return true;
				}
				else if(ctrl && key == Keys.R)
				{
					onRun();
					return true;
				}
				else if(ctrl && key == Keys.T)
				{
					onTest();
					return true;
				}
			}

			return false;
		}


		/// <summary>
		/// A right click on an EditCell only moves focus to its control and skips the base
		/// handling. Every other click goes to the base.
		/// </summary>
		protected override void onCellMouseDown(int row,int cell,
			MouseButtons button,bool shift, bool ctrl)
		{
			EditCell cell_data = getCellAt(row,cell) as EditCell;

			if(cell_data != null && button == MouseButtons.Right)
				cell_data.getControl().Focus();
			else
				base.onCellMouseDown(row,cell,button,shift,ctrl);
		}


		/// <summary>
		/// The whole row is written back into the command, not just the changed cell, and then the
		/// base is notified.
		/// </summary>
		protected override void onCellTextChanged(int row, int cell_index)
		{
			updateCmd(row);
			base.onCellTextChanged(row,cell_index);
		}


		protected override void onCellCheckedChanged(int row,int cell_index)
		{
			updateCmd(row);
			base.onCellCheckedChanged(row,cell_index);
		}


		/// <summary>
		/// A row that holds a pillar grid command provides the subject for the rows below it, so
		/// kid tags for the whole list are recomputed as well as the indentation.
		/// </summary>
		protected override unsafe void onCellItemDropDeleted(int row,int cell_index)
		{
			updateCmd(row);
			format();
			if(Module1.toPillarGridCmd(getCmdAt(row)) != null)
				updateKidTags();
			base.onCellItemDropDeleted(row,cell_index);
		}


		/// <summary>
		/// A utility command's row opens its variables list dialog; the dialog is kept for the row
		/// until the row is removed.
		/// </summary>
		protected override unsafe void onRowDoubleClick(int row)
		{
			UtilityCmd *utility = Module1.toUtilityCmd(getCmdAt(row));
			CmdData cmd_data = getCmdDataAt(row);
			if(utility != null && cmd_data != null)
			{
				// The dialog is created on the first double click; later double clicks show the
				// same instance. The base handler runs whether or not a dialog was opened.
				if(!list_dialogs_.ContainsKey(cmd_data))
					list_dialogs_[cmd_data] = new InitVariablesListDialog(utility);
				list_dialogs_[cmd_data].Show();
			}
			base.onRowDoubleClick(row);
		}


		protected override void onCellItemDropped(int row,int cell_index)
		{
			updateCmd(row);
			base.onCellItemDropped(row,cell_index);
		}


		/// <summary>
		/// Removing a row can change nesting depths and which pillar grid lies above each row, so
		/// both are recomputed after the base finishes.
		/// </summary>
		protected override void onRowDeleted(int row)
		{
			base.onRowDeleted(row);
			format();
			updateKidTags();
		}


		/// <summary>
		/// Looks up the row's CmdData and passes it on; a line with no row or CmdData leaves the
		/// cells unchanged.
		/// </summary>
		protected override void setDisplayValues(int line)
		{
			setDisplayValues(line,getCmdDataAt(line));
		}


		// Events

		protected virtual void onDialogOpened(int row)
		{
			raise_DialogOpened(this,new RowEventArgs(row));
		}


		protected virtual void onDialogUpdated(int row)
		{
			raise_DialogUpdated(this,new RowEventArgs(row));
		}


		protected virtual void onDialogClosed(int row)
		{
			raise_DialogClosed(this,new RowEventArgs(row));
		}


		/// <summary>
		/// Only raises Run; running the workflow is left to subscribers. Both Ctrl+R and the
		/// context menu come here.
		/// </summary>
		protected virtual void onRun()
		{
			raise_Run(this,new EventArgs());
		}


		protected virtual void onTest()
		{
			raise_Test(this,new EventArgs());
		}


		/// <summary>
		/// Scans upward from the row above from_line and returns the subject of the first pillar
		/// grid command row it meets, even when that subject is null. For from_line 0, start_line
		/// is -1, so the result is null; updateKidTags relies on this to start with no subject.
		/// </summary>
		protected virtual unsafe PillarGridSubject *getPillarGridSubjectAbove(int from_line)
		{
			int start_line = from_line-1;

			if(start_line >= 0)
				for(int line = start_line; line >= 0; line--)
					if(getRowAt(line) != null && Module1.toPillarGridCmd(
						getCmdAt(line)) != null)
						return getPillarGridSubjectAt(line);

			return null;
		}


		/// <summary>
		/// A null command counts as hiding every argument, so makeCmdCells never reaches it with a
		/// null command.
		/// </summary>
		protected virtual unsafe bool isHiddenArgAt(int i,BaseCmd *cmd)
		{
			if(cmd != null)
				if(!Module1.hiddenArgAt(cmd,i))
					return false;
			return true;
		}


		/// <summary>
		/// Indent cells are inserted starting at this cell index; 0 puts them before the command
		/// name cell. Subclasses can move them.
		/// </summary>
		protected virtual int getIndentColumn()
		{
			return 0;
		}


		/// <summary>
		/// Negative depths, which format() produces when closing commands outnumber openings, are
		/// clamped to 0.
		/// </summary>
		protected virtual void setIndentLevel(int line,int depth)
		{
			if(depth < 0)
				depth = 0;

			// Count 

			int indent_index = getIndentColumn();
			// n counts the IndentCells that follow each other from the indent column; the first
			// cell of any other type ends the run.
			int n = 0;
			if(indent_index < getNoCellsAt(line))
				for(int i = indent_index; i < getNoCellsAt(line); i++)
					if(!(getCellAt(line,i) is IndentCell))
						break;
					else
						n++;

			// Insert/remove

			for(; n != depth; )
				if(n < depth)
				{
					// Cells are added or removed one at a time at the indent column until the
					// count matches. For example, a row with 1 indent cell and depth 3 gets two
					// inserts.
					insertIndentation(line,indent_index);
					n++;
				}
				else if(n > depth)
				{
					removeIndentation(line,indent_index);
					n--;
				}			
		}


		/// <summary>
		/// Walks the rows from top to bottom, carrying the current pillar grid subject. A pillar
		/// grid command row replaces it before its own kid tags are resolved, and rows above the
		/// first pillar grid get null.
		/// </summary>
		protected virtual unsafe void updateKidTags()
		{
			PillarGridSubject *pgs = getPillarGridSubjectAbove(0);

			for(int line = 0; line < getSize(); line++)
			{
				if(Module1.toPillarGridCmd(getCmdAt(line)) != null)
					pgs = getPillarGridSubjectAt(line);
				updateKidTags(line,pgs);
			}
		}


		/// <summary>
		/// Linear search for the row whose CmdData equals data; returns -1 when the row has been
		/// removed.
		/// </summary>
		protected int getRowIndex(CmdData data)
		{
			for(int i = 0; i < getSize(); i++)
				if(data == getCmdDataAt(i))
					return i;
			return -1;
		}


		/// <summary>
		/// Only forwards to addUpdateNotification, which raises DialogUpdated for the key's current
		/// row.
		/// </summary>
		protected unsafe void modifiedSubject(UiWorkFlow.CmdData key,NamedSubject *subject)
		{
			addUpdateNotification(key,subject);
		}


		/// <summary>
		/// Returns null unless the pillar grid models tree exists, the row exists and its command
		/// is a pillar grid command.
		/// </summary>
		protected unsafe PillarGridSubject *getPillarGridSubjectAt(int line)
		{
			ModelsTree *models = Module1.get_pillar_grid_models();
			if(models == null)
				return null;

			RowData cell_array = getRowAt(line);
			if(cell_array == null)
				return null;

			BaseCmd *p_cmd = getCmdAt(line);
			if(p_cmd == null)
				return null;

			PillarGridCmd *p_pgc = Module1.toPillarGridCmd(p_cmd);
			if(p_pgc == null)
				return null;

			// Cells with no Tag, such as the name and indent cells, are skipped. The first
			// argument cell of type PILLAR_GRID supplies the unique tag that is looked up in the
			// models tree.
			foreach(CellData cell_data in cell_array.Cells)
			{
				if(cell_data.Tag != null)
				{
					int i = Convert.ToInt32(cell_data.Tag);
					if(Module1.argType(p_pgc,i) == BaseCmd.Arg.Type.PILLAR_GRID)
					{
						UniqueTag *tag = cell_data.getUniqueTag();
						NamedSubject *p_named_subject = Module1.models_tree_get_model(
							models,tag);

						return Module1.toPillarGridSubject(
							Module1.toIdentifyable(p_named_subject));
					}
				}
			}

			return null;
		}


		/// <summary>
		/// A lookup in two steps: the grandparent's kid named by id gives the parent, and the
		/// parent's kid for kid_tag gives the subject. The result is null if any step finds
		/// nothing.
		/// </summary>
		protected unsafe NamedSubject *getKidSubject(KidTag *kid_tag,sbyte *id,
			ParentSubject *grand_parent)
		{
			if(grand_parent == null)
				return null;

			ParentSubject *parent = Module1.toParentSubject(
				Module1.toIdentifyable(
				Module1.ParentSubject_getKid(grand_parent,id)));

			return (parent == null) ? null : Module1.ParentSubject_getKidSubject(
				parent,kid_tag);
		}


		/// <summary>
		/// Does nothing without a CmdData holding a command, or when subject is null. Otherwise the
		/// row is written into the command before it is attached to the subject as its calculator
		/// command.
		/// </summary>
		protected unsafe void applyCalculatorCmdAt(int line,NamedSubject *subject)
		{
			CmdData cmd_data = getCmdDataAt(line);		
			if(cmd_data == null || cmd_data.Cmd == null)
				return;

			BaseCmd *cmd = cmd_data.Cmd;
			if(subject != null)
			{
				updateCmd(line);

				// Flips the subject's enabled state for flag 10 to its opposite.
				Module1.NamedSubject_setEnable(subject,10,!Module1.NamedSubject_isEnabled(subject,10));
				Module1.BaseCmd_setCalculatorCmd(subject,Module1.toIdentifyable(cmd),false);
				addUpdateNotification(cmd_data,subject);
			}
		}


		/// <summary>
		/// Int32.MaxValue is treated as "no selection". ABOVE gives the first selected row and
		/// BELOW the row after the last selected one; BOTTOM or no selection gives getSize(). For
		/// example, with rows 2 to 4 selected in 10 rows: ABOVE gives 2, BELOW gives 5, BOTTOM
		/// gives 10.
		/// </summary>
		protected int getInsertionLine()
		{
			int line;
			bool insert_above = Mode == InsertMode.ABOVE;
			bool insert_below = Mode == InsertMode.BELOW;

			line = Int32.MaxValue;
			if(insert_above)
				line = getFirstSelected();
			else if(insert_below)
			{
				line = getLastSelected();
				if(line != Int32.MaxValue)
					line++;
			}

			if(line == Int32.MaxValue)
				line = getSize();
			return line;
		}


		/// <summary>
		/// ABOVE has the value 0, so insert_mode_ starts as ABOVE until Mode is set.
		/// </summary>
		public enum InsertMode
		{
			BELOW = 1,
			ABOVE = 0,
			BOTTOM = 2
		}


		/// <summary>
		/// These values are the ids passed to the popup menu and matched back in showContextMenu's
		/// switch, so they must stay distinct.
		/// </summary>
		private enum ActionType
		{
			APPEND = 0,
			INSERT_ABOVE = 1,
			INSERT_BELOW = 2,
			CUT = 3,
			COPY = 4,
			PASTE = 5,
			DELETE = 6,
			SELECT_ALL = 7,
			ENABLE = 8,
			MOVE_UP = 9,
			MOVE_DOWN = 10,
			RUN = 11,
			TEST = 12
		}


		// Implementation

		public override void invalidateAll()
		{
			// Kid tag cells are refreshed before the base repaints, so items show current names.
			updateKidTags();
			base.invalidateAll();
		}


		/// <summary>
		/// Returns null when there is no row at line or its Tag is not a CmdData.
		/// </summary>
		public CmdData getCmdDataAt(int line)
		{
			RowData data = getRowAt(line);
			if(data == null)
				return null;

			CmdData cmd_data = data.Tag as CmdData;
			return cmd_data;
		}


		/// <summary>
		/// Null when the row has no CmdData; otherwise the pointer the CmdData holds.
		/// </summary>
		public unsafe BaseCmd *getCmdAt(int line)
		{
			CmdData data = getCmdDataAt(line);
			if(data == null)
				return null;

			return data.Cmd;
		}


		public unsafe void setCmds(CmdArray *array)
		{
			// Rows are removed from the last to the first through removeLineAt, so each row's
			// dialogs are closed as well.
			if(getSize() > 0)
				do
				{
					removeLineAt(getSize()-1);
				}
				while(getSize() > 0);

			// With a null array the list is left empty and neither format nor updateKidTags runs.
			// Null commands in the array are skipped.
			if(array != null)
			{
				for(int i = 0; i < Module1.CmdArray_size(array); i++)
				{
					BaseCmd *cmd = Module1.CmdArray_getCmd(array,i);
					if(cmd != null)
						insertCmdAt(i,cmd);
				}

				format();
				updateKidTags();
			}
		}


		/// <summary>
		/// The CmdData takes its own reference to the command, and the cells are built before the
		/// row is inserted, so the row appears complete.
		/// </summary>
		public unsafe void insertCmdAt(int line,BaseCmd *item)
		{
			if(item == null)
				return;

			CmdData data = new CmdData(item);
			RowData cell_array = new RowData();
			cell_array.Tag = data;
			makeCmdCells(cell_array);
			insertRowAt(line,cell_array);
		}


		/// <summary>
		/// Behaves exactly like a double click on the row, including the base handler.
		/// </summary>
		public void openDialogAt(int line)
		{
			onRowDoubleClick(line);
		}


		/// <summary>
		/// Each section is added only when it applies. The insert items need a command to copy, the
		/// editing items need a selection, and Run/Test need content. Any other selection has no
		/// matching case and does nothing.
		/// </summary>
		public unsafe void showContextMenu(BaseCmd *cmd)
		{
			UiPopupMenu menu = new UiPopupMenu();

			if(cmd != null)
			{
				menu.addSeparator();
				menu.addHeader("For function list:");
				menu.addSeparator();
				menu.addEnum("Append","IDB_BUTTON_ROW_APPEND",(uint)ActionType.APPEND);
				menu.addEnum("Insert above","IDB_BUTTON_ROW_INSERT_ABOVE",(uint)
					ActionType.INSERT_ABOVE);
				menu.addEnum("Insert below","IDB_BUTTON_ROW_INSERT_BELOW",(uint)
					ActionType.INSERT_BELOW);
			}

			if(hasSelected())
			{
				menu.addSeparator();
				menu.addHeader("For workflow editor:");
				menu.addSeparator();
				menu.addEnum("Cut","IDB_BUTTON_CUT",(uint)ActionType.CUT);
				menu.addEnum("Copy","IDB_BUTTON_COPY",(uint)ActionType.COPY);
				menu.addEnum("Paste","IDB_BUTTON_PASTE",(uint)ActionType.PASTE);
				menu.addEnum("Delete","IDB_BUTTON_DELETE",(uint)ActionType.DELETE);
				menu.addEnum("Select all","IDB_BUTTON_SELECT_ALL",(uint)
					ActionType.SELECT_ALL);
				menu.addEnum("Enable/Disable","IDB_BUTTON_SET_ENABLE",(uint)
					ActionType.ENABLE);
				menu.addSeparator();
				menu.addEnum("Move up","IDB_ARROW_BLUE_MED_UP",(uint)
					ActionType.MOVE_UP);
				menu.addEnum("Move down","IDB_ARROW_BLUE_MED_DOWN",(uint)
					ActionType.MOVE_DOWN);
			}

			if(hasContent())
			{
				menu.addSeparator();
				menu.addEnum("Run","IDB_BUTTON_WF_RUN",(uint)ActionType.RUN);
				menu.addEnum("Test","IDB_BUTTON_WF_TEST",(uint)ActionType.TEST);
			}

			// The menu is shown only when it has items. The code treats Int32.MaxValue from
			// getSelected as no choice made.
			if(menu.getSize() > 0)
			{
				int selected = menu.getSelected();
				if(selected != Int32.MaxValue)
					switch(selected)
					{
						case((int)ActionType.APPEND): {InsertAction(cmd,InsertMode.BOTTOM); break;}
						case((int)ActionType.INSERT_ABOVE): {InsertAction(cmd,InsertMode.ABOVE); break;}
						case((int)ActionType.INSERT_BELOW): {InsertAction(cmd,InsertMode.BELOW); break;}
						case((int)ActionType.RUN): {onRun(); break;}
						case((int)ActionType.TEST): {onTest(); break;}
						case((int)ActionType.CUT): {CutAction(); break;}
						case((int)ActionType.COPY): {CopyAction(); break;}
						case((int)ActionType.PASTE): {PasteAction(); break;}
						case((int)ActionType.DELETE): {DeleteAction(); break;}
						case((int)ActionType.SELECT_ALL): {SelectAllAction(); break;}
						case((int)ActionType.ENABLE): {EnableAction(); break;}
						case((int)ActionType.MOVE_UP): {MoveUpAction(); break;}
						case((int)ActionType.MOVE_DOWN): {MoveDownAction(); break;}
					}
			}
		}


		/// <summary>
		/// Lets a host window forward keys to the shortcut handling, with -1 as row and cell since
		/// no cell is involved.
		/// </summary>
		public bool handleExternalKeyEvent(Keys key,bool shift, bool ctrl)
		{
			return onCellKeyDown(-1,-1,key,shift,ctrl);
		}


		/// <summary>
		/// Sets Mode for the duration of the insert, then puts the previous mode back.
		/// </summary>
		public unsafe void InsertAction(BaseCmd *original_cmd,InsertMode mode)
		{
			InsertMode temp = Mode;
			Mode = mode;
			InsertAction(original_cmd);
			Mode = temp;
		}


		/// <summary>
		/// Moving rows changes nesting and the order of pillar grids, so indentation and kid tags
		/// are recomputed.
		/// </summary>
		public void MoveUpAction()
		{
			moveSelectedUp();
			format();
			updateKidTags();
		}


		public void MoveDownAction()
		{
			moveSelectedDown();
			format();
			updateKidTags();
		}


		/// <summary>
		/// Copy runs first so the clipboard holds copies of the commands before their rows are
		/// deleted.
		/// </summary>
		public void CutAction()
		{
			CopyAction();
			DeleteAction();
		}


		public void DeleteAction()
		{
			deleteSelectedLines();
		}


		/// <summary>
		/// Selects every row unless all rows are already selected, in which case the selection is
		/// cleared.
		/// </summary>
		public void SelectAllAction()
		{
			setAllSelected(!isAllSelected());
		}


		/// <summary>
		/// Toggles the selected rows, then reformats so the rows show the commands' enable flags
		/// again.
		/// </summary>
		public void EnableAction()
		{
			enableSelected();
			format();
		}


		/// <summary>
		/// Each raise_ method invokes its event only when it has subscribers.
		/// </summary>
		public event RowEventHandler DialogOpened;
		protected void raise_DialogOpened(Object a,RowEventArgs b)
		{
			if(DialogOpened != null)
				DialogOpened(a,b);
		}


		public event RowEventHandler DialogUpdated;
		protected void raise_DialogUpdated(Object a,RowEventArgs b)
		{
			if(DialogUpdated != null)
				DialogUpdated(a,b);
		}


		public event RowEventHandler DialogClosed;
		protected void raise_DialogClosed(Object a,RowEventArgs b)
		{
			if(DialogClosed != null)
				DialogClosed(a,b);
		}


		public event EventHandler Run;
		protected void raise_Run(Object a,EventArgs b)
		{
			if(Run != null)
				Run(a,b);
		}


		public event EventHandler Test;
		protected void raise_Test(Object a,EventArgs b)
		{
			if(Test != null)
				Test(a,b);
		}


		public InsertMode getMode()
		{
			return insert_mode_;
		}


		public void setMode(InsertMode in_)
		{
			insert_mode_ = in_;
		}


		/// <summary>
		/// Same field as getMode/setMode; it decides where getInsertionLine puts new rows.
		/// </summary>
		public InsertMode Mode
		{
			get {return insert_mode_;}
			set {insert_mode_ = value;}
		}


		// Disposable stuff

		protected override void Dispose(bool a)
		{
			// When disposing, the nested finally blocks make the base and view_ disposal run even
			// if an earlier step throws. The order is the thread safety object, then the base,
			// then view_. From a finalizer only the base is disposed.
			if(a)
				try
				{
					Module1.close_thread_safety_object();
				}
				finally
				{
					try
					{
						base.Dispose(a);
					}
					finally
					{
						view_.Dispose();
					}
				}
			else
				base.Dispose(a);
		}


		// Rows and commands

		private const int INDENT_WIDTH = 20;

		/// <summary>
		/// The bitmap shown for the list; null for none.
		/// </summary>
		public string IconId
		{
			get {return icon_id_;}
			set {icon_id_ = value;}
		}

		/// <summary>
		/// Backing field for IconId; starts as null.
		/// </summary>
		private string icon_id_;

		/// <summary>
		/// One row per command: its name, then one cell per argument that is shown, tagged with
		/// the argument's index.
		/// </summary>
		protected unsafe void makeCmdCells(RowData row)
		{
			CmdData data = row.Tag as CmdData;
			BaseCmd *cmd = data != null ? data.Cmd : null;
			if(cmd == null)
				return;
			// The name cell has no Tag, so every loop that is keyed on cell.Tag skips it.
			row.Cells.Add(new ListItemCell(null,null,new string(Module1.getCmdName(cmd)),"IDB_BUTTON_WF_COMMAND",true));
			for(int i = 0; i < Module1.getNoArgs(cmd); i++)
			{
				// Hidden arguments get no cell, so a cell's position differs from its argument
				// index; that is why each cell carries the index in Tag. For example, with
				// argument 0 hidden, 1 a bool and 2 a string, the cells are [name, BoolCell with
				// Tag 1, EditCell with Tag 2].
				if(isHiddenArgAt(i,cmd))
					continue;
				string label = new string(Module1.getArgName(cmd,i));
				CellData cell;
				if(Module1.isArgBool(cmd,i))
					cell = new BoolCell(label,null);
				else if(Module1.isArgSubject(cmd,i))
					cell = new DropCell(label,null,150,true);
				else
					cell = new EditCell(label,null,80);
				cell.Tag = i;
				row.Cells.Add(cell);
			}
		}

		/// <summary>
		/// The cells show the command's argument values.
		/// </summary>
		protected virtual unsafe void setDisplayValues(int line,CmdData data)
		{
			RowData row = getRowAt(line);
			BaseCmd *cmd = data != null ? data.Cmd : null;
			if(row == null || cmd == null)
				return;
			// The scope object is disposed when the using block ends, even if a write throws.
			using(new DisableEventScope(this))
			{
				// Only BoolCell and EditCell values are pushed. DropCells and untagged cells keep
				// whatever they already show.
				foreach(CellData cell in row.Cells)
				{
					if(cell.Tag == null)
						continue;
					int i = Convert.ToInt32(cell.Tag);
					if(cell is BoolCell)
						cell.setBool(Module1.getArgBool(cmd,i));
					else if(cell is EditCell)
						cell.setString(new string(Module1.getArgString(cmd,i)));
				}
			}
		}

		/// <summary>
		/// The command takes the values typed into the row.
		/// </summary>
		protected unsafe void updateCmd(int line)
		{
			// The reverse of setDisplayValues. Only BoolCell and EditCell values are written, each
			// to the argument index in its Tag.
			RowData row = getRowAt(line);
			BaseCmd *cmd = getCmdAt(line);
			if(row == null || cmd == null)
				return;
			foreach(CellData cell in row.Cells)
			{
				if(cell.Tag == null)
					continue;
				int i = Convert.ToInt32(cell.Tag);
				if(cell is BoolCell)
					Module1.setArgBool(cmd,i,cell.getBool());
				else if(cell is EditCell)
					Module1.setArgString(cmd,i,cell.getString());
			}
			// DialogUpdated is raised even when no cell changed a value.
			onDialogUpdated(line);
		}

		/// <summary>
		/// Indents every row by the nesting of its command and shows whether it is enabled.
		/// </summary>
		protected unsafe void format()
		{
			// depth is a running total of command nesting. A negative change is applied before the
			// row is indented and a positive one after, so an opening or closing command sits at
			// the outer level and its body is indented. For example, nestings +1, 0, -1 give
			// depths 0, 1, 0.
			int depth = 0;
			for(int line = 0; line < getSize(); line++)
			{
				BaseCmd *cmd = getCmdAt(line);
				if(cmd == null)
					continue;
				int change = Module1.getCmdNesting(cmd);
				if(change < 0)
					depth += change;
				setIndentLevel(line,depth);
				if(change > 0)
					depth += change;
				base.setEnableAt(line,Module1.isCmdEnable(cmd),false);
			}
		}

		/// <summary>
		/// Puts an indent cell at cell index of the row, shifting the later cells right.
		/// </summary>
		protected unsafe void insertIndentation(int line,int index)
		{
			// Returns without change when the row or its item is missing.
			RowData row = getRowAt(line);
			Item item = getAt(line);
			if(row == null || item == null)
				return;
			// If index is past the last cell, or that cell has no control, the indent is placed
			// after all controls at x 0. Otherwise it takes the position and x of the cell's
			// control.
			bool at_end = index >= row.Cells.Count || row.Cells[index].Control == null;
			int control_index = at_end ? item.getSize() : getControlIndex(item,row.Cells[index].Control);
			int x = at_end ? 0 : row.Cells[index].Control.Left;
			IndentCell cell = new IndentCell(INDENT_WIDTH);
			cell.createControl(this,line,x);
			item.Controls.SetChildIndex(cell.Control,control_index);
			// Controls after the new indent are shifted right by its width. The cell list insert
			// is clamped to Count, so an out-of-range index appends.
			item.moveControls(control_index + 1,INDENT_WIDTH);
			row.Cells.Insert(Math.Min(index,row.Cells.Count),cell);
		}

		/// <summary>
		/// The kid tag cells of the row name the objects they pick inside grid.
		/// </summary>
		protected virtual unsafe void updateKidTags(int line,PillarGridSubject *grid)
		{
			// The grid is treated as the grandparent in getKidSubject.
			RowData row = getRowAt(line);
			BaseCmd *cmd = getCmdAt(line);
			if(row == null || cmd == null)
				return;
			foreach(CellData cell in row.Cells)
			{
				KidTagCell kid_cell = cell as KidTagCell;
				UiListItem item = cell.Control as UiListItem;
				if(kid_cell == null || item == null || cell.Tag == null)
					continue;
				// Only KidTagCells that have a UiListItem control and an argument index in Tag are
				// updated; the kid tag comes from that argument.
				NamedSubject *kid = getKidSubject(Module1.getArgKidTag(cmd,Convert.ToInt32(cell.Tag)),kid_cell.getId(),(ParentSubject*)grid);
				// A kid that cannot be resolved shows the fixed message with an error bitmap; a
				// found kid shows its name and clears the bitmap.
				item.setString(kid != null ? new string(Module1.getName(kid)) : "Object is NOT selected");
				item.setBitmapId(kid != null ? null : "IDB_TREE_ERROR");
				item.Invalidate();
			}
		}

		/// <summary>
		/// Nothing is raised when key's row is no longer in the list; subject plays no part here.
		/// </summary>
		protected unsafe void addUpdateNotification(CmdData key,NamedSubject *subject)
		{
			int row = getRowIndex(key);
			if(row >= 0)
				onDialogUpdated(row);
		}

		/// <summary>
		/// Inserts a copy of the command where the insertion mode says.
		/// </summary>
		public unsafe void InsertAction(BaseCmd *original_cmd)
		{
			// A copy is inserted, so the new row never shares the source command.
			if(original_cmd == null)
				return;
			int line = getInsertionLine();
			insertCmdAt(line,Module1.copyCmd(original_cmd));
			// Afterwards only the new row is selected.
			setAllSelected(false);
			setSelectedAt(line,true);
			format();
			updateKidTags();
		}

		public unsafe void CopyAction()
		{
			// The clipboard is cleared and refilled, in row order, with copies made at copy time,
			// so later edits to the rows do not change what gets pasted.
			clipboard_.Clear();
			for(int line = 0; line < getSize(); line++)
				if(isSelectedAt(line) && getCmdAt(line) != null)
					clipboard_.Add((IntPtr)Module1.copyCmd(getCmdAt(line)));
		}

		public unsafe void PasteAction()
		{
			// Every paste inserts fresh copies, so the same clipboard can be pasted many times.
			// Lines are consecutive from the insertion line, which keeps the copied order.
			int line = getInsertionLine();
			foreach(IntPtr cmd in clipboard_)
				insertCmdAt(line++,Module1.copyCmd((BaseCmd*)cmd));
			format();
			updateKidTags();
		}

		/// <summary>
		/// The row of the command shows its current values again.
		/// </summary>
		public unsafe void resetCmd(BaseCmd *cmd)
		{
			// Matches by pointer, so every row holding this command is refreshed.
			for(int line = 0; line < getSize(); line++)
				if(getCmdAt(line) == cmd)
					setDisplayValues(line);
		}

		/// <summary>
		/// Closes every dialog opened from a row.
		/// </summary>
		public void closeAll()
		{
			// Null entries are skipped. Dialogs are flagged for deletion before Close, the same
			// way removeLineAt does it.
			foreach(InitVariablesListDialog dialog in list_dialogs_.Values)
			{
				if(dialog == null)
					continue;
				dialog.setDelete();
				dialog.Close();
			}
			// Subject holders are disposed before their dictionary is emptied, which releases the
			// references they hold.
			list_dialogs_.Clear();
			foreach(native.OpenedSubjectHolder holder in subject_dialogs_.Values)
				holder.Dispose();
			subject_dialogs_.Clear();
		}

		/// <summary>
		/// Copied commands, shared by every workflow list.
		/// </summary>
		private static readonly List<IntPtr> clipboard_ = new List<IntPtr>();

		// Internals

		private UpdateDelegate update_;
		/// <summary>
		/// Passed to subjectHasBeenOpenedFromControl in removeLineAt and disposed last in Dispose.
		/// </summary>
		private readonly native.ViewHolder view_ = new native.ViewHolder();

		/// <summary>
		/// Both maps are keyed by a row's CmdData and cleaned up in removeLineAt and closeAll.
		/// </summary>
		private readonly Dictionary<CmdData,InitVariablesListDialog> list_dialogs_ = new Dictionary<CmdData,InitVariablesListDialog>();
		private readonly Dictionary<CmdData,native.OpenedSubjectHolder> subject_dialogs_ = new Dictionary<CmdData,native.OpenedSubjectHolder>();
		private InsertMode insert_mode_;

		private unsafe delegate void UpdateDelegate(Identifyable *p0);

		private static unsafe CmdArray *buffer_ = null;
		public partial class CmdData : IDisposable
		{
			public unsafe CmdData(BaseCmd *cmd)
			{
				setCmd(cmd);
			}

			public unsafe BaseCmd *getCmd()
			{
				return *(BaseCmd**)cmd_.op_FunctionCall();
			}


			/// <summary>
			/// The new command gets its reference before the old one is released. Setting the same
			/// command again therefore never drops its count to zero in between. The Cmd setter
			/// does the same.
			/// </summary>
			public unsafe void setCmd(BaseCmd *in_)
			{
				BaseCmd **_this = (BaseCmd**)cmd_.op_FunctionCall();
				Module1.Unique_addRef(Module1.toUnique(in_));
				Module1.Unique_delRef(Module1.toUnique(*(_this)));
				*(_this) = in_;
			}


			private void release()
			{}

			public unsafe BaseCmd *Cmd
			{
				get {return *(BaseCmd**)cmd_.op_FunctionCall();}
				set
				{
					BaseCmd **_this = (BaseCmd**)cmd_.op_FunctionCall();
					Module1.Unique_addRef(Module1.toUnique(value));
					Module1.Unique_delRef(Module1.toUnique(*(_this)));
					*(_this) = value;
				}
			}


			protected virtual void Dispose(bool a)
			{
				if(a)
					try
					{}
					finally
					{
						cmd_.Dispose();
					}
			}

			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
			}

			/// <summary>
			/// Holds the slot for the BaseCmd pointer; getCmd, setCmd and Cmd read it through
			/// op_FunctionCall.
			/// </summary>
			private readonly native.NativeHolder cmd_ = new native.NativeHolder();
		}
	}
}
