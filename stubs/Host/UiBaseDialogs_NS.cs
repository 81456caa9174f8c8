// Stand-in for the host UI framework's UiBaseDialogs_NS: parts and pages with their lifecycle,
// simple/subject dialogs, the settings dialog built from SettingsPageFactory registrations, part
// tabs, tooltips and dialog helpers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using UiBaseControls_NS;

/// <summary>The slot a registered settings page fills; tabs are shown in this order.</summary>
public enum SettingsPageType { t_info, t_settings, t_run, t_execute, t_expert, t_faults, t_more, t_style }

namespace UiBaseDialogs_NS
{
    /// <summary>A panel of controls with the host lifecycle: create, initialise, hook events, update, validate, apply.</summary>
    public unsafe class UiPart : UiUserControl
    {
        bool created_, initialized_, can_be_active_ = true, is_active_valid_;
        /// <summary>A part larger than the room it is given scrolls, so each control can be reached.</summary>
        public UiPart() { AutoScroll = true; }

        public virtual void createControls() { created_ = true; }
        public virtual Type getDesignPageType() => GetType();
        /// <summary>Initialises the parts placed on this one (those in UiTabs are initialised by the tabs).</summary>
        public virtual void onInitialize() { foreach (UiPart k in kids(this)) k.initializePart(); }
        public virtual void updateDependencies() { }
        public virtual void updateDialog() { }
        public virtual bool isValid() => kids(this).All(k => !k.isInitialized() || k.isValid());
        public virtual bool apply() => kids(this).All(k => !k.isInitialized() || k.apply());
        public virtual void reset() { }
        public void reset(int what) => reset();
        public virtual bool canBeActive() => can_be_active_;
        public void setCanBeActive(bool b) => can_be_active_ = b;
        public void setIsActiveValid(bool b) => is_active_valid_ = b;
        public bool isActiveValid() => is_active_valid_;
        public virtual void prepareToClose() { }
        public virtual void activate() { }
        public virtual void deActivate() { }
        public virtual void updateTitle() { }
        public bool isInitialized() => initialized_;
        /// <summary>Valid when never initialised (nothing edited), else isValid().</summary>
        public bool isValidEx() => !initialized_ || isValid();
        public void initialize() => initializePart();

        /// <summary>createControls (once), onInitialize, then hooks the part's handlers.</summary>
        public void initializePart()
        {
            if (initialized_) return;
            if (!created_) createControls();
            created_ = initialized_ = true;
            onInitialize();
            hookEvents(true);
            PerformLayout(); // the designer resumes layout without one; the scroll range takes in the controls
        }

        /// <summary>Called by handlers when the user changed something: enables Apply and tells the tabs.</summary>
        public void onEvent()
        {
            getDialog()?.setModified(true);
            (Parent?.Parent as UiTabs)?.raiseChanged(this);
        }
        protected void onUpdateDependencies(object sender, EventArgs e)
        {
            using (new DisableEventScope(this)) { onEvent(); updateDependencies(); }
        }
        protected void onReset(object sender, EventArgs e)
        {
            using (new DisableEventScope(this)) { onEvent(); reset(); updateDependencies(); }
        }
        /// <summary>Default handler for UiTabs.part_post_init_: initialise, reset and update the part.</summary>
        protected void onPartPostInit(object sender, PartPostInitEventArgs e) => UiTabs.postInit(e);

