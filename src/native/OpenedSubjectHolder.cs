/*
 * Owns a native OpenedSubjectPtr. Releasing it drops one reference on the object it refers to,
 * deletes the pointer and sets the field to null, so later releases do nothing. op_FunctionCall
 * returns the raw pointer; both Dispose paths release it.
 */
namespace native
{
	using System;

	class OpenedSubjectHolder : IDisposable
	{
		unsafe private void release()
		{
			shared.OpenedSubjectPtr *p0 = native_;
			if(p0 != null)
			{
				Module1.Unique_delRef(Module1.toUnique(Module1.toRefd(p0)));
				Module1.delete(p0);
				native_ = null;
			}
		}


		unsafe private void release_()
		{
			shared.OpenedSubjectPtr *p0 = native_;
			if(p0 != null)
			{
				Module1.Unique_delRef(Module1.toUnique(Module1.toRefd(p0)));
				Module1.delete(p0);
				native_ = null;
			}
		}


		[global::System.Runtime.CompilerServices.SpecialName]
		unsafe public shared.OpenedSubjectPtr *op_FunctionCall()
		{
			return native_;
		}


		protected unsafe virtual void Dispose(bool a)
		{
			if(a)
				release_();
			else
				release();
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		unsafe private shared.OpenedSubjectPtr *native_;
	}
}
