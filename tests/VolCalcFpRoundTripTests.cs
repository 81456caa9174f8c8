/*
 * Tests that settings entered in the volume calculation, volume report, fault property
 * calculation, well adjustment, facies pattern and pillar-fault conversion dialogs survive a
 * commit and show up again in a freshly opened dialog. Each test gets a subject from
 * Engine.subject, opens a dialog on it, sets controls, and commits with run, apply or OK. It then
 * either reads the stored values back from the subject or opens a second dialog on the same
 * subject and asserts the controls. The helpers walk control trees, pick a settings page by type
 * and show dialogs. Convert drives a modal dialog from a timer while the command that shows it is
 * still running.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UiBase_NS;
using UiBaseDialogs_NS;
using USP_NS;
using Xunit;

/// <summary>Volumetrics, fault property calculation, well adjustment, multi-point pattern and pillar-fault conversion settings kept on a second opening.</summary>
public unsafe class VolCalcFpRoundTripTests
{
    /// <summary>
    /// A static constructor runs once, before the first test of this class touches any member, so
    /// integrate is called before any dialog is built.
    /// </summary>
    static VolCalcFpRoundTripTests() { UiSubjectProcessesDomain.integrate(); }

    /// <summary>
    /// Depth-first and pre-order: each child is yielded before its own descendants, and the root
    /// control itself is never yielded.
    /// </summary>
    static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));
    /// <summary>
    /// First throws if the tree holds no control of type T. Hidden controls are included, because
    /// All does not filter on visibility.
    /// </summary>
    static T Find<T>(Control c) => All(c).OfType<T>().First();
    /// <summary>
    /// Single throws unless exactly one page of the dialog has type T.
    /// </summary>
    static T Page<T>(UiSettingsDialog d) => Enumerable.Range(0, d.getNoPages()).Select(d.getPageAt).OfType<T>().Single();
    /// <summary>
    /// The dialog is shown modelessly so its controls exist for the test. The caller disposes it
    /// through using.
    /// </summary>
    static UiProcessSettingsDialog Open(string label, void* p) { var d = new UiProcessSettingsDialog(label, (ProcessSubject*)p); d.Show(); return d; }

    /// <summary>The volume calculation dialog on a process, as the host hands it one.</summary>
    static VolCalcProcessDialog VolCalc(ProcessSubject* p)
    {
        var d = new VolCalcProcessDialog();
        // DynamicMethod is owned by UiSettingsDialog and skips visibility checks, which lets its
        // IL store the IntPtr argument into the non-public process_ field. The pointer travels as
        // a boxed IntPtr because Invoke takes an object array.
        var set = new System.Reflection.Emit.DynamicMethod("setProcess", null, new[] { typeof(UiSettingsDialog), typeof(IntPtr) }, typeof(UiSettingsDialog), true);
        var il = set.GetILGenerator();
        il.Emit(System.Reflection.Emit.OpCodes.Ldarg_0);
        il.Emit(System.Reflection.Emit.OpCodes.Ldarg_1);
        il.Emit(System.Reflection.Emit.OpCodes.Stfld, typeof(UiSettingsDialog).GetField("process_", BindingFlags.Instance | BindingFlags.NonPublic));
        il.Emit(System.Reflection.Emit.OpCodes.Ret);
        // The field is assigned before Show, so the dialog already holds the process when it is
        // displayed.
        set.Invoke(null, new object[] { d, (IntPtr)p });
        d.Show();
        return d;
    }

    [Fact]
    public void VolumeCalculationTabsKeepTheirValuesAfterRun()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("vol");
        using (var d = VolCalc(p))
        {
            Find<VolCalcHCPhaseTab>(d).chk_oil_only_.Checked = true;
            Find<VolCalcInputPropsGeneralTab>(d).ed_const_poro_.Text = "0.25";
            Find<VolCalcInputPropsOilTab>(d).ed_const_sw_.Text = "0.3";
            Find<VolCalcInputPropsGasTab>(d).ed_const_sg_.Text = "0.4";
            Find<VolCalcOutputTab>(d).chk_map_vn_.Checked = true;
            Find<VolCalcFaciesTab>(d).chk_use_facies_.Checked = true;
            Find<VolCalcBoundaryTab>(d).ed_well_radius_.Text = "50";
            // run commits all tabs. The second VolCalc call on the same p must then find these
            // values.
            Assert.True(d.run());
        }
        using (var d = VolCalc(p))
        {
            Assert.True(Find<VolCalcHCPhaseTab>(d).chk_oil_only_.Checked);
            Assert.Equal(0.25, Find<VolCalcInputPropsGeneralTab>(d).ed_const_poro_.getDouble());
            Assert.Equal(0.3, Find<VolCalcInputPropsOilTab>(d).ed_const_sw_.getDouble());
            Assert.Equal(0.4, Find<VolCalcInputPropsGasTab>(d).ed_const_sg_.getDouble());
            Assert.True(Find<VolCalcOutputTab>(d).chk_map_vn_.Checked);
            Assert.True(Find<VolCalcFaciesTab>(d).chk_use_facies_.Checked);
            Assert.Equal(50.0, Find<VolCalcBoundaryTab>(d).ed_well_radius_.getDouble());
        }
    }

    [Fact]
    public void VolumeReportKeepsQuantityGroupingAndOutputFile()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("report");
        using (var d = Open("VOLCALC_REPORT_LABEL", p))
        {
            // The casts assume part 0 is the report tab and part 1 the format tab. Any other order
            // throws InvalidCastException.
            var page = Page<VolCalcReportPage>(d);
            ((VolCalcReportTab)page.tabs_.getPartAt(0)).chk_prop_stooip_.Checked = true;
            var format = (VolCalcFormatTab)page.tabs_.getPartAt(1);
            format.chk_group_zone_.Checked = true;
            format.filename_.Text = "volumes.txt";
            Assert.True(d.apply());
        }
        using (var d = Open("VOLCALC_REPORT_LABEL", p))
        {
            var page = Page<VolCalcReportPage>(d);
            var format = (VolCalcFormatTab)page.tabs_.getPartAt(1);
            Assert.True(((VolCalcReportTab)page.tabs_.getPartAt(0)).chk_prop_stooip_.Checked);
            Assert.True(format.chk_group_zone_.Checked);
            Assert.Equal("volumes.txt", format.filename_.Text);
        }
    }

    /// <summary>
    /// Searches the permeability tab (part 0) for the first control of type T, visible or not. Both
    /// method panels can therefore be reached whichever one is showing.
    /// </summary>
    static T Panel<T>(FpCalcDialog d) => Find<T>((FpPermTab)d.tabs_.getPartAt(0));

    [Fact]
    public void FaultCalculationKeepsTheValuesOfEveryTab()
    {
        FaultPropCalculationsFolder* folder = Engine.subject<FaultPropCalculationsFolder>("calcs");
        using (var d = new FpCalcDialog(folder))
        {
            d.Show();
            // The click adds a calculation, and the values typed below are entered while it is
            // selected.
            d.btn_add_style_.PerformClick();
            Panel<FpmConstant>(d).ed_perm_const_.Text = "0.5";
            Panel<FpmStandardEqn>(d).ed_edit_a1_.Text = "2";
            ((FpShaleTab)d.tabs_.getPartAt(1)).ed_constant_.Text = "0.3";
            ((FpThicknessTab)d.tabs_.getPartAt(2)).ed_multiplier_.Text = "4";
            ((FpGridPermTab)d.tabs_.getPartAt(3)).chk_use_tm_.Checked = true;
            Assert.True(d.apply());
        }
        // A new dialog on the same folder must read the values back from the calculation that
        // apply stored.
        using (var d = new FpCalcDialog(folder))
        {
            d.Show();
            Assert.Equal(0.5, Panel<FpmConstant>(d).ed_perm_const_.getDouble());
            Assert.Equal(2.0, Panel<FpmStandardEqn>(d).ed_edit_a1_.getDouble());
            Assert.Equal(0.3, ((FpShaleTab)d.tabs_.getPartAt(1)).ed_constant_.getDouble());
            Assert.Equal(4.0, ((FpThicknessTab)d.tabs_.getPartAt(2)).ed_multiplier_.getDouble());
            Assert.True(((FpGridPermTab)d.tabs_.getPartAt(3)).chk_use_tm_.Checked);
        }
    }

    [Fact]
    public void FaultCalculationValuesStayWithTheirCalculationWhenAnotherIsSelected()
    {
        using (var d = new FpCalcDialog(Engine.subject<FaultPropCalculationsFolder>("calcs")))
        {
            d.Show();
            d.btn_add_style_.PerformClick();
            Panel<FpmConstant>(d).ed_perm_const_.Text = "0.5";
            // The second calculation opens with a constant of 0.0, not the 0.5 typed for the first
            // one.
            d.btn_add_style_.PerformClick();
            Assert.Equal(0.0, Panel<FpmConstant>(d).ed_perm_const_.getDouble());
            Panel<FpmConstant>(d).ed_perm_const_.Text = "7";
            // Reselecting index 0 shows 0.5 again, and index 1 then shows 7. So switching the
            // selection keeps each calculation's typed value apart.
            d.list_list_.setSelected(0);
            Assert.Equal(0.5, Panel<FpmConstant>(d).ed_perm_const_.getDouble());
            d.list_list_.setSelected(1);
            Assert.Equal(7.0, Panel<FpmConstant>(d).ed_perm_const_.getDouble());
        }
    }

    [Fact]
    public void EachMethodNameOpensThePanelOfItsOwnMethod()
    {
        // The expected panel for each method, as listed here; UNKNOWN is expected to show
        // FpmLithoProportional.
        var panelOf = new Dictionary<FP_CALC_METHODS, Type>
        {
            { FP_CALC_METHODS.CONSTANT, typeof(FpmConstant) }, { FP_CALC_METHODS.GRID_PROPERTY, typeof(FpmStandardEqn) },
            { FP_CALC_METHODS.UNKNOWN, typeof(FpmLithoProportional) }, { FP_CALC_METHODS.LITH_JUXTA, typeof(FpmLithoJuxtaposition) },
        };
        using (var d = new FpCalcDialog(Engine.subject<FaultPropCalculationsFolder>("calcs")))
        {
            d.Show();
            d.btn_add_style_.PerformClick();
            var tab = (FpPermTab)d.tabs_.getPartAt(0);
            foreach (var method in panelOf)
            {
                tab.cb_method_list_.getList().setEnum((uint)method.Key);
                // Single also proves that exactly one FpBase panel is visible after each method
                // change.
                Assert.Equal(method.Value, tab.Controls.OfType<FpBase>().Single(x => x.Visible).GetType());
            }
        }
    }

    [Fact]
    public void WellAdjustmentPartKeepsTheProcessStyle()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("mzo");
        using (var d = Open("MZO_OPERATIONS_LABEL", p))
        {
            var part = Find<WellAdjustStylePart>(d);
            part.radio_adjust_global_.Checked = true;
            part.ed_well_radius_.Text = "333";
            // The style part is applied on its own, not through the dialog.
            Assert.True(part.apply());
        }
        // Reads the stored style straight from the process between the two openings, so the check
        // does not depend on the dialog.
        Assert.Equal(WellAdjustStyle.WellAdjustment.GLOBAL, Module1.getWellAdjustStyleEx(p, false)->well_adj_);
        using (var d = Open("MZO_OPERATIONS_LABEL", p))
        {
            var part = Find<WellAdjustStylePart>(d);
            Assert.True(part.radio_adjust_global_.Checked);
            Assert.Equal(333.0, part.ed_well_radius_.getDouble());
        }
    }

    [Fact]
    public void PatternKeepsItsTemplateAndRemappedCodes()
    {
        MPFaciesPatternSubject* s = Engine.subject<MPFaciesPatternSubject>("pattern");
        // Facies-from holds codes 1, 2, 3 before the page opens, which the three-row assertion
        // below relies on.
        foreach (int code in new[] { 1, 2, 3 })
            s->getFaciesFrom()->push_back(code);
        TemplateSubject* template = Engine.subject<TemplateSubject>("Facies template");
        // The template is added to the project so that the page's combo list can offer it.
        ClrRoot.instance_.getProject()->add((NamedSubject*)template);
        using (var d = Open("MPFP_SUBJECT_LABEL", s))
        {
            var page = Page<MPFaciesPatternSubjectPage>(d);
            // FindIndex gives -1 if the template is not listed.
            page.cb_list_.setSelected(page.cb_list_.Items.Cast<UiBaseControls_NS.UiListEntry>().ToList().FindIndex(e => e.Subject == template));
            Assert.Equal(3, page.tbl_table_.getNoRows());
            // Selecting row 1 (code 2) and moving it up gives the order 2, 1, 3, which is checked
            // on facies-to after apply.
            page.tbl_table_.CurrentCell = page.tbl_table_.Rows[1].Cells[0];
            page.btn_move_up_.PerformClick();
            Assert.True(d.apply());
        }
        Assert.Equal(new[] { 2, 1, 3 }, Enumerable.Range(0, 3).Select(i => *s->getFaciesTo()->at((uint)i)));
        Assert.Equal(template->identifyable_.id_, s->getTemplateId());
        using (var d = Open("MPFP_SUBJECT_LABEL", s))
        {
            var page = Page<MPFaciesPatternSubjectPage>(d);
            Assert.True(page.cb_list_.getList().getSubject() == template);
            Assert.Equal(2, page.tbl_table_.getFacies(1));
        }
    }

    /// <summary>Fires the convert command; when its dialog shows, enter (or read) values and close it with OK (or Cancel).</summary>
    static (int, double, int) Convert(Action<ConvertToPillarFaultsDialog> enter, bool ok)
    {
        (int, double, int) shown = default;
        // Timer is the Windows Forms timer, so Tick runs on the UI thread inside the modal loop of
        // the dialog that onCommand opens.
        using (var timer = new Timer { Interval = 50 })
        {
            timer.Tick += (s, e) =>
            {
                // Polls every 50 ms until the dialog is open. Ticks that come earlier return
                // without doing anything.
                var d = Application.OpenForms.OfType<ConvertToPillarFaultsDialog>().FirstOrDefault();
                if (d == null) return;
                // Stopped first so that no later tick acts on the dialog a second time.
                timer.Stop();
                // The values are read before enter changes them, so the result is what the dialog
                // opened with. If the dialog never appears, the result stays default: (0, 0.0, 0).
                shown = (d.ed_skip_no_.getInt(), d.ed_max_distance_.getDouble(), d.track_extra_height_.getValue());
                enter(d);
                (ok ? d.btn_ok_ : d.btn_cancel_).PerformClick();
            };
            timer.Start();
            // onCommand returns only after the dialog has been closed by the tick handler.
            Assert.True(UiActions.getRegistered().OfType<EditFaultModelActionsEx>().Single().onCommand(cmdID.ID_EDITFAULTMODEL_DRAW_FROM_SELECTED));
        }
        return shown;
    }

    [Fact]
    public void PillarFaultConversionTakesTheEnteredValuesAndStartsFromThem()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("edit faults");
        // The edit process is the target of the command. finally resets it to null so later tests
        // do not inherit it.
        UiActions.setEditProcess(p);
        try
        {
            Convert(d => { d.ed_skip_no_.setValue(3); d.ed_max_distance_.setValue(25.5); d.track_extra_height_.setValue(40); }, true);
            // OK stores the entered skip number, maximum distance and extra height on the process.
            Assert.Equal((3, 25.5, 40), (Module1.getConvertSkipNo(p), Module1.getConvertMaxDistance(p), Module1.getConvertExtraHeight(p)));
            // The command is recorded as the process's first operation.
            Assert.Equal(cmdID.ID_EDITFAULTMODEL_DRAW_FROM_SELECTED, *UiActions.getOperations(p)->at(0));
            // The cancelled second run opens with the values stored by the first, so entered
            // values become the next starting point.
            Assert.Equal((3, 25.5, 40), Convert(d => { }, false));
            // Cancel records no operation, so the count stays at 1.
            Assert.Equal(1u, UiActions.getOperations(p)->size());
        }
        finally { UiActions.setEditProcess(null); }
    }
}
