/*
 * Holds one native pointer in a four-byte block allocated through Module1, and hands every change
 * to it to Module1's acquire and release calls. Each assignment acquires the incoming value,
 * releases the stored one, then overwrites the slot. The comparison and conversion operators read
 * the slot directly. The typed op_Assign overloads read the first int of a wrapper and store it
 * offset by four bytes, keeping zero as zero. Dispose releases the stored value, frees the block
 * and nulls the field, so later calls do nothing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace native
{
	internal class IdSetHash : IDisposable
	{
		/// <summary>
		/// One int-sized slot per instance, owned by that instance until Dispose frees it.
		/// </summary>
		private unsafe shared.SharedPtr* native_ = (shared.SharedPtr*)Module1.@new(4u);

		/// <summary>
		/// Starts at zero so the first op_Assign passes zero, not uninitialized memory, to
		/// releaseRef.
		/// </summary>
		public unsafe IdSetHash() { *(int*)native_ = 0; }

		public unsafe Shared* getPtr() { return (Shared*)*(int*)native_; }

		/// <summary>
		/// Reinterprets the int as a pointer and goes through op_Assign, so acquire and release
		/// happen exactly as for a direct assignment.
		/// </summary>
		public unsafe void setPtr(int value) { op_Assign((Shared*)value); }

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator == (IdSetHash a, Shared* b)
		{
			return *(int*) a.native_ == (int) b;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator != (IdSetHash a, Shared* b)
		{
			int num;
			if (*(int*) a.native_ == (int) b) {
				num = 0;
			} else {
				num = 1;
			}
			// Yields true only when the stored int differs from the pointer's value.
			return (byte) num != 0;
		}

		public static unsafe implicit operator Shared* (IdSetHash @in)
		{
			return (Shared*) *(int*) @in.native_;
		}

		[SpecialName]
		public unsafe void op_Assign(Shared* @in)
		{
			void *native_ = this.native_;
			int value = (int) @in;
			// Acquire runs before release, so assigning the value already stored does not release
			// it before it is acquired again.
			Module1.acquireReference(value);
			Module1.releaseRef(*(int*) native_);
			*(int*) native_ = value;
		}

		[SpecialName]
		public unsafe void op_Assign(shared.ir* @in)
		{
			int num, num2;
			void *native_ = this.native_;
			// Reads the wrapper's first int; a stored 0x1000 becomes 0x1004, while zero is kept as
			// zero so an empty wrapper is not offset.
			num2 = *(int*) @in;
			if (num2 != 0) {
				num = num2 + 4;
			} else {
				num = 0;
			}
			Module1.acquireReference(num);
			Module1.releaseRef(*(int*) native_);
			*(int*) native_ = num;
		}

		[SpecialName]
		public unsafe void op_Assign(shared.io* @in)
		{
			int num, num2;
			void *native_ = this.native_;
			num2 = *(int*) @in;
			if (num2 != 0) {
				num = num2 + 4;
			} else {
				num = 0;
			}
			Module1.acquireReference(num);
			Module1.releaseRef(*(int*) native_);
			*(int*) native_ = num;
		}

		[SpecialName]
		public unsafe void op_Assign(shared.jv* @in)
		{
			int num, num2;
			void *native_ = this.native_;
			num2 = *(int*) @in;
			if (num2 != 0) {
				num = num2 + 4;
			} else {
				num = 0;
			}
			Module1.acquireReference(num);
			Module1.releaseRef(*(int*) native_);
			*(int*) native_ = num;
		}

		[SpecialName]
		public unsafe void op_Assign(shared.kl* @in)
		{
			int num, num2;
			void *native_ = this.native_;
			num2 = *(int*) @in;
			if (num2 != 0) {
				num = num2 + 4;
			} else {
				num = 0;
			}
			Module1.acquireReference(num);
			Module1.releaseRef(*(int*) native_);
			*(int*) native_ = num;
		}

		[SpecialName]
		public unsafe void op_Assign(shared.lu* @in)
		{
			int num, num2;
			void *native_ = this.native_;
			num2 = *(int*) @in;
			if (num2 != 0) {
				num = num2 + 4;
			} else {
				num = 0;
			}
			Module1.acquireReference(num);
			Module1.releaseRef(*(int*) native_);
			*(int*) native_ = num;
		}

		[SpecialName]
		public unsafe void op_Assign(shared.lx* @in)
		{
			int num, num2;
			void *native_ = this.native_;
			num2 = *(int*) @in;
			if (num2 != 0) {
				num = num2 + 4;
			} else {
				num = 0;
			}
			Module1.acquireReference(num);
			Module1.releaseRef(*(int*) native_);
			*(int*) native_ = num;
		}

		[SpecialName]
		public unsafe void op_Assign(shared.nx* @in)
		{
			int num, num2;
			void *native_ = this.native_;
			num2 = *(int*) @in;
			if (num2 != 0) {
				num = num2 + 4;
			} else {
				num = 0;
			}
			Module1.acquireReference(num);
			Module1.releaseRef(*(int*) native_);
			*(int*) native_ = num;
		}

		[SpecialName]
		public unsafe void op_Assign(shared.nw* @in)
		{
			int num, num2;
			void *native_ = this.native_;
			num2 = *(int*) @in;
			if (num2 != 0) {
				num = num2 + 4;
			} else {
				num = 0;
			}
			Module1.acquireReference(num);
			Module1.releaseRef(*(int*) native_);
			*(int*) native_ = num;
		}

		/// <summary>
		/// Releases the stored value, deletes the block and nulls the field.
		/// </summary>
		private unsafe void DestroyValue()
		{
			void *ptr;
			void *native_ = this.native_;
			if (native_ != null) {
				ptr = native_;
				Module1.releaseRef(*(int*) ptr);
				Module1.delete(ptr);
				this.native_ = null;
			}
		}

		private unsafe void ReleaseValue()
		{
			void *ptr;
			void *native_ = this.native_;
			if (native_ != null) {
				ptr = native_;
				Module1.releaseRef(*(int*) ptr);
				Module1.delete(ptr);
				this.native_ = null;
			}
		}

		/// <summary>
		/// Both branches release the stored value and delete the block; the false branch does it
		/// through DestroyValue.
		/// </summary>
		protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			void *ptr;
			if (!disposing) {
				this.DestroyValue();
			} else {
				void *native_ = this.native_;
				if (native_ != null) {
					ptr = native_;
					Module1.releaseRef(*(int*) ptr);
					Module1.delete(ptr);
					// Nulling the field makes a repeated Dispose skip the block instead of
					// deleting it twice.
					this.native_ = null;
				}
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			// The block is already freed here, so the runtime is told this object needs no
			// finalization.
			GC.SuppressFinalize(this);
		}
	}
}
