/*
 * Two tests enter values in the zone mapping process dialog and in the data analysis dialog,
 * commit them, and check them on a second opening. Page<T> finds a page through the dialog's own
 * page list instead of the control tree. The data analysis test runs a two-pass loop on fresh
 * dialogs: pass 0 enters and applies the values, and pass 1 only asserts them and then leaves the
 * loop. The type initializer runs Project.make before integrate.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UiBaseDialogs_NS;
using USP_NS;
using Xunit;

/// <summary>Zone mapping and data analysis, opened as the example opens them: what is entered shows again on the second opening.</summary>
public unsafe class StyleLayoutRoundTripTests
{
    static StyleLayoutRoundTripTests() { Project.make(); UiSubjectProcessesDomain.integrate(); }

    static void Click(Control c) => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
    /// <summary>
    /// Walks page indexes 0 to getNoPages() - 1 through getPageAt, and Single throws unless exactly
    /// one page is a T.
    /// </summary>
    static T Page<T>(UiSettingsDialog d) => Enumerable.Range(0, d.getNoPages()).Select(d.getPageAt).OfType<T>().Single();

    [Fact]
    public void ZoneMappingKeepsTheAlgorithmByHorizonNamesWithTheMap()
    {
        ProcessSubject* p = Engine.subject<ProcessSubject>("zma-algorithm");
        Project.open(p);
        using (var d = new UiProcessSettingsDialog("ZMA_OPERATIONS_LABEL", p))
        {
            d.Show();
            ZmaExecutePage page = Page<ZmaExecutePage>(d);
            page.drop_drop_grid_fine_.setSubject((NamedSubject*)Project.grid_);
            // The fine grid is Project.grid_ and the coarse grid is its upscaled grid, and both
            // are set before generate is clicked.
            page.drop_drop_grid_coarse_.setSubject((NamedSubject*)Project.grid_->getUpscaledGrid());
            Click(page.btn_generate_);
            Click(page.radio_by_horizon_names_);
            // Writes 2 into cell (1, 4) after generate and the horizon-name choice. The same cell
            // is read back with getInt(1, 4).
            page.tbl_table_coarse_.setInt(1, 4, 2);
            d.btn_ok_.PerformClick();
        }
        using (var d = new UiProcessSettingsDialog("ZMA_OPERATIONS_LABEL", p))
        {
            d.Show();
            ZmaExecutePage page = Page<ZmaExecutePage>(d);
            // The tuple equality checks the radio state and the cell value together.
            Assert.Equal((true, 2), (page.radio_by_horizon_names_.Checked, page.tbl_table_coarse_.getInt(1, 4)));
        }
    }

    [Fact]
    public void DataAnalysisKeepsTheTransformationsAndTheVariogramDipOfPorosity()
    {
        foreach (int pass in new[] { 0, 1 })
            using (var dialog = new DataAnalysisDialog())
            {
                dialog.Show();
                // Finds the index of the one entry whose Subject is Project.porosity_. Single
                // throws if no entry matches or if several do.
                dialog.cb_property_list_.setSelected(Enumerable.Range(0, dialog.cb_property_list_.getSize()).Single(i => ((UiBaseControls_NS.UiListEntry)dialog.cb_property_list_.Items[i]).Subject == Project.porosity_));
                // Clicked only when getBool reports true, and left alone otherwise.
                if (dialog.btn_leave_unchanged_.getBool()) Click(dialog.btn_leave_unchanged_);
                // The transformations part and the variogram part are taken by their fixed
                // positions 3 and 4.
                var transforms = (DATransformationsPart)dialog.tabs_.getPartAt(3);
                dialog.tabs_.SelectedIndex = dialog.tabs_.TabCount - 1;
                dialog.tabs_.ActiveTab = (UiTabPage)transforms.Parent;
                var main = (DAVariogramMainPart)dialog.tabs_.getPartAt(4);
                // Reads the non-public field variogram_parts_ declared on
                // DAVariogramMainPart_Design, so main must be of that type or derived from it.
                var pages = (TabControl)typeof(DAVariogramMainPart_Design).GetField("variogram_parts_", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
                // The variogram part is the first control on the first inner tab page.
                var variogram = (DAVariogramPart)pages.TabPages[0].Controls[0];
                if (pass == 1)
                {
                    // Normal score is inserted last and input truncation is then inserted above
                    // it, so the list expects truncation first.
                    Assert.Equal((20, "Input truncation,Normal score", 15.0), (transforms.cb_histogram_no_columns_.getInt(), string.Join(",", transforms.list_transforms_.Items.Cast<object>()), variogram.ed_dip_.getDouble()));
                    // Leaves the loop once pass 1 has checked, so the entry steps below run only
                    // in pass 0.
                    break;
                }
                transforms.cb_histogram_no_columns_.setValue(20);
                transforms.list_transforms_selection_.setSelectedAt(4, true); // normal score
                transforms.btn_insert_last_.PerformClick();
                transforms.list_transforms_selection_.setSelectedAt(0, true); // input truncation
                transforms.btn_insert_above_.PerformClick();
                variogram.ed_dip_.Text = "15";
                // Commits through the dialog's local apply before the using block disposes the
                // dialog.
                dialog.btn_local_apply_.PerformClick();
            }
    }
}