        public UiTabs getTabs() { for (Control c = Parent; c != null; c = c.Parent) if (c is UiTabs t) return t; return null; }
        /// <summary>Sets the part's title, shown on the tab that holds it.</summary>
        public void setTitle(string title) { Text = title; if (Parent is TabPage tab) tab.Text = title; }
        public UiPage getPage() { for (Control c = this; c != null; c = c.Parent) if (c is UiPage p) return p; return null; }
        public UiSettingsDialog getDialog() => FindForm() as UiSettingsDialog;
        public NamedSubject* getSubject() { UiSettingsDialog d = getDialog(); return d == null ? null : d.getSubject(); }
        public ProcessSubject* getProcess() { UiSettingsDialog d = getDialog(); return d == null ? null : d.getProcess(); }
        public UiDialogHelper getHelper() => UiDialogHelper.instance_;
        public ClrRoot getRoot() => ClrRoot.instance_;
        /// <summary>The host's operational debug level (0 unless the host sets it); higher levels offer expert entries.</summary>
        public static int operational_debug_level_;
        public int getOperationalDebugLevel() => operational_debug_level_;
        /// <summary>Whether the dialog edits a command (uncertainty/workflow) rather than a process run.</summary>
        public bool isCmd() => getDialog()?.isUncertaintyCmd() ?? false;
        /// <summary>Places the part on parent (over position, taking its bounds and anchors, else filling parent) and initialises it.</summary>
        public void addToParent(Control parent, Control position = null)
        {
            Control host = position?.Parent ?? parent;
            if (position != null) { Bounds = position.Bounds; Anchor = position.Anchor; } else Dock = DockStyle.Fill;
            host.Controls.Add(this);
            if (position != null) host.Controls.SetChildIndex(this, host.Controls.GetChildIndex(position));
            initializePart();
        }

        /// <summary>Parts placed on c (not inside other parts, and not in part tabs).</summary>
        internal static IEnumerable<UiPart> kids(Control c)
        {
            foreach (Control k in c.Controls)
                if (k is UiPart p) yield return p;
                else if (!(k is UiTabs)) foreach (UiPart q in kids(k)) yield return q;
        }
    }

    /// <summary>A settings dialog page; it reaches the subject and process the dialog was given.</summary>
    public class UiPage : UiPart
    {
        ClrDialogHelper.ApplyStage apply_stage_;
        public void setApplyStage(ClrDialogHelper.ApplyStage stage) => apply_stage_ = stage;
        public ClrDialogHelper.ApplyStage getApplyStage() => apply_stage_;
        public bool isUncertaintyCmd() => getDialog()?.isUncertaintyCmd() ?? false;
        /// <summary>Bitmap id of the page's tab.</summary>
        protected internal string tab_image_id_;
    }

    /// <summary>Makes a settings page for a registration that is given as an object instead of a type.</summary>
    public abstract class PageCreator
    {
        public abstract UiPage create();
    }

    public static class ObjectFactory
    {
        public static Func<UiPage> makeCreator(PageCreator creator) => creator.create;
    }

    /// <summary>Keeps which page (type or creator) fills which slot of the settings dialog of a label.</summary>
    public static class SettingsPageFactory
    {
        public sealed class Entry
        {
            public bool Flag1, Flag2;
            public string Label;
            public SettingsPageType Slot;
            public Type PageType;
            public Func<UiPage> Creator;
            public UiPage make() => Creator != null ? Creator() : (UiPage)Activator.CreateInstance(PageType, true);
        }
        static readonly List<Entry> entries_ = new List<Entry>();

        public static void add(bool flag1, string label, SettingsPageType slot, bool flag2, Type page_type)
            => add(new Entry { Flag1 = flag1, Label = label, Slot = slot, Flag2 = flag2, PageType = page_type });
        public static void add(bool flag1, string label, SettingsPageType slot, bool flag2, Func<UiPage> creator)
            => add(new Entry { Flag1 = flag1, Label = label, Slot = slot, Flag2 = flag2, Creator = creator });
        /// <summary>A later registration of the same label and slot replaces the earlier one.</summary>
        static void add(Entry e) { entries_.RemoveAll(o => o.Label == e.Label && o.Slot == e.Slot); entries_.Add(e); }
        public static IEnumerable<string> getLabels() => entries_.Select(e => e.Label).Distinct();
        public static IEnumerable<Entry> getEntries(string label) => entries_.Where(e => e.Label == label).OrderBy(e => e.Slot);
    }

