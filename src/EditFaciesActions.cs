/*
 * Routes the facies edit commands to the active facies modelling process. Tool commands (airbrush,
 * brush, fill, pencil, snap) go through selectEditState, which sets the active viewer's edit state
 * to the one uiSubjectKit returns for the command id. The visible and use-zone commands instead
 * flip a boolean on the process's EditPropertyStyle. Every handler does nothing when there is no
 * active subject or it does not cast to FaciesModellingProcess.
 */
using System;
using System.Windows.Forms;
using UiBase_NS;
using UiSubjectBaseDialogs_NS;
using UiRoot_NS;
using UiSubjectShapes_NS;
using UiBaseDialogs_NS;
using UiResources_NS;
using MPFACIES_NS;

namespace USP_NS
{
    class EditFaciesActions : UiActions
    {
        /// <summary>
        /// selectEditState compares these ids as numbers, so airbrush, brush, fill and pencil must
        /// stay contiguous from 33080 to 33083; snap is admitted by its own equality test, and
        /// renumbering any of them changes which commands pass.
        /// </summary>
        private const int FACIES_EDIT_AIRBRUSH = 33080;
        private const int FACIES_EDIT_BRUSH = 33081;
        private const int FACIES_EDIT_FILL = 33082;
        private const int FACIES_EDIT_PENCIL = 33083;
        private const int FACIES_EDIT_SNAP = 33085;
        private const int FACIES_EDIT_USEZONE = 33086;
        private const int FACIES_EDIT_VISIBLE = 33087;

        /// <summary>
        /// Needs an active viewer, an active subject that casts to FaciesModellingProcess, and a
        /// tool id; if any check fails, the viewer's edit state is left unchanged.
        /// </summary>
        unsafe private void selectEditState(int command_id)
        {
            UiViewer* viewer = (UiViewer*)getActiveViewer();
            if ( viewer != null ) {
                ProcessSubject* ss = uiSubjectKit.getActiveSubject();
                // Accepted ids are 33080 to 33083 plus 33085. For example, fill (33082) passes
                // because 33080 <= 33082 <= 33083, while use-zone (33086) fails both the upper
                // bound and the snap test.
                if ( ss != null && CastHelper.cast<FaciesModellingProcess>( CastHelper.cast<Identifyable>( ss ) ) != null
                    && command_id >= FACIES_EDIT_AIRBRUSH && ( command_id <= FACIES_EDIT_PENCIL || command_id == FACIES_EDIT_SNAP ) ) {
                    viewer->setEditState( uiSubjectKit.getEditState( command_id ) );
                }
            }
        }
        public override int getOrderNumber()
        {
            return 800;
        }

        [UiCommandHandler(FACIES_EDIT_FILL)]
        public void onFaciesEditFill(object sender, EventArgs e)
        {
            selectEditState(FACIES_EDIT_FILL);
        }

        [UiCommandHandler(FACIES_EDIT_PENCIL)]
        public void onFaciesEditPencil(object sender, EventArgs e)
        {
            selectEditState(FACIES_EDIT_PENCIL);
        }

        [UiCommandHandler(FACIES_EDIT_BRUSH)]
        public void onFaciesEditBrush(object sender, EventArgs e)
        {
            selectEditState(FACIES_EDIT_BRUSH);
        }

        [UiCommandHandler(FACIES_EDIT_AIRBRUSH)]
        public void onFaciesEditAirbrush(object sender, EventArgs e)
        {
            selectEditState(FACIES_EDIT_AIRBRUSH);
        }

        [UiCommandHandler(FACIES_EDIT_SNAP)]
        public void onFaciesEditSnap(object sender, EventArgs e)
        {
            selectEditState(FACIES_EDIT_SNAP);
        }

        [UiCommandHandler(FACIES_EDIT_VISIBLE)]
        unsafe public void onFaciesEditVisible(object sender, EventArgs e)
        {
            ProcessSubject* ss = uiSubjectKit.getActiveSubject();
            if (ss != null)
            {
                FaciesModellingProcess* fs = CastHelper.cast<FaciesModellingProcess>(CastHelper.cast<Identifyable>(ss));
                if (fs!=null)
                {
                    // The flag is read and then written back negated, so each command flips it and
                    // two commands restore it.
                    EditPropertyStyle* edit_style = fs->getEditStyle();
                    edit_style->setDebugState(!edit_style->getDebugState());
                }
            }
        }

        [UiCommandHandler(FACIES_EDIT_USEZONE)]
        unsafe public void onFaciesEditUseZone(object sender, EventArgs e)
        {
            ProcessSubject* ss = uiSubjectKit.getActiveSubject();
            if (ss != null)
            {
                FaciesModellingProcess* fs = CastHelper.cast<FaciesModellingProcess>(CastHelper.cast<Identifyable>(ss));
                if (fs != null)
                {
                    EditPropertyStyle* edit_style = fs->getEditStyle();
                    // Same read-then-negate toggle as the visible command, applied to the
                    // use-Z-only flag of the left special mode.
                    edit_style->setModeLeftSpecialUseZOnly(!edit_style->getModeLeftSpecialUseZOnly());
                }
            }
        }
    }
}
