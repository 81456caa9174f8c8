/*
 * Round-trip tests for the well log, property and zone scale-up settings. Each test opens a
 * UiProcessSettingsDialog by its operations label on a process subject and changes controls found
 * anywhere in its control tree. It confirms with OK and opens a second dialog on the same process
 * to check what was kept. Subjects are picked as a user picks them: UiDropSite.selection_ is set
 * before a get button is clicked and cleared right after, so no later test finds a stale
 * selection. The zone test also checks what OK writes to the coarse grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UiBaseDialogs_NS;
using USP_NS;
using Xunit;

/// <summary>The scale-up labels keep what is entered: OK, then a second dialog on the same process shows it.</summary>
public unsafe class ScaleUpRoundTripTests
{
    static ScaleUpRoundTripTests() { UiSubjectProcessesDomain.integrate(); }

    /// <summary>
    /// The dialog is shown before it is returned, since the parts load their settings when shown.
    /// </summary>
    static UiProcessSettingsDialog Open(string label, void* p) { var d = new UiProcessSettingsDialog(label, (ProcessSubject*)p); d.Show(); return d; }
    /// <summary>
    /// Walks the tree depth first, each control before its children, so Find returns the first
    /// match in that order; recursion stops at controls without children.
    /// </summary>
    static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));
    static T Find<T>(Control c) => All(c).OfType<T>().First();
    static void Click(Control c) => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });

    [Fact]
    public void WellLogScaleUpKeepsItsSourceAndTheSourcePartsSettings()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("sul");
        using (var d = Open("SUL_OPERATIONS_LABEL", p))
        {
            Click(Find<SulExecutePage>(d).radio_use_welltops_);
            // The source radio and the well tops part's check box are both changed in the same
            // opening, so one OK must keep both.
            Click(Find<SulWellTopsPart>(d).chk_surface_all_);
            d.btn_ok_.PerformClick();
        }
        using (var d = Open("SUL_OPERATIONS_LABEL", p))
        {
            // Choosing well tops leaves the logs option unchecked after reopening.
            Assert.True(Find<SulExecutePage>(d).radio_use_welltops_.Checked && !Find<SulExecutePage>(d).chk_use_logs_.Checked);
            Assert.True(Find<SulWellTopsPart>(d).chk_surface_all_.Checked);
        }
    }

    [Fact]
    public void WellLogScaleUpKeepsTheZoneWeightsOfItsLogsPart()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("sul-logs");
        // The model process's pillar grid gets two zones before opening; the weight 2.5 goes into
        // row 1, column 2 of the weighted table.
        Module1.getModelPillarGrid(Module1.getModelProcess(p))->getZoneFolder()->count_ = 2;
        using (var d = Open("SUL_OPERATIONS_LABEL", p))
        {
            Click(Find<SulExecutePage>(d).chk_use_logs_);
            Find<SulWellLogsWeightedPart>(d).tbl_table_.setDouble(1, 2, 2.5);
            d.btn_ok_.PerformClick();
        }
        using (var d = Open("SUL_OPERATIONS_LABEL", p))
            Assert.Equal(2.5, Find<SulWellLogsWeightedPart>(d).tbl_table_.getDouble(1, 2));
    }

    [Fact]
    public void PropertyScaleUpKeepsItsTreeWithTheNewNameAndMethod()
    {
        ScaleUpPropProcess* p = Engine.subject<ScaleUpPropProcess>("sup");
        PillarGridSubject* fine = Engine.subject<PillarGridSubject>("fine");
        PropertySubject* poro = Module1.createProperty(fine, false);
        // The property is made on the fine grid, given that grid as parent (its address cast to
        // int) and named PORO below.
        poro->identifyable_.parent_ = (int)fine;
        Module1.rename(&poro->identifyable_, "PORO");
        using (var d = Open("SUP_OPERATIONS_LABEL", p))
        {
            SupExecutePage page = Find<SupExecutePage>(d);
            UiBaseControls_NS.UiDropSite.selection_ = (NamedSubject*)poro;
            Click(page.btn_property_get_);
            UiBaseControls_NS.UiDropSite.selection_ = null;
            // The first child of the tree's first item is selected, so the property part works on
            // that row; after reopening, the same item shows the new name.
            page.property_tree_.setSelectedAt(page.property_tree_.getFirstItem().getChildItem(), true);
            SupPropertyPart part = Find<SupPropertyPart>(page);
            Click(part.radio_create_new_);
            part.edit_new_name_.Text = "PORO_up";
            // Method index 3 must come back as the same index.
            part.cb_method_.setSelected(3);
            d.btn_ok_.PerformClick();
        }
        using (var d = Open("SUP_OPERATIONS_LABEL", p))
        {
            SupExecutePage page = Find<SupExecutePage>(d);
            UiBaseControls_NS.UiTreeItem item = page.property_tree_.getFirstItem().getChildItem();
            Assert.Equal("PORO_up", item.Text);
            page.property_tree_.setSelectedAt(item, true);
            Assert.Equal(3, Find<SupPropertyPart>(page).cb_method_.getSelected());
        }
    }

    [Fact]
    public void PropertyScaleUpOpenedForACommandKeepsWhatItMakesFixed()
    {
        ScaleUpPropProcess* p = Engine.subject<ScaleUpPropProcess>("sup-cmd");
        PillarGridSubject* fine = Engine.subject<PillarGridSubject>("fine");
        PropertySubject* poro = Module1.createProperty(fine, false);
        poro->identifyable_.parent_ = (int)fine;
        Engine.subject<PropertySubject>("PORO_old")->folder_ = (int)Engine.alloc<PropertyFolder>();   // an existing property the list offers
        using (var d = new UiProcessSettingsDialog("SUP_OPERATIONS_LABEL", (ProcessSubject*)p))
        {
            d.setUncertaintyCmd(true);   // as the host opens it for an uncertainty command
            d.Show();
            SupExecutePage page = Find<SupExecutePage>(d);
            UiBaseControls_NS.UiDropSite.selection_ = (NamedSubject*)poro;
            Click(page.btn_property_get_);
            UiBaseControls_NS.UiDropSite.selection_ = null;
            page.property_tree_.setSelectedAt(page.property_tree_.getFirstItem().getChildItem(), true);
            SupPropertyPart part = Find<SupPropertyPart>(page);
            part.updateDependencies();   // as the host refreshes a part it shows
            Assert.NotEqual(0, part.cb_existing_props_.getSize());
            // The existing-property list is filled, since PORO_old sits in a folder, yet for an
            // uncertainty command the create and overwrite choices and the list stay disabled.
            Assert.False(part.radio_create_new_.Enabled || part.radio_overwrite_existing_.Enabled || part.cb_existing_props_.Enabled);
        }
    }

    [Fact]
    public void ZoneScaleUpWritesTheTableToTheCoarseGridAndShowsItAgain()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("suli");
        PillarGridSubject* fine = Engine.subject<PillarGridSubject>("fine"), coarse = Engine.subject<PillarGridSubject>("coarse");
        fine->getZoneFolder()->count_ = 3;
        using (var d = Open("SULI_OPERATIONS_LABEL", p))
        {
            SuzExecutePage page = Find<SuzExecutePage>(d);
            UiBaseControls_NS.UiDropSite.selection_ = (NamedSubject*)fine;
            Click(page.btn_get_grid_fine_);
            UiBaseControls_NS.UiDropSite.selection_ = null;
            // The coarse grid is set on its drop site directly, without the selection.
            page.drop_drop_grid_coarse_.setSubject((NamedSubject*)coarse);
            SuzTable table = Find<SuzScaleUpPart>(page).tbl_table_;
            // ITEM_NAME is cast to int to address the name column; row 1 is named Upper.
            table.setString(1, (int)table.ITEM_NAME, "Upper");
            d.btn_ok_.PerformClick();
        }
        // OK wrote three zones to the coarse grid, as many as the fine grid has.
        Assert.Equal(3, coarse->getZoneFolder()->count_);
        using (var d = Open("SULI_OPERATIONS_LABEL", p))
        {
            SuzTable table = Find<SuzScaleUpPart>(d).tbl_table_;
            Assert.Equal(3, table.getNoRows());
            Assert.Equal("Upper", table.getString(1, (int)table.ITEM_NAME));
        }
    }
}
