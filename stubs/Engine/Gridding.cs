// Stand-in for the native engine's style of the gridding process (the settings its pages keep, kept
// per style by Module1.gridding.cs) and the polygon the rectangle tool makes.
using System;

/// <summary>Settings of a gridding process (increments, search, faults, symbols, expert choices).</summary>
public struct GriddingStyle { public int vtable_; public Identifyable identifyable_; }

/// <summary>A closed polygon of four corners (x, y, z), as the rectangle tool makes it.</summary>
public unsafe struct PolygonsSubject
{
	public int vtable_;
	public Identifyable identifyable_;
	public int count_;
	public fixed double x_[4];
	public fixed double y_[4];
	public fixed double z_[4];
}
