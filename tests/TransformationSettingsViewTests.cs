/*
 * Opens the data analysis dialog, clicks leave-unchanged, activates the transformations part and
 * appends input truncation. The test then checks that the truncation settings part is visible and
 * that its minimum field lies inside its client area.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using USP_NS;
using Xunit;

/// <summary>The data analysis transformations tab: the selected transformation's settings take the room kept for them.</summary>
public unsafe class TransformationSettingsViewTests
{
    static TransformationSettingsViewTests() { UiSubjectProcessesDomain.integrate(); }

    [Fact]
    public void SelectedTransformationShowsItsSettings()
    {
        using var dialog = new DataAnalysisDialog();
        dialog.Show();
        // Raises Click through the non-public Control.OnClick.
        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog.btn_leave_unchanged_, new object[] { EventArgs.Empty });
        var part = (DATransformationsPart)dialog.tabs_.getPartAt(3);
        dialog.tabs_.ActiveTab = (UiBaseDialogs_NS.UiTabPage)part.Parent;
        part.list_transforms_selection_.setSelectedAt(0, true); // input truncation
        part.btn_insert_last_.PerformClick();
        var truncation = part.Controls.OfType<DAInputTruncPart>().Single();
        // ed_minimum_.Bounds is in truncation's client coordinates, the same space as
        // ClientRectangle, so Contains tests that the whole field fits inside the part.
        Assert.True(truncation.Visible && truncation.ClientRectangle.Contains(truncation.ed_minimum_.Bounds));
    }
}
