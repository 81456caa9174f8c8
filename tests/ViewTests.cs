/*
 * Two tests check the generated layout of dialog pages. The first test finds a gridding page
 * through a known check box, checks its caption and a label placed beside a field on the same row,
 * and checks that more than ten visible controls overlap none of the others. The second test opens
 * a dialog through JobTests.Open and requires exactly one visible, non-empty label to the left of
 * each of six fields, on the same row, carrying the expected caption.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UiBaseDialogs_NS;
using USP_NS;
using Xunit;

/// <summary>The designer views' own resources: a page shows its controls side by side, with their captions.</summary>
public unsafe class ViewTests
{
    static ViewTests() { UiSubjectProcessesDomain.integrate(); }

    [Fact]
    public void PageShowsItsControlsSideBySideWithTheirCaptions()
    {
        // Calls Engine.subject<GriddingProcess> through reflection. The returned pointer comes
        // back boxed, and Pointer.Unbox yields the void* that is cast to ProcessSubject*.
        var process = (ProcessSubject*)Pointer.Unbox(typeof(Engine).GetMethod("subject").MakeGenericMethod(typeof(GriddingProcess)).Invoke(null, new object[] { "gri" }));
        using (var dialog = new UiProcessSettingsDialog("GRI_OPERATIONS_LABEL", process))
        {
            dialog.Show();
            // Find with true searches all descendants. The page is the check box's parent, and the
            // page's own parent is the TabPage that gets selected.
            Control check = dialog.Controls.Find("chk_use_fast_", true).Single(), page = check.Parent;
            dialog.tab_ctrl_.SelectedTab = (TabPage)page.Parent;
            Assert.Equal("Use fast", check.Text);
            // a label whose name says nothing takes the words of a field of its parent, on the field's row
            Control label = page.Controls["lbl_static_"], field = page.Controls["ed_fast_rad2_"];
            Assert.Equal("Fast rad 2", label.Text);
            // The label must end left of the field's left edge, and the two vertical ranges must
            // overlap, so both sit on one row.
            Assert.True(label.Right < field.Left && label.Top < field.Bottom && field.Top < label.Bottom);
            var shown = page.Controls.Cast<Control>().Where(c => c.Visible).ToList();
            Assert.True(shown.Count > 10);
            // Compares every visible pair both ways and fails on any two whose bounds intersect.
            foreach (Control a in shown)
                Assert.DoesNotContain(shown, b => b != a && b.Bounds.IntersectsWith(a.Bounds));
            dialog.Close();
        }
    }

    [Fact]
    public void FieldsAddedBeforeTheirLabelsShowTheirCaptionsBesideThem()
    {
        using (var dialog = JobTests.Open("EPO_RECT_OPERATIONS_LABEL"))
        {
            dialog.Show();
            Control page = dialog.Controls.Find("ed_x_origin_", true).Single().Parent;
            dialog.tab_ctrl_.SelectedTab = (TabPage)page.Parent;
            var captions = new[] { "X origin", "Y origin", "X width", "Y width", "Rotation angle", "Z value" };
            var fields = new[] { "ed_x_origin_", "ed_y_origin_", "ed_x_width_", "ed_y_width_", "ed_rotation_angle_", "ed_z_value_" };
            for (int i = 0; i < fields.Length; i++)
            {
                Control field = page.Controls[fields[i]];
                // Keeps visible labels with non-empty text that lie wholly left of the field and
                // overlap its vertical range. Assert.Single then requires exactly one such label.
                var beside = page.Controls.OfType<Label>().Where(l => l.Visible && l.Text != "" && l.Right < field.Left && l.Top < field.Bottom && field.Top < l.Bottom);
                Assert.Equal(captions[i], Assert.Single(beside).Text);
            }
            dialog.Close();
        }
    }
}
