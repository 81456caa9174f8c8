/*
 * Round-trips choices made on two process pages. Each test opens a process settings dialog on a
 * named ProcessSubject and sets controls as a user would. It then applies, opens a second dialog
 * on the same process and checks what that dialog shows. Controls are found by walking the control
 * tree. Clicks go through Control.OnClick so that the page's own click handlers run.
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

/// <summary>Choices of the modelling pages kept as the example opens them: the existing property of each property modelling page's own kind, the horizon faults copied, pasted and reset.</summary>
public unsafe class ModellingChoicesRoundTripTests
{
    static ModellingChoicesRoundTripTests() { UiSubjectProcessesDomain.integrate(); Project.make(); }

    static UiProcessSettingsDialog Open(string label, void* p) { var d = new UiProcessSettingsDialog(label, (ProcessSubject*)p); d.Show(); return d; }
    static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));
    static T Find<T>(Control c) => All(c).OfType<T>().First();
    /// <summary>
    /// OnClick is protected, so it is invoked by reflection. It raises Click, and for a check box
    /// or radio button it also changes the checked state.
    /// </summary>
    static void Click(Control c) => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
    static ComboBox Named(Control c, string name) => All(c).OfType<ComboBox>().Single(k => k.Name == name);
    /// <summary>
    /// Each process is passed to Project.open before any dialog is built on it.
    /// </summary>
    static ProcessSubject* Process(string name) { ProcessSubject* p = Engine.subject<ProcessSubject>(name); Project.open(p); return p; }

    /// <summary>
    /// Each label is paired with the property its list should offer and with a property of the
    /// other kind that the list must not contain.
    /// </summary>
    [Theory, InlineData("EMPTY_RESULTS_LABEL", "Facies", "Porosity"), InlineData("EMPTY_RESULTS_petro_LABEL", "Porosity", "Facies")]
    public void EachPropertyModellingPageListsAndKeepsAnExistingPropertyOfItsKind(string label, string property, string other)
    {
        ProcessSubject* p = Process("pmo-kind " + label);
        using (var d = Open(label, p))
        {
            PmoExecutePage page = Find<PmoExecutePage>(d);
            // Selects whichever tab does not hold the execute page. With two tabs, index 0 gives 1
            // and index 1 gives 0.
            d.tab_ctrl_.SelectedIndex = 1 - d.tab_ctrl_.TabPages.IndexOf((TabPage)page.Parent);
            ComboBox list = Named(page, "cb_property_list_");
            Click(page.radio_use_existing_);
            // The entry names are read only after use-existing has been clicked.
            List<string> names = list.Items.Cast<UiListEntry>().Select(e => e.Text).ToList();
            Assert.DoesNotContain(other, names);
            // If the property is missing, IndexOf gives -1, which clears the selection, and the
            // reopened dialog then fails its checks.
            list.SelectedIndex = names.IndexOf(property);
            Assert.True(d.isValid() && d.apply());
        }
        using (var d = Open(label, p))
        {
            PmoExecutePage page = Find<PmoExecutePage>(d);
            Assert.True(page.radio_use_existing_.Checked);
            Assert.Equal(property, Named(page, "cb_property_list_").Text);
        }
    }

    [Fact]
    public void HorizonFaultSettingsAreCopiedPastedAndReset()
    {
        ProcessSubject* p = Process("mho-copy");
        using (var d = Open("MHO_OPERATIONS_LABEL", p))
        {
            MhoFaultsPage page = Find<MhoFaultsPage>(d);
            // Growth and front are set on the first fault node, copied, and pasted onto the second
            // node before applying.
            page.tree_tree_.setSelectedAt((UiTreeItem)page.tree_tree_.Nodes[0], true);
            Click(page.chk_growth_);
            page.ed_front_.Text = "250";
            Click(page.btn_copy_selected_);
            page.tree_tree_.setSelectedAt((UiTreeItem)page.tree_tree_.Nodes[1], true);
            Click(page.btn_paste_selected_);
            Assert.True(d.apply());
        }
        using (var d = Open("MHO_OPERATIONS_LABEL", p))
        {
            MhoFaultsPage page = Find<MhoFaultsPage>(d);
            page.tree_tree_.setSelectedAt((UiTreeItem)page.tree_tree_.Nodes[1], true);
            // The second node must be Fault B, so the reopened dialog checks the pasted settings
            // on the fault that received them.
            Assert.Equal("Fault B", page.tree_tree_.SelectedNode.Text);
            Assert.True(page.chk_growth_.Checked);
            Assert.Equal(250.0, page.ed_front_.getDouble());
            // Reset returns the selected fault to unchecked growth and a front of 0.
            Click(page.btn_reset_selected_);
            Assert.False(page.chk_growth_.Checked);
            Assert.Equal(0.0, page.ed_front_.getDouble());
        }
    }
}
