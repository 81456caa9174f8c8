/*
 * Wraps native objects reached through raw pointers in disposable managed holders, one class per
 * native type. Each holder keeps its pointer in native_. Its release paths free any contents
 * first, then call Module1.delete on the object and set native_ to null, so a second release finds
 * null and does nothing. ColorRefVectorHolder, DoubleVectorVectorHolder and BoolVectorHolder
 * create their object in a field initializer through a Module1 factory, and Window2Holder
 * allocates in its constructor. Function2PtrHolder and Function2VectorHolder adopt a pointer
 * passed in. The SpecialName accessors hand out the pointer or a reference to the object without
 * transferring ownership.
 */
using System.Runtime.InteropServices;
namespace native {
    /// <summary>
    /// Destroy, Release and both Dispose branches all call nullify, so every exit path releases the
    /// object the same way.
    /// </summary>
    internal class Function2PtrHolder : System.IDisposable {
        private unsafe USP_NS.Function2Ptr* native_;
        private void Destroy() {
            nullify();
        }

        private void Release() {
            nullify();
        }

        /// <summary>
        /// Being public, it can run before Dispose; because it clears native_ at the end, any later
        /// nullify or Dispose call skips the release entirely.
        /// </summary>
        public unsafe void nullify() {
            uint table;
            USP_NS.Function2Ptr* target;
            USP_NS.Function2Ptr* current = native_;
            if (current != null) {
                target = current;
                // The first 32-bit word of the native object is read as a table pointer; when it
                // is non-zero, the address 12 bytes past it is handed to Module1.releaseRef before the
                // object itself is deleted.
                table = ((uint)(*(int*)((void*)target)));
                uint entry;
                if (table != 0) {
                    // A zero table yields a zero entry rather than 12, so releaseRef never receives an
                    // address computed from a null base.
                    entry = table+12;
                } else {
                    entry = 0;
                }
                // Example: a table word of 0x1000 sends 0x100C to releaseRef, and the object is
                // deleted only after that call returns.
                Module1.releaseRef(entry);
                Module1.delete((void*)target);
                native_ = null;
            }
        }

