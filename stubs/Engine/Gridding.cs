// Stand-in for the native engine's styles of the gridding, simple-gridding, zone-mapping and
// make-model processes: the settings their pages keep (kept per style by Module1.gridding.cs).
using System;

/// <summary>Settings of a gridding process (increments, search, faults, symbols, expert choices).</summary>
public struct GriddingStyle { public int vtable_; public Identifyable identifyable_; }
