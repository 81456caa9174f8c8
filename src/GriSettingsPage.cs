/*
 * Gridding settings page that moves values between its controls and a gridding process and its
 * gridding style. reset() sets the use-new/use-existing radios from the process and then calls
 * base.reset(), and resetStyle() loads the style values into the controls. apply() writes the
 * overwrite choice to the process and the control values to the style, then returns base.apply().
 * updateDependencies() enables controls from the current check states, and handleInternalEvents()
 * hooks the clicks that rerun it. useExisting() reports the overwrite choice even when the radios
 * do not exist.
 */
using System;
using System.Windows.Forms;
using UiBaseControls_NS ;
using MPFacies ;
using USP_API = Module1;
using SBC_API = Module1;

namespace  USP_NS
{
	internal partial class GriSettingsPage : GriSettingsPage_Design  
	{
		/// <summary>
		/// Hands the design's reset button to the base class.
		/// </summary>
		protected override UiButton getBtnReset()
		{
			return this.btn_reset_;
		}
		
		/// <summary>
		/// Sets the radios from the gridding process and leaves them untouched when no process is
		/// found. A locked process forces use-existing and disables use-new. Otherwise the
		/// overwrite flag decides, but without a selected model use-new is checked and use-existing
		/// is disabled. Example: overwrites true with a model gives existing checked and both
		/// enabled; overwrites true without a model gives new checked and existing disabled.
		/// </summary>
		unsafe protected void resetOverwrite()
		{
			bool bChecked = true;
			ProcessSubject* subject = (ProcessSubject*) this.getProcess();
			GriddingProcess* process = USP_API.find_gridding_process( 
					 subject == null ? null : 
					    &subject->super_Identifyable);
			if(   process != null)
			{
				if(   USP_API.is_locked( (ProcessSubject*) process))
				{
					this.radio_use_new_.Checked = false;
					this.radio_use_existing_.Checked = true;
					this.radio_use_new_.Enabled = false;
					this.radio_use_existing_.Enabled = true;
				}
				else
				{
					var bChecked_local = USP_API.gridding_process_overwrites( process);
					var flag2 =  true;
					if(   SBC_API.get_sel_model( (ModelProcess*) process) == null)
					{
						bChecked_local = false;
						flag2 = false;
					}
					this.radio_use_new_.Checked = !bChecked_local;
					// bChecked is always true, so this equals bChecked_local.
					this.radio_use_existing_.Checked = bChecked_local == bChecked;
					this.radio_use_new_.Enabled = true;
					this.radio_use_existing_.Enabled = flag2;
				}
			}
		}
		
		
		public GriSettingsPage()
		{}
		
		/// <summary>
		/// The minimum-curvature settings are edited in a dialog of the host; on this page the press
		/// only counts as an edit and refreshes the dependent controls.
		/// </summary>
		protected void onMinCurvatureSettings(object sender, EventArgs e)
		{
			using (new UiUserControl.DisableEventScope(this))
			{
				onEvent();
				updateDependencies();
			}
		}
		
		
		public override void reset()
		{
			// The scope is disposed in finally even if resetOverwrite or base.reset throws; the
			// radios are set before the base reset runs.
			UiUserControl.DisableEventScope disable_event_scope = new UiUserControl.DisableEventScope( this);
			try
			{
				this.resetOverwrite();
				base.reset();
			}
			finally
			{
				((IDisposable) disable_event_scope).Dispose();
			}
		}
		
		/// <summary>
		/// Loads the new grid's name, the increments and the spacing choices from the gridding
		/// style.
		/// </summary>
		unsafe public override void resetStyle()
		{
			GriddingStyle* style = getStyleEx();
			// With no style the controls keep their current values.
			if(   style != null)
			{
				this.ed_name_.Text = new string( USP_API.getGridName( style));
				this.chk_add_horizons_.Checked = USP_API.getAddHorizons( style);
				this.ed_xinc_.setValue( USP_API.getXInc( style));
				this.ed_yinc_.setValue( USP_API.getYInc( style));
				this.chk_is_limited_.Checked = USP_API.getIsLimited( style);
				this.chk_zig_zag_.Checked = USP_API.getZigZag( style);
				this.radio_equal_spacing_.Checked = USP_API.getEqualSpacing( style);
				// Set as the inverse so exactly one spacing radio is checked.
				this.radio_closest_spacing_.Checked = !USP_API.getEqualSpacing( style);
			}
		}
		
