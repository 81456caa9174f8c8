// Stand-in for the native engine functions that the workflow editor calls on Module1: the name,
// hint, arguments, nesting and enabled state of a workflow command, copying and running it, the
// workflow generated for a subject, the models tree and the explorer selection. What a command
// keeps that BaseCmd does not lay out is kept per command, as for the other natives.
using System;
using System.Collections.Generic;

internal partial class Module1
{
	internal static unsafe char* getCmdName(BaseCmd* c) => text(stored(c, "name", c == null ? "" : "Command " + c->type_));
	internal static unsafe char* getCmdHint(BaseCmd* c) => text(stored(c, "hint", ""));
	internal static unsafe int getNoArgs(BaseCmd* c) => c == null ? 0 : c->no_args_;
	internal static unsafe char* getArgName(BaseCmd* c, int i) => text(stored(c, "arg_name" + i, "Argument " + (i + 1)));
	internal static unsafe bool isArgBool(BaseCmd* c, int i) => stored(c, "arg_bool" + i, false);
	/// <summary>Subject arguments are picked by drop; a pillar grid argument is one.</summary>
	internal static unsafe bool isArgSubject(BaseCmd* c, int i) => getArgType(c, i) == (int)BaseCmd.Arg.Type.PILLAR_GRID || stored(c, "arg_subject" + i, false);
	internal static unsafe bool getArgBool(BaseCmd* c, int i) => stored(c, "value" + i, false);
	internal static unsafe void setArgBool(BaseCmd* c, int i, bool v) => store(c, "value" + i, v);
	internal static unsafe char* getArgString(BaseCmd* c, int i) => text(stored(c, "text" + i, ""));
	internal static unsafe void setArgString(BaseCmd* c, int i, string v) => store(c, "text" + i, v ?? "");
	internal static unsafe KidTag* getArgKidTag(BaseCmd* c, int i) => part<KidTag>(c, "kid" + i);
	/// <summary>The kind of argument i (its Arg type); 0 outside the arguments.</summary>
	internal static unsafe int getArgType(BaseCmd* c, int i) =>
		c == null || i < 0 || i >= c->no_args_ || c->args_ == 0 ? 0 : (int)((BaseCmd.Arg*)(uint)c->args_)[i].type_;
	internal static unsafe bool hiddenArgAt(BaseCmd* c, int i) => isArgHidden(c, i);
	/// <summary>How the command changes the indentation of the rows below it: +1 opens a block, -1 closes one.</summary>
	internal static unsafe int getCmdNesting(BaseCmd* c) => stored(c, "nesting", 0);
	internal static unsafe bool isCmdEnable(BaseCmd* c) => stored(c, "enabled", true);
	internal static unsafe void setCmdEnable(BaseCmd* c, bool on) => store(c, "enabled", on);

	/// <summary>A new command with the same type, arguments and kept values.</summary>
	internal static unsafe BaseCmd* copyCmd(BaseCmd* c)
	{
		if (c == null) return null;
		UtilityCmd* utility = toUtilityCmd(c);
		bool grid_cmd = Engine.typeOf(c, out _) == typeof(PillarGridCmd);
		BaseCmd* copy = utility != null ? &Engine.alloc<UtilityCmd>()->base_ : grid_cmd ? &Engine.alloc<PillarGridCmd>()->base_ : Engine.alloc<BaseCmd>();
		if (grid_cmd) *(PillarGridCmd*)copy = *(PillarGridCmd*)c; else *copy = *c;
		if (utility != null)
		{
			// A utility command's subject and header lists are copied, not shared.
			UtilityCmd* to = (UtilityCmd*)copy;
			to->subjects_ = default; to->headers_ = default;
			for (uint i = 0; i < utility->subjects_.size(); i++) to->subjects_.push_back(utility->subjects_.at(i));
			for (uint i = 0; i < utility->headers_.size(); i++) to->headers_.push_back(utility->headers_.at(i));
		}
		if (c->args_ != 0 && c->no_args_ > 0)
		{
			BaseCmd.Arg* args = (BaseCmd.Arg*)Engine.alloc((uint)(c->no_args_ * sizeof(BaseCmd.Arg)));
			for (int i = 0; i < c->no_args_; i++) args[i] = ((BaseCmd.Arg*)(uint)c->args_)[i];
			copy->args_ = (int)args;
		}
		lock (vals_)
			foreach (var k in new List<(long, string)>(vals_.Keys))
				if (k.Item1 == (long)c) vals_[((long)copy, k.Item2)] = vals_[k];
		return copy;
	}

	/// <summary>dynamic_cast of a workflow command to a utility command (one with a variables list); null for another kind.</summary>
	internal static unsafe UtilityCmd* toUtilityCmd(BaseCmd* c) => Engine.typeOf(c, out _) == typeof(UtilityCmd) ? (UtilityCmd*)c : null;

	/// <summary>Runs the command (with test_only it is only checked) and marks it so; false when it is marked as failing.</summary>
	internal static unsafe bool runCmd(BaseCmd* c, bool test_only)
	{
		store(c, test_only ? "tested" : "run", true);
		return stored(c, "ok", true);
	}

	/// <summary>The workflow kept for the subject; null when it has none.</summary>
	internal static unsafe CmdArray* generateWorkflow(NamedSubject* s) => part<CmdArray>(s, "workflow", false);

	static unsafe ModelsTree* models_;
	internal static unsafe ModelsTree* get_pillar_grid_models() => models_ != null ? models_ : (models_ = vnew<ModelsTree>());
	/// <summary>The stand-in keeps no lock object for the workflow, so there is nothing to close.</summary>
	internal static void close_thread_safety_object() { }
	internal static unsafe int getNoSelectedSubjects() => UiBaseControls_NS.UiDropSite.selection_ != null ? 1 : 0;
}
