/*
 * Wraps native vectors made by Module1 in disposable managed objects, each owning one vector from
 * construction until release. Release frees the buffer whose pointer sits at byte offset 4, clears
 * the pointers at offsets 4, 8 and 12, deletes the vector itself and nulls native_, so Dispose and
 * the finalizer share one path and it frees at most once. ManagedColorVector also copies elements
 * from another vector; both hand out the owned pointer.
 */
namespace native
{
    using shared;
    using System;

    internal class ManagedColorVector : IDisposable
    {
        private unsafe void releaseNative()
        {
            ColorVector* native_array = native_;
            if (native_array != null)
            {
                ColorVector* native = native_array;
                // The pointer read at offset 4 is the one freed.
                ColorVector* native_ptr_size = ((ColorVector*)(((byte*)native) + 4));
                void* native_data = *(void**)native_ptr_size;
                if (native_data != null)
                {
                    Module1.delete(native_data);
                }
                *(void**)native_ptr_size = null;
                *(void**)(((byte*)native) + 8) = null;
                *(void**)(((byte*)native) + 12) = null;
                Module1.delete(native_array);
                native_ = null;
            }
            return;
        }
        ~ManagedColorVector()
        {
            Dispose(false);
        }
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                releaseNative();
            }
            else
            {
                releaseNative();
            }
        }
        public void Dispose()
        {
            // Releases now and suppresses the finalizer, which would otherwise release as well.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Created when the object is constructed; null after release.
        /// </summary>
        private unsafe ColorVector* native_ = Module1.createColorVector();
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe void op_Assign(ColorVector* in_0)
        {
            // Element-wise copy into the owned vector; the source stays with the caller.
            assign(native_, in_0);
        }
        private static unsafe void assign(ColorVector* target, ColorVector* source)
        {
            // The target is emptied first, then each source element is appended in order.
            target->clear();
            for (uint i = 0; i < source->size(); i++)
                target->push_back(*source->at(i));
        }
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe ColorVector* op_FunctionCall()
        {
            // The vector stays owned by this object and is null after release.
            return native_;
        }
    }
}
namespace native
{
    using shared;
    using System;

    internal class ManagedFullCenterRef : IDisposable
    {
        private unsafe void releaseNative()
        {
            FullCenterRef* native_array = native_;
            if (native_array != null)
            {
                FullCenterRef* native = native_array;
                // Same layout as ManagedColorVector: the pointer at offset 4 is freed, treated
                // here as an int buffer.
                FullCenterRef* native_ptr_size = ((FullCenterRef*)(((byte*)native) + 4));
                int* native_data = (int*)(*(void**)native_ptr_size);
                if (native_data != null)
                {
                    Module1.delete(native_data);
                }
                *(void**)native_ptr_size = null;
                *(void**)(((byte*)native) + 8) = null;
                *(void**)(((byte*)native) + 12) = null;
                Module1.delete(native_array);
                native_ = null;
            }
            return;
        }
        ~ManagedFullCenterRef()
        {
            Dispose(false);
        }
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                releaseNative();
            }
            else
            {
                releaseNative();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Created when the object is constructed; null after release.
        /// </summary>
        private unsafe FullCenterRef* native_ = Module1.createFullCenterRef();
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe FullCenterRef* op_FunctionCall()
        {
            return native_;
        }
    }
}