		/// <summary>
		/// Writes the overwrite choice to the process and the other controls to its gridding style.
		/// </summary>
		unsafe public override bool apply()
		{
			// Each half is written only if its target exists; base.apply() runs and its result is
			// returned either way.
			ProcessSubject* subject = (ProcessSubject*) this.getProcess();
			GriddingProcess* process = USP_API.find_gridding_process( 
					 subject == null ? null : 
					    &subject->super_Identifyable);
			GriddingStyle* style = getStyleEx( true);
			if(   process != null)
			{
				// The inverse of resetOverwrite: a checked use-existing becomes the process's
				// overwrite flag.
				USP_API.gridding_process_overwrites( process, this.radio_use_existing_.Checked);
			}
			if(   style != null)
			{
				USP_API.setGridName( style, this.ed_name_.Text);
				USP_API.setAddHorizons( style, this.chk_add_horizons_.Checked);
				USP_API.setXInc( style, this.ed_xinc_.getDouble());
				USP_API.setYInc( style, this.ed_yinc_.getDouble());
				USP_API.setIsLimited( style, this.chk_is_limited_.Checked);
				USP_API.setZigZag( style, this.chk_zig_zag_.Checked);
				USP_API.setEqualSpacing( style, this.radio_equal_spacing_.Checked);
			}
			return base.apply();
		}
		
		public override void updateDependencies()
		{
			UiUserControl.DisableEventScope disable_event_scope = new UiUserControl.DisableEventScope( this);
			try
			{
				base.updateDependencies();
				// The byte is 0 when zig-zag is checked, so both spacing radios are enabled only
				// while zig-zag is unchecked.
				byte zig_zag = chk_zig_zag_.Checked ? (byte) 0 : (byte) 1;
				this.radio_equal_spacing_.Enabled = zig_zag != 0;
				zig_zag = chk_zig_zag_.Checked ? (byte) 0 : (byte) 1;
				this.radio_closest_spacing_.Enabled = zig_zag != 0;
				// The zig-zag-move box is disabled every time this runs.
				this.chk_zig_zag_move_.Enabled = false;
				// Name and add-horizons are editable only while use-new is checked.
				this.ed_name_.Enabled = this.radio_use_new_.Checked;
				this.chk_add_horizons_.Enabled = this.radio_use_new_.Checked;
			}
			finally
			{
				((IDisposable) disable_event_scope).Dispose();
			}
		}
		
		/// <summary>
		/// Returns false without touching handlers if the base fails. subscribe true adds and false
		/// removes each click handler, skipping controls that are null. Removal with a new delegate
		/// works because delegates compare by target and method.
		/// </summary>
		public override bool handleInternalEvents( bool subscribe)
		{
			if(   !base.handleInternalEvents( subscribe))
			{
				return false;
			}
			if(   chk_zig_zag_ != null)
			{
				if(   subscribe)
				{
					chk_zig_zag_.Click += new EventHandler( this.onUpdateDependencies);
				}
				else
				{
					chk_zig_zag_.Click -= new EventHandler( this.onUpdateDependencies);
				}
			}
			if(   radio_use_new_ != null)
			{
				if(   subscribe)
				{
					radio_use_new_.Click += new EventHandler( this.onUpdateDependencies);
				}
				else
				{
					radio_use_new_.Click -= new EventHandler( this.onUpdateDependencies);
				}
			}
			if(   radio_use_existing_ != null)
			{
				if(   subscribe)
				{
					radio_use_existing_.Click += new EventHandler( this.onUpdateDependencies);
				}
				else
				{
					radio_use_existing_.Click -= new EventHandler( this.onUpdateDependencies);
				}
			}
			if(   this.btn_min_curv_settings_ != null)
			{
				if(   subscribe)
				{
					this.btn_min_curv_settings_.Click += new EventHandler( this.onMinCurvatureSettings);
				}
				else
				{
					this.btn_min_curv_settings_.Click -= new EventHandler( this.onMinCurvatureSettings);
				}
			}
			return true;
		}

		/// <summary>
		/// Uses the radio when it exists; otherwise it applies resetOverwrite's rules: no process
		/// gives false, locked gives true, no selected model gives false, else the process's
		/// overwrite flag.
		/// </summary>
		unsafe public bool useExisting()
		{
			System.Windows.Forms.RadioButton value = this.radio_use_existing_;
			if(   value != null)
			{
				bool functionReturnValue = value.Checked;
				return functionReturnValue;
			}
			ProcessSubject* subject = (ProcessSubject*) base.getProcess();
			GriddingProcess* process = USP_API.find_gridding_process( 
				subject == null ? null : 
				    &subject->super_Identifyable);
			if(   process == null)
			{
				return false;
			}
			if(   USP_API.is_locked( (ProcessSubject*) process))
			{
				return true;
			}
			if(   SBC_API.get_sel_model( (ModelProcess*) process) == null)
			{
				return false;
			}
			return USP_API.gridding_process_overwrites( process);
		}
	}
}
