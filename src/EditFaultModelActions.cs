/*
 * Routes fault-model edit commands from the UI to the active viewer or the active process, and
 * keeps two UI values in step with the context. Handlers fall into three groups. Picking tools go
 * through selectEditState, which switches the active viewer's edit state. DRAW_FROM_SELECTED is
 * passed to the abstract onConvertToFault that a subclass supplies. The remaining ids go to the
 * inherited makeProcessOperation with the id they are registered for. The context handlers read
 * the active subject or process: activation copies the pillar node count into the NO_NODES
 * control, and a state change sets a toolbar flag from the process select mode.
 */
using System;
using UiBase_NS;

namespace USP_NS
{
	/// <summary>
	/// The class is abstract because a subclass supplies the conversion of the selection to a
	/// fault; the other commands are handled here through base-class callbacks.
	/// </summary>
	internal abstract class EditFaultModelActions : UiActions
	{
		/// <summary>
		/// Called for ID_EDITFAULTMODEL_DRAW_FROM_SELECTED instead of a process operation, so each
		/// concrete subclass decides how that conversion runs.
		/// </summary>
		protected abstract void onConvertToFault();
		/// <summary>
		/// Reads the NO_NODES control's current integer through the base-class getter; this
		/// accessor and the setter below use the same command id.
		/// </summary>
		private int getNoNodes()
		{
			return getIntCB(cmdID.ID_EDITFAULTMODEL_NO_NODES);
		}

		/// <summary>
		/// Pushes a node count into the NO_NODES control; onContextSubjectActivate calls it so the
		/// control shows the count of the pillar process just activated.
		/// </summary>
		private void setNoNodes(int value)
		{
			setValueCB(cmdID.ID_EDITFAULTMODEL_NO_NODES, value);
		}

		/// <summary>
		/// Puts the active viewer into the edit state that uiSubjectKit maps for a command id.
		/// Nothing happens when there is no active viewer or when the id is not one of the listed
		/// cases, so a new picking tool needs both a handler and a case here.
		/// </summary>
		private unsafe void selectEditState(int command_id)
		{
			UiViewer* activeViewer = (UiViewer*)getActiveViewer();
			if (activeViewer != null)
			{
				switch (command_id)
				{
					case cmdID.ID_EDITFAULTMODEL_SELECT_SURF_NODE:
					case cmdID.ID_EDITFAULTMODEL_NEW_PILLAR:
					case cmdID.ID_EDITFAULTMODEL_NEW_PILLARA:
					case cmdID.ID_EDITFAULTMODEL_NEW_PILLARB:
					// The raw ids 33357 and 33358 are the same values their handlers below pass,
					// so they must stay in step with those handlers' attributes.
					case 33357:
					case 33358:
						// The edit state is looked up per id, so each case gets its own state even
						// though all the cases share this call.
						Module1.setViewerEditState(activeViewer, uiSubjectKit.getEditState(command_id));
						break;
				}
			}
		}

		/// <summary>
		/// Fixed ordering key returned to the base class; this class reports 4200, and
		/// EditSurfaceActions reports 400.
		/// </summary>
		public override int getOrderNumber()
		{
			return 4200;
		}

		/// <summary>
		/// When the activated subject is an edit-key-pillars process, copies its pillar node count
		/// into the NO_NODES control; any other subject leaves the control unchanged.
		/// </summary>
		[UiContextSubjectActivate]
		public unsafe void onContextSubjectActivate(object sender, UiSubjectActivateArgs e)
		{
			NamedSubject* subject = (NamedSubject*)e.getSubject();
			// The converter gets the address 4 bytes past the subject as its Identifyable view, or
			// 0 for a null subject, so a missing subject is passed as null rather than as the
			// address 4.
			EditKeyPillarsProcess* editProcess = Module1.toEditKeyPillarsProcess((Identifyable*)((subject != null) ? ((nint)subject + 4) : 0));
			if (editProcess != null)
			{
				// The EditKeyPillarsProcess pointer is cast to EditPillarProcess* for the count
				// query, the same cast used for getSelectMode below.
				setNoNodes(Module1.getPillarNoNodes((EditPillarProcess*)editProcess));
			}
		}

