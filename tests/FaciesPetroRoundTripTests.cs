/*
 * Round-trip tests for the facies and petrophysical process dialogs, each opened under a label and
 * bound to a process subject. Each test chooses one or more interpolation methods through Method,
 * edits parts found with Tab, applies through Ok, then reopens the dialog to read the settings
 * back. Some tests first change the process's zone style or grid through Module1, so that the
 * dialog has more zones or bodies. Switching methods within one dialog before applying checks that
 * each method's part keeps its own values.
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

/// <summary>The facies and petrophysical modelling labels keep what their method parts show on the zone style.</summary>
public unsafe class FaciesPetroRoundTripTests
{
    static FaciesPetroRoundTripTests() { UiSubjectProcessesDomain.integrate(); }

    static UiProcessSettingsDialog Open(string label, ProcessSubject* p) { var d = new UiProcessSettingsDialog(label, p); d.Show(); return d; }
    static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));
    static T Find<T>(Control c) => All(c).OfType<T>().First();
    static void Click(Control c) => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
    /// <summary>The zone panel of the dialog with the method chosen.</summary>
    static Interpolate3StylePart Method(UiSettingsDialog d, G method)
    {
        Interpolate3StylePart zones = Find<Interpolate3StylePart>(d);
        d.tab_ctrl_.SelectedTab = (TabPage)zones.getPage().Parent;
        // Each test calls Tab only after Method, so the parts looked up are those shown for the
        // chosen method.
        zones.cb_method_.getList().setEnum((uint)method);
        return zones;
    }
    /// <summary>The method part of type T, its tab chosen as a user does.</summary>
    static T Tab<T>(Interpolate3StylePart zones) where T : UiPart
    {
        // First throws when no part of type T exists; unlike a null-returning lookup, whether its
        // page is in TabPages is not checked.
        T part = Enumerable.Range(0, zones.tabs_.getNoRealControls()).Select(zones.tabs_.getPartAt).OfType<T>().First();
        zones.tabs_.ActiveTab = (UiTabPage)part.Parent;
        return part;
    }
    static void Ok(UiSettingsDialog d) => Assert.True(d.isValid() && d.apply());

    [Fact]
    public void FaciesMethodsKeepTheirPartsSettings()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("facies-round-trip");
        using (var d = Open("EMPTY_RESULTS_LABEL", p))
        {
            // SISIM settings are edited first, then the method is switched to object modelling
            // before applying, so both parts must hold their values across a method change.
            FaciesSisimSettingsPart sisim = Tab<FaciesSisimSettingsPart>(Method(d, G.GIT_SISIM_INDPAIRS));
            Click(sisim.chk_use_smooth_);
            sisim.ed_dist_ij_.setValue(7.0);
            FaciesObjectSettingsPart obj = Tab<FaciesObjectSettingsPart>(Method(d, G.GIT_OMODELING));
            Click(obj.radio_test_only_);
            Ok(d);
        }
        using (var d = Open("EMPTY_RESULTS_LABEL", p))
        {
            Assert.True(Tab<FaciesObjectSettingsPart>(Method(d, G.GIT_OMODELING)).radio_test_only_.Checked);
            FaciesSisimSettingsPart sisim = Tab<FaciesSisimSettingsPart>(Method(d, G.GIT_SISIM_INDPAIRS));
            Assert.True(sisim.chk_use_smooth_.Checked);
            Assert.Equal(7.0, sisim.ed_dist_ij_.getDouble());
        }
    }

    [Fact]
    public void PetroMethodsKeepTheirPartsSettings()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("petro-round-trip");
        using (var d = Open("EMPTY_RESULTS_petro_LABEL", p))
        {
            // The variogram range is set under SGSIM before the switch to CONSTANT, and it is read
            // back last after reopening.
            Tab<Interp3dVariogramPart>(Method(d, G.GIT_SGSIM)).ed_range_x_.setValue(1500.0);
            InterpAssignPart assign = Tab<InterpAssignPart>(Method(d, G.GIT_CONSTANT));
            Click(assign.radio_use_constant_);
            assign.ed_constant_number_.setValue(0.25);
            Ok(d);
        }
        using (var d = Open("EMPTY_RESULTS_petro_LABEL", p))
        {
            InterpAssignPart assign = Tab<InterpAssignPart>(Method(d, G.GIT_CONSTANT));
            Assert.True(assign.radio_use_constant_.Checked);
            Assert.Equal(0.25, assign.ed_constant_number_.getDouble());
            Assert.Equal(1500.0, Tab<Interp3dVariogramPart>(Method(d, G.GIT_SGSIM)).ed_range_x_.getDouble());
        }
    }

    [Fact]
    public void EachZoneShowsItsOwnVariogram()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("petro-zones");
        // The pillar grid's zone folder is given a count of 2 before the dialog opens, so the zone
        // list has an index 1 to select.
        Module1.getModelPillarGrid(Module1.getModelProcess(p))->getZoneFolder()->count_ = 2;
        using (var d = Open("EMPTY_RESULTS_petro_LABEL", p))
        {
            Interpolate3StylePart zones = Method(d, G.GIT_SGSIM);
            // Per-zone settings are switched on; zone 0 gets a range of 100, and after zone 1 is
            // selected the same part gets 200.
            Click(zones.chk_use_zones_);
            Tab<Interp3dVariogramPart>(zones).ed_range_x_.setValue(100.0);
            zones.cb_zone_list_.setSelected(1);
            Tab<Interp3dVariogramPart>(zones).ed_range_x_.setValue(200.0);
            Ok(d);
        }
        using (var d = Open("EMPTY_RESULTS_petro_LABEL", p))
        {
            Interpolate3StylePart zones = Method(d, G.GIT_SGSIM);
            Assert.Equal(100.0, Tab<Interp3dVariogramPart>(zones).ed_range_x_.getDouble());
            // The same part instance shows 100 or 200 depending on which zone is selected.
            zones.cb_zone_list_.setSelected(1);
            Assert.Equal(200.0, Tab<Interp3dVariogramPart>(zones).ed_range_x_.getDouble());
        }
    }

    [Fact]
    public void AnUntickedSeedIsDrawnAtRandomAndKeepsTheSeedGivenBefore()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("facies-seed");
        using (var d = Open("EMPTY_RESULTS_LABEL", p))
        {
            FaciesTgsimSettingsPart part = Tab<FaciesTgsimSettingsPart>(Method(d, G.GIT_TGSIM));
            part.chk_seed_use_.Checked = true;
            part.ed_seed_.setValue(42);
            Ok(d);
        }
        using (var d = Open("EMPTY_RESULTS_LABEL", p))
        {
            FaciesTgsimSettingsPart part = Tab<FaciesTgsimSettingsPart>(Method(d, G.GIT_TGSIM));
            Assert.True(part.chk_seed_use_.Checked);
            // Clicking the ticked box unticks it; the 99 entered afterwards is expected not to
            // replace 42, and use_random_ is expected to read 1.
            Click(part.chk_seed_use_);
            part.ed_seed_.setValue(99);
            Ok(d);
        }
        // The stored values are checked on the style itself, not through a dialog.
        Interpolate3Style* style = Module1.getZoneStyle(Module1.getModelingStyleEx(p, false), 0);
        Assert.Equal(1, style->seed.use_random_);
        Assert.Equal(42, style->seed.seed_);
    }

    [Fact]
    public void EachFaciesBodyKeepsItsOwnSettings()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("facies-bodies");
        // Two bodies are added to zone 0's list before the dialog opens, so that the body list has
        // rows 0 and 1 to switch between.
        Interpolate3Style* zone = Module1.getZoneStyle(Module1.getModelingStyleEx(p, true), 0);
        Module1.addBody(&zone->bodies_, geoEnums.BodyShape.SYMMETRICAL_RADIAL);
        Module1.addBody(&zone->bodies_, geoEnums.BodyShape.RADIAL_FAN);
        using (var d = Open("EMPTY_RESULTS_LABEL", p))
        {
            FaciesObjectBodiesPart bodies = Tab<FaciesObjectBodiesPart>(Method(d, G.GIT_OMODELING));
            // Body 1 gets inside-at-base and body 0 gets inside-at-top, each by a click on the
            // shared settings part.
            Click(Body<FaciesBodySettingsPart>(bodies, 1).chk_inside_at_base_);
            Click(Body<FaciesBodySettingsPart>(bodies, 0).chk_inside_at_top_);
            Ok(d);
        }
        using (var d = Open("EMPTY_RESULTS_LABEL", p))
        {
            FaciesObjectBodiesPart bodies = Tab<FaciesObjectBodiesPart>(Method(d, G.GIT_OMODELING));
            FaciesBodySettingsPart settings = Body<FaciesBodySettingsPart>(bodies, 1);
            Assert.True(!settings.chk_inside_at_top_.Checked && settings.chk_inside_at_base_.Checked);
            // Selecting body 0 reloads the same settings part, so settings now shows body 0's
            // ticks.
            Body<FaciesBodySettingsPart>(bodies, 0);
            Assert.True(settings.chk_inside_at_top_.Checked && !settings.chk_inside_at_base_.Checked);
        }
    }
    /// <summary>The body page of type T for the body chosen in the list.</summary>
    static T Body<T>(FaciesObjectBodiesPart bodies, int body) where T : UiPart
    {
        // Setting SelectedIndex changes which body the body pages show; the part is then found and
        // its tab selected.
        bodies.list_body_list_.SelectedIndex = body;
        T part = Enumerable.Range(0, bodies.tabs_.getNoRealControls()).Select(bodies.tabs_.getPartAt).OfType<T>().First();
        bodies.tabs_.ActiveTab = (UiTabPage)part.Parent;
        return part;
    }
}
