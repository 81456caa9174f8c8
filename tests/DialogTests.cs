/*
 * Two dialog tests. The first checks that the pillar-fault conversion dialog shows and returns the
 * values passed to its constructor. The second drives the fault calculation method list and checks
 * that it sets the selected calculation's method, shows the matching method panel, and keeps each
 * calculation's method apart.
 */
using System.Linq;
using System.Windows.Forms;
using USP_NS;
using Xunit;

public class DialogTests
{
    [Fact]
    public void PillarFaultsDialogShowsTheValuesItWasGiven()
    {
        using (var dialog = new ConvertToPillarFaultsDialog(7, 12.5, 3, false))
        {
            dialog.Show();
            Assert.Equal(7, dialog.ed_skip_no_.getInt());
            Assert.Equal(12.5, dialog.ed_max_distance_.getDouble());
            // With these constructor arguments, the skip-number edit is expected to be disabled
            // while it still shows 7.
            Assert.False(dialog.ed_skip_no_.Enabled);
            dialog.btn_ok_.PerformClick();
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            Assert.Equal(7, dialog.geted_skip_no_value());
        }
    }

    [Fact]
    public unsafe void FaultCalculationMethodListSetsTheMethodAndShowsTheCalculations()
    {
        using (var dialog = new FpCalcDialog(Engine.subject<FaultPropCalculationsFolder>("calcs")))
        {
            dialog.Show();
            dialog.btn_add_style_.PerformClick();
            var tab = (FpPermTab)dialog.tabs_.getPartAt(0);
            var methods = tab.cb_method_list_;
            // The list must offer exactly these four entries, in this order, compared by ToString.
            Assert.Equal(new[] { "CONSTANT", "GRID_PROPERTY", "UNKNOWN", "LITH_JUXTA" }, methods.Items.Cast<object>().Select(o => o.ToString()));
            Assert.Equal((uint)FP_CALC_METHODS.UNKNOWN, methods.getList().getEnum()); // a new calculation has no method
            methods.getList().setEnum((uint)FP_CALC_METHODS.LITH_JUXTA);
            // first is the calculation added above; it is kept so that later method switches can
            // be checked on the same subject.
            FaultPropCalcSubject* first = dialog.getSelectedCalc();
            Assert.True(Module1.isVolumeGrid(first) && !Module1.isUnknown(first));
            Assert.True(tab.Controls.OfType<FpmLithoJuxtaposition>().Single().Visible && !tab.Controls.OfType<FpmConstant>().Single().Visible);
            // Switching to CONSTANT makes the same calculation local, and the constant panel is
            // shown instead.
            methods.getList().setEnum((uint)FP_CALC_METHODS.CONSTANT);
            Assert.True(Module1.isLocal(first) && !Module1.isVolumeGrid(first));
            Assert.True(tab.Controls.OfType<FpmConstant>().Single().Visible);
            // A second calculation starts at UNKNOWN; selecting row 0 again brings back the first
            // calculation's CONSTANT, so the list follows whichever calculation is selected.
            dialog.btn_add_style_.PerformClick();
            Assert.Equal((uint)FP_CALC_METHODS.UNKNOWN, methods.getList().getEnum());
            dialog.list_list_.setSelected(0);
            Assert.Equal((uint)FP_CALC_METHODS.CONSTANT, methods.getList().getEnum());
        }
    }
}
