/*
 * Contract for a workflow dialog: refreshing dependencies, handling keys with modifier flags, and
 * exposing its dialog helper.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using UiBaseDialogs_NS;

namespace USP_NS
{
	public interface IWorkFlowDialog
	{
		void updateDependencies();

		/// <summary>
		/// U1 marshaling passes each bool across the native boundary as one byte.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		bool onKeyEvent(Keys key, [MarshalAs(UnmanagedType.U1)] bool is_shift, [MarshalAs(UnmanagedType.U1)] bool is_control);

		ClrDialogHelper getHelper();
	}
}