        /// <summary>
        /// Both branches call nullify, so passing false behaves exactly like passing true.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                nullify();
            } else {
                nullify();
            }
        }

        /// <summary>
        /// Runs the disposing branch, then tells the garbage collector not to finalize this object.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The pointer is stored unchecked; a null pointer turns every later release into a no-op.
        /// </summary>
        public unsafe Function2PtrHolder(USP_NS.Function2Ptr* pointer) {
            native_ = pointer;
        }

        /// <summary>
        /// Returns the owned pointer without giving up ownership; the returned value is left
        /// dangling once the holder releases it.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe USP_NS.Function2Ptr* op_PointerDereference(Function2PtrHolder holder) {
            return holder.native_;
        }
    }

    /// <summary>
    /// All disposal paths go through Release, which frees an inner buffer before deleting the
    /// object.
    /// </summary>
    internal class ColorRefVectorHolder : System.IDisposable {
        private unsafe void Release() {
            USP_NS.COLORREFVector* target;
            uint buffer;
            USP_NS.COLORREFVector* first;
            USP_NS.COLORREFVector* current = native_;
            if (current != null) {
                target = current;
                // Release reads the word at byte offset 4 as a separate buffer and deletes it when
                // non-zero. It then zeroes the words at offsets 4, 8 and 12 before deleting the
                // object itself.
                first = (USP_NS.COLORREFVector*)(((nint)target)+4);
                // Example: with target at 0x2000, the buffer address is read from 0x2004; a zero
                // there skips the buffer delete but still clears the three words.
                buffer = ((uint)(*(int*)((void*)first)));
                if (buffer != 0) {
                    Module1.delete(buffer);
                }
                *(int*)((void*)first) = 0;
                *(int*)((void*)(((nint)target)+8)) = 0;
                *(int*)((void*)(((nint)target)+12)) = 0;
                Module1.delete((void*)target);
                native_ = null;
            }
        }

        private void Destroy() {
            Release();
        }

        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                Release();
            } else {
                Release();
            }
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Filled by Module1.createCOLORREFVector before the constructor body runs, and set to null
        /// by Release.
        /// </summary>
        private unsafe USP_NS.COLORREFVector* native_ = Module1.createCOLORREFVector();
        public unsafe ColorRefVectorHolder() {}
        /// <summary>
        /// The reference points into native memory and is only usable while native_ is non-null,
        /// that is, before Release has run.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe ref USP_NS.COLORREFVector op_FunctionCall() {
            return ref *native_;
        }
    }

    /// <summary>
    /// Owns a DoubleVectorVector from Module1.createDoubleVectorVector. Release, Destroy and the
    /// disposing branch each free the contents, delete the object and clear native_.
    /// </summary>
    internal class DoubleVectorVectorHolder : System.IDisposable {
        private unsafe void Release() {
            USP_NS.DoubleVectorVector* target;
            USP_NS.DoubleVectorVector* current = native_;
            if (current != null) {
                target = current;
                Module1.freeDoubleVectorVector(((di*)target));
                Module1.delete((void*)target);
                native_ = null;
            }
        }

        private unsafe void Destroy() {
            USP_NS.DoubleVectorVector* target;
            USP_NS.DoubleVectorVector* current = native_;
            if (current != null) {
                target = current;
                Module1.freeDoubleVectorVector(((di*)target));
                Module1.delete((void*)target);
                native_ = null;
            }
        }

        protected virtual unsafe void Dispose([System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                USP_NS.DoubleVectorVector* target;
                USP_NS.DoubleVectorVector* current = native_;
                if (current != null) {
                    target = current;
                    // Explicit disposal releases the contents through freeDoubleVectorVector, while the finalizer
                    // path goes through Release and freeDoubleVectorVector; both then delete the object and clear the
                    // field.
                    Module1.freeDoubleVectorVector(target);
                    Module1.delete((void*)target);
                    native_ = null;
                }
            } else {
                Release();
            }
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Assigned by the factory before the constructor body runs; op_Assign writes into this
        /// object rather than replacing the pointer.
        /// </summary>
        private unsafe USP_NS.DoubleVectorVector* native_ = Module1.createDoubleVectorVector();
        public unsafe DoubleVectorVectorHolder() {}
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe void op_Assign(USP_NS.DoubleVectorVector* value) {
            // This copies the contents of value into the owned object through Module1.assignDoubleVectorVector; the
            // holder keeps its own pointer and does not take ownership of value.
            Module1.assignDoubleVectorVector(((std.VectorOfDoubleVector*)native_), ((std.VectorOfDoubleVector*)value));
        }

        /// <summary>
        /// Dereferences native_ directly, so it must not be called after disposal has cleared the
        /// field.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe ref USP_NS.DoubleVectorVector op_FunctionCall() {
            return ref *native_;
        }

        /// <summary>
        /// Exposes the same pointer that op_Assign copies into; the holder still deletes it on
        /// release.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe USP_NS.DoubleVectorVector* op_MemberSelection(DoubleVectorVectorHolder holder) {
            return holder.native_;
        }
    }

    /// <summary>
    /// Unlike the other vector holders it allocates nothing, and every release path funnels into
    /// nullify.
    /// </summary>
    internal class Function2VectorHolder : System.IDisposable {
        private unsafe USP_NS.Function2Vector* native_;
        private void Destroy() {
            nullify();
        }

        private void Release() {
            nullify();
        }

        public unsafe void nullify() {
            USP_NS.Function2Vector* target;
            USP_NS.Function2Vector* current = native_;
            if (current != null) {
                target = current;
                // The vector's contents are released through releaseFunction2Vector before the object itself is
                // deleted.
                Module1.releaseFunction2Vector(((std.VectorOfSharedFunction2Ptr*)target));
                Module1.delete((void*)target);
                native_ = null;
            }
        }

        /// <summary>
        /// op_MemberSelection and op_PointerDereference return the same owned pointer, and neither
        /// transfers ownership.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe USP_NS.Function2Vector* op_MemberSelection(Function2VectorHolder holder) {
            return holder.native_;
        }

        /// <summary>
        /// Both branches call nullify, so the disposing flag does not change what is released.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                nullify();
            } else {
                nullify();
            }
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The holder becomes the owner of pointer and releases it with releaseFunction2Vector and then delete.
        /// </summary>
        public unsafe Function2VectorHolder(USP_NS.Function2Vector* pointer) {
            native_ = pointer;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe USP_NS.Function2Vector* op_PointerDereference(Function2VectorHolder holder) {
            return holder.native_;
        }
    }

    /// <summary>
    /// Release is a plain delete with no contents to free first, and every disposal path clears
    /// native_ afterward.
    /// </summary>
    internal class Window2Holder : System.IDisposable {
        private unsafe Window2* native_;
        private unsafe void Release() {
            Window2* current = native_;
            if (current != null) {
                Module1.delete((void*)current);
                native_ = null;
            }
        }

        private unsafe void Destroy() {
            Window2* current = native_;
            if (current != null) {
                Module1.delete((void*)current);
                native_ = null;
            }
        }

        protected virtual unsafe void Dispose([System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                Window2* current = native_;
                if (current != null) {
                    Module1.delete((void*)current);
                    native_ = null;
                }
            } else {
                Release();
            }
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Returns the owned pointer without giving up ownership; it is null after disposal.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe Window2* op_FunctionCall() {
            return native_;
        }

        public unsafe Window2Holder() {
            // Module1.@new supplies a 32-byte block. The finally block deletes it only if
            // constructed was never set, and native_ receives the pointer once the try completes.
            Window2* allocated = ((Window2*)Module1.@new(32));
            bool constructed = false;
            Window2* result;
            try {
                result = allocated;
                constructed = true;
            } finally {
                if (!constructed) {
                    Module1.delete((void*)allocated);
                }
            }
            native_ = result;
        }

        /// <summary>
        /// Copies the whole Window2 value by struct assignment into the owned block; native_ keeps
        /// pointing at the same block, and value stays owned by the caller.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe void op_Assign(Window2* value) {
            *native_ = *value;
        }

        /// <summary>
        /// Gives callers the raw pointer for member access; the holder keeps ownership and deletes
        /// it on release.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe Window2* op_MemberSelection(Window2Holder holder) {
            return holder.native_;
        }
    }

    /// <summary>
    /// Release deletes a non-zero buffer word at offset 4, zeroes the words at offsets 4, 8 and 12,
    /// then deletes the object. Destroy and both Dispose branches route through it.
    /// </summary>
    internal class BoolVectorHolder : System.IDisposable {
        private unsafe void Release() {
            BoolVector* target;
            uint buffer;
            BoolVector* first;
            BoolVector* current = native_;
            if (current != null) {
                target = current;
                first = (BoolVector*)(((nint)target)+4);
                buffer = ((uint)(*(int*)((void*)first)));
                if (buffer != 0) {
                    Module1.delete(buffer);
                }
                *(int*)((void*)first) = 0;
                *(int*)((void*)(((nint)target)+8)) = 0;
                *(int*)((void*)(((nint)target)+12)) = 0;
                Module1.delete((void*)target);
                native_ = null;
            }
        }

        private void Destroy() {
            Release();
        }

        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                Release();
            } else {
                Release();
            }
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Created by Module1.createBoolVector before the constructor body runs; Release sets it
        /// back to null.
        /// </summary>
        private unsafe BoolVector* native_ = Module1.createBoolVector();
        public unsafe BoolVectorHolder() {}
        /// <summary>
        /// Returns a reference into native memory that size and empty rely on; it is valid only
        /// before Release.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe ref BoolVector op_FunctionCall() {
            return ref *native_;
        }

        /// <summary>
        /// Goes through op_FunctionCall, so it needs a holder that has not been released.
        /// </summary>
        public uint size() { return op_FunctionCall().size(); }

        /// <summary>
        /// True exactly when size returns 0, for example right after creation if the factory
        /// returns an empty vector.
        /// </summary>
        public bool empty() { return size() == 0; }

        [System.Runtime.CompilerServices.SpecialName]
        public unsafe void op_Assign(BoolVector* value) {
            // This copies value into the owned vector through Module1.assignBoolVector; the caller keeps
            // ownership of value.
            Module1.assignBoolVector(((std.dp*)native_), ((std.dp*)value));
        }

        /// <summary>
        /// Returns the owned pointer; op_Assign copies into this same object, and the holder
        /// deletes it on release.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe BoolVector* op_MemberSelection(BoolVectorHolder holder) {
            return holder.native_;
        }
    }
}
