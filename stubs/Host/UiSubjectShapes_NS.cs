// Stand-in for the host's UiSubjectShapes_NS: shape-level lists and tables.
using System.Windows.Forms;
namespace UiSubjectShapes_NS
{
    // An ordered list of polygons: "add new" appends the host's current selection, Delete removes.
    public unsafe class UiPolygonsSelectionList : UiBaseControls_NS.UiBitmapList
    {
        bool delete_key_;
        public void addNew(bool select, bool unique)
        {
            void* s = UiBaseControls_NS.UiDropSite.selection_;
            if (s == null) return;
            if (unique) for (int i = 0; i < Items.Count; i++) if (Items[i] is UiBaseControls_NS.UiListEntry e && e.Subject == s) return;
            getList().addSubject("(" + ((System.IntPtr)s).ToString("X") + ")", null, s, null);
            if (select) setSelected(Items.Count - 1);
        }
        public void enableDeleteKey() => delete_key_ = true;
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (delete_key_ && e.KeyCode == Keys.Delete) removeSelected();
            base.OnKeyDown(e);
        }
    }
    public class EstimationInputTable : UiBaseControls_NS.UiTable
    {
        public bool HighlightFrozenLine { get; set; }
        public bool SmartSizeBox { get; set; }
    }
}
