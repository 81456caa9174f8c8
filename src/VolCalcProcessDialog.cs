/*
 * Runs the volume calculation from a modal case dialog. onInitialize adds three tab parts and
 * subscribes to the container's post-init event, so each part that raises it is initialized, reset
 * and has its dependencies updated. run validates, applies the edited values and only then passes
 * the dialog's process subject to VolCalcProcess.RunVolCalc. Tab parts reach the calculation style
 * through getVolCalcStyle, which derives it from the case style.
 */
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiResources_NS;
using UiSubjectCases_NS;
using UiSubjectModels_NS;
using UiSubjectShapes_NS;
using UiSubjectWells_NS;

namespace USP_NS
{
    /// <summary>
    /// Modal dialog for performing volume calculations.
    /// </summary>
    internal partial class VolCalcProcessDialog : CaseProcessDialog
    {
        /// <summary>
        /// The order matters: the part is reset before updateDependencies, so dependency state is
        /// computed from the reset values rather than from stale ones.
        /// </summary>
        protected unsafe void onPartPostInit(object sender, PartPostInitEventArgs e)
        {
            UiPart wizar = (UiPart)e.getPart();
            wizar.initializePart();
            wizar.reset(0);
            wizar.updateDependencies();
        }

        #region Protected
        #endregion Protected
        #region Public
        /// <summary>
        /// Constructor.
        /// </summary>
        public VolCalcProcessDialog()
        {
        }

        /// <summary>
        /// Used to add parts that shall respond to events.
        /// </summary>
        public override void onInitialize()
        {
            base.onInitialize();
            tabs_.addPart(new VolCalcInputSettingsTabs(), "IDB_SUBJECT_PROPERTY");
            tabs_.addPart(new VolCalcCommonSettingsTabs(), "IDB_SUBJECT_LIGHTSOURCE");
            tabs_.addPart(new VolCalcFormulasTab(), "IDB_BUTTON_EXPERT");
            
            // Subscribed after the parts are added and before endDelayedInitialization, so the
            // handler is already attached when delayed initialization is ended.
            tabs_.part_post_init_ += new PartPostInitEventHandler(onPartPostInit);
            tabs_.endDelayedInitialization();
            
            lbl_analyzerlist_.Visible = false;
        }

        /// <summary>
        /// Resets the dialog.
        /// </summary>
        public override void reset()
        {
            base.reset();
            // After the base reset, the porosity type list is set back to enum value 0.
            cb_porosity_type_.getList().setEnum(0);
        }

        /// <summary>
        /// Applies the changes.
        /// </summary>
        public override bool apply()
        {
            return base.apply();
        }
        /// <summary>
        /// Update pbase dependencies
        /// </summary>
        public override void updateDependencies()
        {
            base.updateDependencies();
            // Runs after the base update, so the porosity type combo ends up disabled whatever the
            // base class set.
            cb_porosity_type_.Enabled = false;
        }
        /// <summary>
        /// Undertakes process.
        /// </summary>
        public override unsafe bool run()
        {
            // Each step stops the run on failure, so the calculation runs only with settings that
            // passed validation and were applied.
            if (!isValid())
                return false;

            if (!apply())
                return false;

            return VolCalcProcess.RunVolCalc(getVolCalcSubject(), false);
        }

        /// <summary>
        /// The volume calculation is the dialog's process.
        /// </summary>
        public unsafe ProcessSubject* getVolCalcSubject()
        {
            return getProcess();
        }

        public unsafe VolCalcStyle* getVolCalcStyle()
        {
            return VolCalcProcess.GetVolCalcProcessStyle(getCaseStyle());
        }
        #endregion Public
    }
}
