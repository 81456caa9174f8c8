using UiBaseControls_NS;

namespace USP_NS
{
    /// <summary>
    /// Summary description for UiMcoTables.
    /// </summary>
    [System.Reflection.DefaultMember("Item")]
    class UiMcoTables : UiTable
    {
        public UiMcoTables()
        {
        }

        /// <summary>
        /// Makes the inherited clear callable from outside the table.
        /// </summary>
        public void clearTable()
        {
            clear();
        }

        /// <summary>
        /// The get button (second of each three columns) puts the selected item into the value
        /// cell beside it, which then holds a surface.
        /// </summary>
        public override unsafe void onClickedButtonRowCol(int row, int col)
        {
            if (col % 3 != 2)
                return;
            setDropIconFromSelected(row, col + 1);
            if (getUniqueTag(row, col + 1) != null)
                setBool(row, col - 1, true);
        }

        /// <summary>
        /// The surface flag (first of each three columns) enables the get button.
        /// </summary>
        public override void onModifyCell(int row, int col)
        {
            base.onModifyCell(row, col);
            if (col % 3 == 1)
                setEnable(row, col + 1, getBool(row, col));
        }
    }
}
