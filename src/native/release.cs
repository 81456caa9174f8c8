/*
 * Releases engine-side objects held by managed wrappers. Each holder keeps a native_ pointer to a
 * block from the engine heap. Its Dispose(bool) returns that block and nulls the pointer, so a
 * repeated Dispose frees nothing. IntVectorVectorHolder also allocates its own block and fills it
 * by copying another vector of int vectors, element by element.
 */
using System;
using System.Runtime.InteropServices;

namespace native
{
    /// <summary>
    /// Owns one native vector of int vectors; op_Assign copies the contents of another.
    /// </summary>
    internal class IntVectorVectorHolder : IDisposable
    {
        /// <summary>
        /// The block comes from Module1.@new when the holder is constructed, and this holder owns
        /// it until Dispose releases it.
        /// </summary>
        private unsafe IntVectorVector* native_ = (IntVectorVector*)Module1.@new((uint)sizeof(IntVectorVector));

        public unsafe IntVectorVectorHolder()
        {
            *native_ = default(IntVectorVector);
        }

        public unsafe IntVectorVector* op_FunctionCall()
        {
            return native_;
        }

        public unsafe void op_Assign(IntVectorVector* value)
        {
            // A null source counts as empty, so the held vector is resized to zero. Example: a
            // source of two vectors holding 3 and 0 ints resizes the held vector to 2. Its first
            // inner vector is resized to 3 and gets the 3 ints copied; its second is resized to 0.
            int count = value != null ? (int)value->size() : 0;
            native_->resize(count);
            for (uint i = 0; i < count; i++)
            {
                IntVector* source = value->at(i);
                IntVector* target = native_->at(i);
                target->resize(source->size());
                for (uint j = 0; j < source->size(); j++)
                    *target->at(j) = *source->at(j);
            }
        }

        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The inner vectors are freed before the outer block is deleted. Nulling native_ makes
            // a repeated Dispose do nothing.
            if (native_ != null) { Module1.freeVectorOfVectors((dh*)native_); Module1.delete((void*)native_); native_ = null; }
        }

        public void Dispose()
        {
            Dispose(true);
            // Dispose(true) has already released the native block, so finalization is suppressed.
            GC.SuppressFinalize(this);
        }
    }

    // The release halves of the partial holders: each frees its native object once and nulls it.
    internal partial class DAVariogramSearchBodyHolder
    {
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (native_ != null) { Module1.delete((void*)native_); native_ = null; }
        }
    }

    internal partial class DAVariogramAlgHolder
    {
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (native_ != null) { Module1.delete((void*)native_); native_ = null; }
        }
    }

    internal partial class VariogramFinderHolder
    {
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (native_ != null) { Module1.delete((void*)native_); native_ = null; }
        }
    }

    unsafe partial class SupExecutePageNotifierHolder
    {
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (native_ != null) { Module1.delete((void*)native_); native_ = null; }
        }
    }

    partial class CriticalSectionHolder
    {
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (native_ != null) { Module1.delete((void*)native_); native_ = null; }
        }
    }

    internal partial class RotationMatrixHandle
    {
        public unsafe RotationMatrixHandle()
        {
            // The matrix block comes from the engine heap and is released by Dispose below.
            native_ = (RotationMatrix*)Module1.@new((uint)sizeof(RotationMatrix));
        }

        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (native_ != null) { Module1.delete((void*)native_); native_ = null; }
        }
    }
}
