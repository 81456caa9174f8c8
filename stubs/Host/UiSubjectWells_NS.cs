// Stand-in for the host's UiSubjectWells_NS: well trees.
using System;
using System.Windows.Forms;
namespace UiSubjectWells_NS
{
    public class UiWellTree : UiBaseControls_NS.UiSubjectTree
    {
        public event EventHandler SelectedIndexChanged;
        public void setEnable(bool enable) => Enabled = enable;
        /// <summary>The wells the engine holds.</summary>
        protected override System.Collections.Generic.List<System.IntPtr> listed() => UiBaseControls_NS.EngineSubjects.of(typeof(WellSubject));
        protected override void OnAfterSelect(TreeViewEventArgs e) { base.OnAfterSelect(e); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
    }
}
