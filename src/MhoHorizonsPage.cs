/*
 * Shows and edits the horizons of the grid that the page's process works on, as a table with one
 * row per horizon: name, color, horizon and conform types, smoothing, well tops, uncertainty cells
 * and a growing set of input columns. resetStyle fills the table from the horizon folder and the
 * horizon styles, and it sets the uncertainty toggle from the process style. apply writes the rows
 * back, then the toggle, then runs the base apply. Each button handler changes rows or input pairs
 * inside a DisableEventScope and then calls updateDependencies, which enables only the buttons
 * that still make sense. The static MhoBasePage.NO_INPUTS carries the input count from deActivate
 * to the next resetTable.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using UiBaseControls_NS;
using UiBaseDialogs_NS;

namespace USP_NS
{
    internal partial class MhoHorizonsPage : MhoHorizonsPage_Design, IMhoHorizonsPage
    {
        /// <summary>
        /// Creates next_kid_tag_. If that throws, the base part is disposed before the exception
        /// leaves the constructor.
        /// </summary>
        public MhoHorizonsPage()
        {
            // success only turns true after every step has finished, so the finally block disposes
            // only a page whose construction failed.
            bool success = false;
            try
            {
                next_kid_tag_ = new native.KidTagRef();
                success = true;
            }
            finally { if (!success) base.Dispose(true); }
        }

        #region Events

        public void iba() { }  // preserve AddInterface, don't remove

        #endregion

        #region Local

        /// <summary>
        /// On the disposing path the base is disposed first. next_kid_tag_ is disposed in a finally
        /// block, so it is released even if the base throws. On the finalizer path only the base is
        /// asked to clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                try { base.Dispose(true); }
                finally { ((IDisposable)next_kid_tag_).Dispose(); }
            else
                base.Dispose(false);
        }

        #endregion

        #region Local
        /// <summary>
        /// Native object owned by this page and released in Dispose(true).
        /// </summary>
        private readonly native.KidTagRef next_kid_tag_;

        /// <summary>
        /// Returns the address 4 bytes past the process pointer and passes null through unchanged.
        /// Callers can therefore hand it getProcess() without checking first.
        /// </summary>
        private static unsafe Identifyable* toIdentifyable(ProcessSubject* process)
        {
            if (process == null)
                return null;
            return (Identifyable*)((byte*)process + 4);
        }

        /// <summary>
        /// nCol is the container column and the get button goes just before it. For input 0,
        /// getInputCol gives 17, so the button is at 16. The table's click handler takes even
        /// columns from 16 up as buttons and fills the column to their right.
        /// </summary>
        private void addInput(int nRow, int nCol)
        {
            tbl_table_.makeButtonGet(nRow, nCol - 1, "Get surface, lines or points from selected item");
	        tbl_table_.makeUniqueTag(nRow,nCol, "Container for surface, lines or points");
        }

        /// <summary>
        /// Runs only when the process has a model and the process style has an uncertainty style.
        /// It writes a field only when the value differs from what is stored.
        /// </summary>
        private unsafe void applyUncertainty()
        {
	        ProcessSubject* process = (ProcessSubject*)getProcess();
	        if (process != null && Module1.getModelEx(toIdentifyable(process)) != null)
	        {
		        MakeHorizonsStyle* horizonsStyle = getStyleEx(true);
		        if (horizonsStyle != null)
                {
			        UncertaintyStyle* uncertaintyStyle = Module1.getUncertaintyStyleM(horizonsStyle);
			        if (uncertaintyStyle != null)
                    {
                        // Once initiated is 1, resetUncertainty stops forcing the toggle on under
                        // the uncertainty command and shows the stored use_uncertainty instead.
                        // Only the first visit defaults to on.
                        if (isUncertaintyCmd() && uncertaintyStyle->initiated != 1)
					        uncertaintyStyle->initiated = 1;
                        bool newValue = cb_use_uncertainty_.getBool();
				        if (uncertaintyStyle->use_uncertainty != (newValue ? (byte)1 : (byte)0))
					        uncertaintyStyle->use_uncertainty = newValue ? (byte)1 : (byte)0;
                    }
                }
            }
        }

        private unsafe void insertHorizon(int nRow, HorizonSubject* subject,bool also_input)
        {
	        ProcessSubject* process = (ProcessSubject*)getProcess();
	        if (process != null)
	        {
                tbl_table_.insertRow(nRow);
		        // Cell building is kept off the undo stack, and the earlier undo state is restored
		        // at the end. Because the state is restored rather than forced on, nested calls
		        // such as resetHorizon leave undo as they found it.
		        bool undo_state = tbl_table_.disableUndo();
		        tbl_table_.makeBitmap(nRow, 1,null);
		        // A phantom process gets a read-only name label and a disabled color cell.
		        // Otherwise the name can be edited.
		        if (Module1.isPhantom(process))
		        {
			        tbl_table_.makeLabel(nRow, 2,   "Name of horizon");
			        tbl_table_.makeColor(nRow, 3, "Color of horizon");
			        tbl_table_.setEnable(nRow, 3, false);
		        }
		        else
                {
			        tbl_table_.makeString(nRow, 2, "Name of horizon");
			        tbl_table_.makeColor(nRow, 3, "Color of horizon");
                }
		        tbl_table_.makeHorizonType(nRow,  "Type of horizon");
		        tbl_table_.makeConformType(nRow, "Conform type");
		        tbl_table_.makeSpinInt(nRow, 7, "Give the index of the other horizon",1);
		        tbl_table_.makeBool(nRow, 10, "Yes", "Use horizon-fault lines from the fault model");
		        tbl_table_.makeSpinInt(nRow, 9, "Smoothing of horizon", 0);
		        tbl_table_.makeButtonGet(nRow, 11, "Get well tops from selected item");
		        tbl_table_.makeUniqueTag(nRow, 12, "Container for the well tops");
		        tbl_table_.makeStatus(nRow, 8);
		        if(subject!=null)
                {
			        // The style is looked up without being created. A horizon that has no style
			        // yet gets no uncertainty cells, while a new row with no horizon gets the
			        // constant cells.
			        HorizonStyle* horizonStyle = Module1.getHorizonStyleEx(subject, (ProcessSubject*)getProcess(), false);
			        if (horizonStyle!=null)
				        makeUncertainty(nRow, Module1.getUncertaintyID(horizonStyle));
                }
		        else
			        makeUncertainty(nRow, 0);
		        // Gives the new row as many input pairs as the table already has, so every row
		        // keeps the same columns.
		        int count = tbl_table_.getNoInputs();
		        for ( int index=0; index<count; index ++)
			        addInput(nRow, tbl_table_.getInputCol(index));
		        // Fills in the values for an existing horizon. With a null subject the cells stay
		        // as built here.
		        resetHorizon(nRow, subject,also_input);
		        tbl_table_.enableUndo(undo_state);
            }
        }

        private unsafe void insertHorizon(int nRow, HorizonSubject* subject)
        {
            insertHorizon(nRow, subject, true);
        }

        private unsafe void insertHorizon(int nRow)
        {
            insertHorizon(nRow, null, true);
        }

        private unsafe void resetHorizon(int nRow, HorizonSubject* subject)
        {
            resetHorizon(nRow, subject, true);
        }

        /// <summary>
        /// Puts each well top stored in the horizon's style into the next input container of the
        /// row. It adds input pairs across the whole table when the style holds more than the table
        /// shows. A horizon without a style is left unchanged.
        /// </summary>
        private unsafe void resetHorizonInput(int nRow, HorizonSubject* subject)
        {
	        bool undo_state = tbl_table_.disableUndo();
	        HorizonStyle *style = Module1.getHorizonStyleEx(subject, (ProcessSubject*)getProcess(), false);
	        if (style != null)
	        {
		        UniqueTagVector* wellTops = Module1.getWellTops(style);
		        int count = Module1.size(wellTops);
                // tag is the byte offset of the current element. For example, index 2 reads the
                // value 2 * sizeof(UniqueTagValue) bytes past the start of the array, whose
                // 32-bit pointer is stored 4 bytes into the vector.
                for (int index = 0, tag = 0; index < count; index++, tag += sizeof(UniqueTagValue))
                {
			        // getInputCol is plain arithmetic, so the column is known before its field
			        // exists. For example, with 2 inputs, index 2 gives column 21, and
			        // addInputField then creates columns 20 and 21.
			        int nCol = tbl_table_.getInputCol(index);
			        if( index >= tbl_table_.getNoInputs())
				        addInputField();
			        tbl_table_.setUniqueTag(nRow, nCol, (UniqueTagValue*)((byte*)(uint)*(int*)((byte*)wellTops + 4) + tag));
                }
            }
	        tbl_table_.enableUndo(undo_state);
        }

        /// <summary>
        /// Folder entry i goes to table row i + 1, because table rows start at 1.
        /// </summary>
        private unsafe void resetHorizons(HorizonFolder *folder)
        {
	        int noHorizons = Module1.horizonFolderSize(folder);
	        for ( int nRow = 0; nRow < noHorizons; nRow ++)
                insertHorizon(nRow + 1, Module1.horizonFolderSubscriptM(folder, nRow));
        }

        /// <summary>
        /// Uses the same entry-to-row mapping as resetHorizons but reloads only the input
        /// containers. applyTable calls it after rewriting the well-top vectors.
        /// </summary>
        private unsafe void resetHorizonsInputs(HorizonFolder* folder)
        {
	        int noHorizons = Module1.horizonFolderSize(folder);
	        for ( int nRow = 0; nRow < noHorizons; nRow ++)
                resetHorizonInput(nRow+1, Module1.horizonFolderSubscriptM(folder, nRow));
        }

        /// <summary>
        /// The toggle is on when the style says so, or under the uncertainty command before the
        /// style has been initiated. onUseUncertainty then applies the resulting state whenever the
        /// process style exists, even if there is no uncertainty style.
        /// </summary>
        private unsafe void resetUncertainty()
        {
	        ProcessSubject* process = (ProcessSubject*)getProcess();
	        if (process != null && Module1.getModelEx(toIdentifyable(process)) != null)
	        {
		        MakeHorizonsStyle* horizonsStyle = getStyleEx();
                if (horizonsStyle != null)
                {
                    UncertaintyStyle* uncertaintyStyle = Module1.getUncertaintyStyle(horizonsStyle);
                    if (uncertaintyStyle != null)
                        cb_use_uncertainty_.setBool(uncertaintyStyle->use_uncertainty != (byte)0 ||
                            (isUncertaintyCmd() && uncertaintyStyle->initiated == 0));
				    onUseUncertainty();
                }
            }
        }

        /// <summary>
        /// Turns every UncertaintyPage of the dialog on or off. When off, it hides the table's
        /// uncertainty columns 13–15. Without a dialog nothing changes.
        /// </summary>
        private void enableUncertainty(bool enable)
        {
	        UiSettingsDialog dialog = (UiSettingsDialog)getDialog();
            if (dialog != null)
            {
                int count = dialog.getNoPages();
                for (int index = 0; index < count; index++)
                    if (dialog.getPageAt(index) is UncertaintyPage)
                        dialog.setEnableAt(index, enable);
		        tbl_table_.hideUncertainty(enable==false);
            }
        }

        /// <summary>
        /// The table row of the active cell, or 0 when no cell is active.
        /// </summary>
        private int getActiveRow()
        {
            return tbl_table_.CurrentCell != null ? tbl_table_.CurrentCell.RowIndex + 1 : 0;
        }

        /// <summary>
        /// Loads a row from the horizon: its name, horizon and conform types and, with also_input,
        /// its well tops. A new row (no horizon) keeps the cells insertHorizon made.
        /// </summary>
        private unsafe void resetHorizon(int nRow, HorizonSubject* subject, bool also_input)
        {
            if (subject == null)
                return;
            // Writing the name and types is kept off the undo stack. Well tops are loaded
            // afterwards, and resetHorizonInput manages undo itself.
            bool undo_state = tbl_table_.disableUndo();
            tbl_table_.setString(nRow, 2, new string(Module1.getName((NamedSubject*)subject)));
            HorizonStyle* style = Module1.getHorizonStyleEx(subject, (ProcessSubject*)getProcess(), false);
            if (style != null)
            {
                // horizon_type_ is stored as an int and is shown through its enum name in column
                // 5. The conform type is shown through its name in column 6.
                tbl_table_.setHorizonType(nRow, (geoEnums.HorizonType)style->horizon_type_);
                tbl_table_.setConformType(nRow, (uint)style->conform_);
            }
            tbl_table_.enableUndo(undo_state);
            if (also_input)
                resetHorizonInput(nRow, subject);
        }

        /// <summary>
        /// Makes the uncertainty cells of a row for the factor type of the given uncertainty; a
        /// row without one (id 0) gets a constant.
        /// </summary>
        private void makeUncertainty(int nRow, int uncertainty_id)
        {
            tbl_table_.makeUncertaintyFactor(nRow, uncertainty_id == 0 ?
                geoEnums.FactorType.FT_CONSTANT : Module1.getUncertaintyFactorType(uncertainty_id));
        }

        /// <summary>
        /// Appends one input (a get button and its container) to every row.
        /// </summary>
        private void addInputField()
        {
            // Finds the container column of the next input and inserts a button and container pair
            // before it in every row. With one input at columns 16–17, the new pair lands at
            // 18–19.
            int nCol = tbl_table_.getInputCol(tbl_table_.getNoInputs());
            tbl_table_.insertCols(nCol - 1, 2);
            for (int nRow = 1; nRow <= tbl_table_.getNoRows(); nRow++)
                addInput(nRow, nCol);
        }

        /// <summary>
        /// The horizons of the grid the process works on; null without one.
        /// </summary>
        private unsafe HorizonFolder* getHorizonFolder()
        {
            // A null process becomes a null Identifyable pointer through toIdentifyable before the
            // Module1 chain runs.
            return Module1.getHorizons(Module1.getPillarGrid(Module1.convertToModelEx(toIdentifyable((ProcessSubject*)getProcess()))));
        }

        /// <summary>
        /// Loads one row per horizon of the grid, with at least one input and as many as the
        /// table had when it was last closed.
        /// </summary>
        private unsafe void resetTable()
        {
            // Clears all rows so the table is rebuilt from the folder alone.
            tbl_table_.setNoRows(0);
            resetHorizons(getHorizonFolder());
            // Pads every row up to the saved input count, with at least one input. For example,
            // NO_INPUTS 3 and horizons that hold one well top each end with three input pairs. An
            // empty table gets no inputs.
            while (tbl_table_.getNoRows() > 0 && tbl_table_.getNoInputs() < Math.Max(MhoBasePage.NO_INPUTS, 1))
                addInputField();
            // Marks the freshly loaded table as unchanged.
            tbl_table_.setNoChanged();
        }

        /// <summary>
        /// Writes the rows, in table order, to the horizons of the grid (the folder takes the number
        /// of rows): the name, and in the horizon's style of the process the horizon and conform
        /// types and the filled inputs, which the rows then show from the style again.
        /// </summary>
        private unsafe void applyTable()
        {
            ProcessSubject* process = (ProcessSubject*)getProcess();
            HorizonFolder* folder = getHorizonFolder();
            // Without a folder nothing is written, and the table keeps its changed state.
            if (folder == null)
                return;
            // Stores pending cell edits so that the values read below include what the user just
            // typed.
            tbl_table_.storeValues();
            int count = tbl_table_.getNoInputs();
            // One buffer is reused for every row. It is never zero length, even when the table has
            // no inputs.
            UniqueTag* tags = stackalloc UniqueTag[Math.Max(count, 1)];
            folder->count_ = tbl_table_.getNoRows();
            for (int nRow = 1; nRow <= folder->count_; nRow++)
            {
                HorizonSubject* subject = Module1.horizonFolderSubscriptM(folder, nRow - 1);
                Module1.rename(&subject->identifyable_, tbl_table_.getString(nRow, 2));
                // Unlike the reads elsewhere, this creates the style when it is missing, so each
                // row gets somewhere to store its types and inputs.
                HorizonStyle* style = Module1.getHorizonStyleEx(subject, process, true);
                style->horizon_type_ = (int)tbl_table_.getHorizonType(nRow);
                style->conform_ = (HorizonStyle.ConformType)tbl_table_.getConformType(nRow);
                // The tags are copied out first, since the cells may point into the vector refilled here.
                int filled = 0;
                // Empty containers are skipped, so the vector is packed. Inputs 1 and 3 filled
                // with input 2 empty give a vector of two tags, and on reload they show in inputs
                // 1 and 2.
                for (int index = 0; index < count; index++)
                {
                    UniqueTag* tag = tbl_table_.getUniqueTag(nRow, tbl_table_.getInputCol(index));
                    if (tag != null)
                        tags[filled++] = *tag;
                    tbl_table_.setUniqueTag(nRow, tbl_table_.getInputCol(index), null);
                }
                UniqueTagVector* inputs = Module1.getWellTops(style);
                inputs->clear();
                for (int index = 0; index < filled; index++)
                    inputs->push_back(&tags[index]);
            }
            // Reloads the containers from the rewritten vectors so the cells show the stored tags.
            resetHorizonsInputs(folder);
            tbl_table_.setNoChanged();
        }

        /// <summary>
        /// Brings the row and column buttons in step with the rows left in the table.
        /// </summary>
        public void updateHorizonList()
        {
            updateDependencies();
        }

        /// <summary>
        /// Removes the active row and does nothing when no cell is active. The table's
        /// onAfterRemoveRows calls updateHorizonList, so the buttons are updated without a direct
        /// call here.
        /// </summary>
        private void onRowDelete(object sender, EventArgs e)
        {
            using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                int nRow = getActiveRow();
                if (nRow > 0)
                    tbl_table_.removeRows(nRow, nRow);
            }
        }

        /// <summary>
        /// Appends a new empty row after the last one.
        /// </summary>
        private void onRowAppend(object sender, EventArgs e)
        {
            using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                insertHorizon(tbl_table_.getNoRows() + 1);
                updateDependencies();
            }
        }

        /// <summary>
        /// Inserts before the active row, or at row 1 when no cell is active.
        /// </summary>
        private void onRowInsertAbove(object sender, EventArgs e)
        {
            using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                insertHorizon(Math.Max(getActiveRow(), 1));
                updateDependencies();
            }
        }

        /// <summary>
        /// Inserts after the active row. With no active cell, getActiveRow gives 0, so the row goes
        /// in at 1.
        /// </summary>
        private void onRowInsertBelow(object sender, EventArgs e)
        {
            using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                insertHorizon(getActiveRow() + 1);
                updateDependencies();
            }
        }

        /// <summary>
        /// Gives every row the value of the active cell in its column.
        /// </summary>
        private void onRowSetN(object sender, EventArgs e)
        {
            using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                int nRow = getActiveRow();
                if (nRow <= 0)
                    return;
                // Stores edits first so the value just typed into the active cell is the one
                // copied.
                tbl_table_.storeValues();
                int nCol = tbl_table_.CurrentCell.ColumnIndex;
                // The value is copied as text into every row, including the active one.
                string value = tbl_table_.getString(nRow, nCol);
                for (int row = 1; row <= tbl_table_.getNoRows(); row++)
                    tbl_table_.setString(row, nCol, value);
            }
        }

        /// <summary>
        /// Adds one input pair to every row and then re-enables the column buttons, for example so
        /// delete becomes possible.
        /// </summary>
        private void onColAppend(object sender, EventArgs e)
        {
            using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                addInputField();
                updateDependencies();
            }
        }

        /// <summary>
        /// Removes the last input; the first one always stays.
        /// </summary>
        private void onColDelete(object sender, EventArgs e)
        {
            using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                int count = tbl_table_.getNoInputs();
                if (count > 1)
                {
                    int nCol = tbl_table_.getInputCol(count - 1);
                    // Removes the last pair, button and container together. With 2 inputs that is
                    // columns 18–19.
                    tbl_table_.removeCols(nCol - 1, nCol);
                }
                updateDependencies();
            }
        }

        /// <summary>
        /// Gives the rows colors spread over the hue circle, from the first row to the last.
        /// </summary>
        private void onFillColor(object sender, EventArgs e)
        {
            using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                int count = tbl_table_.getNoRows();
                for (int nRow = 1; nRow <= count; nRow++)
                    tbl_table_.setColor(nRow, 3, LayeringTable.hueColor(6.0 * (nRow - 1) / count));
            }
        }

        private void onLeft(object sender, EventArgs e)
	    {
            using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
            {
		        // Eat this event so that the standard ISHEAR-EVENT does not occur
		        onEvent();
		        tbl_table_.left();
            }
        }

        private void onRight(object sender, EventArgs e)
		{
            using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
            {
		        // Eat this event so that the standard ISHEAR-EVENT does not occur
		        onEvent();
		        tbl_table_.right();
            }
        }

        /// <summary>
        /// Passes the toggle's state to the table.
        /// </summary>
        private void onUseMultipleDrop(object sender, EventArgs e)
        {
            using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
            {
		        // Eat this event so that the standard ISHEAR-EVENT does not occur
		        onEvent();
		        tbl_table_.useMultipleDrop(cb_use_multiple_drop_.getBool());
            }
        }

        /// <summary>
        /// Applies the toggle at once to the uncertainty pages and columns, before anything is
        /// written to the style.
        /// </summary>
        private void onUncertaintyToggle(object sender, EventArgs e)
        {
            using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
            {
		        // Eat this event so that the standard ISHEAR-EVENT does not occur
		        onEvent();
		        onUseUncertainty();
            }
        }

        #endregion

        #region Metoder

        /// <summary>
        /// Saves the current input count in the static NO_INPUTS. The next resetTable of any such
        /// page then opens with at least that many inputs.
        /// </summary>
        public override void deActivate()
        {
            // will be called when close button is pressed

            UiMhoHorizonTable table = tbl_table_;	
            if ( table != null )
            {
                MhoBasePage.NO_INPUTS = table.getNoInputs();
                updateHorizonList();
            }
        }

        /// <summary>
        /// Loads the table first and then the uncertainty toggle and its effect on pages and
        /// columns.
        /// </summary>
        public override void resetStyle() { resetTable(); resetUncertainty(); }

        /// <summary>
        /// Writes the table before the uncertainty flag and returns the base apply's result.
        /// </summary>
        public override bool apply() { applyTable(); applyUncertainty(); return base.apply(); }

        /// <summary>
        /// Gives the table the model process and this page. The table calls back through the page
        /// after rows are removed. Row deletion is allowed only when the model process is not a
        /// phantom.
        /// </summary>
        public override unsafe void onInitialize()
        {
            using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
            {
                // Eat this event so that the standard ISHEAR-EVENT does not occur
                base.onInitialize();
                ProcessSubject* process = (ProcessSubject*)getProcess();
                UiMhoHorizonTable dest = tbl_table_;
                ModelProcess* model_process = Module1.convertToModelEx(toIdentifyable(process));
                dest.setProcess(model_process);
        	    dest.setPage(this);
        	    byte newstate;
        	    if (model_process != null && Module1.isPhantom((ProcessSubject*)model_process))
        		    newstate = 0;
        	    else
        		    newstate = 1;
        	    dest.canDeleteRows((newstate!=0));
            }
        }

        /// <summary>
        /// A phantom process disables every editing button, and a missing process counts as not
        /// phantom. Deleting, inserting, filling colors and appending inputs also need at least one
        /// row. Deleting inputs needs more than one, so the first input stays. The table then
        /// enables column 7 only in rows with a nonzero conform type.
        /// </summary>
        public override unsafe void updateDependencies()
        {
            using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
            {
                // Eat this event so that the standard ISHEAR-EVENT does not occur
                base.updateDependencies();
                ProcessSubject* process = (ProcessSubject*)getProcess();
        	    bool is_phantom_process;
        	    if (process == null)
        		    is_phantom_process = false;
        	    else
        		    is_phantom_process = Module1.isPhantom(process);
        	    bool has_rows = (tbl_table_.getNoRows() > 0);
        	    btn_row_append_.Enabled=(!is_phantom_process);
        	    btn_row_delete_.Enabled=(!is_phantom_process && has_rows);
        	    btn_row_insert_above_.Enabled=(!is_phantom_process && has_rows);
        	    btn_row_insert_below_.Enabled=(!is_phantom_process && has_rows);
        	    btn_row_set_n_.Enabled=(!is_phantom_process);
        	    btn_fill_color_.Enabled=(!is_phantom_process && has_rows);
        	    btn_col_append_.Enabled=(!is_phantom_process && has_rows);
        	    btn_col_delete_.Enabled=(!is_phantom_process && tbl_table_.getNoInputs() > 1);
        	    tbl_table_.updateDependencies();
            }
        }

        /// <summary>
        /// Hooks up or releases every button and toggle handler, skipping controls that have not
        /// been created. If the base refuses, nothing is touched and false is returned. Removing
        /// works with a new delegate because delegates compare by target and method.
        /// </summary>
        public override bool handleInternalEvents(bool subscribe)
        {
            if (base.handleInternalEvents(subscribe) == false)
                return false;
            if (btn_row_delete_ != null)
            {
                if (subscribe == true)
                    btn_row_delete_.Click += new EventHandler(onRowDelete);
                else
                    btn_row_delete_.Click -= new EventHandler(onRowDelete);
            }
            if (btn_row_append_ != null)
            {
                if (subscribe == true)
                    btn_row_append_.Click += new EventHandler(onRowAppend);
                else
                    btn_row_append_.Click -= new EventHandler(onRowAppend);
            }
            if (btn_row_insert_above_ != null)
            {
                if (subscribe == true)
                    btn_row_insert_above_.Click += new EventHandler(onRowInsertAbove);
                else
                    btn_row_insert_above_.Click -= new EventHandler(onRowInsertAbove);
            }
            if (btn_row_insert_below_ != null)
            {
                if (subscribe == true)
                    btn_row_insert_below_.Click += new EventHandler(onRowInsertBelow);
                else
                    btn_row_insert_below_.Click -= new EventHandler(onRowInsertBelow);
            }
            if (btn_row_set_n_ != null)
            {
                if (subscribe == true)
                    btn_row_set_n_.Click += new EventHandler(onRowSetN);
                else
                    btn_row_set_n_.Click -= new EventHandler(onRowSetN);
            }
            if (btn_col_append_ != null)
            {
                if (subscribe == true)
                    btn_col_append_.Click += new EventHandler(onColAppend);
                else
                    btn_col_append_.Click -= new EventHandler(onColAppend);
            }
            if (btn_col_delete_ != null)
            {
                if (subscribe == true)
                    btn_col_delete_.Click += new EventHandler(onColDelete);
                else
                    btn_col_delete_.Click -= new EventHandler(onColDelete);
            }
            if (btn_fill_color_ != null)
            {
                if (subscribe == true)
                    btn_fill_color_.Click += new EventHandler(onFillColor);
                else
                    btn_fill_color_.Click -= new EventHandler(onFillColor);
            }
            if (btn_left_ != null)
            {
                if (subscribe == true)
                    btn_left_.Click += new EventHandler(onLeft);
                else
                    btn_left_.Click -= new EventHandler(onLeft);
            }
            if (btn_right_ != null)
            {
                if (subscribe == true)
                    btn_right_.Click += new EventHandler(onRight);
                else
                    btn_right_.Click -= new EventHandler(onRight);
            }
            if (cb_use_multiple_drop_ != null)
            {
                if (subscribe == true)
                    cb_use_multiple_drop_.Click += new EventHandler(onUseMultipleDrop);
                else
                    cb_use_multiple_drop_.Click -= new EventHandler(onUseMultipleDrop);
            }
            if (cb_use_uncertainty_ != null)
            {
                if (subscribe == true)
                    cb_use_uncertainty_.Click += new EventHandler(onUncertaintyToggle);
                else
                    cb_use_uncertainty_.Click -= new EventHandler(onUncertaintyToggle);
            }
            return true;
        }

        /// <summary>
        /// After initialization the toggle is the answer. Before that, the stored flag of the
        /// process style is read, and the result is false when there is no style or no uncertainty
        /// style.
        /// </summary>
        public unsafe bool useUncertainty()
        {
            if (isInitialized())
                return cb_use_uncertainty_.getBool();
            else
            {
                MakeHorizonsStyle* style = getStyleEx(true);
                if (style == null)
                    return false;
                else
                {
                    UncertaintyStyle* ustyle = Module1.getUncertaintyStyleM(style);
                    return ustyle != null && ustyle->use_uncertainty != 0;
                }
            }
        }

        public void onUseUncertainty()
        {
            enableUncertainty(useUncertainty());
        }

        #endregion

    }
}
