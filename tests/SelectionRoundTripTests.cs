/*
 * Four tests each open a process settings dialog on a named subject, change selections, commit
 * them through apply or the OK button, and then reopen the dialog to check that the selections
 * came back. Subjects are handed to the get buttons by setting UiDropSite.selection_ just before a
 * reflected click and clearing it straight after. The helpers find controls by type anywhere in
 * the control tree, click any control through reflection, and find tree items by their text. The
 * type initializer runs integrate and then Project.make before the first test.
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

/// <summary>Selections kept: the gridding trees' ticks, the well-log scale-up's inputs and lists, the property scale-up's target and the zone scale-up's settings.</summary>
public unsafe class SelectionRoundTripTests
{
    static SelectionRoundTripTests() { UiSubjectProcessesDomain.integrate(); Project.make(); }

    /// <summary>
    /// Takes void* so that GriddingProcess* and ScaleUpPropProcess* can be passed as well, and
    /// casts it back to ProcessSubject* for the dialog.
    /// </summary>
    static UiProcessSettingsDialog Open(string label, void* p) { var d = new UiProcessSettingsDialog(label, (ProcessSubject*)p); d.Show(); return d; }
    static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));
    /// <summary>
    /// Unlike Single, First accepts several matches and returns the earliest one in depth-first
    /// order. It throws when there is none.
    /// </summary>
    static T Find<T>(Control c) => All(c).OfType<T>().First();
    /// <summary>
    /// Calls the non-public Control.OnClick through reflection, so the control's Click handlers run
    /// directly for any control type, including radio buttons and check boxes.
    /// </summary>
    static void Click(Control c) => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
    /// <summary>
    /// Walks the items in getFirstItem/getNextItem order and returns the first item whose Text
    /// matches exactly. It returns null when none matches, and the callers' .Checked then throws.
    /// </summary>
    static UiTreeItem Item(UiBaseTree tree, string text) { for (UiTreeItem i = tree.getFirstItem(); i != null; i = tree.getNextItem(i)) if (i.Text == text) return i; return null; }

    [Fact]
    public void GriddingKeepsTheTickedFaultsAndTrends()
    {
        GriddingProcess* p = Engine.subject<GriddingProcess>("gri-trees");
        Project.open(p);
        using (var d = Open("GRI_OPERATIONS_LABEL", p))
        {
            GriFaultsPage page = Find<GriFaultsPage>(d);
            d.tab_ctrl_.SelectedTab = (TabPage)page.Parent;
            // Only Fault B is ticked, and Fault A is left as the dialog opened it.
            Item(page.tree_fault_list_, "Fault B").Checked = true;
            Item(page.tree_trend_list_, "Top surface").Checked = true;
            Assert.True(d.apply());
        }
        using (var d = Open("GRI_OPERATIONS_LABEL", p))
        {
            GriFaultsPage page = Find<GriFaultsPage>(d);
            d.tab_ctrl_.SelectedTab = (TabPage)page.Parent;
            // Expects Fault A unticked and Fault B ticked, in that order, as the array { false,
            // true }.
            Assert.Equal(new[] { false, true }, new[] { "Fault A", "Fault B" }.Select(f => Item(page.tree_fault_list_, f).Checked));
            Assert.True(Item(page.tree_trend_list_, "Top surface").Checked && !Item(page.tree_trend_list_, "Base surface").Checked);
        }
    }

    /// <summary>
    /// IndexOf gives -1 when no entry has this text, and setting SelectedIndex to -1 leaves the
    /// combo box with no selection.
    /// </summary>
    static void Choose(ComboBox list, string text) => list.SelectedIndex = list.Items.Cast<object>().Select(o => o.ToString()).ToList().IndexOf(text);

    [Fact]
    public void WellLogScaleUpKeepsItsInputLogBiasLogAndAttribute()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("sul-inputs");
        // Takes the first WellTopsSubject the engine lists; the later getSubject comparison is by
        // pointer against this value.
        NamedSubject* tops = (NamedSubject*)Engine.objectsOf(typeof(WellTopsSubject)).First();
        using (var d = Open("SUL_OPERATIONS_LABEL", p))
        {
            SulExecutePage page = Find<SulExecutePage>(d);
            Click(page.radio_use_welltops_);
            // The get button below takes its subject from UiDropSite.selection_, which is cleared
            // right after the click so that it does not stay set for later clicks.
            UiDropSite.selection_ = tops;
            Click(page.btn_get_welltops_);
            UiDropSite.selection_ = null;
            Find<SulWellTopsPart>(d).cb_attr_list_.setSelected(0);
            // The well tops are applied here before the logs are set, and the second apply then
            // commits the log and bias log choices in the same opening.
            Assert.True(d.apply());
            Click(page.chk_use_logs_);
            // The log parts are looked up only after chk_use_logs_ has been clicked.
            Choose(Find<SulWellLogsPart>(d).cb_well_log_list_, "Porosity log template");
            Choose(Find<SulWellLogsSettingsPart>(d).cb_bias_log_list_, "Facies");
            Assert.True(d.apply());
        }
        using (var d = Open("SUL_OPERATIONS_LABEL", p))
        {
            // Compares pointers, so the same well tops subject must come back, not just one with
            // an equal name.
            Assert.True(Find<SulExecutePage>(d).drop_drop_welltops_.getSubject() == tops);
            Assert.Equal(0, Find<SulWellTopsPart>(d).cb_attr_list_.getSelected());
            Assert.Equal("Porosity log template", Find<SulWellLogsPart>(d).cb_well_log_list_.Text);
            Assert.Equal("Facies", Find<SulWellLogsSettingsPart>(d).cb_bias_log_list_.Text);
        }
    }

    [Fact]
    public void PropertyScaleUpKeepsTheTargetPropertyAndEnsureAllValues()
    {
        ScaleUpPropProcess* p = Engine.subject<ScaleUpPropProcess>("sup-target");
        using (var d = Open("SUP_OPERATIONS_LABEL", p))
        {
            SupExecutePage page = Find<SupExecutePage>(d);
            UiDropSite.selection_ = (NamedSubject*)Project.porosity_;
            Click(page.btn_property_get_);
            UiDropSite.selection_ = null;
            // Selects the first child of the tree's first item before SupPropertyPart is looked
            // up. The second opening makes the same selection before reading the part back.
            page.property_tree_.setSelectedAt(page.property_tree_.getFirstItem().getChildItem(), true);
            SupPropertyPart part = Find<SupPropertyPart>(page);
            Choose(part.cb_existing_props_, "Porosity");
            part.check_ensure_all_values_.Checked = true;
            // Commits by raising the OK button's Click instead of calling apply.
            d.btn_ok_.PerformClick();
        }
        using (var d = Open("SUP_OPERATIONS_LABEL", p))
        {
            SupExecutePage page = Find<SupExecutePage>(d);
            page.property_tree_.setSelectedAt(page.property_tree_.getFirstItem().getChildItem(), true);
            SupPropertyPart part = Find<SupPropertyPart>(page);
            Assert.Equal("Porosity", part.cb_existing_props_.Text);
            Assert.True(part.check_ensure_all_values_.Checked);
        }
    }

    [Fact]
    public void ZoneScaleUpKeepsItsSettingsAndTheFaultModel()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("suli-settings");
        using (var d = Open("SULI_OPERATIONS_LABEL", p))
        {
            SuzScaleUpPart part = Find<SuzScaleUpPart>(d);
            Click(part.radio_resamling_from_faultmodel_);
            UiDropSite.selection_ = (NamedSubject*)Project.grid_;
            // The get button takes Project.grid_ from the drop-site selection as the fault model,
            // and the selection is cleared straight after.
            Click(part.btn_get_faultmodel_);
            UiDropSite.selection_ = null;
            Click(part.chk_use_stair_step_faulting_);
            Click(part.radio_segmentation_ijk_);
            part.chk_use_min_thickness_.Checked = true;
            part.ed_min_thickness_.Text = "2.5";
            // Index 1 of cb_height_along_ is read back with getSelected after reopening.
            part.cb_height_along_.setSelected(1);
            d.btn_ok_.PerformClick();
        }
        using (var d = Open("SULI_OPERATIONS_LABEL", p))
        {
            SuzScaleUpPart part = Find<SuzScaleUpPart>(d);
            // Compares the three states as one array, so a failure shows all of them at once.
            Assert.Equal(new[] { true, true, true }, new[] { part.chk_use_stair_step_faulting_.Checked, part.radio_segmentation_ijk_.Checked, part.radio_resamling_from_grid_.Checked });
            Assert.True(part.drop_drop_faultmodel_.getSubject() == (NamedSubject*)Project.grid_);
            Assert.True(part.chk_use_min_thickness_.Checked);
            // The text "2.5" must read back as the double 2.5.
            Assert.Equal(2.5, part.ed_min_thickness_.getDouble());
            Assert.Equal(1, part.cb_height_along_.getSelected());
        }
    }
}
