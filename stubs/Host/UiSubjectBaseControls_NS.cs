// Stand-in for the host's UiSubjectBaseControls_NS: subject-aware combo boxes, lists and command trees.
using System.Windows.Forms;
namespace UiSubjectBaseControls_NS
{
    using UiBaseControls_NS;
    // Subject flag bits that tree filters test.
    public static class BaseModelsBitFlags
    {
        public const uint property_current_bit = 0x100, useable_thematic_mask = 0x600;
    }
    public unsafe class UiTemplateComboBox : UiBitmapComboBox
    {
        /// <summary>Lists the templates the engine holds from the start, before a page shows the one it keeps; a page that lists its own resets the list first.</summary>
        public UiTemplateComboBox()
        {
            foreach (System.IntPtr t in EngineSubjects.of(typeof(TemplateSubject))) getList().addSubject(EngineSubjects.name((void*)t), null, (void*)t, (void*)t);
        }
    }
    public unsafe class UiDiscreteTemplateComboBox : UiBitmapComboBox
    {
        /// <summary>Lists the facies codes (with their names) of the discrete templates the engine holds, unless the page listed its own.</summary>
        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            if (Items.Count > 0) return;
            foreach (System.IntPtr t in EngineSubjects.of(typeof(TemplateSubject)))
            {
                ColorTableStyle* codes = ((TemplateSubject*)t)->discrete_ != 0 ? Module1.getStyle((TemplateSubject*)t) : null;
                for (int i = 0; i < Module1.getColorTableSize(codes); i++)
                {
                    int code = Module1.getColorTableCode(codes, i);
                    getList().addEnum(new string(Module1.getColorTableName(codes, code)), null, (uint)code);
                }
            }
        }
        public void removeAt(int index) { if (index >= 0 && index < Items.Count) Items.RemoveAt(index); }
    }
    public unsafe class UiLogTemplateComboBox : UiBitmapComboBox
    {
        public LogTemplateSubject* getLogTemplate() => (LogTemplateSubject*)getList().getSubject();
        /// <summary>Lists the log templates the engine holds.</summary>
        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            if (Items.Count == 0)
                foreach (System.IntPtr t in EngineSubjects.of(typeof(LogTemplateSubject))) getList().addSubject(EngineSubjects.name((void*)t), null, (void*)t, (void*)t);
        }
    }
    public class UiDiscreteTemplateList : UiBitmapList
    {
        public void removeAt(int index) { if (index >= 0 && index < Items.Count) Items.RemoveAt(index); }
        // The checked codes are the list's selected entries.
        public void setCheckedAt(int index, bool check) { if (index >= 0 && index < Items.Count) SetSelected(index, check); }
    }
    public unsafe class UiCmdTree : UiBaseTree
    {
        public UiCmdTree() { }
        public UiCmdTree(Control owner) { }
        /// <summary>
        /// Lists the host's workflow commands of the tree's kind (the utility, pillar grid
        /// process and other commands for the utility, process and operations trees, as the designer
        /// names them); each item holds its command.
        /// </summary>
        public override void initialize()
        {
            clear();
            System.Type kind = Name.Contains("utility") ? typeof(UtilityCmd) : Name.Contains("process") ? typeof(PillarGridCmd) : typeof(BaseCmd);
            foreach (System.IntPtr c in Project.commands_.FindAll(c => Engine.typeOf((void*)c, out _) == kind))
                insertClrTreeItem(null, c).Text = new string(Module1.getCmdName((BaseCmd*)c));
        }
    }
    // A strip of command buttons for the subjects of one container.
    public class UiCmdLociStrip : UserControl
    {
        public UiCmdLociStrip(Control owner) { }
        public bool Checked { get; set; }
        public bool IsTabStop { get => TabStop; set => TabStop = value; }
        public bool ShowCueUiCommands { get; set; }
        public Infragistics.Win.DefaultableBoolean ShowCueUiCommandsMode { get; set; }
        public int SubjectContainerKey { get; set; }
    }
}
