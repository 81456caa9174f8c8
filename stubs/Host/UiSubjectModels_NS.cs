// Stand-in for the host's UiSubjectModels_NS: model-level combo boxes, trees and page creators.
namespace UiSubjectModels_NS
{
    using UiBaseControls_NS;
    public unsafe class UiPropertyComboBox : UiBitmapComboBox
    {
        /// <summary>Lists the engine's properties (those the list uses: continuous, discrete); the selected one stays selected.</summary>
        public void rebuild()
        {
            void* sel = getList().getSubject();
            getList().reset();
            foreach (System.IntPtr p in EngineSubjects.properties(getList().isContinuousUsed(), getList().isDiscreteUsed()))
            {
                getList().addSubject(EngineSubjects.name((void*)p), null, (void*)p, &((PropertySubject*)p)->identifyable_.kid_);
                if ((void*)p == sel) setSelected(Items.Count - 1);
            }
        }
        protected override void OnHandleCreated(System.EventArgs e) { base.OnHandleCreated(e); if (Items.Count == 0) rebuild(); }
        public void* getPropertySubject() => getList().getSubject();
    }
    public unsafe class UiZoneComboBox : UiBitmapComboBox
    {
        /// <summary>Lists the zones of the grid, none without one.</summary>
        public void rebuild(PillarGridSubject* grid)
        {
            getList().reset();
            ZoneFolder* folder = grid == null ? null : grid->getZoneFolder();
            for (int i = 0; folder != null && i < folder->count_; i++)
                getList().addSubject(EngineSubjects.name(folder->getZone(i)), null, folder->getZone(i), &folder->getZone(i)->identifyable_.kid_);
        }
        public void* getZoneAt(int index) => index >= 0 && index < Items.Count && Items[index] is UiListEntry e ? e.Subject : null;
    }
    public class UiFaultsPropertyComboBox : UiBitmapComboBox { }
    public static unsafe class SubjectHelper
    {
        /// <summary>The property folder of a grid; null without a grid.</summary>
        public static PropertyFolder* getPropertyFolder(PillarGridSubject* grid) => grid == null ? null : grid->getPropertyFolder();
    }
    public class UiPropertyTree : UiSubjectTree
    {
        /// <summary>The properties the engine holds.</summary>
        protected override System.Collections.Generic.List<System.IntPtr> listed() => EngineSubjects.properties(true, true);
    }
    // The special info page of the edit pillar grid process, made by its creator for the EPS label.
    public class EditPillarGridProcessSpecialPage : UiBaseDialogs_NS.UiPage { }
    public class EditPillarGridProcessSpecialPageCreator : UiBaseDialogs_NS.PageCreator
    {
        public override UiBaseDialogs_NS.UiPage create() => new EditPillarGridProcessSpecialPage();
    }
}
