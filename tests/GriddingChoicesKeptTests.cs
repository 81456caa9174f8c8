/*
 * Checks that choices made on the simple gridding and horizon process dialogs survive an OK. Each
 * test makes a process subject, opens it in the project, and opens a settings dialog on it. It
 * changes one or two controls, applies and disposes the dialog, then opens a second dialog on the
 * same process and reads the controls back. The static constructor builds the project before the
 * domain is integrated, so every dialog in the class is built against the same project.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UiBaseDialogs_NS;
using USP_NS;
using Xunit;

/// <summary>Gridding screens: a choice made, OK, seen again on the same process's second opening.</summary>
public unsafe class GriddingChoicesKeptTests
{
    static GriddingChoicesKeptTests() { Project.make(); UiSubjectProcessesDomain.integrate(); }

    /// <summary>
    /// Taking void* lets both SimpleGriddingProcess* and ProcessSubject* be passed without a cast
    /// at the call site; the dialog is shown before it is returned, and each caller disposes it
    /// through using.
    /// </summary>
    static UiProcessSettingsDialog Open(string label, void* p) { var d = new UiProcessSettingsDialog(label, (ProcessSubject*)p); d.Show(); return d; }
    /// <summary>
    /// Scans page indices 0 to getNoPages()-1; Single throws when the dialog has no page of type T
    /// or more than one, so a missing page fails the test instead of returning null.
    /// </summary>
    static T Page<T>(UiSettingsDialog d) => Enumerable.Range(0, d.getNoPages()).Select(d.getPageAt).OfType<T>().Single();
    /// <summary>
    /// Control.OnClick is non-public, so it is fetched by reflection; Invoke dispatches to the
    /// control's override, so a radio button or check box changes its Checked state as on a real
    /// click.
    /// </summary>
    static void Click(Control c) => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });

    [Fact]
    public void SimpleGriddingKeepsTheNewGridChoice()
    {
        SimpleGriddingProcess* p = Engine.subject<SimpleGriddingProcess>("sgr-new");
        Project.open(p);
        using (var d = Open("SGR_OPERATIONS_LABEL", p))
        {
            Click(Page<SgrExecutePage>(d).radio_use_new_);
            Page<SgrExecutePage>(d).ed_name_.Text = "Grid B";
            Assert.True(d.apply());
        }
        using (var d = Open("SGR_OPERATIONS_LABEL", p))
        {
            // The name box must be enabled as well as the radio checked, so the reopened page
            // restores the controls that depend on the choice, not just the choice.
            Assert.True(Page<SgrExecutePage>(d).radio_use_new_.Checked && Page<SgrExecutePage>(d).ed_name_.Enabled);
            Assert.Equal("Grid B", Page<SgrExecutePage>(d).ed_name_.Text);
        }
    }

    [Fact]
    public void HorizonsWellAdjustmentKeepsZoneLogTops()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("mho-tops");
        Project.open(p);
        using (var d = Open("MHO_OPERATIONS_LABEL", p))
        {
            Click(Page<WellAdjustStylePage>(d).chk_use_zone_log_);
            Assert.True(d.apply());
        }
        using (var d = Open("MHO_OPERATIONS_LABEL", p))
            Assert.True(Page<WellAdjustStylePage>(d).chk_use_zone_log_.Checked);
    }

    [Fact]
    public void HorizonsTakeTheSelectedSurfaceAsInputWithTheGetButton()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("mho-input");
        Project.open(p);
        // The current drop-site selection is kept in was because UiDropSite.selection_ is static
        // and shared with every other test.
        NamedSubject* surface = (NamedSubject*)Engine.subject<SurfaceSubject>("Input surface"), was = UiBaseControls_NS.UiDropSite.selection_;
        using (var d = Open("MHO_OPERATIONS_LABEL", p))
        {
            UiMhoHorizonTable table = Page<MhoHorizonsPage>(d).tbl_table_;
            UiBaseControls_NS.UiDropSite.selection_ = surface;
            // The button cell sits one column left of the first input column; pressing it on row 1
            // takes the drop-site selection as that row's input, and the old selection is put back
            // right after.
            table.onClickedButtonRowCol(1, table.getInputCol(0) - 1);
            UiBaseControls_NS.UiDropSite.selection_ = was;
            Assert.True(d.apply());
        }
        // Row 1 of the first input column must show the surface's name on the second opening.
        using (var d = Open("MHO_OPERATIONS_LABEL", p))
            Assert.Equal("Input surface", Page<MhoHorizonsPage>(d).tbl_table_.getString(1, Page<MhoHorizonsPage>(d).tbl_table_.getInputCol(0)));
    }
}
