// Stand-in for the native engine functions and objects the command handler classes (*Actions.cs)
// call: the viewer's edit-state setter, the gridding process kind, the z shift of a process and
// the well-tops edit process.
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>Shifts subjects in z (the fault movement follows in the real engine).</summary>
	internal unsafe struct ZShifter
	{
		public int shifts_;
		/// <summary>Moves the subject by dz: its z value (getProcessZvalue) grows by dz.</summary>
		public void shiftWithFaultMovement(Subject* s, double dz, bool undoable)
		{
			if (s == null) return;
			store(s, "z", stored(s, "z", 0.0) + dz);
			shifts_++;
		}
	}
	internal static unsafe ZShifter* getZShifter() => Engine.part<ZShifter>(null, "zshifter");
}

/// <summary>Viewer functions: setEditState sets the viewer's edit state.</summary>
internal static unsafe class viewer_
{
	public static void setEditState(UiViewer* viewer, editState.EditState state) { if (viewer != null) viewer->setEditState(state); }
}

/// <summary>Kinds for Identifyable.di_cast.</summary>
public enum eGridProc { eGriddingProcess_t }

/// <summary>The well-tops edit process a viewer runs: its command template (edit state).</summary>
[StructLayout(LayoutKind.Explicit, Size = 40)]
public unsafe struct WellTopsProcess
{
	[FieldOffset(0)] public int vtable_;
	[FieldOffset(4)] public Identifyable identifyable_;
	[FieldOffset(28)] public int has_been_run_;
	[FieldOffset(32)] public editState.EditState command_template_;
	public void setCommandTemplate(editState.EditState state) => command_template_ = state;
	/// <summary>The process whose well tops are edited: the active process.</summary>
	public static ProcessSubject* getParentProcess() => UiBase_NS.UiActions.getActiveProcess();
	/// <summary>The well-tops subject of the process (made with defaults on first use); null without a process.</summary>
	public static WellTopsSubject* getTopSubject(ProcessSubject* process) => process == null ? null : Engine.part<WellTopsSubject>(process);
}
