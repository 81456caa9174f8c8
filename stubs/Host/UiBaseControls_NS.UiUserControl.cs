// Stand-in for the host UI framework's UiBaseControls_NS.UiUserControl (base of parts and pages:
// designer check, event switching by DisableEventScope).
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace UiBaseControls_NS
{
    /// <summary>Tracks whether an owner's handlers are hooked; a DisableEventScope unhooks them while open.</summary>
    public sealed class EventGate
    {
        readonly Func<bool, bool> handle_;
        int depth_;
        bool want_, on_;
        public EventGate(Func<bool, bool> handle) { handle_ = handle; }
        public bool Hooked => on_;
        public void hook(bool on) { want_ = on; sync(); }
        public void enter() { depth_++; sync(); }
        public void leave() { depth_--; sync(); }
        void sync() { bool t = want_ && depth_ == 0; if (t != on_ && handle_(t)) on_ = t; }
    }

    public class UiUserControl : UserControl
    {
        internal readonly EventGate gate_;
        public UiUserControl() { gate_ = new EventGate(handleInternalEvents); }

        public bool IsInDesigner => LicenseManager.UsageMode == LicenseUsageMode.Designtime || (Site != null && Site.DesignMode);

        /// <summary>Subscribes (true) or unsubscribes (false) the control's own handlers.</summary>
        public virtual bool handleInternalEvents(bool subscribe) => true;
        public void hookEvents(bool subscribe) => gate_.hook(subscribe);
        public DisableEventScope disableEvents() => new DisableEventScope(this);
        public static DisableEventScope getDisableEventScope(UiUserControl c) => new DisableEventScope(c);

        /// <summary>While open, the owner's handlers are unhooked, so programmatic changes raise none.</summary>
        public class DisableEventScope : IDisposable
        {
            EventGate gate_;
            public DisableEventScope(UiUserControl c) : this(c?.gate_) { }
            protected DisableEventScope(EventGate gate) { gate_ = gate; gate_?.enter(); }
            public void Dispose() { gate_?.leave(); gate_ = null; }
        }
    }
}
