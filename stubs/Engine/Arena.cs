// Stand-in for the native engine's heap (operator new/delete) and its object factory. Everything
// it hands out lives in one arena mapped below 2 GB, so that the 32-bit ints the decompiled code
// keeps pointers in round-trip on 64-bit machines; memory comes zeroed.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal partial class Module1
{
	internal static unsafe void* @new(uint size) => Engine.alloc(size);
	internal static unsafe void delete(void* p) => Engine.free(p);
	internal static unsafe void delete(int p) => Engine.free((void*)(uint)p);
	internal static unsafe void delete(uint p) => Engine.free((void*)p);
	internal static unsafe void delete(void* p, uint size) => Engine.free(p);
	// Placement delete: the memory was not allocated by @new, so nothing is freed.
	internal static unsafe void delete(void* p, void* place) { }
}

/// <summary>dynamic_cast between engine objects: the exact type, a common base (NamedSubject, ProcessSubject, Subject, Style), or the Identifyable part kept 4 bytes in.</summary>
public static unsafe class CastHelper
{
	public static T* cast<T>(void* p) where T : unmanaged => Engine.cast<T>(p);
}

public static unsafe class Engine
{
	// Each block has a 16-byte header (size, live mark) and 16 zero bytes of slack after it, so that
	// a 64-bit pointer read or written where the code keeps a 32-bit one stays inside the block.
	const uint Size = 0x20000000, Live = 0xA110C8ED, Slack = 16;
	static byte* base_, top_, end_;
	static readonly Dictionary<uint, Stack<IntPtr>> free_ = new Dictionary<uint, Stack<IntPtr>>();
	static readonly Dictionary<IntPtr, Type> types_ = new Dictionary<IntPtr, Type>();

	[DllImport("libc", EntryPoint = "mmap")] static extern IntPtr mmap(IntPtr addr, UIntPtr len, int prot, int flags, int fd, IntPtr off);
	[DllImport("libc", EntryPoint = "munmap")] static extern int munmap(IntPtr addr, UIntPtr len);
	[DllImport("kernel32")] static extern IntPtr VirtualAlloc(IntPtr addr, UIntPtr size, uint type, uint protect);

	static void map()
	{
		if (IntPtr.Size == 4)
			base_ = (byte*)Marshal.AllocHGlobal((int)Size);
		else
			foreach (long hint in new long[] { 0x10000000, 0x30000000, 0x50000000, 0x04000000 })
			{
				IntPtr p = Environment.OSVersion.Platform == PlatformID.Win32NT
					? VirtualAlloc((IntPtr)hint, (UIntPtr)Size, 0x3000, 4)
					// PROT_READ|PROT_WRITE, MAP_PRIVATE|MAP_ANONYMOUS|MAP_NORESERVE|MAP_FIXED_NOREPLACE
					: mmap((IntPtr)hint, (UIntPtr)Size, 3, 0x02 | 0x20 | 0x4000 | 0x100000, -1, IntPtr.Zero);
				if (p == IntPtr.Zero || p == (IntPtr)(-1)) continue;
				if ((long)p + Size <= 0x80000000L) { base_ = (byte*)p; break; }
				if (Environment.OSVersion.Platform != PlatformID.Win32NT) munmap(p, (UIntPtr)Size);
			}
		if (base_ == null) throw new OutOfMemoryException("no address space below 2 GB for the engine arena");
		top_ = base_;
		end_ = base_ + Size;
	}

	/// <summary>Zeroed block of at least size bytes, 16-byte aligned, below 2 GB.</summary>
	public static void* alloc(uint size)
	{
		uint n = size == 0 ? 16u : (size + 15u) & ~15u;
		lock (free_)
		{
			if (base_ == null) map();
			byte* p;
			if (free_.TryGetValue(n, out var list) && list.Count > 0)
			{
				p = (byte*)list.Pop();
				for (uint i = 0; i < n + Slack; i += 8) *(long*)(p + i) = 0;
			}
			else
			{
				if (top_ + 16 + n + Slack > end_) throw new OutOfMemoryException("engine arena exhausted");
				p = top_ + 16;
				top_ = p + n + Slack;
				*(uint*)(p - 16) = n;
			}
			*(uint*)(p - 12) = Live;
			return p;
		}
	}

	public static void free(void* q)
	{
		byte* p = (byte*)q;
		lock (free_)
		{
			// Pointers the arena did not hand out, and blocks already freed, are left alone.
			if (p < base_ + 16 || p >= top_ || ((p - base_) & 15) != 0 || *(uint*)(p - 12) != Live) return;
			*(uint*)(p - 12) = 0;
			types_.Remove((IntPtr)p);
			uint n = *(uint*)(p - 16);
			if (!free_.TryGetValue(n, out var list)) free_[n] = list = new Stack<IntPtr>();
			list.Push((IntPtr)p);
		}
		// A block handed out again must not find the parts of the object that had it before.
		lock (parts_)
			foreach (var k in new List<(IntPtr, Type, string)>(parts_.Keys))
				if (k.Item1 == (IntPtr)p) parts_.Remove(k);
	}

	/// <summary>The live objects that were created as type t, oldest first.</summary>
	public static List<IntPtr> objectsOf(Type t)
	{
		var list = new List<IntPtr>();
		lock (free_) foreach (var e in types_) if (e.Value == t) list.Add(e.Key);
		list.Sort((a, b) => ((long)a).CompareTo((long)b));
		return list;
	}

