/*
 * Holds a View* in a 4-byte native slot and reference-counts it: op_Assign swaps in a new view,
 * the implicit conversion reads the current one, and Dispose releases the held reference and frees
 * the slot.
 */
using System;

namespace native
{
  class ViewHolder : IDisposable
  {
    unsafe shared.ViewPtr* native_ = (shared.ViewPtr*)Module1.@new(4u);
    public unsafe ViewHolder() { *(int*)native_ = 0; }
    unsafe void releaseOnFinalize()
    {
      shared.ViewPtr* tmp = native_;
      if (tmp != null)
      {
        uint c = *(uint*)tmp;
        uint i = c!=0u ? c+4u : 0u;
        Module1.releaseRef(i);
        Module1.delete(tmp);
        native_ = null;
      }
    }
    unsafe void releaseOnDispose()
    {
      shared.ViewPtr* tmp = native_;
      if (tmp != null)
      {
        uint c = *(uint*)tmp;
        uint i = c!=0u ? c+4u : 0u;
        Module1.releaseRef(i);
        Module1.delete(tmp);
        native_ = null;
      }
    }
    /// <summary>
    /// native_ must be non-null: tmp is dereferenced without the check the release methods make.
    /// acquireReference on the new value runs before releaseRef on the held one.
    /// </summary>
    public unsafe void op_Assign(View* in_)
    {
      shared.ViewPtr* tmp = native_;
      // The acquired address sits 4 bytes into the view, the same offset the release code adds to
      // the stored value; a null view acquires null.
      Shared* z = (null == in_) ? null : (Shared*)((byte*)in_ + 4);
      Module1.acquireReference(z);
      uint c = *(uint*)tmp;
      uint i = c!=0u ? c+4u : 0u;
      Module1.releaseRef(i);

      *(View**)tmp = in_;
    }
    public static unsafe implicit operator View*(ViewHolder in_)
    {
      // Dereferences native_ without a check, so it needs an undisposed holder; it yields null
      // until a view is assigned.
      return *(View**)in_.native_;
    }
    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        releaseOnDispose();
      }
      else
      {
        releaseOnFinalize();
      }
    }
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
