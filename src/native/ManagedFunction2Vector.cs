using System;
using System.Runtime.InteropServices;

namespace native
{
    /// <summary>
    /// This is a wrapper for the native class USP_NS::Function2Vector, for use in .net
    /// </summary>
    internal class ManagedFunction2Vector : IDisposable
    {
        /// <summary>
        /// (pointer to the) Function2Vector managed by this class
        /// </summary>
        private unsafe USP_NS.Function2Vector* native_ = Module1.createFunction2Vector();

        /// <summary>
        /// destructor
        /// </summary>
        private unsafe void delete()
        {
            USP_NS.Function2Vector* managedObject;
            USP_NS.Function2Vector* thisPointer = native_;
            if (thisPointer != null)
            {
                managedObject = thisPointer;
                // releaseFunction2Vector is given the vector while its memory is still allocated. Freeing first would
                // leave releaseFunction2Vector with a dangling pointer.
                Module1.releaseFunction2Vector((std.VectorOfSharedFunction2Ptr*)managedObject);
                Module1.delete((void*)managedObject);
                // Clearing this means a second Dispose skips both calls.
                native_ = (USP_NS.Function2Vector*)0;
            }
        }

        /// <summary>
        /// Dispose of resources associated with this wrapper (including discarding the
        /// object being wrapped).  Boilerplate code so that
        /// the garbage collector can call our destructor explicitly. See MSDN documentation
        /// for the full explanation.
        /// </summary>
        /// <param name="disposing">true if this call was made at the request of the client, false if
        /// called from the wrapper's destructor</param>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches call delete, so the vector is released the same way whether or not
            // disposing is set.
            if (disposing)
            {
                delete();
            }
            else
            {
                delete();
            }
        }

        /// <summary>
        /// For the use of clients of this class (ref MSDN documentation),
        /// who request the destruction of the wrapped object
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);  // no further need for destructor
        }

        /// <summary>
        /// implements C++'s convert to vector method
        /// </summary>
        /// <returns>pointer to the C++ Function2Vector managed by this class</returns>
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe ref USP_NS.Function2Vector op_FunctionCall()
        {
            // The vector stays owned by this wrapper, which frees it in Dispose, so callers must
            // not free it. It is handed out by reference, so callers use it as the vector itself.
            return ref *native_;
        }

        public uint size() { return op_FunctionCall().size(); }

        public bool empty() { return size() == 0; }

        public unsafe Function2* at(int i) { return op_FunctionCall().at(i); }
    }
}