	/// <summary>A new engine object of type T with zeroed (default) fields.</summary>
	public static T* alloc<T>() where T : unmanaged => made<T>(alloc((uint)sizeof(T)));

	/// <summary>Marks a block from alloc (e.g. Module1.@new) as an object of type T.</summary>
	public static T* made<T>(void* block) where T : unmanaged
	{
		lock (free_) types_[(IntPtr)block] = typeof(T);
		return (T*)block;
	}

	static int nextId_;

	/// <summary>
	/// A new subject, process or style of type T (Identifyable part 4 bytes in) with a fresh id
	/// and the given name, other fields at their defaults.
	/// </summary>
	public static T* subject<T>(string name) where T : unmanaged => subjectAt<T>(alloc((uint)sizeof(T)), name);

	/// <summary>The same, made in place in a block from alloc (e.g. Module1.@new).</summary>
	public static T* subjectAt<T>(void* block, string name) where T : unmanaged
	{
		T* p = made<T>(block);
		if (sizeof(T) < 4 + sizeof(Identifyable)) return p;
		var id = (Identifyable*)((byte*)p + 4);
		id->id_ = System.Threading.Interlocked.Increment(ref nextId_);
		id->name_ = (int)str(name);
		return p;
	}

	/// <summary>A block for count elements of T, e.g. a vector's storage.</summary>
	public static T* alloc<T>(int count) where T : unmanaged => (T*)alloc((uint)(count * sizeof(T)));

	/// <summary>The type an object was created as by alloc&lt;T&gt;(), given its start or its Identifyable part.</summary>
	public static Type typeOf(void* p, out byte* start)
	{
		lock (free_)
		{
			start = (byte*)p;
			if (types_.TryGetValue((IntPtr)p, out var t)) return t;
			start = (byte*)p - 4;
			if (types_.TryGetValue((IntPtr)start, out t)) return t;
		}
		start = null;
		return null;
	}

	static readonly Dictionary<(IntPtr, Type, string), IntPtr> parts_ = new Dictionary<(IntPtr, Type, string), IntPtr>();

	/// <summary>The reference count kept in the first word of a Shared base; release returns what remains.</summary>
	public static int addRef(void* shared) => shared == null ? 0 : ++*(int*)shared;
	public static int release(void* shared) => shared == null || *(int*)shared <= 0 ? 0 : --*(int*)shared;

	/// <summary>
	/// The sub-object of type T that owner holds (its style, folder, grid, ...), created with
	/// default fields on first use; key tells several parts of one type apart.
	/// </summary>
	public static T* part<T>(void* owner, string key = null, bool create = true) where T : unmanaged =>
		(T*)part(owner, typeof(T), (uint)sizeof(T), key, create);

	/// <summary>Makes p the sub-object of type T that owner holds under key (e.g. the model a process works on).</summary>
	public static void setPart<T>(void* owner, T* p, string key = null) where T : unmanaged { lock (parts_) parts_[((IntPtr)owner, typeof(T), key)] = (IntPtr)p; }

	/// <summary>The same for a type known at run time (e.g. getUspStyle(typeof(X))).</summary>
	public static void* part(void* owner, Type t, string key = null, bool create = true) =>
		part(owner, t, (uint)(int)typeof(Engine).GetMethod(nameof(sizeOf)).MakeGenericMethod(t).Invoke(null, null), key, create);

	public static int sizeOf<T>() where T : unmanaged => sizeof(T);

	static void* part(void* owner, Type t, uint size, string key, bool create)
	{
		var k = ((IntPtr)owner, t, key);
		lock (parts_)
		{
			if (!parts_.TryGetValue(k, out IntPtr p))
			{
				if (!create) return null;
				parts_[k] = p = (IntPtr)alloc(size);
				lock (free_) types_[p] = t;
			}
			return (void*)p;
		}
	}

	/// <summary>The parts of type t that owner holds, with their keys.</summary>
	public static List<(string key, IntPtr part)> partsOf(void* owner, Type t)
	{
		var list = new List<(string, IntPtr)>();
		lock (parts_) foreach (var e in parts_) if (e.Key.Item1 == (IntPtr)owner && e.Key.Item2 == t) list.Add((e.Key.Item3, e.Value));
		return list;
	}

	/// <summary>A zero-terminated copy of s (ANSI) in the arena.</summary>
	public static sbyte* str(string s)
	{
		s = s ?? "";
		sbyte* p = (sbyte*)alloc((uint)s.Length + 1);
		for (int i = 0; i < s.Length; i++) p[i] = (sbyte)(s[i] < 256 ? s[i] : '?');
		return p;
	}

	public static T* cast<T>(void* p) where T : unmanaged
	{
		if (p == null) return null;
		Type t = typeOf(p, out byte* start);
		if (t == null) return (T*)p;
		if (typeof(T) == typeof(Identifyable)) return (T*)(start + 4);
		// The common bases are views of every object's header (vtable word, Identifyable at +4).
		bool isBase = typeof(T) == typeof(NamedSubject) || typeof(T) == typeof(ProcessSubject) || typeof(T) == typeof(Subject) || typeof(T) == typeof(Style);
		return t == typeof(T) || isBase ? (T*)start : null;
	}
}
