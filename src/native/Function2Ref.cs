using System;
using System.Runtime.InteropServices;

namespace native
{
    /// <summary>
    /// This is a wrapper for a native reference-counted pointer to a Function2,
    /// enabling its use in .Net (C#)<p>
    ///
    /// This class acts as a smart pointer to the C++ function objects, and
    /// leaves the reference counting to the native reference count.
    /// </summary>
    internal class Function2Ref : IDisposable
    {
        /// <summary>
        ///  Pointer to the managed C++ object that this class wraps
        /// </summary>
        private unsafe shared.SharedFunction2Ptr* native_;

        /// <summary>
        /// destructor
        /// </summary>
        private unsafe void delete()
        {
            uint a;
            shared.SharedFunction2Ptr* code;
            shared.SharedFunction2Ptr* p = native_;
            if (p != null)
            {
                code = p;
                // The first field of the SharedFunction2Ptr block holds the Function2 pointer. It is read here as
                // a 32-bit value, so this layout assumes 32-bit pointers.
                a = (uint)(*(int*)code);
                uint e;
                // releaseRef gets the address 12 bytes into the Function2, so an object at 0x1000 is
                // passed as 0x100C. A null object stays 0 instead of becoming 12.
                if (a != 0u) { e = a + 12u; } else { e = 0u; }
                Module1.releaseRef(e);
                // releaseRef must see the object before the SharedFunction2Ptr block is freed, because the object's
                // address is read out of that block.
                Module1.delete((void*)code);
                // Clearing native_ makes a second Dispose do nothing.
                native_ = (shared.SharedFunction2Ptr*)0;
            }
        }

        /// <summary>
        /// destructor used when the client disposes of this wrapper
        /// </summary>
        private unsafe void release()
        {
            uint a;
            shared.SharedFunction2Ptr* code;
            shared.SharedFunction2Ptr* p = native_;
            if (p != null)
            {
                code = p;
                a = (uint)(*(int*)code);
                uint e;
                if (a != 0u) { e = a + 12u; }
                else { e = 0u; }
                Module1.releaseRef(e);
                Module1.delete((void*)code);
                native_ = (shared.SharedFunction2Ptr*)0;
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
            // Both branches run the same steps, so the value of disposing makes no difference to
            // what is released.
            if (disposing)
            {
                // Dispose managed and unmanaged resources
                release();
            }
            else
            {
                // Dispose of unmanaged resources only
                this.delete();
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
        /// Use this type anywhere that a pointer to a Function2 is required
        /// </summary>
        /// <summary>
        /// Assigning 0 releases the held function.
        /// </summary>
        public unsafe void op_Assign(int a)
        {
            op_Assign((Function2*)a);
        }

        public unsafe Function2Ref()
        {
            native_ = (shared.SharedFunction2Ptr*)Module1.@new(4u);
            *(int*)native_ = 0;
        }

        public static unsafe implicit operator Function2*(Function2Ref a)
        {
            // native_ is dereferenced without a check, so this is only valid before Dispose, which
            // sets it to null.
            return *(Function2**)a.native_;
        }

        /// <summary>
        /// Replace the object being pointed to by this smart pointer,
        /// taking responsibility for discarding it when it can go (using the
        /// reference counting system).
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe void op_Assign(shared.SharedFunction2Ptr* a)
        {
            Function2* newObject;
            uint tempCount;
            shared.SharedFunction2Ptr* thisPointer = native_;
            newObject = *(Function2**)a;
            nint h;
            // This uses the same 12-byte offset as delete, and a null incoming pointer is passed
            // as 0.
            if (newObject != null) { h = (nint)newObject + 12; } else { h = 0; }
            // The incoming object goes to acquireReference before the outgoing one goes to releaseRef. Keep this order
            // so that assigning the object already held never reaches releaseRef first.
            Module1.acquireReference((Shared*)h);
            tempCount = (uint)(*(int*)thisPointer);
            uint o;
            if (tempCount != 0u) { o = tempCount + 12u; } else { o = 0u; }
            // The SharedFunction2Ptr block itself is kept and reused. Only the pointer inside it is replaced, and
            // only after both calls.
            Module1.releaseRef(o);
            *(Function2**)thisPointer = newObject;
        }

        /// <summary>
        /// This works like the SharedFunction2Ptr overload but takes the Function2 pointer directly. A null
        /// argument leaves this wrapper holding null.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe void op_Assign(Function2* a)
        {
            uint tempCount;
            shared.SharedFunction2Ptr* thisPointer = native_;
            nint h;
            if (a != null) { h = (nint)a + 12; } else { h = 0; }
            Module1.acquireReference((Shared*)h);
            tempCount = (uint)(*(int*)thisPointer);
            uint o;
            if (tempCount != 0u) { o = tempCount + 12u; } else { o = 0u; }
            Module1.releaseRef(o);
            *(Function2**)thisPointer = a;
        }

        /// <summary>
        /// Is the object being pointed to by this smart pointer different from the
        /// one given?
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool operator !=(Function2Ref left, Function2* right)
        {
            // This compares only the held pointer, not the objects' contents.
            return (*(Function2**)left.native_ != right ? (byte)1 : (byte)0) != 0;
        }

        /// <summary>
        /// implements the member selection operator
        /// </summary>
        /// <returns>pointer to the C++ Function2 managed by this class</returns>
        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe Function2* op_MemberSelection(Function2Ref a)
        {
            return *(Function2**)a.native_;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public unsafe void op_Assign(Function2Ref a)
        {
            Function2* code;
            uint count;
            shared.SharedFunction2Ptr* p = native_;
            // This reads the other wrapper's object, so a must not be disposed yet. Afterwards
            // both wrappers point at the same object through separate SharedFunction2Ptr blocks.
            code = *(Function2**)a.native_;
            nint h;
            if (code != null) { h = (nint)code + 12; } else { h = 0; }
            Module1.acquireReference((Shared*)h);
            count = (uint)(*(int*)p);
            uint o;
            if (count != 0u) { o = count + 12u; } else { o = 0u; }
            Module1.releaseRef(o);
            *(Function2**)p = code;
        }

        /// <summary>
        /// Equality tester
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool operator ==(Function2Ref left, Function2* right)
        {
            return (*(Function2**)left.native_ == right ? (byte)1 : (byte)0) != 0;
        }
    }
}
