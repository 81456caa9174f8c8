/*
 * A settings page for the zones-building style of the current process. reset copies the style's
 * stored values into the controls listed by getControls, with events disabled, and apply writes
 * the same controls back into the style before calling the base apply. updateDependencies enables
 * or greys out controls from the states of their governing checkboxes and shows or hides the
 * well-adjust tab. handleInternalEvents attaches or detaches the click and selection handlers that
 * trigger these updates. The two well-correction checkboxes are kept so that at least one of them
 * stays checked.
 */
using System;
using System.Windows.Forms;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiSubjectBaseControls_NS;
using UiInterfaces_NS;

namespace USP_NS
{
	/// <summary>
	/// Summary description for MzoSettingsPart.
	/// </summary>
	internal class MzoSettingsPart : MzoSettingsPart_Design
	{

		/// <summary>
		/// Handles a click on the "after" checkbox. If that click leaves both well-correction boxes
		/// unchecked, "before" is checked again. The guard is set so that this programmatic change
		/// is handled without re-entering the page's event handling.
		/// </summary>
		protected void onDoWellCorrectedAfter(Object sender, System.EventArgs e)
		{
			using (DisableEventScope	guard = new DisableEventScope(this)) 
			{

				onEvent();

				// If either box is still checked the user's choice is valid, so the handler leaves
				// it unchanged.
				if (chk_do_well_correct_before_.Checked || chk_do_well_correct_after_.Checked)
					return;

				chk_do_well_correct_before_.Checked = true;

			}
		}


		/// <summary>
		/// Mirror of onDoWellCorrectedAfter: unchecking "before" while "after" is also clear
		/// re-checks "after".
		/// </summary>
		protected void onDoWellCorrectedBefore(Object sender, System.EventArgs e)
		{
			using (DisableEventScope	guard = new DisableEventScope(this)) 
			{

				onEvent();

				if (chk_do_well_correct_before_.Checked || chk_do_well_correct_after_.Checked)
					return;

				chk_do_well_correct_after_.Checked = true;

			}
		}



		public		MzoSettingsPart() 
		{
		}
		

		/// <summary>
		/// The start-from list is filled, as on the sub-zone page.
		/// </summary>
		public override void	onInitialize()
		{
			base.onInitialize();
			// Fills the start-from combo and its hint after the base initialization has run.
			UiSubjectBaseDialogs_NS.UiHintsKit.initBuildFrom(cb_start_from_, hint_min_thickness_);
		}

		/// <summary>
		/// Shows the settings the zones style of the process keeps.
		/// </summary>
		public override unsafe void	reset()
		{
			// Events are disabled so that loading each value does not fire the dependency and
			// well-correction handlers partway through the load.
			using (DisableEventScope	guard = new DisableEventScope(this)) 
				StyleControlsKit.reset(Module1.getMakeZonesStyleEx(getProcess(), false), this, getControls());
		}

		public override unsafe bool	apply()
		{
			// The style takes its values from the controls first, then the base apply runs and its
			// result is returned.
			StyleControlsKit.apply(Module1.getMakeZonesStyleEx(getProcess(), true), this, getControls());
			return base.apply();
		}

		/// <summary>
		/// The controls whose values the zones style keeps.
		/// </summary>
		private Control[]			getControls()
		{
			// reset and apply share this array, so a control added here is both loaded and saved,
			// and one left out is neither.
			return new Control[] { radio_conformable_global_, radio_conformable_segment_, cb_interp_method_, cb_interp_exp_,
				chk_use_erosion_, chk_use_base_, chk_erosion_iconize_, chk_use_erosion_tolerance_, ed_erosion_tolerance_,
				chk_use_well_according_, chk_do_well_correct_before_, chk_do_well_correct_after_,
				chk_use_min_thickness_, ed_min_thickness_, chk_use_prop_, cb_start_from_, ed_no_normal_smoothings_, chk_do_debug_ };
		}

