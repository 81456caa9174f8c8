/*
 * Round-trip tests for the facies code, workflow, variables list, uncertainty and data analysis
 * dialogs. Each test builds subjects through the engine, drives a dialog's controls as a user
 * would and confirms with OK or Apply. It then opens a fresh dialog on the same subject or command
 * and reads the values back. Controls and private designer fields that are not public are reached
 * through reflection. The static constructor integrates the subject processes domain before the
 * first test, and Dispose clears the project's workflow after every test, because the workflow
 * dialog finds its rows there on its next opening.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using USP_NS;
using Xunit;

/// <summary>The standalone dialogs keep what is entered: OK/Apply, then a second opening or the getters show it.</summary>
public unsafe class AnalysisRoundTripTests : IDisposable
{
    /// <summary>
    /// A static constructor runs once, before the class is first used, so every test below sees the
    /// integrated domain.
    /// </summary>
    static AnalysisRoundTripTests() { UiSubjectProcessesDomain.integrate(); }
    // The project's workflow is left empty for the other tests.
    public void Dispose() => Module1.CmdArray_clear(Module1.getWorkflow());

    /// <summary>
    /// Control's On… event methods are protected, so the method is found by name through reflection
    /// and invoked with the given arguments; this raises the event on any control, whether or not
    /// it offers PerformClick.
    /// </summary>
    static void Raise(Control c, string on, EventArgs e) => typeof(Control).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e });
    /// <summary>
    /// Raising OnClick runs the control's own click handling, as a user's click does, which is what
    /// toggles the check boxes and radio buttons below.
    /// </summary>
    static void Click(Control c) => Raise(c, "OnClick", EventArgs.Empty);
    /// <summary>
    /// The field is looked up on InitVariablesListDialog_Design, the type that declares the
    /// dialog's controls; an unknown name makes GetField return null and the call throw.
    /// </summary>
    static T Field<T>(object o, string name) => (T)typeof(InitVariablesListDialog_Design).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

    /// <summary>A discrete property whose template has the codes 1 and 2 (blue, green).</summary>
    /// <summary>A property in a grid's property folder, where the host's property lists find it.</summary>
    static PropertySubject* Property(string name, bool discrete = false)
    {
        // folder_ keeps the new folder's address cast to int; the discrete flag is set afterwards
        // through Module1.
        PropertySubject* p = Engine.subject<PropertySubject>(name);
        p->folder_ = (int)Engine.alloc<PropertyFolder>();
        Module1.setDiscreteProperty(p, discrete);
        return p;
    }

    static PropertySubject* Facies(bool discrete = false)
    {
        PropertySubject* p = Property("facies", discrete);
        // Codes and colours are pushed in pairs onto the template's colour table, so index 0 holds
        // code 1 with blue and index 1 holds code 2 with green; the dialogs below return them by
        // these indexes.
        ColorTableStyle* codes = Module1.getStyle(Module1.getTemplate((NamedSubject*)p));
        codes->codes_.push_back(1); codes->colors_.push_back((uint)ColorTranslator.ToWin32(Color.Blue));
        codes->codes_.push_back(2); codes->colors_.push_back((uint)ColorTranslator.ToWin32(Color.Green));
        return p;
    }

    [Fact]
    public void FindFaciesCodeDialogListsThePropertysCodesAndKeepsTheChoice()
    {
        using var dialog = new FindFaciesCodeDialog(Facies());
        int listed = 0;
        // ShowDialog blocks until the dialog closes, so the Shown handler counts the listed codes,
        // picks index 1 and presses OK from inside the modal loop.
        dialog.Shown += (s, e) => { listed = dialog.cb_facies_code_.getSize(); dialog.cb_facies_code_.setSelected(1); dialog.btn_ok_.PerformClick(); };
        Assert.Equal(DialogResult.OK, dialog.ShowDialog());
        Assert.Equal(2, listed);
        // Index 1 is the second pair in Facies: code 2, shown as "Facies 2", with the green stored
        // beside it.
        Assert.Equal((2u, "Facies 2", Color.Green.ToArgb()), (dialog.getFaciesCode(), dialog.getFaciesName(), dialog.getFaciesColor()->ToArgb()));
    }

    [Fact]
    public void RemoveFaciesCodeDialogListsTheCodesInUseAndKeepsTheChoice()
    {
        BoolVector* use = Engine.alloc<BoolVector>();
        // The flags follow the code order: code 1 is not in use and code 2 is, so the combo lists
        // one entry, and its index 0 returns code 2.
        use->push_back(false); use->push_back(true);
        using var dialog = new RemoveFaciesCodeDialog(Facies(), use);
        // Show is not modal, so the test can go on to drive the controls and press OK itself.
        dialog.Show();
        Assert.Equal(1, dialog.cb_facies_code_.getSize());
        dialog.cb_facies_code_.setSelected(0);
        dialog.btn_ok_.PerformClick();
        Assert.Equal((2u, "Facies 2"), (dialog.getFaciesCode(), dialog.getFaciesName()));
    }

    [Fact]
    public void WorkflowKeepsItsNameAndRowsForTheNextOpening()
    {
        using (var dialog = new WorkFlowDialog())
        {
            dialog.Show();
            dialog.ed_name_.Text = "Base case";
            // Module1.@new allocates a bare command of BaseCmd size; one row is all the count
            // check below needs.
            dialog.work_flow_.insertCmdAt(0, (BaseCmd*)Module1.@new((uint)sizeof(BaseCmd)));
            // The local OK keeps the name and the row; the using block disposes this dialog before
            // the second one is made.
            dialog.btn_local_ok_.PerformClick();
        }
        using var again = new WorkFlowDialog();
        again.Show();
        Assert.Equal(("Base case", 1), (again.ed_name_.Text, again.work_flow_.getSize()));
    }

    [Fact]
    public void VariablesListOpensFromItsWorkflowRowAndKeepsItsSubjectsOnTheCommand()
    {
        UtilityCmd* cmd = Engine.alloc<UtilityCmd>(); // none of the host's commands
        UniqueTag* header = Engine.alloc<UniqueTag>(), subject = Engine.alloc<UniqueTag>();
        header->id_ = 11; subject->id_ = 12;
        using (var workflow = new WorkFlowDialog())
        {
            workflow.Show();
            // The command is inserted through its embedded base_ field; opening the row's dialog
            // creates an InitVariablesListDialog, which is taken from the open forms as the only
            // one.
            workflow.work_flow_.insertCmdAt(0, &cmd->base_);
            workflow.work_flow_.openDialogAt(0);
            InitVariablesListDialog dialog = Application.OpenForms.OfType<InitVariablesListDialog>().Single();
            Field<Button>(dialog, "btn_col_append_").PerformClick();
            Field<Button>(dialog, "btn_row_append_").PerformClick();
            var table = Field<UiInitVariablesListTable>(dialog, "tbl_table_");
            // After one column and one row are appended, the tags go to rows 0 and 1 of column 2;
            // getNoRows later counts 1, so row 0 is not counted as a row.
            table.setUniqueTag(0, 2, header);
            table.setUniqueTag(1, 2, subject);
            Field<Button>(dialog, "btn_ok_").PerformClick();
            // closeAll closes the dialogs the workflow opened before the workflow itself is
            // disposed.
            workflow.work_flow_.closeAll();
        }
        // A dialog made directly on the command shows what OK kept: one row, tag 11 in row 0 and
        // tag 12 in row 1.
        using var again = new InitVariablesListDialog(cmd);
        again.Show();
        var shown = Field<UiInitVariablesListTable>(again, "tbl_table_");
        Assert.Equal((1, 11, 12), (shown.getNoRows(), shown.getUniqueTag(0, 2)->id_, shown.getUniqueTag(1, 2)->id_));
        again.setDelete();
    }

    [Fact]
    public void UncertaintyStudyKeepsItsRowsAndIterations()
    {
        Project.make(); // its processes
        string process;
        using (var dialog = new UncertaintyDialog())
        {
            dialog.Show();
            dialog.name_.Text = "Study";
            Click(dialog.btn_create_);
            // The name of the study's first command is recorded, so the uncertainty row can be
            // matched by name after reopening.
            process = new string(Module1.getCmdName(dialog.processes_.getCmdAt(0)));
            dialog.processes_.setSelectedAt(0, true);
            Click(dialog.insert_uncertainty_);
            dialog.no_iterations_.Text = "7";
            dialog.btn_local_ok_.PerformClick();
        }
        using var again = new UncertaintyDialog();
        again.Show();
        // In edit mode the list offers the saved studies; the one made above is taken as the last
        // entry.
        Click(again.edit_radio_);
        again.subjectList_.setSelected(again.subjectList_.getSize() - 1);
        Assert.Equal((1, process, "7"), (again.uncertainty_.getSize(), new string(Module1.getCmdName(again.uncertainty_.getCmdAt(0))), again.no_iterations_.Text));
    }

    // ---- data analysis ----

    /// <summary>A data analysis dialog on the property, its zone to be changed (the tabs show).</summary>
    static DataAnalysisDialog Analysis(PropertySubject* property)
    {
        var dialog = new DataAnalysisDialog();
        // The property becomes the list's only entry and is selected at index 0 before the dialog
        // is shown, so the dialog opens on it.
        dialog.cb_property_list_.getList().addSubject("property", null, property, null);
        dialog.cb_property_list_.setSelected(0);
        dialog.Show();
        // A click toggles the button, so it is clicked only when set; clicking regardless would
        // switch it on for a dialog where it starts off.
        if (dialog.btn_leave_unchanged_.getBool())
            Click(dialog.btn_leave_unchanged_);
        return dialog;
    }
    static T Tab<T>(DataAnalysisDialog dialog, int index) where T : Control
    {
        // The part is cast through object, so the cast to T is checked at run time whatever type
        // getPartAt declares.
        var part = (T)(object)dialog.tabs_.getPartAt(index);
        // The selection moves to the last tab first and then to the part's own page, its parent,
        // so the part's page is active at the end.
        dialog.tabs_.SelectedIndex = dialog.tabs_.TabCount - 1;
        dialog.tabs_.ActiveTab = (UiBaseDialogs_NS.UiTabPage)part.Parent;
        return part;
    }

    [Fact]
    public void TransformationChainIsKeptOnThePropertyAndShownAgain()
    {
        PropertySubject* property = Property("porosity");
        using (var dialog = Analysis(property))
        {
            var part = Tab<DATransformationsPart>(dialog, 3);
            part.list_transforms_selection_.setSelectedAt(4, true); // normal score
            part.btn_insert_last_.PerformClick();
            part.list_transforms_selection_.setSelectedAt(0, true); // input truncation
            // Inserting above puts input truncation before the normal score already in the chain,
            // which gives the order asserted below.
            part.btn_insert_above_.PerformClick();
            // Each inserted transform adds one settings part of its own type to the
            // transformations part, so Single finds it.
            var truncation = part.Controls.OfType<DAInputTruncPart>().Single();
            truncation.chk_use_minimum_.Checked = true;
            truncation.ed_minimum_.Text = "0.05";
            part.Controls.OfType<DANormalScorePart>().Single().ed_std_.Text = "0.5";
            // Apply writes the chain to the property; this dialog is then disposed without OK, and
            // a new one on the same property must show the chain.
            dialog.btn_local_apply_.PerformClick();
        }
        using var again = Analysis(property);
        var shown = Tab<DATransformationsPart>(again, 3);
        Assert.Equal("Input truncation,Normal score", string.Join(",", shown.list_transforms_.Items.Cast<object>()));
        var kept = shown.Controls.OfType<DAInputTruncPart>().Single();
        Assert.Equal((true, 0.05, 0.5), (kept.chk_use_minimum_.Checked, kept.ed_minimum_.getDouble(), shown.Controls.OfType<DANormalScorePart>().Single().ed_std_.getDouble()));
    }

    [Fact]
    public void VariogramRangeIsKeptOnThePropertyAndShownAgain()
    {
        PropertySubject* property = Property("permeability");
        using (var dialog = Analysis(property))
        {
            // The range is typed as text; after OK, getMajorRange on the new dialog returns it as
            // 1234.0.
            Variogram(dialog).ed_major_range_.Text = "1234";
            dialog.btn_local_ok_.PerformClick();
        }
        using var again = Analysis(property);
        Assert.Equal(1234.0, Variogram(again).getMajorRange());
    }

    static DAVariogramPart Variogram(DataAnalysisDialog dialog)
    {
        var main = Tab<DAVariogramMainPart>(dialog, 4);
        // The inner tab control is a private field of DAVariogramMainPart_Design; the first
        // control on its first page is the variogram part.
        var pages = (TabControl)typeof(DAVariogramMainPart_Design).GetField("variogram_parts_", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
        return (DAVariogramPart)pages.TabPages[0].Controls[0];
    }

    [Fact]
    public void FaciesPartsShowTheCodesOfADiscretePropertyAndKeepTheThicknessCount()
    {
        PropertySubject* property = Facies(discrete: true);
        using (var dialog = Analysis(property))
        {
            // Facies made the property's template hold two codes, so both facies lists show two
            // entries.
            Assert.Equal(2, Tab<DAFaciesProportionPart>(dialog, 0).list_property_prob_list_.getSize());
            var thickness = Tab<DAFaciesThicknessPart>(dialog, 1);
            Assert.Equal(2, thickness.list_codes_list_.getSize());
            thickness.chk_use_simbox_.Checked = true;
            dialog.btn_local_apply_.PerformClick();
        }
        using var again = Analysis(property);
        Assert.True(Tab<DAFaciesThicknessPart>(again, 1).chk_use_simbox_.Checked);
    }

    [Fact]
    public void LockedProbabilityCurveShowsItsLockAgain()
    {
        PropertySubject* property = Facies(discrete: true);
        using (var dialog = Analysis(property))
        {
            var part = Tab<DAFaciesAttrProbabilityPart>(dialog, 2);
            part.list_property_prob_list_.setSelected(0);
            // Only the first curve, code 1, is locked; on reopening, the first entry carries the
            // lock bitmap id and the second has none.
            Click(part.btn_lock_);
            dialog.btn_local_apply_.PerformClick();
        }
        using var again = Analysis(property);
        var list = Tab<DAFaciesAttrProbabilityPart>(again, 2).list_property_prob_list_;
        Assert.Equal(new[] { "IDB_BUTTON_COLOR_LOCK", null }, list.Items.Cast<UiBaseControls_NS.UiListEntry>().Select(e => e.BitmapId));
    }

    [Fact]
    public void TrendTransformsKeepTheirSettingsInTheChain()
    {
        PropertySubject* property = Property("net to gross");
        using (var dialog = Analysis(property))
        {
            var part = Tab<DATransformationsPart>(dialog, 3);
            part.list_transforms_selection_.setSelectedAt(1, true); // 1D trend
            part.btn_insert_last_.PerformClick();
            part.list_transforms_selection_.setSelectedAt(2, true); // 2D trend
            // In the selection list, 1D trend is index 1 and 2D trend is index 2; each is inserted
            // last, so the chain keeps them in that order.
            part.btn_insert_last_.PerformClick();
            var t1 = part.Controls.OfType<DA1DTrendPart>().Single();
            t1.cb_azimuth_.Text = "33"; t1.ed_dip_.Text = "12"; t1.radio_real_z_.Checked = true;
            var t2 = part.Controls.OfType<DA2DTrendPart>().Single();
            t2.chk_scale_.Checked = true; t2.ed_scale_a_.Text = "2.5";
            dialog.btn_local_apply_.PerformClick();
        }
        using var again = Analysis(property);
        var shown = Tab<DATransformationsPart>(again, 3);
        var k1 = shown.Controls.OfType<DA1DTrendPart>().Single();
        var k2 = shown.Controls.OfType<DA2DTrendPart>().Single();
        // The azimuth combo's text 33, the dip 12 and the scale factor 2.5 are read back as
        // doubles.
        Assert.Equal((33.0, 12.0, true, true, 2.5), (k1.cb_azimuth_.getDouble(), k1.ed_dip_.getDouble(), k1.radio_real_z_.Checked, k2.chk_scale_.Checked, k2.ed_scale_a_.getDouble()));
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]  // edits made before the zone is set to be left unchanged are kept too
    public void FaciesChoiceOfAContinuousPropertyIsKept(bool then_leave_unchanged)
    {
        // The name carries the case's flag, so the two runs make properties named "sonic False"
        // and "sonic True".
        PropertySubject* property = Property("sonic " + then_leave_unchanged), facies = Facies(discrete: true);
        using (var dialog = Analysis(property))
        {
            // The facies list can offer other subjects too, so the index is found by comparing
            // each entry's subject with the facies pointer.
            dialog.cb_facies_list_.setSelected(Enumerable.Range(0, dialog.cb_facies_list_.getSize()).Single(i => ((UiBaseControls_NS.UiListEntry)dialog.cb_facies_list_.Items[i]).Subject == facies));
            Click(dialog.chk_use_codes_);
            if (then_leave_unchanged)
                Click(dialog.btn_leave_unchanged_);
            dialog.btn_local_ok_.PerformClick();
        }
        using var again = Analysis(property);
        // With codes in use, the code combo lists the two codes of the facies template.
        Assert.Equal(((IntPtr)facies, true, 2), ((IntPtr)again.cb_facies_list_.getList().getSubject(), again.chk_use_codes_.Checked, again.cb_facies_code_.getSize()));
    }
}
