/*
 * Creates an uncertainty study named "Study", then sends a left mouse-down to the first UiListItem
 * found under processes_, and checks that insert_uncertainty_ becomes enabled. Both the create
 * click and the mouse-down go through non-public Control methods called by reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using USP_NS;
using Xunit;

/// <summary>The uncertainty dialog's process list: a click on a row enables inserting it.</summary>
public unsafe class UncertaintyProcessListTests
{
    static UncertaintyProcessListTests() { UiSubjectProcessesDomain.integrate(); }

    static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));

    [Fact]
    public void ClickingAProcessRowLetsItBeInsertedAsAnUncertainty()
    {
        // Project.make runs inside the test, before the dialog is built.
        Project.make(); // its processes
        using var dialog = new UncertaintyDialog();
        dialog.Show();
        dialog.name_.Text = "Study";
        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog.btn_create_, new object[] { EventArgs.Empty });
        // First takes the earliest row in depth-first order and throws if processes_ holds no
        // UiListItem.
        Control row = All(dialog.processes_).OfType<UiListItem>().First();
        // The arguments are the left button, one click, position (1, 1) and a wheel delta of 0.
        typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(row, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
        Assert.True(dialog.insert_uncertainty_.Enabled);
    }
}
