/*
 * Handles two well tops commands: one starts an editing process in the active viewer, the other
 * flips the restriction flag on the current top subject.
 */
namespace USP_NS
{
    using System;
    using UiBase_NS;

    internal unsafe class EditWellTopsActions : UiActions
    {
        public override int getOrderNumber()
        {
            return 0x514;
        }

        [UiContextSubjectActivate]
        public void onContextSubjectActivate(object sender, UiSubjectActivateArgs e)
        {
            base.activateActionContext((Identifyable*)e.getSubject());
        }

        [UiCommandHandler(33652)]
        public void onWelltopsEdit(object sender, EventArgs e)
        {
            UiViewer* activeViewer = (UiViewer*)UiActions.getActiveViewer();
            // Without an active viewer the command does nothing.
            if (activeViewer != null)
            {
                // Memory is allocated to the size of WellTopsProcess and constructed in place.
                WellTopsProcess* eProcess = Module1.constructWellTopsProcess((WellTopsProcess*)Module1.@new((uint)sizeof(WellTopsProcess)));
                if (eProcess != null)
                {
                    // The edit state comes from the same command id this handler is bound to.
                    eProcess->setCommandTemplate(uiSubjectKit.getEditState(33652));
                }
                activeViewer->setProcess((ProcessSubject*)eProcess);
            }
        }

        [UiCommandHandler(33654)]
        public void onWelltopsRestricted(object sender, EventArgs e)
        {
            // The top subject is looked up through the parent process; if none is found, nothing
            // changes.
            WellTopsSubject* topSubject = WellTopsProcess.getTopSubject((ProcessSubject*)WellTopsProcess.getParentProcess());
            if (topSubject != null)
            {
                // Inverts the current setting, so true becomes false and false becomes true.
                bool flag = !topSubject->getRestriction();
                topSubject->setRestriction(flag);
            }
        }

    }
}
