/*
 * Round-trips choices on the property modelling, contact set, fault property and pattern pages,
 * plus the fault property calculation dialog. Each test sets controls, applies, reopens a new
 * dialog on the same subject and checks the restored state. Subjects are made with Engine.subject
 * of the needed struct type and opened in the project. Clicks are raised through the protected
 * Control.OnClick so that the pages' handlers run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using USP_NS;
using Xunit;

/// <summary>Choices kept by the property modelling, contact set, fault property and pattern pages; a new property takes its template; the calculation dialog shows the selected calculation's name.</summary>
public unsafe class PageChoicesRoundTripTests
{
    static PageChoicesRoundTripTests() { UiSubjectProcessesDomain.integrate(); Project.make(); }

    static UiProcessSettingsDialog Open(string label, void* p) { var d = new UiProcessSettingsDialog(label, (ProcessSubject*)p); d.Show(); return d; }
    static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));
    static T Find<T>(Control c) => All(c).OfType<T>().First();
    static T Named<T>(Control c, string name) where T : Control => All(c).OfType<T>().Single(k => k.Name == name);
    static void Click(Control c) => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
    static T* Process<T>(string name) where T : unmanaged { T* p = Engine.subject<T>(name); Project.open(p); return p; }

    [Fact]
    public void ANewPropertyTakesTheChosenTemplateAndThePageKeepsItsChoices()
    {
        ProcessSubject* p = Process<ProcessSubject>("pmo-new-property");
        using (var d = Open("EMPTY_RESULTS_LABEL", p))
        {
            PmoExecutePage page = Find<PmoExecutePage>(d);
            // Selects the tab that does not hold the execute page; with two tabs, 0 becomes 1 and
            // 1 becomes 0.
            d.tab_ctrl_.SelectedIndex = 1 - d.tab_ctrl_.TabPages.IndexOf((TabPage)page.Parent);
            Assert.False(page.radio_use_existing_.Checked);
            // Reading Handle forces the combo box's window to be created.
            Assert.NotEqual(IntPtr.Zero, page.cb_template_list_.Handle); // the host lists the templates when the list is made
            PropertySubject* made = page.getProperty(); // the zone panel's parts ask for the property being made before a template is chosen
            // FindIndex gives -1 if no template is named Facies, which leaves the list without a
            // selection.
            page.cb_template_list_.SelectedIndex = page.cb_template_list_.Items.Cast<UiListEntry>().ToList().FindIndex(e => e.Text == "Facies");
            // Choosing a template also fills the property name with the template's name.
            Assert.Equal("Facies", page.ed_property_name_.Text);
            // made was fetched before the template was chosen, so the template must land on that
            // same property object.
            Assert.Equal("Facies", new string(Module1.getName((NamedSubject*)Module1.getTemplate((NamedSubject*)made))));
            // The name is edited after the template is chosen, and the reopened dialog must keep
            // the edited name rather than the template's name.
            page.ed_property_name_.Text = "Facies new";
            Assert.True(d.isValid() && d.apply());
        }
        using (var d = Open("EMPTY_RESULTS_LABEL", p))
        {
            PmoExecutePage page = Find<PmoExecutePage>(d);
            Assert.False(page.radio_use_existing_.Checked);
            Assert.Equal("Facies", page.cb_template_list_.Text);
            Assert.Equal("Facies new", page.ed_property_name_.Text);
            // After the round trip, the property the page gives back still carries the Facies
            // template.
            Assert.Equal("Facies", new string(Module1.getName((NamedSubject*)Module1.getTemplate((NamedSubject*)page.getProperty()))));
        }
    }

    [Fact]
    public void TheContactSetKeepsItsNewName()
    {
        MakeContactSetProcess* p = Process<MakeContactSetProcess>("mco-name");
        using (var d = Open("MCO_OPERATIONS_LABEL", p))
        {
            McoSettingsPage page = Find<McoSettingsPage>(d);
            // The click checks use-new and runs the page's handlers, which enable the name edit
            // typed into next.
            Click(page.radio_use_new_);
            page.ed_contact_set_name_.Text = "Contacts 1";
            Assert.True(d.apply());
        }
        using (var d = Open("MCO_OPERATIONS_LABEL", p))
        {
            McoSettingsPage page = Find<McoSettingsPage>(d);
            Assert.True(page.radio_use_new_.Checked && !page.radio_use_existing_.Checked);
            Assert.Equal("Contacts 1", page.ed_contact_set_name_.Text);
        }
    }

    [Fact]
    public void TheFaultPropertyKeepsUpdateExisting()
    {
        ProcessSubject* p = Process<ProcessSubject>("fp-existing");
        using (var d = Open("FP_OPERATIONS_LABEL", p))
        {
            FpSettingsPage page = Find<FpSettingsPage>(d);
            // Setting Checked raises CheckedChanged; the click then also runs the page's Click
            // handlers.
            page.radio_radio_update_existing_.Checked = true;
            Click(page.radio_radio_update_existing_);
            Assert.True(d.apply());
        }
        using (var d = Open("FP_OPERATIONS_LABEL", p))
        {
            FpSettingsPage page = Find<FpSettingsPage>(d);
            Assert.True(page.radio_radio_update_existing_.Checked && !page.radio_radio_create_new_.Checked);
        }
    }

    [Fact]
    public void ThePatternProcessKeepsItsDroppedSubject()
    {
        MPFaciesPatternProcess* p = Process<MPFaciesPatternProcess>("mpfp-drop");
        // selection_ is shared static state that the drop button reads. It is cleared before the
        // second dialog, so the subject shown there can only come from the process.
        UiDropSite.selection_ = (NamedSubject*)Project.facies_;
        using (var d = Open("MPFP_OPERATIONS_LABEL", p))
        {
            Click(Named<UiButton>(d, "btn_drop_"));
            Assert.True(d.apply());
        }
        UiDropSite.selection_ = null;
        using (var d = Open("MPFP_OPERATIONS_LABEL", p))
            Assert.True(Named<UiDropSite>(d, "drop_").getSubject() == (NamedSubject*)Project.facies_);
    }

    [Fact]
    public void TheCalculationDialogShowsTheSelectedCalculationsName()
    {
        // The folder is not opened in the project; each dialog receives it directly.
        FaultPropCalculationsFolder* folder = Engine.subject<FaultPropCalculationsFolder>("calcs-name");
        using (var d = new FpCalcDialog(folder))
        {
            d.Show();
            Click(d.btn_add_style_);
            Assert.True(d.apply());
        }
        using (var d = new FpCalcDialog(folder))
        {
            d.Show();
            // One added calculation, once applied, is shown by the next dialog under the name
            // Calculation 1.
            Assert.Equal("Calculation 1", d.ed_name_.Text);
        }
    }
}
