/*
 * Binds the interpolation settings of a surface style to four combo boxes and a check box, and
 * keeps the dependent controls in step with their values. resetStyle fills the controls from the
 * style's interpolation sub-style, and apply writes them back before the base class applies its
 * own part. handleInternalEvents attaches the four combo boxes to the base dependency handler and
 * the settings button to onMinCurvatureSettings. updateDependencies then picks the radius picture
 * and enables or disables controls from the selected values.
 */
using System;
using System.Windows.Forms;
namespace USP_NS
{
	internal partial class InterpMinCurvePart : USP_NS.InterpMinCurvePart_Design
	{
		/// <summary>
		/// Shows the settings the surface style (style is its handle) keeps for this part.
		/// </summary>
		public override unsafe void resetStyle(int style)
		{
		    // The base reset runs first, and then StyleControlsKit fills this part's controls from
		    // the interpolation sub-style that Module1 derives from the style handle, which is
		    // cast to an Identifyable pointer.
		    base.resetStyle(style);
		    StyleControlsKit.reset(Module1.ptr_interpolate_style((Identifyable*)style), this, cb_global_interp_, cb_interp_exp_, cb_local_interp_, cb_local_radius_, chk_is_low_density_);
		}

		/// <summary>
		/// Writes the part's settings into the surface style.
		/// </summary>
		public override unsafe bool apply(int style)
		{
		    // The controls are written into the interpolation sub-style before base.apply runs,
		    // and the base result becomes this method's return value.
		    StyleControlsKit.apply(Module1.ptr_interpolate_style((Identifyable*)style), this, cb_global_interp_, cb_interp_exp_, cb_local_interp_, cb_local_radius_, chk_is_low_density_);
		    return base.apply(style);
		}

		protected override System.Windows.Forms.Control getBtnReset()
		{
			return this.btn_reset_;
		}
		
		/// <summary>
		/// The minimum-curvature settings are edited in a dialog of the host; on this part the
		/// press only counts as an edit and refreshes the dependent controls.
		/// </summary>
		protected void onMinCurvatureSettings(object sender, EventArgs e)
		{
			// onEvent and updateDependencies both run inside one DisableEventScope for this part,
			// which is disposed when the block ends.
			using (new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
			{
				onEvent();
				updateDependencies();
			}
		}
		
		public InterpMinCurvePart()
			: base()
		{
		}
		
		public override void onInitialize()
		{
			using(UiBaseControls_NS.UiUserControl.DisableEventScope scope = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
			{
				base.onInitialize();
				// Each hint control is paired with the combo box it explains; the low-density hint
				// gets a tooltip with null for the other two arguments.
				UiSubjectBaseDialogs_NS.UiHintsKit.initLocalRadius(this.cb_local_radius_, this.hint_local_radius_);
				UiSubjectBaseDialogs_NS.UiHintsKit.initLocalInterp(this.cb_local_interp_, this.hint_local_interp_);
				UiSubjectBaseDialogs_NS.UiHintsKit.initInterpExp(this.cb_interp_exp_, this.hint_interp_exp_);
				UiSubjectBaseDialogs_NS.UiHintsKit.initGlobalInterp(this.cb_global_interp_, this.hint_global_interp_);
				UiSubjectBaseDialogs_NS.UiHintsKit.initToolTip(null, this.hint_is_low_density_, null);
			}
		}
		
		public override void updateDependencies()
		{
			using(UiBaseControls_NS.UiUserControl.DisableEventScope scope = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
			{
				base.updateDependencies();
				// A local radius of 0 selects the HALF bitmap, and any other value, for example 2,
				// selects the ONE bitmap, which is also the bitmap the designer sets at start.
				if (this.cb_local_radius_.getInt() == 0)
				{
					this.pic_local_radius_picture_.setBitmap("IDB_PROCESS_MSU_CELL_HALF");
				}
				else
				{
					this.pic_local_radius_picture_.setBitmap("IDB_PROCESS_MSU_CELL_ONE");
				}
				// Only a global interpolation value of exactly 7 disables the low-density check
				// box and the settings button; every other value enables both.
				bool globalSettingsEnabled = this.cb_global_interp_.getInt() != 7;
				this.chk_is_low_density_.Enabled = globalSettingsEnabled;
				this.btn_min_curv_settings_.Enabled = globalSettingsEnabled;
				// A local interpolation value of 1 disables the exponent combo box.
				bool interpExpEnabled = this.cb_local_interp_.getInt() != 1;
				this.cb_interp_exp_.Enabled = interpExpEnabled;
			}
		}
		
		public override System.Boolean handleInternalEvents(System.Boolean subscribe)
		{
			// If the base refuses, the method returns false before any handler of this part is
			// added or removed.
			if (!base.handleInternalEvents(subscribe))
			{
				return false;
			}
			// The null checks matter because these fields stay null until createControls has built
			// them. Calling with true twice adds each handler twice.
			if (this.cb_local_radius_ != null)
			{
				if (subscribe)
				{
					this.cb_local_radius_.SelectedIndexChanged += base.onUpdateDependencies;
				}
				else
				{
					this.cb_local_radius_.SelectedIndexChanged -= base.onUpdateDependencies;
				}
			}
			if (this.cb_local_interp_ != null)
			{
				if (subscribe)
				{
					this.cb_local_interp_.SelectedIndexChanged += base.onUpdateDependencies;
				}
				else
				{
					this.cb_local_interp_.SelectedIndexChanged -= base.onUpdateDependencies;
				}
			}
			if (this.cb_interp_exp_ != null)
			{
				if (subscribe)
				{
					this.cb_interp_exp_.SelectedIndexChanged += base.onUpdateDependencies;
				}
				else
				{
					this.cb_interp_exp_.SelectedIndexChanged -= base.onUpdateDependencies;
				}
			}
			if (this.cb_global_interp_ != null)
			{
				if (subscribe)
				{
					this.cb_global_interp_.SelectedIndexChanged += base.onUpdateDependencies;
				}
				else
				{
					this.cb_global_interp_.SelectedIndexChanged -= base.onUpdateDependencies;
				}
			}
			// The settings button is routed to onMinCurvatureSettings, not to the base dependency
			// handler.
			if (this.btn_min_curv_settings_ != null)
			{
				if (subscribe)
				{
					this.btn_min_curv_settings_.Click += this.onMinCurvatureSettings;
				}
				else
				{
					this.btn_min_curv_settings_.Click -= this.onMinCurvatureSettings;
				}
			}
			return true;
		}
	}
}
