/*
 * Each test opens a process settings dialog on a named process subject, enters a choice, validates
 * and applies it, then disposes the dialog and opens a fresh one on the same subject to check that
 * the choice shows again. Open builds and shows the dialog, and All walks the control tree so that
 * pages nested inside tabs can be found by type. ConVolume first switches the method list to the
 * ConVolume entry and only then looks up the part that choice brings up. The type initializer runs
 * integrate before any test here builds a dialog.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using UiBaseDialogs_NS;
using USP_NS;
using Xunit;

/// <summary>A make-property method keeps a choice and a value of the same name, and its dialog opens again.</summary>
public unsafe class PropertyModellingChoicesKeptTests
{
    static PropertyModellingChoicesKeptTests() { UiSubjectProcessesDomain.integrate(); }

    /// <summary>
    /// Shows the dialog before returning it, and callers dispose it with using, so each using block
    /// is one opening of the dialog.
    /// </summary>
    static UiProcessSettingsDialog Open(ProcessSubject* p) { var d = new UiProcessSettingsDialog("MPI_OPERATIONS_LABEL", p); d.Show(); return d; }
    /// <summary>
    /// Depth-first and parent before children: yields each child of c followed by all of that
    /// child's descendants. c itself is never yielded.
    /// </summary>
    static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));
    static MprConVolume ConVolume(UiSettingsDialog d)
    {
        // Single throws unless exactly one MprSettingsPage exists. The MprConVolume part is looked
        // up only after the list holds the ConVolume value.
        All(d).OfType<MprSettingsPage>().Single().cb_method_.getList().setEnum((uint)MakePropertyStyle.PropertyMethods.ConVolume);
        return All(d).OfType<MprConVolume>().Single();
    }

    [Fact]
    public void ConnectedVolumeKeepsItsSizeLimit()
    {
        // Both openings below use this same pointer, so the second dialog reads what the first one
        // applied.
        ProcessSubject* p = Engine.subject<ProcessSubject>("mpi-con-volume");
        using (var d = Open(p))
        {
            MprConVolume part = ConVolume(d);
            part.chk_limit_by_size_.Checked = true;
            part.ed_limit_by_size_.Text = "5";
            // && short-circuits, so apply runs only when isValid returns true, and the assertion
            // fails if either returns false.
            Assert.True(d.isValid() && d.apply());
        }
        using (var d = Open(p))
        {
            MprConVolume part = ConVolume(d);
            Assert.True(part.chk_limit_by_size_.Checked);
            // The text "5" entered in the first opening must read back through getDouble as 5.
            Assert.Equal(5, part.ed_limit_by_size_.getDouble());
        }
    }

    [Fact]
    public void PetrophysicalModellingOffersEveryTemplateAgain()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("petro-template");
        Project.open(p);
        string[] offered;
        using (var d = new UiProcessSettingsDialog("EMPTY_RESULTS_petro_LABEL", p))
        {
            d.Show();
            PmoExecutePage page = All(d).OfType<PmoExecutePage>().Single();
            d.tab_ctrl_.SelectedTab = (TabPage)page.Parent;
            // Records the text of every entry, in list order, as offered after the first opening,
            // for comparison after reopening.
            offered = page.cb_template_list_.Items.Cast<object>().Select(i => i.ToString()).ToArray();
            // Picks the last offered entry, index offered.Length - 1, and casts its Subject to
            // NamedSubject* before passing it to setPropertyTemplate.
            page.setPropertyTemplate((NamedSubject*)((UiBaseControls_NS.UiListEntry)page.cb_template_list_.Items[offered.Length - 1]).Subject);   // as picking it does, without the question
            Assert.True(d.isValid() && d.apply());
        }
        using (var d = new UiProcessSettingsDialog("EMPTY_RESULTS_petro_LABEL", p))
        {
            d.Show();
            PmoExecutePage page = All(d).OfType<PmoExecutePage>().Single();
            d.tab_ctrl_.SelectedTab = (TabPage)page.Parent;
            var list = page.cb_template_list_;
            // The same texts must come back in the same order, so reopening neither drops, adds
            // nor reorders templates.
            Assert.Equal(offered, list.Items.Cast<object>().Select(i => i.ToString()));
            // The template set on the last entry must be the one the list shows as its text.
            Assert.Equal(offered.Last(), list.Text);
        }
    }
}
