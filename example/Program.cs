// The host's part, and no more: makes the small project in the engine stand-in, registers the
// plug-in's pages, lists the process labels that integrate() registered, the dialogs the host opens
// itself and the command handlers, and opens or fires the one chosen (double-click, or its name as
// the first command-line argument) on its own process of the project. The subject picked in the
// project list is the host's selection, which the pages' "get" buttons and drop sites take.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UiBase_NS;
using UiBaseDialogs_NS;

static unsafe class Program
{
    static readonly string[] Dialogs = { "DataAnalysisDialog", "UncertaintyDialog", "WorkFlowDialog", "FindFaciesCodeDialog", "RemoveFaciesCodeDialog", "FpCalcDialog", "VolCalcProcessDialog", "PillarGriddingProcessDialog", "ConvertToPillarFaultsDialog" };

    static readonly Assembly Lib = typeof(USP_NS.UiSubjectProcessesDomain).Assembly;

    [STAThread]
    static int Main(string[] args)
    {
        Application.EnableVisualStyles();
        Project.make();
        UiBaseControls_NS.UiDropSite.selection_ = (NamedSubject*)Project.grid_;
        USP_NS.UiSubjectProcessesDomain.integrate();
        var jobs = new Dictionary<string, Func<Form>>();
        foreach (string label in SettingsPageFactory.getLabels().OrderBy(l => l))
            jobs[label] = () => SubjectLabels.Contains(label)
                ? new UiSettingsDialog(label, (NamedSubject*)Subject(ProcessTypeOf(label), label), null)
                : new UiProcessSettingsDialog(label, (ProcessSubject*)Subject(ProcessTypeOf(label), label));
        foreach (string name in Dialogs)
        {
            Type t = Lib.GetTypes().FirstOrDefault(x => x.Name == name && typeof(Form).IsAssignableFrom(x));
            jobs[name] = t == null ? (Func<Form>)null : () => MakeDialog(t);
        }
        // The host's current state that the commands act on: a viewer, an active and an edit process.
        UiActions.setActiveViewer(Engine.alloc<UiViewer>());
        UiActions.setActiveProcess((ProcessSubject*)Project.gridding_);
        UiActions.setEditProcess((ProcessSubject*)Subject(typeof(EditPillarProcess), "edit process"));
        foreach (UiActions actions in UiActions.getRegistered().OrderBy(a => a.GetType().Name))
        {
            Type t = actions.GetType();
            foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                foreach (UiCommandHandlerAttribute a in m.GetCustomAttributes<UiCommandHandlerAttribute>())
                {
                    int id = a.id;
                    jobs[t.Name + "." + m.Name] = () => { Console.WriteLine($"{t.Name}.{m.Name} ({id}): {(actions.onCommand(id) ? "handled" : "no handler")}"); return null; };
                }
        }

        if (args.Length > 0)
        {
            if (!jobs.TryGetValue(args[0], out Func<Form> job) || job == null) { Console.Error.WriteLine($"{args[0]}: not built or unknown"); return 2; }
            Run(job, args[0]);
            return 0;
        }
        var list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        foreach (var j in jobs) list.Items.Add(j.Value == null ? j.Key + "  (not built)" : j.Key);
        list.DoubleClick += (s, e) => { string key = ((string)list.SelectedItem)?.Split(' ')[0]; if (key != null && jobs[key] != null) Run(jobs[key], key, false); };
        // The project's subjects and the grid's properties; the one picked is the host's selection.
        var project = new ListBox { Dock = DockStyle.Right, Width = 260, IntegralHeight = false };
        var kids = new List<IntPtr>();
        for (int i = 0; i < (int)Project.project_->kids_.size(); i++) kids.Add((IntPtr)(uint)Project.project_->kids_[i]);
        kids.Insert(1, (IntPtr)Project.facies_);
        kids.Insert(2, (IntPtr)Project.porosity_);
        foreach (IntPtr k in kids) project.Items.Add(new string((sbyte*)(uint)((NamedSubject*)k)->identifyable_.name_) + "  (" + Engine.typeOf((void*)k, out _).Name + ")");
        project.SelectedIndex = 0;
        project.SelectedIndexChanged += (s, e) => UiBaseControls_NS.UiDropSite.selection_ = (NamedSubject*)kids[project.SelectedIndex];
        var main = new Form { Text = "Host: process labels, dialogs and commands; project", Width = 760, Height = 640 };
        main.Controls.Add(list);
        main.Controls.Add(project);
        Application.Run(main);
        return 0;
    }

