/*
 * Each test opens a calculation dialog on one subject, makes a choice, applies it, disposes the
 * dialog, then opens a fresh dialog on the same subject to check that the choice is shown again.
 * Project.make runs at the start of each test, before the subject and both dialogs are made.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using USP_NS;
using Xunit;

/// <summary>Jobs (fault property calculation, volume calculation) kept on a second opening.</summary>
public unsafe class CalculationDialogChoicesKeptTests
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
            // The net-gross list sits on the part at tab index 3, and rebuild fills it before a
            // tag can be selected.
            var ng = ((FpGridPermTab)d.tabs_.getPartAt(3)).cb_nglist_;
            ng.rebuild();
            // The porosity property is picked by the address of its identifyable_.kid_, cast to
            // KidTag*.
            FpBase.selectTag(ng, (KidTag*)&Project.porosity_->identifyable_.kid_);
            Assert.True(d.apply());
        }
        using (var d = new FpCalcDialog(folder))
        {
            d.Show();
            Assert.True(((FpGridPermTab)d.tabs_.getPartAt(3)).cb_nglist_.getSubject() == Project.porosity_);
        }
    }

    [Fact]
    public void VolumeCalculationShowsItsFaciesPropertyAgain()
    {
        Project.make();
        ProcessSubject* p = Engine.subject<ProcessSubject>("vol");
        using (var d = new VolCalcProcessDialog())
        {
            d.setSubject((NamedSubject*)p, p);
            d.Show();
            var facies = All(d).OfType<VolCalcFaciesTab>().Single().facies_;
            facies.rebuild();
            // The entry is found by its subject pointer, not its text; FindIndex gives -1 when
            // facies_ is not listed.
            facies.setSelected(facies.Items.Cast<UiBaseControls_NS.UiListEntry>().ToList().FindIndex(e => e.Subject == Project.facies_));
            Assert.True(d.apply());
        }
        using (var d = new VolCalcProcessDialog())
        {
            d.setSubject((NamedSubject*)p, p);
            d.Show();
            Assert.True(All(d).OfType<VolCalcFaciesTab>().Single().facies_.getSubject() == Project.facies_);
        }
    }

    /// <summary>
    /// Depth-first walk in which each child comes before its own descendants, so a panel holding a
    /// button yields the panel, then the button.
    /// </summary>
    static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));
}
