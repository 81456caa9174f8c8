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
        /// Adds nothing to UiTable; late-bound callers reach Item as the default member.
        /// </summary>
        public MprGridDivTable()
        {
        }
	}
}
