using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UiBaseDialogs_NS;
using USP_NS;
using Xunit;

/// <summary>The scale-up labels keep what is entered: OK, then a second dialog on the same process shows it.</summary>
public unsafe class ScaleUpRoundTripTests
{
    static ScaleUpRoundTripTests() { UiSubjectProcessesDomain.integrate(); }

    static UiProcessSettingsDialog Open(string label, void* p) { var d = new UiProcessSettingsDialog(label, (ProcessSubject*)p); d.Show(); return d; }
    static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));
    static T Find<T>(Control c) => All(c).OfType<T>().First();
    static void Click(Control c) => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });

    [Fact]
    public void WellLogScaleUpKeepsItsSourceAndTheSourcePartsSettings()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("sul");
        using (var d = Open("SUL_OPERATIONS_LABEL", p))
        {
            Click(Find<SulExecutePage>(d).radio_use_welltops_);
            Click(Find<SulWellTopsPart>(d).chk_surface_all_);
            d.btn_ok_.PerformClick();
        }
        using (var d = Open("SUL_OPERATIONS_LABEL", p))
        {
            Assert.True(Find<SulExecutePage>(d).radio_use_welltops_.Checked && !Find<SulExecutePage>(d).chk_use_logs_.Checked);
            Assert.True(Find<SulWellTopsPart>(d).chk_surface_all_.Checked);
        }
    }

    [Fact]
    public void WellLogScaleUpKeepsTheZoneWeightsOfItsLogsPart()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("sul-logs");
        Module1.efy(Module1.getModelProcess(p))->getZoneFolder()->count_ = 2;
        using (var d = Open("SUL_OPERATIONS_LABEL", p))
        {
            Click(Find<SulExecutePage>(d).chk_use_logs_);
            Find<SulWellLogsWeightedPart>(d).tbl_table_.setDouble(1, 2, 2.5);
            d.btn_ok_.PerformClick();
        }
        using (var d = Open("SUL_OPERATIONS_LABEL", p))
            Assert.Equal(2.5, Find<SulWellLogsWeightedPart>(d).tbl_table_.getDouble(1, 2));
    }
}
