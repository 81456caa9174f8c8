/*
 * Owns a heap holder for a reference-counted UncertaintyStyle pointer and gives up its reference
 * when disposed or finalized. Releasing reads the stored style pointer, passes its shared part,
 * four bytes in, to Module1.releaseRef, deletes the holder and clears native_, so any later
 * release does nothing. op_Assign takes a reference on the new style before dropping the old one,
 * then stores the new pointer.
 */
using System;

namespace native
{
	class UncertaintyStyleHandle : IDisposable
	{
		unsafe private shared.UncertaintyStylePtr* native_;
		unsafe private void releaseOnFinalize()
		{
			shared.UncertaintyStylePtr* native__ = native_;
			if (native__!= null)
			{
				shared.UncertaintyStylePtr* _in = native__;
				uint __counter;
				unsafe
				{
					// A zero pointer yields zero; otherwise four is added so releaseRef gets the shared
					// part, not the style start.
					__counter = (uint)(*(int*)_in);
					if (__counter != 0)
					{
						__counter += 4;
					}
					else
					{
						__counter = 0;
					}
					Module1.releaseRef(__counter);
					Module1.delete(_in);
				}
				native_ = null;
			}
		}
		/// <summary>
		/// The same steps as releaseOnFinalize; Dispose(true) chooses this one.
		/// </summary>
		unsafe private void releaseOnDispose()
		{
			shared.UncertaintyStylePtr* native__ = native_;
			if (native__!= null)
			{
				shared.UncertaintyStylePtr* _in = native__;
				uint __counter;
				unsafe
				{
					__counter = (uint)(*(int*)_in);
					if (__counter != 0)
					{
						__counter += 4;
					}
					else
					{
						__counter = 0;
					}
					Module1.releaseRef(__counter);
					Module1.delete(_in);
				}
				native_ = null;
			}
		}
		unsafe public void op_Assign(shared.UncertaintyStylePtr* @in)
		{
			UncertaintyStyle* o = *(UncertaintyStyle**)@in;
			// The new reference is taken before the old one is released, so assigning the style
			// already held never drops its count to zero in between.
			Module1.acquireReference(o != null ? (Shared*)((byte*)o + 4) : null);
			shared.UncertaintyStylePtr* native__ = native_;
			uint __counter;
			unsafe
			{
				__counter = (uint)(*(int*)native__);
				if (__counter != 0)
				{
					__counter += 4;
				}
				else
				{
					__counter = 0;
				}
				Module1.releaseRef(__counter);
			}
			*(UncertaintyStyle**)native__ = o;
		}
		unsafe public static implicit operator UncertaintyStyle*(UncertaintyStyleHandle @in)
		{
			// This reads through native_, so the handle must not be used after release.
			return *(UncertaintyStyle**)@in.native_;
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
		~UncertaintyStyleHandle()
		{
			Dispose(false);
		}
		public void Dispose()
		{
			Dispose(true);
			// Release has already run, so the finalizer has nothing left to do.
			GC.SuppressFinalize(this);
		}
	};
}
