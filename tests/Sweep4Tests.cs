using USP_NS;
using Xunit;

/// <summary>Jobs of the by-use sweep (fault property calculation) kept on a second opening.</summary>
public unsafe class Sweep4Tests
{
    [Fact]
    public void FaultCalculationShowsItsNetGrossPropertyAgain()
    {
        Project.make();
        FaultPropCalculationsFolder* folder = Engine.subject<FaultPropCalculationsFolder>("calcs");
        using (var d = new FpCalcDialog(folder))
        {
            d.Show();
            d.btn_add_style_.PerformClick();
            var ng = ((FpGridPermTab)d.tabs_.getPartAt(3)).cb_nglist_;
            ng.rebuild();
            FpBase.selectTag(ng, (KidTag*)&Project.porosity_->identifyable_.kid_);
            Assert.True(d.apply());
        }
        using (var d = new FpCalcDialog(folder))
        {
            d.Show();
            Assert.True(((FpGridPermTab)d.tabs_.getPartAt(3)).cb_nglist_.getSubject() == Project.porosity_);
        }
    }
}