		public override void		updateDependencies()					
		{
			byte						uiFlags;
			UiTabs						tabs;



			// update interpolation
			
			uiFlags = (byte)((ClrDialogHelper.isActive(cb_interp_method_) && (cb_interp_method_.getInt() == 0)) ? 1 : 0);
			// The exponent combo is usable only while the method combo is active and has index 0.
			// For example, index 1 greys it out.
			cb_interp_exp_.Enabled = (uiFlags != 0);



			// Erosion icons and the tolerance option depend on either erosion or base being
			// checked.
			uiFlags = (byte)((chk_use_erosion_.Checked || chk_use_base_.Checked) ? 1 : 0);
			chk_erosion_iconize_.Enabled = (uiFlags != 0);
			chk_use_erosion_tolerance_.Enabled = (uiFlags != 0);

			// The tolerance editor also needs its own checkbox. If erosion is checked and
			// tolerance is not, the flag becomes 0 and the editor is disabled.
			uiFlags = (byte)((uiFlags != 0 && chk_use_erosion_tolerance_.Checked) ? 1 : 0);
			ed_erosion_tolerance_.Enabled = (uiFlags != 0);


			ed_min_thickness_.Enabled = chk_use_min_thickness_.Checked;
			chk_use_prop_.Enabled = chk_use_min_thickness_.Checked;


			// The start-from combo needs both minimum thickness and the prop option checked.
			uiFlags = (byte)((chk_use_min_thickness_.Checked && chk_use_prop_.Checked) ? 1 : 0);
			cb_start_from_.Enabled = (uiFlags != 0);


			tabs = getTabs();
			if (tabs != null)
			{
				// Only the first WellAdjustStylePart tab found is changed, because of the break.
				// It is enabled only while the well-according box is unchecked.
				for (int	i = 0;i < tabs.getNoRealControls();++i)
				{
					WellAdjustStylePart	part = tabs.getPartAt(i) as WellAdjustStylePart;
					if (part == null)
						continue;

					uiFlags = (byte)(chk_use_well_according_.Checked ? 0 : 1);
					tabs.setEnableRealAt(i, (uiFlags != 0));

					tabs.updateDependencies(false);
					// The part refreshes its own controls only after it has been initialized.
					if (part.isInitialized())
						part.updateDependencies();


					break;
				}
			}

		}
		
		public override bool		handleInternalEvents(bool subscribe)	
		{
			// If base wiring fails, no handlers are attached here.
			if (!base.handleInternalEvents(subscribe))
				return false;


			if (cb_interp_method_ != null) 
			{
				if (subscribe)
					cb_interp_method_.SelectedIndexChanged	+= new System.EventHandler(onUpdateDependencies);
				else
					cb_interp_method_.SelectedIndexChanged	-= new System.EventHandler(onUpdateDependencies);
			}
			
			if (chk_use_erosion_ != null) 
			{
				if (subscribe)
					chk_use_erosion_.Click						+= new System.EventHandler(onUpdateDependencies);
				else
					chk_use_erosion_.Click						-= new System.EventHandler(onUpdateDependencies);
			}
			
			if (chk_use_base_ != null) 
			{
				if (subscribe)
					chk_use_base_.Click						+= new System.EventHandler(onUpdateDependencies);
				else
					chk_use_base_.Click						-= new System.EventHandler(onUpdateDependencies);
			}

			if (chk_use_erosion_tolerance_ != null) 
			{
				if (subscribe)
					chk_use_erosion_tolerance_.Click			+= new System.EventHandler(onUpdateDependencies);
				else
					chk_use_erosion_tolerance_.Click			-= new System.EventHandler(onUpdateDependencies);
			}


			if (chk_use_well_according_ != null) 
			{
				if (subscribe)
					chk_use_well_according_.Click				+= new System.EventHandler(onUpdateDependencies);
				else
					chk_use_well_according_.Click				-= new System.EventHandler(onUpdateDependencies);
			}


			if (chk_use_min_thickness_ != null) 
			{
				if (subscribe)
					chk_use_min_thickness_.Click				+= new System.EventHandler(onUpdateDependencies);
				else
					chk_use_min_thickness_.Click				-= new System.EventHandler(onUpdateDependencies);
			}


			if (chk_use_prop_ != null) 
			{
				if (subscribe)
					chk_use_prop_.Click						+= new System.EventHandler(onUpdateDependencies);
				else
					chk_use_prop_.Click						-= new System.EventHandler(onUpdateDependencies);
			}


			// Тепер кнопки.
			
			if (chk_do_well_correct_after_ != null) 
			{
				// Detaching with a new delegate works because delegates compare equal when they
				// share the same target and method.
				if (subscribe)
					chk_do_well_correct_after_.Click			+= new System.EventHandler(onDoWellCorrectedAfter);
				else
					chk_do_well_correct_after_.Click			-= new System.EventHandler(onDoWellCorrectedAfter);
			}
			
			if (chk_do_well_correct_before_ != null) 
			{
				if (subscribe)
					chk_do_well_correct_before_.Click			+= new System.EventHandler(onDoWellCorrectedBefore);
				else
					chk_do_well_correct_before_.Click			-= new System.EventHandler(onDoWellCorrectedBefore);
			}


			if (btn_reset_ != null) 
			{
				if (subscribe)
					btn_reset_.Click						+= new System.EventHandler(onReset);
				else
					btn_reset_.Click						-= new System.EventHandler(onReset);
			}


			return true;			
		}


	};

}
