/*
 * Owns a 4-byte native slot from Module1.@new, zeroed by the constructor and exposed through
 * op_FunctionCall. Either Dispose path releases the stored reference, frees the slot and nulls
 * native_, so later calls find null and do nothing.
 */
using System;

namespace native
{
  class NativeHolder : IDisposable
  {
    unsafe shared.ee* native_ = (shared.ee*)Module1.@new(4u);
    public unsafe NativeHolder() { *(int*)native_ = 0; }
    unsafe void releaseOnFinalize()
    {
      shared.ee* tmp = native_;
      if (tmp != null)
      {
        uint c = *(uint*)tmp;
        // A stored value of 0x1000 is released as 0x1004; a stored 0 is passed as 0.
        uint i = c!=0u ? c+4u : 0u;
        Module1.releaseRef(i);
        Module1.delete(tmp);
        native_ = null;
      }
    }
    unsafe void releaseOnDispose()
    {
      shared.ee* tmp = native_;
      if (tmp != null)
      {
        uint c = *(uint*)tmp;
        uint i = c!=0u ? c+4u : 0u;
        Module1.releaseRef(i);
        Module1.delete(tmp);
        native_ = null;
      }
    }
    public unsafe shared.ee* op_FunctionCall()
    {
      return native_;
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
