// Stand-in for the native engine's std:: containers (32-bit MSVC layout): every vector is 16 bytes,
// an allocator word at +0 and the first/last/end-of-capacity pointers at +4/+8/+12, kept as ints
// so the code that reads them by hand (Module1.cs) works unchanged; storage comes from the arena.
using System.Runtime.InteropServices;

/// <summary>Operations on a 16-byte vector header (int* to its first word) with elements of es bytes.</summary>
public static unsafe class Vec
{
	public static uint size(int* v, int es) => v[1] == 0 ? 0u : (uint)((v[2] - v[1]) / es);
	/// <summary>
	/// There is no bounds check. An index past the end, or any index into a vector with no storage
	/// yet, yields a pointer computed from the first-element word, whereas std::vector::at throws
	/// std::out_of_range.
	/// </summary>
	public static void* at(int* v, uint i, int es) => (byte*)(uint)v[1] + i * es;
	public static void reserve(int* v, uint n, int es)
	{
		uint cap = v[1] == 0 ? 0u : (uint)((v[3] - v[1]) / es);
		if (n <= cap) return;
		uint count = size(v, es);
		byte* p = (byte*)Engine.alloc((uint)(n * es));
		for (uint b = 0; b < count * es; b++) p[b] = ((byte*)(uint)v[1])[b];
		Engine.free((void*)(uint)v[1]);
		v[1] = (int)p; v[2] = (int)(p + count * es); v[3] = (int)(p + n * es);
	}
	/// <summary>Grows with copies of fill (zero when null) or shrinks to n elements.</summary>
	public static void resize(int* v, uint n, int es, void* fill = null)
	{
		uint count = size(v, es);
		reserve(v, n, es);
		for (uint i = count; i < n; i++)
			for (int b = 0; b < es; b++) ((byte*)at(v, i, es))[b] = fill == null ? (byte)0 : ((byte*)fill)[b];
		// Shrinking only moves the last pointer back. Unlike std::vector::resize, the dropped
		// elements are never destroyed, so a vector of vectors that shrinks keeps its inner
		// storage allocated.
		if (v[1] != 0) v[2] = v[1] + (int)(n * es);
	}
	public static void push(int* v, void* item, int es)
	{
		uint n = size(v, es);
		if (v[1] == 0 || v[2] == v[3]) reserve(v, n < 4 ? 8 : n * 2, es);
		resize(v, n + 1, es, item);
	}
	/// <summary>Removes element i, moving the later ones down.</summary>
	public static void erase(int* v, uint i, int es)
	{
		uint n = size(v, es);
		// An index at or past the end is ignored here, while std::vector::erase at an invalid
		// position has undefined behavior.
		if (i >= n) return;
		// The erased element's bytes are overwritten by the later ones and never destroyed, unlike
		// std::vector::erase. A container of owning elements must release the element first, as
		// DoubleVectorVector.remove and Function2Vector.remove do.
		for (byte* p = (byte*)at(v, i, es), end = (byte*)(uint)v[2] - es; p < end; p++) *p = p[es];
		v[2] -= es;
	}
	public static void clear(int* v) => v[2] = v[1];
	public static void destroy(int* v) { Engine.free((void*)(uint)v[1]); v[1] = v[2] = v[3] = 0; }
	public static int indexOf(int* v, void* item, int es)
	{
		for (uint i = 0; i < size(v, es); i++)
		{
			int b = 0;
			while (b < es && ((byte*)at(v, i, es))[b] == ((byte*)item)[b]) b++;
			if (b == es) return (int)i;
		}
		return -1;
	}
}

[StructLayout(LayoutKind.Sequential)]
public unsafe struct DoubleVector
{
	public int _Proxy, _First, _Last, _End;
	public uint size() { fixed (int* v = &_Proxy) return Vec.size(v, 8); }
	public double* at(uint i) { fixed (int* v = &_Proxy) return (double*)Vec.at(v, i, 8); }
	public ref double this[int i] => ref *at((uint)i);
	public void resize(uint n, double fill = 0) { fixed (int* v = &_Proxy) Vec.resize(v, n, 8, &fill); }
	public void push_back(double x) { fixed (int* v = &_Proxy) Vec.push(v, &x, 8); }
	public void clear() { fixed (int* v = &_Proxy) Vec.clear(v); }
}

[StructLayout(LayoutKind.Sequential)]
public unsafe struct IntVector
{
	public int _Proxy, _First, _Last, _End;
	public uint size() { fixed (int* v = &_Proxy) return Vec.size(v, 4); }
	public int* at(uint i) { fixed (int* v = &_Proxy) return (int*)Vec.at(v, i, 4); }
	public ref int this[int i] => ref *at((uint)i);
	public void resize(uint n, int fill = 0) { fixed (int* v = &_Proxy) Vec.resize(v, n, 4, &fill); }
	public void push_back(int x) { fixed (int* v = &_Proxy) Vec.push(v, &x, 4); }
	public void clear() { fixed (int* v = &_Proxy) Vec.clear(v); }
}

