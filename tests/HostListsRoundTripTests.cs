using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UiBaseControls_NS;
using USP_NS;
using Xunit;

/// <summary>What the host's lists and tables hold is kept: the data analysis per zone of the property's grid.</summary>
public unsafe class HostListsRoundTripTests
{
    static HostListsRoundTripTests() { UiSubjectProcessesDomain.integrate(); Project.make(); }

    static void Click(Control c) => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });

    /// <summary>The data analysis dialog as the example opens it, on the project's porosity.</summary>
    static DataAnalysisDialog Analysis()
    {
        var dialog = new DataAnalysisDialog();
        dialog.Show();
        dialog.cb_property_list_.setSelected(Enumerable.Range(0, dialog.cb_property_list_.getSize()).Single(i => ((UiListEntry)dialog.cb_property_list_.Items[i]).Subject == Project.porosity_));
        return dialog;
    }
    /// <summary>The variogram the tab shows (made again for each zone shown).</summary>
    static DAVariogramPart Variogram(DataAnalysisDialog dialog)
    {
        var main = (DAVariogramMainPart)dialog.tabs_.getPartAt(4);
        dialog.tabs_.ActiveTab = (UiBaseDialogs_NS.UiTabPage)main.Parent;
        var pages = (TabControl)typeof(DAVariogramMainPart_Design).GetField("variogram_parts_", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
        return (DAVariogramPart)pages.TabPages[0].Controls[0];
    }

    [Fact]
    public void DataAnalysisKeepsAVariogramPerZoneOfThePropertysGrid()
    {
        using (var dialog = Analysis())
        {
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
        var middle = (again.cb_zone_list_.Text, Variogram(again).getMajorRange());
        Click(again.btn_zone_first_);
        Assert.Equal((("Middle", 200.0), "Upper", 100.0), (middle, again.cb_zone_list_.Text, Variogram(again).getMajorRange()));
    }
}
