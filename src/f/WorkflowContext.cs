/*
 * Lets native code hold a workflow and command pair. create stores a GCHandle to a new context in
 * a four-byte native block and returns that block, or null if allocation yields zero.
 */
using System;
using System.Runtime.InteropServices;

namespace f
{
	class WorkflowContext
	{
		unsafe USP_NS.UiWorkFlow ui_workflow_;
		unsafe BaseCmd* cmd_;

		unsafe WorkflowContext(USP_NS.UiWorkFlow ui_workflow, BaseCmd* cmd)
		{
			ui_workflow_ = ui_workflow;
			cmd_ = cmd;
		}

		unsafe internal static void* create(USP_NS.UiWorkFlow ui_workflow, BaseCmd *cmd)
		{
			IntPtr result = new IntPtr(Module1.@new(4));
			bool done = false;
			try
			{
				if (result != IntPtr.Zero)
				{
					GCHandle gch = GCHandle.Alloc(new WorkflowContext(ui_workflow, cmd));
					// The handle is written as a 32-bit value into the block's four bytes.
					Marshal.WriteInt32(result, GCHandle.ToIntPtr(gch).ToInt32()); // store gch in the context
					done = true;
					return result.ToPointer();
				}
				else
				{
					done = true;
					return null;
				}
			}
			finally
			{
				// done stays false only when an exception escapes after allocation, so the block
				// is deleted.
				if (!done)
					Module1.delete(result.ToPointer());
			}
		}

		public unsafe void refreshLineUI()
		{
			ui_workflow_.resetCmd(cmd_);
		}
	}
}
