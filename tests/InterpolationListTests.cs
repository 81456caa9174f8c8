/*
 * Checks the interpolation lists on the horizon settings and well adjustment pages. A value is set
 * with setValue, the dialog is applied, and a second dialog, opened while the first is still open,
 * must report the same value through getInt. The static constructor only integrates the domain.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UiBaseDialogs_NS;
using USP_NS;
using Xunit;

/// <summary>The interpolation lists of the horizon and well adjustment pages: a choice made, OK, seen again.</summary>
public unsafe class InterpolationListTests
{
    static InterpolationListTests() { UiSubjectProcessesDomain.integrate(); }

    static UiProcessSettingsDialog Open(string label, ProcessSubject* p) { var d = new UiProcessSettingsDialog(label, p); d.Show(); return d; }
    static T Page<T>(UiSettingsDialog d) => Enumerable.Range(0, d.getNoPages()).Select(d.getPageAt).OfType<T>().Single();
    static void Click(Control c) => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });

    [Fact]
    public void HorizonGlobalInterpolationIsPickedFromItsListAndKept()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("mho-global");
        using (var d = Open("MHO_OPERATIONS_LABEL", p))
        {
            MhoSettingsPage page = Page<MhoSettingsPage>(d);
            // The minimum-curvature radio is chosen before the global interpolation list is set to
            // MIN_CURV.
            Click(page.radio_interp_min_curv_);
            page.cb_global_interp_.setValue((int)geoEnums.GlobalInterpType.MIN_CURV);
            Assert.True(d.apply());
            // The second dialog is opened inside the first one's using block, so the value has to
            // be stored by the apply itself, not when the first dialog is disposed.
            using (var again = Open("MHO_OPERATIONS_LABEL", p))
                Assert.Equal((int)geoEnums.GlobalInterpType.MIN_CURV, Page<MhoSettingsPage>(again).cb_global_interp_.getInt());
        }
    }

    [Fact]
    public void WellAdjustmentInterpolationIsPickedFromItsListAndKept()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("mho-adjust");
        using (var d = Open("MHO_OPERATIONS_LABEL", p))
        {
            // On the well adjustment page the CONVERGENT method is set and applied with nothing
            // else changed.
            Page<WellAdjustStylePage>(d).cb_interp_method_.setValue((int)geoEnums.GlobalInterpType.CONVERGENT);
            Assert.True(d.apply());
            using (var again = Open("MHO_OPERATIONS_LABEL", p))
                Assert.Equal((int)geoEnums.GlobalInterpType.CONVERGENT, Page<WellAdjustStylePage>(again).cb_interp_method_.getInt());
        }
    }
}
