// Stand-in for the native engine functions that the data analysis, uncertainty, workflow and
// facies code dialogs call on Module1: the colour of a facies code, the data analysis kept on a
// property, the project's workflow and processes as commands, and the settings of an uncertainty
// study. What a setter stores its getter returns.
using System;

internal partial class Module1
{
	/// <summary>The colour (COLORREF) of entry i of a colour table; 0 outside it.</summary>
	internal static unsafe uint getColorTableColor(ColorTableStyle* c, int i) => c == null || i < 0 || i >= (int)c->colors_.size() ? 0u : *c->colors_.at((uint)i);
}

internal partial class Module1
{
	static unsafe CmdArray* workflow_;
	/// <summary>The project's workflow (its commands), empty at first.</summary>
	internal static unsafe CmdArray* getWorkflow() => workflow_ != null ? workflow_ : (workflow_ = vnew<CmdArray>());
	internal static unsafe char* getWorkflowName(CmdArray* w) => text(stored(w, "name", ""));
	internal static unsafe void setWorkflowName(CmdArray* w, string v) => store(w, "name", v ?? "");
	internal static unsafe char* getWorkflowAuthor(CmdArray* w) => text(stored(w, "author", ""));
	internal static unsafe void setWorkflowAuthor(CmdArray* w, string v) => store(w, "author", v ?? "");
	internal static unsafe char* getWorkflowComments(CmdArray* w) => text(stored(w, "comments", ""));
	internal static unsafe void setWorkflowComments(CmdArray* w, string v) => store(w, "comments", v ?? "");
	internal static unsafe void CmdArray_clear(CmdArray* a) { if (a != null) vclear(a); }
	internal static unsafe void CmdArray_add(CmdArray* a, BaseCmd* c) { if (a != null) { int p = (int)c; vpush(a, &p, 4); } }
}

internal partial class Module1
{
	static unsafe CmdArray* processes_;
	/// <summary>The project's processes as workflow commands, one each; the host's project adds them.</summary>
	internal static unsafe CmdArray* getProcessCmds() => processes_ != null ? processes_ : (processes_ = vnew<CmdArray>());
	/// <summary>A new uncertainty study style with default settings.</summary>
	internal static unsafe UncertaintyStudyStyle* createUncertaintyStudyStyle() => Engine.alloc<UncertaintyStudyStyle>();
}
