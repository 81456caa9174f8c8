/*
 * Routes surface editing commands to the active viewer or the active process, and refreshes two
 * input controls when a surface process becomes the active subject. Brush-style tools go through
 * selectEditState, which changes the viewer's edit state only while the active process is an
 * edit-surface process. The other handlers forward their own command id to the inherited
 * makeProcessOperation. Activating a make-surface process writes its node count and Z value into
 * the NO_NODES and ZVALUE controls, so those controls show that process's values.
 */
using System;
using UiBase_NS;

namespace USP_NS
{
	internal class EditSurfaceActions : UiActions
	{
		/// <summary>
		/// These typed readers and writers for the node count and Z value controls all go through
		/// base-class callbacks keyed by command id.
		/// </summary>
		private int getNoNodes()
		{
			return getIntCB(cmdID.ID_EDITSURFACE_NO_NODES);
		}

		private double getZvalue()
		{
			return getDoubleCB(cmdID.ID_EDITSURFACE_ZVALUE);
		}

		/// <summary>
		/// Reads a double from the control with the raw id 33856, which is separate from the ZVALUE
		/// control.
		/// </summary>
		private double getZvalueInc()
		{
			return getDoubleCB(33856);
		}

		private void setNoNodes(int value)
		{
			setValueCB(cmdID.ID_EDITSURFACE_NO_NODES, value);
		}

		private void setZvalue(double value)
		{
			setValueCB(cmdID.ID_EDITSURFACE_ZVALUE, value);
		}

		/// <summary>
		/// Switches the active viewer to the mapped edit state only when there is an active viewer,
		/// the active process is an edit-surface process and the id is one of the six listed;
		/// otherwise the call does nothing.
		/// </summary>
		private unsafe void selectEditState(int command_id)
		{
			UiViewer* activeViewer = (UiViewer*)getActiveViewer();
			if (activeViewer != null)
			{
				ProcessSubject* activeProcessSubject = Module1.getActiveProcessSubject(0);
				// The active process is passed as its Identifyable view, 4 bytes past the pointer,
				// or as 0 when no process is active, so a missing process is passed as null rather
				// than as the address 4.
				if (Module1.getEditSurfaceProcess((Identifyable*)((activeProcessSubject != null) ? ((nint)activeProcessSubject + 4) : 0)) != null)
				{
					switch (command_id)
					{
						case cmdID.ID_EDITSURFACE_SMOOTH_SURROUND:
						case cmdID.ID_EDITSURFACE_SMOOTH_PEAK:
						case cmdID.ID_EDITSURFACE_PENCIL:
						case cmdID.ID_EDITSURFACE_PLUS:
						case cmdID.ID_EDITSURFACE_MINUS:
						case cmdID.ID_EDITSURFACE_VALUE_ASSIGN:
							Module1.setViewerEditState(activeViewer, uiSubjectKit.getEditState(command_id));
							break;
					}
				}
			}
		}

		/// <summary>
		/// Ordering key reported to the base class: 400 here, and 4200 in EditFaultModelActions.
		/// </summary>
		public override int getOrderNumber()
		{
			return 400;
		}

		/// <summary>
		/// Copies the node count and Z value from a make-surface process into their controls; any
		/// other activated subject leaves both controls as they were.
		/// </summary>
		[UiContextSubjectActivate]
		public unsafe void onContextSubjectActivate(object sender, UiSubjectActivateArgs e)
		{
			NamedSubject* subject = (NamedSubject*)e.getSubject();
			MakeSurfaceProcess* pProcess = Module1.toMakeSurfaceProcess((Identifyable*)((subject != null) ? ((nint)subject + 4) : 0));
			if (pProcess != null)
			{
				setNoNodes(Module1.getSurfaceNoNodes(pProcess));
				// The Z value query takes the process as ProcessSubject*, while the node count
				// query takes MakeSurfaceProcess* directly.
				setZvalue(Module1.getSurfaceZvalue((ProcessSubject*)pProcess));
			}
		}

		/// <summary>
		/// Refresh and the settings controls below run as process operations under their own id;
		/// only the six tools listed in selectEditState change the viewer state.
		/// </summary>
		[UiCommandHandler(cmdID.ID_EDITSURFACE_REFRESH)]
		public void onSurfaceRefresh(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITSURFACE_REFRESH);
		}

