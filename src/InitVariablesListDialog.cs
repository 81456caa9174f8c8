/*
 * Edits, as a table, the lists of headers and subjects that a utility command holds through native
 * pointers. When the dialog initializes, reset copies the command's header and subject vectors
 * into the table. The button handlers reshape rows and columns, then call updateDependencies to
 * re-enable buttons. apply stores the table's values back into the command's vectors through
 * updateSubjectList. Row 0 holds headers and rows from 1 hold subjects; each subject column is a
 * pair whose tag sits in an even column with its Get button just before it. Closing only hides the
 * dialog until setDelete is called.
 */
namespace USP_NS
{
    using MPFacies;
    using std;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using UiBaseControls_NS;
    using UiBaseDialogs_NS;

    internal partial class InitVariablesListDialog : InitVariablesListDialog_Design
    {
        /// <summary>
        /// The command whose subject and header vectors reset reads and updateSubjectList rewrites.
        /// </summary>
        private unsafe UtilityCmd* utility_cmd_;
        /// <summary>
        /// Stays false until setDelete is called; while it is false, onClosing hides the dialog
        /// instead of closing it.
        /// </summary>
        private bool can_delete_;

        public unsafe InitVariablesListDialog(UtilityCmd* utility_cmd)
        {
            try
            {
                this.utility_cmd_ = utility_cmd;
                this.can_delete_ = false;
            }
            catch
            {
                // If storing the fields fails, the partly built dialog is disposed before the
                // exception is passed on.
                base.Dispose(true);
                throw;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool apply()
        {
            // The table's values are stored first so updateSubjectList reads current tags, and the
            // changed mark is cleared only after the command holds them.
            this.tbl_table_.storeValues();
            this.updateSubjectList();
            this.tbl_table_.setNoChanged();
            return base.apply();
        }

        private void addColumn(int nCol)
        {
            // Only the insert happens before undo is turned off; disableUndo returns the previous
            // undo setting, which enableUndo puts back once the header and data cells of the new
            // column are made.
            this.tbl_table_.insertCol(nCol);
            bool flag = this.tbl_table_.disableUndo();
            this.addHeader(nCol);
            // Data rows run from 1 to getNoRows inclusive, since row 0 is the header.
            for (int i = 1; i <= this.tbl_table_.getNoRows(); i++)
            {
                this.addDataCells(i, nCol);
            }
            this.tbl_table_.makeColVisible(nCol);
            this.tbl_table_.enableUndo(flag);
        }

        private void addDataCells(int nRow, int nCol)
        {
            // nCol must be a tag column; its Get button goes in the column just before it.
            this.tbl_table_.makeButtonGet(nRow, nCol - 1, "Get subject from selected item");
            this.tbl_table_.makeUniqueTag(nRow, nCol, "Container for the subject");
        }

        /// <summary>
        /// Row 0 holds the header of each subject column: a Get button and its tag.
        /// </summary>
        private void addHeader(int nCol)
        {
            this.tbl_table_.makeButtonGet(0, nCol - 1, "Get header from selected item");
            this.tbl_table_.makeUniqueTag(0, nCol, "Header of the subject column");
        }

        /// <summary>
        /// The row of the current cell, or 0 without one.
        /// </summary>
        private int getCurrentRow()
        {
            // Adds one to the grid's RowIndex, matching the row numbers that addRow and removeRows
            // take.
            return this.tbl_table_.CurrentCell != null ? this.tbl_table_.CurrentCell.RowIndex + 1 : 0;
        }

        protected void onRowAppend(object sender, EventArgs e)
        {
            this.addRow(this.tbl_table_.getNoRows() + 1);
            this.updateDependencies();
        }

        protected void onRowDelete(object sender, EventArgs e)
        {
            int nRow = this.getCurrentRow();
            // Without a current cell nothing is removed, but the buttons are still refreshed.
            if (nRow > 0)
            {
                this.tbl_table_.removeRows(nRow, nRow);
            }
            this.updateDependencies();
        }

        protected void onRowInsertAbove(object sender, EventArgs e)
        {
            // Without a current cell the row goes in at 1, never into header row 0; otherwise it
            // takes the current row's place and pushes that row down.
            this.addRow(Math.Max(1, this.getCurrentRow()));
            this.updateDependencies();
        }

        protected void onRowInsertBelow(object sender, EventArgs e)
        {
            // Without a current cell getCurrentRow gives 0, so the row goes in at 1.
            this.addRow(this.getCurrentRow() + 1);
            this.updateDependencies();
        }

        /// <summary>
        /// Gives the table one row per subject selected in the explorer.
        /// </summary>
        protected unsafe void onRowSetN(object sender, EventArgs e)
        {
            // At least one row is kept even when nothing is selected. With 3 selected subjects and
            // 5 rows, rows 4 and 5 are removed; with 3 selected and 1 row, rows 2 and 3 are
            // appended.
            int n = Math.Max(1, Module1.getNoSelectedSubjects());
            while (this.tbl_table_.getNoRows() < n)
            {
                this.addRow(this.tbl_table_.getNoRows() + 1);
            }
            if (this.tbl_table_.getNoRows() > n)
            {
                this.tbl_table_.removeRows(n + 1, this.tbl_table_.getNoRows());
            }
            this.updateDependencies();
        }

        /// <summary>
        /// A subject column is a pair: the Get button column and the tag column after it.
        /// </summary>
        protected void onColAppend(object sender, EventArgs e)
        {
            // With 2 columns, nCol is 4: column 3 takes the Get button and addColumn inserts tag
            // column 4 with its header and data cells.
            int nCol = this.tbl_table_.getNoCols() + 2;
            this.tbl_table_.insertCol(nCol - 1);
            this.addColumn(nCol);
            this.updateDependencies();
        }

        protected void onColDelete(object sender, EventArgs e)
        {
            int nCol = this.tbl_table_.getNoCols();
            // Removes the last button and tag pair only when more than one pair exists, so this
            // handler never removes the only subject column.
            if (nCol > 2)
            {
                this.tbl_table_.removeCols(nCol - 1, nCol);
            }
            this.updateDependencies();
        }

        /// <summary>
        /// Every header and every subject cell must hold a subject.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private unsafe bool areVariablesOk()
        {
            // Tag columns are the even ones, and row 0 is checked too, so a missing header fails
            // just as a missing subject does. With no columns the loop is skipped and the result
            // is true.
            for (int nCol = 2; nCol <= this.tbl_table_.getNoCols(); nCol += 2)
            {
                for (int nRow = 0; nRow <= this.tbl_table_.getNoRows(); nRow++)
                {
                    if (this.tbl_table_.getUniqueTag(nRow, nCol) == null)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        private void addRow(int nRow)
        {
            this.tbl_table_.insertRow(nRow);
            bool flag = this.tbl_table_.disableUndo();
            // One pair of cells is made per subject column, at tag columns 2, 4 and so on.
            int num2 = this.tbl_table_.getNoCols() / 2;
            for (int i = 1; i <= num2; i++)
            {
                int num3 = i * 2;
                this.addDataCells(nRow, num3);
            }
            this.tbl_table_.makeRowVisible(nRow);
            this.tbl_table_.enableUndo(flag);
        }

        public override void onInitialize()
        {
            // Handlers are attached before reset, which fills the table from the command.
            base.onInitialize();
            UiToolTip toolTip = ClrDialogHelper.getToolTip();
            if (toolTip != null)
            {
                toolTip.addHead(this.hint_list_hint_, "Initializing a reference list");
                toolTip.addItem(this.hint_list_hint_, "Initialize your reference list by defining a table and selecting the items in the Petrel explorer and pushing the add button");
            }
            this.btn_row_append_.Click += new EventHandler(this.onRowAppend);
            this.btn_row_delete_.Click += new EventHandler(this.onRowDelete);
            this.btn_row_insert_above_.Click += new EventHandler(this.onRowInsertAbove);
            this.btn_row_insert_below_.Click += new EventHandler(this.onRowInsertBelow);
            this.btn_row_set_n_.Click += new EventHandler(this.onRowSetN);
            this.btn_col_append_.Click += new EventHandler(this.onColAppend);
            this.btn_col_delete_.Click += new EventHandler(this.onColDelete);
            this.cb_use_multiple_drop_.Click += new EventHandler(this.onUseMultipleDrop);
            this.Closing += new CancelEventHandler(this.onClosing);
            this.reset();
        }

        /// <summary>
        /// The table shows the command's headers and subjects as updateSubjectList stored them:
        /// one subject column per header, its rows next; a single column whose header is the
        /// command's own result keeps that header.
        /// </summary>
        public override unsafe void reset()
        {
            UniqueTagVector* subjects = Module1.getUtilitySubjects(this.utility_cmd_);
            UniqueTagVector* headers = Module1.getUtilityHeaders(this.utility_cmd_);
            // A subject list with no headers still yields one column, whose header then comes from
            // getCmdTag. With 2 headers and 6 subjects, num is 2 and rows is 3.
            int num = Math.Max((int)headers->size(), subjects->size() > 0 ? 1 : 0);
            int rows = num == 0 ? 0 : (int)subjects->size() / num;
            for (int i = 1; i <= num; i++)
            {
                this.tbl_table_.insertCol(2 * i - 1);
                this.addColumn(2 * i);
                this.tbl_table_.setUniqueTag(0, 2 * i, i <= headers->size() ? copyTag(headers->at((uint)(i - 1))) : Module1.getCmdTag((BaseCmd*)this.utility_cmd_, (BaseCmd**)0));
            }
            // Subjects are read column by column: with 3 rows, the subject for column 2, row 3 is
            // at index 1*3+2 = 5, the same order in which updateSubjectList pushes them.
            for (int nRow = 1; nRow <= rows; nRow++)
            {
                this.addRow(nRow);
                for (int i = 1; i <= num; i++)
                    this.tbl_table_.setUniqueTag(nRow, 2 * i, copyTag(subjects->at((uint)((i - 1) * rows + nRow - 1))));
            }
            // Clears the changed mark so the loaded content counts as unchanged.
            this.tbl_table_.setNoChanged();
        }

        private static unsafe UniqueTag* copyTag(UniqueTag* tag)
        {
            // Each table cell gets its own copy of the tag, made on the native heap, so the cell
            // does not point into the command's vector.
            UniqueTag* copy = (UniqueTag*)Module1.@new((uint)sizeof(UniqueTag));
            *copy = *tag;
            return copy;
        }

        protected void onClosing(object sender, CancelEventArgs e)
        {
            // Until setDelete is called, closing is cancelled and the dialog is only hidden, so it
            // is not disposed and keeps its table for the next showing.
            if (!this.can_delete_)
            {
                e.Cancel = true;
                base.Visible = false;
            }
        }

        protected void onUseMultipleDrop(object sender, EventArgs e)
        {
            // Passes the toggle's current state to the table on each click.
            this.tbl_table_.useMultipleDrop(this.cb_use_multiple_drop_.getBool());
        }

        public void setDelete()
        {
            this.can_delete_ = true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool isValid()
        {
            return this.areVariablesOk();
        }

        private unsafe void updateSubjectList()
        {
            UniqueTagVector* subjects = Module1.getUtilitySubjects(this.utility_cmd_);
            // Both vectors are emptied and rebuilt from the table: headers from row 0, and
            // subjects column by column from row 1 down.
            Module1.clearUniqueTags((ed*)subjects);
            UniqueTagVector* headers = Module1.getUtilityHeaders(this.utility_cmd_);
            Module1.clearUniqueTags((ed*)headers);
            int num = this.tbl_table_.getNoCols() / 2;
            for (int i = 1; i <= num; i++)
            {
                int nCol = i * 2;
                Module1.pushUniqueTag((ed*)headers, (UniqueTag*)this.tbl_table_.getUniqueTag(0, nCol));
                for (int nRow = 1; nRow <= this.tbl_table_.getNoRows(); nRow++)
                {
                    Module1.pushUniqueTag((ed*)subjects, (UniqueTag*)this.tbl_table_.getUniqueTag(nRow, nCol));
                }
            }
            // With a single column whose header equals the command's own tag, the headers are
            // cleared; reset later supplies that tag again from getCmdTag.
            if (num == 1)
            {
                int first = *(int*)&headers->_First;
                // The first header is read only after this check on an empty vector.
                if ((first == 0) || (((*(int*)&headers->_Last - first) >> 4) == 0))
                {
                    Module1._invalid_parameter_noinfo();
                }
                if (Module1.uniqueTagEquals(first, Module1.getCmdTag((BaseCmd*)this.utility_cmd_, (BaseCmd**)0)))
                {
                    Module1.clearUniqueTags((ed*)headers);
                }
            }
        }

        public override void updateDependencies()
        {
            // The row insert and delete buttons need at least one data row; column delete needs
            // more than one pair of columns, matching onColDelete.
            bool flag = this.tbl_table_.getNoRows() > 0;
            this.btn_row_insert_above_.Enabled = flag;
            flag = this.tbl_table_.getNoRows() > 0;
            this.btn_row_insert_below_.Enabled = flag;
            flag = this.tbl_table_.getNoRows() > 0;
            this.btn_row_delete_.Enabled = flag;
            flag = this.tbl_table_.getNoCols() > 2;
            this.btn_col_delete_.Enabled = flag;
        }

        protected override UiButton getBtnCancel()
        {
            return this.btn_cancel_;
        }

        protected override UiButton getBtnOk()
        {
            return this.btn_ok_;
        }
    }
}
