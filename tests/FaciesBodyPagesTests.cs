/*
 * Checks that the section page and the levee page of an adaptive channel body keep separate
 * values, even though both hold an edit named ed_width_max_. An adaptive channel body is added to
 * zone 0's style before the dialog opens. Page walks from the zone panel to the body list and on
 * to the requested page, selecting each tab as a user would, and Widths fills a page's edits. The
 * dialog is applied, disposed and reopened so that both maximum widths can be read back.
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

/// <summary>The pages of one facies body keep their settings apart, though they share control names.</summary>
public unsafe class FaciesBodyPagesTests
{
    static FaciesBodyPagesTests() { UiSubjectProcessesDomain.integrate(); }

    static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));
    static void Click(Control c) => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
    /// <summary>The body page of type T of the first body, its tab chosen as a user does.</summary>
    static T Page<T>(UiSettingsDialog d) where T : UiPart
    {
        Interpolate3StylePart zones = All(d).OfType<Interpolate3StylePart>().First();
        d.tab_ctrl_.SelectedTab = (TabPage)zones.getPage().Parent;
        zones.cb_method_.getList().setEnum((uint)G.GIT_OMODELING);
        // getNoRealControls bounds the indexes passed to getPartAt; First throws if no bodies part
        // is found.
        FaciesObjectBodiesPart bodies = Enumerable.Range(0, zones.tabs_.getNoRealControls()).Select(zones.tabs_.getPartAt).OfType<FaciesObjectBodiesPart>().First();
        zones.tabs_.ActiveTab = (UiTabPage)bodies.Parent;
        // Selects body 0 so that the body pages show that body's settings.
        bodies.list_body_list_.SelectedIndex = 0;
        T part = Enumerable.Range(0, bodies.tabs_.getNoRealControls()).Select(bodies.tabs_.getPartAt).OfType<T>().First();
        bodies.tabs_.ActiveTab = (UiTabPage)part.Parent;
        return part;
    }
    /// <summary>Every edit of the page set to 5, its width's max to the value given.</summary>
    static void Widths(UiPart page, string max)
    {
        // Every edit is set to 5 first, then only the max width is overwritten, so that edit alone
        // tells the pages apart: 7 for the section and 9 for the levee below.
        foreach (UiEdit e in All(page).OfType<UiEdit>()) e.Text = "5";
        All(page).OfType<UiEdit>().First(e => e.Name == "ed_width_max_").Text = max;
    }

    [Fact]
    public void AnAdaptiveChannelsSectionAndLeveeKeepTheirOwnWidths()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("facies-section-levee");
        Module1.addBody(&Module1.getZoneStyle(Module1.getModelingStyleEx(p, true), 0)->bodies_, geoEnums.BodyShape.AdaptiveChannel);
        using (var d = new UiProcessSettingsDialog("EMPTY_RESULTS_LABEL", p))
        {
            d.Show();
            // The levee is switched on first so that the levee page exists to be filled.
            Click(Page<FaciesAdaptiveChannelSettingsPart>(d).chk_use_levee_);
            Widths(Page<FaciesAdaptiveChannelSectionPart>(d), "7");
            Widths(Page<FaciesAdaptiveLeveePart>(d), "9");
            Assert.True(d.isValid() && d.apply());
        }
        using (var d = new UiProcessSettingsDialog("EMPTY_RESULTS_LABEL", p))
        {
            d.Show();
            Assert.Equal("7", Page<FaciesAdaptiveChannelSectionPart>(d).ed_width_max_.Text);
            Assert.Equal("9", Page<FaciesAdaptiveLeveePart>(d).ed_width_max_.Text);
        }
    }
}
