using System;

namespace native
{
  /// <summary>
  /// This owns one native cell holding a grid pointer. Both release paths pass that grid to
  /// Module1.releaseRef (address + 4, or 0), delete the cell and null the pointer, so a repeated call does
  /// nothing.
  /// </summary>
  internal class PillarGridHolder : IDisposable
  {
    ~PillarGridHolder()
    {
      this.Dispose(false);
    }

    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
    }

    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        this.Dtor();
      }
      else
      {
        this.FDtor();
      }
    }

    private unsafe void Dtor()
    {
      shared.PillarGridSubjectPtr* th = this.native_;
      if (th != null)
      {
        shared.PillarGridSubjectPtr* h1 = th;
        uint num = *(uint*) h1;
        Module1.releaseRef(num == 0 ? 0U : num + 4U);
        Module1.delete((void*) h1);
        this.native_ = (shared.PillarGridSubjectPtr*) null;
      }
    }

    private unsafe void FDtor()
    {
      shared.PillarGridSubjectPtr* th = this.native_;
      if (th != null)
      {
        shared.PillarGridSubjectPtr* h1 = th;
        uint num = *(uint*) h1;
        Module1.releaseRef(num == 0 ? 0U : num + 4U);
        Module1.delete((void*) h1);
        this.native_ = (shared.PillarGridSubjectPtr*) null;
      }
    }

    public unsafe shared.PillarGridSubjectPtr* op_FunctionCall()
    {
      return this.native_;
    }

    private unsafe shared.PillarGridSubjectPtr* native_ = (shared.PillarGridSubjectPtr*)Module1.@new(4u);

    public unsafe PillarGridHolder()
    {
      *(int*)native_ = 0;
    }
  }
}