[StructLayout(LayoutKind.Sequential)]
public unsafe struct UIntVector
{
	public int _Proxy, _First, _Last, _End;
	public uint size() { fixed (int* v = &_Proxy) return Vec.size(v, 4); }
	public uint* at(uint i) { fixed (int* v = &_Proxy) return (uint*)Vec.at(v, i, 4); }
	public void resize(uint n, uint fill = 0) { fixed (int* v = &_Proxy) Vec.resize(v, n, 4, &fill); }
	public void push_back(uint x) { fixed (int* v = &_Proxy) Vec.push(v, &x, 4); }
	public void clear() { fixed (int* v = &_Proxy) Vec.clear(v); }
}

/// <summary>std::vector&lt;bool&gt; kept one byte per element.</summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct BoolVector
{
	public int _Proxy, _First, _Last, _End;
	public uint size() { fixed (int* v = &_Proxy) return Vec.size(v, 1); }
	public bool* at(uint i) { fixed (int* v = &_Proxy) return (bool*)Vec.at(v, i, 1); }
	public void resize(uint n, bool fill = false) { fixed (int* v = &_Proxy) Vec.resize(v, n, 1, &fill); }
	public void push_back(bool x) { fixed (int* v = &_Proxy) Vec.push(v, &x, 1); }
	public void remove(uint i) { fixed (int* v = &_Proxy) Vec.erase(v, i, 1); }
	public void clear() { fixed (int* v = &_Proxy) Vec.clear(v); }
}

/// <summary>Colours as 4-byte COLORREF values.</summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct ColorVector
{
	public int _Proxy, _First, _Last, _End;
	public uint size() { fixed (int* v = &_Proxy) return Vec.size(v, 4); }
	public uint* at(uint i) { fixed (int* v = &_Proxy) return (uint*)Vec.at(v, i, 4); }
	public void resize(uint n, uint fill = 0) { fixed (int* v = &_Proxy) Vec.resize(v, n, 4, &fill); }
	public void push_back(uint x) { fixed (int* v = &_Proxy) Vec.push(v, &x, 4); }
	public void clear() { fixed (int* v = &_Proxy) Vec.clear(v); }
}

/// <summary>Strings as pointers to zero-terminated arena strings (sbyte*).</summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct StringVector
{
	public int _Proxy, _First, _Last, _End;
	public uint size() { fixed (int* v = &_Proxy) return Vec.size(v, 4); }
	public sbyte* at(uint i) { fixed (int* v = &_Proxy) return (sbyte*)(uint)*(int*)Vec.at(v, i, 4); }
	public void push_back(string s) { int p = (int)Engine.str(s); fixed (int* v = &_Proxy) Vec.push(v, &p, 4); }
	public int indexOf(string s)
	{
		for (uint i = 0; i < size(); i++) if (new string(at(i)) == s) return (int)i;
		return -1;
	}
	public void clear() { fixed (int* v = &_Proxy) Vec.clear(v); }
}

/// <summary>Kid tags, 4 bytes each.</summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct KidTagVector
{
	public int _Proxy, _First, _Last, _End;
	public uint size() { fixed (int* v = &_Proxy) return Vec.size(v, sizeof(KidTag)); }
	public KidTag* at(uint i) { fixed (int* v = &_Proxy) return (KidTag*)Vec.at(v, i, sizeof(KidTag)); }
	public void push_back(KidTag* t) { fixed (int* v = &_Proxy) Vec.push(v, t, sizeof(KidTag)); }
	public int find(KidTag* t) { fixed (int* v = &_Proxy) return Vec.indexOf(v, t, sizeof(KidTag)); }
	public void clear() { fixed (int* v = &_Proxy) Vec.clear(v); }
	public void Clear() => clear();
}

/// <summary>Unique tags, 16 bytes each.</summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct UniqueTagVector
{
	public int _Proxy, _First, _Last, _End;
	public uint size() { fixed (int* v = &_Proxy) return Vec.size(v, sizeof(UniqueTag)); }
	public UniqueTag* at(uint i) { fixed (int* v = &_Proxy) return (UniqueTag*)Vec.at(v, i, sizeof(UniqueTag)); }
	public void push_back(UniqueTag* t) { fixed (int* v = &_Proxy) Vec.push(v, t, sizeof(UniqueTag)); }
	public void clear() { fixed (int* v = &_Proxy) Vec.clear(v); }
}

