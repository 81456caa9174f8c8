// The host's part, and no more: registers the plug-in's pages, lists the process labels that
// integrate() registered, the dialogs the host opens itself and the command handlers, and opens or
// fires the one chosen (double-click, or its name as the first command-line argument).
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
        USP_NS.UiSubjectProcessesDomain.integrate();
        var jobs = new Dictionary<string, Func<Form>>();
        foreach (string label in SettingsPageFactory.getLabels().OrderBy(l => l))
            jobs[label] = () => new UiProcessSettingsDialog(label, (ProcessSubject*)Subject(ProcessTypeOf(label), label));
        foreach (string name in Dialogs)
        {
            Type t = Lib.GetTypes().FirstOrDefault(x => x.Name == name && typeof(Form).IsAssignableFrom(x));
            jobs[name] = t == null ? (Func<Form>)null : () => MakeDialog(t);
        }
        // The host's current state that the commands act on: a viewer, an active and an edit process.
        UiActions.setActiveViewer(Engine.alloc<UiViewer>());
        UiActions.setActiveProcess((ProcessSubject*)Engine.subject<GriddingProcess>("active process"));
        UiActions.setEditProcess((ProcessSubject*)Engine.subject<EditPillarProcess>("edit process"));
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
        list.DoubleClick += (s, e) => { string key = ((string)list.SelectedItem)?.Split(' ')[0]; if (key != null && jobs[key] != null) Run(jobs[key], key); };
        var main = new Form { Text = "Host: process labels, dialogs and commands", Width = 520, Height = 640 };
        main.Controls.Add(list);
        Application.Run(main);
        return 0;
    }

    static void Run(Func<Form> job, string name)
    {
        try
        {
            Form f = job();
            if (f == null) return;
            f.Text = f.Text.Length == 0 ? name : f.Text;
            f.ShowDialog();
            Console.WriteLine($"{name}: closed with {f.DialogResult}");
        }
        catch (Exception e) { Console.Error.WriteLine($"{name}: {e}"); }
    }

    /// <summary>The engine struct of the process behind a label, else a plain ProcessSubject.</summary>
    static Type ProcessTypeOf(string label)
    {
        string name;
        return ProcessOfLabel.TryGetValue(label, out name) ? typeof(ProcessSubject).Assembly.GetType(name) : typeof(ProcessSubject);
    }

    static readonly Dictionary<string, string> ProcessOfLabel = new Dictionary<string, string>
    {
        { "GRI_OPERATIONS_LABEL", "GriddingProcess" },
        { "EPS_OPERATIONS_LABEL", "EditPillarGridProcess" },
        { "EKP_OPERATIONS_LABEL", "EditKeyPillarsProcess" },
        { "MCO_OPERATIONS_LABEL", "MakeContactSetProcess" },
        { "SUP_OPERATIONS_LABEL", "ScaleUpPropProcess" },
        { "SGR_OPERATIONS_LABEL", "SimpleGriddingProcess" },
        { "EPO_RECT_OPERATIONS_LABEL", "EditPolygonsProcess" },
    };

    /// <summary>A stand-in engine subject of the given struct type, with default settings.</summary>
    static void* Subject(Type t, string name)
        => Pointer.Unbox(typeof(Engine).GetMethod("subject").MakeGenericMethod(t).Invoke(null, new object[] { name }));

    /// <summary>Creates a dialog with stand-in subjects for its pointer arguments and defaults for the rest.</summary>
    static Form MakeDialog(Type t)
    {
        ConstructorInfo c = t.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).OrderBy(x => x.GetParameters().Length).First();
        object[] values = c.GetParameters().Select(p =>
            p.ParameterType.IsPointer ? (object)(IntPtr)Subject(p.ParameterType.GetElementType(), p.Name)
            : p.ParameterType == typeof(bool) ? true
            : p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
        return (Form)c.Invoke(values);
    }
}