		/// <summary>
		/// Recomputes a toolbar flag on every context state change, so buttons tied to that flag
		/// follow the active process.
		/// </summary>
		[UiContextStateChanged]
		public unsafe void onContextStateChanged(object sender, EventArgs e)
		{
			ProcessSubject* activeProcessSubject = Module1.getActiveProcessSubject(0);
			// Unlike the activation handler, this applies asEditKeyPillarsProcess to the active
			// process subject rather than toEditKeyPillarsProcess to the event's subject; the same
			// 4-byte offset and null guard apply.
			EditKeyPillarsProcess* editKeyPillarsProcess = Module1.asEditKeyPillarsProcess((Identifyable*)((activeProcessSubject != null) ? ((nint)activeProcessSubject + 4) : 0));
			// The flag is true only when the active process is an edit-key-pillars process and its
			// select mode is SelectHorizonNode; a null process, or any other mode, clears it.
			setToolbarFlag("EditKeyPillarsProcessInSelectHorizonNode", ((editKeyPillarsProcess != null) && (Module1.getSelectMode((EditPillarProcess*)editKeyPillarsProcess) == geoEnums.SelectMode.SelectHorizonNode)) ? true : false);
		}

		/// <summary>
		/// This command does not go through makeProcessOperation; the subclass's onConvertToFault
		/// decides what happens.
		/// </summary>
		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_DRAW_FROM_SELECTED)]
		public void onPillarNewFromSelected(object sender, EventArgs e)
		{
			onConvertToFault();
		}

		/// <summary>
		/// Picking tools such as this one change the viewer's edit state instead of running a
		/// process operation, and they do nothing without an active viewer.
		/// </summary>
		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_NEW_PILLAR)]
		public void onPillarNewPillar(object sender, EventArgs e)
		{
			selectEditState(cmdID.ID_EDITFAULTMODEL_NEW_PILLAR);
		}

		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_NEW_PILLARA)]
		public void onPillarNewPillar1(object sender, EventArgs e)
		{
			selectEditState(cmdID.ID_EDITFAULTMODEL_NEW_PILLARA);
		}

		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_NEW_PILLARB)]
		public void onPillarNewPillar2(object sender, EventArgs e)
		{
			selectEditState(cmdID.ID_EDITFAULTMODEL_NEW_PILLARB);
		}

		[UiCommandHandler(33357)]
		public void onPillarSnap(object sender, EventArgs e)
		{
			selectEditState(33357);
		}

		[UiCommandHandler(33358)]
		public void onPillarSnapSelected(object sender, EventArgs e)
		{
			selectEditState(33358);
		}

		/// <summary>
		/// From here on, most handlers forward their own command id to the inherited
		/// makeProcessOperation unchanged, so the id in the attribute and the argument must match.
		/// </summary>
		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_NEW_MIN)]
		public void onPillarNewMin(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITFAULTMODEL_NEW_MIN);
		}

		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_NEW_MED)]
		public void onPillarNewMed(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITFAULTMODEL_NEW_MED);
		}

		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_NEW_MAX)]
		public void onPillarNewMax(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITFAULTMODEL_NEW_MAX);
		}

		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_NEW_BETWEEN)]
		public void onPillarNewBetween(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITFAULTMODEL_NEW_BETWEEN);
		}

		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_NEW_END)]
		public void onPillarNewEnd(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITFAULTMODEL_NEW_END);
		}

		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_NEW_BRANCH_FAULT)]
		public void onPillarNewBranchFault(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITFAULTMODEL_NEW_BRANCH_FAULT);
		}

		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_NEW_CROSS_FAULT)]
		public void onPillarNewCrossFault(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITFAULTMODEL_NEW_CROSS_FAULT);
		}

		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_TRUNCATE_TOP)]
		public void onPillarTruncateTop(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITFAULTMODEL_TRUNCATE_TOP);
		}

		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_TRUNCATE_BOTTOM)]
		public void onPillarTruncateBottom(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITFAULTMODEL_TRUNCATE_BOTTOM);
		}

		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_TRUNCATE_REMOVE)]
		public void onPillarTruncateRemove(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITFAULTMODEL_TRUNCATE_REMOVE);
		}

		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_DISCONNECT)]
		public void onPillarDisconnect(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITFAULTMODEL_DISCONNECT);
		}

		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_DRAW_FROM_POLYGONS)]
		public void onPillarNewFromSelectedPolygons(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITFAULTMODEL_DRAW_FROM_POLYGONS);
		}

		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_DRAW_FROM_STICKS)]
		public void onPillarNewFromSelectedSticks(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITFAULTMODEL_DRAW_FROM_STICKS);
		}

		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_SMOOTH)]
		public void onPillarSmooth(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITFAULTMODEL_SMOOTH);
		}

		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_SMOOTH_Z)]
		public void onPillarSmoothZ(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITFAULTMODEL_SMOOTH_Z);
		}

		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_EQUAL_SPACE)]
		public void onPillarEqualSpace(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITFAULTMODEL_EQUAL_SPACE);
		}

		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_DIRECT)]
		public void onPillarDirect(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITFAULTMODEL_DIRECT);
		}

		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_WELL_LOCK)]
		public void onPillarWellLock(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITFAULTMODEL_WELL_LOCK);
		}

		/// <summary>
		/// Adding a surface node is a viewer edit state like the new-pillar tools, so this handler
		/// goes through selectEditState.
		/// </summary>
		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_SELECT_SURF_NODE)]
		public void onPillarAddNode(object sender, EventArgs e)
		{
			selectEditState(cmdID.ID_EDITFAULTMODEL_SELECT_SURF_NODE);
		}

		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_USE_AUTO_SELECT)]
		public void onPillarUseAutoAdd(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITFAULTMODEL_USE_AUTO_SELECT);
		}

		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_FRONT_SECTION)]
		public void onPillarFront(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITFAULTMODEL_FRONT_SECTION);
		}

		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_BACK_SECTION)]
		public void onPillarBack(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITFAULTMODEL_BACK_SECTION);
		}

		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_COLLAPSE_SECTION_TO_CURRENT)]
		public void onPillarCollapse(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITFAULTMODEL_COLLAPSE_SECTION_TO_CURRENT);
		}

		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_EXPAND_SECTION_FROM_CURRENT)]
		public void onPillarExpand(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITFAULTMODEL_EXPAND_SECTION_FROM_CURRENT);
		}

		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_SET_HORIZON_COUNT_TO_CURRENT)]
		public void onPillarSmoothHorizon(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITFAULTMODEL_SET_HORIZON_COUNT_TO_CURRENT);
		}

		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_HORIZON_FROM_POLYGON)]
		public void onPillarHorizonFromPolygon(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITFAULTMODEL_HORIZON_FROM_POLYGON);
		}

		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_USE_NO_NODES)]
		public void onPillarUseNoNodes(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITFAULTMODEL_USE_NO_NODES);
		}

		/// <summary>
		/// The node-count control, its plus and minus buttons and USE_NO_NODES each send their own
		/// id as a process operation; this class writes the control back only on subject
		/// activation.
		/// </summary>
		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_NO_NODES)]
		public void onPillarNoNodes(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITFAULTMODEL_NO_NODES);
		}

		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_NO_NODES_PLUS)]
		public void onPillarNoNodesPlus(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITFAULTMODEL_NO_NODES_PLUS);
		}

		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_NO_NODES_MINUS)]
		public void onPillarNoNodesMinus(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITFAULTMODEL_NO_NODES_MINUS);
		}

		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_SMOOTH_FULL_TENSION)]
		public void onPillarUseFullTension(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITFAULTMODEL_SMOOTH_FULL_TENSION);
		}

		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_SMOOTH_MINIMUM_CURVE)]
		public void onPillarUseMinCurv(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITFAULTMODEL_SMOOTH_MINIMUM_CURVE);
		}

		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_CONSTANT)]
		public void onPillarUseConstant(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITFAULTMODEL_CONSTANT);
		}

		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_LINEAR)]
		public void onPillarUseLinear(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITFAULTMODEL_LINEAR);
		}

		[UiCommandHandler(cmdID.ID_EDITFAULTMODEL_SMOOTH_2)]
		public void onPillarUseSmooth(object sender, EventArgs e)
		{
			makeProcessOperation(cmdID.ID_EDITFAULTMODEL_SMOOTH_2);
		}
	}
}
