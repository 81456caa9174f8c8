/*
 * Managed holders for native variogram objects, so the buffer can keep them as readonly fields.
 * Each holder wraps one pointer and hands it out through op_MemberSelection; the search body and
 * finder holders also convert to it implicitly. Dispose() runs Dispose(true) and suppresses
 * finalization. The algorithm and finder holders start with a null pointer, and the algorithm
 * holder compares with a pointer directly.
 */
using System;
using System.Runtime.InteropServices;

namespace native
{

internal partial class DAVariogramSearchBodyHolder : IDisposable
{
	unsafe DAVariogramSearchBody* native_;

	public
  	void Dispose()
	{
		Dispose( true );
		System.GC.SuppressFinalize( this );
	}

	public unsafe
	static DAVariogramSearchBody* op_MemberSelection( DAVariogramSearchBodyHolder @in )
	{
		return @in.native_;
	}
	
	/// <summary>
	/// Lets the holder be passed where a pointer is expected; the pointer may be null.
	/// </summary>
	public unsafe
	static implicit operator DAVariogramSearchBody*( DAVariogramSearchBodyHolder @in )
	{
		return @in.native_;
	}
}

internal partial class DAVariogramAlgHolder : IDisposable
{
	unsafe DAVariogramAlg* native_;

	public
  	void Dispose()
	{
		Dispose( true );
		System.GC.SuppressFinalize( this );
	}

  	public
	unsafe
	DAVariogramAlgHolder()
	{
		// Starts with no native algorithm.
		native_ = null;
	}

	[ return: MarshalAs( UnmanagedType.U1 ) ]
  	public unsafe
	static
	bool operator==( DAVariogramAlgHolder a, DAVariogramAlg* b )
	{
		// Compares the stored pointer, so comparing with null tells whether an algorithm is held;
		// a itself must not be null.
		return a.native_ == b ? true : false;
	}

	
	[ return: MarshalAs( UnmanagedType.U1 ) ]
    public unsafe
	static
	bool operator!=( DAVariogramAlgHolder a, DAVariogramAlg* b )
	{
		return a.native_ != b ? true : false;
	}

	public unsafe
	static
	DAVariogramAlg* op_MemberSelection( DAVariogramAlgHolder @in )
	{
		return @in.native_;
	}
}

internal partial class VariogramFinderHolder : IDisposable
{
	unsafe VariogramFinder* native_;

	public
  	void Dispose()
	{
		Dispose( true );
		System.GC.SuppressFinalize( this );
	}

  	public
	unsafe
	VariogramFinderHolder()
	{
		// Starts with no native finder.
		native_ = null;
	}

  	public unsafe
	static VariogramFinder* op_MemberSelection( VariogramFinderHolder @in )
	{
		return @in.native_;
	}
	
  	public unsafe
	static implicit operator VariogramFinder*( VariogramFinderHolder @in )
	{
		return @in.native_;
	}
}

}
