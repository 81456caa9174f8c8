/*
 * Round trips through the facies and petrophysical modelling dialog: each test picks values on one
 * page, applies them, disposes the dialog, and reopens it on the same process to check what is
 * shown. The static constructor makes the project and integrates the process domain once for the
 * class. Method selects the zone panel's tab and sets its interpolation method. Tab then finds a
 * part within a UiTabs and selects its tab, or returns null when that tab is not currently shown.
 * Ok requires the dialog to be valid before it is applied.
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

/// <summary>The facies and petrophysical pages: the page's seed, the lists, the channel's levee and crevasse, the 2D trend.</summary>
public unsafe class FaciesPetroPageTests
{
    static FaciesPetroPageTests() { Project.make(); UiSubjectProcessesDomain.integrate(); }

    static UiProcessSettingsDialog Open(ProcessSubject* p) { var d = new UiProcessSettingsDialog("EMPTY_RESULTS_LABEL", p); d.Show(); return d; }
    static ProcessSubject* Process(string name) { ProcessSubject* p = Engine.subject<ProcessSubject>(name); Project.open(p); return p; }
    static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));
    static T Find<T>(Control c) => All(c).OfType<T>().First();
    static void Click(Control c) => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
    /// <summary>
    /// &amp;&amp; short-circuits, so apply is not called on an invalid dialog and the assertion
    /// fails instead.
    /// </summary>
    static void Ok(UiSettingsDialog d) => Assert.True(d.isValid() && d.apply());
    static Interpolate3StylePart Method(UiSettingsDialog d, G method)
    {
        Interpolate3StylePart zones = Find<Interpolate3StylePart>(d);
        d.tab_ctrl_.SelectedTab = (TabPage)zones.getPage().Parent;
        zones.cb_method_.getList().setEnum((uint)method);
        return zones;
    }
    /// <summary>The part of type T on the tabs, its tab chosen as a user does; null while its tab is not shown.</summary>
    static T Tab<T>(UiTabs tabs) where T : UiPart
    {
        T part = Enumerable.Range(0, tabs.getNoRealControls()).Select(tabs.getPartAt).OfType<T>().First();
        // A part whose page has been removed from TabPages counts as not shown; the levee test
        // relies on this before the levee is ticked.
        if (!tabs.TabPages.Contains((TabPage)part.Parent)) return null;
        tabs.ActiveTab = (UiTabPage)part.Parent;
        return part;
    }

    [Fact]
    public void ThePagesSeedIsKept()
    {
        ProcessSubject* p = Process("facies-page-seed");
        using (var d = Open(p))
        {
            PmoExecutePage page = Find<PmoExecutePage>(d);
            page.chk_seed_use_.Checked = true;
            page.ed_seed_.setValue(4711);
            Ok(d);
        }
        using (var d = Open(p))
        {
            PmoExecutePage page = Find<PmoExecutePage>(d);
            Assert.True(page.chk_seed_use_.Checked);
            Assert.Equal(4711, page.ed_seed_.getInt());
        }
    }

    [Fact]
    public void TheBackgroundIsPickedFromTheProjectsCodesAndDiscreteProperties()
    {
        ProcessSubject* p = Process("facies-background");
        using (var d = Open(p))
        {
            FaciesObjectBgPart bg = Tab<FaciesObjectBgPart>(Method(d, G.GIT_OMODELING).tabs_);
            // Of the names Facies and Porosity, only Facies is expected in the background list, so
            // the list is filtered to those two names before comparing.
            Assert.Equal(new[] { "Facies" }, bg.cb_property_list_.Items.Cast<UiListEntry>().Select(e => e.Text).Where(t => t == "Facies" || t == "Porosity"));
            Click(bg.radio_use_constant_);
            // The code set as 2 is expected back, after reopening, under the name Shale.
            bg.cb_facies_code_.getList().setEnum(2);
            Ok(d);
        }
        using (var d = Open(p))
        {
            FaciesObjectBgPart bg = Tab<FaciesObjectBgPart>(Method(d, G.GIT_OMODELING).tabs_);
            Assert.True(bg.radio_use_constant_.Checked);
            Assert.Equal("Shale", bg.cb_facies_code_.getList().getString());
        }
    }

    [Fact]
    public void AChannelsLeveeIsTurnedOnAndKeepsItsSettings()
    {
        ProcessSubject* p = Process("facies-levee");
        using (var d = Open(p))
        {
            FaciesObjectBodiesPart bodies = Tab<FaciesObjectBodiesPart>(Method(d, G.GIT_OMODELING).tabs_);
            Click(bodies.btn_list_add_channel_);
            // Before the levee is ticked its page is not shown, so Tab returns null.
            Assert.Null(Tab<FaciesFluvialLeveePart>(bodies.tabs_));
            Click(Tab<FaciesFluvialSettingsPart>(bodies.tabs_).chk_use_levee_);
            FaciesFluvialLeveePart levee = Tab<FaciesFluvialLeveePart>(bodies.tabs_);
            // Every levee edit gets 1.0 and then only the max width gets 2.5, so the value read
            // after reopening can only come from that edit.
            foreach (UiEdit ed in All(levee).OfType<UiEdit>()) ed.setValue(1.0);
            levee.ed_width_max_.setValue(2.5);
            Ok(d);
        }
        using (var d = Open(p))
        {
            FaciesObjectBodiesPart bodies = Tab<FaciesObjectBodiesPart>(Method(d, G.GIT_OMODELING).tabs_);
            Assert.True(Tab<FaciesFluvialSettingsPart>(bodies.tabs_).chk_use_levee_.Checked);
            Assert.Equal(2.5, Tab<FaciesFluvialLeveePart>(bodies.tabs_).ed_width_max_.getDouble());
        }
    }

    [Fact]
    public void TheTwoDTrendOfAFaciesIsKept()
    {
        ProcessSubject* p = Process("facies-2d-trend");
        using (var d = Open(p))
        {
            // The Facies property is modelled (with another page shown, the page keeps its settings without asking).
            PmoExecutePage page = Find<PmoExecutePage>(d);
            // Picks the other of the first two tabs: index 0 gives 1, and index 1 gives 0.
            d.tab_ctrl_.SelectedIndex = 1 - d.tab_ctrl_.TabPages.IndexOf((TabPage)page.Parent);
            Click(page.radio_use_existing_);
            // The property list is read by reflection from a non-public field declared on
            // PmoExecutePage_Design.
            var properties = (UiSubjectModels_NS.UiPropertyComboBox)typeof(PmoExecutePage_Design).GetField("cb_property_list_", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
            properties.SelectedIndex = properties.Items.Cast<UiListEntry>().ToList().FindIndex(e => e.Text == "Facies");
            Interpolate3StylePart zones = Method(d, G.GIT_SISIM_INDPAIRS);
            Click(zones.chk_use_dan_vertical_);
            FaciesSisimBodiesPart facies = Tab<FaciesSisimBodiesPart>(zones.tabs_);
            facies.list_body_list_.setSelected(0);
            Click(facies.btn_list_add_);
            // The max probability is set on the trend part found after the add click, and 0.7 is
            // checked after reopening.
            Tab<FaciesSisim2DTrendPart>(facies.tabs_).ed_max_prob_.setValue(0.7);
            Ok(d);
        }
        using (var d = Open(p))
        {
            FaciesSisimBodiesPart facies = Tab<FaciesSisimBodiesPart>(Method(d, G.GIT_SISIM_INDPAIRS).tabs_);
            facies.list_body_slist_.setSelected(0);
            Assert.Equal(0.7, Tab<FaciesSisim2DTrendPart>(facies.tabs_).ed_max_prob_.getDouble());
        }
    }
}
