/*
 * Wraps a pointer to a native SupExecutePageNotifier, returned by op_FunctionCall and
 * op_MemberSelection; Dispose runs Dispose(true) and suppresses finalization.
 */
using System;

namespace native
{
    unsafe partial class SupExecutePageNotifierHolder : IDisposable
    {
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        public USP_NS.SupExecutePageNotifier* op_FunctionCall()
        {
            return this.native_;
        }
        public static USP_NS.SupExecutePageNotifier* op_MemberSelection(native.SupExecutePageNotifierHolder @in)
        {
            return @in.native_;
        }
        private USP_NS.SupExecutePageNotifier* native_;
    }
}
