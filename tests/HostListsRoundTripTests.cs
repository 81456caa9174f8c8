/*
 * Checks that what the host's lists and tables hold is kept across a second opening: variograms
 * per zone in the data analysis dialog, the variables picked for a workflow's Copy command, and
 * pattern codes reordered by a move. Private fields of designer base types are reached through
 * reflection. Dialogs that open from a table row are found among Application.OpenForms. The class
 * implements IDisposable, so xUnit calls Dispose after each test: it clears the workflow and gives
 * porosity a freshly allocated analysis style.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UiBaseControls_NS;
using USP_NS;
using Xunit;

/// <summary>What the host's lists and tables hold is kept: the data analysis per zone of the property's grid, a workflow command's variables, a pattern's remapped codes.</summary>
public unsafe class HostListsRoundTripTests : IDisposable
{
    static HostListsRoundTripTests() { UiSubjectProcessesDomain.integrate(); Project.make(); }
    // The project's workflow and porosity analysis are left as they were for the other tests.
    public void Dispose() { Module1.CmdArray_clear(Module1.getWorkflow()); Module1.setDataAnalysisStyle(Project.porosity_, Engine.alloc<DataAnalysisStyle>()); }

    static void Click(Control c) => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });

    /// <summary>The data analysis dialog as the example opens it, on the project's porosity.</summary>
    static DataAnalysisDialog Analysis()
    {
        var dialog = new DataAnalysisDialog();
        dialog.Show();
        // Selects the property list entry whose Subject is the project's porosity; Single throws
        // if none or more than one entry holds it.
        dialog.cb_property_list_.setSelected(Enumerable.Range(0, dialog.cb_property_list_.getSize()).Single(i => ((UiListEntry)dialog.cb_property_list_.Items[i]).Subject == Project.porosity_));
        return dialog;
    }
    /// <summary>The variogram the tab shows (made again for each zone shown).</summary>
    static DAVariogramPart Variogram(DataAnalysisDialog dialog)
    {
        // Tab 4 holds the variogram main part, and its tab page is made active before the inner
        // tab control is read from the private variogram_parts_ field of the designer base type.
        var main = (DAVariogramMainPart)dialog.tabs_.getPartAt(4);
        dialog.tabs_.ActiveTab = (UiBaseDialogs_NS.UiTabPage)main.Parent;
        var pages = (TabControl)typeof(DAVariogramMainPart_Design).GetField("variogram_parts_", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
        // The first control of the first inner tab page is the variogram part; callers fetch it
        // again after each zone change.
        return (DAVariogramPart)pages.TabPages[0].Controls[0];
    }

    [Fact]
    public void DataAnalysisKeepsAVariogramPerZoneOfThePropertysGrid()
    {
        using (var dialog = Analysis())
        {
            // Zones are turned on, then two passes run: the first edits the zone shown at the
            // start, and the second moves to the next zone first; leave-unchanged is clicked
            // before each range is typed.
            Click(dialog.chk_use_zones_);
            foreach (string range in new[] { "100", "200" })
            {
                if (range == "200") Click(dialog.btn_zone_next_);
                Click(dialog.btn_leave_unchanged_);
                Variogram(dialog).ed_major_range_.Text = range;
            }
            dialog.btn_local_ok_.PerformClick();
        }
        using var again = Analysis();
        // The reopened dialog first shows the zone edited last, Middle with 200; after going to
        // the first zone it must show Upper with the 100 typed in the first pass.
        var middle = (again.cb_zone_list_.Text, Variogram(again).getMajorRange());
        Click(again.btn_zone_first_);
        Assert.Equal((("Middle", 200.0), "Upper", 100.0), (middle, again.cb_zone_list_.Text, Variogram(again).getMajorRange()));
    }

    /// <summary>
    /// Reads a private field of InitVariablesListDialog_Design by name; the cast throws if the
    /// field holds another type.
    /// </summary>
    static T Field<T>(object o, string name) => (T)typeof(InitVariablesListDialog_Design).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
    /// <summary>The variables list of the workflow's first row, as a double-click on the row opens it.</summary>
    static InitVariablesListDialog Variables(WorkFlowDialog workflow)
    {
        // Opening row 0's dialog shows the variables list, found as the single visible
        // InitVariablesListDialog among the open forms.
        workflow.work_flow_.openDialogAt(0);
        return Application.OpenForms.OfType<InitVariablesListDialog>().Single(d => d.Visible);
    }

    [Fact]
    public void WorkflowCopyKeepsItsPickedVariablesByName()
    {
        using (var workflow = new WorkFlowDialog())
        {
            workflow.Show();
            workflow.work_flow_.InsertAction((BaseCmd*)Project.commands_[0]); // Copy
            var dialog = Variables(workflow);
            // One column and one row are added, so the table has room for the two picks made next.
            Field<Button>(dialog, "btn_col_append_").PerformClick();
            Field<Button>(dialog, "btn_row_append_").PerformClick();
            var table = Field<UiInitVariablesListTable>(dialog, "tbl_table_");
            // The button in column 1 takes the static drop-site selection: facies on row 0,
            // porosity on row 1.
            foreach (var (row, subject) in new[] { (0, (IntPtr)Project.facies_), (1, (IntPtr)Project.porosity_) })
            {
                UiDropSite.selection_ = (NamedSubject*)subject;
                table.onClickedButtonRowCol(row, 1);
            }
            UiDropSite.selection_ = null;
            Field<Button>(dialog, "btn_ok_").PerformClick();
            workflow.btn_local_ok_.PerformClick();
            // closeAll closes the dialogs opened from the workflow's rows before the workflow
            // dialog is disposed.
            workflow.work_flow_.closeAll();
        }
        using var again = new WorkFlowDialog();
        again.Show();
        var shown = Field<UiInitVariablesListTable>(Variables(again), "tbl_table_");
        // A fresh workflow dialog must show the picks by name: Facies as the header of column 2
        // and Porosity in row 1, column 2.
        Assert.Equal(("Facies", "Porosity"), (shown.Columns[2].HeaderText, shown.getString(1, 2)));
        again.work_flow_.closeAll();
    }

    [Fact]
    public void PatternKeepsTheCodesRemappedByAMoveAsShown()
    {
        MPFaciesPatternSubject* s = Engine.subject<MPFaciesPatternSubject>("MPFP_SUBJECT_LABEL");
        Project.open(s);
        // Every project code is copied into the pattern's from-list before the dialog opens, so
        // the table has a row per code.
        for (uint i = 0; i < Project.codes_->codes_.size(); i++) s->getFaciesFrom()->push_back(*Project.codes_->codes_.at(i));
        string[] moved;
        using (var d = new UiBaseDialogs_NS.UiSettingsDialog("MPFP_SUBJECT_LABEL", (NamedSubject*)s, null))
        {
            d.Show();
            var page = (MPFaciesPatternSubjectPage)d.getPageAt(0);
            page.cb_list_.setSelected(page.cb_list_.Items.Cast<UiListEntry>().ToList().FindIndex(e => EngineSubjects.name(e.Subject) == "Facies"));
            // Making row 1 the current cell and moving it up swaps the first two rows, which take
            // new codes while keeping their original ones.
            page.tbl_table_.CurrentCell = page.tbl_table_.Rows[1].Cells[0];
            page.btn_move_up_.PerformClick();
            // The rows are captured before the apply, so the later assertions compare the reopened
            // table with what the page showed, and check the expected order: Shale first, then
            // Sand, with Silt keeping 3 on both sides.
            moved = Rows(page.tbl_table_);
            Assert.True(d.apply());
        }
        using var again = new UiBaseDialogs_NS.UiSettingsDialog("MPFP_SUBJECT_LABEL", (NamedSubject*)s, null);
        again.Show();
        Assert.Equal(new[] { "2 Shale 1", "1 Sand 2", "3 Silt 3" }, moved);
        Assert.Equal(moved, Rows(((MPFaciesPatternSubjectPage)again.getPageAt(0)).tbl_table_));
    }
    /// <summary>Each row's code and name in the template, then its original code.</summary>
    static string[] Rows(UiTable t) => Enumerable.Range(1, t.getNoRows()).Select(r => string.Join(" ", new[] { 0, 2, 4 }.Select(c => t.getString(r, c)))).ToArray();
}
