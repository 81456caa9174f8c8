// Stand-in for the native side of the host's viewers, plots and workflow commands: structs the
// code reaches through pointers (viewer, graphic context, hit tester, axes, commands, MFC types).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

/// <summary>A 3D/2D viewer: its edit state, the process it shows and whether it is 3D.</summary>
public unsafe struct UiViewer
{
	public int edit_state_, active_edit_state_, process_;
	public int is_3d_;
	public void setEditState(int state) => edit_state_ = state;
	public void setEditState(editState.EditState state) => edit_state_ = (int)state;
	public void SetActiveEditState(int state) => active_edit_state_ = edit_state_ = state;
	public void SetActiveEditState(editState.EditState state) => SetActiveEditState((int)state);
	public void setProcess(ProcessSubject* process) => process_ = (int)process;
}

/// <summary>
/// Drawing context handed to plot callbacks: pen and brush state, and the System.Drawing surface
/// it draws on once attached (world coordinates through the surface's transform).
/// </summary>
public unsafe struct UiGraphic
{
	public int pen_argb_, pen_width_, pen_style_, pen_max_, no_brush_, brush_argb_;
	static readonly Dictionary<IntPtr, Graphics> surfaces_ = new Dictionary<IntPtr, Graphics>();

	public static void attach(UiGraphic* g, Graphics surface) { lock (surfaces_) surfaces_[(IntPtr)g] = surface; }
	public static void detach(UiGraphic* g) { lock (surfaces_) surfaces_.Remove((IntPtr)g); }
	Graphics surface() { fixed (UiGraphic* g = &this) lock (surfaces_) return surfaces_.TryGetValue((IntPtr)g, out var s) ? s : null; }

	public void setPen(Color color, int width, DashStyle style, int max)
	{
		pen_argb_ = color.ToArgb(); pen_width_ = width; pen_style_ = (int)style; pen_max_ = max;
	}
	public void setNoBrush() => no_brush_ = 1;
	public void setBrush(Color color) { brush_argb_ = color.ToArgb(); no_brush_ = 0; }

	/// <summary>
	/// Draws the values as a polyline: with xy false point i is (x0 + i*dx, v[i]), with xy true the
	/// vector holds x,y pairs.
	/// </summary>
	public void drawLines(DoubleVector* values, bool xy_pairs, int axis, double dx, double x0)
	{
		var g = surface();
		if (g == null || values == null) return;
		uint n = values->size();
		var pts = new List<PointF>();
		if (xy_pairs && axis != 0)
			for (uint i = 0; i + 1 < n; i += 2) pts.Add(new PointF((float)*values->at(i), (float)*values->at(i + 1)));
		else
			for (uint i = 0; i < n; i++) pts.Add(new PointF((float)(x0 + i * dx), (float)*values->at(i)));
		if (pts.Count < 2) return;
		using (var pen = new Pen(Color.FromArgb(pen_argb_), Math.Max(1, pen_width_)) { DashStyle = (DashStyle)pen_style_ })
			g.DrawLines(pen, pts.ToArray());
	}
}

/// <summary>Hit tester: a point hits a curve within tolerance_x_/tolerance_y_ (world units).</summary>
public unsafe struct UiHitter
{
	public double tolerance_x_, tolerance_y_;
	public int hit_index_;
	public bool hit(Function2* f, Vertex2* p, bool plot_hit)
	{
		hit_index_ = -1;
		if (f == null || p == null) return false;
		double tx = tolerance_x_ > 0 ? tolerance_x_ : 1e-6, ty = tolerance_y_ > 0 ? tolerance_y_ : 1e-6;
		uint n = f->size();
		for (uint i = 0; i < n; i++)
		{
			Vertex2* a = f->op_Subscript(i);
			if (Math.Abs(a->x - p->x) <= tx && Math.Abs(a->y - p->y) <= ty) { hit_index_ = (int)i; return true; }
			if (plot_hit || i + 1 == n) continue;
			Vertex2* b = f->op_Subscript(i + 1);
			// Distance to the segment, measured in tolerance units.
			double ax = a->x / tx, ay = a->y / ty, bx = b->x / tx, by = b->y / ty, px = p->x / tx, py = p->y / ty;
			double len = (bx - ax) * (bx - ax) + (by - ay) * (by - ay);
			double t = len == 0 ? 0 : Math.Max(0, Math.Min(1, ((px - ax) * (bx - ax) + (py - ay) * (by - ay)) / len));
			double dx = ax + t * (bx - ax) - px, dy = ay + t * (by - ay) - py;
			if (dx * dx + dy * dy <= 1) { hit_index_ = (int)i; return true; }
		}
		return false;
	}
}

/// <summary>Axis of a plot.</summary>
public struct UiAxis { public double min_, max_, tick_; public int type_, no_ticks_; public byte log_, visible_; }

/// <summary>Signal device through which the gridding page hears of process changes.</summary>
public struct UiGriddingSignalDevice { public int vtable_, page_, signals_; public byte grid_shown_, fault_model_shown_, grid_exists_; public double min_spacing_; public int process_; }

/// <summary>MFC types passed through by pointer.</summary>
public struct CDC { public int hdc_; }
public struct HBITMAP__ { public int unused; }
public struct CCriticalSection { public int lock_count_, owner_; }

/// <summary>Workflow commands.</summary>
public struct BaseCmd
{
	public int vtable_, type_, no_args_, args_;
	public struct Arg
	{
		public enum Type { PILLAR_GRID }
		public Type type_;
		public int value_;
	}
}
public struct UtilityCmd { public BaseCmd base_; public UniqueTagVector subjects_, headers_; }
public struct PillarGridCmd { public BaseCmd base_; public int grid_; }
public struct CmdArray { public int _Proxy, _First, _Last, _End; }
public struct ModelsTree { public int root_, count_; }
/// <summary>A viewer's view.</summary>
public struct View { public int vtable_, viewer_; }
