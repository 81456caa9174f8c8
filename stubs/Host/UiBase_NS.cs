// Stand-in for the host UI framework's namespace UiBase_NS: colour and bitmap conversions.
// It also holds the command plumbing: UiActions (handler classes found by their attributes and called with the command id), the handler attributes, command tools and event arguments.
using System.Drawing;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UiBase_NS
{
    public static unsafe class ClrUiTools
    {
        public static Color fromRGB(uint colorref) { return ColorTranslator.FromWin32((int)colorref); }
        public static Color fromRGB(int colorref) { return ColorTranslator.FromWin32(colorref); }
        public static void* createHBITMAP(Bitmap bm) { return bm == null ? null : (void*)bm.GetHbitmap(); }
    }
}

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

        static readonly List<UiActions> registered_ = new List<UiActions>();
        /// <summary>Keeps a handler object for the host; one of a class already kept replaces (and disposes) the earlier.</summary>
        public static void register(UiActions actions)
        {
            lock (registered_)
            {
                int i = registered_.FindIndex(a => a.GetType() == actions.GetType());
                if (i < 0) registered_.Add(actions);
                else { registered_[i].Dispose(); registered_[i] = actions; }
            }
        }
        /// <summary>The registered handler objects, by order number.</summary>
        public static List<UiActions> getRegistered() { lock (registered_) return registered_.OrderBy(a => a.getOrderNumber()).ToList(); }

        /// <summary>The command ids made as operations on a process, in order.</summary>
        public static IntVector* getOperations(ProcessSubject* process) => process == null ? null : Engine.part<IntVector>(process, "operations");
        /// <summary>
        /// Makes the command an operation of the active process, the one the handlers work on
        /// (getActiveProcessSubject); nothing without one.
        /// </summary>
        protected static void makeProcessOperation(int id) => makeProcessOperation(id, active_process_);
        /// <summary>Makes the command an operation of the process the handler names; nothing without one.</summary>
        protected static void makeProcessOperation(int id, ProcessSubject* process)
        {
            if (process != null) getOperations(process)->push_back(id);
        }
        /// <summary>Makes sure a process exists for the command: without one a new process becomes the active one. The command is made on it.</summary>
        protected static void assertProcessExists(ProcessSubject* process, int id)
        {
            if (process == null) setActiveProcess(process = Engine.subject<ProcessSubject>(null));
            getOperations(process)->push_back(id);
        }
        /// <summary>Moves or copies the active viewer's selection: an operation on the active process.</summary>
        protected static void onMoveOrCopySelection(int id)
        {
            if (active_viewer_ != null && active_process_ != null) getOperations(active_process_)->push_back(id);
        }

        /// <summary>The object of type t that subject is, else the one of that type it holds (none is made).</summary>
        protected static void* find(void* subject, Type t)
        {
            if (subject == null) return null;
            Type own = Engine.typeOf(subject, out byte* start);
            if (own == t) return start;
            return Engine.part(start != null ? start : subject, t, null, false);
        }
        protected static void* Find(void* subject, Type t) => find(subject, t);
        protected static T* get<T>(void* subject) where T : unmanaged => (T*)find(subject, typeof(T));

        protected static bool is3D(UiViewer* viewer) => viewer != null && viewer->is_3d_ != 0;
        protected static UniqueTag* getDefUniqueTag() => UniqueTag.ntag();
        protected static Index3* getDefIJK() => Engine.part<Index3>(null, "defIJK");
        protected static UniqueTag* newUniqueTag(UniqueTag* tag) { UniqueTag* p = Engine.alloc<UniqueTag>(); if (tag != null) *p = *tag; return p; }
        protected static Index3* newIndex3(Index3* ijk) { Index3* p = Engine.alloc<Index3>(); if (ijk != null) *p = *ijk; return p; }
        protected static void deleteObject(void* p) => Engine.free(p);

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
