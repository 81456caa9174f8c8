/*
 * Lets native code hold a workflow list and one of its commands: create allocates a native slot
 * holding a GCHandle to a new WorkflowContext, and refreshLineUI asks the list to refresh that
 * command's row.
 */
namespace g
{
	using System;
	using System.Runtime.InteropServices;
	using USP_NS;

	class WorkflowContext
	{
		public unsafe static void *create(UiWorkFlow ui_workflow,BaseCmd *cmd)
		{
			gcroot *context_root = (gcroot*)Module1.@new(4);
			bool done = false;
			gcroot *result;
			try
			{
				if(context_root != null)
				{
					*(IntPtr*)context_root = GCHandle.ToIntPtr(
						GCHandle.Alloc(new WorkflowContext(ui_workflow,cmd)));
					result = context_root;
				}
				else
					result = null;
				done = true;
			}
			finally
			{
				// If the handle allocation throws, the slot is freed.
				if(!done)
					Module1.delete(context_root);
			}
			return result;
		}


		public unsafe void refreshLineUI()
		{
			ui_workflow_.updateRowWithCmd(cmd_);
		}


		private UiWorkFlow ui_workflow_;
		private unsafe BaseCmd *cmd_;
		private unsafe WorkflowContext(UiWorkFlow ui_workflow,BaseCmd *cmd)
		{
			ui_workflow_ = ui_workflow;
			cmd_ = cmd;
		}
	}
}
