/*
 * Shows and edits the marker size and marker colour of a gridding style. resetStyle copies both
 * values from the style returned by getStyleEx into the size edit and the colour control. apply
 * writes them back to the style returned by getStyleEx(true) and then returns base.apply. The
 * apply-settings button, hooked up in handleInternalEvents, runs onEvent, then isValid, then
 * apply, all inside the scope returned by disableEvents.
 */
using System;

using UiBase_NS;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiRoot_NS;
using UiResources_NS;
using UiSubjectCases_NS;
using UiSubjectModels_NS;
using UiSubjectBaseControls_NS;
using UiSubjectBaseDialogs_NS;

namespace USP_NS
{
	internal class GriSymbolsPage : GriSymbolsPage_Design
	{
		protected void onApplySettings(object sender, System.EventArgs e)
		{
			using(DisableEventScope disableEventScope = disableEvents())
			{
				onEvent();
				// When validation fails, nothing is written to the style, and the using block
				// still disposes the scope on this early return.
				if(!isValid())
					return;
				apply();
			}
		}

		public GriSymbolsPage()
		{
		}

		/// <summary>
		/// Loads the marker size and colour from the gridding style.
		/// </summary>
		public unsafe override void resetStyle()
		{
			GriddingStyle* style = getStyleEx();
			if(style != null)
			{
				cb_marker_size_.setValue(Module1.getMarkerSize(style));
				// The style stores the colour as a Win32 colour integer, so FromWin32 converts it
				// into a Color for the control.
				color_marker_color_.BackColor = System.Drawing.ColorTranslator.FromWin32((int)Module1.getMarkerColor(style));
			}
		}

		public unsafe override bool apply()
		{
			GriddingStyle* style = getStyleEx(true);
			// With no style, the controls are not read, but base.apply still runs and decides the
			// result.
			if(style != null)
			{
				Module1.setMarkerSize(style, cb_marker_size_.getDouble());
				Module1.setMarkerColor(style, (uint)System.Drawing.ColorTranslator.ToWin32(color_marker_color_.BackColor));
			}
			return base.apply();
		}

		public override void updateDependencies()
		{
			using(DisableEventScope disableEventScope = disableEvents())
			{
				base.updateDependencies();
			}
		}

		public override bool handleInternalEvents(bool subscribe)
		{
			if(!base.handleInternalEvents(subscribe)) return false;
			// Removal with a new delegate works because delegates compare equal by target and
			// method, so each subscribe call needs a matching unsubscribe call.
			if(btn_apply_settings_ != null)
			{
				if(subscribe)
					btn_apply_settings_.Click += new System.EventHandler(onApplySettings);
				else
					btn_apply_settings_.Click -= new System.EventHandler(onApplySettings);
			}
			return true;
		}
	}
}
