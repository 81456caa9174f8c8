/*
 * Exercises the host's dialogs and commands through xUnit theories and facts. The static
 * constructor makes the project and integrates the domain once. Three member-data sources feed the
 * cases: every settings-page label from the factory, a fixed list of standalone dialog type names,
 * and every registered command id. Subject builds a subject of a type known only at run time and
 * opens it in the project. Open pairs a label with its struct type from ProcessOfLabel, falling
 * back to ProcessSubject, and picks the dialog class by whether the label is a subject label.
 * Standalone dialogs and command handlers are located by reflection and by class name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UiBase_NS;
using UiBaseDialogs_NS;
using USP_NS;
using Xunit;

/// <summary>The host's jobs: every registered label's settings dialog, every standalone dialog, every command.</summary>
public unsafe class JobTests
{
    /// <summary>
    /// Runs once, on first use of the class, so every test and member-data method sees a made
    /// project with the domain integrated.
    /// </summary>
    static JobTests() { Project.make(); UiSubjectProcessesDomain.integrate(); }

    // As the example: the struct each label's pages cast the process (or subject) to.
    static readonly Dictionary<string, Type> ProcessOfLabel = new Dictionary<string, Type>
    {
        { "GRI_OPERATIONS_LABEL", typeof(GriddingProcess) },
        { "EPS_OPERATIONS_LABEL", typeof(EditPillarGridProcess) },
        { "EKP_OPERATIONS_LABEL", typeof(EditKeyPillarsProcess) },
        { "MCO_OPERATIONS_LABEL", typeof(MakeContactSetProcess) },
        { "SUP_OPERATIONS_LABEL", typeof(ScaleUpPropProcess) },
        { "SGR_OPERATIONS_LABEL", typeof(SimpleGriddingProcess) },
        { "EPO_RECT_OPERATIONS_LABEL", typeof(EditPolygonsProcess) },
        { "MSU_OPERATIONS_LABEL", typeof(MakeSurfaceProcess) },
        { "WC_OPERATIONS_LABEL", typeof(WellCorrelationProcess) },
        { "MPFP_OPERATIONS_LABEL", typeof(MPFaciesPatternProcess) },
        { "MPFP_SUBJECT_LABEL", typeof(MPFaciesPatternSubject) },
    };
    static readonly string[] SubjectLabels = { "MPFP_SUBJECT_LABEL" };

    /// <summary>A new subject of type t on the project's model.</summary>
    static void* Subject(Type t, string name)
    {
        // Engine.subject is generic and t is known only at run time, so the closed method is built
        // by reflection. Reflection hands a returned pointer back boxed, and Pointer.Unbox
        // recovers the raw address.
        void* s = Pointer.Unbox(typeof(Engine).GetMethod("subject").MakeGenericMethod(t).Invoke(null, new object[] { name }));
        Project.open(s);
        return s;
    }

    /// <summary>The label's settings dialog on its own process, as the example opens it.</summary>
    internal static UiSettingsDialog Open(string label)
    {
        // A label missing from ProcessOfLabel gets a plain ProcessSubject. For example,
        // MSU_OPERATIONS_LABEL yields a MakeSurfaceProcess, while any other label yields a
        // ProcessSubject.
        Type t = ProcessOfLabel.TryGetValue(label, out Type p) ? p : typeof(ProcessSubject);
        void* s = Subject(t, label);
        // SubjectLabels holds only MPFP_SUBJECT_LABEL, so only that label gets the base
        // UiSettingsDialog over a NamedSubject with a null third argument. Every other label gets
        // a process settings dialog.
        return SubjectLabels.Contains(label) ? new UiSettingsDialog(label, (NamedSubject*)s, null) : new UiProcessSettingsDialog(label, (ProcessSubject*)s);
    }

    public static IEnumerable<object[]> Labels()
    {
        UiSubjectProcessesDomain.integrate();
        // Integrate is called here as well, so the labels are read from an integrated domain
        // whenever xUnit enumerates the cases.
        return SettingsPageFactory.getLabels().Select(l => new object[] { l });
    }

    [Theory, MemberData(nameof(Labels))]
    public void SettingsDialogOfALabelShowsItsPagesAndAppliesThem(string label)
    {
        using (var dialog = Open(label))
        {
            dialog.Show();
            // The dialog must hold exactly one page for each factory entry registered under its
            // label.
            Assert.Equal(SettingsPageFactory.getEntries(label).Count(), dialog.getNoPages());
            Assert.True(dialog.isValid());
            Assert.True(dialog.apply());
            dialog.Close();
        }
    }

    [Fact]
    public void PatternProcessKeepsItsSearchTemplateOnItsOwnProcess()
    {
        var p = (ProcessSubject*)Subject(ProcessOfLabel["MPFP_OPERATIONS_LABEL"], "pattern");
        // Pass 0 types 7 into ni_ and applies. Pass 1 builds a new dialog on the same process and
        // expects the 7 back, so the value has to live on the process rather than on the dialog.
        foreach (int pass in new[] { 0, 1 })
            using (var dialog = new UiProcessSettingsDialog("MPFP_OPERATIONS_LABEL", p))
            {
                dialog.Show();
                // Single throws if the page holds no edit named ni_ or more than one.
                var ni = All(dialog).OfType<UiBaseControls_NS.UiEdit>().Single(c => c.Name == "ni_");
                if (pass == 0) ni.Text = "7";
                else Assert.Equal("7", ni.Text);
                Assert.True(dialog.apply());
            }
    }
    [Fact]
    public void VolumeCalculationRunsOnTheProcessTheHostGives()
    {
        var process = (ProcessSubject*)Subject(typeof(ProcessSubject), "volumes");
        using (var dialog = new VolCalcProcessDialog())
        {
            // This dialog is built without a label, and the process is handed over afterwards,
            // both as the named subject and as the process.
            dialog.setSubject((NamedSubject*)process, process);
            dialog.Show();
            Assert.True(dialog.run());
        }
        // has_been_run_ is read after the dialog is disposed, which shows that run wrote it onto
        // the process itself.
        Assert.Equal(1, process->has_been_run_);
    }
    /// <summary>
    /// Walks the tree depth first: each child comes before its own descendants, and the root is
    /// left out.
    /// </summary>
    static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));

    public static IEnumerable<object[]> Dialogs() => new[] { "DataAnalysisDialog", "UncertaintyDialog", "WorkFlowDialog", "FindFaciesCodeDialog", "RemoveFaciesCodeDialog", "FpCalcDialog", "VolCalcProcessDialog", "PillarGriddingProcessDialog", "ConvertToPillarFaultsDialog" }.Select(d => new object[] { d });

    [Theory, MemberData(nameof(Dialogs))]
    public void StandaloneDialogOpensAndCloses(string name)
    {
        // Single throws unless exactly one Form type in the domain's assembly has this name.
        Type type = typeof(UiSubjectProcessesDomain).Assembly.GetTypes().Single(x => x.Name == name && typeof(Form).IsAssignableFrom(x));
        // The constructor with the fewest parameters is taken, and non-public constructors are
        // included.
        ConstructorInfo c = type.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).OrderBy(x => x.GetParameters().Length).First();
        // A PropertySubject pointer gets the project's facies property. Any other pointer gets a
        // new subject of its element type, named after the parameter. A value type gets its
        // default and anything else gets null. Pointers are boxed as IntPtr.
        object[] args = c.GetParameters().Select(p => p.ParameterType == typeof(PropertySubject*) ? (object)(IntPtr)Project.facies_
            : p.ParameterType.IsPointer ? (object)(IntPtr)Subject(p.ParameterType.GetElementType(), p.Name)
            : p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
        using (var dialog = (Form)c.Invoke(args))
        {
            // A process dialog built without a process gets a fresh ProcessSubject, named after
            // the dialog type, before it is shown.
            if (dialog is UiProcessSettingsDialog d && d.getProcess() == null)
            {
                var process = (ProcessSubject*)Subject(typeof(ProcessSubject), name);
                d.setSubject((NamedSubject*)process, process);
            }
            dialog.Show();
            Assert.True(dialog.Visible);
            dialog.Close();
        }
    }

    public static IEnumerable<object[]> Commands()
    {
        UiSubjectProcessesDomain.integrate();
        // Yields one case per pair of actions class name and command id. The test uses the name to
        // find the handler again.
        foreach (UiActions actions in UiActions.getRegistered())
            foreach (int id in actions.getCommandIds())
                yield return new object[] { actions.GetType().Name, id };
    }

    [Theory, MemberData(nameof(Commands))]
    public void CommandReachesItsHandler(string actions, int id)
    {
        // Single requires the names of the registered actions classes to be unique.
        UiActions handler = UiActions.getRegistered().Single(a => a.GetType().Name == actions);
        // A command may open a modal dialog: it is closed as soon as it shows.
        using (var timer = new Timer { Interval = 100 })
        {
            // Every 100 ms, each open modal form is closed. The forms are copied to a list first
            // because closing a form changes Application.OpenForms during the loop.
            timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close(); };
            timer.Start();
            // onCommand must report the id as handled. The timer is disposed once the call
            // returns.
            Assert.True(handler.onCommand(id));
        }
    }
}
