namespace USP_NS
{
    using System.Reflection;
    using System.Windows.Forms;
    using Infragistics.Win;
    using UiBaseControls_NS;

    /////////////////////////////////////////////////////////////////////
    // OBJECT: MprGridDivTable
    /////////////////////////////////////////////////////////////////////
    [DefaultMember("Item")]
    internal class MprGridDivTable : UiTable
    {
        /// <summary>
        /// Late-bound callers reach Item as the default member.
        /// </summary>
        public MprGridDivTable()
        {
        }

        /// <summary>
        /// A get button (odd columns) puts the selected item into the surface cell beside it.
        /// </summary>
        public override void onClickedButtonRowCol(int row, int col)
        {
            if (col % 2 == 1)
                setDropIconFromSelected(row, col + 1);
        }
	}
}
