// Stand-in for the host UI framework's command plumbing in UiBase_NS: UiActions (command handler
// classes found by attributes), the handler attributes, command tools and event arguments.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UiBase_NS
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class UiCommandHandlerAttribute : Attribute { public readonly int id; public UiCommandHandlerAttribute(int id) { this.id = id; } }
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class UiCommandUpdateAttribute : Attribute { public readonly int id; public UiCommandUpdateAttribute(int id) { this.id = id; } }
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class UiContextSubjectActivateAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class UiContextStateChangedAttribute : Attribute { }

    /// <summary>A toolbar/menu command: its id, enabled and checked state.</summary>
    public class UiCommandTool
    {
        readonly int key_;
        public UiCommandTool(int key) { key_ = key; }
        public int getUiCommandKey() => key_;
        public bool Enabled { get; private set; } = true;
        public bool Checked { get; private set; }
        public void setEnabled(bool b) => Enabled = b;
        public void setChecked(bool b) => Checked = b;
    }

    public class UiCommandEventArgs : EventArgs
    {
        readonly UiCommandTool tool_;
        public UiCommandEventArgs(UiCommandTool tool) { tool_ = tool; }
        public UiCommandTool getCommandTool() => tool_;
    }

    public unsafe class UiSubjectActivateArgs : EventArgs
    {
        readonly NamedSubject* subject_;
        public UiSubjectActivateArgs(NamedSubject* subject) { subject_ = subject; }
        public NamedSubject* getSubject() => subject_;
    }

    /// <summary>
    /// Base of the command handler classes. Handlers are found by their attributes and called with
    /// the command id; the active viewer/process and the toolbar values are what the host set.
    /// </summary>
    public unsafe class UiActions : IDisposable
    {
        static UiViewer* active_viewer_;
        static ProcessSubject* active_process_, edit_process_;
        static readonly Dictionary<int, double> values_ = new Dictionary<int, double>();
        static readonly Dictionary<string, bool> flags_ = new Dictionary<string, bool>();
        Identifyable* context_;

        public virtual int getOrderNumber() => 0;

        public static UiViewer* getActiveViewer() => active_viewer_;
        public static void setActiveViewer(UiViewer* viewer) => active_viewer_ = viewer;
        public static ProcessSubject* getActiveProcess() => active_process_;
        public static void setActiveProcess(ProcessSubject* process) => active_process_ = process;
        public static ProcessSubject* getEditProcess() => edit_process_;
        public static void setEditProcess(ProcessSubject* process) => edit_process_ = process;

        protected static double getValueCB(int id) => values_.TryGetValue(id, out double v) ? v : 0;
        protected static int getIntCB(int id) => (int)getValueCB(id);
        protected static double getDoubleCB(int id) => getValueCB(id);
        protected static float getFloatCB(int id, bool unused) => (float)getValueCB(id);
        protected static void setValueCB(int id, double value) => values_[id] = value;
        protected static bool getToolbarFlag(string name) => flags_.TryGetValue(name, out bool b) && b;
        protected static void setToolbarFlag(string name, bool value) => flags_[name] = value;
        protected void activateActionContext(Identifyable* subject) => context_ = subject;
        public Identifyable* getActionContext() => context_;

        IEnumerable<MethodInfo> handlers<A>(Func<A, bool> match) where A : Attribute
            => GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                        .Where(m => m.GetCustomAttributes(typeof(A), true).Cast<A>().Any(match));
        bool call<A>(Func<A, bool> match, EventArgs e) where A : Attribute
        {
            bool any = false;
            foreach (MethodInfo m in handlers(match)) { m.Invoke(this, new object[] { this, e }); any = true; }
            return any;
        }

        public IEnumerable<int> getCommandIds()
            => handlers<UiCommandHandlerAttribute>(a => true).SelectMany(m => m.GetCustomAttributes<UiCommandHandlerAttribute>().Select(a => a.id)).Distinct();
        /// <summary>Calls the [UiCommandHandler(id)] methods; false when there is none.</summary>
        public bool onCommand(int id) => call<UiCommandHandlerAttribute>(a => a.id == id, new UiCommandEventArgs(new UiCommandTool(id)));
        /// <summary>Lets the [UiCommandUpdate(id)] methods set the tool's state.</summary>
        public bool onCommandUpdate(UiCommandTool tool) => call<UiCommandUpdateAttribute>(a => a.id == tool.getUiCommandKey(), new UiCommandEventArgs(tool));
        public bool onSubjectActivate(NamedSubject* subject) => call<UiContextSubjectActivateAttribute>(a => true, new UiSubjectActivateArgs(subject));
        public bool onStateChanged() => call<UiContextStateChangedAttribute>(a => true, EventArgs.Empty);

        protected virtual void Dispose(bool disposing) { }
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
    }
}
