// Stand-in for the host engine's native free functions that the plug-in calls on Module1 (the
// mixed-mode assembly's <Module> class): reference counts, casts and lookups over the stand-in's
// engine objects, style getters and setters, std::vector helpers (first/last/end at +4/+8/+12,
// as Module1.cs reads them), a few Win32/CRT calls and small math. Values an engine object keeps
// that its stand-in struct does not lay out are kept per object address and name, so what a
// setter stores its getter returns.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal partial class Module1
{
	#region store kept per engine object
	static readonly Dictionary<(long, string), object> vals_ = new Dictionary<(long, string), object>();
	static unsafe T stored<T>(void* o, string k, T d = default) { lock (vals_) return o != null && vals_.TryGetValue(((long)o, k), out var v) ? (T)v : d; }
	static unsafe void store<T>(void* o, string k, T v) { if (o != null) lock (vals_) vals_[((long)o, k)] = v; }
	static unsafe void forget(void* o) { lock (vals_) foreach (var k in new List<(long, string)>(vals_.Keys)) if (k.Item1 == (long)o) vals_.Remove(k); }
	/// <summary>The part object o owns (under k, when it has several of type T): made with default fields on first use when create is set.</summary>
	static unsafe T* part<T>(void* o, string k = null, bool create = true) where T : unmanaged => o == null ? null : Engine.part<T>(o, k, create);
	static unsafe T* vnew<T>() where T : unmanaged => (T*)Engine.alloc((uint)Math.Max(16, sizeof(T)));
	/// <summary>The object whose Shared part (reference count) is at address h, or null for 0.</summary>
	static unsafe T* owner<T>(long h) where T : unmanaged => h == 0 ? null : (T*)(uint)(h - 4);
	/// <summary>dynamic_cast from an object's Identifyable part.</summary>
	static unsafe T* cast<T>(Identifyable* i) where T : unmanaged => Engine.cast<T>(i);
	static readonly Dictionary<string, IntPtr> texts_ = new Dictionary<string, IntPtr>();
	/// <summary>A NUL-terminated UTF-16 copy of s that stays valid, for new string(char*).</summary>
	static unsafe char* text(string s) { lock (texts_) { if (!texts_.TryGetValue(s, out var p)) texts_[s] = p = Marshal.StringToHGlobalUni(s); return (char*)p; } }
	static uint rgb(System.Drawing.Color c) => (uint)System.Drawing.ColorTranslator.ToWin32(c);
	#endregion

	#region reference counts, allocation
	// Add-ref and release of an engine object by its Shared part (4 bytes in, 12 for a Function2).
	internal static unsafe void acquireReference(Shared* s) => Engine.addRef(s);
	internal static unsafe void acquireReference(int s) => Engine.addRef((void*)(uint)s);
	internal static unsafe void releaseRef(uint s) => Engine.release((void*)s);
	internal static unsafe void releaseRef(int s) => releaseRef((uint)s);
	internal static void releaseRef(shared.SharedPtr h) => releaseRef(h.ptr_);
	internal static unsafe void addRef(Shared* s) => acquireReference(s);
	internal static unsafe void addReference(Shared* s) => acquireReference(s);
	internal static unsafe void addRefShared(Shared* s) => acquireReference(s);
	internal static unsafe void styleHolderReset(int s) => acquireReference(s);
	internal static void release(uint s) => releaseRef(s);
	internal static void releaseReference(int s) => releaseRef(s);
	internal static void releaseStyle(int s) => releaseRef(s);
	internal static void releaseInputProperty(uint s) => releaseRef(s);
	internal static void releaseShared(uint s) => releaseRef(s);
	internal static void styleHolderFree(uint s) => releaseRef(s);
	internal static void InterpolateU_delete(uint s) => releaseRef(s);
	internal static void FREE(int s) => releaseRef(s);
	internal static unsafe void embRelease(IntPtr holder) { int p = *(int*)holder; releaseRef(p != 0 ? p + 4 : 0); }
	internal static unsafe void* NEW(int size) => @new((uint)size);
	internal static void DELETE(int p) => delete(p);
	internal static unsafe void operator_delete(void* p) => delete(p);
	internal static unsafe void* allocate(uint size) => @new(size);
	internal static unsafe void free(void* p) => delete(p);
	internal static unsafe IntPtr embNew(int size) => (IntPtr)@new((uint)size);
	internal static unsafe void embDelete(IntPtr p) => delete((void*)p);
	internal static unsafe IntPtr embDeref(IntPtr holder) => holder == IntPtr.Zero ? IntPtr.Zero : (IntPtr)(uint)*(int*)holder;
	internal static unsafe CCriticalSection* createCriticalSection() => Engine.alloc<CCriticalSection>();
	internal static unsafe FullCenterRef* createFullCenterRef() => Engine.alloc<FullCenterRef>();
	internal static unsafe ColorVector* createColorVector() => vnew<ColorVector>();
	internal static unsafe DoubleVector* createDoubleVector() => vnew<DoubleVector>();
	internal static unsafe UIntVector* createUIntVector() => vnew<UIntVector>();
	internal static unsafe USP_NS.COLORREFVector* createCOLORREFVector() => vnew<USP_NS.COLORREFVector>();
	internal static unsafe USP_NS.DoubleVectorVector* createDoubleVectorVector() => vnew<USP_NS.DoubleVectorVector>();
	internal static unsafe BoolVector* createBoolVector() => vnew<BoolVector>();
	internal static unsafe USP_NS.Function2Vector* createFunction2Vector() => vnew<USP_NS.Function2Vector>();
	internal static unsafe USP_NS.Vertex2Vector* createVertex2Vector() => vnew<USP_NS.Vertex2Vector>();
	internal static unsafe StringVector* createStringVector() => vnew<StringVector>();
	#endregion

	#region CRT and Win32
	internal static int _finite(double v) => double.IsNaN(v) || double.IsInfinity(v) ? 0 : 1;
	/// <summary>The CRT's invalid-parameter report: the stand-in notes it and lets the caller go on.</summary>
	internal static void _invalid_parameter_noinfo() => System.Diagnostics.Debug.WriteLine("engine: invalid parameter");
	/// <summary>
	/// The CRT's memmove_s checks dest and src for null and calls the invalid-parameter handler
	/// before it returns an error code, both for a null pointer with a nonzero count and for count
	/// above size. This stub makes neither check nor call: it only returns 34 (ERANGE) when count
	/// exceeds size, and otherwise hands the pointers straight to the copy.
	/// </summary>
	internal static unsafe int memmove_s(void* dest, uint size, void* src, uint count)
	{
		if (count > size) return 34;
		// Overlapping ranges are allowed: copy backward when the destination starts inside the source.
		byte* d = (byte*)dest, s = (byte*)src;
		if (d > s && d < s + count) for (uint i = count; i-- > 0;) d[i] = s[i];
		else Buffer.MemoryCopy(src, dest, size, count);
		return 0;
	}
	/// <summary>
	/// Win32 GetKeyState reports any virtual key and sets the low bit for a toggled key. It also
	/// reads the key state as the thread's message queue last saw it. This stub answers only for
	/// Shift (16), Control (17) and Alt (18). It reads the current WinForms modifier state, gives
	/// -128 (high bit set) when that key is down, and gives 0 for every other key and state.
	/// </summary>
	internal static short GetKeyState(int key) =>
		(short)((key == 16 && (System.Windows.Forms.Control.ModifierKeys & System.Windows.Forms.Keys.Shift) != 0) ||
		        (key == 17 && (System.Windows.Forms.Control.ModifierKeys & System.Windows.Forms.Keys.Control) != 0) ||
		        (key == 18 && (System.Windows.Forms.Control.ModifierKeys & System.Windows.Forms.Keys.Alt) != 0) ? -128 : 0);
	/// <summary>
	/// Win32 GetFocus returns the window that has the keyboard focus on the calling thread's queue.
	/// This stub instead starts from the WinForms active form and follows the chain of
	/// ActiveControl. It returns the first control in that chain that is not a ContainerControl. If
	/// the chain ends at a container with no active control, it falls back to the form's own
	/// handle, and it gives 0 when the application has no active form.
	/// </summary>
	internal static int GetFocus()
	{
		var f = System.Windows.Forms.Form.ActiveForm;
		for (var c = f?.ActiveControl; c != null; c = (c as System.Windows.Forms.ContainerControl)?.ActiveControl)
			if (!(c is System.Windows.Forms.ContainerControl)) return (int)c.Handle;
		return f == null ? 0 : (int)f.Handle;
	}
	static readonly Random random_ = new Random();
	/// <summary>A random int from lo to hi.</summary>
	internal static int randomInt(int lo, int hi) => hi <= lo ? lo : random_.Next(lo, hi + 1);
	internal static uint getWindowColor() => rgb(System.Drawing.SystemColors.Window);
	internal static uint getControlColor() => rgb(System.Drawing.SystemColors.Control);
	internal static uint getDisabledTextColor() => rgb(System.Drawing.SystemColors.GrayText);
	internal static uint getWindowTextColor() => rgb(System.Drawing.SystemColors.WindowText);
	internal static uint getGrayTextColor() => rgb(System.Drawing.SystemColors.GrayText);
	internal static uint getRedColour() => rgb(System.Drawing.Color.Red);
	internal static uint getGreenColour() => rgb(System.Drawing.Color.Green);
	internal static uint getYellowColour() => rgb(System.Drawing.Color.Yellow);
	#endregion

	#region math
	internal static bool isDefinedValue(double v) => v != float.MaxValue && _finite(v) != 0;
	internal static double roundValue(double v, int decimals) => Math.Round(v, decimals);
	internal static double valueWithinBounds(double v, double min, double max, double dflt) => v >= min && v <= max ? v : dflt;
	internal static int valueWithinBounds(int v, int min, int max, int dflt) => v >= min && v <= max ? v : dflt;
	/// <summary>Density of the normal distribution at x.</summary>
	internal static double normalFrequency(double x, double mean, double std) => Math.Exp(-0.5 * (x - mean) * (x - mean) / (std * std)) / (std * Math.Sqrt(2 * Math.PI));
	/// <summary>Cumulative normal distribution at x (Abramowitz-Stegun 7.1.26 for erf).</summary>
	internal static double normalProbability(double x, double mean, double std)
	{
		double z = (x - mean) / (std * Math.Sqrt(2)), t = 1 / (1 + 0.3275911 * Math.Abs(z));
		double erf = 1 - t * (0.254829592 + t * (-0.284496736 + t * (1.421413741 + t * (-1.453152027 + t * 1.061405429)))) * Math.Exp(-z * z);
		return 0.5 * (1 + (z < 0 ? -erf : erf));
	}
	internal static int clampToInt(uint v) => v > int.MaxValue ? int.MaxValue : (int)v;
	/// <summary>Progress of the running job, as the last reportProgress reported it (0 to 1).</summary>
	internal static double progress_;
	/// <summary>Reports progress; true while the run may go on (the stand-in host has no cancel button).</summary>
	internal static bool reportProgress(int done, int total) { progress_ = total == 0 ? 1 : (double)done / total; return true; }
	#endregion

	#region std::vector: allocator word at +0, first +4, last +8, end of storage +12
	static unsafe int* vw(void* v) => (int*)((byte*)v + 4);
	static unsafe int vcount(void* v, int es) => vw(v)[0] == 0 ? 0 : (vw(v)[1] - vw(v)[0]) / es;
	static unsafe byte* vat(void* v, uint i, int es) { if (i >= (uint)vcount(v, es)) _invalid_parameter_noinfo(); return (byte*)(uint)vw(v)[0] + i * es; }
	static unsafe void vclear(void* v) => vw(v)[1] = vw(v)[0];
	static unsafe void vfree(void* v) { int* w = vw(v); if (w[0] != 0) delete(w[0]); w[0] = w[1] = w[2] = 0; }
	static unsafe bool vbuy(void* v, uint n, int es)
	{
		int* w = vw(v);
		w[0] = w[1] = w[2] = 0;
		if (n == 0) return false;
		w[0] = w[1] = (int)@new((uint)(n * es));
		w[2] = w[0] + (int)n * es;
		return true;
	}
	/// <summary>Resizes to n elements; new ones are copies of fill (zeroed when fill is null).</summary>
	static unsafe void vresize(void* v, int n, int es, void* fill = null)
	{
		int* w = vw(v);
		int c = vcount(v, es);
		if (w[0] == 0 || (w[2] - w[0]) / es < n)
		{
			int p = (int)@new((uint)(Math.Max(n, 1) * es));
			if (c > 0) Buffer.MemoryCopy((void*)(uint)w[0], (void*)(uint)p, (long)n * es, (long)c * es);
			if (w[0] != 0) delete(w[0]);
			w[0] = p;
			w[2] = p + Math.Max(n, 1) * es;
		}
		for (int i = c; i < n; i++)
			for (int b = 0; b < es; b++) ((byte*)(uint)w[0])[i * es + b] = fill == null ? (byte)0 : ((byte*)fill)[b];
		w[1] = w[0] + n * es;
	}
	static unsafe void vpush(void* v, void* e, int es)
	{
		byte* copy = stackalloc byte[es];
		for (int b = 0; b < es; b++) copy[b] = e == null ? (byte)0 : ((byte*)e)[b];
		vresize(v, vcount(v, es) + 1, es, copy);
	}
	static unsafe void verase(void* v, int index, int count, int es)
	{
		int c = vcount(v, es);
		if (index < 0 || count <= 0 || index >= c) return;
		count = Math.Min(count, c - index);
		byte* f = (byte*)(uint)vw(v)[0];
		Buffer.MemoryCopy(f + (index + count) * es, f + index * es, (long)(c - index) * es, (long)(c - index - count) * es);
		vw(v)[1] -= count * es;
	}
	static unsafe void vassign(void* d, void* s, int es)
	{
		if (d == s) return;
		int n = vcount(s, es);
		vresize(d, n, es);
		if (n > 0) Buffer.MemoryCopy((void*)(uint)vw(s)[0], (void*)(uint)vw(d)[0], (long)n * es, (long)n * es);
	}
	static unsafe void vconstruct(void* d, void* s, int es) { vw(d)[0] = vw(d)[1] = vw(d)[2] = 0; vassign(d, s, es); }
	// Vectors of vectors: 16-byte vector headers as elements.
	static unsafe void vfree2(void* v) { for (int i = 0, n = vcount(v, 16); i < n; i++) vfree(vat(v, (uint)i, 16)); vfree(v); }
	static unsafe void vassign2(void* d, void* s, int es)
	{
		if (d == s) return;
		for (int i = 0, n = vcount(d, 16); i < n; i++) vfree(vat(d, (uint)i, 16));
		vresize(d, vcount(s, 16), 16);
		for (int i = 0, n = vcount(s, 16); i < n; i++) vassign(vat(d, (uint)i, 16), vat(s, (uint)i, 16), es);
	}
	// Vectors of engine object pointers whose Shared part is 4 bytes in: each is released.
	static unsafe void vfreeShared(void* v) { for (int i = 0, n = vcount(v, 4); i < n; i++) { int p = *(int*)vat(v, (uint)i, 4); releaseRef(p != 0 ? p + 4 : 0); } vfree(v); }
	// String vectors: elements are pointers to NUL-terminated UTF-16 copies.
	static unsafe void vfreeStrings(void* v) { for (int i = 0, n = vcount(v, 4); i < n; i++) delete(*(int*)vat(v, (uint)i, 4)); vfree(v); }
	static unsafe void vassignStrings(void* d, void* s)
	{
		if (d == s) return;
		vfreeStrings(d);
		for (int i = 0, n = vcount(s, 4); i < n; i++)
		{
			char* src = (char*)(uint)*(int*)vat(s, (uint)i, 4);
			int len = 0;
			while (src != null && src[len] != 0) len++;
			char* copy = (char*)@new((uint)(2 * len + 2));
			for (int c = 0; c < len; c++) copy[c] = src[c];
			int e = (int)copy;
			vpush(d, &e, 4);
		}
	}

	internal static unsafe uint uintVectorSize(std.dr* v) => (uint)vcount(v, 4);
	internal static unsafe bool allocUIntVectorStorage(std.dr* v, uint n) => vbuy(v, n, 4);
	internal static unsafe uint doubleVectorSize(std.VectorOfDouble* v) => (uint)vcount(v, 8);
	internal static unsafe bool allocDoubleVectorStorage(std.VectorOfDouble* v, uint n) => vbuy(v, n, 8);
	internal static unsafe void copyConstructDoubleVector(std.VectorOfDouble* d, std.VectorOfDouble* s) => vconstruct(d, s, 8);
	internal static unsafe void copyConstructVertex2Vector(std.eg* d, std.eg* s) => vconstruct(d, s, 16);
	internal static unsafe void assignVertex2Vector(std.eg* d, std.eg* s) => vassign(d, s, 16);
	internal static unsafe void clearDoubleVector(std.VectorOfDouble* v) => vclear(v);
	internal static unsafe void clearUnsignedVector(std.eu* v) => vclear(v);
	internal static unsafe void clearUIntVector(std.dr* v) => vclear(v);
	internal static unsafe uint* allocateUIntStorage(std.fs* al, uint n) => (uint*)@new(n * 4);
	internal static unsafe DoubleVector* allocateDoubleVectorStorage(std.fq* al, uint n) => (DoubleVector*)@new(n * 16);
	/// <summary>std::vector length error: reported, the caller goes on.</summary>
	internal static void reportUnsignedVectorTooLong() => _invalid_parameter_noinfo();
	internal static void reportDoubleVectorVectorTooLong() => _invalid_parameter_noinfo();
	internal static unsafe void freeVectorOfVectors(dh* v) => vfree2(v);
	internal static unsafe void freeDoubleVectorVector(di* v) => vfree2(v);
	internal static unsafe void assignDoubleVectorVector(std.VectorOfDoubleVector* d, std.VectorOfDoubleVector* s) => vassign2(d, s, 8);
	internal static unsafe void assignBoolVector(std.dp* d, std.dp* s) => vassign(d, s, 1);
	internal static unsafe int boolVectorSize(BoolVector* v) => vcount(v, 1);
	internal static unsafe byte* boolVectorAt(BoolVector* v, uint i) => vat(v, i, 1);
	internal static unsafe void assignStringVector(std.ds* d, std.ds* s) => vassignStrings(d, s);
	internal static unsafe void freeStringVector(std.ds* v) => vfreeStrings(v);
	internal static unsafe void resizeIntVector(std.dj* v, uint n, int fill) => vresize(v, (int)n, 4, &fill);
	internal static unsafe int* intVectorAt(std.dj* v, uint i) => (int*)vat(v, i, 4);
	internal static unsafe void clearIntVector(std.dq* v) => vclear(v);
	internal static unsafe int intVectorCount(cm* v) => vcount(v, 4);
	internal static unsafe int doubleVectorCount(cp* v) => vcount(v, 8);
	internal static unsafe int* intVectorAt(std.dq* v, uint i) => (int*)vat(v, i, 4);
	internal static unsafe double* doubleVectorAt(std.VectorOfDouble* v, uint i) => (double*)vat(v, i, 8);
	internal static unsafe int tgsimFaciesCount(df* v) => vcount(v, 80);
	internal static unsafe void releaseStylesVector(std.qs* v) => vfreeShared(v);
	internal static unsafe void releaseOutputPropsVector(std.qt* v) => vfreeShared(v);
	internal static unsafe FaciesBodyStyle** bodyAt(std.BodyStyleVector* v, uint i) => (FaciesBodyStyle**)vat(v, i, 4);
	internal static unsafe void eraseBodies(BodyStyleVectorBase* v, int index, int count) => verase(v, index, count, 4);
	// Unique tags are 16-byte values; kid tags 4-byte values (0 is no tag).
	internal static unsafe void pushUniqueTag(ed* v, UniqueTag* t) => vpush(v, t, 16);
	internal static unsafe void clearUniqueTags(ed* v) => vclear(v);
	internal static unsafe int size(UniqueTagVector* v) => vcount(v, 16);
	/// <summary>Whether the unique tag at address a equals b.</summary>
	internal static unsafe bool uniqueTagEquals(int a, UniqueTag* b) { if (a == 0 || b == null) return a == 0 && b == null; for (int i = 0; i < 16; i++) if (((byte*)(uint)a)[i] != ((byte*)b)[i]) return false; return true; }
	static unsafe int kid(KidTag* t) => t == null ? 0 : *(int*)t;
	internal static unsafe bool isKidTagSet(KidTag* t) => kid(t) != 0;
	internal static unsafe int findKidTag(cv* v, KidTag* t) { for (int i = 0, n = vcount(v, 4); i < n; i++) if (*(int*)vat(v, (uint)i, 4) == kid(t)) return i; return -1; }
	internal static unsafe void pushKidTag(std.ef* v, KidTag* t) { int k = kid(t); vpush(v, &k, 4); }
	internal static unsafe bool kidTagsEqual(KidTag* a, KidTag* b) => kid(a) == kid(b);
	internal static unsafe bool kidTagsDiffer(KidTag* a, KidTag* b) => kid(a) != kid(b);
	internal static unsafe bool tagsDiffer(KidTag* a, KidTag* b) => kid(a) != kid(b);
	static unsafe KidTag* noTag_;
	/// <summary>The empty kid tag.</summary>
	internal static unsafe KidTag* getNullKidTag() => noTag_ != null ? noTag_ : (noTag_ = Engine.alloc<KidTag>());
	#endregion

	#region subjects and processes: casts and lookups over the stand-in's objects
	/// <summary>Start of the object whose Identifyable part is at i.</summary>
	static unsafe byte* start(void* i) { if (i == null) return null; Engine.typeOf(i, out byte* s); return s != null ? s : (byte*)i - 4; }
	/// <summary>
	/// The model (ModelProcess) an object works on: a model is its own; a process keeps its model in
	/// model_ when its struct has one, otherwise as a part; made on first use.
	/// </summary>
	static unsafe ModelProcess* model(void* i)
	{
		if (i == null) return null;
		Type t = Engine.typeOf(i, out byte* s);
		if (t == typeof(ModelProcess)) return (ModelProcess*)s;
		var f = t?.GetField("model_");
		if (f == null || f.FieldType != typeof(int)) return part<ModelProcess>(start(i), "model");
		int* m = (int*)(s + (int)Marshal.OffsetOf(t, "model_"));
		if (*m == 0) *m = (int)Engine.alloc<ModelProcess>();
		return (ModelProcess*)(uint)*m;
	}
	internal static unsafe ModelProcess* toModelProcess(Identifyable* i) => model(i);
	internal static unsafe ModelProcess* findModelProcess(Identifyable* i) => model(i);
	internal static unsafe ModelProcess* getModelProcess(Identifyable* i) => model(i);
	internal static unsafe ModelProcess* getModelProcess(ProcessSubject* p) => p == null ? null : model(&p->identifyable_);
	internal static unsafe ModelProcess* convertToModelEx(Identifyable* i) => model(i);
	internal static unsafe ModelProcess* getModelEx(Identifyable* i) => model(i);
	internal static unsafe PillarGridSubject* getModelPillarGrid(ModelProcess* m) => m == null ? null : m->getPillarGridSubject();
	internal static unsafe PillarGridSubject* getPillarGrid(ModelProcess* m) => getModelPillarGrid(m);
	internal static unsafe PillarGridSubject* getGridSubject(ModelProcess* m) => getModelPillarGrid(m);
	/// <summary>The grid a process made (grid_), null until it has one.</summary>
	internal static unsafe PillarGridSubject* getOutput(ModelProcess* m) => m == null ? null : (PillarGridSubject*)(uint)m->grid_;
	internal static unsafe PillarGridSubject* getOutputPillarGrid(ModelProcess* m) => getOutput(m);

	internal static unsafe EditKeyPillarsProcess* asEditKeyPillarsProcess(Identifyable* i) => cast<EditKeyPillarsProcess>(i);
	internal static unsafe EditKeyPillarsProcess* getEditKeyPillarsProcess(Identifyable* i) => cast<EditKeyPillarsProcess>(i);
	internal static unsafe EditKeyPillarsProcess* toEditKeyPillarsProcess(Identifyable* i) => cast<EditKeyPillarsProcess>(i);
	internal static unsafe SimpleGriddingProcess* asSimpleGriddingProcess(Identifyable* i) => cast<SimpleGriddingProcess>(i);
	internal static unsafe EditPolygonsProcess* getEditPolygonsProcess(Identifyable* i) => cast<EditPolygonsProcess>(i);
	internal static unsafe MakeSurfaceProcess* asMakeSurfaceProcess(Identifyable* i) => cast<MakeSurfaceProcess>(i);
	internal static unsafe MakeSurfaceProcess* toMakeSurfaceProcess(Identifyable* i) => cast<MakeSurfaceProcess>(i);
	internal static unsafe MakeSurfaceProcess* getEditSurfaceProcess(Identifyable* i) => cast<MakeSurfaceProcess>(i);
	internal static unsafe ScaleUpPropProcess* toScaleUpPropProcess(Identifyable* i) => cast<ScaleUpPropProcess>(i);
	internal static unsafe WellCorrelationProcess* findWellCorrelationProcess(Identifyable* i) => cast<WellCorrelationProcess>(i);
	internal static unsafe MPFaciesPatternProcess* toMPFaciesPatternProcess(void* i) => Engine.cast<MPFaciesPatternProcess>(i);
	internal static unsafe FaultPropCalcSubject* asFaultPropCalcSubject(Identifyable* i) => cast<FaultPropCalcSubject>(i);
	internal static unsafe PropertySubject* asPropertySubject(Identifyable* i) => cast<PropertySubject>(i);
	internal static unsafe PropertySubject* castDownToProperty(Identifyable* i) => cast<PropertySubject>(i);
	internal static unsafe PropertySubject* getStaticCheckedCast(Identifyable* i) => cast<PropertySubject>(i);
	internal static unsafe PropertySubject* toPropertySubject(Identifyable* i) => cast<PropertySubject>(i);
	internal static unsafe PropertySubject* castToPropertySubject(Identifyable* i) => cast<PropertySubject>(i);
	internal static unsafe PointsAttrSubject* castDownToPointsAttr(Identifyable* i) => cast<PointsAttrSubject>(i);
	internal static unsafe PointsSubject* toPointsSubject(Identifyable* i) => cast<PointsSubject>(i);
	internal static unsafe WellTopsSubject* toWellTopsSubject(Identifyable* i) => cast<WellTopsSubject>(i);
	internal static unsafe SurfaceSubject* toSurfaceSubject(Identifyable* i) => cast<SurfaceSubject>(i);
	internal static unsafe TemplateSubject* toTemplateSubject(Identifyable* i) => cast<TemplateSubject>(i);
	internal static unsafe PillarGridSubject* asPillarGridSubject(Identifyable* i) => cast<PillarGridSubject>(i);
	internal static unsafe PillarGridSubject* castToPillarGridSubject(Identifyable* i) => cast<PillarGridSubject>(i);
	internal static unsafe PillarGridSubject* getPillarGridSubject(void* subject) => Engine.cast<PillarGridSubject>(subject);

	// Grids and the folders a grid owns.
	internal static unsafe PillarGrid2* getGrid(BaseGridSubject* g, bool load) => g == null ? null : g->getPillarGrid(load);
	internal static unsafe PillarGrid2* getGrid(PillarGridSubject* g) => g == null ? null : &g->grid_;
	internal static unsafe PillarGrid2* loadPillarGrid2(BaseGridSubject* g, bool load) => getGrid(g, load);
	internal static unsafe PillarGrid2* getPillarGrid2(PillarGridSubject* g) => getGrid(g);
	/// <summary>Number of horizons (k levels) of the grid.</summary>
	internal static unsafe int getGridNoKLevels(PillarGrid2* g) => g == null ? 0 : g->getNoKLevels();
	internal static unsafe RegRotGrid3* getRegRotGrid(PillarGrid2* g) => g == null ? null : &g->grid;
	/// <summary>Fills indices with the grid's horizon indices; false without a grid.</summary>
	internal static unsafe bool getGridHorizonIndices(PillarGrid2* g, IntVector* indices)
	{
		if (g == null || indices == null) return false;
		for (int k = 0, n = getGridNoKLevels(g); k < n; k++) vpush(indices, &k, 4);
		return true;
	}
	internal static unsafe PropertyFolder* getGridPropertyFolder(BaseGridSubject* g) => part<PropertyFolder>(g);
	internal static unsafe PropertyFolder* getPropertyFolder(BaseGridSubject* g) => part<PropertyFolder>(g);
	internal static unsafe FaultFolder* getFaultFolder(PillarGridSubject* g) => g == null ? null : g->getFaultFolder();
	internal static unsafe HorizonFolder* getGridHorizonFolder(PillarGridSubject* g) => part<HorizonFolder>(g);
	internal static unsafe ZoneFolder* getPillarGridZoneFolder(PillarGridSubject* g) => g == null ? null : g->getZoneFolder();
	internal static unsafe ZoneFolder* getGridZoneFolder(PillarGridSubject* g) => getPillarGridZoneFolder(g);
	internal static unsafe ParentSubject* getGridSegmentFolder(PillarGridSubject* g) => part<ParentSubject>(g, "segments");
	internal static unsafe ParentSubject* getSegmentsFolder(PillarGridSubject* g) => getGridSegmentFolder(g);
	internal static unsafe int horizonFolderSize(HorizonFolder* f) => f == null ? 0 : f->count_;
	internal static unsafe HorizonSubject* horizonFolderSubscriptM(HorizonFolder* f, int i)
	{
		if (f == null || i < 0 || i >= f->count_) return null;
		var h = part<HorizonSubject>(f, "horizon" + i);
		h->index_ = i;
		return h;
	}
	internal static unsafe Property* getProperty(BasePropertySubject* p, bool load) => p == null ? null : ((PropertySubject*)p)->getProperty(load);
	internal static unsafe Property* getPropertyOfSubject(BasePropertySubject* p, bool load) => getProperty(p, load);
	/// <summary>The property data of a property subject, null for other subjects.</summary>
	internal static unsafe Property* getPropertyData(NamedSubject* s, bool load) { var p = s == null ? null : cast<PropertySubject>(&s->identifyable_); return p == null ? null : p->getProperty(load); }
	internal static unsafe Surface* getSubjectSurface(SurfaceSubject* s, bool load) => s == null ? null : &s->surface_;
	internal static unsafe PointsAttrSubject* getAttributes(PointsSubject* p) => part<PointsAttrSubject>(p);
	internal static unsafe PointsAttrSubject* getAttributes(WellTopsSubject* w) => part<PointsAttrSubject>(w);
	/// <summary>The property of a folder with subject id, when the folder has it.</summary>
	internal static unsafe PropertySubject* getPropertyById(PropertyFolder* f, int id) => part<PropertySubject>(f, "property" + id, false);
	/// <summary>The grid geometry of a property (its cells).</summary>
	internal static unsafe PillarGrid2* getPillarGrid(PropertySubject* p) => p == null ? null : part<PillarGrid2>(p->getProperty(true), "grid");
	internal static unsafe double getCellValue(PropertySubject* p, Index3* c) => p == null ? float.MaxValue : getPropertyValue(p->getProperty(true), c);
	/// <summary>The property's value in a cell (values i fastest, then j, then k); float.MaxValue where it has none.</summary>
	internal static unsafe double getPropertyValue(Property* p, Index3* c)
	{
		var g = part<PillarGrid2>(p, "grid");
		var v = part<DoubleVector>(p, "values");
		if (g == null || c == null) return float.MaxValue;
		long i = c->i + (long)g->grid.ni * (c->j + (long)g->grid.nj * c->k);
		return i >= 0 && i < v->size() ? *v->at((uint)i) : float.MaxValue;
	}
	/// <summary>Centre of a cell of a regular rotated grid (rotation in degrees).</summary>
	static unsafe void centre(PillarGrid2* g, Index3* c, out double x, out double y, out double z)
	{
		double u = (c->i + 0.5) * g->grid.di, w = (c->j + 0.5) * g->grid.dj, r = g->grid.rotation * Math.PI / 180;
		x = g->grid.x0 + u * Math.Cos(r) - w * Math.Sin(r);
		y = g->grid.y0 + u * Math.Sin(r) + w * Math.Cos(r);
		z = g->grid.z0 + (c->k + 0.5) * g->grid.diff;
	}
	/// <summary>Distance of the cell centre along the vector (azimuth from north, dip from horizontal).</summary>
	internal static unsafe double getAlongVectorValue(DTAlongVector* t, PillarGrid2* g, Index3* c)
	{
		if (t == null || g == null || c == null) return float.MaxValue;
		centre(g, c, out double x, out double y, out double z);
		double a = t->azimuth_ * Math.PI / 180, d = t->dip_ * Math.PI / 180;
		return x * Math.Sin(a) * Math.Cos(d) + y * Math.Cos(a) * Math.Cos(d) + z * Math.Sin(d);
	}
	internal static unsafe void setAlongVectorDirection(DTAlongVector* t, double azimuth, double dip) { if (t != null) { t->azimuth_ = azimuth; t->dip_ = dip; } }
	/// <summary>The surface's value at the cell centre (nearest node of its grid); float.MaxValue off the surface.</summary>
	internal static unsafe double getSurfaceValue(Surface* s, PillarGrid2* g, Index3* c)
	{
		if (s == null || g == null || c == null || s->grid_.di == 0 || s->grid_.dj == 0) return float.MaxValue;
		centre(g, c, out double x, out double y, out _);
		double r = -s->grid_.rotation * Math.PI / 180, dx = x - s->grid_.x0, dy = y - s->grid_.y0;
		long i = (long)Math.Round((dx * Math.Cos(r) - dy * Math.Sin(r)) / s->grid_.di), j = (long)Math.Round((dx * Math.Sin(r) + dy * Math.Cos(r)) / s->grid_.dj);
		var v = part<DoubleVector>(s, "values");
		if (i < 0 || j < 0 || i >= s->grid_.ni || j >= s->grid_.nj || i + j * s->grid_.ni >= v->size()) return float.MaxValue;
		return *v->at((uint)(i + j * s->grid_.ni));
	}
	internal static unsafe bool isDiscreteProperty(PropertySubject* p) => stored(p, "discrete", false);
	/// <summary>The data-analysis settings of one zone (int.MaxValue: all zones).</summary>
	internal static unsafe DanZoneStyle* getZoneStyle(DataAnalysisStyle* s, int zone) { var z = part<DanZoneStyle>(s, "zone" + zone); if (z != null) z->zone_ = zone; return z; }
	/// <summary>Whether the filter keeps a cell: every cell while no filter is on.</summary>
	internal static unsafe bool isCellUsed(PropertyFilter* f, Index3* c) => f == null || f->use_filter_ == 0 || f->no_filters_ == 0;
	internal static unsafe bool isSurfaceAttr(PointsAttrSubject* a) => stored(a, "surface", false);
	/// <summary>Subject id of an Identifyable.</summary>
	/// <summary>The kid of a parent subject with kid tag t, or null.</summary>
	internal static unsafe NamedSubject* getKidByTag(ParentSubject* p, KidTag* t)
	{
		for (int i = 0, n = p == null ? 0 : (int)p->kids_.size(); i < n; i++)
		{
			var k = (NamedSubject*)(uint)p->kids_[i];
			if (k != null && k->identifyable_.kid_ == kid(t)) return k;
		}
		return null;
	}
	// Iterator over the kids of a parent subject.
	internal static unsafe void advanceSubjectsIterator(BaseSubjectsItr* it)
	{
		if (it == null) return;
		var p = (ParentSubject*)(uint)it->parent_;
		it->index_++;
		it->current_ = p != null && it->index_ >= 0 && it->index_ < (int)p->kids_.size() ? p->kids_[it->index_] : 0;
	}
	internal static unsafe NamedSubject* getIteratorSubject(BaseSubjectsItr* it) => it == null ? null : (NamedSubject*)(uint)it->current_;
	internal static unsafe int getIdentity(Identifyable* i) => i == null ? 0 : i->id_;
	internal static unsafe int getIdentifyableId(Identifyable* i) => getIdentity(i);
	#endregion

	#region process styles: what a setter stores its getter returns
	/// <summary>The make-horizons style of a process; made with default settings when force_create is set.</summary>
	internal static unsafe MakeHorizonsStyle* getMakeHorizonsStyleEx(ProcessSubject* p, bool force_create) => part<MakeHorizonsStyle>(p, null, force_create);
	internal static unsafe FaultsPropertyProcessStyle* getFaultsPropertyProcessStyleEx(ProcessSubject* p, bool force_create) => part<FaultsPropertyProcessStyle>(p, null, force_create);
	internal static unsafe MakeContactsStyle* getMakeContactsStyleEx(ProcessSubject* p, bool force_create) => part<MakeContactsStyle>(p, null, force_create);
	internal static unsafe MakePropertyStyle* getMakePropertyStyleEx(ProcessSubject* p, bool force_create) => part<MakePropertyStyle>(p, null, force_create);
	internal static unsafe MakeSurfaceStyle* getMakeSurfaceStyleEx(ProcessSubject* p, bool force_create) => part<MakeSurfaceStyle>(p, null, force_create);
	internal static unsafe MakeZonesStyle* getMakeZonesStyleEx(ProcessSubject* p, bool force_create) => part<MakeZonesStyle>(p, null, force_create);
	internal static unsafe ScaleUpLogStyle* getScaleUpLogStyleEx(ProcessSubject* p, bool force_create) => part<ScaleUpLogStyle>(p, null, force_create);
	internal static unsafe WellAdjustStyle* getWellAdjustStyleEx(ProcessSubject* p, bool force_create) => part<WellAdjustStyle>(p, null, force_create);
	/// <summary>The gridding style of a simple gridding process, by its Identifyable part.</summary>
	internal static unsafe Identifyable* getSimpleGriddingStyleEx(ProcessSubject* p, bool force_create) { var st = part<Style>(p, "gridding", force_create); return st == null ? null : &st->identifyable_; }
	internal static unsafe bool isZonesStyleInvalid(MakeZonesStyle* s) => s != null && s->IsInvalid();
	internal static unsafe void setActiveInterval(MakeZonesStyle* s, int interval) => store(s, "active_interval", interval);
	/// <summary>The style the make-horizons style keeps for one segment; made when create is set.</summary>
	internal static unsafe SegmentStyle* getSegmentStyle(MakeHorizonsStyle* s, SegmentSubject* seg, bool create) => seg == null ? null : part<SegmentStyle>(s, "segment" + (long)seg, create);
	internal static unsafe bool useInput(SegmentStyle* s, int input) => stored(s, "input" + input, false);
	internal static unsafe void setUseInput(SegmentStyle* s, int input, bool v) => store(s, "input" + input, v);
	static readonly Dictionary<int, geoEnums.FactorType> factors_ = new Dictionary<int, geoEnums.FactorType>();
	/// <summary>Factor type of an uncertainty (by id): constant until one is set.</summary>
	internal static geoEnums.FactorType getUncertaintyFactorType(int id) { lock (factors_) return factors_.TryGetValue(id, out var f) ? f : geoEnums.FactorType.FT_CONSTANT; }
	internal static void setUncertaintyFactorType(int id, geoEnums.FactorType f) { lock (factors_) factors_[id] = f; }	internal static unsafe bool allowInputOutside(MakeHorizonsStyle* s) => stored(s, "allowInputOutside", false);
	internal static unsafe void allowInputOutside(MakeHorizonsStyle* s, bool v) => store(s, "allowInputOutside", v);
	internal static unsafe bool autoRadius(MakeHorizonsStyle* s) => stored(s, "autoRadius", false);
	internal static unsafe void autoRadius(MakeHorizonsStyle* s, bool v) => store(s, "autoRadius", v);
	internal static unsafe bool doResample(MakeHorizonsStyle* s) => stored(s, "doResample", false);
	internal static unsafe void doResample(MakeHorizonsStyle* s, bool v) => store(s, "doResample", v);
	internal static unsafe bool forceValues(MakeHorizonsStyle* s) => stored(s, "forceValues", false);
	internal static unsafe void forceValues(MakeHorizonsStyle* s, bool v) => store(s, "forceValues", v);
	internal static unsafe bool iconizePoints(MakeHorizonsStyle* s) => stored(s, "iconizePoints", false);
	internal static unsafe void iconizePoints(MakeHorizonsStyle* s, bool v) => store(s, "iconizePoints", v);
	internal static unsafe bool matchByName(MakeHorizonsStyle* s) => stored(s, "matchByName", false);
	internal static unsafe void matchByName(MakeHorizonsStyle* s, bool v) => store(s, "matchByName", v);
	internal static unsafe bool useCollapse(MakeHorizonsStyle* s) => stored(s, "useCollapse", false);
	internal static unsafe void useCollapse(MakeHorizonsStyle* s, bool v) => store(s, "useCollapse", v);
	internal static unsafe bool useLocalMaxDz(MakeHorizonsStyle* s) => stored(s, "useLocalMaxDz", false);
	internal static unsafe void useLocalMaxDz(MakeHorizonsStyle* s, bool v) => store(s, "useLocalMaxDz", v);
	internal static unsafe bool useLockOnResampled(MakeHorizonsStyle* s) => stored(s, "useLockOnResampled", false);
	internal static unsafe void useLockOnResampled(MakeHorizonsStyle* s, bool v) => store(s, "useLockOnResampled", v);
	internal static unsafe bool useLockedRadius(MakeHorizonsStyle* s) => stored(s, "useLockedRadius", false);
	internal static unsafe void useLockedRadius(MakeHorizonsStyle* s, bool v) => store(s, "useLockedRadius", v);
	internal static unsafe bool useMatchLog(MakeHorizonsStyle* s) => stored(s, "useMatchLog", false);
	internal static unsafe void useMatchLog(MakeHorizonsStyle* s, bool v) => store(s, "useMatchLog", v);
	internal static unsafe bool usePreSmoothing(MakeHorizonsStyle* s) => stored(s, "usePreSmoothing", false);
	internal static unsafe void usePreSmoothing(MakeHorizonsStyle* s, bool v) => store(s, "usePreSmoothing", v);
	internal static unsafe double getCollapse(MakeHorizonsStyle* s) => stored(s, "Collapse", default(double));
	internal static unsafe void setCollapse(MakeHorizonsStyle* s, double v) => store(s, "Collapse", v);
	internal static unsafe geoEnums.EulerMethod getGlobalFaults(MakeHorizonsStyle* s) => stored(s, "GlobalFaults", default(geoEnums.EulerMethod));
	internal static unsafe void setGlobalFaults(MakeHorizonsStyle* s, geoEnums.EulerMethod v) => store(s, "GlobalFaults", v);
	internal static unsafe geoEnums.GlobalInterpType getGlobalInterp(MakeHorizonsStyle* s) => stored(s, "GlobalInterp", default(geoEnums.GlobalInterpType));
	internal static unsafe void setGlobalInterp(MakeHorizonsStyle* s, geoEnums.GlobalInterpType v) => store(s, "GlobalInterp", v);
	internal static unsafe int getInterpExponent(MakeHorizonsStyle* s) => stored(s, "InterpExponent", default(int));
	internal static unsafe void setInterpExponent(MakeHorizonsStyle* s, int v) => store(s, "InterpExponent", v);
	internal static unsafe geoEnums.GlobalInterpType getInterpMethod(MakeHorizonsStyle* s) => stored(s, "InterpMethod", default(geoEnums.GlobalInterpType));
	internal static unsafe void setInterpMethod(MakeHorizonsStyle* s, geoEnums.GlobalInterpType v) => store(s, "InterpMethod", v);
	internal static unsafe geoEnums.LocalInterpType getLocalInterp(MakeHorizonsStyle* s) => stored(s, "LocalInterp", default(geoEnums.LocalInterpType));
	internal static unsafe void setLocalInterp(MakeHorizonsStyle* s, geoEnums.LocalInterpType v) => store(s, "LocalInterp", v);
	internal static unsafe double getLocalMaxDz(MakeHorizonsStyle* s) => stored(s, "LocalMaxDz", default(double));
	internal static unsafe void setLocalMaxDz(MakeHorizonsStyle* s, double v) => store(s, "LocalMaxDz", v);
	internal static unsafe int getLockedRadius(MakeHorizonsStyle* s) => stored(s, "LockedRadius", default(int));
	internal static unsafe void setLockedRadius(MakeHorizonsStyle* s, int v) => store(s, "LockedRadius", v);
	internal static unsafe int getNoPreSmoothing(MakeHorizonsStyle* s) => stored(s, "NoPreSmoothing", default(int));
	internal static unsafe void setNoPreSmoothing(MakeHorizonsStyle* s, int v) => store(s, "NoPreSmoothing", v);
	internal static unsafe UncertaintyStyle* getUncertaintyStyle(MakeHorizonsStyle* s) => part<UncertaintyStyle>(s);
	internal static unsafe UncertaintyStyle* getUncertaintyStyleM(MakeHorizonsStyle* s) => part<UncertaintyStyle>(s);
	/// <summary>The style the process keeps for one horizon; made when force_create is set.</summary>
	internal static unsafe HorizonStyle* getHorizonStyleEx(HorizonSubject* h, ProcessSubject* p, bool force_create) => h == null ? null : part<HorizonStyle>(p, "horizon" + (long)h, force_create);
	internal static unsafe int getUncertaintyID(HorizonStyle* s) => stored(s, "uncertainty", 0);
	internal static unsafe UniqueTagVector* getWellTops(HorizonStyle* s) => part<UniqueTagVector>(s);

	// Edit key pillars: default height, extra height (0 to 100), increment.
	internal static unsafe double getDefaultPillarHeight(EditKeyPillarsProcess* p) => stored(p, "default_height", 0.0);
	internal static unsafe void setDefaultPillarHeight(EditKeyPillarsProcess* p, double v) => store(p, "default_height", v);
	internal static unsafe double getExtraPillarHeight(EditKeyPillarsProcess* p) => stored(p, "extra_height", 0.0);
	internal static unsafe void setExtraPillarHeight(EditKeyPillarsProcess* p, double v) => store(p, "extra_height", v);
	internal static unsafe double getKeyPillarIncrement(EditKeyPillarsProcess* p) => stored(p, "increment", 0.0);
	internal static unsafe void setKeyPillarIncrement(EditKeyPillarsProcess* p, double v) => store(p, "increment", v);

	// Edit polygons.
	internal static unsafe EditPolygonsStyle* getEditPolygonsStyle(EditPolygonsProcess* p) => part<EditPolygonsStyle>(p);
	internal static unsafe bool useDeleteCut(EditPolygonsStyle* s) => stored(s, "delete_cut", default(bool));
	internal static unsafe void useDeleteCut(EditPolygonsStyle* s, bool v) => store(s, "delete_cut", v);
	internal static unsafe double getCutAngle(EditPolygonsStyle* s) => stored(s, "cut_angle", default(double));
	internal static unsafe void setCutAngle(EditPolygonsStyle* s, double v) => store(s, "cut_angle", v);
	internal static unsafe double getEqualSpaceInterval(EditPolygonsStyle* s) => stored(s, "equal_space_interval", default(double));
	internal static unsafe void setEqualSpaceInterval(EditPolygonsStyle* s, double v) => store(s, "equal_space_interval", v);
	internal static unsafe double getSmoothTolerance(EditPolygonsStyle* s) => stored(s, "smooth_tolerance", default(double));
	internal static unsafe void setSmoothTolerance(EditPolygonsStyle* s, double v) => store(s, "smooth_tolerance", v);
	internal static unsafe double getInterpolateTolerance(EditPolygonsStyle* s) => stored(s, "interpolate_tolerance", default(double));
	internal static unsafe void setInterpolateTolerance(EditPolygonsStyle* s, double v) => store(s, "interpolate_tolerance", v);
	internal static unsafe double getReduceTolerance(EditPolygonsStyle* s) => stored(s, "reduce_tolerance", default(double));
	internal static unsafe void setReduceTolerance(EditPolygonsStyle* s, double v) => store(s, "reduce_tolerance", v);

	// Scale up properties.
	internal static unsafe void setUsePropertyFilter(ScaleUpPropStyle* s, bool v) => store(s, "filter", v);
	internal static unsafe void setEnsureValueInAllCells(ScaleUpPropStyle* s, bool v) => store(s, "ensure", v);
	internal static unsafe void ggm(ScaleUpPropStyle* s, bool v) => store(s, "downscale", v);
	internal static unsafe void setLayeredSampling(ScaleUpPropStyle* s, bool v) => store(s, "layered_sampling", v);
	internal static unsafe void setSimplifiedAccuracy(ScaleUpPropStyle* s, bool v) => store(s, "simplified", v);
	internal static unsafe void setExactAccuracy(ScaleUpPropStyle* s, bool v) => store(s, "exact", v);
	internal static unsafe void gga(ScaleUpPropStyle* s, bool v) => store(s, "accuracy_a", v);
	internal static unsafe bool ggb(ScaleUpPropStyle* s) => stored(s, "accuracy_b", false);
	internal static unsafe void ggb(ScaleUpPropStyle* s, bool v) => store(s, "accuracy_b", v);
	internal static unsafe void setZoneMappingAlgorithm(ZoneMappingStyle* s, ZoneMappingStyle.ZoneMappingAlgorithm a) { if (s != null) s->algorithm_ = a; }
	internal static unsafe void setCustomedMapping(ZoneMappingStyle* s, bool v) => store(s, "customize", v);
	internal static unsafe IntVector* getTopIndices(ZoneMappingStyle* s) => s == null ? null : s->getUpzoned();
	internal static unsafe IntVector* getBaseZoneMapping(ZoneMappingStyle* s) => s == null ? null : s->getUpscaled();
	internal static unsafe void setStyleMappingDefined(Style* s, bool v) { if (s != null) s->setMappingDefined(v); }

	// Fault property calculations: per tab equal-zones flag and weights by zone and lithology.
	internal static unsafe bool useShaleEqualZones(FaultPropCalcSubject* c) => stored(c, "equal_zones_shale", false);
	internal static unsafe void useShaleEqualZones(FaultPropCalcSubject* c, bool v) => store(c, "equal_zones_shale", v);
	internal static unsafe bool useThicknessEqualZones(FaultPropCalcSubject* c) => stored(c, "equal_zones_thickness", false);
	internal static unsafe bool getUseEqualZones(FaultPropCalcSubject* c) => useThicknessEqualZones(c);
	internal static unsafe void setUseEqualZones(FaultPropCalcSubject* c, bool v) => store(c, "equal_zones_thickness", v);
	internal static unsafe bool usePermEqualZones(FaultPropCalcSubject* c) => stored(c, "equal_zones_perm", false);
	/// <summary>Whether the calculation uses lithologies (the lithology controls apply).</summary>
	internal static unsafe bool usesLithology(FaultPropCalcSubject* c) => stored(c, "uses_lithology", true);
	static unsafe string weight(string tab, KidTag* zone, int lith) => tab + kid(zone) + ":" + lith;
	internal static unsafe float getShaleWeight(FaultPropCalcSubject* c, KidTag* zone, int lith) => stored(c, weight("shale", zone, lith), 0f);
	internal static unsafe float getThicknessWeight(FaultPropCalcSubject* c, KidTag* zone, int lith) => stored(c, weight("thickness", zone, lith), 0f);
	internal static unsafe float getPermWeight(FaultPropCalcSubject* c, KidTag* zone, int lith) => stored(c, weight("perm", zone, lith), 0f);
	internal static unsafe void setShaleWeight(FaultPropCalcSubject* c, KidTag* zone, int lith, float w) => store(c, weight("shale", zone, lith), w);
	internal static unsafe void setThicknessWeight(FaultPropCalcSubject* c, KidTag* zone, int lith, float w) => store(c, weight("thickness", zone, lith), w);
	internal static unsafe void setPermWeight(FaultPropCalcSubject* c, KidTag* zone, int lith, float w) => store(c, weight("perm", zone, lith), w);
	/// <summary>Whether the fault has its own settings (not the defaults).</summary>
	internal static unsafe bool hasOwnSettings(FaultPropertyProcessStyle* s) => s != null && !s->useDefault();
	internal static unsafe KidTag* getShaleLithologyProperty(FaultPropCalcSubject* c) => part<KidTag>(c, "shale_property");
	internal static unsafe void setShaleLithologyProperty(FaultPropCalcSubject* c, KidTag* t) { if (c != null) getShaleLithologyProperty(c)->id_ = kid(t); }
	internal static unsafe KidTag* getThicknessProperty(FaultPropCalcSubject* c) => part<KidTag>(c, "thickness_property");
	internal static unsafe void setThicknessProperty(FaultPropCalcSubject* c, KidTag* t) { if (c != null) getThicknessProperty(c)->id_ = kid(t); }
	#endregion

	#region interpolation styles, facies
	// Handles that hold a style by its Shared part (style + 4).
	internal static unsafe Interpolate3Style* getInterpolate3StyleFromHandle(int h) => owner<Interpolate3Style>(h);
	internal static unsafe Interpolate3Style* getInterpolate3StyleFromHandle(shared.SharedPtr h) => owner<Interpolate3Style>(h.ptr_);
	internal static unsafe Interpolate3Style* toInterpolate3Style(int h) => owner<Interpolate3Style>(h);
	internal static unsafe Interpolate3Style* getInterpolate3Style(int h) => owner<Interpolate3Style>(h);
	internal static unsafe InterpolateStyle* getInterpolateStyle(int h) => owner<InterpolateStyle>(h);
	internal static unsafe InterpolateStyle* getInterpolateStyleFromHandle(int h) => owner<InterpolateStyle>(h);
	internal static unsafe ModelingStyle* toModelingStyle(int h) => owner<ModelingStyle>(h);
	internal static unsafe ModelingStyle* getModelingStyleFromHandle(int h) => owner<ModelingStyle>(h);
	internal static unsafe DirectionalAveragingStyle* getDirectionalAveragingStyle(int h) => owner<DirectionalAveragingStyle>(h);
	internal static unsafe AveragingStyle* getUpscaleAveragingStyle(int h) => owner<AveragingStyle>(h);

	/// <summary>Zones are modelled until locked.</summary>
	internal static unsafe bool doModeling(Interpolate3Style* s) => stored(s, "do_modeling", true);
	internal static unsafe void setDoModeling(Interpolate3Style* s, bool v) => store(s, "do_modeling", v);
	internal static unsafe void setIndependent(Interpolate3Style* s, bool v) => store(s, "independent", v);
	internal static unsafe void setCodeIndex(Interpolate3Style* s, int v) => store(s, "code_index", v);
	internal static unsafe bool hasCokriging(Interpolate3Style* s) => stored(s, "cokriging", false);
	internal static unsafe void setUseCodes(ZoneFaciesDistribStyles* s, bool v) => store(s, "use_codes", v);
	internal static unsafe void setFaciesTag(ZoneFaciesDistribStyles* s, KidTag* t) { if (s != null) s->facies_tag_.id_ = kid(t); }
	internal static unsafe bool followedByNormalScore(DistributionStyle* d) => d != null && d->followed_by_normal_score_;
	internal static unsafe bool followedByLogarithm(InterpolateStyle* s) => stored(s, "logarithmic", false);
	internal static unsafe void setLogarithmic(InterpolateStyle* s, bool v) => store(s, "logarithmic", v);
	internal static unsafe void setIsLogarithmic(InterpolateStyle* s, bool v) => store(s, "logarithmic", v);
	internal static unsafe int getInterpolationMethod(InterpolateStyle* s) => stored(s, "method", 0);
	internal static unsafe bool isNoInterp(InterpolateStyle* s) => stored(s, "no_interp", false);
	internal static unsafe void setUseUpscaledAttribute(DsKriging* k, bool v) { if (k != null) k->use_upscaled_attribute_ = v ? (byte)1 : (byte)0; }
	/// <summary>Whether the seed can be edited (not drawn at random).</summary>
	internal static unsafe bool isSeedEnabled(DsSeed* s) => s != null && s->use_random_ == 0;
	internal static unsafe bool toManagedSeed(DsSeed* s) => isSeedEnabled(s);
	// Cokriging settings of the style.
	internal static unsafe bool isCokrigingAllowed(Interpolate3Style* s) => stored(s, "cokriging_allowed", true);
	internal static unsafe bool fiv(Interpolate3Style* s) => stored(s, "secondary_transformed", false);
	internal static unsafe bool fiw(Interpolate3Style* s) => stored(s, "secondary_used", false);
	internal static unsafe bool isSecondaryY(Interpolate3Style* s) => stored(s, "secondary_is_y", false);
	internal static unsafe bool isCorrCoeffSliderEnabled(Interpolate3Style* s) => stored(s, "corr_coeff_from_data", false);
	internal static unsafe bool hasCorrCoeffSlider(Interpolate3Style* s) => stored(s, "corr_coeff_fixed", false);
	internal static unsafe bool isClientActive(Interpolate3Style* s) => stored(s, "client_active", false);

	/// <summary>Settings of src given to dst (its identity kept).</summary>
	internal static unsafe void copyStyle(Interpolate3Style* dst, Interpolate3Style* src)
	{
		if (dst == null || src == null || dst == src) return;
		dst->method_ = src->method_;
		dst->seed = src->seed;
		dst->seed_param1 = src->seed_param1;
		dst->ids_distribution_style_ = src->ids_distribution_style_;
		dst->kriging_ = src->kriging_;
		dst->zns_facies_distrib_styles_.facies_tag_ = src->zns_facies_distrib_styles_.facies_tag_;
		copyStored(dst, src);
	}
	internal static unsafe void copyInterpolate3Style(Interpolate3Style* dst, Interpolate3Style* src) => copyStyle(dst, src);
	static unsafe void copyStored(void* dst, void* src)
	{
		lock (vals_)
			foreach (var kv in new List<KeyValuePair<(long, string), object>>(vals_))
				if (kv.Key.Item1 == (long)src) vals_[((long)dst, kv.Key.Item2)] = kv.Value;
	}
	internal static unsafe Interpolate3Style* getCodeStyle(Interpolate3Style* zone, int code, bool create) => part<Interpolate3Style>(zone, "code" + code, create);
	internal static unsafe BoolVector* getSelectedCodes(Interpolate3Style* zone, int property, PillarGrid2* grid) => part<BoolVector>(zone, "codes" + property);
	internal static unsafe Interpolate3Style* getStyleAt(Interpolate3Styles* v, int i) => v == null ? null : v->at(i);
	internal static unsafe Interpolate3Style* getInterpolate3StyleAt(Interpolate3Styles* v, int i) => getStyleAt(v, i);
	internal static unsafe int getFaciesCode(Interpolate3Style* s) => stored(s, "facies_code", 0);
	internal static unsafe int getStyleFaciesCode(Interpolate3Style* s) => getFaciesCode(s);
	// Facies styles of a Sisim style: the list of pointers at +924.
	static unsafe Interpolate3Styles* facies(Interpolate3Style* s) => (Interpolate3Styles*)((byte*)s + 924);
	internal static unsafe Interpolate3Style* getFaciesStyleByCode(Interpolate3Style* s, int code, bool create)
	{
		if (s == null) return null;
		for (int i = 0; i < facies(s)->Size(); i++) if (facies(s)->at(i) != null && getFaciesCode(facies(s)->at(i)) == code) return facies(s)->at(i);
		if (!create) return null;
		var f = Engine.alloc<Interpolate3Style>();
		store(f, "facies_code", code);
		facies(s)->push_back(f);
		return f;
	}
	internal static unsafe Interpolate3Style* getFaciesStyle(Interpolate3Style* s, int code, bool create) => getFaciesStyleByCode(s, code, create);
	internal static unsafe void removeStyleByCode(Interpolate3Styles* v, int code)
	{
		for (int i = v == null ? 0 : v->Size() - 1; i >= 0; i--)
			if (v->at(i) != null && getFaciesCode(v->at(i)) == code) verase(v, i, 1, 4);
	}
	// Tgsim facies: 80-byte records at +1736, the code first, the fraction value (DsValue) at +48.
	static unsafe DsTgsimFaciesVector* tgsim(Interpolate3Style* s) => (DsTgsimFaciesVector*)((byte*)s + 1736);
	internal static unsafe int getDiscreteFaciesCode(DsTgsimFacies* f) => f == null ? int.MaxValue : *(int*)f;
	internal static unsafe void setDiscreteFaciesCode(DsTgsimFacies* f, int code) { if (f != null) *(int*)f = code; }
	internal static unsafe DsTgsimFacies* getDiscreteFaciesByCode(Interpolate3Style* s, int code)
	{
		for (int i = 0, n = s == null ? 0 : vcount(tgsim(s), 80); i < n; i++)
			if (*(int*)vat(tgsim(s), (uint)i, 80) == code) return (DsTgsimFacies*)vat(tgsim(s), (uint)i, 80);
		return null;
	}
	/// <summary>The facies record of code, added when the style has none yet.</summary>
	internal static unsafe void getDiscreteStyle(Interpolate3Style* s, int code)
	{
		if (s == null || getDiscreteFaciesByCode(s, code) != null) return;
		vresize(tgsim(s), vcount(tgsim(s), 80) + 1, 80);
		*(int*)vat(tgsim(s), (uint)vcount(tgsim(s), 80) - 1, 80) = code;
	}
	internal static unsafe void removeDiscreteFaciesByCode(DsTgsimFaciesVector* v, int code)
	{
		for (int i = vcount(v, 80) - 1; i >= 0; i--) if (*(int*)vat(v, (uint)i, 80) == code) verase(v, i, 1, 80);
	}
	internal static unsafe bool isFractionFixed(DsTgsimFacies* f) => stored(f, "fraction_fixed", false);
	internal static unsafe DsFraction.FractionType getFractionType(DsTgsimFacies* f) => stored(f, "fraction_type", DsFraction.FractionType.FRACTION_TYPE_NONE);
	internal static unsafe double getDouble(DsValue* v) => v == null ? float.MaxValue : v->value_;
	internal static unsafe bool isFixed(DsFraction* f) => stored(f, "fixed", false);
	internal static unsafe DsFraction.FractionType getType(DsFraction* f) => f == null ? DsFraction.FractionType.FRACTION_TYPE_NONE : f->type_;
	// Statistics of the data: first and second values and counts per facies code.
	internal static unsafe DoubleVector* getFirstValues(DsStatistics* s) => s == null ? null : &s->first_values_;
	internal static unsafe DoubleVector* getSecondValues(DsStatistics* s) => s == null ? null : &s->second_values_;
	internal static unsafe IntVector* getFirstCounts(DsStatistics* s) => part<IntVector>(s, "first_counts");
	internal static unsafe IntVector* getSecondCounts(DsStatistics* s) => part<IntVector>(s, "second_counts");
	internal static unsafe void setFirstValue(DsFraction* f, double v) => store(f, "first_value", v);
	internal static unsafe void setFirstCount(DsFraction* f, int n) => store(f, "first_count", n);
	internal static unsafe void setSecondValue(DsFraction* f, double v) => store(f, "second_value", v);
	internal static unsafe void setSecondCount(DsFraction* f, int n) => store(f, "second_count", n);
	#endregion

	#region statistics, histograms, correlation, trend transformations
	// StatDesc: min, max, sum, sum of squares, count at the offsets Module1.addStatSample writes.
	internal static unsafe double getStatMin(StatDesc* s) => s == null || s->count_ == 0 ? float.MaxValue : s->min_;
	internal static unsafe double getStatMax(StatDesc* s) => s == null || s->count_ == 0 ? float.MaxValue : s->max_;
	internal static unsafe double getMin(StatDesc* s) => getStatMin(s);
	internal static unsafe double getMax(StatDesc* s) => getStatMax(s);
	internal static unsafe double getStatMean(StatDesc* s) => s == null || s->count_ == 0 ? float.MaxValue : s->sum_ / s->count_;
	/// <summary>Standard deviation; sample selects the n - 1 divisor.</summary>
	internal static unsafe double getStatStdDev(StatDesc* s, bool sample)
	{
		int n = s == null ? 0 : s->count_;
		if (n == 0 || (sample && n == 1)) return n == 1 ? 0 : float.MaxValue;
		double var = (s->sum2_ - s->sum_ * s->sum_ / n) / (sample ? n - 1 : n);
		return Math.Sqrt(Math.Max(0, var));
	}
	internal static unsafe int getStatCount(StatDesc* s) => s == null ? 0 : s->count_;
	internal static unsafe int getNoStatValues(StatDesc* s) => getStatCount(s);

	// HistogramDesc: no_histograms_ histograms (one per facies), current_ the one values go to.
	internal static unsafe int getNoHistograms(HistogramDesc* h) => h == null ? 0 : h->no_histograms_;
	internal static unsafe void setCurrentHistogram(HistogramDesc* h, int i) { if (h != null) h->current_ = i; }
	/// <summary>Adds a value to the current histogram.</summary>
	internal static unsafe void addHistogramValue(HistogramDesc* h, float v, bool weighted)
	{
		if (h == null) return;
		double d = v;
		vpush(part<DoubleVector>(h, "values" + h->current_), &d, 8);
		h->values_.push_back(v);
		addStatSample(&h->stat_, v);
	}
	internal static unsafe void clearHistogram(HistogramDesc* h)
	{
		if (h == null) return;
		for (int i = 0; i <= Math.Max(h->no_histograms_, h->current_); i++) { var v = part<DoubleVector>(h, "values" + i, false); if (v != null) vclear(v); }
		vfree(&h->values_);
		vfree(&h->counts_);
		*h = default;
	}
	internal static unsafe void destroyHistogramDesc(HistogramDesc* h) => clearHistogram(h);
	internal static unsafe void releaseHistogramDesc(HistogramDesc* h) => clearHistogram(h);
	internal static unsafe void assignHistogram(HistogramDesc* d, HistogramDesc* s)
	{
		if (d == null || s == null || d == s) return;
		DoubleVector values = d->values_;
		UIntVector counts = d->counts_;
		*d = *s;
		d->values_ = values;
		d->counts_ = counts;
		vassign(&d->values_, &s->values_, 8);
		vassign(&d->counts_, &s->counts_, 4);
		for (int i = 0; i <= Math.Max(s->no_histograms_, s->current_); i++) { var v = part<DoubleVector>(s, "values" + i, false); if (v != null) vassign(part<DoubleVector>(d, "values" + i), v, 8); }
	}
	internal static unsafe void destroyDistribution(DiscreteDistribution* d)
	{
		if (d == null) return;
		clearHistogram(&d->histograms_);
		vfree(&d->codes_);
		vfree(&d->fractions_);
	}

	// CorrelationDesc: the cross-plotted points (x_, y_), their count and regression.
	/// <summary>Statistics of the correlated points (their count).</summary>
	internal static unsafe StatDesc* getCorrelationStat(CorrelationDesc* c) { if (c == null) return null; var s = part<StatDesc>(c); s->count_ = c->count_; return s; }
	internal static unsafe void clearCorrelation(CorrelationDesc* c)
	{
		if (c == null) return;
		vclear(&c->x_);
		vclear(&c->y_);
		c->count_ = 0;
		c->a_ = c->b_ = c->r_ = 0;
		c->min_x_ = c->min_y_ = float.MaxValue;
		c->max_x_ = c->max_y_ = -float.MaxValue;
	}
	internal static unsafe void setCorrelationLogX(CorrelationDesc* c, bool log) => store(c, "log_x", log);
	internal static unsafe void setCorrelationLogY(CorrelationDesc* c, bool log) => store(c, "log_y", log);
	internal static unsafe void destroyCorrelationDesc(CorrelationDesc* c) { if (c == null) return; vfree(&c->x_); vfree(&c->y_); forget(c); }
	static unsafe Window2* empty_;
	/// <summary>An empty window (min above max), to reset limits from.</summary>
	internal static unsafe Window2* getEmptyWindow()
	{
		if (empty_ == null) { empty_ = Engine.alloc<Window2>(); empty_->xmin_ = empty_->ymin_ = float.MaxValue; empty_->xmax_ = empty_->ymax_ = -float.MaxValue; }
		return empty_;
	}
	/// <summary>Frees the plot's shared drawing resources; the stand-in keeps none between plots.</summary>
	internal static void releaseCrossPlotResources() { }

	// Trend transformations, held by pointer (as an int).
	internal static unsafe DT2D3DTrend.Scaling getTrendScaling(DT2D3DTrend* t) => t == null ? DT2D3DTrend.Scaling.NONE : t->scaling_;
	internal static unsafe void setTrendScaling(DT2D3DTrend* t, DT2D3DTrend.Scaling s) { if (t != null) t->scaling_ = s; }
	internal static unsafe double getTrendScaleA(DT2D3DTrend* t) => t == null ? float.MaxValue : t->a_;
	internal static unsafe double getTrendScaleB(DT2D3DTrend* t) => t == null ? float.MaxValue : t->b_;
	internal static unsafe void setTrendScaleA(DT2D3DTrend* t, double a) { if (t != null) t->a_ = a; }
	internal static unsafe void setTrendScaleB(DT2D3DTrend* t, double b) { if (t != null) t->b_ = b; }
	/// <summary>The spline fitted to the trend, when it has one.</summary>
	internal static unsafe Function2* getTrendFunction(DT2D3DTrend* t) => part<Function2>(t, "spline", false);
	/// <summary>Whether the function is drawn as a polyline (not a spline).</summary>
	internal static unsafe bool isLinearFunction(Function2* f) => f != null && f->spline_ == 0;
	internal static unsafe void setTrendActive(int t, bool active) => store((void*)(uint)t, "active", active);
	internal static unsafe void setTrendProperty(int t, UniqueTag* property) { if (t != 0 && property != null) *part<UniqueTag>((void*)(uint)t, "property") = *property; }
	internal static unsafe void setTrendFilterNth(int t, bool v) => store((void*)(uint)t, "filter_nth", v);
	internal static unsafe void setTrendFilterRandom(int t, bool v) => store((void*)(uint)t, "filter_random", v);
	internal static unsafe void setTrendMaxPoints(int t, int n) => store((void*)(uint)t, "max_points", n);
	/// <summary>A new input for the trend: its fitted coefficients are undefined until fitted again.</summary>
	internal static unsafe void resetTrendCoefficients(int t) { if (t != 0) { setTrendScaleA((DT2D3DTrend*)(uint)t, float.MaxValue); setTrendScaleB((DT2D3DTrend*)(uint)t, float.MaxValue); } }
	// Direction of an along-vector trend: X is azimuth 90 and dip 0, Y azimuth 0 and dip 0, Z dip 90.
	static unsafe bool along(int t, double azimuth, double dip) { var d = (DTAlongVector*)(uint)t; return d != null && Math.Abs(d->dip_ - dip) < 1e-9 && (dip == 90 || Math.Abs(((d->azimuth_ % 180) + 180) % 180 - azimuth) < 1e-9); }
	internal static bool isAlongXAxis(int t) => along(t, 90, 0);
	internal static bool isAlongYAxis(int t) => along(t, 0, 0);
	internal static bool isAlongZAxis(int t) => along(t, 0, 90);
	internal static unsafe NamedSubject* getNamedSubject(int h) => owner<NamedSubject>(h);
	/// <summary>The unique tag of a subject.</summary>
	internal static unsafe UniqueTag* getSubjectUniqueTag(NamedSubject* s)
	{
		if (s == null) return null;
		var t = part<UniqueTag>(s);
		t->id_ = s->identifyable_.id_;
		t->kid_ = s->identifyable_.kid_;
		t->name_ = s->identifyable_.name_;
		t->subject_ = (int)s;
		return t;
	}
	internal static unsafe NamedSubject* findSubjectByTag(UniqueTag* t, NamedSubject** found) { var s = t == null ? null : (NamedSubject*)(uint)t->subject_; if (found != null) *found = s; return s; }
	internal static unsafe NamedSubject* findSubjectByTag(UniqueTag* t, int unused) => findSubjectByTag(t, null);
	/// <summary>The null unique tag.</summary>
	internal static unsafe UniqueTag* getNullUniqueTag() => UniqueTag.ntag();
	/// <summary>A new copy of a kid tag.</summary>
	internal static unsafe KidTag* copyKidTag(KidTag* t) { var c = Engine.alloc<KidTag>(); c->id_ = kid(t); return c; }
	#endregion

	#region host state, commands, viewers, plots
	internal static unsafe ProcessSubject* getActiveProcessSubject(int viewer) => UiBase_NS.UiActions.getActiveProcess();
	internal static unsafe ProcessSubject* getActiveViewerProcess(int viewer) => UiBase_NS.UiActions.getActiveProcess();
	internal static unsafe void setViewerEditState(UiViewer* v, editState.EditState s) { if (v != null) v->setEditState(s); }
	internal static unsafe geoEnums.SelectMode getSelectMode(EditPillarProcess* p) => p == null ? default : p->GetSelectMode();
	internal static unsafe int getPillarNoNodes(EditPillarProcess* p) => stored(p, "no_nodes", 0);
	internal static unsafe int getSurfaceNoNodes(MakeSurfaceProcess* p) => stored(p, "no_nodes", 0);
	/// <summary>The z value of the edited surface or process.</summary>
	internal static unsafe double getProcessZvalue(ProcessSubject* p) => stored(p, "z", 0.0);
	internal static unsafe double getSurfaceZvalue(ProcessSubject* p) => getProcessZvalue(p);
	/// <summary>The shift that brings the process to z value v.</summary>
	internal static unsafe double getZvalueShift(ProcessSubject* p, double v) => v - getProcessZvalue(p);
	internal static unsafe bool isUsedByCase(ProcessSubject* p) => stored(p, "used_by_case", false);
	internal static unsafe bool isPhantom(ProcessSubject* p) => stored(p, "phantom", false);
	/// <summary>Whether the surface process writes into an existing folder (no folder choice then).</summary>
	internal static unsafe bool isInExistingFolder(ProcessSubject* p) => stored(p, "in_folder", false);
	internal static unsafe bool processHasVsh(ProcessSubject* p) => stored(p, "has_vsh", false);
	/// <summary>A zone is done once it has been built (its process run).</summary>
	internal static unsafe bool isZoneBuilt(ZoneSubject* z) => stored(z, "done", false);
	/// <summary>The subject's value for facies item i.</summary>
	internal static unsafe double getSubjectFaciesValue(NamedSubject* s, int item) => stored(s, "facies" + item, 0.0);
	internal static unsafe void insertWellSection(WellCorrelationProcess* p, bool update) => store(p, "sections", stored(p, "sections", 0) + 1);
	internal static unsafe MPFaciesPatternStyle* getPatternProcessStyle(MPFaciesPatternProcess* p) => part<MPFaciesPatternStyle>(p);
	internal static unsafe VolCalcReportStyle* getVolCalcReportStyle() => Engine.part<VolCalcReportStyle>(null);
	internal static unsafe geoEnums.BodyShape getBodyShape(FaciesBodyStyle* s) => s == null ? default : (geoEnums.BodyShape)s->shape_;
	/// <summary>Whether the body's channel (0), levee (1) or crevasse (2) is used, as its settings tab keeps the boxes.</summary>
	internal static unsafe bool isBodyPartUsed(FaciesBodyStyle* s, int bodyPart) => getBodyFlag(s, (getBodyShape(s) == geoEnums.BodyShape.AdaptiveChannel ? "FaciesAdaptiveChannelSettingsPart." : "FaciesFluvialSettingsPart.") + new[] { "chk_use_channel_", "chk_use_levee_", "chk_use_crevasse_" }[bodyPart]);
	internal static unsafe bool isImmutable(DanAttrProbability* p) => p != null && p->is_immutable_ != 0;
	/// <summary>The style of one facies code of a zone style; made when create is set.</summary>
	internal static unsafe DanZoneStyle* findStyle(DanZoneStyle* s, int code, bool create) => part<DanZoneStyle>(s, "facies" + code, create);
	internal static unsafe DanZoneStyle* getDanFaciesStyle(DanZoneStyle* s, int code, bool create) => findStyle(s, code, create);
	internal static unsafe DanZoneStyle* getFaciesZoneStyle(DanZoneStyle* s, int code, bool create) => findStyle(s, code, create);
	internal static unsafe double angleValue(Angle* a) => a == null ? float.MaxValue : a->value_;
	// Methods that use a variogram (kriging, Gaussian and indicator simulation) and those that
	// also take a Gaussian transformation (not the indicator ones).
	internal static bool canUseDanVariogram(geoEnums.GlobalInterpType m) { string n = methodName(m); return n.Contains("KRIG") || n.Contains("SIM") || n.Contains("GRF"); }
	internal static bool canUseDanTransform(geoEnums.GlobalInterpType m) { string n = methodName(m); return canUseDanVariogram(m) && !n.Contains("INDICATOR") && !n.Contains("SISIM") && !n.Contains("ISIMULATION"); }
	/// <summary>The first declared name of a method; the facies names declared later are aliases.</summary>
	static string methodName(geoEnums.GlobalInterpType m)
	{
		foreach (var f in typeof(geoEnums.GlobalInterpType).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
			if ((geoEnums.GlobalInterpType)f.GetValue(null) == m) return f.Name;
		return m.ToString();
	}
	/// <summary>Whether kriging interpolation is offered for upscaled logs (a host setting).</summary>
	internal static bool use_kriging_interpolation_ = true;
	internal static bool useKrigingInterpolation() => use_kriging_interpolation_;
	/// <summary>Length unit of the project (the unit lengths are entered in).</summary>
	internal static int length_unit_;
	internal static int getLengthUnit() => length_unit_;
	/// <summary>A length entered in the project's unit, as stored.</summary>
	internal static double toStoredLength(double v) => v;
	internal static unsafe bool hasUpsc(BasePropertySubject* p) => p != null && ((PropertySubject*)p)->getNoLogs(true) > 0;
	internal static unsafe bool getDirtyCrossPlot(CrossPlotSubject* c) => stored(c, "dirty", true);
	internal static unsafe void setDirtyCrossPlot(CrossPlotSubject* c, bool v) => store(c, "dirty", v);
	internal static unsafe int getGotMax(Interpolate3Style* s) => stored(s, "top_zone", 0);
	internal static unsafe int getGotMin(Interpolate3Style* s) => stored(s, "base_zone", 0);
	internal static unsafe int getFaciesU(Interpolate3Style* s) => stored(s, "facies_code", 0);
	/// <summary>Limits of the property's values (in the zones and facies asked for); false without values.</summary>
	internal static unsafe bool getPropertyLimits(PropertySubject* p, int top, int bottom, PropertySubject* facies, int code, double* min, double* max)
	{
		var st = part<StatDesc>(p, "values");
		if (st == null || st->count_ == 0) return false;
		*min = st->min_;
		*max = st->max_;
		return true;
	}
	// Upscaling styles.
	static unsafe bool vequal(void* a, void* b, int es)
	{
		int n = vcount(a, es);
		if (n != vcount(b, es)) return false;
		for (int i = 0; i < n * es; i++) if (((byte*)(uint)vw(a)[0])[i] != ((byte*)(uint)vw(b)[0])[i]) return false;
		return true;
	}
	internal static unsafe bool areGridStylesEqual(PropertyUpscalingStyle* a, PropertyUpscalingStyle* b) =>
		a == b || (a != null && b != null && a->source_grid_ == b->source_grid_ && a->average_tree.method_ == b->average_tree.method_ && a->average_tree.search_distance == b->average_tree.search_distance);
	internal static unsafe bool areStylesEqual(PropertyUpscalingStyle* a, PropertyUpscalingStyle* b) =>
		a == b || (areGridStylesEqual(a, b) && a->mRepresentation == b->mRepresentation && vequal(&a->source.property_ids, &b->source.property_ids, 4) && vequal(&a->target_tags_, &b->target_tags_, 4));
	/// <summary>A usable upscaling: it has a source property.</summary>
	internal static unsafe bool hasSourceProperties(PropertyUpscalingStyle* s) => s != null && s->source.property_ids.size() > 0;
	// Commands of the workflow.
	internal static unsafe UniqueTagVector* getUtilitySubjects(UtilityCmd* c) => c == null ? null : &c->subjects_;
	internal static unsafe UniqueTagVector* getUtilityHeaders(UtilityCmd* c) => c == null ? null : &c->headers_;
	/// <summary>The unique tag of the command's result.</summary>
	internal static unsafe UniqueTag* getCmdTag(BaseCmd* c, BaseCmd** owner) => part<UniqueTag>(c, "result");
	/// <summary>Whether argument i of the command is hidden from the workflow table.</summary>
	internal static unsafe bool isArgHidden(BaseCmd* c, int i) => stored(c, "hidden" + i, false);
	internal static unsafe PillarGridCmd* toPillarGridCmd(BaseCmd* c) => Engine.cast<PillarGridCmd>(c);
	internal static unsafe BaseCmd.Arg.Type argType(PillarGridCmd* c, int i) =>
		c == null || i < 0 || i >= c->base_.no_args_ || c->base_.args_ == 0 ? default : ((BaseCmd.Arg*)(uint)c->base_.args_)[i].type_;
	internal static unsafe Identifyable* toIdentifyable(void* p) => p == null ? null : (Identifyable*)((byte*)p + 4);
	internal static unsafe ParentSubject* toParentSubject(Identifyable* i) => cast<ParentSubject>(i);
	internal static unsafe PillarGridSubject* toPillarGridSubject(Identifyable* i) => cast<PillarGridSubject>(i);
	/// <summary>The object a holder refers to.</summary>
	internal static unsafe void* toRefd(shared.OpenedSubjectPtr* h) => h == null ? null : (void*)(uint)*(int*)h;
	/// <summary>The object as its uniquely referenced (counted) base.</summary>
	internal static unsafe void* toUnique(void* p) => p;
	internal static unsafe void Unique_addRef(void* u) => Engine.addRef(u);
	internal static unsafe void Unique_delRef(void* u) => Engine.release(u);
	internal static unsafe int CmdArray_size(CmdArray* a) => a == null ? 0 : vcount(a, 4);
	internal static unsafe BaseCmd* CmdArray_getCmd(CmdArray* a, int i) => a == null || i < 0 || i >= vcount(a, 4) ? null : (BaseCmd*)(uint)*(int*)vat(a, (uint)i, 4);
	internal static unsafe void BaseCmd_setCalculatorCmd(NamedSubject* s, Identifyable* cmd, bool undoable) => store(s, "calculator", (long)cmd);
	internal static unsafe bool NamedSubject_isEnabled(NamedSubject* s, int flag) => stored(s, "enabled" + flag, false);
	internal static unsafe void NamedSubject_setEnable(NamedSubject* s, int flag, bool on) => store(s, "enabled" + flag, on);
	internal static unsafe NamedSubject* ParentSubject_getKidSubject(ParentSubject* p, KidTag* t) => getKidByTag(p, t);
	/// <summary>The kid of a parent subject with name id, or null.</summary>
	internal static unsafe NamedSubject* ParentSubject_getKid(ParentSubject* p, sbyte* id)
	{
		string want = id == null ? "" : new string(id);
		for (int i = 0, n = p == null ? 0 : (int)p->kids_.size(); i < n; i++)
		{
			var k = (NamedSubject*)(uint)p->kids_[i];
			if (k != null && k->identifyable_.name_ != 0 && new string((sbyte*)(uint)k->identifyable_.name_) == want) return k;
		}
		return null;
	}
	/// <summary>The model subject a unique tag names.</summary>
	internal static unsafe NamedSubject* models_tree_get_model(ModelsTree* models, UniqueTag* t) => models == null ? null : findSubjectByTag(t, null);
	/// <summary>
	/// Closes one subject dialog that was opened from the control for the subject; false when none
	/// is left (the stand-in host opens none from workflow controls).
	/// </summary>
	internal static unsafe bool subjectHasBeenOpenedFromControl(void* subject, native.ViewHolder view) => false;
	// Tgsim geometry canvas.
	internal static unsafe void setHitterTolerance(UiHitter* h, double tolerance) { if (h != null) h->tolerance_x_ = h->tolerance_y_ = tolerance; }
	/// <summary>Whether the hitter's cursor is on point c; the stand-in's UiHitter carries no cursor point, so it never is.</summary>
	internal static unsafe bool isPointHit(UiHitter* h, Vertex2* c) => false;
	internal static unsafe void setLimitPenStyle(UiGraphic* g) { if (g != null) { g->setPen(System.Drawing.Color.Black, 1, System.Drawing.Drawing2D.DashStyle.Dash, 0); g->setNoBrush(); } }
	/// <summary>Draws the limit polygon held at h (the stand-in's polygons hold no points).</summary>
	internal static unsafe void ggm(UiGraphic* g, int h) { }
	/// <summary>Deletes the selected point of a Tgsim facies; false when none was selected.</summary>
	internal static unsafe bool gga(int f) { int i = stored((void*)(uint)f, "selected_point", -1); store((void*)(uint)f, "selected_point", -1); return i >= 0; }
	// Sisim fraction tables of the sizing style.
	/// <summary>The current slice of the sizing style's seed (held by pointer).</summary>
	internal static unsafe int slice_count(int seed) => stored((void*)(uint)seed, "slice", 0);
	internal static unsafe List<double> fractions(DoubleVector* v) { var l = new List<double>(); for (uint i = 0, n = v == null ? 0 : v->size(); i < n; i++) l.Add(*v->at(i)); return l; }
	internal static unsafe List<uint> maps(UIntVector* v) { var l = new List<uint>(); for (int i = 0, n = v == null ? 0 : vcount(v, 4); i < n; i++) l.Add(*(uint*)vat(v, (uint)i, 4)); return l; }
	internal static unsafe List<uint> samples(UIntVector* v) => maps(v);
	// Trend datasets of a multipoint style.
	static unsafe sbyte* nullString_;
	internal static unsafe sbyte* mpilAppGetNullString() => nullString_ != null ? nullString_ : (nullString_ = Engine.str(""));
	internal static unsafe void mpilAppAssignDsTrend2(IntPtr t, sbyte* name) => store((void*)t, "trend", (long)name);
	internal static unsafe void mpilAppSetDsTrendRefFacies2(IntPtr t, sbyte* name) => store((void*)t, "ref_facies", (long)name);
	// Colour tables.
	internal static unsafe int getColorTableSize(ColorTableStyle* c) => c == null ? 0 : (int)c->codes_.size();
	internal static unsafe int getColorTableCode(ColorTableStyle* c, int i) => c == null || i < 0 || i >= getColorTableSize(c) ? int.MaxValue : *c->codes_.at((uint)i);
	internal static unsafe char* getColorTableName(ColorTableStyle* c, int code) => text(stored(c, "name" + code, "Facies " + code));
	// Controls the engine fills.
	internal static void setTrackBarValue(UiBaseControls_NS.UiTrackBar t, int v) => t?.setValue(v);
	/// <summary>Lists the scale-up averaging methods in the combo box (once) and ties the hint to it.</summary>
	internal static void setScaleUpResMethodComponents(UiBaseControls_NS.UiComboBox cb, UiBaseControls_NS.UiHelper hint, bool discrete)
	{
		if (cb == null) return;
		cb.initialize(hint, hint != null);
		if (cb.getNoItems() == 0) foreach (mathEnums.AverageMethod m in Enum.GetValues(typeof(mathEnums.AverageMethod))) cb.addItem(m.ToString(), (int)m);
	}
	/// <summary>Lists the attribute subject in the combo box.</summary>
	internal static unsafe void setSubject(UiBaseControls_NS.UiBitmapComboBox cb, PointsAttrSubject* a)
	{
		if (cb == null) return;
		cb.getList().reset();
		if (a != null) cb.getList().addSubject(new string(name(&a->identifyable_)), null, a, null);
	}
	#endregion

	#region colours
	// The engine's Color record is 24 bytes (the callers allocate it so); taken by any pointer type.
	const int ColorSize = 24;
	/// <summary>Constructs a default (zero) colour in place.</summary>
	internal static unsafe T* ehy<T>(T* c) { for (int i = 0; c != null && i < ColorSize; i++) ((byte*)c)[i] = 0; return c; }
	internal static unsafe bool areColorsEqual(void* a, void* b) { for (int i = 0; i < ColorSize; i++) if ((a == null ? 0 : ((byte*)a)[i]) != (b == null ? 0 : ((byte*)b)[i])) return false; return true; }
	internal static unsafe void copyColor(void* dst, void* src) { for (int i = 0; dst != null && i < ColorSize; i++) ((byte*)dst)[i] = src == null ? (byte)0 : ((byte*)src)[i]; }
	#endregion

	#region bitmaps
	// GDI+ calls on the bitmap handle that Bitmap.GetHbitmap gives under Mono (libgdiplus).
	[DllImport("gdiplus")] static extern int GdipGetImageWidth(IntPtr image, out uint width);
	[DllImport("gdiplus")] static extern int GdipGetImageHeight(IntPtr image, out uint height);
	[DllImport("gdiplus")] static extern int GdipBitmapGetPixel(IntPtr bitmap, int x, int y, out int argb);
	[DllImport("gdiplus")] static extern int GdipBitmapSetPixel(IntPtr bitmap, int x, int y, int argb);
	/// <summary>Replaces one colour (COLORREF) of a bitmap by another; Windows GDI handles are left as they are.</summary>
	internal static unsafe void grzsubbitmap(HBITMAP__* h, uint old_color, uint new_color)
	{
		if (h == null || Environment.OSVersion.Platform == PlatformID.Win32NT) return;
		int from = System.Drawing.ColorTranslator.FromWin32((int)old_color).ToArgb(), to = System.Drawing.ColorTranslator.FromWin32((int)new_color).ToArgb();
		if (GdipGetImageWidth((IntPtr)h, out uint w) != 0 || GdipGetImageHeight((IntPtr)h, out uint ht) != 0) return;
		for (int y = 0; y < ht; y++)
			for (int x = 0; x < w; x++)
				if (GdipBitmapGetPixel((IntPtr)h, x, y, out int c) == 0 && c == from) GdipBitmapSetPixel((IntPtr)h, x, y, to);
	}
	#endregion

	#region names and texts
	internal static unsafe char* getName(NamedSubject* s) => name(s == null ? null : &s->identifyable_);
	static unsafe char* name(Identifyable* i) => text(i == null || i->name_ == 0 ? "" : new string((sbyte*)(uint)i->name_));
	internal static unsafe char* getTypeName(NamedSubject* s) => s == null ? text("") : text(Engine.typeOf(s, out _)?.Name ?? "NamedSubject");
	internal static unsafe char* getTypeName(propEnums.PropertyType t) => text(t.ToString());
	internal static unsafe char* getGeoEnumName(geoEnums.ZoneDivision v) => text(v.ToString());
	internal static unsafe char* getGeoEnumName(geoEnums.HorizonType v) => text(v.ToString());
	internal static unsafe char* getGeoEnumName(geoEnums.Thickness v) => text(v.ToString());
	internal static unsafe char* getConformTypeName(HorizonStyle.ConformType v) => text(v.ToString());
	internal static unsafe char* horizon_type_name(geoEnums.HorizonType v) => text(v.ToString());
	internal static unsafe char* skeleton_limit_name(mathEnums.InputType v) => text(v.ToString());
	internal static unsafe char* getMethodDescription(geoEnums.GlobalInterpType v) => text(v.ToString());
	internal static string forwardGlobalMethodToStr(geoEnums.GlobalInterpType v) => v.ToString();
	#endregion
}
