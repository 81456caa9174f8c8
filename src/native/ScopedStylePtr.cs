/*
 * Owns a small native cell, allocated with Module1.@new, that holds one upscaling style pointer.
 * op_FunctionCall hands out the cell itself so owners can write the pointer into it, and
 * op_MemberSelection reads the stored pointer back. Disposing, by either path, passes the stored
 * style to releaseRef with an offset when nonzero, deletes the cell and sets native_ to null, so a
 * second call does nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace native
{
    class ScopedStylePtr: System.IDisposable
    {
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                destroyStyle();
            }
            else
            {
                finalizeStyle();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize((object)this);
        }
        unsafe void finalizeStyle()
        {
            if (native_ != null)
            {
                shared.PropertyUpscalingStylePtr* ptr = native_;
                uint num = (uint)(*(int*)ptr);
                Module1.releaseRef(num != 0u ? num + 4u : 0u);
                Module1.@delete((void*)ptr);
                native_ = null;
            }
        }
        unsafe void destroyStyle()
        {
            if (native_ != null)
            {
                shared.PropertyUpscalingStylePtr* ptr = native_;
                uint num = (uint)(*(int*)ptr);
                Module1.releaseRef(num != 0u ? num + 4u : 0u);
                Module1.@delete((void*)ptr);
                native_ = null;
            }
        }
        unsafe shared.PropertyUpscalingStylePtr* native_ = (shared.PropertyUpscalingStylePtr*)Module1.@new(4u);
        /// <summary>
        /// The cell starts at 0, so the style read through it is null until an owner stores one.
        /// </summary>
        public unsafe ScopedStylePtr() { *(int*)native_ = 0; }
        unsafe public shared.PropertyUpscalingStylePtr* op_FunctionCall()
        {
            return this.native_;
        }
        unsafe public static PropertyUpscalingStyle* op_MemberSelection(ScopedStylePtr @in)
        {
            return *(PropertyUpscalingStyle**)@in.native_;
        }
    }
}
