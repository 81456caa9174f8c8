/*
 * Wraps native structures allocated through Module1 in disposable holder classes. Each holder
 * exposes its raw pointer through op_FunctionCall or op_MemberSelection. HistogramDescHolder and
 * the two vector holders release their memory in Dispose or in the finalizer. Callers must not use
 * a returned pointer after the holder has been disposed, because the holder frees the memory and
 * sets its pointer to null.
 */
using System;
using System.Runtime.InteropServices;

namespace native
{
	class HistogramDescHolder : IDisposable
	{
		/// <summary>
		/// The field initializer allocates the raw bytes before the constructor body runs. The
		/// constructor then writes a default HistogramDesc into them.
		/// </summary>
		private unsafe HistogramDesc * native_ = (HistogramDesc*)Module1.@new((uint)sizeof(HistogramDesc));

		public unsafe HistogramDescHolder()
		{
			*native_ = default(HistogramDesc);
		}

		/// <summary>
		/// The contents are copied into the existing struct through assignHistogram, so pointers
		/// handed out earlier stay valid.
		/// </summary>
		public unsafe void op_Assign(HistogramDesc * @in)
		{
			Module1.assignHistogram(native_, @in);
		}

        public unsafe HistogramDesc * op_FunctionCall()
        {
            return native_;
        }

        /// <summary>
        /// The histogram contents are cleared before the struct itself is deleted. Setting native_
        /// to null makes a second call, such as the finalizer after an explicit Dispose, do
        /// nothing.
        /// </summary>
        private unsafe void Dispose_()
        {
			HistogramDesc * ps = native_;
			
			if(ps != null)
			{
				HistogramDesc * p = ps;
				
				Module1.clearHistogram(p);
				Module1.delete(p);
				
				native_ = null;
			}
		}
		
		protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			Dispose_();
		}

		public void Dispose()
		{
			Dispose(true);
			// Stops the finalizer from running after an explicit Dispose, since the memory is
			// already released.
			GC.SuppressFinalize(this);
		}

		~HistogramDescHolder()
		{
			Dispose(false);
		}
	}

	class DoubleVectorHolder : IDisposable
	{
		private unsafe DoubleVector * native_;

		private unsafe void Dispose_()
		{
			DoubleVector * v = native_;
			
			if(v != null)
			{
				DoubleVector * p = v;
				// Reads the int words at byte offsets 4, 8 and 12 of the vector. The word at 4 is
				// deleted as a pointer when it is nonzero, then all three are set to 0 before the
				// vector itself is deleted.
				int * first = (int*)((byte*)p + 4);
				
				uint m = (uint)(*first);
				if(m != 0)
					Module1.delete((void*)m);
				*first = 0;
				*(int*)((byte*)p + 8) = 0;
				*(int*)((byte*)p + 12) = 0;

				Module1.delete(p);
				
				native_ = null;
			}
		}
		
		protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			Dispose_();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		~DoubleVectorHolder()
		{
			Dispose(false);
		}

		public unsafe DoubleVectorHolder()
		{
			native_ = Module1.createDoubleVector();
		}

		public unsafe DoubleVector * op_FunctionCall()
		{
			return native_;
		}

		/// <summary>
		/// A static accessor; a null holder throws NullReferenceException.
		/// </summary>
		public static unsafe DoubleVector * op_MemberSelection(DoubleVectorHolder @in)
		{
            return @in.native_;
		}
	}

	class UiAxisHolder : IDisposable
	{
		private unsafe UiAxis * native_ = (UiAxis*)Module1.@new((uint)sizeof(UiAxis));

		protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		public static unsafe UiAxis * op_MemberSelection(UiAxisHolder @in)
		{
            return @in.native_;
		}
	}

	class UIntVectorHolder : IDisposable
	{
		private unsafe UIntVector * native_;

		private unsafe void Dispose_()
		{
			UIntVector * v = native_;
			
			if(v != null)
			{
				UIntVector * p = v;
				int * first = (int*)((byte*)p + 4);
				
				uint m = (uint)(*first);
				if(m != 0)
					Module1.delete((void*)m);
				*first = 0;
				*(int*)((byte*)p + 8) = 0;
				*(int*)((byte*)p + 12) = 0;

				Module1.delete(p);
				
				native_ = null;
			}
		}
		
		protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			Dispose_();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		~UIntVectorHolder()
		{
			Dispose(false);
		}

        public unsafe UIntVectorHolder()
        {
            native_ = Module1.createUIntVector();
        }

        public unsafe UIntVector * op_FunctionCall()
        {
            return native_;
        }

        /// <summary>
        /// Clears the held vector, then appends each element of value in order, so three elements
        /// in value leave exactly those three. A null value leaves the vector empty.
        /// </summary>
        public unsafe void op_Assign(UIntVector * value)
        {
            native_->clear();
            for (uint i = 0; value != null && i < value->size(); i++)
                native_->push_back(*value->at(i));
        }
	}
}