/// <summary>Vertex2 elements (16 bytes); Points2 is the same container under the name of a point set.</summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct Points2
{
	public int _Proxy, _First, _Last, _End;
	public uint size() { fixed (int* v = &_Proxy) return Vec.size(v, 16); }
	public Vertex2* at(uint i) { fixed (int* v = &_Proxy) return (Vertex2*)Vec.at(v, i, 16); }
	public Vertex2* begin() => (Vertex2*)(uint)_First;
	public Vertex2* end() => (Vertex2*)(uint)_Last;
	public void resize(int n) { fixed (int* v = &_Proxy) Vec.resize(v, (uint)n, 16); }
	public void push_back(Vertex2 x) { fixed (int* v = &_Proxy) Vec.push(v, &x, 16); }
	public void clear() { fixed (int* v = &_Proxy) Vec.clear(v); }
}

[StructLayout(LayoutKind.Sequential)]
public unsafe struct Index3Vector
{
	public int _Proxy, _First, _Last, _End;
	public uint size() { fixed (int* v = &_Proxy) return Vec.size(v, sizeof(Index3)); }
	public Index3* at(uint i) { fixed (int* v = &_Proxy) return (Index3*)Vec.at(v, i, sizeof(Index3)); }
	public void push_back(Index3 x) { fixed (int* v = &_Proxy) Vec.push(v, &x, sizeof(Index3)); }
	public void clear() { fixed (int* v = &_Proxy) Vec.clear(v); }
}

/// <summary>Vectors of 16-byte vectors.</summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct IntVectorVector
{
	public int _Proxy, _First, _Last, _End;
	public uint size() { fixed (int* v = &_Proxy) return Vec.size(v, 16); }
	public IntVector* get(int i) { fixed (int* v = &_Proxy) return (IntVector*)Vec.at(v, (uint)i, 16); }
	public IntVector* at(uint i) => get((int)i);
	public void resize(int n) { fixed (int* v = &_Proxy) Vec.resize(v, (uint)n, 16); }
	public int vectorCount() => (int)size();
	public bool isEmpty() => size() == 0;
}

/// <summary>Class ids: pointers to zero-terminated strings, kept pointer-sized since callers dereference sbyte**.</summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct ClassIdVector
{
	public int _Proxy, _First, _Last, _End;
	public static int size(ClassIdVector* v) => (int)Vec.size((int*)v, sizeof(sbyte*));
	public static sbyte** at(ClassIdVector* v, uint i) => (sbyte**)Vec.at((int*)v, i, sizeof(sbyte*));
	public static sbyte** constAt(ClassIdVector* v, uint i) => at(v, i);
	public static void push_back(ClassIdVector* v, sbyte* id) => Vec.push((int*)v, &id, sizeof(sbyte*));
}

[StructLayout(LayoutKind.Sequential)]
public unsafe struct DsTgsimFaciesVector
{
	public int _Proxy, _First, _Last, _End;
	public uint size() { fixed (int* v = &_Proxy) return Vec.size(v, sizeof(DsTgsimFacies)); }
	public DsTgsimFacies* at(uint i) { fixed (int* v = &_Proxy) return (DsTgsimFacies*)Vec.at(v, i, sizeof(DsTgsimFacies)); }
	public void resize(int n) { fixed (int* v = &_Proxy) Vec.resize(v, (uint)n, sizeof(DsTgsimFacies)); }
}

/// <summary>Body styles as pointers (4 bytes each).</summary>
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct BodyStyleVectorBase { public int _Proxy, _First, _Last, _End; }

// Template instances that only Module1.cs touches (by offset) or that are passed through opaquely.
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct dg { public int _Proxy, _First, _Last, _End; }
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct dh { public int _Proxy, _First, _Last, _End; }
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct di { public int _Proxy, _First, _Last, _End; }
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct dl { public int _Proxy, _First, _Last, _End; }
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct cn { public int _Proxy, _First, _Last, _End; }
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct cv { public int _Proxy, _First, _Last, _End; }
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct cm { public int _Proxy, _First, _Last, _End; }
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct cp { public int _Proxy, _First, _Last, _End; }
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct nq { public int _Proxy, _First, _Last, _End; }
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct df { public int _Proxy, _First, _Last, _End; }
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct ed { public int _Proxy, _First, _Last, _End; }
/// <summary>Subject iterator: the identity of the current subject is kept at +40.</summary>
[StructLayout(LayoutKind.Sequential, Size = 48)] public struct SubjectIterator { }