    /// <summary>A dialog form: onInitialize, hooked handlers and updateDependencies on load; OK/Apply validate and apply.</summary>
    public class UiSimpleDialog : Form
    {
        internal readonly EventGate gate_;
        bool initialized_;
        public UiSimpleDialog() { gate_ = new EventGate(handleInternalEvents); AutoScroll = true; }

        public bool IsInDesigner => LicenseManager.UsageMode == LicenseUsageMode.Designtime || (Site != null && Site.DesignMode);
        public virtual void onInitialize() { }
        public virtual void updateDependencies() { }
        public virtual bool isValid() => true;
        public virtual bool apply() => true;
        public virtual void reset() { }
        protected virtual UiButton getBtnOk() => null;
        protected virtual UiButton getBtnCancel() => null;
        protected virtual UiButton getBtnApply() => null;

        protected virtual bool handleInternalEvents(bool subscribe)
        {
            hook(getBtnOk(), onOk, subscribe);
            hook(getBtnCancel(), onCancel, subscribe);
            hook(getBtnApply(), onApply, subscribe);
            return true;
        }
        protected static void hook(Control c, EventHandler h, bool subscribe)
        {
            if (c == null) return;
            if (subscribe) c.Click += h; else c.Click -= h;
        }
        protected override void OnLoad(EventArgs e)
        {
            if (!IsInDesigner && !initialized_)
            {
                initialized_ = true;
                using (new DisableEventScope(this)) onInitialize();
                gate_.hook(true);
                updateDependencies();
            }
            base.OnLoad(e);
        }
        // A dialog and its pages open at their top, wherever the focus given on showing scrolled them.
        protected override void SetVisibleCore(bool value) { base.SetVisibleCore(value); if (value) toTop(this); }
        static void toTop(Control c) { if (c is ScrollableControl s && s.AutoScroll) s.AutoScrollPosition = Point.Empty; foreach (Control k in c.Controls) toTop(k); }
        public void setTitle(string title) => Text = title;
        protected void onOk(object sender, EventArgs e)
        {
            if (!isValid() || !apply()) return;
            DialogResult = DialogResult.OK;
            Close();
        }
        protected void onCancel(object sender, EventArgs e) { DialogResult = DialogResult.Cancel; Close(); }
        protected void onApply(object sender, EventArgs e) { if (isValid() && apply()) updateDependencies(); }
        protected void onReset(object sender, EventArgs e)
        {
            using (new DisableEventScope(this)) { reset(); updateDependencies(); }
        }
        protected void onPartPostInit(object sender, PartPostInitEventArgs e) => UiTabs.postInit(e);

        public new class DisableEventScope : UiUserControl.DisableEventScope
        {
            public DisableEventScope(UiSimpleDialog d) : base(d?.gate_) { }
        }
    }

    /// <summary>A dialog on a subject, with local OK/Apply/Cancel/Close buttons.</summary>
    public class UiSubjectDialog : UiSimpleDialog
    {
        protected virtual UiButton getBtnLocalOk() => null;
        protected virtual UiButton getBtnLocalApply() => null;
        protected virtual UiButton getBtnLocalCancel() => null;
        protected virtual UiButton getBtnLocalClose() => null;
        public virtual void prepareToClose() { }
        public virtual bool canHandleShortcut(Shortcut key) => false;

        protected override bool handleInternalEvents(bool subscribe)
        {
            hook(getBtnLocalOk(), onOk, subscribe);
            hook(getBtnLocalApply(), onApply, subscribe);
            hook(getBtnLocalCancel(), onCancel, subscribe);
            hook(getBtnLocalClose(), onCancel, subscribe);
            return base.handleInternalEvents(subscribe);
        }
        protected override void OnFormClosing(FormClosingEventArgs e) { prepareToClose(); base.OnFormClosing(e); }
    }

