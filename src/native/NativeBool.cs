/*
 * Owns one native byte holding a bool, created false. Callers reach it through op_FunctionCall and
 * overwrite it through op_Assign. Dispose deletes it and nulls the pointer, so later disposal does
 * nothing.
 */
namespace native
{
	internal class NativeBool : System.IDisposable
	{
		private unsafe bool* native_;

		private unsafe void releaseNative()
		{
			bool* t = native_;
			if ((t != null))
			{
				Module1.delete((void*) t);
				native_ = null;
			}

		}

		public unsafe void op_Assign(bool* @in)
		{
			((sbyte*) native_)[0] = ((sbyte) ((*(((sbyte*) @in)))));
		}

		protected virtual unsafe void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				bool* t = native_;
				if ((t != null))
				{
					Module1.delete((void*) t);
					native_ = null;
				}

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

		public unsafe NativeBool()
		{
			// If the allocation returns null, the field stays null and no byte is written.
			bool* t = ((bool*) (Module1.@new(1u)));
			if ((t != null))
			{
				((sbyte*) t)[0] = 0;
			}
			native_ = t;
		}

		public unsafe bool* op_FunctionCall()
		{
			return (native_);
		}

	}
}
