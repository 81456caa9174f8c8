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
        zones.cb_method_.getList().setEnum((uint)method);
        return zones;
    }
    /// <summary>The method part of type T, its tab chosen as a user does.</summary>
    static T Tab<T>(Interpolate3StylePart zones) where T : UiPart
    {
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
}