    /// <summary>
    /// The settings dialog of a label: makes the registered pages, shows them as tabs, hands them the
    /// subject/process and runs their lifecycle; OK, Apply and Run reach the pages' overrides.
    /// </summary>
    public unsafe class UiSettingsDialog : UiSimpleDialog
    {
        protected internal Panel panel_2_, m_contentPanel;
        protected internal UiButton btn_ok_, btn_cancel_, btn_apply_, btn_run_;
        protected internal TabControl tab_ctrl_;
        readonly List<UiPage> pages_ = new List<UiPage>();
        NamedSubject* subject_;
        ProcessSubject* process_;
        UiPage active_;
        bool uncertainty_cmd_;

        public UiSettingsDialog()
        {
            m_contentPanel = new Panel { Name = "m_contentPanel", Dock = DockStyle.Fill };
            tab_ctrl_ = new TabControl { Name = "tab_ctrl_", Dock = DockStyle.Fill };
            m_contentPanel.Controls.Add(tab_ctrl_);
            panel_2_ = new FlowLayoutPanel { Name = "panel_2_", Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            btn_cancel_ = new UiButton { Name = "btn_cancel_", Text = "Cancel" };
            btn_ok_ = new UiButton { Name = "btn_ok_", Text = "OK" };
            btn_apply_ = new UiButton { Name = "btn_apply_", Text = "Apply", Enabled = false };
            btn_run_ = new UiButton { Name = "btn_run_", Text = "Run" };
            panel_2_.Controls.AddRange(new Control[] { btn_cancel_, btn_ok_, btn_apply_, btn_run_ });
            Controls.Add(m_contentPanel);
            Controls.Add(panel_2_);
            ClientSize = new Size(560, 620);
            tab_ctrl_.SelectedIndexChanged += (s, e) => activatePage();
        }
        public UiSettingsDialog(string label, NamedSubject* subject, ProcessSubject* process) : this()
        {
            Text = label;
            subject_ = subject;
            process_ = process;
            foreach (SettingsPageFactory.Entry entry in SettingsPageFactory.getEntries(label))
                addPage(entry.make(), entry.Slot.ToString().Substring(2));
        }

        public NamedSubject* getSubject() => subject_;
        public ProcessSubject* getProcess() => process_;
        public int getNoPages() => pages_.Count;
        public UiPage getPageAt(int index) => pages_[index];
        public void setEnableAt(int index, bool enable) => pages_[index].Enabled = enable;
        public void setEnableOnOk(bool enable) => btn_ok_.Enabled = enable;
        public void setEnableOnApply(bool enable) => btn_apply_.Enabled = enable;
        public void setModified(bool modified) => btn_apply_.Enabled = modified;
        /// <summary>Hands the dialog the subject and process it works on, when it was made without them.</summary>
        public void setSubject(NamedSubject* subject, ProcessSubject* process) { subject_ = subject; process_ = process; }

        /// <summary>
        /// A user's edit on any control of the dialog (typing, ticking, picking: a change on the
        /// control that has the focus) marks the dialog modified, as the host's controls do.
        /// </summary>
        void watchEdits(Control c)
        {
            EventHandler edited = (s, e) => { if (((Control)s).ContainsFocus) setModified(true); };
            if (c is TextBoxBase || c is ComboBox) c.TextChanged += edited;
            if (c is ComboBox cx) cx.SelectedIndexChanged += edited;
            if (c is ListBox lb) lb.SelectedIndexChanged += edited;
            if (c is CheckBox cb) cb.CheckedChanged += edited;
            if (c is RadioButton rb) rb.CheckedChanged += edited;
            if (c is NumericUpDown ud) ud.ValueChanged += edited;
            if (c is DataGridView g) g.CellValueChanged += (s, e) => edited(s, e);
            c.ControlAdded += (s, e) => watchEdits(e.Control);
            foreach (Control k in c.Controls) watchEdits(k);
        }
        public bool isUncertaintyCmd() => uncertainty_cmd_;
        public void setUncertaintyCmd(bool b) => uncertainty_cmd_ = b;

        public void addPage(UiPage page, string title)
        {
            pages_.Add(page);
            page.Dock = DockStyle.Fill;
            TabPage tab = new TabPage(string.IsNullOrEmpty(page.Text) ? title : page.Text);
            tab.Controls.Add(page);
            tab_ctrl_.TabPages.Add(tab);
        }

        protected override UiButton getBtnOk() => btn_ok_;
        protected override UiButton getBtnCancel() => btn_cancel_;
        protected override UiButton getBtnApply() => btn_apply_;
        protected override bool handleInternalEvents(bool subscribe)
        {
            hook(btn_run_, onRun, subscribe);
            return base.handleInternalEvents(subscribe);
        }

        /// <summary>Per page: createControls, onInitialize, handleInternalEvents(true), reset (loads the process's settings); on load then updateDependencies, updateDialog.</summary>
        public override void onInitialize()
        {
            // Without pages the empty content panel gives way to the dialog's own controls.
            m_contentPanel.Visible = pages_.Count > 0 || m_contentPanel.Controls.Count > 1;
            foreach (UiPage p in pages_) { p.initializePart(); p.reset(); p.updateTitle(); }
            activatePage();
            watchEdits(m_contentPanel);
        }
        public override void updateDependencies() => refreshPages();
        void refreshPages()
        {
            for (int i = 0; i < pages_.Count; i++)
            {
                pages_[i].updateDependencies();
                pages_[i].updateDialog();
                setEnableAt(i, pages_[i].canBeActive());
            }
        }
        void activatePage()
        {
            int i = tab_ctrl_.SelectedIndex;
            UiPage next = i >= 0 && i < pages_.Count ? pages_[i] : null;
            if (next == active_ || !pages_.All(p => p.isInitialized())) return;
            active_?.deActivate();
            active_ = next;
            active_?.activate();
        }

        public override bool isValid() => pages_.All(p => p.isValid());
        public override bool apply()
        {
            if (!pages_.All(p => p.apply())) return false;
            setModified(false);
            return true;
        }
        public override void reset() { foreach (UiPage p in pages_) p.reset(); }

        /// <summary>Applies the pages, then marks the process as run.</summary>
        public virtual bool run()
        {
            if (!isValid() || !apply()) return false;
            if (process_ != null) process_->has_been_run_ = 1;
            // A run process can be accepted; pages that still drive OK do so in refreshPages.
            setEnableOnOk(true);
            refreshPages();
            return true;
        }
        protected void onRun(object sender, EventArgs e) => run();

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            active_?.deActivate();
            foreach (UiPage p in pages_) p.prepareToClose();
            base.OnFormClosing(e);
        }
    }

