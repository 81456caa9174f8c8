/*
 * Declares the runtime definitions tab as an empty subclass of its designed layout, so its
 * controls, resources and both construction paths come from VolCalcDefinitionsTab_Design.
 */
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;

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
	/// <summary>
	/// Adds no members of its own; VolCalcFormulasTab.onInitialize creates an instance and adds it
	/// to its inner tab set.
	/// </summary>
	internal class VolCalcDefinitionsTab : VolCalcDefinitionsTab_Design
	{
        
	}

}
