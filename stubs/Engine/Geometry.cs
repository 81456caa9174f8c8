// Stand-in for the native engine's geometry value types (points, angles, windows, grid indices,
// functions of one variable), laid out as plain 32-bit structs.
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Explicit, Size = 16)]
public struct Vertex2
{
	[FieldOffset(0)] public double x;
	[FieldOffset(8)] public double y;
	// The same two coordinates under the names some callers use.
	[FieldOffset(0)] public double v1;
	[FieldOffset(8)] public double v2;
}

/// <summary>An angle in degrees.</summary>
public struct Angle { public double value_; }

public struct Window2
{
	public double xmin_, ymin_, xmax_, ymax_;
	public bool isEmpty() => !(xmax_ > xmin_ && ymax_ > ymin_);
	/// <summary>The window as limit, in data and in transformed coordinates (the same here).</summary>
	public Window2 getLimit() => this;
	public Window2 getTransLimit() => this;
}

public struct Index3 { public int i, j, k; }

public struct Line2 { public Vertex2 v1, v2; }

public struct RotationMatrix { public double m11, m12, m13, m21, m22, m23, m31, m32, m33; }

public struct CPoint { public int x, y; }

public struct CRect { public int left, top, right, bottom; }

/// <summary>Holder of one polygon pointer.</summary>
public struct Polygon3Ptr { public int ptr_; }

/// <summary>Regular rotated 3D grid: origin, increments, rotation and counts.</summary>
public struct RegRotGrid3
{
	public double x0, y0, z0, di, dj, diff, rotation;
	public int ni, nj, nk;
}

public struct PillarGrid2
{
	public RegRotGrid3 grid;
	public int getNoKLevels() => grid.nk;
}

/// <summary>Grid property and surface data, reached through natives only.</summary>
public struct Property { public int vtable_, shared_, kind_, size_; }
public struct Surface { public int vtable_, shared_; public RegRotGrid3 grid_; }
public struct FullCenterRef { public int vtable_, size_; public double x, y, z; }

/// <summary>
/// A function y(x) given by its points. Its Shared base (reference count) is 12 bytes in, where
/// the points vector keeps its unused allocator word, so the count and the points share it.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 48)]
public unsafe struct Function2
{
	[FieldOffset(0)] public int vtable_;
	[FieldOffset(4)] public int type_;
	[FieldOffset(12)] public Shared shared_;
	[FieldOffset(12)] public Points2 points_;
	[FieldOffset(28)] public BoolVector selection_;
	[FieldOffset(44)] public byte spline_;
	[FieldOffset(45)] public byte closed_;
	public Vertex2* op_Subscript(uint i) => points_.at(i);
	public uint size() => points_.size();
	/// <summary>Switches the curve between spline and polyline interpolation, open or closed.</summary>
	public void smooth(bool spline, bool close) { spline_ = spline ? (byte)1 : (byte)0; closed_ = close ? (byte)1 : (byte)0; }
}

namespace USP_NS
{
	/// <summary>Holder of one Function2 pointer.</summary>
	public struct Function2Ptr { public int ptr_; }
}
