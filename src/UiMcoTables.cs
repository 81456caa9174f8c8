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
    }
}
