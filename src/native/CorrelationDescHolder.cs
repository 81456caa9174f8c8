/*
 * Owners of natively allocated objects, each exposing the raw pointer through op_FunctionCall.
 * Each pointer is obtained in a field initializer, from Module1.@new or from
 * createCriticalSection, so a new instance already owns its object. Dispose() runs Dispose(true)
 * and then suppresses finalization. The correlation and color holders free their object on both
 * branches of Dispose(bool) and set the field to null, so repeated disposal frees nothing twice.
 */
using System;

using System.Windows.Forms;

using System.Drawing;
namespace native
{
    /// <summary>
    /// Owns one native CorrelationDesc. Release calls destroyCorrelationDesc, then delete, then nulls the pointer, so
    /// a second release does nothing.
    /// </summary>
    class CorrelationDescHolder : IDisposable
    {
        /// <summary>
        /// Allocated with the size of the CorrelationDesc struct. A null result makes every release
        /// path a no-op.
        /// </summary>
        private unsafe CorrelationDesc* native_ = (CorrelationDesc*)Module1.@new((uint)sizeof(CorrelationDesc));
        private unsafe void finalizeNative()
        {
            CorrelationDesc* ptr;
            CorrelationDesc* current = native_;
            if (current != null)
            {
                ptr = current;
                Module1.destroyCorrelationDesc(ptr);
                Module1.delete(ptr);
                native_ = null;
            }
        }

        private unsafe void releaseNative()
        {
            CorrelationDesc* ptr;
            CorrelationDesc* current = native_;
            if (current != null)
            {
                ptr = current;
                Module1.destroyCorrelationDesc(ptr);
                Module1.delete(ptr);
                native_ = null;
            }
        }

        public unsafe CorrelationDesc* op_FunctionCall()
        {
            return native_;
        }

        protected virtual unsafe void Dispose(bool disposing)
        {
            // Both branches take the same steps: the true branch releases inline, and the false
            // branch goes through finalizeNative.
            if (disposing)
            {
                CorrelationDesc* ptr;
                CorrelationDesc* current = native_;
                if (current != null)
                {
                    ptr = current;
                    Module1.destroyCorrelationDesc(ptr);
                    Module1.delete(ptr);
                    native_ = null;
                }
            }
            else
            {
                finalizeNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Static accessor to the same pointer as op_FunctionCall. A null holder argument throws
        /// NullReferenceException, and after disposal it returns null.
        /// </summary>
        public static unsafe CorrelationDesc* op_MemberSelection(CorrelationDescHolder @in)
        {
            return @in.native_;
        }
    }
    /// <summary>
    /// Owns one native Color. Release is only a delete, with no destroyCorrelationDesc, and the pointer is nulled so
    /// it happens once.
    /// </summary>
    public class ColorHolder : IDisposable
    {
        private unsafe Color* native_ = (Color*)Module1.@new((uint)sizeof(Color));
        private unsafe void finalizeNative()
        {
            Color* current = native_;
            if (current != null)
            {
                Module1.delete(current);
                native_ =  null;
            }
        }

        private unsafe void releaseNative()
        {
            Color* current = native_;
            if (current != null)
            {
                Module1.delete(current);
                native_ = null;
            }
        }

        /// <summary>
        /// Both branches delete the Color once and set the field to null; the false branch does so
        /// through finalizeNative.
        /// </summary>
        protected virtual unsafe void Dispose(bool disposing)
        {
            if (disposing)
            {
                Color* current = native_;
                if (current != null)
                {
                    Module1.delete(current);
                    native_ = null;
                }
            }
            else
            {
                finalizeNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Returns null once the holder has been disposed.
        /// </summary>
        public unsafe Color* op_FunctionCall()
        {
            return native_;
        }
    }
    partial class CriticalSectionHolder : IDisposable
    {
        /// <summary>
        /// Obtained at field initialisation from Module1.createCriticalSection. Dispose(bool) is declared in
        /// another part of this partial class.
        /// </summary>
        private unsafe CCriticalSection* native_ = Module1.createCriticalSection();
        public unsafe CCriticalSection* op_FunctionCall()
        {
            return native_;
        }

        public void Dispose()
        {
            // What happens to native_ is decided by Dispose(bool); this method adds only the
            // suppression of finalization.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
