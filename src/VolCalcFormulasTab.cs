/*
 * Provides the Formulas tab, which reuses the common settings tab layout and fills its inner tab
 * set with a definitions page and a constants page. Validation and dependency updates go through
 * that inner tab set as well as the base class. The pages are added only when onInitialize runs,
 * not in the constructor.
 */
using System.ComponentModel.Design.Serialization;

using System.Data.OleDb;
using System.Data.SqlClient;
using System.Security.Permissions;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using UiBase_NS;
using UiSubjectCases_NS;
using UiBaseControls_NS;
using UiSubjectBaseDialogs_NS;
using UiSubjectModels_NS;
using UiRoot_NS;
using UiBaseDialogs_NS;
using UiRoot_NS.PropertiesCollector_NS;
using FensaraServices_NS;
using UiSubjectWells_NS;
using FensaraDataTypes_NS;
using UiDataCapture_NS;
using UiSubjectProcesses_NS.VolCalc_NS;


namespace USP_NS
{
    internal partial class VolCalcFormulasTab : VolCalcCommonSettingsTabs_Design ///<summary>class VolCalcFormulasTab</summary>
    {
        #region Construction and Destruction
        public VolCalcFormulasTab() /*4.21.2.0*/ 
          : base()
        {
            bool initializeSucceeded=false;
            try 
            {
                // Only the caption is set here; the inner pages are created later in onInitialize.
                this.Text= "Formulas";

                initializeSucceeded= true;
            }
            finally 
            { 
                if ( !initializeSucceeded )
                {
                    Dispose(true);
                }
            }
        }

        #endregion Construction

        #region Public methods
        public override bool isValid() /*4.27.3.0*/ 
        {
            // If any inner page is invalid, the whole tab is invalid and base validation is
            // skipped.
            if ( !tabs_.isValid() )
            {
                return(false);
            }


            return base.isValid();
        }

        public override void onInitialize() /*4.21.2.0*/ 
        {
            base.onInitialize();
            // Both pages use the same image id; the definitions page is added before the constants
            // page.
            tabs_.addPart(new VolCalcDefinitionsTab(),"IDB_SUBJECT_UNKNOWN");
            tabs_.addPart(new VolCalcConstantsTab(),"IDB_SUBJECT_UNKNOWN");
            // Subscribes after both pages are added and before endDelayedInitialization, so
            // onPartPostInit is attached when delayed initialization finishes.
            tabs_.part_post_init_+= new PartPostInitEventHandler(onPartPostInit);			

            tabs_.endDelayedInitialization();

            return ;
        }

        public override void updateDependencies() /*4.20.0.0*/ 
        {
            base.updateDependencies();
            // Runs after the base update and passes the update down to the inner pages.
            tabs_.updateDependencies();
            return ;
        }

        #endregion Public methods

    }
}
