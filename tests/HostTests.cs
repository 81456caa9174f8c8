/*
 * Checks the host behaviour the pages rely on: Apply enabling, table cell types, validation of
 * empty cells and missing methods, and the labels in the surface list. It also covers command
 * routing to the active process, part initialization after a method switch, the height-along
 * choices, and the lists of project items and workflow commands. Dialogs come from JobTests.Open
 * by label and are shown before use. Tests that change the static drop-site selection or the
 * active and edit processes restore them in finally, so the other tests see the original values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UiBase_NS;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using USP_NS;
using Xunit;

/// <summary>The host's part as the pages rely on it: its lists show the project, its controls behave as the host's do.</summary>
public unsafe class HostTests
{
    static HostTests() { Project.make(); UiSubjectProcessesDomain.integrate(); }

    static UiSettingsDialog Show(string label) { UiSettingsDialog d = JobTests.Open(label); d.Show(); return d; }
    static T Page<T>(UiSettingsDialog d) => Enumerable.Range(0, d.getNoPages()).Select(d.getPageAt).OfType<T>().Single();
    static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));
    static void Click(Control c) => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
    /// <summary>
    /// Only a ComboBox or a ListBox is handled; any other ListControl fails the cast to ListBox,
    /// and each item is read through ToString.
    /// </summary>
    static string[] Items(ListControl c) => ((System.Collections.IList)(c is ComboBox cb ? (object)cb.Items : ((ListBox)c).Items)).Cast<object>().Select(o => o.ToString()).ToArray();

    [Fact]
    public void TypingOnAPageEnablesApply()
    {
        using (var d = Show("EKP_OPERATIONS_LABEL"))
        {
            EkpSettingsPage page = Page<EkpSettingsPage>(d);
            // The page's tab is selected first; Apply starts disabled, is enabled by typing into
            // the focused box, and is disabled again after a successful apply.
            d.tab_ctrl_.SelectedTab = (TabPage)page.Parent;
            Assert.False(d.btn_apply_.Enabled);
            page.ed_default_height_.Focus();
            page.ed_default_height_.Text = "25";
            Assert.True(d.btn_apply_.Enabled);
            Assert.True(d.apply());
            Assert.False(d.btn_apply_.Enabled);
        }
    }

    [Fact]
    public void ACellMadeInATableColumnStaysInItSoTheErosionColumnHoldsTicks()
    {
        using (var d = Show("MSZ_OPERATIONS_LABEL"))
        {
            LayeringTable table = Page<MszZonesPage>(d).tbl_table_;
            // ITEM_USE_EROSION is cast to the column index; row 0's cell in that column must be a
            // check box cell under the "Use erosion" header.
            Assert.IsType<DataGridViewCheckBoxCell>(table.Rows[0].Cells[(int)table.ITEM_USE_EROSION]);
            Assert.Equal("Use erosion", table.Columns[(int)table.ITEM_USE_EROSION].HeaderText);
        }
    }

    [Fact]
    public void AnEmptyContactCellIsUnsetSoTheContactsPageRefusesIt()
    {
        using (var d = Show("MCO_OPERATIONS_LABEL"))
        {
            McoSettingsPage page = Page<McoSettingsPage>(d);
            // Adding a row leaves the page valid; blanking row 1, column 3 must then make isValid
            // false.
            Click(page.btn_list_add_);
            Assert.True(page.isValid());
            page.tbl_table_.setString(1, 3, "");
            Assert.False(page.isValid());
        }
    }

    [Fact]
    public void SurfaceListKeepsTheSurfaceNameBesideItsHorizonType()
    {
        NamedSubject* selection = UiDropSite.selection_;
        // The first surface subject that the project can find by id becomes the drop-site
        // selection, and the previous one is restored in finally.
        UiDropSite.selection_ = (NamedSubject*)Engine.objectsOf(typeof(SurfaceSubject)).First(s => Project.project_->find(((SurfaceSubject*)s)->identifyable_.id_) != null);
        try
        {
            using (var d = Show("SGR_OPERATIONS_LABEL"))
            {
                SgrExecuteInputPart part = All(d).OfType<SgrExecuteInputPart>().Single();
                Click(part.btn_row_append_);
                // The appended entry shows the surface's name followed by its horizon type in
                // brackets.
                Assert.Equal(new[] { "Top surface (GAP)" }, Items(part.list_surface_list_));
            }
        }
        finally { UiDropSite.selection_ = selection; }
    }

    [Fact]
    public void SurfaceOperationsGoToTheActiveProcess()
    {
        // The current active and edit processes are saved so finally can put them back after the
        // test points them at two new processes.
        ProcessSubject* active = UiActions.getActiveProcess(), edit = UiActions.getEditProcess();
        var surface = (ProcessSubject*)Engine.subject<MakeSurfaceProcess>("surface edit");
        var pillars = (ProcessSubject*)Engine.subject<EditPillarProcess>("pillar edit");
        UiActions.setActiveProcess(surface);
        UiActions.setEditProcess(pillars);
        try
        {
            // onCommand returns true, and the refresh command is recorded on the active surface
            // process only; the pillar edit process's operation list stays empty.
            Assert.True(UiActions.getRegistered().OfType<EditSurfaceActions>().Single().onCommand(cmdID.ID_EDITSURFACE_REFRESH));
            Assert.Equal(cmdID.ID_EDITSURFACE_REFRESH, *UiActions.getOperations(surface)->at(0));
            Assert.Equal(0u, UiActions.getOperations(pillars)->size());
        }
        finally { UiActions.setActiveProcess(active); UiActions.setEditProcess(edit); }
    }

    [Fact]
    public void FaciesModellingWithoutAMethodIsRefused()
    {
        using (var d = Show("EMPTY_RESULTS_LABEL"))
        {
            Interpolate3StylePart part = All(d).OfType<Interpolate3StylePart>().First();
            Assert.True(d.isValid());
            // The SelectedIndex change is made while the part's events are disabled, and the
            // disposable returned re-enables them at the end of the statement; validation then
            // fails with no method chosen.
            using (part.disableEvents()) part.cb_method_.SelectedIndex = -1;
            Assert.False(d.isValid());
        }
    }

    [Fact]
    public void AfterAMethodSwitchThePartOnTheSelectedTabIsReady()
    {
        using (var d = Show("EMPTY_RESULTS_LABEL"))
        {
            Interpolate3StylePart part = All(d).OfType<Interpolate3StylePart>().First();
            // The dialog tab that contains the part is selected, so the part is on the visible tab
            // during the method switches.
            d.tab_ctrl_.SelectedTab = d.tab_ctrl_.TabPages.Cast<TabPage>().Single(t => All(t).Contains(part));
            // Indices 1 to Count-1 are tried, and index 0 is skipped; after each switch the UiPart
            // on the inner selected tab must be initialized, with the method's text as the failure
            // message.
            foreach (int i in Enumerable.Range(1, part.cb_method_.Items.Count - 1))
            {
                part.cb_method_.SelectedIndex = i;
                // When the inner tab control has no selected tab, or it is not a UiTabPage,
                // nothing is checked for that method.
                if (part.tabs_.SelectedTab is UiTabPage tab)
                    Assert.True(tab.Controls.OfType<UiPart>().Single().isInitialized(), part.cb_method_.Text);
            }
        }
    }

    [Fact]
    public void HeightAlongOffersTheHostsChoicesAndIsKept()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("msz-height");
        Project.open(p);
        using (var d = new UiProcessSettingsDialog("MSZ_OPERATIONS_LABEL", p))
        {
            d.Show();
            MszZonesPage page = Page<MszZonesPage>(d);
            Assert.Equal(new[] { "VERTICAL", "ALONG_PILLARS" }, Items(page.cb_height_along_));
            page.cb_height_along_.setValue((int)geoEnums.HeightAlong.ALONG_PILLARS);
            Assert.True(d.apply());
        }
        // After the apply and dispose, the layering style read from the process itself must hold
        // ALONG_PILLARS.
        Assert.Equal(geoEnums.HeightAlong.ALONG_PILLARS, Module1.getLayeringStyleEx(p, false)->getHeightAlong());
    }

    [Fact]
    public void ListsShowTheProject()
    {
        using (var d = Show("GRI_OPERATIONS_LABEL"))
        {
            GriFaultsPage page = Page<GriFaultsPage>(d);
            d.tab_ctrl_.SelectedTab = (TabPage)page.Parent;
            // The faults page lists the project's two faults in order once its tab is selected.
            Assert.Equal(new[] { "Fault A", "Fault B" }, page.tree_fault_list_.Nodes.Cast<TreeNode>().Select(n => n.Text));
        }
        using (var d = new DataAnalysisDialog())
        {
            d.Show();
            // The property list must hold Facies and Porosity, while the facies list holds Facies
            // but not Porosity.
            Assert.Subset(new HashSet<string>(Items(d.cb_property_list_)), new HashSet<string> { "Facies", "Porosity" });
            Assert.Contains("Facies", Items(d.cb_facies_list_));
            Assert.DoesNotContain("Porosity", Items(d.cb_facies_list_));
        }
    }

    [Fact]
    public void WorkflowFunctionTreesListTheHostsCommands()
    {
        using (var d = new WorkFlowDialog())
        {
            d.Show();
            WorkFlowDialogCmdPart part = All(d).OfType<WorkFlowDialogCmdPart>().Single();
            Assert.Equal(new[] { "Copy", "Rename", "Delete" }, part.tree_utility_.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Contains("Make grid", part.tree_process_.Nodes.Cast<TreeNode>().Select(n => n.Text));
            // With the first process node selected and setFunctionList(2) called, the selected
            // command must be named Make grid.
            part.tree_process_.SelectedNode = part.tree_process_.Nodes[0];
            part.setFunctionList(2);
            Assert.Equal("Make grid", new string(Module1.getCmdName(part.getSelectedExeCmd())));
        }
    }
}
