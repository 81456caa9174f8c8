/*
 * Wraps natively allocated objects in disposable managed handles that allocate through Module1
 * when constructed and release through Module1.delete. Each release path checks native_ for null,
 * frees the memory and then sets native_ to null, so a second Dispose does nothing. Callers reach
 * the native memory through the op_FunctionCall, op_PointerDereference or implicit-conversion
 * accessors, and those pointers are valid only until the handle is disposed.
 */
using System;
using System.Runtime.InteropServices;

namespace native
{
/// <summary>
/// Owns one native COLORREFVector created by Module1.createCOLORREFVector(); nullify frees it at most once
/// because native_ is nulled afterwards.
/// </summary>
internal class ColorRefVectorHandle : IDisposable
{
	void DisposeNative() {
		nullify();
	}

	void FinalizeNative() {
		nullify();
	}

	/// <summary>
	/// Reads the 32-bit word at byte offset 4 of the vector and passes it to Module1.delete when it
	/// is non-zero. It then clears three consecutive words from that offset and deletes the vector
	/// object itself.
	/// </summary>
	public unsafe void nullify() {
		if ((native_ != null)) {
			USP_NS.COLORREFVector* o = native_;
			int* fields = (int*)((byte*)o + 4);
			uint value = ((uint)(fields[0]));
			if ((value != 0)) {
				Module1.delete(value);
			}
			// The words are zeroed before the object is deleted, so nothing in the block still
			// holds the freed value while it is being released.
			fields[0] = 0;
			fields[1] = 0;
			fields[2] = 0;
			Module1.delete((void*)o);
			native_ = null;
		}
	}

	/// <summary>
	/// Both branches call nullify, so the disposing and non-disposing paths release the vector in
	/// the same way.
	/// </summary>
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		if (disposing) {
			nullify();
		}
		else {
			nullify();
		}
	}

	public void Dispose() {
		Dispose(true);
		// Once the native memory is released, the runtime has no finalization left to run for this
		// object.
		GC.SuppressFinalize(this);
	}

	/// <summary>
	/// The field initializer runs on every construction, so each handle owns exactly one vector
	/// from the moment it exists.
	/// </summary>
	private unsafe USP_NS.COLORREFVector* native_ = Module1.createCOLORREFVector();
	public unsafe ColorRefVectorHandle() {
	}

	/// <summary>
	/// The index is narrowed to uint before it reaches at, and the returned element pointer becomes
	/// invalid after nullify.
	/// </summary>
	public unsafe uint* op_Subscript(UIntPtr i) {
		return native_->at((uint)i);
	}

	public static unsafe USP_NS.COLORREFVector* op_PointerDereference(ColorRefVectorHandle @in) {
		return @in.native_;
	}
}

internal class AngleHandle : IDisposable
{
	/// <summary>
	/// The block is sized with sizeof(Angle), and the constructor then overwrites it with
	/// default(Angle), so a fresh handle holds zeroed data.
	/// </summary>
	private unsafe Angle* native_ = (Angle*)Module1.@new((uint)sizeof(Angle));

	public unsafe AngleHandle() {
		*native_ = default(Angle);
	}

	public unsafe void op_Assign(Angle* @in) {
		*native_ = *@in;
	}

	public static unsafe implicit operator Angle*(AngleHandle @in) {
		return @in.native_;
	}
	unsafe void FinalizeNative() {
		if ((native_ != null)) {
			Module1.delete((void*)native_);
			native_ = null;
		}
	}

	unsafe void DisposeNative() {
		if ((native_ != null)) {
			Module1.delete((void*)native_);
			native_ = null;
		}
	}

	public unsafe Angle* op_FunctionCall() {
		return native_;
	}

	/// <summary>
	/// The disposing branch repeats FinalizeNative inline, so both paths free the block and null
	/// the field.
	/// </summary>
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		if (disposing) {
			if ((native_ != null)) {
				Module1.delete((void*)native_);
				native_ = null;
			}
		}
		else {
			FinalizeNative();
		}
	}

	public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}

