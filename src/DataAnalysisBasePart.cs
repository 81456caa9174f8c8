/*
 * Lets a UI part query the data analysis dialog it works for without holding a fixed reference to
 * it. getDanDialog returns the dialog given to setDialog, or else the containing form when that
 * form implements IDataAnalysisDialog. Each query method goes through getDanDialog and returns
 * false or null when no dialog is found. The constructor sets two capability flags that are only
 * read back. Derived parts override the virtual hooks, whose defaults do nothing or return true.
 */
using System;
using System.Runtime.InteropServices;

using UiBase_NS;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiSubjectBaseControls_NS;
using UiSubjectShapes_NS;
using System.Drawing;
using UiSubjectModels_NS;
using UiSubjectCases_NS;
using System.Windows.Forms;
using UiResources_NS;
using UiSubjectWells_NS;

namespace USP_NS
{
	internal class DataAnalysisBasePart : UiPart
	{
		/// <summary>
		/// Set only by the constructors and read only by canUseDiscreteProperty and
		/// canUseContinuousProperty.
		/// </summary>
		private bool                  can_use_discrete_property_;
		private bool                  can_use_continuous_property_;

		private IDataAnalysisDialog   dialog_;

		/// <summary>
		/// A false result can mean that no dialog was found or that the dialog answered false;
		/// callers cannot tell these apart.
		/// </summary>
		public bool useProperty()
		{
			IDataAnalysisDialog dialog = getDanDialog();
			return dialog != null ? dialog.useProperty():false;
		}

		public bool useUpscaled()
		{
			IDataAnalysisDialog dialog = getDanDialog();
			return dialog != null ? dialog.useUpscaled() : false;
		}
		
		public bool useLogs()
		{
			IDataAnalysisDialog dialog = getDanDialog();
			return dialog != null ? dialog.useLogs() : false;
		}
		
        /// <summary>
        /// The pointer is passed to the dialog unchanged; with no dialog the method returns false
        /// without touching use_codes.
        /// </summary>
        public unsafe bool findUseCodes( BoolVector* use_codes, bool all_layers)
        {
        	IDataAnalysisDialog dialog = getDanDialog();
            return dialog != null ? dialog.findUseCodes(use_codes, all_layers) : false;
        }

		public DataAnalysisBasePart( [MarshalAs(UnmanagedType.U1)] bool can_use_discrete_property, [MarshalAs(UnmanagedType.U1)] bool can_use_continuous_property)
		{
			can_use_discrete_property_ = can_use_discrete_property;
			can_use_continuous_property_ = can_use_continuous_property;
		}

		/// <summary>
		/// Neither property kind is allowed, which matches passing false, false to the other
		/// constructor.
		/// </summary>
		public DataAnalysisBasePart()
		{
			can_use_discrete_property_ = false;
			can_use_continuous_property_ = false;
		}

		public IDataAnalysisDialog getDanDialog()
		{
			// Until setDialog is called the part answers for the dialog it is shown in.
			return dialog_ ?? FindForm() as IDataAnalysisDialog;
		}

		public unsafe PropertySubject* getPropertySubject()
		{
			IDataAnalysisDialog dialog = getDanDialog();
			return dialog != null ? dialog.getPropertySubject():null;
		}

		public unsafe PropertyFilter* getPropertyFilter()
		{
			IDataAnalysisDialog dialog = getDanDialog();
			return dialog != null ? dialog.getPropertyFilter():null;
		}

		public unsafe DanZoneStyle* getActiveStyle()
		{
			IDataAnalysisDialog dialog = getDanDialog();
			return dialog != null ? dialog.getActiveStyle():null;
		}

		/// <summary>
		/// Passing null makes getDanDialog look up the containing form again.
		/// </summary>
		public void setDialog(IDataAnalysisDialog dlg)
		{
			dialog_ = dlg;
		}

		public virtual void onChangedDataSelection() {}

		/// <summary>
		/// The default accepts every code, so a part that does not override the hook never blocks
		/// the append.
		/// </summary>
		public virtual unsafe bool onAppendFaciesCode(uint code, Color* color, String name)
		{
			return true;
		}

		public virtual bool onRemoveFaciesCode(uint code)
		{
			return true;
		}

		public virtual void prepareToClose() {}

		public bool canUseDiscreteProperty()
		{
			return can_use_discrete_property_;
		}
		
		public bool canUseContinuousProperty()
		{
			return can_use_continuous_property_;
		}
	}
}