    /// <summary>
    /// Opens the dialog: modal for a scripted run; from the list it stays beside the host's window,
    /// as the host's dialogs do, so the selection can change while it is open.
    /// </summary>
    static void Run(Func<Form> job, string name, bool modal = true)
    {
        try
        {
            Form f = job();
            if (f == null) return;
            f.Text = f.Text.Length == 0 ? name : f.Text;
            f.FormClosed += (s, e) => Console.WriteLine($"{name}: closed with {f.DialogResult}");
            if (modal) f.ShowDialog(); else f.Show();
        }
        catch (Exception e) { Console.Error.WriteLine($"{name}: {e}"); }
    }

    /// <summary>The engine struct of the process behind a label, else a plain ProcessSubject.</summary>
    static Type ProcessTypeOf(string label)
    {
        string name;
        return ProcessOfLabel.TryGetValue(label, out name) ? typeof(ProcessSubject).Assembly.GetType(name) : typeof(ProcessSubject);
    }

    // The struct each label's pages cast the process (or subject) to; the other labels' pages read
    // their styles from any process.
    static readonly Dictionary<string, string> ProcessOfLabel = new Dictionary<string, string>
    {
        { "GRI_OPERATIONS_LABEL", "GriddingProcess" },
        { "EPS_OPERATIONS_LABEL", "EditPillarGridProcess" },
        { "EKP_OPERATIONS_LABEL", "EditKeyPillarsProcess" },
        { "MCO_OPERATIONS_LABEL", "MakeContactSetProcess" },
        { "SUP_OPERATIONS_LABEL", "ScaleUpPropProcess" },
        { "SGR_OPERATIONS_LABEL", "SimpleGriddingProcess" },
        { "EPO_RECT_OPERATIONS_LABEL", "EditPolygonsProcess" },
        { "MSU_OPERATIONS_LABEL", "MakeSurfaceProcess" },
        { "WC_OPERATIONS_LABEL", "WellCorrelationProcess" },
        { "MPFP_OPERATIONS_LABEL", "MPFaciesPatternProcess" },
        { "MPFP_SUBJECT_LABEL", "MPFaciesPatternSubject" },
    };
    // Labels whose pages show a subject rather than a process: their dialog gets the subject only.
    static readonly string[] SubjectLabels = { "MPFP_SUBJECT_LABEL" };

    /// <summary>
    /// A stand-in engine subject of the given struct type, with default settings, on the project's
    /// model. The host keeps it: a second opening of the same label or dialog gets the same one.
    /// </summary>
    static void* Subject(Type t, string name)
    {
        if (Subjects.TryGetValue((t, name), out IntPtr kept))
            return (void*)kept;
        void* s = Pointer.Unbox(typeof(Engine).GetMethod("subject").MakeGenericMethod(t).Invoke(null, new object[] { name }));
        Project.open(s);
        // A pattern learnt from the project's facies property: its training image held that property's codes.
        if (t == typeof(MPFaciesPatternSubject))
            for (uint i = 0; i < Project.codes_->codes_.size(); i++) ((MPFaciesPatternSubject*)s)->getFaciesFrom()->push_back(*Project.codes_->codes_.at(i));
        Subjects[(t, name)] = (IntPtr)s;
        return s;
    }

    /// <summary>Which of the facies property's codes are in use: all of them.</summary>
    static BoolVector* CodesInUse()
    {
        BoolVector* use = Engine.alloc<BoolVector>();
        use->resize(Project.codes_->codes_.size(), true);
        return use;
    }

    static readonly Dictionary<(Type, string), IntPtr> Subjects = new Dictionary<(Type, string), IntPtr>();

    /// <summary>
    /// Creates a dialog with the project's facies property for a property argument, stand-in
    /// subjects for its other pointer arguments and defaults for the rest; a process dialog made
    /// without a process gets one of the project.
    /// </summary>
    static Form MakeDialog(Type t)
    {
        ConstructorInfo c = t.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).OrderBy(x => x.GetParameters().Length).First();
        object[] values = c.GetParameters().Select(p =>
            p.ParameterType == typeof(PropertySubject*) ? (object)(IntPtr)Project.facies_
            : p.ParameterType == typeof(BoolVector*) ? (IntPtr)CodesInUse()
            : p.ParameterType.IsPointer ? (object)(IntPtr)Subject(p.ParameterType.GetElementType(), p.Name)
            : p.ParameterType == typeof(bool) ? true
            : p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
        Form f = (Form)c.Invoke(values);
        if (f is UiProcessSettingsDialog d && d.getProcess() == null)
        {
            var process = (ProcessSubject*)Subject(typeof(ProcessSubject), t.Name);
            d.setSubject((NamedSubject*)process, process);
        }
        return f;
    }
}
