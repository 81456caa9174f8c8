/*
 * Checks the rules of individual process pages and parts. These cover which controls enable or
 * show under each choice, what validation rejects, and what apply writes to each style and reads
 * back. Most tests open a process settings dialog on a subject made with Engine.subject, then
 * drive controls through OnClick, setEnum or table setters. Some tests build a kit or list manager
 * alone, with fresh controls. Page fetches a page by type through the dialog's page index, and
 * Find walks the control tree. Dismissing closes the message boxes that a validation raises, so
 * that the call can return its result.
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
using G = geoEnums.GlobalInterpType;

/// <summary>The rules of the process pages and parts: validation, enabling, values applied to the style and read back.</summary>
public unsafe class PageRuleTests
{
    /// <summary>
    /// This constructor only integrates the domain. The subjects here come from Engine.subject and
    /// are not opened in a project.
    /// </summary>
    static PageRuleTests() { UiSubjectProcessesDomain.integrate(); }

    static UiProcessSettingsDialog Open(string label, void* p) { var d = new UiProcessSettingsDialog(label, (ProcessSubject*)p); d.Show(); return d; }
    /// <summary>
    /// Pages are indexed from 0 to getNoPages minus 1. Single fails unless exactly one page is of
    /// type T.
    /// </summary>
    static T Page<T>(UiSettingsDialog d) => Enumerable.Range(0, d.getNoPages()).Select(d.getPageAt).OfType<T>().Single();
    static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));
    /// <summary>
    /// Returns the first match in depth-first order, so the first control of type T wins if there
    /// are several.
    /// </summary>
    static T Find<T>(Control c) => All(c).OfType<T>().First();
    /// <summary>A user's click (toggles a check box, checks a radio button, raises Click).</summary>
    static void Click(Control c) => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
    /// <summary>Runs f while closing the message boxes it shows.</summary>
    static T Dismissing<T>(Func<T> f)
    {
        // The timer is enabled at creation, but its Tick only runs while the message loop pumps,
        // that is, while f is inside a modal box. Closing that box ends its loop so that f can
        // return. Disposal stops the timer afterwards.
        using (var timer = new Timer { Interval = 50, Enabled = true })
        {
            timer.Tick += (s, e) => { foreach (Form m in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList()) m.Close(); };
            return f();
        }
    }

    [Fact]
    public void GriddingOkWaitsForTheRunAndTheFaultModelBoxShowsTheModel()
    {
        GriddingProcess* p = Engine.subject<GriddingProcess>("gri");
        // Marking the fault model as existing is what the page reads to start with the fault-model
        // box checked. Only has_been_run_ is reset in the finally block.
        Module1.key_getFaultModel(p)->identifyable_.isModelExists_ = true;
        try
        {
            using (var d = Open("GRI_OPERATIONS_LABEL", p))
            {
                GriExecutePage page = Page<GriExecutePage>(d);
                Assert.True(page.chk_show_fault_model_.Checked);
                // OK stays disabled until run succeeds. run sets has_been_run_ to 1 on the process
                // and enables OK.
                Assert.False(d.btn_ok_.Enabled);
                Assert.True(d.run());
                Assert.Equal(1, p->has_been_run_);
                Assert.True(d.btn_ok_.Enabled);
            }
        }
        finally { p->has_been_run_ = 0; }
    }

    [Fact]
    public void GriddingNewGridChoiceFollowsTheLockAndDrivesTheNameBox()
    {
        GriddingProcess* locked = Engine.subject<GriddingProcess>("locked");
        // A locked process forces use-existing and disables both the new-grid radio and the name
        // edit.
        locked->identifyable_.is_locked_ = true;
        using (var d = Open("GRI_OPERATIONS_LABEL", locked))
        {
            GriSettingsPage page = Page<GriSettingsPage>(d);
            Assert.True(page.radio_use_existing_.Checked && page.useExisting());
            Assert.False(page.radio_use_new_.Enabled || page.ed_name_.Enabled);
        }
        // An unlocked process starts on a new grid, with the name edit enabled.
        using (var d = Open("GRI_OPERATIONS_LABEL", Engine.subject<GriddingProcess>("free")))
        {
            GriSettingsPage page = Page<GriSettingsPage>(d);
            Assert.True(page.radio_use_new_.Checked && page.ed_name_.Enabled);
            Click(page.radio_use_existing_);
            // Switching to an existing grid disables the name and the add-horizons choice.
            Assert.False(page.ed_name_.Enabled || page.chk_add_horizons_.Enabled);
            Click(page.chk_zig_zag_);
            // Zig-zag turns off both spacing radios.
            Assert.False(page.radio_equal_spacing_.Enabled || page.radio_closest_spacing_.Enabled);
        }
    }

    [Fact]
    public void HorizonSettingsApplyTheActiveChoicesAndReadThemBack()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("mho");
        using (var d = Open("MHO_OPERATIONS_LABEL", p))
        {
            MhoSettingsPage page = Page<MhoSettingsPage>(d);
            // Minimum curvature enables local interpolation. Convergent disables local
            // interpolation, local max dz and the locked radius until the locked-radius box is
            // clicked.
            Click(page.radio_interp_min_curv_);
            Assert.True(page.cb_local_interp_.Enabled);
            Click(page.radio_interp_convergent_);
            Assert.False(page.cb_local_interp_.Enabled || page.chk_use_local_max_dz_.Enabled || page.ed_locked_radius_.Enabled);
            Click(page.chk_use_locked_radius_);
            Assert.True(page.ed_locked_radius_.Enabled);
            page.ed_locked_radius_.Text = "12";
            // Apply writes convergent, the locked-radius flag and 12, and the reopened page must
            // show all three.
            Assert.True(d.apply());
        }
        using (var d = Open("MHO_OPERATIONS_LABEL", p))
        {
            MhoSettingsPage page = Page<MhoSettingsPage>(d);
            Assert.True(page.radio_interp_convergent_.Checked && !page.radio_interp_min_curv_.Checked && page.chk_use_locked_radius_.Checked);
            Assert.Equal(12, page.ed_locked_radius_.getInt());
        }
    }

    [Fact]
    public void HorizonUncertaintyToggleEnablesTheUncertaintyPageAndIsKept()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("mho-u");
        using (var d = Open("MHO_OPERATIONS_LABEL", p))
        {
            MhoHorizonsPage page = Page<MhoHorizonsPage>(d);
            UncertaintyPage unc = Page<UncertaintyPage>(d);
            // The uncertainty page starts disabled, with its toggle unchecked; the toggle enables
            // it and makes it able to be active.
            Assert.False(page.cb_use_uncertainty_.Checked || unc.Enabled);
            Click(page.cb_use_uncertainty_);
            Assert.True(unc.Enabled && unc.canBeActive());
            Assert.True(d.apply());
        }
        using (var d = Open("MHO_OPERATIONS_LABEL", p))
            Assert.True(Page<MhoHorizonsPage>(d).cb_use_uncertainty_.Checked);
    }

    [Fact]
    public void ContactsAreAddedTypedAppliedAndDeleted()
    {
        MakeContactSetProcess* p = Engine.subject<MakeContactSetProcess>("mco");
        using (var d = Open("MCO_OPERATIONS_LABEL", p))
        {
            McoSettingsPage page = Page<McoSettingsPage>(d);
            Click(page.btn_list_add_);
            Click(page.btn_list_add_);
            // Two clicks on add give two contacts; the second one stays selected for the edits
            // that follow.
            Assert.Equal(2, page.list_contacts_list_.getSize());
            page.cb_contact_type_.SelectedIndex = 2;
            // Choosing type index 2 also copies the type's text into the contact name.
            Assert.Equal(page.cb_contact_type_.Text, page.ed_contact_name_.Text);
            // Table cell (1, 3) is stored as constant (0, 0) of the selected contact, as the check
            // on the style shows.
            page.tbl_table_.setDouble(1, 3, 5.5);
            Assert.True(d.apply());
        }
        // The style pointer is kept and checked again after the second apply, so apply must update
        // this same style in place.
        MakeContactsStyle* style = Module1.getMakeContactsStyleEx((ProcessSubject*)p, false);
        Assert.Equal(2, style->count());
        // Contact 1 holds set 2, the chosen type index, and constant 5.5.
        Assert.True(MakeContactsStyle.its(style, 1)->getSet() == 2 && MakeContactsStyle.its(style, 1)->getConstant(0, 0) == 5.5);
        using (var d = Open("MCO_OPERATIONS_LABEL", p))
        {
            McoSettingsPage page = Page<McoSettingsPage>(d);
            page.list_contacts_list_.setSelected(1);
            Assert.True(page.cb_contact_type_.getInt() == 2 && page.tbl_table_.getDouble(1, 3) == 5.5);
            // Up moves contact 1 to position 0, and the selection follows it.
            Click(page.btn_list_up_);   // the contact moves with the selection
            Assert.Equal(0, page.list_contacts_list_.getSelected());
            page.list_contacts_list_.setSelected(1);
            // Row 1 now holds the other contact. Removing it leaves the typed contact alone at
            // index 0 with set 2.
            Click(page.btn_list_remove_);
            Assert.Equal(1, page.list_contacts_list_.getSize());
            Assert.True(d.apply());
        }
        Assert.Equal(1, style->count());
        Assert.Equal(2, MakeContactsStyle.its(style, 0)->getSet());
    }

    [Fact]
    public void ContactTableRejectsUnsetValuesAndSurfacesWithoutSurface()
    {
        using (var d = Open("MCO_OPERATIONS_LABEL", Engine.subject<MakeContactSetProcess>("mco-v")))
        {
            McoSettingsPage page = Page<McoSettingsPage>(d);
            Click(page.btn_list_add_);
            Assert.True(page.isValid());
            // float.MaxValue and NaN both count as unset, and each one makes the page invalid.
            foreach (double unset in new[] { float.MaxValue, double.NaN })
            {
                page.tbl_table_.setDouble(1, 3, unset);
                Assert.False(page.isValid());
            }
            page.tbl_table_.setDouble(1, 3, 1.0);
            // Once a valid number is back, the surface flag in column 1 alone makes the row
            // invalid.
            page.tbl_table_.setBool(1, 1, true);   // a surface is asked for but none is given
            Assert.False(page.isValid());
        }
    }

    [Fact]
    public void LayeringOptionsDependOnEachOtherAndAreKept()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("msz");
        using (var d = Open("MSZ_OPERATIONS_LABEL", p))
        {
            MszZonesPage page = Page<MszZonesPage>(d);
            // The options form a chain: min thickness enables the thickness edit and use-prop, and
            // use-prop enables start-from.
            Assert.False(page.ed_min_thickness_.Enabled || page.chk_use_prop_.Enabled || page.cb_start_from_.Enabled);
            Click(page.chk_use_min_thickness_);
            Assert.True(page.ed_min_thickness_.Enabled && page.chk_use_prop_.Enabled && !page.cb_start_from_.Enabled);
            Click(page.chk_use_prop_);
            Assert.True(page.cb_start_from_.Enabled);
            page.ed_min_thickness_.Text = "2.5";
            Assert.True(d.apply());
        }
        LayeringStyle* style = Module1.getLayeringStyleEx(p, false);
        // Apply writes both flags and 2.5 to the layering style, and the reopened page shows them
        // again.
        Assert.True(style->getUseMinThickness() && style->getUseProp() && style->getMinThickness() == 2.5);
        using (var d = Open("MSZ_OPERATIONS_LABEL", p))
        {
            MszZonesPage page = Page<MszZonesPage>(d);
            Assert.True(page.chk_use_min_thickness_.Checked && page.chk_use_prop_.Checked);
            Assert.Equal(2.5, page.ed_min_thickness_.getDouble());
        }
    }

    [Fact]
    public void LayeringTableNeedsTheFractionsOfAFractionDivision()
    {
        using (var d = Open("MSZ_OPERATIONS_LABEL", Engine.subject<ProcessSubject>("msz-t")))
        {
            MszZonesPage page = Page<MszZonesPage>(d);
            // A zone inserted at row 1 that divides from the top is valid as it stands.
            page.tbl_table_.insertZone(1);
            page.tbl_table_.setZoneDivision(1, geoEnums.ZoneDivision.zd_FromTop);
            Assert.Equal(geoEnums.ZoneDivision.zd_FromTop, page.tbl_table_.getZoneDivision(1));
            Assert.True(page.isValid());
            page.tbl_table_.setZoneDivision(1, geoEnums.ZoneDivision.zd_Fraction);
            // A fraction division without fractions fails and shows a message box, which
            // Dismissing closes. The method group converts to a Func<bool>.
            Assert.False(Dismissing(page.isValid));
            // After this reset of row 1's division, the page is valid again.
            page.tbl_table_.resetDivision(1, 1, false);
            Assert.True(page.isValid());
        }
    }

    [Fact]
    public void ZoneCountPopupRejectsNegativeCountsAndSetsTheZonePairs()
    {
        using (var d = Open("MZO_OPERATIONS_LABEL", Engine.subject<ProcessSubject>("mzo")))
        {
            MzoZonesPart part = Find<MzoZonesPart>(d);
            MzoTable table = part.tbl_table_;
            // The popup is opened twice, with 3 and then 0, and each time it starts from the
            // table's current count and interval setting.
            foreach (int n in new[] { 3, 0 })
                using (var popup = new MzoPopup(part, table.getNoZones(), table.isIntervalBetween()))
                {
                    popup.Show();
                    // Negative counts are rejected before the valid count is set.
                    popup.ed_edit_.Text = "-1";
                    Assert.False(popup.isValid());
                    popup.ed_edit_.setValue(n);
                    Assert.True(popup.isValid());
                    Assert.True(popup.apply());
                    Assert.Equal(n, table.getNoZones());
                    // Each zone takes two rows: 3 zones give 6 rows and 0 zones give 0.
                    Assert.Equal(2 * n, table.getNoRows());
                    // Zones of the rest type fix the building to both horizons.
                    Assert.Equal(n == 0, part.cb_build_from_.Enabled);
                }
        }
    }

    [Fact]
    public void PropertyMethodShowsItsPartAndIsWrittenToTheStyle()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("mpr");
        var method = MakePropertyStyle.PropertyMethods.GridDiv;
        using (var d = Open("MPI_OPERATIONS_LABEL", p))
        {
            MprSettingsPage page = Page<MprSettingsPage>(d);
            // Choosing grid division must leave exactly one visible method part, an MprGridDiv.
            page.cb_method_.getList().setEnum((uint)method);
            UiMprBasePart[] shown = All(page).OfType<UiMprBasePart>().Where(x => x.Visible).ToArray();
            Assert.IsType<MprGridDiv>(Assert.Single(shown));
            Assert.True(d.apply());
        }
        // Apply writes the chosen method to the make-property style, and a new dialog lists it
        // again.
        Assert.Equal(method, Module1.getMakePropertyStyleEx(p, false)->method_);
        using (var d = Open("MPI_OPERATIONS_LABEL", p))
            Assert.Equal((uint)method, Page<MprSettingsPage>(d).cb_method_.getList().getEnum());
    }

    /// <summary>
    /// Cases give min text, max text, min mode, max mode, whether empty is allowed and the expected
    /// isOk. Going by the case notes, mode 1 is absolute and 0 is relative.
    /// </summary>
    [Theory]
    [InlineData("abc", "5", 1, 1, false, false)]   // not a number
    [InlineData("", "5", 1, 1, false, false)]      // empty not allowed
    [InlineData("", "5", 1, 1, true, true)]        // empty allowed
    [InlineData("7", "5", 1, 1, false, false)]     // absolute min above max
    [InlineData("3", "5", 1, 1, false, true)]
    [InlineData("7", "5", 0, 1, false, true)]      // relative min: no order rule
    public void MinMaxLimitsAreNumbersAndAbsoluteMinIsBelowMax(string min, string max, int min_mode, int max_mode, bool allow_empty, bool ok)
    {
        var cb_min = new UiComboBox(); var cb_max = new UiComboBox();
        var ed_min = new UiEdit { Text = min }; var ed_max = new UiEdit { Text = max };
        var kit = new InterpMinMaxKit();
        // The kit is wired to fresh combo boxes and edits, with the remaining controls left null.
        kit.initialize("wells", false, cb_min, cb_max, ed_min, ed_max, null, null, null, null, null, null);
        cb_min.setValue(min_mode);
        cb_max.setValue(max_mode);
        Assert.Equal(ok, kit.isOk(allow_empty));
        // Whatever the case, after this update isOk must accept the inputs with the same
        // allow_empty.
        kit.updateDependencies(true, false, true);
        Assert.True(kit.isOk(allow_empty));
    }

    [Fact]
    public void SeedIsAWholeNumberOnlyWhenAGivenSeedIsUsed()
    {
        var chk = new CheckBox(); var ed = new UiEdit();
        var kit = new InterpSeedKit();
        kit.initialize(null, chk, ed);
        DsSeed seed = default(DsSeed);
        seed.seed_ = 42;
        // Reset with false checks the given-seed box and shows 42. A typed 4.5 then fails isOk
        // because it is not whole, and the edit stays enabled.
        kit.reset(&seed, false);
        Assert.True(chk.Checked && ed.Text == "42");
        ed.Text = "4.5";
        kit.updateDependencies();
        Assert.False(kit.isOk());
        Assert.True(ed.Enabled);
        // After reset with true, the box is cleared and the edit disabled, so 4.5 is ignored and
        // isOk passes.
        kit.reset(&seed, true);   // a command never asks for a given seed
        ed.Text = "4.5";
        kit.updateDependencies();
        Assert.False(chk.Checked || ed.Enabled);
        Assert.True(kit.isOk());
    }

    /// <summary>
    /// Lists the types of the parts whose real tab is enabled, in tab order; the order matters to
    /// the equality checks.
    /// </summary>
    static Type[] ActiveParts(Interpolate3StylePart part) => Enumerable.Range(0, part.tabs_.getNoRealControls())
        .Where(part.tabs_.isEnabledRealAt).Select(i => part.tabs_.getPartAt(i).GetType()).ToArray();

    [Fact]
    public void ModellingMethodChoosesTheTabs()
    {
        using (var d = Open("EMPTY_RESULTS_petro_LABEL", Engine.subject<ProcessSubject>("petro")))
        {
            Interpolate3StylePart part = Find<Interpolate3StylePart>(d);
            part.cb_method_.getList().setEnum((uint)G.GIT_SGSIM);
            // SGSIM enables five parts in this order; CONSTANT keeps only the assign part.
            Assert.Equal(new[] { typeof(Interp3dVariogramPart), typeof(InterpDistrPart), typeof(InterpTrendsPart), typeof(InterpExpertPart), typeof(InterpHintPart) }, ActiveParts(part));
            part.cb_method_.getList().setEnum((uint)G.GIT_CONSTANT);
            Assert.Equal(new[] { typeof(InterpAssignPart) }, ActiveParts(part));
        }
        using (var d = Open("EMPTY_RESULTS_LABEL", Engine.subject<ProcessSubject>("facies")))
        {
            Interpolate3StylePart part = Find<Interpolate3StylePart>(d);
            part.cb_method_.getList().setEnum((uint)G.GIT_TGSIM);
            // On the facies page, TGSIM enables six parts.
            Assert.Equal(new[] { typeof(FaciesSisimBodiesPart), typeof(GeometryTgsimPart), typeof(InterpInterfingeringPart), typeof(FaciesTgsimSettingsPart), typeof(InterpExpertPart), typeof(InterpHintPart) }, ActiveParts(part));
        }
    }

    [Fact]
    public void EachZoneKeepsItsMethodAndOnlyLowerZonesCopyTheZoneAbove()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("zones");
        // Three zones on the model's pillar grid are what enable the use-zones box.
        Module1.getModelPillarGrid(Module1.getModelProcess(p))->getZoneFolder()->count_ = 3;
        uint above = (uint)G.GIT_ZONEABOVE;
        using (var d = Open("EMPTY_RESULTS_petro_LABEL", p))
        {
            Interpolate3StylePart part = Find<Interpolate3StylePart>(d);
            Assert.True(part.chk_use_zones_.Enabled);
            Click(part.chk_use_zones_);
            Assert.True(part.useZones());
            // getIndex returns int.MaxValue when the enum is not listed. Zone-above is offered
            // only once zone 1 is selected, not for zone 0.
            Assert.Equal(int.MaxValue, part.cb_method_.getList().getIndex(above));
            part.cb_zone_list_.setSelected(1);
            Assert.NotEqual(int.MaxValue, part.cb_method_.getList().getIndex(above));
            part.cb_method_.getList().setEnum(above);
            Assert.Contains(typeof(InterpZoneAbovePart), ActiveParts(part));
            Assert.True(d.apply());
        }
        ModelingStyle* style = Module1.getModelingStyleEx(p, false);
        Assert.True(Module1.useZones(style));
        // Zone 1 stores zone-above, while zone 0 keeps another method.
        Assert.Equal((int)above, Module1.getZoneStyle(style, 1)->method_);
        Assert.NotEqual((int)above, Module1.getZoneStyle(style, 0)->method_);
        using (var d = Open("EMPTY_RESULTS_petro_LABEL", p))
        {
            Interpolate3StylePart part = Find<Interpolate3StylePart>(d);
            part.cb_zone_list_.setSelected(1);
            // A new dialog with zone 1 selected shows the zone-above method again.
            Assert.Equal(above, part.cb_method_.getList().getEnum());
        }
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void FaciesListsSplitTheColorTableIntoUsedAndFreeCodes(bool tgsim)
    {
        Interpolate3Style* style = Engine.alloc<Interpolate3Style>();
        ColorTableStyle* colors = Engine.alloc<ColorTableStyle>();
        // The colour table holds codes 1 to 4.
        foreach (int code in new[] { 1, 2, 3, 4 }) colors->codes_.push_back(code);
        FaciesListManager manager = tgsim ? (FaciesListManager)new TgsimFaciesListManager(null) : new SisimFaciesListManager(null);
        FaciesListMaker maker = tgsim ? (FaciesListMaker)new TgsimFaciesListMaker(manager) : new SisimFaciesListMaker(manager);
        if (tgsim) manager.addList(style, 0);   // the first Tgsim record is not listed
        manager.addList(style, 3);
        manager.addList(style, 1);
        // After the adds and the move, the used list comes out as codes 1 then 3; the free list
        // gets the remaining codes, 2 and 4.
        manager.moveList(style, 0, 1);
        var used = new UiBitmapList(); var free = new UiBitmapList();
        Assert.True(maker.makeSelectedFaciesList(style, colors, used));
        Assert.True(maker.makeFaciesList(style, colors, free));
        // Reads the code that each list entry carries, by position.
        Func<UiBitmapList, uint[]> codes = l => Enumerable.Range(0, l.getSize()).Select(l.getList().getEnumAt).ToArray();
        Assert.Equal(new uint[] { 1, 3 }, codes(used));
        Assert.Equal(new uint[] { 2, 4 }, codes(free));
    }

    [Fact]
    public void FaultCalculationsReachTheFolderOnlyOnApply()
    {
        FaultPropCalculationsFolder* folder = Engine.subject<FaultPropCalculationsFolder>("calcs");
        using (var d = new FpCalcDialog(folder))
        {
            d.Show();
            // Tabs stay disabled until a calculation exists.
            Assert.False(d.tabs_.Enabled);
            Click(d.btn_add_style_);
            Click(d.btn_add_style_);
            Assert.True(d.tabs_.Enabled);
            Click(d.btn_delete_style_);
            // The delete leaves one calculation in the list, but the folder still has no kids.
            Assert.True(d.list_list_.getSize() == 1 && folder->kids_.size() == 0);
            Assert.True(d.apply());
            // Only apply adds the remaining calculation to the folder.
            Assert.Equal(1u, folder->kids_.size());
        }
    }

    [Fact]
    public void FaultPropertyEditsGoToTheSelectedFaultAndAreKept()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("fp");
        FaultFolder* faults = Module1.getFaultFolder(Module1.getModelPillarGrid(Module1.getModelProcess(p)));
        NamedSubject* f1 = Engine.subject<NamedSubject>("F1"), f2 = Engine.subject<NamedSubject>("F2");
        // Kids hold subject pointers cast to int; F1 becomes node 0 and F2 node 1.
        faults->kids_.push_back((int)f1);
        faults->kids_.push_back((int)f2);
        using (var d = Open("FP_OPERATIONS_LABEL", p))
        {
            FpSettingsPage page = Page<FpSettingsPage>(d);
            Assert.Equal(2, page.tree_epm_tree_.Nodes.Count);
            page.ed_edit_constant_.Text = "2";
            // Selecting node 1 stores the typed 2 on F1, which was selected, and shows F2's own
            // value of 0.
            page.tree_epm_tree_.setSelectedAt((UiTreeItem)page.tree_epm_tree_.Nodes[1], true);
            Assert.Equal(0f, page.ed_edit_constant_.getFloat());
            Assert.True(d.apply());
        }
        FaultsPropertyProcessStyle* style = Module1.getFaultsPropertyProcessStyleEx(p, false);
        Assert.Equal(2f, Module1.getFaultPropertyStyle(style, f1)->constant_);
        Assert.Equal(0f, Module1.getFaultPropertyStyle(style, f2)->constant_);
        using (var d = Open("FP_OPERATIONS_LABEL", p))
            Assert.Equal(2f, Page<FpSettingsPage>(d).ed_edit_constant_.getFloat());
    }

    [Fact]
    public void VolumeMapForcesItsPropertyAndEnablesTheMapSettings()
    {
        using (var d = new VolCalcProcessDialog())
        {
            d.Show();
            VolCalcOutputTab tab = Find<VolCalcOutputTab>(d);
            // Dependencies are updated explicitly before the starting state is read.
            d.updateDependencies();
            Assert.False(tab.ed_xinc_.Enabled);
            Click(tab.chk_map_vn_);
            // The map forces the property on and locks it, and it enables the map increments.
            // Unchecking the map unlocks the property but leaves it checked.
            Assert.True(tab.chk_prop_vn_.Checked && !tab.chk_prop_vn_.Enabled && tab.ed_xinc_.Enabled);
            Click(tab.chk_map_vn_);
            Assert.True(tab.chk_prop_vn_.Checked && tab.chk_prop_vn_.Enabled);
            Assert.False(tab.ed_xinc_.Enabled);
        }
    }

    [Fact]
    public void HydrocarbonPhasesChooseWhichContactsAreGiven()
    {
        using (var d = new VolCalcProcessDialog())
        {
            d.Show();
            VolCalcHCPhaseTab tab = Find<VolCalcHCPhaseTab>(d);
            tab.initializePart();
            // Both phase boxes are cleared to give a known start before the clicks.
            tab.chk_gas_only_.Checked = false;
            tab.chk_oil_only_.Checked = false;
            Click(tab.chk_oil_only_);
            // Oil only marks no upper gas, disables fetching the upper gas contact and leaves no
            // lower oil enabled.
            Assert.True(tab.chk_no_upper_gas_.Checked && !tab.btn_get_upper_gas_.Enabled && tab.chk_no_lower_oil_.Enabled);
            Click(tab.chk_gas_only_);
            // Adding gas only clears and disables no oil-gas and enables fetching the oil-gas
            // contact.
            Assert.True(!tab.chk_no_oil_gas_.Checked && !tab.chk_no_oil_gas_.Enabled && tab.btn_get_oil_gas_.Enabled);
        }
    }

    [Fact]
    public void WellLogSourceShowsOnlyItsPart()
    {
        using (var d = Open("SUL_OPERATIONS_LABEL", Engine.subject<ProcessSubject>("sul")))
        {
            SulExecutePage page = Page<SulExecutePage>(d);
            Click(page.radio_use_points_);
            // Only the chosen source's drop site and part are visible.
            Assert.True(page.drop_drop_points_.Visible && Find<SulPointsPart>(page).Visible);
            Assert.False(page.drop_drop_welltops_.Visible || Find<SulWellTopsPart>(page).Visible);
            Click(page.radio_use_welltops_);
            Assert.True(page.drop_drop_welltops_.Visible && Find<SulWellTopsPart>(page).Visible);
            Assert.False(page.drop_drop_points_.Visible || Find<SulPointsPart>(page).Visible);
        }
    }

    [Fact]
    public void StairStepFaultingFixesTheResamplingAndTheMatching()
    {
        using (var d = Open("SULI_OPERATIONS_LABEL", Engine.subject<ProcessSubject>("suz")))
        {
            SuzScaleUpPart part = Find<SuzScaleUpPart>(d);
            // With no resampling, match-by-name is disabled.
            Click(part.radio_resamling_none_);
            Assert.False(part.radio_match_by_name_.Enabled);
            Click(part.chk_use_stair_step_faulting_);
            // Stair-step faulting forces resampling from the grid, matching by kidtag and reverse
            // ijk, and disables the choices it fixes.
            Assert.True(part.radio_resamling_from_grid_.Checked && part.radio_match_by_kidtag_.Checked && part.radio_reverse_ijk_.Checked);
            Assert.False(part.radio_resamling_none_.Enabled || part.radio_match_by_name_.Enabled || part.cb_height_along_.Enabled);
        }
    }

    [Fact]
    public void ZoneMappingFollowsTheAlgorithmAndACustomMappingIsStored()
    {
        ScaleUpPropProcess* p = Engine.subject<ScaleUpPropProcess>("sup");
        PillarGridSubject* source = Engine.subject<PillarGridSubject>("source"), target = Engine.subject<PillarGridSubject>("target");
        for (int i = 0; i < 4; i++)   // source zones A, B; target zones B, C
        {
            // For i 0 and 1 the source is filled and for i 2 and 3 the target, each with zone i%2.
            // The letters of ABBC give source A, B and target B, C.
            ZoneFolder* zones = (i < 2 ? source : target)->getZoneFolder();
            zones->count_ = 2;
            Module1.rename(&zones->getZone(i % 2)->identifyable_, "ABBC".Substring(i, 1));
        }
        ((ModelProcess*)p)->grid_ = (int)target;
        using (var d = Open("SUP_OPERATIONS_LABEL", p))
        {
            SupZoneMappingPart part = Find<SupZoneMappingPart>(d);
            var data = new GridItemData(source, Module1.newUpscalingStyle(source, null));
            part.setItem(data);
            Click(part.radio_by_horizon_names_);
            Assert.Equal(2, part.tbl_mapping_.getNoRows());
            // Column 3 holds a 1-based source zone and 0 for none, so the value 2 means source B.
            Assert.Equal(2, part.tbl_mapping_.getInt(1, 3));   // target B takes source B
            Assert.Equal(0, part.tbl_mapping_.getInt(2, 3));   // target C takes none
            Click(part.radio_customized_);
            part.tbl_mapping_.setInt(2, 3, 1);
            ZoneMappingStyle* style = Module1.getZoneMapping(data.UpscaleStyle);
            Assert.True(Module1.isCustomedMapping(style));
            // Setting target C to source 1, A, gives the stored 0-based top indices: B takes 1 and
            // C takes 0.
            Assert.Equal(new[] { 1, 0 }, new[] { *Module1.getTopIndices(style)->at(0), *Module1.getTopIndices(style)->at(1) });
        }
    }

    [Fact]
    public void HorizonTableShowsTheGridsHorizonsAndWritesItsRowsBack()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("mho-t");
        HorizonFolder* folder = Module1.getHorizons(Module1.getModelPillarGrid(Module1.getModelProcess(p)));
        folder->count_ = 2;
        Module1.rename(&Module1.horizonFolderSubscriptM(folder, 0)->identifyable_, "Top");
        Module1.rename(&Module1.horizonFolderSubscriptM(folder, 1)->identifyable_, "Base");
        UniqueTag* tag = Engine.alloc<UniqueTag>();
        tag->id_ = 7;
        // Tag 7 is attached only to Base's horizon style, which is created with true.
        Module1.getWellTops(Module1.getHorizonStyleEx(Module1.horizonFolderSubscriptM(folder, 1), p, true))->push_back(tag);
        using (var d = Open("MHO_OPERATIONS_LABEL", p))
        {
            MhoHorizonsPage page = Page<MhoHorizonsPage>(d);
            UiMhoHorizonTable table = page.tbl_table_;
            // Rows are 1-based and column 2 holds the names.
            Assert.Equal(new[] { "Top", "Base" }, new[] { table.getString(1, 2), table.getString(2, 2) });
            Assert.Equal(7, table.getUniqueTag(2, table.getInputCol(0))->id_);
            // Top has no tag in the first input column.
            Assert.True(table.getUniqueTag(1, table.getInputCol(0)) == null);
            Click(page.btn_row_append_);
            table.setString(3, 2, "Deep");
            table.setHorizonType(3, geoEnums.HorizonType.PIN);
            table.setUniqueTag(3, table.getInputCol(0), tag);
            // Apply must add the appended row as a third horizon with its name, type and tag.
            Assert.True(d.apply());
        }
        Assert.Equal(3, folder->count_);
        HorizonSubject* deep = Module1.horizonFolderSubscriptM(folder, 2);
        Assert.Equal("Deep", new string(Module1.getName((NamedSubject*)deep)));
        HorizonStyle* style = Module1.getHorizonStyleEx(deep, p, false);
        Assert.Equal((int)geoEnums.HorizonType.PIN, style->horizon_type_);
        Assert.True(Module1.getWellTops(style)->size() == 1 && Module1.getWellTops(style)->at(0)->id_ == 7);
        using (var d = Open("MHO_OPERATIONS_LABEL", p))
        {
            UiMhoHorizonTable table = Page<MhoHorizonsPage>(d).tbl_table_;
            // The reopened table shows three rows, with Deep's type and tag restored.
            Assert.Equal(3, table.getNoRows());
            Assert.Equal(geoEnums.HorizonType.PIN, table.getHorizonType(3));
            Assert.Equal(7, table.getUniqueTag(3, table.getInputCol(0))->id_);
        }
    }

    [Fact]
    public void GridDivisionTableFollowsItsChoicesWhichAreKept()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("mpr-div");
        // The style is preset to grid division so that the page opens on that part.
        Module1.getMakePropertyStyleEx(p, true)->method_ = MakePropertyStyle.PropertyMethods.GridDiv;
        using (var d = Open("MPI_OPERATIONS_LABEL", p))
        {
            MprSettingsPage page = Page<MprSettingsPage>(d);
            MprGridDiv part = Find<MprGridDiv>(page);
            Assert.Equal(1, part.tbl_table_.getNoRows());
            Assert.False(d.isValid());   // no dividing surface given
            page.cb_method_.getList().setEnum((uint)MakePropertyStyle.PropertyMethods.Constant);
            Assert.True(d.isValid());    // the unused method's part is not checked
            page.cb_method_.getList().setEnum((uint)MakePropertyStyle.PropertyMethods.GridDiv);
            Click(part.chk_all_surfaces_);
            // Using all surfaces makes column 2 read-only, and the page becomes valid.
            Assert.True(part.tbl_table_.Rows[0].Cells[2].ReadOnly && d.isValid());
            Click(part.chk_equal_segments_);
            Assert.True(d.apply());
        }
        MakePropertyStyle* style = Module1.getMakePropertyStyleEx(p, false);
        Assert.True(style->equal_surfaces_ && style->equal_ && !style->equal_zone_);
        // Equal segments over all surfaces is stored with rep_multi table expansion.
        Assert.Equal((int)MakePropertyStyle.TableExpansion.rep_multi, style->getTable());
        using (var d = Open("MPI_OPERATIONS_LABEL", p))
        {
            MprGridDiv part = Find<MprGridDiv>(d);
            Assert.True(part.chk_all_surfaces_.Checked && part.chk_equal_segments_.Checked && !part.chk_equal_zones_.Checked);
            // All three check states and the read-only column come back after reopening.
            Assert.True(part.tbl_table_.Rows[0].Cells[2].ReadOnly);
        }
    }

    [Fact]
    public void ZoneCountPopupChecksEnableTheirChoices()
    {
        using (var d = Open("MZO_OPERATIONS_LABEL", Engine.subject<ProcessSubject>("mzo-c")))
        using (var popup = new MzoPopup(Find<MzoZonesPart>(d), 0, false))
        {
            popup.Show();
            // Each check is clicked twice, and the paired control's Enabled must follow Checked
            // both ways.
            foreach (var (chk, choice) in new (CheckBox, Control)[] { (popup.chk_use_, popup.ed_edit_), (popup.chk_use_type_, popup.cb_type_) })
                for (int i = 0; i < 2; i++)
                {
                    Click(chk);
                    Assert.Equal(chk.Checked, choice.Enabled);
                }
        }
    }

    [Fact]
    public void SisimFractionSourceFillsTheFractionUntilTypedAndPropertyExcludesTrends()
    {
        using (var d = Open("EMPTY_RESULTS_LABEL", Engine.subject<ProcessSubject>("facies")))
        {
            Find<Interpolate3StylePart>(d).cb_method_.getList().setEnum((uint)G.GIT_SISIM_INDPAIRS);
            FaciesSisimBodiesPart bodies = Find<FaciesSisimBodiesPart>(d);
            bodies.initializePart();
            FaciesSisimFractionPart f = Find<FaciesSisimFractionPart>(bodies);
            f.initializePart();
            // Sets 0.35 as the upscaled value and 0.2 as the well-log value.
            f.ed_cell_fraction_.setValue(0.35, 2);
            f.ed_log_fraction_.setValue(0.2, 2);
            Click(f.radio_use_upscaled_);
            // Picking a source copies its value into the fraction.
            Assert.Equal(0.35, f.ed_fraction_.getDouble());
            Click(f.radio_use_well_log_);
            Assert.Equal(0.2, f.ed_fraction_.getDouble());
            f.ed_fraction_.setValue(0.5, 2);
            Click(f.radio_use_upscaled_);
            // Once the fraction is typed, switching sources keeps the typed 0.5.
            Assert.Equal(0.5, f.ed_fraction_.getDouble());
            f.chk_use_surface_.Checked = f.chk_use_function_.Checked = true;
            Click(f.chk_use_property_);
            // The property choice clears surface and function; choosing function then clears
            // property.
            Assert.True(f.chk_use_property_.Checked && !f.chk_use_surface_.Checked && !f.chk_use_function_.Checked);
            Click(f.chk_use_function_);
            Assert.True(f.chk_use_function_.Checked && !f.chk_use_property_.Checked);
        }
    }

    [Fact]
    public void MultiPointSoftListPresetsFillTheTaus()
    {
        using (var d = Open("EMPTY_RESULTS_LABEL", Engine.subject<ProcessSubject>("facies")))
        {
            Find<Interpolate3StylePart>(d).cb_method_.getList().setEnum((uint)G.GIT_MPS_FILTERSIM);
            MPFaciesTabCond tab = Find<MPFaciesTabCond>(d);
            tab.initializePart();
            // Five entries are added so that indexes 1 and 3 exist.
            tab.cb_soft_list_.Items.AddRange(new object[] { "0", "1", "2", "3", "4" });
            tab.cb_soft_list_.SelectedIndex = 1;
            // Index 1 fills the taus with 3 and 1, and index 3 fills them with 1 and 3.
            Assert.Equal(new[] { "3", "1" }, new[] { tab.edt_tau1_.Text, tab.edt_tau2_.Text });
            tab.cb_soft_list_.SelectedIndex = 3;
            Assert.Equal(new[] { "1", "3" }, new[] { tab.edt_tau1_.Text, tab.edt_tau2_.Text });
        }
    }

    [Fact]
    public void PropertyPageResetAlsoResetsTheMethodPartsMadeBefore()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("mpr-reset");
        Module1.getMakePropertyStyleEx(p, true)->method_ = MakePropertyStyle.PropertyMethods.GridDiv;
        using (var d = Open("MPI_OPERATIONS_LABEL", p))
        {
            MprSettingsPage page = Page<MprSettingsPage>(d);
            MprGridDiv part = Find<MprGridDiv>(page);
            Click(part.chk_equal_segments_);
            Assert.True(part.chk_equal_segments_.Checked);
            // Reset restores the unchanged style to the grid-division part made before it, which
            // unchecks equal segments.
            page.reset();
            Assert.False(part.chk_equal_segments_.Checked); // the unchanged style is shown again
        }
    }
}
