/*
 * Turns the base list's per-control notifications, which name a line and a control index, into
 * cell and row events that other code can subscribe to. Each line's pointer holds a RowData whose
 * ordered CellData list builds the line's controls from left to right, each cell passing its end x
 * to the next. getCellIndex maps a control back to its cell by comparing references against each
 * cell's label and main control, so cell numbers in events follow the order of Cells. Text edits
 * are not forwarded as they happen: the text is saved in old_edit_text_ when a TextBox cell is
 * entered and compared when it is left. Nested event-argument classes and delegates carry the row,
 * cell, key, mouse, cancel and handled values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using UiBaseControls_NS;

namespace USP_NS
{
    public partial class UiCellFlexList : UiFlexList
    {
        /// <summary>
        /// Text of the most recently entered TextBox cell, saved by onCellEnter and compared by
        /// onCellLeave. A single field serves every cell, so the comparison is only correct when
        /// each leave follows the enter of the same cell.
        /// </summary>
        private string old_edit_text_;

        /// <summary>
        /// getCellIndex returns -1 when the control is not part of any cell; the -1 is still passed
        /// on, getCellAt then yields null and CellEnter is raised with cell -1.
        /// </summary>
        protected override void onControlEnter(int line, int control_index)
        {
            int cell = getCellIndex(line, control_index);
            onCellEnter(line, cell);
        }

        protected override void onControlLeave(int line, int control_index)
        {
            // Resolving the cell here lets onCellLeave compare the text of the same cell that
            // onCellEnter recorded.
            int cell = getCellIndex(line, control_index);
            onCellLeave(line, cell);
        }

        /// <summary>
        /// Row listeners get the click before cell listeners, and the base click handling runs
        /// last, after both events.
        /// </summary>
        protected override void onControlClick(int line, int control_index)
        {
            int cell = getCellIndex(line, control_index);

            onRowClick(line);
            onCellClick(line, cell);
            base.onControlClick(line, control_index);
        }

        /// <summary>
        /// Only the row and cell double-click events are raised here; base.onControlDoubleClick is
        /// not called.
        /// </summary>
        protected override void onControlDoubleClick(int line, int control_index)
        {
            int cell = getCellIndex(line, control_index);

            onRowDoubleClick(line);
            onCellDoubleClick(line, cell);
        }

        /// <summary>
        /// When a CellKeyDown handler sets Handled, true is returned at once and the base key
        /// handling is skipped for that key.
        /// </summary>
        protected override bool onControlKeyDown(int line, int control_index, Keys key_code, bool shift_key, bool ctrl_key)
        {
            int cell = getCellIndex(line, control_index);

            if (onCellKeyDown(line, cell, key_code, shift_key, ctrl_key))
                return true;
            return base.onControlKeyDown(line, control_index, key_code, shift_key, ctrl_key);
        }

        protected override void onControlMouseDown(int line, int control_index, MouseButtons button, bool shift_key, bool ctrl_key)
        {
            // The base mouse-down handling runs before CellMouseDown, so handlers see any state
            // the base sets up for that press.
            base.onControlMouseDown(line, control_index, button, shift_key, ctrl_key);

            int cell = getCellIndex(line, control_index);
            onCellMouseDown(line, cell, button, shift_key, ctrl_key);
        }

        protected override void onCheckedChanged(int line, int control_index)
        {
            int cell = getCellIndex(line, control_index);
            onCellCheckedChanged(line, cell);
        }

        /// <summary>
        /// Nothing is forwarded per keystroke; CellTextChanged is raised from onCellLeave when the
        /// text differs from what it was on enter.
        /// </summary>
        protected override void onTextChanged(int line, int control_index)
        {
        }

        protected override void onSelectedIndexChanged(int line, int control_index)
        {
            int cell = getCellIndex(line, control_index);
            onCellSelectedIndexChanged(line, cell);
        }

        protected override void onDropDeleted(int line, int control_index)
        {
            int cell = getCellIndex(line, control_index);
            onCellItemDropDeleted(line, cell);
        }

        /// <summary>
        /// Returns true to let the drop go ahead and false when a BeforeCellItemDrop handler set
        /// Cancel.
        /// </summary>
        protected override bool onBeforeDrop(int line, int control_index)
        {
            int cell = getCellIndex(line, control_index);
            return onBeforeCellItemDrop(line, cell);
        }

        protected override void onAfterDrop(int line, int control_index)
        {
            int cell = getCellIndex(line, control_index);
            onAfterCellItemDrop(line, cell);
        }

        protected override void onDropItem(int line, int control_index)
        {
            int cell = getCellIndex(line, control_index);
            onCellItemDropped(line, cell);
        }

        /// <summary>
        /// The selection covers any number of rows, so the event carries row -1 rather than one
        /// index.
        /// </summary>
        protected override void onSelectedItemsChanged()
        {
            onSelectedRowsChanged();
        }

        protected override void onItemEnabledChanged(int line)
        {
            onRowEnabledChanged(line);
        }

        /// <summary>
        /// Left empty because RowAdded is raised by insertRowAt only after the row's data and
        /// controls exist.
        /// </summary>
        protected override void onItemAdded(int line)
        {
        }

        protected override void onItemDeleted(int line)
        {
            onRowDeleted(line); // must be called after the row data has been deleted
        }

        protected override void onItemMoved(int new_line, int old_line)
        {
            onRowMoved(new_line, old_line);
        }

        protected virtual void insertRowAt(int line, RowData data)
        {
            if (line > getSize())
                line = getSize();
            insertLinesAt(line);
            setRowAt(line, data);
            onRowAdded(line); // called after the row data has been added
        }

        /// <summary>
        /// Stores the row data as the line's pointer and creates its cells' controls from left to
        /// right.
        /// </summary>
        protected virtual void setRowAt(int line, RowData data)
        {
            // The RowData is stored first so that getRowAt works for the line while the cells
            // create their controls.
            setPointerAt(line, data);
            // Each cell starts at the x the previous cell returned; if the first cell ends at 120,
            // the second is placed from 120.
            int x = 0;
            foreach (CellData cell in data.Cells)
                cell.createControl(this, line, x, out x);
            // Runs after all controls exist, so an override can write values into every cell's
            // control.
            setDisplayValues(line);
        }

        protected virtual RowData getRowAt(int line)
        {
            // The as cast gives null when the pointer is unset or not a RowData, and callers below
            // treat null as an empty row.
            return getPointerAt(line) as RowData;
        }

        protected virtual int getNoCellsAt(int line)
        {
            // Stays 0 when the line has no RowData.
            int no_cells = 0;
            RowData row_data = getRowAt(line);

            if (row_data != null)
            {
                no_cells = row_data.Cells.Count;
            }
            return no_cells;
        }

        protected virtual CellData getCellAt(int line, int index)
        {
            RowData row_data = getRowAt(line);

            // Returns null for a missing row or an out-of-range index, including the -1 that
            // getCellIndex returns for an unknown control.
            if (row_data != null && index >= 0 && index < row_data.Cells.Count)
            {
                return row_data.Cells[index];
            }
            return null;
        }

        protected virtual void setDisplayValues(int line)
        {
            // The base version only fetches the row and discards it; overrides put the row's
            // values into the controls.
            getRowAt(line);
        }

        /// <summary>
        /// Removes the IndentCell at index only when its control is hidden, deleting both the cell
        /// from RowData and its control from the item, then shifts the later controls left. The
        /// later cells' indices in Cells drop by one, so cell numbers read before the call are
        /// stale afterwards.
        /// </summary>
        protected virtual void removeIndentation(int line, int index)
        {
            Item item = getAt(line);

            if (item != null)
            {
                RowData row_data = getRowAt(line);

                if (row_data != null)
                {
                    int control_index;
                    IndentCell cell = getCellAt(line, index) as IndentCell;

                    if (cell != null && cell.Control != null && !cell.Control.Visible)
                    {
                        // Negative so that moveControls shifts left; an indent of width 20 moves
                        // every later control 20 to the left.
                        int reduce_indent = -cell.Control.Width;

                        control_index = getControlIndex(item, cell.Control);
                        // -1 means the indent control is not among the item's controls, and then
                        // nothing is changed.
                        if (control_index != -1)
                        {
                            row_data.Cells.Remove(cell);
                            // After RemoveAt, control_index names the control that followed the
                            // indent, so moveControls starts from it.
                            item.Controls.RemoveAt(control_index);

                            // Move the subsequent controls in the row left by removed indentation
                            if (item.Controls.Count > 0)
                                item.moveControls(control_index, reduce_indent);
                        }
                    }
                }
            }
        }

        protected virtual void onCellEnter(int row, int cell)
        {
            CellData data = getCellAt(row, cell);

            // Only TextBox cells save their text; for other controls old_edit_text_ keeps whatever
            // it held before.
            if (data != null && data.Control is TextBox)
            {
                old_edit_text_ = data.Control.Text;
            }
            // Raised after the text is saved, so a handler that edits the text on enter still
            // causes CellTextChanged on leave.
            raise_CellEnter(this, new CellEventArgs(row, cell));
        }

        protected virtual void onCellLeave(int row, int cell)
        {
            CellData data = getCellAt(row, cell);

            // Equals on a null old_edit_text_ is never called because the receiver is the
            // control's text; if no enter was seen, old_edit_text_ is null and the texts count as
            // different.
            if (data != null && data.Control is TextBox && !data.Control.Text.Equals(old_edit_text_))
            {
                // CellTextChanged is raised before CellLeave, so leave handlers see the change
                // already reported.
                onCellTextChanged(row, cell);
            }

            raise_CellLeave(this, new CellEventArgs(row, cell));
        }

        protected virtual void onCellClick(int row, int cell)
        {
            raise_CellClick(this, new CellEventArgs(row, cell));
        }

        protected virtual void onCellDoubleClick(int row, int cell)
        {
            raise_CellDoubleClick(this, new CellEventArgs(row, cell));
        }

        protected virtual bool onCellKeyDown(int row, int cell, Keys key, bool shift, bool ctrl)
        {
            // Handled starts false; handlers set it to stop the base key handling in
            // onControlKeyDown.
            CellKeyEventArgs event_args = new CellKeyEventArgs(row, cell, key, shift, ctrl);

            raise_CellKeyDown(this, event_args);
            // Read back after every handler has run, so any handler setting it is enough.
            return event_args.Handled;
        }

        protected virtual void onCellMouseDown(int row, int cell, MouseButtons button, bool shift, bool ctrl)
        {
            raise_CellMouseDown(this, new CellMouseEventArgs(row, cell, button, shift, ctrl));
        }

        protected virtual void onCellTextChanged(int row, int cell)
        {
            raise_CellTextChanged(this, new CellEventArgs(row, cell));
        }

        protected virtual void onCellCheckedChanged(int row, int cell)
        {
            raise_CellCheckedChanged(this, new CellEventArgs(row, cell));
        }

        protected virtual void onCellSelectedIndexChanged(int row, int cell)
        {
            raise_CellSelectedIndexChanged(this, new CellEventArgs(row, cell));
        }

        protected virtual void onCellItemDropDeleted(int row, int cell)
        {
            raise_CellItemDropDeleted(this, new CellEventArgs(row, cell));
        }

        protected virtual void onAfterCellItemDrop(int row, int cell)
        {
            raise_AfterCellItemDrop(this, new CellEventArgs(row, cell));
        }

        protected virtual bool onBeforeCellItemDrop(int row, int cell)
        {
            // Cancel starts false, so with no handlers the drop proceeds.
            CancelCellEventArgs event_args = new CancelCellEventArgs(row, cell);

            raise_BeforeCellItemDrop(this, event_args);
            // Inverted because callers expect true to mean the drop may go ahead.
            return !event_args.Cancel;
        }

        protected virtual void onCellItemDropped(int row, int cell)
        {
            raise_CellItemDropped(this, new CellEventArgs(row, cell));
        }

        protected virtual void onRowClick(int row)
        {
            raise_RowClick(this, new RowEventArgs(row));
        }

        protected virtual void onRowDoubleClick(int row)
        {
            raise_RowDoubleClick(this, new RowEventArgs(row));
        }

        protected virtual void onSelectedRowsChanged()
        {
            // -1 stands for no single row, since a selection can span several.
            raise_SelectedRowsChanged(this, new RowEventArgs(-1));
        }

        protected virtual void onRowEnabledChanged(int row)
        {
            raise_RowEnabledChanged(this, new RowEventArgs(row));
        }

        protected virtual void onRowAdded(int row)
        {
            // Relies on insertRowAt having stored the row data before this call.
            raise_RowAdded(this, new RowEventArgs(row)); // must be called after the row data has been added
        }

        protected virtual void onRowDeleted(int row)
        {
            raise_RowDeleted(this, new RowEventArgs(row)); // must be called after the row data has been deleted
        }

        protected virtual void onRowMoved(int new_row, int old_row)
        {
            raise_RowMoved(this, new RowMovedEventArgs(new_row, old_row));
        }

        /// <summary>
        /// Returns -1 when the item or control is null or when the control is not in the item's
        /// Controls (IndexOf gives -1).
        /// </summary>
        protected int getControlIndex(Item item, Control control)
        {
            if (item != null && control != null)
            {
                return item.Controls.IndexOf(control);
            }

            return -1;
        }

        /// <summary>
        /// Gives the index of the cell's first control: the label when there is one, since addLabel
        /// places it before the main control, otherwise the main control.
        /// </summary>
        protected int getControlIndex(int line, int cell_index)
        {
            Item item = getAt(line);
            // An out-of-range cell_index gives a null cell and so -1 here; a missing item gives -1
            // through the other overload.
            CellData cell = getCellAt(line, cell_index);

            if (cell == null)
                return -1;
            if (cell.LabelControl != null)
                return getControlIndex(item, cell.LabelControl);
            return getControlIndex(item, cell.Control);
        }

        /// <summary>
        /// Returns the index in Cells of the cell owning the control at control_index, or -1 when
        /// there is no such control, no RowData or no matching cell.
        /// </summary>
        protected int getCellIndex(int line, int control_index)
        {
            Control control = getAt(line, control_index);

            if (control == null)
            {
                return -1;
            }

            // A bitmap button is not itself a cell's main control; when the next control is a drop
            // site, that drop site stands in, so a click on the button is reported for the
            // DropCell that owns the drop site.
            object bitmap_button = getBitmapButtonAt(line, control_index);

            if (bitmap_button != null)
            {
                Control drop_site = getDropSiteAt(line, control_index + 1);
                if (drop_site != null)
                {
                    control = drop_site;
                }
            }

            RowData row_data = getRowAt(line);

            if (row_data == null)
            {
                return -1;
            }

            // Compares by reference and returns the first match, checking the label control and
            // the main control of each cell in order.
            for (int i = 0; i < row_data.Cells.Count; ++i)
            {
                if (row_data.Cells[i].LabelControl == control || row_data.Cells[i].Control == control)
                {
                    return i;
                }
            }

            return -1;
        }

        public event CellEventHandler CellEnter;

        /// <summary>
        /// The handler list is copied to a local before the null check so that an unsubscribe
        /// between the check and the call cannot leave a null delegate to invoke; the same holds
        /// for every raise_ method below.
        /// </summary>
        protected void raise_CellEnter(object sender, CellEventArgs e)
        {
            CellEventHandler handler = CellEnter;
            if (handler != null)
                handler(sender, e);
        }

        /// <summary>
        /// Raised after CellTextChanged when the TextBox text changed since enter.
        /// </summary>
        public event CellEventHandler CellLeave;

        protected void raise_CellLeave(object sender, CellEventArgs e)
        {
            CellEventHandler handler = CellLeave;
            if (handler != null)
                handler(sender, e);
        }

        public event CellEventHandler CellClick;

        protected void raise_CellClick(object sender, CellEventArgs e)
        {
            CellEventHandler handler = CellClick;
            if (handler != null)
                handler(sender, e);
        }

        public event CellEventHandler CellDoubleClick;

        protected void raise_CellDoubleClick(object sender, CellEventArgs e)
        {
            CellEventHandler handler = CellDoubleClick;
            if (handler != null)
                handler(sender, e);
        }

        /// <summary>
        /// Handlers can set Handled on the arguments to stop the base list's own key handling.
        /// </summary>
        public event CellKeyEventHandler CellKeyDown;

        protected void raise_CellKeyDown(object sender, CellKeyEventArgs e)
        {
            CellKeyEventHandler handler = CellKeyDown;
            if (handler != null)
                handler(sender, e);
        }

        /// <summary>
        /// Raised after the base list has handled the mouse-down.
        /// </summary>
        public event CellMouseEventHandler CellMouseDown;

        protected void raise_CellMouseDown(object sender, CellMouseEventArgs e)
        {
            CellMouseEventHandler handler = CellMouseDown;
            if (handler != null)
                handler(sender, e);
        }

        /// <summary>
        /// Raised on leaving a TextBox cell whose text differs from the text on enter, not for each
        /// keystroke.
        /// </summary>
        public event CellEventHandler CellTextChanged;

        protected void raise_CellTextChanged(object sender, CellEventArgs e)
        {
            CellEventHandler handler = CellTextChanged;
            if (handler != null)
                handler(sender, e);
        }

        public event CellEventHandler CellCheckedChanged;

        protected void raise_CellCheckedChanged(object sender, CellEventArgs e)
        {
            CellEventHandler handler = CellCheckedChanged;
            if (handler != null)
                handler(sender, e);
        }

        public event CellEventHandler CellSelectedIndexChanged;

        protected void raise_CellSelectedIndexChanged(object sender, CellEventArgs e)
        {
            CellEventHandler handler = CellSelectedIndexChanged;
            if (handler != null)
                handler(sender, e);
        }

        public event CellEventHandler CellItemDropDeleted;

        protected void raise_CellItemDropDeleted(object sender, CellEventArgs e)
        {
            CellEventHandler handler = CellItemDropDeleted;
            if (handler != null)
                handler(sender, e);
        }

        public event CellEventHandler AfterCellItemDrop;

        protected void raise_AfterCellItemDrop(object sender, CellEventArgs e)
        {
            CellEventHandler handler = AfterCellItemDrop;
            if (handler != null)
                handler(sender, e);
        }

        /// <summary>
        /// Setting Cancel in a handler makes onBeforeCellItemDrop return false, so the drop does
        /// not happen.
        /// </summary>
        public event CancelCellEventHandler BeforeCellItemDrop;

        protected void raise_BeforeCellItemDrop(object sender, CancelCellEventArgs e)
        {
            CancelCellEventHandler handler = BeforeCellItemDrop;
            if (handler != null)
                handler(sender, e);
        }

        public event CellEventHandler CellItemDropped;

        protected void raise_CellItemDropped(object sender, CellEventArgs e)
        {
            CellEventHandler handler = CellItemDropped;
            if (handler != null)
                handler(sender, e);
        }

        /// <summary>
        /// Raised before CellClick for the same click.
        /// </summary>
        public event RowEventHandler RowClick;

        protected void raise_RowClick(object sender, RowEventArgs e)
        {
            RowEventHandler handler = RowClick;
            if (handler != null)
                handler(sender, e);
        }

        public event RowEventHandler RowDoubleClick;

        protected void raise_RowDoubleClick(object sender, RowEventArgs e)
        {
            RowEventHandler handler = RowDoubleClick;
            if (handler != null)
                handler(sender, e);
        }

        /// <summary>
        /// Carries row -1; handlers must read the selection from the list itself.
        /// </summary>
        public event RowEventHandler SelectedRowsChanged;

        protected void raise_SelectedRowsChanged(object sender, RowEventArgs e)
        {
            RowEventHandler handler = SelectedRowsChanged;
            if (handler != null)
                handler(sender, e);
        }

        public event RowEventHandler RowEnabledChanged;

        protected void raise_RowEnabledChanged(object sender, RowEventArgs e)
        {
            RowEventHandler handler = RowEnabledChanged;
            if (handler != null)
                handler(sender, e);
        }

        /// <summary>
        /// Raised from insertRowAt after the row data and controls are in place.
        /// </summary>
        public event RowEventHandler RowAdded;

        protected void raise_RowAdded(object sender, RowEventArgs e)
        {
            RowEventHandler handler = RowAdded;
            if (handler != null)
                handler(sender, e);
        }

        /// <summary>
        /// Raised from onItemDeleted after the row data has been deleted.
        /// </summary>
        public event RowEventHandler RowDeleted;

        protected void raise_RowDeleted(object sender, RowEventArgs e)
        {
            RowEventHandler handler = RowDeleted;
            if (handler != null)
                handler(sender, e);
        }

        /// <summary>
        /// The arguments hold the new index in Row and NewRow and the previous index in OldRow.
        /// </summary>
        public event RowMovedEventHandler RowMoved;

        protected void raise_RowMoved(object sender, RowMovedEventArgs e)
        {
            RowMovedEventHandler handler = RowMoved;
            if (handler != null)
                handler(sender, e);
        }
    }

    public partial class UiCellFlexList : UiFlexList
    {
        /// <summary>
        /// Base of all cell kinds: keeps a cell's label text, hint, tag, and, once createControl
        /// has run, its label control and main control. Until then both controls are null, and the
        /// value accessors below return their empty defaults.
        /// </summary>
        protected abstract class CellData : IDisposable
        {
            protected string label_;
            protected string hint_;
            protected Control label_control_;
            protected Control control_;
            protected object tag_;

            protected CellData(string label, string hint)
            {
                label_ = label;
                hint_ = hint;
                label_control_ = null;
                control_ = null;
                tag_ = null;
            }

            /// <summary>
            /// Adds this cell's controls to the line starting at x and sets new_x to the x where
            /// the next cell should start.
            /// </summary>
            public abstract void createControl(UiCellFlexList parent, int line, int x, out int new_x);

            /// <summary>
            /// Puts the label (when there is one) before the main control: adds it and returns the
            /// x where the main control starts.
            /// </summary>
            protected unsafe int addLabel(UiCellFlexList parent, int line, int x)
            {
                // A null or empty label adds no control and leaves x unchanged, so the main
                // control starts at the given x.
                if (string.IsNullOrEmpty(label_))
                    return x;
                // addLabelAt writes the x after the label through the pointer into the local x,
                // which is then returned.
                parent.addLabelAt(line, x, label_, &x);
                // Takes the last control on the line as the label, which depends on addLabelAt
                // having appended it.
                label_control_ = parent.getAt(line, parent.getNoControlsAt(line) - 1);
                return x;
            }

            /// <summary>
            /// Takes the control the parent has just added as the main control, with the hint.
            /// </summary>
            protected void takeControl(UiCellFlexList parent, int line)
            {
                // The main control is the last one on the line, so this must be called right after
                // the add call, before anything else adds a control.
                int index = parent.getNoControlsAt(line) - 1;
                control_ = parent.getAt(line, index);
                // The hint is applied only when it is non-empty.
                if (!string.IsNullOrEmpty(hint_))
                    parent.setHintAt(line, index, hint_);
            }

            /// <summary>
            /// For callers that do not need the end position; the new x is discarded.
            /// </summary>
            public virtual void createControl(UiCellFlexList parent, int line, int x)
            {
                int ignore;
                createControl(parent, line, x, out ignore);
            }

            public bool getBool()
            {
                // Returns false when the main control is not a CheckBox, including before
                // createControl.
                CheckBox check_box = control_ as CheckBox;

                if (check_box == null)
                {
                    return false;
                }

                return check_box.Checked;
            }

            /// <summary>
            /// Reads TextBox or ComboBox text; any other control, or none, gives an empty string.
            /// </summary>
            public string getString()
            {
                TextBox text_box = control_ as TextBox;
                ComboBox combo_box = control_ as ComboBox;

                if (text_box != null)
                {
                    return text_box.Text;
                }
                else if (combo_box != null)
                {
                    return combo_box.Text;
                }

                return "";
            }

            /// <summary>
            /// Null unless the main control is a UiDropSite.
            /// </summary>
            public unsafe UniqueTag* getUniqueTag()
            {
                UiDropSite drop_site = control_ as UiDropSite;

                if (drop_site == null)
                {
                    return null;
                }
                return drop_site.getUniqueTag();
            }

            public string getStringLabel()
            {
                // Only a Label main control gives text; this is the main control, not the label
                // control made by addLabel.
                Label label = control_ as Label;

                if (label == null)
                {
                    return "";
                }
                return label.Text;
            }

            /// <summary>
            /// Does nothing when the main control is not a CheckBox.
            /// </summary>
            public void setBool(bool @in)
            {
                CheckBox check_box = control_ as CheckBox;

                if (check_box != null)
                {
                    check_box.Checked = @in;
                }
            }

            /// <summary>
            /// Only a TextBox is written; unlike getString, a ComboBox is left unchanged.
            /// </summary>
            public void setString(string @in)
            {
                TextBox text_box = control_ as TextBox;

                if (text_box != null)
                {
                    text_box.Text = @in;
                }
            }

            /// <summary>
            /// Does nothing unless the main control is a Label.
            /// </summary>
            public void setStringLabel(string @in)
            {
                Label label = control_ as Label;

                if (label != null)
                {
                    label.Text = @in;
                }
            }

            public string getLabel() { return label_; }
            public void setLabel(string @in) { label_ = @in; }
            /// <summary>
            /// Changes only the stored label text; this code does not update a label control
            /// already created.
            /// </summary>
            public string Label { get { return label_; } set { label_ = value; } }

            public string getHint() { return hint_; }
            public void setHint(string @in) { hint_ = @in; }
            public string Hint { get { return hint_; } set { hint_ = value; } }

            public Control getLabelControl() { return label_control_; }
            public void setLabelControl(Control @in) { label_control_ = @in; }
            /// <summary>
            /// getCellIndex and getControlIndex compare against this reference to find the cell.
            /// </summary>
            public Control LabelControl { get { return label_control_; } set { label_control_ = value; } }


            public Control getControl() { return control_; }
            public void setControl(Control @in) { control_ = @in; }
            /// <summary>
            /// Set by takeControl; the value accessors above read and write it by its runtime type.
            /// </summary>
            public Control Control { get { return control_; } set { control_ = value; } }

            public object getTag() { return tag_; }
            public void setTag(object @in) { tag_ = @in; }
            public object Tag { get { return tag_; } set { tag_ = value; } }

            /// <summary>
            /// The base holds nothing to release; subclasses forward to it.
            /// </summary>
            protected virtual void Dispose(bool disposing)
            {
            }

            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
        }

        protected partial class EditCell : CellData
        {
            protected int width_;
            /// <summary>
            /// width_ is passed to addEditAt as the edit control's width.
            /// </summary>
            public EditCell(string label, string hint, int width) : base(label, hint) { width_ = width; }

            /// <summary>
            /// The label, if any, comes first, and the edit control starts where the label ends.
            /// </summary>
            public override unsafe void createControl(UiCellFlexList parent, int line, int x, out int new_x)
            {
                x = addLabel(parent, line, x);
                parent.addEditAt(line, x, width_, &x);
                takeControl(parent, line);
                new_x = x;
            }


            /// <summary>
            /// Holds nothing of its own and passes the call to the base.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing)
                    try { }
                    finally { base.Dispose(true); }
                else
                    base.Dispose(false);
            }
        }

        protected partial class BoolCell : CellData
        {
            public BoolCell(string label, string hint) : base(label, hint) { }

            /// <summary>
            /// Label, then a CheckBox-style control from addBoolAt; getBool and setBool work on it
            /// when it is a CheckBox.
            /// </summary>
            public override unsafe void createControl(UiCellFlexList parent, int line, int x, out int new_x)
            {
                x = addLabel(parent, line, x);
                parent.addBoolAt(line, x, &x);
                takeControl(parent, line);
                new_x = x;
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                    try { }
                    finally { base.Dispose(true); }
                else
                    base.Dispose(false);
            }
        }

        protected partial class DropCell : CellData
        {
            protected int width_;
            protected bool ref_;
            /// <summary>
            /// With is_ref a button before the drop site drops the selected subject.
            /// </summary>
            public DropCell(string label, string hint, int width, bool is_ref) : base(label, hint) { width_ = width; ref_ = is_ref; }

            /// <summary>
            /// ref_ is passed to addDropAt; takeControl then picks the last control added, which
            /// becomes this cell's main control.
            /// </summary>
            public override unsafe void createControl(UiCellFlexList parent, int line, int x, out int new_x)
            {
                x = addLabel(parent, line, x);
                parent.addDropAt(line, x, width_, &x, ref_);
                takeControl(parent, line);
                new_x = x;
            }


            protected override void Dispose(bool disposing)
            {
                if (disposing)
                    try { }
                    finally { base.Dispose(true); }
                else
                    base.Dispose(false);
            }
        }

        protected partial class ComboCell : CellData
        {
            /// <summary>
            /// The entry list as one string, handed unchanged to addComboAt.
            /// </summary>
            protected string items_;
            protected int width_;
            /// <summary>
            /// items lists the entries, separated as addComboAt expects.
            /// </summary>
            public ComboCell(string label, string hint, int width, string items) : base(label, hint) { width_ = width; items_ = items; }

            /// <summary>
            /// getString reads the combo text when the added control is a ComboBox.
            /// </summary>
            public override unsafe void createControl(UiCellFlexList parent, int line, int x, out int new_x)
            {
                x = addLabel(parent, line, x);
                parent.addComboAt(line, x, width_, items_, &x);
                takeControl(parent, line);
                new_x = x;
            }


            protected override void Dispose(bool disposing)
            {
                if (disposing)
                    try { }
                    finally { base.Dispose(true); }
                else
                    base.Dispose(false);
            }
        }

        protected partial class ListItemCell : CellData
        {
            protected string text_;
            protected string bitmap_id_;
            protected bool change_color_;
            public ListItemCell(string label, string hint, string text, string bitmap_id, bool change_color) : base(label, hint) { text_ = text; bitmap_id_ = bitmap_id; change_color_ = change_color; }

            /// <summary>
            /// text_ and bitmap_id_ are passed to addListItemAt after the optional label.
            /// </summary>
            public override unsafe void createControl(UiCellFlexList parent, int line, int x, out int new_x)
            {
                x = addLabel(parent, line, x);
                parent.addListItemAt(line, x, text_, bitmap_id_, &x);
                takeControl(parent, line);
                new_x = x;
            }


            protected override void Dispose(bool disposing)
            {
                if (disposing)
                    try { }
                    finally { base.Dispose(true); }
                else
                    base.Dispose(false);
            }
        }

        protected partial class KidTagCell : CellData
        {
            /// <summary>
            /// Holds the pointer itself, not a copy of the bytes, so the memory it points to must
            /// stay valid while the cell can create controls.
            /// </summary>
            protected unsafe sbyte* id_;
            public unsafe KidTagCell(string label, string hint, sbyte* id) : base(label, hint) { id_ = id; }

            public unsafe sbyte* getId() { return id_; }

            /// <summary>
            /// The stored pointer is passed as is to addKidTagAt after the optional label.
            /// </summary>
            public override unsafe void createControl(UiCellFlexList parent, int line, int x, out int new_x)
            {
                x = addLabel(parent, line, x);
                parent.addKidTagAt(line, x, id_, &x);
                takeControl(parent, line);
                new_x = x;
            }


            protected override void Dispose(bool disposing)
            {
                if (disposing)
                    try { }
                    finally { base.Dispose(true); }
                else
                    base.Dispose(false);
            }
        }

        protected partial class TextLabelCell : CellData
        {
            protected string text_;
            public TextLabelCell(string label, string hint, string text) : base(label, hint) { text_ = text; }

            /// <summary>
            /// The cell's text becomes a second label after the optional label, and that second
            /// label is the main control.
            /// </summary>
            public override unsafe void createControl(UiCellFlexList parent, int line, int x, out int new_x)
            {
                x = addLabel(parent, line, x);
                parent.addLabelAt(line, x, text_, &x);
                takeControl(parent, line);
                new_x = x;
            }


            protected override void Dispose(bool disposing)
            {
                if (disposing)
                    try { }
                    finally { base.Dispose(true); }
                else
                    base.Dispose(false);
            }
        }

        protected partial class IndentCell : CellData
        {
            protected int width_;
            /// <summary>
            /// An indent has no label or hint, so createControl skips addLabel and takeControl sets
            /// no hint.
            /// </summary>
            public IndentCell(int width) : base(null, null) { width_ = width; }

            /// <summary>
            /// removeIndentation later finds this cell by type and removes it only while its
            /// control is hidden.
            /// </summary>
            public override unsafe void createControl(UiCellFlexList parent, int line, int x, out int new_x)
            {
                parent.addIndentationAt(line, x, width_, &x);
                takeControl(parent, line);
                new_x = x;
            }


            protected override void Dispose(bool disposing)
            {
                if (disposing)
                    try { }
                    finally { base.Dispose(true); }
                else
                    base.Dispose(false);
            }
        }

        /// <summary>
        /// One line's cells in left-to-right order; a cell's position in Cells is the cell number
        /// used in all cell events, plus a free tag.
        /// </summary>
        protected class RowData : IDisposable
        {
            protected List<CellData> cells_;
            protected object tag_;

            public RowData()
            {
                cells_ = new List<CellData>();
                tag_ = null;
            }

            public List<CellData> getCells() { return cells_; }
            public void setCells(List<CellData> @in) { cells_ = @in; }
            /// <summary>
            /// Replacing the list does not rebuild the line's controls; setRowAt builds them from
            /// the list at that time.
            /// </summary>
            public List<CellData> Cells { get { return cells_; } set { cells_ = value; } }

            public object getTag() { return tag_; }
            public void setTag(object @in) { tag_ = @in; }
            public object Tag { get { return tag_; } set { tag_ = value; } }

            protected virtual void Dispose(bool disposing)
            {
            }

            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
        }

        protected partial class ColData : IDisposable
        {
            /// <summary>
            /// Cells whose main controls are aligned together by alignRight; entries may be null.
            /// </summary>
            protected List<CellData> cells_;

            public ColData()
            {
                cells_ = new List<CellData>();
            }

            /// <summary>
            /// Finds the largest right edge among the main controls and aligns every control to 3
            /// past it. With a control at Left 10, width 50 and another at Left 20, width 30, right
            /// is 60, the target is 63, and they move to Left 13 and Left 33.
            /// </summary>
            public void alignRight(UiCellFlexList parent)
            {
                int right = -1;

                foreach (CellData cell in cells_)
                {
                    if (cell != null)
                    {
                        Control control = cell.Control;

                        if (control != null)
                        {
                            int this_right = control.Left + control.Width;

                            right = Math.Max(right, this_right);
                        }
                    }
                }

                // right stays -1 when there is no cell with a control, and then nothing moves.
                if (right != -1)
                    alignRight(parent, right + 3);
            }

            /// <summary>
            /// Moves each control of the column so that it ends at right.
            /// </summary>
            public void alignRight(UiCellFlexList parent, int right)
            {
                // Cells or controls that are null are skipped; each remaining control gets Left =
                // right minus its width.
                foreach (CellData cell in cells_)
                {
                    if (cell != null && cell.Control != null)
                        cell.Control.Left = right - cell.Control.Width;
                }
            }

            public List<CellData> getCells() { return cells_; }
            public void setCells(List<CellData> @in) { cells_ = @in; }
            public List<CellData> Cells { get { return cells_; } set { cells_ = value; } }

            protected virtual void Dispose(bool disposing)
            {
            }

            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Row and RowIndex, with their get and set methods, all read and write the same field.
        /// </summary>
        public class RowEventArgs : EventArgs, IDisposable
        {
            private int row_;

            /// <summary>
            /// A row of -1 means no single row, as for SelectedRowsChanged.
            /// </summary>
            public RowEventArgs(int row)
            {
                row_ = row;
            }

            public int getRow() { return row_; }
            public void setRow(int @in) { row_ = @in; }
            public int Row { get { return row_; } set { row_ = value; } }

            public int getRowIndex() { return row_; }
            public void setRowIndex(int @in) { row_ = @in; }
            public int RowIndex { get { return row_; } set { row_ = value; } }

            protected virtual void Dispose(bool disposing)
            {
            }

            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// The inherited Row holds the new index; NewRow is another name for it.
        /// </summary>
        public class RowMovedEventArgs : RowEventArgs
        {
            private int old_row_;

            public RowMovedEventArgs(int new_row, int old_row)
                : base(new_row)
            {
                old_row_ = old_row;
            }

            public int getOldRow() { return old_row_; }
            public void setOldRow(int @in) { old_row_ = @in; }
            public int OldRow { get { return old_row_; } set { old_row_ = value; } }

            public int getNewRow() { return this.Row; }
            public void setNewRow(int @in) { this.Row = @in; }
            public int NewRow { get { return this.Row; } set { this.Row = value; } }


            protected override void Dispose(bool disposing)
            {
                if (disposing)
                    try { }
                    finally { base.Dispose(true); }
                else
                    base.Dispose(false);
            }
        }

        /// <summary>
        /// Cancel starts false and a handler sets it to stop an action.
        /// </summary>
        public class CancelRowEventArgs : RowEventArgs
        {
            private bool cancel_;

            public CancelRowEventArgs(int row)
                : base(row)
            {
                cancel_ = false;
            }

            public bool getCancel() { return cancel_; }
            public void setCancel(bool @in) { cancel_ = @in; }
            public bool Cancel { get { return cancel_; } set { cancel_ = value; } }

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                    try { }
                    finally { base.Dispose(true); }
                else
                    base.Dispose(false);
            }
        }

        /// <summary>
        /// Cell and CellIndex share one field; it can be -1 when the control could not be matched
        /// to a cell.
        /// </summary>
        public class CellEventArgs : RowEventArgs
        {
            private int cell_;

            public CellEventArgs(int row, int cell)
                : base(row)
            {
                cell_ = cell;
            }

            public int getCell() { return cell_; }
            public void setCell(int @in) { cell_ = @in; }
            public int Cell { get { return cell_; } set { cell_ = value; } }

            public int getCellIndex() { return cell_; }
            public void setCellIndex(int @in) { cell_ = @in; }
            public int CellIndex { get { return cell_; } set { cell_ = value; } }

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                    try { }
                    finally { base.Dispose(true); }
                else
                    base.Dispose(false);
            }
        }

        /// <summary>
        /// Handled starts false and is read back by onCellKeyDown after the event is raised.
        /// </summary>
        public class CellKeyEventArgs : CellEventArgs
        {
            private Keys key_;

            private bool shift_;

            private bool ctrl_;

            private bool handled_;

            public CellKeyEventArgs(int row, int cell, Keys key, bool shift, bool ctrl)
                : base(row, cell)
            {
                key_ = key;
                shift_ = shift;
                ctrl_ = ctrl;
                handled_ = false;
            }

            public Keys getKeyCode() { return key_; }
            public void setKeyCode(Keys @in) { key_ = @in; }
            public Keys KeyCode { get { return key_; } set { key_ = value; } }

            public bool getShiftKey() { return shift_; }
            public void setShiftKey(bool @in) { shift_ = @in; }
            public bool ShiftKey { get { return shift_; } set { shift_ = value; } }

            public bool getControlKey() { return ctrl_; }
            public void setControlKey(bool @in) { ctrl_ = @in; }
            public bool ControlKey { get { return ctrl_; } set { ctrl_ = value; } }

            public bool getHandled() { return handled_; }
            public void setHandled(bool @in) { handled_ = @in; }
            public bool Handled { get { return handled_; } set { handled_ = value; } }

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                    try { }
                    finally { base.Dispose(true); }
                else
                    base.Dispose(false);
            }
        }

        /// <summary>
        /// Holds the button and modifier keys from the mouse-down, handed through from
        /// onControlMouseDown.
        /// </summary>
        public class CellMouseEventArgs : CellEventArgs
        {
            private MouseButtons button_;
            private bool shift_;
            private bool ctrl_;

            public CellMouseEventArgs(int row, int cell, MouseButtons button, bool shift, bool ctrl)
                : base(row, cell)
            {
                button_ = button;
                shift_ = shift;
                ctrl_ = ctrl;
            }

            public MouseButtons getButton() { return button_; }
            public void setButton(MouseButtons @in) { button_ = @in; }
            public MouseButtons Button { get { return button_; } set { button_ = value; } }

            public bool getShiftKey() { return shift_; }
            public void setShiftKey(bool @in) { shift_ = @in; }
            public bool ShiftKey { get { return shift_; } set { shift_ = value; } }

            public bool getControlKey() { return ctrl_; }
            public void setControlKey(bool @in) { ctrl_ = @in; }
            public bool ControlKey { get { return ctrl_; } set { ctrl_ = value; } }

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                    try { }
                    finally { base.Dispose(true); }
                else
                    base.Dispose(false);
            }
        }

        /// <summary>
        /// Cancel starts false; onBeforeCellItemDrop returns its inverse.
        /// </summary>
        public class CancelCellEventArgs : CellEventArgs
        {
            private bool cancel_;

            public CancelCellEventArgs(int row, int cell)
                : base(row, cell)
            {
                cancel_ = false;
            }

            public bool getCancel() { return cancel_; }
            public void setCancel(bool @in) { cancel_ = @in; }
            public bool Cancel { get { return cancel_; } set { cancel_ = value; } }

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                    try { }
                    finally { base.Dispose(true); }
                else
                    base.Dispose(false);
            }
        }

        /// <summary>
        /// Delegate types for the events above, one for each argument class.
        /// </summary>
        public delegate void CellEventHandler(object sender, CellEventArgs e);
        public delegate void CancelRowEventHandler(object sender, CancelRowEventArgs e);
        public delegate void RowEventHandler(object sender, RowEventArgs e);
        public delegate void RowMovedEventHandler(object sender, RowMovedEventArgs e);
        public delegate void CancelCellEventHandler(object sender, CancelCellEventArgs e);
        public delegate void CellKeyEventHandler(object sender, CellKeyEventArgs e);
        public delegate void CellMouseEventHandler(object sender, CellMouseEventArgs e);
    }
}