    /// <summary>The settings dialog of a process.</summary>
    public unsafe class UiProcessSettingsDialog : UiSettingsDialog
    {
        public UiProcessSettingsDialog() { }
        public UiProcessSettingsDialog(string label, ProcessSubject* process) : base(label, (NamedSubject*)process, process) { }
    }

    /// <summary>A process settings dialog whose content is a case selector and part tabs.</summary>
    public class CaseProcessDialog : UiProcessSettingsDialog
    {
        protected internal UiTabs tabs_ = new UiTabs { Name = "tabs_", Dock = DockStyle.Fill };
        protected internal UiBitmapComboBox cb_porosity_type_ = new UiBitmapComboBox { Name = "cb_porosity_type_", Dock = DockStyle.Top };
        protected internal Label lbl_analyzerlist_ = new Label { Name = "lbl_analyzerlist_", Dock = DockStyle.Top };
        public CaseProcessDialog()
        {
            m_contentPanel.Controls.Remove(tab_ctrl_);
            m_contentPanel.Controls.AddRange(new Control[] { tabs_, cb_porosity_type_, lbl_analyzerlist_ });
        }
        public override bool isValid() => tabs_.isValid() && base.isValid();
        public override bool apply() => tabs_.apply() && base.apply();
        public override void reset() { tabs_.reset(0); base.reset(); }
        public override void updateDependencies() { base.updateDependencies(); tabs_.updateDependencies(); }
        /// <summary>The case style the process works with (default settings on first use); null without a process.</summary>
        public unsafe Style* getCaseStyle() { ProcessSubject* p = getProcess(); return p == null ? null : Engine.part<Style>(p, "case"); }
        /// <summary>The pillar grid of the process's model; null without a process.</summary>
        public unsafe PillarGridSubject* getPillarGridSubject() { ModelProcess* m = Module1.getModelProcess(getProcess()); return m == null ? null : m->getPillarGridSubject(); }
    }

