/*
 * Round-trip tests for the zone, sub-zone, surface and make-property settings dialogs. Each test
 * opens a UiProcessSettingsDialog by its operations label on a fresh process subject, edits pages
 * and parts, and applies. Most then open a second dialog to read the values back, and some check
 * what apply wrote to the grid's zone and horizon folders. Tabbed parts are brought up with Show,
 * and make-property parts with MethodPart, which first chooses the method in the settings page's
 * combo. Controls are found by walking the whole control tree.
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

/// <summary>Zones, sub-zones, surfaces and make property: what is entered is kept on the process and shown on the next opening.</summary>
public unsafe class ZonesRoundTripTests
{
    static ZonesRoundTripTests() { UiSubjectProcessesDomain.integrate(); }

    static UiProcessSettingsDialog Open(string label, void* p) { var d = new UiProcessSettingsDialog(label, (ProcessSubject*)p); d.Show(); return d; }
    /// <summary>
    /// Single throws unless exactly one page of type T is among the dialog's pages.
    /// </summary>
    static T Page<T>(UiSettingsDialog d) => Enumerable.Range(0, d.getNoPages()).Select(d.getPageAt).OfType<T>().Single();
    static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));
    static T Find<T>(Control c) => All(c).OfType<T>().First();
    static void Click(Control c) => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
    /// <summary>
    /// Zones and horizons are read from the pillar grid of the process's model process.
    /// </summary>
    static PillarGridSubject* Grid(ProcessSubject* p) => Module1.getPillarGrid(Module1.getModelProcess(p));
    /// <summary>Shows the tab of a part, as a user's click on it does (the part loads its settings when first shown).</summary>
    static T Show<T>(Control owner) where T : UiPart
    {
        T part = All(owner).OfType<T>().First();
        part.getTabs().ActiveTab = (UiTabPage)part.Parent;
        return part;
    }
    /// <summary>The part of a make-property method, shown by choosing the method.</summary>
    static T MethodPart<T>(UiProcessSettingsDialog d, MakePropertyStyle.PropertyMethods method)
    {
        // setEnum picks the method by its enum value; that method's part is then the only control
        // of type T in the tree.
        Page<MprSettingsPage>(d).cb_method_.getList().setEnum((uint)method);
        return All(d).OfType<T>().Single();
    }

    [Fact]
    public void ZoneTableIsLoadedFromTheGridAndWrittenBack()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("mzo-rt");
        ZoneFolder* zones = Module1.getZones(Grid(p));
        zones->count_ = 1;
        Module1.rename(&zones->getZone(0)->identifyable_, "Old zone");
        using (var d = Open("MZO_OPERATIONS_LABEL", p))
        {
            MzoZonesPart part = Find<MzoZonesPart>(d);
            // The grid's one zone shows in row 1, column 1, and the interval combo names it.
            Assert.Equal("Old zone", part.tbl_table_.getString(1, 1));
            Assert.Equal("Old zone", Page<MzoExecutePage>(d).cb_interval_.Text);
            Click(part.btn_row_append_);
            // The appended row becomes row 2 and is named Upper.
            part.tbl_table_.setString(2, 1, "Upper");
            Click(Show<MzoSettingsPart>(d).chk_use_min_thickness_);
            Assert.True(d.apply());
        }
        Assert.Equal(2, zones->count_);
        // Apply wrote two zones and one horizon; the reopened table has three rows and the
        // interval combo two items.
        Assert.Equal(1, Module1.getHorizons(Grid(p))->count_);
        using (var d = Open("MZO_OPERATIONS_LABEL", p))
        {
            MzoTable table = Find<MzoZonesPart>(d).tbl_table_;
            Assert.Equal(3, table.getNoRows());
            Assert.Equal("Upper", table.getString(2, 1));
            Assert.Equal(2, Page<MzoExecutePage>(d).cb_interval_.getNoItems());
            Assert.True(Show<MzoSettingsPart>(d).chk_use_min_thickness_.Checked);
        }
    }

    [Fact]
    public void SubZoneTableIsLoadedFromTheGridZonesAndKept()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("msz-rt");
        ZoneFolder* zones = Module1.getZones(Grid(p));
        zones->count_ = 2;
        // Zone index 1 is named Lower and shows in table row 2.
        Module1.rename(&zones->getZone(1)->identifyable_, "Lower");
        using (var d = Open("MSZ_OPERATIONS_LABEL", p))
        {
            LayeringTable table = Page<MszZonesPage>(d).tbl_table_;
            Assert.Equal(2, table.getNoRows());
            Assert.Equal("Lower", table.getString(2, (int)table.ITEM_NAME));
            table.setZoneDivision(2, geoEnums.ZoneDivision.zd_FromTop);
            table.setBool(2, (int)table.ITEM_USE_BASE, true);
            table.fillZoneColors();
            // Colours are compared below by ARGB value, because Color equality also compares
            // names.
            Assert.True(d.apply());
        }
        using (var d = Open("MSZ_OPERATIONS_LABEL", p))
        {
            LayeringTable table = Page<MszZonesPage>(d).tbl_table_;
            Assert.Equal(geoEnums.ZoneDivision.zd_FromTop, table.getZoneDivision(2));
            // Only row 2 uses its base; row 1 reads false.
            Assert.True(table.getBool(2, (int)table.ITEM_USE_BASE) && !table.getBool(1, (int)table.ITEM_USE_BASE));
            Assert.Equal(LayeringTable.hueColor(3).ToArgb(), table.getColor(2, (int)table.ITEM_COLOR).ToArgb());
        }
    }

    [Fact]
    public void SurfaceOutputNameIsKept()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("msu-rt");
        using (var d = Open("MSU_OPERATIONS_LABEL", p))
        {
            MsuExecutePage page = Page<MsuExecutePage>(d);
            Click(page.chk_use_name_);
            // The name is kept only together with its check box, so both are set and both read
            // back.
            page.ed_name_.setString("Top surface");
            Assert.True(d.apply());
        }
        using (var d = Open("MSU_OPERATIONS_LABEL", p))
        {
            MsuExecutePage page = Page<MsuExecutePage>(d);
            Assert.True(page.chk_use_name_.Checked);
            Assert.Equal("Top surface", page.ed_name_.getString());
        }
    }

    [Fact]
    public void InvalidKrigingLimitsRefuseOk()
    {
        UiPart.operational_debug_level_ = 2;   // kriging 2D is offered from this level on
        try
        {
            using (var d = Open("MSU_OPERATIONS_LABEL", Engine.subject<ProcessSubject>("msu-krig")))
            {
                MsuInterpolatePart interp = Show<MsuInterpolatePart>(d);
                interp.cb_method_.setValue((int)geoEnums.GlobalInterpType.KRIG_2D);
                MsuKrigingDistrPart distr = Show<MsuKrigingDistrPart>(interp);   // the limits are checked where shown
                Click(distr.chk_do_normal_score_);
                distr.cb_min_mode_.setValue(1);
                distr.cb_max_mode_.setValue(1);
                distr.ed_min_.Text = "10";
                // With normal score on and both limit modes set to 1, a minimum of 10 above a
                // maximum of 1 makes the dialog invalid; a maximum of 20 makes it valid again.
                distr.ed_max_.Text = "1";
                Assert.False(d.isValid());
                distr.ed_max_.Text = "20";
                Assert.True(d.isValid());
            }
        }
        finally { UiPart.operational_debug_level_ = 0; }
    }

    [Fact]
    public void PropertyMethodValuesAreKept()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("mpr-rt");
        using (var d = Open("MPI_OPERATIONS_LABEL", p))
        {
            // Three methods are set in one opening, each chosen before its part is edited; one
            // apply keeps all three: 7, 1 to 5, and 2.
            MethodPart<MprConstant>(d, MakePropertyStyle.PropertyMethods.Constant).ed_value_.Text = "7";
            MprRandom random = MethodPart<MprRandom>(d, MakePropertyStyle.PropertyMethods.Random);
            random.ed_min_.Text = "1";
            random.ed_max_.Text = "5";
            MethodPart<MprNormal>(d, MakePropertyStyle.PropertyMethods.Normal).ed_std_.Text = "2";
            Assert.True(d.apply());
        }
        using (var d = Open("MPI_OPERATIONS_LABEL", p))
        {
            Assert.Equal(7, MethodPart<MprConstant>(d, MakePropertyStyle.PropertyMethods.Constant).ed_value_.getDouble());
            MprRandom random = MethodPart<MprRandom>(d, MakePropertyStyle.PropertyMethods.Random);
            Assert.Equal(new[] { 1.0, 5.0 }, new[] { random.ed_min_.getDouble(), random.ed_max_.getDouble() });
            Assert.Equal(2, MethodPart<MprNormal>(d, MakePropertyStyle.PropertyMethods.Normal).ed_std_.getDouble());
        }
    }

    [Fact]
    public void GridDivisionSurfaceCellsAreKept()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("mpr-div-rt");
        UniqueTag* surface = Module1.getSubjectUniqueTag((NamedSubject*)Engine.subject<SurfaceSubject>("divider")); // the tag the engine makes for it, as a get button keeps it
        using (var d = Open("MPI_OPERATIONS_LABEL", p))
        {
            MprGridDiv part = MethodPart<MprGridDiv>(d, MakePropertyStyle.PropertyMethods.GridDiv);
            // The tag goes into row 1, column 2 of the division table.
            part.tbl_table_.setUniqueTag(1, 2, surface);
            Assert.True(d.apply());
        }
        using (var d = Open("MPI_OPERATIONS_LABEL", p))
        {
            // The method is not chosen again; the part is found in the control tree, and its cell
            // must hold the same tag pointer.
            MprGridDiv part = Find<MprGridDiv>(d);
            Assert.True(part.tbl_table_.getUniqueTag(1, 2) == surface);
            Assert.True(d.isValid());
        }
    }

    [Fact]
    public void PropertyMethodChoicesAndTemplateAreKept()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("mpr-rel-rt");
        uint undefined = (uint)propEnums.PropertyType.Undefined;   // the second template offered
        using (var d = Open("MPI_OPERATIONS_LABEL", p))
        {
            MprRelDepth part = MethodPart<MprRelDepth>(d, MakePropertyStyle.PropertyMethods.RelDepth);
            Click(part.radio_from_top_);
            // The template is chosen by its enum value and read back as the same value.
            part.cb_template_list_.getList().setEnum(undefined);
            Assert.True(d.apply());
        }
        using (var d = Open("MPI_OPERATIONS_LABEL", p))
        {
            MprRelDepth part = Find<MprRelDepth>(d);
            Assert.True(part.radio_from_top_.Checked && !part.radio_abs_depth_.Checked);
            Assert.Equal(undefined, part.cb_template_list_.getList().getEnum());
        }
    }

    [Theory]
    [InlineData(MakePropertyStyle.PropertyMethods.CellCutSurface, typeof(MprCellCutSurface), "btn_get_object_")]
    [InlineData(MakePropertyStyle.PropertyMethods.Distance, typeof(MprDistance), "btn_get_object_")]
    [InlineData(MakePropertyStyle.PropertyMethods.WellIndex, typeof(MprWellIndex), "btn_get_object_")]
    [InlineData(MakePropertyStyle.PropertyMethods.WellRegion, typeof(MprWellRegion), "btn_get_object_")]
    [InlineData(MakePropertyStyle.PropertyMethods.ConVolume, typeof(MprConVolume), "btn_get_well_")]
    public void GetObjectButtonTakesTheSelectionAndItIsKept(MakePropertyStyle.PropertyMethods method, Type type, string button)
    {
        // Each case gets its own process, named after its method.
        ProcessSubject* p = Engine.subject<ProcessSubject>("mpr-get-" + method);
        NamedSubject* picked = (NamedSubject*)Engine.subject<SurfaceSubject>("picked");
        UiDropSite.selection_ = picked;
        try
        {
            using (var d = Open("MPI_OPERATIONS_LABEL", p))
            {
                // The call only chooses the method; the settings page it returns is not used.
                MethodPart<MprSettingsPage>(d, method);
                // The part is matched by exact type and the button by its control name,
                // btn_get_well_ for the connected volume part.
                Click(All(All(d).Single(c => c.GetType() == type)).Single(c => c.Name == button));
                Assert.True(d.apply());
            }
        }
        finally { UiDropSite.selection_ = null; }
        using (var d = Open("MPI_OPERATIONS_LABEL", p))
            Assert.True(Find<UiDropSite>(All(d).Single(c => c.GetType() == type)).getSubject() == picked);
    }

    [Fact]
    public void SurfaceMethodAndPageTabSettingsAreKept()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("msu-parts-rt");
        using (var d = Open("MSU_OPERATIONS_LABEL", p))
        {
            MsuInterpolatePart interp = Show<MsuInterpolatePart>(d);
            // The minimum curvature part appears once that method is chosen; z min and one
            // multi-input row with weight 0.5 are set on other tabs.
            interp.cb_method_.setValue((int)geoEnums.GlobalInterpType.MIN_CURV);
            Click(Show<InterpMinCurvePart>(interp).chk_is_low_density_);
            Show<MsuPostPart>(d).ed_zmin_.Text = "-2500";
            MsuMultiInputPart input = Show<MsuMultiInputPart>(d);
            Click(input.btn_row_append_);
            input.tbl_table_.setWeight(1, 0.5);
            Assert.True(d.apply());
        }
        using (var d = Open("MSU_OPERATIONS_LABEL", p))
        {
            MsuInterpolatePart interp = Show<MsuInterpolatePart>(d);
            Assert.Equal(geoEnums.GlobalInterpType.MIN_CURV, interp.getMethod());
            Assert.True(Show<InterpMinCurvePart>(interp).chk_is_low_density_.Checked);
            Assert.Equal(-2500, Show<MsuPostPart>(d).ed_zmin_.getDouble());
            UiMultiInputTable table = Show<MsuMultiInputPart>(d).tbl_table_;
            Assert.Equal(1, table.getNoRows());
            // Table rows start at 1, so the single appended row is row 1.
            Assert.Equal(0.5, table.getWeight(1));
        }
    }

    [Fact]
    public void ChoosingAnIntervalShowsAndWritesTheZonesFromIt()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("mzo-interval");
        ZoneFolder* zones = Module1.getZones(Grid(p));
        zones->count_ = 2;
        Module1.rename(&zones->getZone(0)->identifyable_, "A");
        Module1.rename(&zones->getZone(1)->identifyable_, "B");
        using (var d = Open("MZO_OPERATIONS_LABEL", p))
        {
            MzoTable table = Find<MzoZonesPart>(d).tbl_table_;
            Assert.Equal("A", table.getString(1, 1));
            // Choosing interval 1 shows zone B in row 1, where it is renamed B2.
            Page<MzoExecutePage>(d).cb_interval_.setSelected(1);
            Assert.Equal("B", table.getString(1, 1));
            table.setString(1, 1, "B2");
            Assert.True(d.apply());
        }
        // Apply writes the rename to zone 1 only; zone 0 keeps the name A.
        Assert.Equal(new[] { "A", "B2" }, new[] { 0, 1 }.Select(i => new string(Module1.getName((NamedSubject*)zones->getZone(i)))).ToArray());
    }
}