		[UiCommandHandler(cmdID.ID_EDITSURFACE_SMOOTH_SURROUND)]
		public void onSurfaceSmoothSurround(object sender, EventArgs e)
		{
			selectEditState(cmdID.ID_EDITSURFACE_SMOOTH_SURROUND);
		}

		[UiCommandHandler(cmdID.ID_EDITSURFACE_SMOOTH_PEAK)]
		public void onSurfaceSmoothPeak(object sender, EventArgs e)
		{
			selectEditState(cmdID.ID_EDITSURFACE_SMOOTH_PEAK);
		}

		[UiCommandHandler(cmdID.ID_EDITSURFACE_PENCIL)]
		public void onSurfacePencil(object sender, EventArgs e)
		{
			selectEditState(cmdID.ID_EDITSURFACE_PENCIL);
		}

		[UiCommandHandler(cmdID.ID_EDITSURFACE_VALUE_ASSIGN)]
		public void onSurfaceValueAssign(object sender, EventArgs e)
		{
			selectEditState(cmdID.ID_EDITSURFACE_VALUE_ASSIGN);
		}

		[UiCommandHandler(cmdID.ID_EDITSURFACE_PLUS)]
		public void onSurfaceValuePlus(object sender, EventArgs e)
		{
			selectEditState(cmdID.ID_EDITSURFACE_PLUS);
		}

		[UiCommandHandler(cmdID.ID_EDITSURFACE_MINUS)]
		public void onSurfaceValueMinus(object sender, EventArgs e)
		{
			selectEditState(cmdID.ID_EDITSURFACE_MINUS);
		}

		[UiCommandHandler(cmdID.ID_EDITSURFACE_USE_NO_NODES)]
		public void onSurfaceUseNoNodes(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITSURFACE_USE_NO_NODES);
		}

		[UiCommandHandler(cmdID.ID_EDITSURFACE_NO_NODES)]
		public void onSurfaceNoNodes(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITSURFACE_NO_NODES);
		}

		[UiCommandHandler(cmdID.ID_EDITSURFACE_NO_NODES_PLUS)]
		public void onSurfaceNoNodesPlus(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITSURFACE_NO_NODES_PLUS);
		}

		[UiCommandHandler(cmdID.ID_EDITSURFACE_NO_NODES_MINUS)]
		public void onSurfaceNoNodesMinus(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITSURFACE_NO_NODES_MINUS);
		}

		[UiCommandHandler(cmdID.ID_EDITSURFACE_SMOOTH_FULL_TENSION)]
		public void onSurfaceUseFullTension(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITSURFACE_SMOOTH_FULL_TENSION);
		}

		[UiCommandHandler(cmdID.ID_EDITSURFACE_SMOOTH_MINIMUM_CURVE)]
		public void onSurfaceUseMinCurv(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITSURFACE_SMOOTH_MINIMUM_CURVE);
		}

		[UiCommandHandler(cmdID.ID_EDITSURFACE_CONSTANT)]
		public void onSurfaceUseConstant(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITSURFACE_CONSTANT);
		}

		[UiCommandHandler(cmdID.ID_EDITSURFACE_LINEAR)]
		public void onSurfaceUseLinear(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITSURFACE_LINEAR);
		}

		[UiCommandHandler(cmdID.ID_EDITSURFACE_SMOOTH)]
		public void onSurfaceUseSmooth(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITSURFACE_SMOOTH);
		}

		[UiCommandHandler(cmdID.ID_EDITSURFACE_ZVALUE)]
		public void onSurfaceZvalue(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITSURFACE_ZVALUE);
		}

		/// <summary>
		/// The increment buttons are also sent as process operations under their own ids rather
		/// than changing the Z value control here.
		/// </summary>
		[UiCommandHandler(cmdID.ID_EDITSURFACE_INC_MINUS)]
		public void onSurfaceIncMinus(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITSURFACE_INC_MINUS);
		}

		[UiCommandHandler(cmdID.ID_EDITSURFACE_INC_PLUS)]
		public void onSurfaceIncPlus(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITSURFACE_INC_PLUS);
		}
	}
}