    /// <summary>Tabs holding parts; a part is initialised when first shown or at endDelayedInitialization.</summary>
    public class UiTabs : UiFlexibleTabCtrl
    {
        readonly List<UiTabPage> all_ = new List<UiTabPage>();
        bool invisible_when_disable_, adding_, updating_;
        public event EventHandler changed_, selected_index_changed_;

        public UiTabPage ActiveTab { get => SelectedTab as UiTabPage; set { if (value != null) SelectedTab = value; } }

        public override void addPart(UiPart part, string bitmap_id = null, UiTabPage.IsActive is_active = null)
        {
            UiTabPage tab = new UiTabPage(part, bitmap_id, is_active);
            all_.Add(tab);
            // Mono selects the first page inside Add; its part waits, like the others, for the owner.
            adding_ = true;
            try { TabPages.Add(tab); } finally { adding_ = false; }
            // Deferred, so handlers the owner subscribes after adding its parts see the first one.
            if (SelectedTab == tab && IsHandleCreated) BeginInvoke((Action)(() => initPart(SelectedTab as UiTabPage)));
        }
        public int getNoRealControls() => all_.Count;
        public UiPart getPartAt(int index) => all_[index].part_;
        public void setInvisibleWhenDisable(bool b) { invisible_when_disable_ = b; updateIsActive(); }
        public void setEnableRealAt(int index, bool enable)
        {
            UiTabPage tab = all_[index];
            tab.Enabled = enable;
            bool show = enable || !invisible_when_disable_;
            if (show && !TabPages.Contains(tab))
                TabPages.Insert(all_.Take(index).Count(t => TabPages.Contains(t)), tab);
            else if (!show && TabPages.Contains(tab))
                TabPages.Remove(tab);
            if (!updating_) showSelected();
        }
        /// <summary>
        /// Initialises and shows the part on the selected tab: inserting or removing tabs can put
        /// another part there without a selection change.
        /// </summary>
        void showSelected()
        {
            if (!IsHandleCreated || !(SelectedTab is UiTabPage tab)) return;
            initPart(tab);
            tab.Show();
            tab.part_.Show();
        }
        public bool isEnabledRealAt(int index) => all_[index].Enabled;
        public bool isVisibleRealAt(int index) => TabPages.Contains(all_[index]);
        public int getActiveRealIndex() => all_.IndexOf(SelectedTab as UiTabPage);
        public int getActiveTabIndex() => SelectedIndex;
        public void setActiveTabIndex(int index) { if (index >= 0 && index < TabPages.Count) SelectedIndex = index; }

