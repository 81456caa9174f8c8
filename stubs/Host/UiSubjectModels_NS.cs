// Stand-in for the host's UiSubjectModels_NS: model-level combo boxes, trees and page creators.
namespace UiSubjectModels_NS
{
    using UiBaseControls_NS;
    public unsafe class UiPropertyComboBox : UiBitmapComboBox
    {
        // Redraws the entries so that renamed subjects show their current text; the selection stays.
        public void rebuild() { int sel = getSelected(); RefreshItems(); setSelected(sel); }
        public void* getPropertySubject() => getList().getSubject();
    }
    public unsafe class UiZoneComboBox : UiBitmapComboBox
    {
        public void* getZoneAt(int index) => index >= 0 && index < Items.Count && Items[index] is UiListEntry e ? e.Subject : null;
    }
    public class UiFaultsPropertyComboBox : UiBitmapComboBox { }
    public static unsafe class SubjectHelper
    {
        /// <summary>The property folder of a grid; null without a grid.</summary>
        public static PropertyFolder* getPropertyFolder(PillarGridSubject* grid) => grid == null ? null : grid->getPropertyFolder();
    }
    public class UiPropertyTree : UiSubjectTree { }
    // The special info page of the edit pillar grid process, made by its creator for the EPS label.
    public class EditPillarGridProcessSpecialPage : UiBaseDialogs_NS.UiPage { }
    public class EditPillarGridProcessSpecialPageCreator : UiBaseDialogs_NS.PageCreator
    {
        public override UiBaseDialogs_NS.UiPage create() => new EditPillarGridProcessSpecialPage();
    }
}
