using System;
using System.Runtime.InteropServices;

namespace native
{

internal partial class rv : IDisposable
{
	unsafe DAVariogramSearchBody* native_;

	public
  	void Dispose()
	{
		Dispose( true );
		// After an explicit Dispose the finalizer does not need to run.
		System.GC.SuppressFinalize( this );
	}

	public unsafe
	static DAVariogramSearchBody* op_MemberSelection( rv @in )
	{
		return @in.native_;
	}
	
	public unsafe
	static implicit operator DAVariogramSearchBody*( rv @in )
	{
		return @in.native_;
	}
}

internal partial class rw : IDisposable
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
	rw()
	{
		// Starts null until a native object is assigned.
		native_ = null;
	}

	[ return: MarshalAs( UnmanagedType.U1 ) ]
  	public unsafe
	static
	bool operator==( rw a, DAVariogramAlg* b )
	{
		// Compares the wrapped pointer, not the wrapper, so comparing with null tests whether a
		// native object is attached.
		return a.native_ == b ? true : false;
	}

	
	[ return: MarshalAs( UnmanagedType.U1 ) ]
    public unsafe
	static
	bool operator!=( rw a, DAVariogramAlg* b )
	{
		return a.native_ != b ? true : false;
	}

	public unsafe
	static
	DAVariogramAlg* op_MemberSelection( rw @in )
	{
		return @in.native_;
	}
}

internal partial class rx : IDisposable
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
	rx()
	{
		native_ = null;
	}

  	public unsafe
	static VariogramFinder* op_MemberSelection( rx @in )
	{
		return @in.native_;
	}
	
  	public unsafe
	static implicit operator VariogramFinder*( rx @in )
	{
		return @in.native_;
	}
}

}
