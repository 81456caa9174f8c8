/*
 * Checks that a zone division typed into the sub-zone table's cell editor, as a user edits the
 * grid, is kept on the process after apply and read back by a second dialog. It also checks that
 * an edit in another column marks the table as changed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using UiBaseDialogs_NS;
using USP_NS;
using Xunit;

/// <summary>The sub-zone table: a value typed into a cell is kept.</summary>
public unsafe class SubZoneTableTests
{
    static SubZoneTableTests() { UiSubjectProcessesDomain.integrate(); }

    static UiProcessSettingsDialog Open(string label, void* p) { var d = new UiProcessSettingsDialog(label, (ProcessSubject*)p); d.Show(); return d; }
    static T Page<T>(UiSettingsDialog d) => Enumerable.Range(0, d.getNoPages()).Select(d.getPageAt).OfType<T>().Single();

    [Fact]
    public void SubZoneDivisionTypedInTheTableIsKept()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("msz-typed");
        // Two zones on the process's pillar grid give the table its rows.
        Module1.getZones(Module1.getPillarGrid(Module1.getModelProcess(p)))->count_ = 2;
        using (var d = Open("MSZ_OPERATIONS_LABEL", p))
        {
            LayeringTable table = Page<MszZonesPage>(d).tbl_table_;
            table.CurrentCell = table.Rows[1].Cells[(int)table.ITEM_DIVISION];
            table.BeginEdit(false);
            table.EditingControl.Text = "zd_FromTop";
            table.EndEdit();
            // The changed flag is cleared after the division edit, so isChanged below reflects
            // only the name edit.
            table.setNoChanged();
            table.CurrentCell = table.Rows[0].Cells[(int)table.ITEM_NAME];
            table.BeginEdit(false);
            table.EditingControl.Text = "Upper part";
            table.EndEdit();
            Assert.True(table.isChanged());   // an edit outside the division column is handled too
            Assert.True(d.apply());
        }
        using (var d = Open("MSZ_OPERATIONS_LABEL", p))
            Assert.Equal(geoEnums.ZoneDivision.zd_FromTop, Page<MszZonesPage>(d).tbl_table_.getZoneDivision(2));
    }
}
