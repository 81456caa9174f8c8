/*
 * Builds a dialog page that holds a table of inputs, each row carrying a subject tag and a weight,
 * with buttons to append, insert and delete rows and to clear the table. The design class creates
 * the controls: in its constructor when shown in the designer, and in createControls otherwise.
 * The derived part wires the buttons in onInitialize. reset fills the table from the inputs of the
 * process's surface style, and apply writes the rows back in table order, so table row n maps to
 * input index n-1. The work of every override except apply, and of every button handler, runs
 * inside a DisableEventScope for the part.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using UiRoot_NS;
using UiResources_NS;
using UiBase_NS;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiBaseModels_NS;
using UiBaseCases_NS;
using UiBaseSubjects_NS;
using UiBaseProcesses_NS;

using Mpfi;
using Mpfm;
using Mpfd;
using MPFacies;

namespace USP_NS
{
    // >MsuMultiInputPart_Design
    /// <summary>
    /// Contains the design page for the multi input dialog page for
    /// my data type.
    /// </summary>
    class MsuMultiInputPart_Design : UiPart
    {
        // component data members *******************************************

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Tooltip provider.
        /// </summary>
        protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;

        /// <summary>
        /// Hint button.
        /// </summary>
        protected internal UiBaseControls_NS.UiHelper hint_;

        /// <summary>
        /// Append row button.
        /// </summary>
        protected internal UiBaseControls_NS.UiButton btn_row_append_;

        /// <summary>
        /// Insert row above button.
        /// </summary>
        protected internal UiBaseControls_NS.UiButton btn_row_insert_above_;

        /// <summary>
        /// Insert row below button.
        /// </summary>
        protected internal UiBaseControls_NS.UiButton btn_row_insert_below_;

        /// <summary>
        /// Row delete button.
        /// </summary>
        protected internal UiBaseControls_NS.UiButton btn_row_delete_;

        /// <summary>
        /// Reset button.
        /// </summary>
        protected internal UiBaseControls_NS.UiButton btn_reset_;

        /// <summary>
        /// The table full of the items to be used for the modelling.
        /// </summary>
        protected internal UiMultiInputTable tbl_table_;


        /// <summary>
        /// Default constructor. Required for windows form designer support.
        /// </summary>
        public MsuMultiInputPart_Design()
        {
            // InitializeComponent runs here only under the designer; at run time createControls
            // calls it instead.
            try
            {
                if (this.IsInDesigner)
                {
                    InitializeComponent();
                }
            }
            catch (Exception)
            {
                // If building the controls fails, the part is disposed through the base
                // implementation. The bare throw then rethrows the same exception with its stack
                // trace kept.
                base.Dispose(true);
                throw;
            }

        }

        /// <summary>
        /// Creates the controls for this design page.
        /// </summary>
        public override void createControls()
        {
            // The base part's controls are created first; then this page's tooltips, hint, buttons
            // and table are built and added.
            base.createControls();

            InitializeComponent();
        }

        /// <summary>
        /// Sets the type of this design page to use.
        /// </summary>
        /// <returns>The typeof this design page.</returns>
        public override System.Type getDesignPageType()
        {
            // MsuMultiInputPart does not override this, so it reports this design type too.
            return typeof(MsuMultiInputPart_Design);
        }


        // <<BEG PRIVATE
        /// <summary>
        /// Clean up any resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container that owns the tooltip provider is released only on an explicit
            // dispose; when disposing is false, only the base cleanup runs.
            if (disposing)
            {
                // components stays null until InitializeComponent has run, so a part that never
                // built its controls skips this step.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MsuMultiInputPart_Design));
            UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo7 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo8 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo9 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo10 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo11 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo12 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo13 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo14 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo15 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo16 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo17 = new UiBaseDialogs_NS.TooltipInfo();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            this.hint_ = new UiBaseControls_NS.UiHelper();
            this.btn_row_append_ = new UiBaseControls_NS.UiButton();
            this.btn_row_insert_above_ = new UiBaseControls_NS.UiButton();
            this.btn_row_insert_below_ = new UiBaseControls_NS.UiButton();
            this.btn_row_delete_ = new UiBaseControls_NS.UiButton();
            this.btn_reset_ = new UiBaseControls_NS.UiButton();
            this.tbl_table_ = new UiMultiInputTable();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_table_)).BeginInit();
            this.SuspendLayout();
            // 
            // hint_
            // 
            resources.ApplyResources(this.hint_, "hint_");
            this.hint_.BackColor = System.Drawing.Color.Transparent;
            this.hint_.Name = "hint_";
            this.hint_.TabStop = false;
            tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.Super;
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.Normal;
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Super;
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.Normal;
            resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
            tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.Super;
            resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
            tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.Normal;
            resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
            tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.Normal;
            resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
            tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.Super;
            resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
            tooltipInfo9.ItemType = UiBaseDialogs_NS.TooltipType.Normal;
            resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
            tooltipInfo10.ItemType = UiBaseDialogs_NS.TooltipType.Normal;
            resources.ApplyResources(tooltipInfo10, "tooltipInfo10");
            tooltipInfo11.ItemType = UiBaseDialogs_NS.TooltipType.Normal;
            resources.ApplyResources(tooltipInfo11, "tooltipInfo11");
            tooltipInfo12.ItemType = UiBaseDialogs_NS.TooltipType.Normal;
            resources.ApplyResources(tooltipInfo12, "tooltipInfo12");
            tooltips_.GetTooltip(this.hint_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
                tooltipInfo1,
                tooltipInfo2,
                tooltipInfo3,
                tooltipInfo4,
                tooltipInfo5,
                tooltipInfo6,
                tooltipInfo7,
                tooltipInfo8,
                tooltipInfo9,
                tooltipInfo10,
                tooltipInfo11,
                tooltipInfo12});
            // 
            // btn_row_append_
            // 
            resources.ApplyResources(this.btn_row_append_, "btn_row_append_");
            this.btn_row_append_.Name = "btn_row_append_";
            resources.ApplyResources(tooltipInfo13, "tooltipInfo13");
            tooltips_.GetTooltip(this.btn_row_append_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
                tooltipInfo13});
            // 
            // btn_row_insert_above_
            // 
            resources.ApplyResources(this.btn_row_insert_above_, "btn_row_insert_above_");
            this.btn_row_insert_above_.Name = "btn_row_insert_above_";
            resources.ApplyResources(tooltipInfo14, "tooltipInfo14");
            tooltips_.GetTooltip(this.btn_row_insert_above_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
                tooltipInfo14});
            // 
            // btn_row_insert_below_
            // 
            resources.ApplyResources(this.btn_row_insert_below_, "btn_row_insert_below_");
            this.btn_row_insert_below_.Name = "btn_row_insert_below_";
            resources.ApplyResources(tooltipInfo15, "tooltipInfo15");
            tooltips_.GetTooltip(this.btn_row_insert_below_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
                tooltipInfo15});
            // 
            // btn_row_delete_
            // 
            resources.ApplyResources(this.btn_row_delete_, "btn_row_delete_");
            this.btn_row_delete_.Name = "btn_row_delete_";
            resources.ApplyResources(tooltipInfo16, "tooltipInfo16");
            tooltips_.GetTooltip(this.btn_row_delete_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
                tooltipInfo16});
            // 
            // btn_reset_
            // 
            resources.ApplyResources(this.btn_reset_, "btn_reset_");
            this.btn_reset_.Name = "btn_reset_";
            resources.ApplyResources(tooltipInfo17, "tooltipInfo17");
            tooltips_.GetTooltip(this.btn_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
                tooltipInfo17});
            // 
            // tbl_table_
            // 
            resources.ApplyResources(this.tbl_table_, "tbl_table_");
            this.tbl_table_.HighlightFrozenLine = false;
            this.tbl_table_.Name = "tbl_table_";
            this.tbl_table_.SmartSizeBox = false;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbl_table_);
            this.Controls.Add(this.hint_);
            this.Controls.Add(this.btn_row_append_);
            this.Controls.Add(this.btn_row_insert_above_);
            this.Controls.Add(this.btn_row_insert_below_);
            this.Controls.Add(this.btn_row_delete_);
            this.Controls.Add(this.btn_reset_);
            this.Name = "MsuMultiInputPart_Design";
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_table_)).EndInit();
            this.ResumeLayout(false);

        }
        // >>END PRIVATE
    }
    // ------------------------------------------------------------------------------------------

    /// <summary>
    /// Contains the design page for the multi input dialog page for
    /// my data type.
    /// </summary>
    partial class MsuMultiInputPart : MsuMultiInputPart_Design
    {
        // inherited member functions ---------------------------------------------

        /// <summary>
        /// Default constructor.
        /// </summary>
        public MsuMultiInputPart()
        {
        }


        /// <summary>
        /// Initializes the multi input table and the button slots.
        /// </summary>
        public override void onInitialize()
        {
            // The scope is a using block, so it ends even when a step inside throws.
            using (DisableEventScope scope = new DisableEventScope(this))
            {
                // The base initialization runs first, then the table setting, the button wiring
                // and the headings, in that order.
                base.onInitialize();

                // The table population, just do it once
                //
                this.tbl_table_.canDeleteRows(false);

                //
                // btn_row_append_
                // 		
                this.btn_row_append_.Click += new System.EventHandler(this.onRowAppend);
                //
                // btn_row_insert_above_
                // 		
                this.btn_row_insert_above_.Click += new System.EventHandler(this.onRowInsertAbove);
                //
                // btn_row_insert_below_
                // 		
                this.btn_row_insert_below_.Click += new System.EventHandler(this.onRowInsertBelow);
                //
                // btn_row_delete_
                // 		
                this.btn_row_delete_.Click += new System.EventHandler(this.onRowDelete);
                //
                // btn_reset_
                // 		
                this.btn_reset_.Click += new System.EventHandler(this.onReset);

                // This leaves the table with only its header row; data rows come later from reset
                // or from the buttons.
                this.tbl_table_.makeHeadings();
            }
        }
        // ------------------------------------------------------------------------------------------

        /// <summary>
        /// Updates any dependencies within the design page.
        /// </summary>
        public override void updateDependencies()
        {
            // Only the event scope is added around the base work.
            using (DisableEventScope scope = new DisableEventScope(this))
            {
                base.updateDependencies();
            }
        }
        // ------------------------------------------------------------------------------------------

        /// <summary>
        /// Loads one row per input the surface style of the process keeps, with its weight.
        /// </summary>
        public override unsafe void reset()
        {
            using (DisableEventScope scope = new DisableEventScope(this))
            {
                base.reset();
                // The style is read with false here, while apply asks for it with true. When no
                // style is found, reset ends without rebuilding the table.
                MakeSurfaceStyle* style = Module1.getMakeSurfaceStyleEx(getProcess(), false);
                if (style == null)
                    return;
                // makeHeadings clears the table first, so rows from an earlier load do not remain
                // under the reloaded ones.
                tbl_table_.makeHeadings();
                // Example: a style with 3 inputs gives rows 1, 2 and 3, and input index 0 lands in
                // row 1, because table rows are 1-based.
                for (int i = 0; i < Module1.getNoInputs(style); i++)
                {
                    // insertRow gives the new row its widgets and a default weight of 1.0, which
                    // the stored weight below replaces.
                    insertRow(i + 1);
                    tbl_table_.setUniqueTag(i + 1, UiMultiInputTable.COL_INPUT_SUBJECT, Module1.getInput(style, i));
                    tbl_table_.setWeight(i + 1, Module1.getInputWeight(style, i));
                }
            }
        }
        // ------------------------------------------------------------------------------------------

        /// <summary>
        /// Writes the rows, in table order, to the inputs of the surface style of the process.
        /// </summary>
        public override unsafe bool apply()
        {
            MakeSurfaceStyle* style = Module1.getMakeSurfaceStyleEx(getProcess(), true);
            if (style != null)
            {
                // The table's values are stored before the count and the row contents are read.
                tbl_table_.storeValues();
                // The input count is set to the row count before any input is written. Example: 3
                // rows set 3 inputs, and row 1 goes to index 0. With 0 rows the count becomes 0
                // and the loop is skipped.
                Module1.setNoInputs(style, tbl_table_.getNoRows());
                for (int row = 1; row <= tbl_table_.getNoRows(); row++)
                {
                    Module1.setInput(style, row - 1, tbl_table_.getInput(row));
                    Module1.setInputWeight(style, row - 1, tbl_table_.getWeight(row));
                }
            }
            // base.apply runs even when no style is found, and its result is what apply returns.
            return base.apply();
        }
        // ------------------------------------------------------------------------------------------

        /// <summary>
        /// Inserts a new row into the table.
        /// </summary>
        /// <param name="nRow">The row where the new row should be put.</param>
        /// <returns>True if successful, false if not.</returns>
        public bool insertRow(int nRow)
        {
            UiMultiInputTable tbl = tbl_table_;

            if (tbl != null)
            {
                tbl.insertRow(nRow);
            }
            // The result is true whether or not a table exists, so callers cannot detect a missing
            // table from it.
            return true;
        }
        // ------------------------------------------------------------------------------------------

        /// <summary>
        /// Determines whether or not to use weights.
        /// </summary>
        /// <param name="use">Whether to use weights or not.</param>
        public void useWeight(bool use)
        {
            UiMultiInputTable tbl = tbl_table_;

            if (tbl != null)
            {
                tbl.useWeight(use);
            }
        }

        /// <summary>
        /// Determines whether or not to use weights.
        /// </summary>
        /// <returns>Whether to use weights or not.</returns>
        public bool useWeight()
        {
            UiMultiInputTable tbl = tbl_table_;

            if (tbl != null)
            {
                return tbl.useWeight();
            }

            // Without a table, weights are reported as unused.
            return false;
        }
        // ------------------------------------------------------------------------------------------

        // slots ---------------------------------------------

        /// <summary>
        /// The table row (1-based) of the current cell, or 0 when none is current.
        /// </summary>
        private int getCurrentRow()
        {
            // Example: a current cell at RowIndex 2 gives table row 3.
            return tbl_table_.CurrentCell == null ? 0 : tbl_table_.CurrentCell.RowIndex + 1;
        }

        /// <summary>
        /// Appends an empty row after the last one.
        /// </summary>
        public void onRowAppend(System.Object sender, System.EventArgs e)
        {
            using (DisableEventScope scope = new DisableEventScope(this))
            {
                base.onEvent();
                // Example: with 4 rows, the new row is inserted at position 5.
                insertRow(tbl_table_.getNoRows() + 1);
            }
        }

        /// <summary>
        /// Inserts above the current row; with no current row the new row goes first.
        /// </summary>
        public void onRowInsertAbove(System.Object sender, System.EventArgs e)
        {
            using (DisableEventScope scope = new DisableEventScope(this))
            {
                base.onEvent();
                // Example: with row 3 current, the new row takes position 3. With no current row,
                // Max turns 0 into 1.
                insertRow(System.Math.Max(1, getCurrentRow()));
            }
        }

        /// <summary>
        /// Inserts below the current row; with no current row the new row goes last.
        /// </summary>
        public void onRowInsertBelow(System.Object sender, System.EventArgs e)
        {
            using (DisableEventScope scope = new DisableEventScope(this))
            {
                base.onEvent();
                int row = getCurrentRow();
                // Example: with 5 rows and row 2 current, the new row goes to 3. With no current
                // row, it goes to 6.
                insertRow(row == 0 ? tbl_table_.getNoRows() + 1 : row + 1);
            }
        }

        /// <summary>
        /// Deletes only the row holding the current cell.
        /// </summary>
        public void onRowDelete(System.Object sender, System.EventArgs e)
        {
            using (DisableEventScope scope = new DisableEventScope(this))
            {
                base.onEvent();
                int row = getCurrentRow();
                // removeRows(row, row) covers just that one row; with no current cell, nothing is
                // removed.
                if (row != 0)
                    tbl_table_.removeRows(row, row);
            }
        }

        /// <summary>
        /// Slot for btn_reset_.
        /// </summary>
        public void onReset(System.Object sender, System.EventArgs e)
        {
            using (DisableEventScope scope = new DisableEventScope(this))
            {
                base.onEvent();
                // remove all of the table contents

                UiMultiInputTable table = tbl_table_;
                // Without a table, nothing is cleared.
                if (table == null)
                    return;
                // Only the table is emptied and rebuilt with headers; the surface style keeps its
                // inputs until apply writes the empty table back.
                table.clear();

                // build new table
                tbl_table_.makeHeadings();
            }
        }
        // ------------------------------------------------------------------------------------------
    };
}
