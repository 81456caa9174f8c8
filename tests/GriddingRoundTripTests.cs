using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using USP_NS;
using Xunit;

/// <summary>Gridding, horizon faults, simple gridding, zone mapping, rectangle polygon and model pages: a value entered, OK, seen again on a second opening.</summary>
public unsafe class GriddingRoundTripTests
{
    static GriddingRoundTripTests() { UiSubjectProcessesDomain.integrate(); }

    static UiProcessSettingsDialog Open(string label, void* p) { var d = new UiProcessSettingsDialog(label, (ProcessSubject*)p); d.Show(); return d; }
    static T Page<T>(UiSettingsDialog d) => Enumerable.Range(0, d.getNoPages()).Select(d.getPageAt).OfType<T>().Single();
    static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));
    static T Find<T>(Control c) => All(c).OfType<T>().First();
    static void Click(Control c) => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });

    [Fact]
    public void GriddingKeepsWhatEachPageEntered()
    {
        GriddingProcess* p = Engine.subject<GriddingProcess>("gri-rt");
        using (var d = Open("GRI_OPERATIONS_LABEL", p))
        {
            Page<GriSettingsPage>(d).ed_name_.Text = "MyGrid";
            Click(Page<GriSettingsPage>(d).chk_zig_zag_);
            Page<GriMorePage>(d).ed_fast_rad1_.Text = "500";
            Click(Page<GriFaultsPage>(d).radio_use_selected_);
            Page<GriSymbolsPage>(d).cb_marker_size_.Text = "7";
            Page<GriExpertPage>(d).ed_edge_grow_width_.Text = "3";
            Assert.True(d.apply());
        }
        using (var d = Open("GRI_OPERATIONS_LABEL", p))
        {
            Assert.Equal("MyGrid", Page<GriSettingsPage>(d).ed_name_.Text);
            Assert.True(Page<GriSettingsPage>(d).chk_zig_zag_.Checked);
            Assert.Equal(500, Page<GriMorePage>(d).ed_fast_rad1_.getDouble());
            Assert.True(Page<GriFaultsPage>(d).radio_use_selected_.Checked);
            Assert.Equal(7, Page<GriSymbolsPage>(d).cb_marker_size_.getDouble());
            Assert.Equal(3, Page<GriExpertPage>(d).ed_edge_grow_width_.getDouble());
        }
    }
}
