using System;
using System.Windows.Forms;

using UiRoot_NS;
using UiResources_NS;
using UiBase_NS;
using UiBaseDialogs_NS;
using UiBaseControls_NS;

using Mpfi;
using Mpfm;
using Mpfd;
using MPFacies;

namespace USP_NS
{
    // >UiMultiInputTable
    /// <summary>
    /// Two dimensional table that provides the necessary functionality
    /// for adding and selecting my particular data type.  It was created
    /// so that means the user can select any points or surfaces in the
    /// system to be used for the model.
    /// </summary>
    class UiMultiInputTable : UiTable
    {
        // internal data members ---------------------------------------------

        public static int COL_WEIGHT = 4;
        /// <summary>
        /// These indices must match the literal column numbers in insertRow and makeHeadings.
        /// getInput, getWeight and setWeight read only through the constants.
        /// </summary>
        public static int COL_ATTRIBUTE = 3;
        public static int COL_INPUT_SUBJECT = 2;
        public static int COL_INPUT_BUTTON = 1;
        public static int COL_NUMBER = 0;

        /// <summary>
        /// Weights are on by default, so the weight column shows until useWeight(false) is called.
        /// </summary>
        bool use_weight_ = true;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public UiMultiInputTable()
        {

        }
        // ------------------------------------------------------------------------------------------

        /// <summary>
        /// Put in a new row.
        /// </summary>
        /// <param name="row">The row that will be at this location.</param>
        public void insertRow(int row)
        {
            // The base adds the empty row first; the widgets below are then placed in that row.
            base.insertRow(row);

            //// make widgets
            this.makeButtonGet(row, 1, "Get input from selected item");
            // Column 2 holds the tag that getInput later returns as a pointer.
            this.makeUniqueTag(row, 2, "Add data to model here");
            this.makeMenu(row, 3, "");
            this.makeDouble(row, 4, "Pick a weight greater than 0");

            //// set initial values
            this.setDouble(row, 4, 1.0);

            // This reapplies the weight column's hidden state after the row is added.
            updateDependencies();
        }
        // ------------------------------------------------------------------------------------------

        /// <summary>
        /// Creates the headings.
        /// </summary>
        public void makeHeadings()
        {
            // The previous undo state is kept and restored at the end rather than forced on. That
            // way a caller that already had undo off keeps it off.
            bool undo_enabled = disableUndo();

            //// clear contents
            clear();

            //// prepare needed columns
            this.setColCount(4);
            // Zero data rows leave only the heading row, so a rebuild always starts empty.
            this.setRowCount(0);
            // Row 0 is covered from column 1 to column 2, so "Input data" spans both the button
            // and subject columns. The blank header in column 2 sits under that cover.
            this.setCoveredCellsRowCol(0, 1, 0, 2);
            this.makeHeader(0, 0, "", "Data order");
            this.makeHeader(0, 1, "Input data", "Data to be used for surface modeling");
            this.makeHeader(0, 2, " ", "");
            this.makeHeader(0, 3, "Attribute", "Data attribute to be used in modelling");
            this.makeHeader(0, 4, "Weight", "Weighting to be used for the data relative to the other data. Must be greater than zero and less than or equal to 2.");

            // Set column width for all columns in table
            this.SetColWidth(0, 0, 20);
            this.SetColWidth(1, 1, 20);
            this.SetColWidth(2, 2, 100);
            this.SetColWidth(3, 3, 100);
            this.SetColWidth(4, 4, 75);
            enableUndo(undo_enabled);
        }
        // ----------------------------------------------------------------------

        /// <summary>
        /// Updates table dependencies based on current widget values.
        /// </summary>
        public void updateDependencies()
        {
            bool no_weight = !useWeight();

            // Only the weight column is affected. Passing false shows it again when weights are
            // turned back on.
            hideCols(UiMultiInputTable.COL_WEIGHT, UiMultiInputTable.COL_WEIGHT, no_weight);
        }
        // ----------------------------------------------------------------------

        /// <summary>
        /// Gets the UniqueTag located at the provided row.
        /// </summary>
        /// <param name="row">Where to get the information.</param>
        /// <returns>The unique tag in that row.</returns>
        public unsafe UniqueTag* getInput(int row)
        {
            return (UniqueTag*)this.getUniqueTag(row, UiMultiInputTable.COL_INPUT_SUBJECT);
        }
        // ----------------------------------------------------------------------

        /// <summary>
        /// Gets the weight located at the provided row.
        /// </summary>
        /// <param name="row">Where to get the information.</param>
        /// <returns>The weight in that row.</returns>
        public double getWeight(int row)
        {
            // The weight is read even while its column is hidden, so callers should check
            // useWeight first.
            return this.getDouble(row, UiMultiInputTable.COL_WEIGHT);
        }

        /// <summary>
        /// Sets the weight located at the provided row.
        /// </summary>
        /// <param name="row">Where to get the information.</param>
        /// <param name="weight">The weight to set.</param>
        public void setWeight(int row, double weight)
        {
            this.setDouble(row, UiMultiInputTable.COL_WEIGHT, weight);
        }
        // ----------------------------------------------------------------------

        /// <summary>
        /// Determines if weights should be used for the items.
        /// </summary>
        /// <param name="use">Whether to use weights.</param>
        public void useWeight(bool use)
        {
            // Visibility is refreshed at once, so the column follows the flag without another
            // call.
            this.use_weight_ = use;

            // update dependencies
            updateDependencies();
        }

        /// <summary>
        /// Determines if weights should be used for the items.
        /// </summary>
        /// <returns>Whether to use weights.</returns>
        public bool useWeight()
        {
            return this.use_weight_;
        }
        // ----------------------------------------------------------------------
    };
}