namespace USP_NS
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct COLORREFVector
	{
		public int _Proxy, _First, _Last, _End;
		public uint size() { fixed (int* v = &_Proxy) return Vec.size(v, 4); }
		public uint* at(uint i) { fixed (int* v = &_Proxy) return (uint*)Vec.at(v, i, 4); }
		public void push_back(uint x) { fixed (int* v = &_Proxy) Vec.push(v, &x, 4); }
		public void remove(uint i) { fixed (int* v = &_Proxy) Vec.erase(v, i, 4); }
		public void clear() { fixed (int* v = &_Proxy) Vec.clear(v); }
	}

	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct DoubleVectorVector
	{
		public int _Proxy, _First, _Last, _End;
		public uint size() { fixed (int* v = &_Proxy) return Vec.size(v, 16); }
		public DoubleVector* get(int i) { fixed (int* v = &_Proxy) return (DoubleVector*)Vec.at(v, (uint)i, 16); }
		public DoubleVector* at(uint i) => get((int)i);
		public void resize(int n) { fixed (int* v = &_Proxy) Vec.resize(v, (uint)n, 16); }
		public void vectorResize(uint n) => resize((int)n);
		/// <summary>Removes vector i, freeing its storage.</summary>
		public void remove(uint i)
		{
			if (i >= size()) return;
			Vec.destroy((int*)get((int)i));
			fixed (int* v = &_Proxy) Vec.erase(v, i, 16);
		}
	}

	/// <summary>Elements are shared.SharedFunction2Ptr handles (a Function2 pointer each).</summary>
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct Function2Vector
	{
		public int _Proxy, _First, _Last, _End;
		public uint size() { fixed (int* v = &_Proxy) return Vec.size(v, 4); }
		public Function2* at(uint i) { fixed (int* v = &_Proxy) return (Function2*)(uint)*(int*)Vec.at(v, i, 4); }
		public Function2* at(int i) => at((uint)i);
		public void push_back(Function2* f)
		{
			if (f != null) f->shared_.addRef();
			int p = (int)f;
			fixed (int* v = &_Proxy) Vec.push(v, &p, 4);
		}
		/// <summary>Removes function i and releases the vector's reference to it.</summary>
		public void remove(uint i)
		{
			if (i >= size()) return;
			Function2* f = at(i);
			if (f != null) f->shared_.release();
			fixed (int* v = &_Proxy) Vec.erase(v, i, 4);
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct Vertex2Vector
	{
		public int _Proxy, _First, _Last, _End;
		public uint size() { fixed (int* v = &_Proxy) return Vec.size(v, 16); }
		public Vertex2* at(uint i) { fixed (int* v = &_Proxy) return (Vertex2*)Vec.at(v, i, 16); }
		public void resize(int n) { fixed (int* v = &_Proxy) Vec.resize(v, (uint)n, 16); }
		public void push_back(Vertex2 x) { fixed (int* v = &_Proxy) Vec.push(v, &x, 16); }
		public void clear() { fixed (int* v = &_Proxy) Vec.clear(v); }
	}

	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct Vertex2VectorVector
	{
		public int _Proxy, _First, _Last, _End;
		public uint size() { fixed (int* v = &_Proxy) return Vec.size(v, 16); }
		public Vertex2Vector* at(uint i) { fixed (int* v = &_Proxy) return (Vertex2Vector*)Vec.at(v, i, 16); }
		public void resize(int n) { fixed (int* v = &_Proxy) Vec.resize(v, (uint)n, 16); }
	}
}

namespace std
{
	// vector<double> (VectorOfDouble), vector<unsigned> (dr, eu), vector<DoubleVector> (es), vector<dg> (er),
	// vector<shared.SharedFunction2Ptr> (VectorOfSharedFunction2Ptr), vector<double*> (VectorOfDoublePtr) and the others passed through by pointer.
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct VectorOfDouble { public int _Proxy, _First, _Last, _End; }
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct dr { public int _Proxy, _First, _Last, _End; }
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct eu { public int _Proxy, _First, _Last, _End; }
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct VectorOfDoubleVector { public int _Proxy, _First, _Last, _End; }
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct er { public int _Proxy, _First, _Last, _End; }
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct eg { public int _Proxy, _First, _Last, _End; }
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct VectorOfSharedFunction2Ptr { public int _Proxy, _First, _Last, _End; }
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct VectorOfDoublePtr { public int _Proxy, _First, _Last, _End; }
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct dj { public int _Proxy, _First, _Last, _End; }
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct dp { public int _Proxy, _First, _Last, _End; }
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct dq { public int _Proxy, _First, _Last, _End; }
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct ds { public int _Proxy, _First, _Last, _End; }
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct ef { public int _Proxy, _First, _Last, _End; }
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct qs { public int _Proxy, _First, _Last, _End; }
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct qt { public int _Proxy, _First, _Last, _End; }
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct KidTagVector { public int _Proxy, _First, _Last, _End; }
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct BodyStyleVector { public int _Proxy, _First, _Last, _End; }
	/// <summary>Iterator: owning container at +0, current element at +4.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)] public struct cf { public int _Cont, _Ptr; }
	// Allocators and the iterator tag carry no state.
	public struct fp { }
	public struct fq { }
	public struct fs { }
	public struct qh { }
	public struct _Nonscalar_ptr_iterator_tag { }
}