internal class Vertex2Handle : IDisposable
{
	/// <summary>
	/// Follows the same allocate, zero, copy and free pattern as AngleHandle, but for Vertex2.
	/// </summary>
	private unsafe Vertex2* native_ = (Vertex2*)Module1.@new((uint)sizeof(Vertex2));

	public unsafe Vertex2Handle() {
		*native_ = default(Vertex2);
	}

	public unsafe void op_Assign(Vertex2* @in) {
		*native_ = *@in;
	}
	unsafe void FinalizeNative() {
		if ((native_ != null)) {
			Module1.delete((void*)native_);
			native_ = null;
		}
	}

	unsafe void DisposeNative() {
		if ((native_ != null)) {
			Module1.delete((void*)native_);
			native_ = null;
		}
	}

	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		if (disposing) {
			if ((native_ != null)) {
				Module1.delete((void*)native_);
				native_ = null;
			}
		}
		else {
			FinalizeNative();
		}
	}

	public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	public unsafe Vertex2* op_FunctionCall() {
		return native_;
	}
}

internal partial class RotationMatrixHandle : IDisposable
{
	private unsafe RotationMatrix* native_;

	///<summary>
	///Releases the resources used by the RotationMatrix.
	///</summary>
	public void Dispose() {
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}

	/// <summary>
	/// Returns the stored pointer without transferring ownership to the caller.
	/// </summary>
	public unsafe RotationMatrix* op_FunctionCall() {
		return native_;
	}
}

internal class Vertex2VectorHandle : IDisposable
{
	/// <summary>
	/// Frees memory in the same way as ColorRefVectorHandle.nullify: the word at offset 4 first,
	/// then the vector object.
	/// </summary>
	unsafe void Release() {
		if ((native_ != null)) {
			USP_NS.Vertex2Vector* o = native_;
			int* fields = (int*)((byte*)o + 4);
			uint value = ((uint)(fields[0]));
			if ((value != 0)) {
				Module1.delete(value);
			}
			fields[0] = 0;
			fields[1] = 0;
			fields[2] = 0;
			Module1.delete((void*)o);
			native_ = null;
		}
	}

	void DisposeNative() {
		Release();
	}

	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		if (disposing) {
			Release();
		}
		else {
			Release();
		}
	}

	///<summary>
	///Releases the resources used by the Vertex2Vector.
	///</summary>
	public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	private unsafe USP_NS.Vertex2Vector* native_ = Module1.createVertex2Vector();
	public unsafe Vertex2VectorHandle() {
	}

	public unsafe void op_Assign(USP_NS.Vertex2Vector* @in) {
		// The contents of @in are assigned into the owned vector through Module1, and @in itself
		// is not taken over.
		Module1.assignVertex2Vector((std.eg*)native_, (std.eg*)@in);
	}

	public unsafe USP_NS.Vertex2Vector* op_FunctionCall() {
		return native_;
	}
}

internal class StringVectorHandle : IDisposable
{
	private unsafe StringVector* native_ = Module1.createStringVector();
	public unsafe StringVectorHandle() {
	}

	unsafe void FinalizeNative() {
		if ((native_ != null)) {
			StringVector* str = native_;
			// Module1.freeStringVector runs on the vector before its memory is deleted, so the order must not
			// be swapped.
			Module1.freeStringVector((std.ds*)str);
			Module1.delete((void*)str);
			native_ = null;
		}
	}

	unsafe void DisposeNative() {
		if ((native_ != null)) {
			StringVector* str = native_;
			Module1.freeStringVector((std.ds*)str);
			Module1.delete((void*)str);
			native_ = null;
		}
	}

	/// <summary>
	/// DisposeNative and FinalizeNative perform identical steps, so either branch leaves native_
	/// null.
	/// </summary>
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		if (disposing) {
			DisposeNative();
		}
		else {
			FinalizeNative();
		}
	}

	public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	public unsafe void op_Assign(StringVector* @in) {
		// The source vector stays owned by the caller; only its contents are assigned into
		// native_.
		Module1.assignStringVector((std.ds*)native_, (std.ds*)@in);
	}

	public unsafe StringVector* op_FunctionCall() {
		return native_;
	}
}

} // namespace native
