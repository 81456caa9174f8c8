/*
 * Round-trip tests for the gridding, model, rectangle polygon, simple gridding, zone mapping and
 * horizon pages. Each test builds the subjects it needs with Engine.subject and sets values
 * through page controls. It then applies the dialog, or presses the page's execute button, and
 * opens a second dialog on the same process to check that every control shows what was entered.
 * Some tests also check the results of the settings: the polygon's corner coordinates, the
 * generated zone mapping rows and each fault's own settings.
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

/// <summary>Gridding, horizon faults, simple gridding, zone mapping, rectangle polygon and model pages: a value entered, OK, seen again on a second opening.</summary>
public unsafe class GriddingRoundTripTests
{
    /// <summary>
    /// Only the domain is integrated here; tests that need a grid, surfaces or faults create them
    /// themselves.
    /// </summary>
    static GriddingRoundTripTests() { UiSubjectProcessesDomain.integrate(); }

    static UiProcessSettingsDialog Open(string label, void* p) { var d = new UiProcessSettingsDialog(label, (ProcessSubject*)p); d.Show(); return d; }
    static T Page<T>(UiSettingsDialog d) => Enumerable.Range(0, d.getNoPages()).Select(d.getPageAt).OfType<T>().Single();
    /// <summary>
    /// Pre-order walk of the whole control tree: each child is yielded, then all of its descendants
    /// recursively; c itself is not included.
    /// </summary>
    static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));
    /// <summary>
    /// First throws if no descendant of type T exists, and otherwise takes the first one in
    /// pre-order.
    /// </summary>
    static T Find<T>(Control c) => All(c).OfType<T>().First();
    static void Click(Control c) => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });

    [Fact]
    public void GriddingKeepsWhatEachPageEntered()
    {
        GriddingProcess* p = Engine.subject<GriddingProcess>("gri-rt");
        // The pillar grid of the process's selected model gets 3 layers and 50 by 50 cell sizes
        // before the dialog opens, and the first assertion expects the show-grid box to be enabled
        // with that grid in place.
        RegRotGrid3* grid = &Module1.get_sel_model((ModelProcess*)p)->getPillarGridSubject()->grid_.grid;
        grid->nk = 3;
        grid->di = grid->dj = 50;
        using (var d = Open("GRI_OPERATIONS_LABEL", p))
        {
            Assert.True(Page<GriExecutePage>(d).chk_show_grid_.Enabled);
            Click(Page<GriExecutePage>(d).chk_show_grid_);
            Page<GriSettingsPage>(d).ed_name_.Text = "MyGrid";
            Click(Page<GriSettingsPage>(d).chk_zig_zag_);
            Click(Page<GriSettingsPage>(d).radio_use_existing_);
            Page<GriMorePage>(d).ed_fast_rad1_.Text = "500";
            Click(Page<GriFaultsPage>(d).radio_use_selected_);
            Page<GriSymbolsPage>(d).cb_marker_size_.Text = "7";
            Page<GriExpertPage>(d).ed_edge_grow_width_.Text = "3";
            // One apply stores the entries of all six pages at once, so each page's stored value
            // is checked separately on the second opening.
            Assert.True(d.apply());
        }
        using (var d = Open("GRI_OPERATIONS_LABEL", p))
        {
            Assert.True(Page<GriExecutePage>(d).chk_show_grid_.Checked);
            Assert.Equal("MyGrid", Page<GriSettingsPage>(d).ed_name_.Text);
            Assert.True(Page<GriSettingsPage>(d).chk_zig_zag_.Checked);
            // The page's useExisting() query must agree with the restored radio button.
            Assert.True(Page<GriSettingsPage>(d).radio_use_existing_.Checked && Page<GriSettingsPage>(d).useExisting());
            // getDouble parses the edit's text, so "500" entered before the apply is compared as
            // the number 500.
            Assert.Equal(500, Page<GriMorePage>(d).ed_fast_rad1_.getDouble());
            Assert.True(Page<GriFaultsPage>(d).radio_use_selected_.Checked);
            Assert.Equal(7, Page<GriSymbolsPage>(d).cb_marker_size_.getDouble());
            Assert.Equal(3, Page<GriExpertPage>(d).ed_edge_grow_width_.getDouble());
        }
    }

    [Fact]
    public void ModelKeepsTheTypedNameAndNewModelIsTheDefault()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("mmo-rt");
        using (var d = Open("MMO_OPERATIONS_LABEL", p))
        {
            // A process opened for the first time shows "New model" as its name before anything is
            // typed.
            Assert.Equal("New model", Page<MmoExecutePage>(d).ed_name_.Text);
            Page<MmoExecutePage>(d).ed_name_.Text = "Model A";
            Assert.True(d.apply());
        }
        using (var d = Open("MMO_OPERATIONS_LABEL", p))
            Assert.Equal("Model A", Page<MmoExecutePage>(d).ed_name_.Text);
    }

    [Fact]
    public void RectangleCreateMakesTheTurnedPolygonAndThePageKeepsItsValues()
    {
        EditPolygonsProcess* p = Engine.subject<EditPolygonsProcess>("epo-rt");
        using (var d = Open("EPO_RECT_OPERATIONS_LABEL", p))
        {
            EpoCreateNewRectPage page = Page<EpoCreateNewRectPage>(d);
            // The x width defaults to 100 before any edit.
            Assert.Equal(100, page.ed_x_width_.getDouble());
            page.ed_new_rect_name_.Text = "Rect 1";
            page.ed_x_origin_.Text = "1000";
            page.ed_y_origin_.Text = "2000";
            page.ed_x_width_.Text = "500";
            page.ed_y_width_.Text = "250";
            page.ed_z_value_.Text = "-1500";
            page.ed_rotation_angle_.Text = "90";
            Page<EpoProcessPage>(d).ed_epp_cut_angle_.Text = "15";
            // The execute button creates the polygon at once, without an apply; the dialog is
            // disposed right after, and the page's values are still expected on the next opening.
            Click(page.btn_execute_);
        }
        // The newest PolygonsSubject is taken to be the one just created, as the last entry of
        // objectsOf.
        PolygonsSubject* rect = (PolygonsSubject*)Engine.objectsOf(typeof(PolygonsSubject)).Last();
        Assert.Equal("Rect 1", new string(Module1.getName((NamedSubject*)rect)));
        // 500 along x turned by 90 degrees runs along y; 250 along y then runs to -x.
        Assert.Equal(new[] { 1000.0, 2000.0, 1000.0, 2500.0, 750.0, 2500.0 },
            new[] { rect->x_[0], rect->y_[0], rect->x_[1], rect->y_[1], rect->x_[2], rect->y_[2] }.Select(v => Math.Round(v, 6)));
        // The fourth corner, index 3, carries the typed z of -1500.
        Assert.Equal(-1500, rect->z_[3]);
        using (var d = Open("EPO_RECT_OPERATIONS_LABEL", p))
        {
            EpoCreateNewRectPage page = Page<EpoCreateNewRectPage>(d);
            Assert.Equal("Rect 1", page.ed_new_rect_name_.Text);
            // The six edits are read back in the order they were typed: x origin, y origin, x
            // width, y width, z value, rotation.
            Assert.Equal(new[] { 1000.0, 2000, 500, 250, -1500, 90 }, new[] { page.ed_x_origin_, page.ed_y_origin_, page.ed_x_width_, page.ed_y_width_, page.ed_z_value_, page.ed_rotation_angle_ }.Select(e => e.getDouble()));
            Assert.Equal(15, Page<EpoProcessPage>(d).ed_epp_cut_angle_.getDouble());
        }
    }

    [Fact]
    public void SimpleGriddingKeepsItsHorizonsTheirTypesTheNameAndTheLimits()
    {
        SimpleGriddingProcess* p = Engine.subject<SimpleGriddingProcess>("sgr-rt");
        SurfaceSubject* top = Engine.subject<SurfaceSubject>("Top Reservoir"), bottom = Engine.subject<SurfaceSubject>("Base Reservoir");
        using (var d = Open("SGR_OPERATIONS_LABEL", p))
        {
            SgrExecutePage page = Page<SgrExecutePage>(d);
            SgrExecuteInputPart part = Find<SgrExecuteInputPart>(page);
            // With no surfaces appended yet, the horizon type list offers 4 entries and the top
            // limit list 2.
            Assert.Equal(4, part.cb_horizon_type_.getNoItems());
            Assert.Equal(2, part.cb_top_limit_.getNoItems());
            // Each pass sets the static drop-site selection and clicks append, so Top Reservoir
            // becomes entry 0 and Base Reservoir entry 1, the order checked after reopening.
            foreach (IntPtr s in new[] { (IntPtr)top, (IntPtr)bottom })
            {
                UiDropSite.selection_ = (NamedSubject*)s;
                Click(part.btn_row_append_);
            }
            // The static selection is cleared so later code does not append the last surface
            // again.
            UiDropSite.selection_ = null;
            // Entry 1 is Base Reservoir; the PIN type set next is checked on entry 1 after
            // reopening.
            part.list_surface_list_.setSelected(1);
            part.cb_horizon_type_.setValue(geoEnums.HorizonType.PIN);
            part.ed_top_.Text = "1500";
            page.ed_name_.Text = "Grid A";
            Assert.True(d.apply());
        }
        using (var d = Open("SGR_OPERATIONS_LABEL", p))
        {
            SgrExecutePage page = Page<SgrExecutePage>(d);
            SgrExecuteInputPart part = Find<SgrExecuteInputPart>(page);
            Assert.Equal("Grid A", page.ed_name_.Text);
            // The entries are compared as pointers, so the reopened list must hold the same
            // subjects in the same order, not just matching names.
            Assert.Equal(new[] { (IntPtr)top, (IntPtr)bottom }, part.list_surface_list_.Items.Cast<UiListEntry>().Select(e => (IntPtr)e.Subject));
            Assert.Equal((uint)geoEnums.HorizonType.PIN, part.list_surface_list_.getList().getEnumAt(1));
            Assert.Equal(1500, part.ed_top_.getDouble());
        }
    }

    [Fact]
    public void ZoneMappingKeepsItsGridsAndTheEditedMappingAndShowsTheFineZones()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("zma-rt");
        PillarGridSubject* fine = Engine.subject<PillarGridSubject>("fine"), coarse = Engine.subject<PillarGridSubject>("coarse");
        // The fine grid has 7 layers and the coarse 4; the fine grid names the coarse one as its
        // upscaled grid, stored as the pointer cast to int.
        fine->grid_.grid.nk = 7;
        coarse->grid_.grid.nk = 4;
        fine->upscaled_grid_ = (int)coarse;
        // Two zones are declared, and zone 1 is named Lower so the fine table's text can be
        // checked.
        fine->getZoneFolder()->count_ = 2;
        Module1.rename(&fine->getZoneFolder()->getZone(1)->identifyable_, "Lower");
        using (var d = Open("ZMA_OPERATIONS_LABEL", p))
        {
            ZmaExecutePage page = Page<ZmaExecutePage>(d);
            page.drop_drop_grid_fine_.setSubject((NamedSubject*)fine);
            page.drop_drop_grid_coarse_.setSubject((NamedSubject*)coarse);
            Click(page.btn_generate_);
            // Generating fills the coarse table with 3 rows from the two grids.
            Assert.Equal(3, page.tbl_table_coarse_.getNoRows());
            // Columns 3 and 4 of row 2 are overwritten with 4 and 5, while row 3's generated value
            // of 3 in column 3 is left alone and must also survive the apply.
            page.tbl_table_coarse_.setInt(2, 3, 4);
            page.tbl_table_coarse_.setInt(2, 4, 5);
            Assert.True(d.apply());
        }
        using (var d = Open("ZMA_OPERATIONS_LABEL", p))
        {
            ZmaExecutePage page = Page<ZmaExecutePage>(d);
            Assert.True(page.drop_drop_grid_coarse_.getSubject() == (NamedSubject*)coarse);
            Assert.Equal(3, page.tbl_table_coarse_.getNoRows());
            Assert.Equal(new[] { 4, 5, 3 }, new[] { page.tbl_table_coarse_.getInt(2, 3), page.tbl_table_coarse_.getInt(2, 4), page.tbl_table_coarse_.getInt(3, 3) });
            // The fine table shows one row per zone of the fine grid, 2 here, with zone 1's name
            // Lower on row 2.
            Assert.Equal(2, page.tbl_table_fine_.getNoRows());
            Assert.Equal("Lower", page.tbl_table_fine_.getString(2, 1));
        }
    }

    [Fact]
    public void HorizonFaultsListTheGridsFaultsAndKeepTheSelectedFaultsSettings()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("mho-faults");
        FaultFolder* folder = Module1.getFaultFolder(Module1.getModelPillarGrid(Module1.getModelProcess(p)));
        // Two named subjects are pushed into the fault folder of the process's model pillar grid
        // as ints, and the faults page must list them in push order.
        folder->kids_.push_back((int)Engine.subject<NamedSubject>("F1"));
        folder->kids_.push_back((int)Engine.subject<NamedSubject>("F2"));
        using (var d = Open("MHO_OPERATIONS_LABEL", p))
        {
            MhoFaultsPage page = Page<MhoFaultsPage>(d);
            Assert.Equal(new[] { "F1", "F2" }, page.tree_tree_.Nodes.Cast<TreeNode>().Select(n => n.Text));
            // Selecting the second fault, F2, before the edits ties the growth box and the two
            // distances to that fault.
            page.tree_tree_.setSelectedAt((UiTreeItem)page.tree_tree_.Nodes[1], true);
            Click(page.chk_growth_);
            page.ed_front_.Text = "250";
            page.ed_back_.Text = "125";
            Assert.True(d.apply());
        }
        using (var d = Open("MHO_OPERATIONS_LABEL", p))
        {
            MhoFaultsPage page = Page<MhoFaultsPage>(d);
            Assert.False(page.chk_growth_.Checked);   // the default settings, untouched
            // Selecting F2 again loads its own saved settings: growth on, front 250 and back 125.
            page.tree_tree_.setSelectedAt((UiTreeItem)page.tree_tree_.Nodes[1], true);
            Assert.True(page.chk_growth_.Checked);
            Assert.Equal(new[] { 250.0, 125 }, new[] { page.ed_front_.getDouble(), page.ed_back_.getDouble() });
        }
    }

    [Fact]
    public void HorizonPreSmoothingOpensWithMinimumCurvatureAndIsKept()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("mho-smooth");
        using (var d = Open("MHO_OPERATIONS_LABEL", p))
        {
            MhoSettingsPage page = Page<MhoSettingsPage>(d);
            // Pre-smoothing is disabled at first; the test enables it by choosing the
            // minimum-curvature radio and the MIN_CURV global interpolation, then checks it.
            Assert.False(page.chk_use_pre_smoothing_.Enabled);
            Click(page.radio_interp_min_curv_);
            page.cb_global_interp_.setValue((int)geoEnums.GlobalInterpType.MIN_CURV);
            Assert.True(page.chk_use_pre_smoothing_.Enabled);
            Click(page.chk_use_pre_smoothing_);
            Assert.True(d.apply());
        }
        using (var d = Open("MHO_OPERATIONS_LABEL", p))
            Assert.True(Page<MhoSettingsPage>(d).chk_use_pre_smoothing_.Checked);
    }
}
