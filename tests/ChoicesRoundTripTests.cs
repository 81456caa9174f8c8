/*
 * Each round-trip test selects a value in a process settings dialog, applies it, then opens a new
 * dialog for the same process and reads the value back. The last test checks the facies code
 * dialog's result when OK is pressed with nothing chosen. The static constructor integrates the
 * process domain and makes the project once, before any test in the class runs. The helpers find
 * controls anywhere in a dialog's tree and act on them as a user would.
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

/// <summary>Choices kept by the make-property template, the scale-up's existing property and the facies code dialog.</summary>
public unsafe class ChoicesRoundTripTests
{
    static ChoicesRoundTripTests() { UiSubjectProcessesDomain.integrate(); Project.make(); }

    static UiProcessSettingsDialog Open(string label, void* p) { var d = new UiProcessSettingsDialog(label, (ProcessSubject*)p); d.Show(); return d; }
    static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));
    static T Find<T>(Control c) => All(c).OfType<T>().First();
    /// <summary>
    /// SelectedIndex becomes the index of the first entry whose Text matches; with no match
    /// FindIndex gives -1, which clears the selection.
    /// </summary>
    static void Pick(ComboBox list, string text) => list.SelectedIndex = list.Items.Cast<UiListEntry>().ToList().FindIndex(e => e.Text == text);
    /// <summary>
    /// Invokes the protected Control.OnClick by reflection for controls that have no PerformClick;
    /// the call dispatches to the control's override, so a check box or radio button runs its own
    /// click handling.
    /// </summary>
    static void Click(Control c) => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
    static ProcessSubject* Process(string name) { ProcessSubject* p = Engine.subject<ProcessSubject>(name); Project.open(p); return p; }

    [Fact]
    public void TheMakePropertyPartKeepsItsTemplate()
    {
        ProcessSubject* p = Process("mpi-template");
        using (var d = Open("MPI_OPERATIONS_LABEL", p))
        {
            Pick(Find<MprConstant>(d).getTemplateList(), "Porosity");
            Assert.True(d.apply());
        }
        using (var d = Open("MPI_OPERATIONS_LABEL", p))
            Assert.Equal("Porosity", Find<MprConstant>(d).getTemplateList().Text);
    }

    [Fact]
    public void TheWellLogScaleUpKeepsItsExistingProperty()
    {
        ProcessSubject* p = Process("sul-existing");
        using (var d = Open("SUL_OPERATIONS_LABEL", p))
        {
            SulExecutePage page = Find<SulExecutePage>(d);
            // The radio button is set checked and then clicked, so the page's click handling runs
            // as well as the state change.
            page.radio_use_existing_.Checked = true;
            Click(page.radio_use_existing_);
            Pick(page.cb_property_list_, "Porosity");
            Assert.True(d.apply());
        }
        using (var d = Open("SUL_OPERATIONS_LABEL", p))
            Assert.Equal("Porosity", Find<SulExecutePage>(d).cb_property_list_.Text);
    }

    [Fact]
    public void TheFaciesCodeStaysNoneWithNothingPicked()
    {
        using var dialog = new FindFaciesCodeDialog(Project.facies_);
        dialog.Show();
        dialog.btn_ok_.PerformClick();
        // The expected "none" code is int.MaxValue read as uint.
        Assert.Equal((uint)int.MaxValue, dialog.getFaciesCode());
    }
}