        public void updateIsActive()
        {
            updating_ = true;
            try
            {
                for (int i = 0; i < all_.Count; i++)
                {
                    UiTabPage t = all_[i];
                    setEnableRealAt(i, (t.is_active_ == null || t.is_active_()) && t.part_.canBeActive());
                }
            }
            finally { updating_ = false; }
            showSelected();
        }
        public override void endDelayedInitialization() { foreach (UiTabPage t in all_) initPart(t); }
        /// <summary>Updates every initialised part; with all false only the tabs themselves, whose parts are left to the caller (a part on a tab calls it).</summary>
        public void updateDependencies(bool all = true)
        {
            if (all) foreach (UiPart p in parts()) p.updateDependencies();
        }
        public bool isValid() => parts().All(p => p.isValid());
        public bool apply() => parts().All(p => p.apply());
        public void reset(int what) { foreach (UiPart p in parts()) p.reset(what); }
        IEnumerable<UiPart> parts() => all_.Select(t => t.part_).Where(p => p.isInitialized());

        void initPart(UiTabPage tab)
        {
            if (tab == null || tab.part_.isInitialized()) return;
            // The part on the selected tab is shown when it initialises, as its tab shows it.
            if (tab == SelectedTab) tab.Show();
            raisePartPostInit(tab.part_);
            if (!tab.part_.isInitialized()) { tab.part_.initializePart(); tab.part_.updateDependencies(); }
        }
        internal static void postInit(PartPostInitEventArgs e)
        {
            if (!(e.getPart() is UiPart p)) return;
            p.initializePart();
            p.reset(0);
            p.updateDependencies();
        }
        internal void raiseChanged(UiPart part) => changed_?.Invoke(part, EventArgs.Empty);
        protected override void OnCreateControl() { base.OnCreateControl(); if (SelectedIndex >= 0 && SelectedIndex < TabCount) initPart(SelectedTab as UiTabPage); }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (!adding_) initPart(SelectedTab as UiTabPage);
            base.OnSelectedIndexChanged(e);
            if (SelectedTab is UiTabPage page && page.part_ != null) page.part_.AutoScrollPosition = Point.Empty;
            selected_index_changed_?.Invoke(this, e);
        }
    }

    public class UiTabPage : TabPage
    {
        public delegate bool IsActive();
        internal readonly UiPart part_;
        internal readonly IsActive is_active_;
        public readonly string bitmap_id_;
        public UiTabPage() { }
        // A part comes into view at its top, wherever the focus scrolled it while it was set up.
        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); if (Visible && part_ != null) part_.AutoScrollPosition = Point.Empty; }
        public UiTabPage(UiPart part, string bitmap_id, IsActive is_active)
        {
            part_ = part; bitmap_id_ = bitmap_id; is_active_ = is_active;
            Text = string.IsNullOrEmpty(part.Text) ? Words.of(Regex.Replace(part.GetType().Name, "Part$", "")) : part.Text;
            part.Dock = DockStyle.Fill;
            Controls.Add(part);
        }
    }

    public enum TooltipType
    {
        All, Bitmap, Body, Bullet, Caption, Dbms, Description, Edit, Expandable, Explorer, Function, Generic, HELP_0, HELP_BUTTON,
        Head, Header, Heading, Help, HighlightedText, Html, INFORMATION, ITEM, Icon, Image, ImePath, Information, Item, ItemBitmap,
        ItemText, Large, LargeImage, Line, Link, Multi, MultilineSpecifiedAsIs, NoIcon, Normal, Ole, Picture, PlainText, Prompt, Rich,
        RichText, SHORT_SUPPORTING_INFO_COMPLEX, SHORT_SUPPORTING_INFO_SIMPLE, Separator, Simple, Single, Standard, String, Super,
        SuperTip, TABLE_TYPE_BALLOON, TABLE_TYPE_HEADER, TEXT, TITLE, TOOLTIP, TOOLTIP_BOLD, TOOLTIP_TEXT, TOOLTIP_TITLE,
        TTI_TEXTSHORT_BITMAP_USE, TTI_TEXT_GOOD_PRACTICE, TTI_TEXT_USE, TTT_TITLE, TT_BIT, TT_HEADER, TT_TEXT, Text, Tip, Title,
        TitleText, Title_Function, ToolTip, ToolTipBody, ToolTipTitle, TooltipInfoBitmap, TooltipInfoCaption, TooltipInfoHeader, Top,
        UiTooltip, UiTooltipSeparator, Warning, WrappedText, tip_explanation, tip_help
    }

    /// <summary>One line (title, text, bitmap, ...) of a control's tooltip.</summary>
    public class TooltipInfo
    {
        public TooltipType ItemType { get; set; }
        public string Text { get; set; }
        public string BitmapId { get; set; }
        public bool UseReplacementColor { get; set; }
        public string ToolTipText { get; set; }
        public string ToolTipTitle { get; set; }
        public string ImePathValue { get; set; }
        public string GUID { get; set; }
        public string ElementName { get; set; }
        internal string text() => Text ?? ToolTipText ?? ToolTipTitle;
    }

    public class TooltipInfoList : List<TooltipInfo>
    {
        public void Reset() => Clear();
    }

    /// <summary>Keeps the tooltip lines of each control and shows their texts as a WinForms tooltip after EndInit.</summary>
    public class UiTooltipProvider : Component, ISupportInitialize
    {
        readonly Dictionary<Control, TooltipInfoList> tips_ = new Dictionary<Control, TooltipInfoList>();
        readonly ToolTip tip_ = new ToolTip();
        public UiTooltipProvider() { }
        public UiTooltipProvider(IContainer container) { container?.Add(this); }
        public Control Parent { get; set; }
        public UiDialogHelper Helper { get; private set; }
        public void setHelper(UiDialogHelper helper) => Helper = helper;

        public TooltipInfoList GetTooltip(Control control)
        {
            if (!tips_.TryGetValue(control, out TooltipInfoList list)) tips_[control] = list = new TooltipInfoList();
            return list;
        }
        public void BeginInit() { }
        public void EndInit()
        {
            foreach (KeyValuePair<Control, TooltipInfoList> t in tips_)
                tip_.SetToolTip(t.Key, string.Join(Environment.NewLine, t.Value.Select(i => i.text()).Where(s => !string.IsNullOrEmpty(s))));
        }
        protected override void Dispose(bool disposing) { if (disposing) tip_.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>Subject-list filter masks of the dialogs: what a subject tree lists and leaves out.</summary>
    public static class Dialog
    {
        public const uint FAULT_LIST = 0x1, TREND_LIST = 0x2, MANAGE_COMPONENT = 0x100;
    }

    /// <summary>Dialog helpers: control activity, the shared tooltip, status colours.</summary>
    public class ClrDialogHelper
    {
        public enum ApplyStage { FINISH_PAGE_1 }
        static UiToolTip tool_tip_;
        public static bool isActive(Control c) => c != null && c.Enabled;
        public static UiToolTip getToolTip() => tool_tip_ ?? (tool_tip_ = new UiToolTip());
        public static void setToolTip(Control c, string text) => getToolTip().SetToolTip(c, text);
        static uint rgb(Color c) => (uint)ColorTranslator.ToWin32(c);
        public static uint hpd() => rgb(SystemColors.Control);
        public static uint hmd() => rgb(SystemColors.ControlText);
        public static uint hpc() => rgb(Color.Orange);
        public static uint hpb() => rgb(Color.Red);
        public static uint hpa() => rgb(Color.ForestGreen);
        public static uint hoz() => rgb(Color.White);
        public static uint hov() => rgb(SystemColors.Info);
        /// <summary>Whether the control edits keys itself (so they are not passed on).</summary>
        public static bool dsh(Control c) => c is TextBoxBase || c is ComboBox || c is UpDownBase;
    }

    /// <summary>What a part's getHelper() hands out.</summary>
    public class UiDialogHelper
    {
        internal static readonly UiDialogHelper instance_ = new UiDialogHelper();
        public UiToolTip getToolTip() => ClrDialogHelper.getToolTip();
    }
}
namespace UiBaseDialogs_NS.cli { }
