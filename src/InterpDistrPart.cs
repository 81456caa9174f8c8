/*
 * Edits the distribution settings of an interpolation style that is held through an unmanaged
 * handle. These settings are the distribution used (upscaled logs, normal, general or crossplot),
 * the standard or bivariate method, mean and std, seed, and the logarithmic and normal-score
 * options. resetStyle stores a style handle in a four-byte unmanaged cell and copies the style's
 * values into the controls, and apply writes the controls back into a style. handleInternalEvents
 * wires the control events; each handler defined here runs inside a DisableEventScope, calls
 * onEvent, and several then re-apply to the held style and refresh the parent's tabs. The two
 * methods keep separate remembered distribution types while sharing one set of radio buttons, and
 * a one-second timer rebuilds the crossplot range combos whenever their crossplot is flagged
 * dirty.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using UiBaseControls_NS;
using UiSubjectBaseControls_NS;
using UiSubjectModels_NS;
using UiBaseDialogs_NS;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using UiSubjectBaseDialogs_NS;

namespace USP_NS
{

	partial class InterpDistrPart : InterpDistrPart_Design
	{
		bool is_disposed_;
		/// <summary>
		/// Distribution type remembered for the standard method; resetStyle loads it from the
		/// style's distribution type_, and onDistrMethod swaps it with bt_distr_type_ through the
		/// shared radio buttons.
		/// </summary>
		DsDistribution.DistrType distr_type_;
		/// <summary>
		/// Distribution type remembered for the bivariate method, loaded by resetStyle from
		/// getBivariateDistrType; apply writes the radio choice back through setBivariateDistrType
		/// when the bivariate method is chosen.
		/// </summary>
		DsDistribution.DistrType bt_distr_type_;
		/// <summary>
		/// Points to a four-byte unmanaged cell from createStylePtr holding the held style handle
		/// less 4, or 0 when none is held; readers add 4 back, so handle 1004 is stored as 1000.
		/// Readers dereference it directly, so they must not run after releaseResources has set it
		/// to null.
		/// </summary>
		unsafe shared.ProcessStylePtr *style_;
		/// <summary>
		/// Created in the constructor, started in onInitialize with a one-second interval to drive
		/// onTimer, and disposed in releaseResources.
		/// </summary>
		System.Windows.Forms.Timer timer_;

		// objektvariabler til hjælpe klasser
		InterpSeedKit interp_seed_kit_;
		InterpLogarithmKit interp_logarithm_kit_;
		InterpDoNormalScoreKit interp_do_normal_score_kit_;
		InterpMinMaxKit interp_min_max_kit_;

		/// <summary>
		/// Reads the chosen distribution from the four radio buttons. The first pass counts only
		/// radios that ClrDialogHelper reports active, in the fixed order upscaled logs, normal,
		/// general, crossplot, so the first checked one wins; if none qualifies, a second pass
		/// ignores activity.
		/// </summary>
		DsDistribution.DistrType getDistrTypeFromUI()
		{
			if ( ClrDialogHelper.isActive( radio_use_upsc_logs_ ) && radio_use_upsc_logs_.Checked == true )
				return DsDistribution.DistrType.DistrFromUpscaledLogs;

			if ( ClrDialogHelper.isActive( radio_use_normal_distr_ ) && radio_use_normal_distr_.Checked == true )
				return DsDistribution.DistrType.DistrNormal;

			if ( ClrDialogHelper.isActive( radio_use_general_distr_ ) && radio_use_general_distr_.Checked == true )
				return DsDistribution.DistrType.DistrGeneral;

			if ( ClrDialogHelper.isActive( radio_use_crossplot_ ) && radio_use_crossplot_.Checked == true )
				return DsDistribution.DistrType.DistrFromCrossplot;

			// we should never reach here, but we have to return something
			if ( radio_use_upsc_logs_.Checked == true )
				return DsDistribution.DistrType.DistrFromUpscaledLogs;

			if ( radio_use_normal_distr_.Checked == true )
				return DsDistribution.DistrType.DistrNormal;

			if ( radio_use_general_distr_.Checked == true )
				return DsDistribution.DistrType.DistrGeneral;

			if ( radio_use_crossplot_.Checked == true )
				return DsDistribution.DistrType.DistrFromCrossplot;
			// Reached only when no radio is checked at all.
			return DsDistribution.DistrType.DistrFromUpscaledLogs;
		}

		/// <summary>
		/// Turns the stored handle-less-4 value back into a handle (0 stays 0, anything else gets 4
		/// added) and lets Module1 resolve it; style_ must still be allocated.
		/// </summary>
		unsafe Interpolate3Style *getInterpolate3Style()
		{
			int interpolate_u = *(int*)style_;
			return Module1.getInterpolate3Style( interpolate_u != 0 ? interpolate_u + 4 : 0 );
		}

		/// <summary>
		/// Checks the radio matching distr_type and unchecks the other three; a value outside the
		/// four types leaves all of them unchecked.
		/// </summary>
		void setUiDistrType( DsDistribution.DistrType distr_type )
		{
			radio_use_upsc_logs_.Checked = distr_type == DsDistribution.DistrType.DistrFromUpscaledLogs;
			radio_use_normal_distr_.Checked = distr_type == DsDistribution.DistrType.DistrNormal;
			radio_use_general_distr_.Checked = distr_type == DsDistribution.DistrType.DistrGeneral;
			radio_use_crossplot_.Checked = distr_type == DsDistribution.DistrType.DistrFromCrossplot;
		}

		/// <summary>
		/// Valid when no distribution radio is active, or when exactly one of the active radios is
		/// checked; checked but inactive radios are not counted. Example: upscaled logs and normal
		/// active with none checked gives noneSelectedMaybe 2 and selected 0, so false; with none
		/// active both counters stay 0 and the result is true.
		/// </summary>
		[return: MarshalAs( UnmanagedType.U1 )]
		bool isDistrTypeOK()
		{
			int counter = 0;
			int noneSelectedMaybe = 0;
			int selected = 0;
			RadioButton button = null; // just to please the .NET compiler
			bool is_done = false;
			// Counters 0 to 3 each pick one radio; counter 4 hits default and ends the loop
			// without counting anything.
			while ( !is_done )
			{
				switch ( counter )
				{
				case 0:
				{
					button = radio_use_upsc_logs_;
				} break;

				case 1:
				{
					button = radio_use_normal_distr_;
				} break;

				case 2:
				{
					button = radio_use_general_distr_;
				} break;

				case 3:
				{
					button = radio_use_crossplot_;
				} break;

				default:
				{
					is_done = true;
				} break;
				}
				if ( !is_done && ClrDialogHelper.isActive( button ) == true )
				{
					++noneSelectedMaybe;
					if ( button.Checked == true )
						++selected;
				}
				++counter;
			}
			if ( noneSelectedMaybe != 0 && selected != 1 )
				return false;
			else
				return true;
		}

		/// <summary>
		/// Asks the enclosing part to recompute which tabs are active; nothing happens when the
		/// typed parent found is not an Interpolate3StylePart.
		/// </summary>
		void refreshTabs()
		{
			// find Interpolate3StylePart

			Interpolate3StylePart i3s_part = getTypedParent( typeof( UiBaseDialogs_NS.UiPart ) ) as Interpolate3StylePart;
			if ( i3s_part != null )
				i3s_part.tabs_.updateIsActive();
		}

		/// <summary>
		/// Shows whether the secondary property picked in cb_bt_property_list_ has upscaled values.
		/// With 'from upscaled logs' active and checked, an upscaled property shows yellow and one
		/// without upscaled logs shows red; with any other choice both cases show green. Nothing
		/// changes when the list is inactive or its subject does not cast to a property.
		/// </summary>
		unsafe void updateBT2ndStatus()
		{
			if ( ClrDialogHelper.isActive( cb_bt_property_list_ ) == true )
			{
				// get property
				NamedSubject *named = (NamedSubject *)cb_bt_property_list_.getList().getSubject();
				// The offset is applied only to a non-null subject pointer; a null subject is
				// passed on as null.
				PropertySubject *prop = Module1.getStaticCheckedCast( named != null ? (Identifyable *)( (byte *)named + 4 ) : null );
				if ( prop != null )
				{
					// update 2nd property status
					bool upsc = ClrDialogHelper.isActive( radio_use_upsc_logs_ ) && radio_use_upsc_logs_.Checked == true;

					if ( Module1.hasUpsc( (BasePropertySubject *)prop ) == true )
					{
						lbl_bt2nd_status_.Text = "Is upscaled";
						uint hex_color = upsc ? Module1.getYellowColour() : Module1.getGreenColour();
						// The colour value keeps red in the low byte, then green, then blue, so
						// 0x00FF8000 gives red 0x00, green 0x80 and blue 0xFF; the top byte is
						// ignored and alpha stays 255.
						Color color = Color.FromArgb( (byte)( ( hex_color & 0x000000FF ) >> 0 ), (byte)( ( hex_color & 0x0000FF00 ) >> 8 ), (byte)( ( hex_color & 0x00FF0000 ) >> 16 ) );
						lbl_bt2nd_status_.ForeColor = color;
					}
					else
					{
						lbl_bt2nd_status_.Text = "No upscaled logs";
						uint hex_color = upsc ? Module1.getRedColour() : Module1.getGreenColour();
						Color color = Color.FromArgb( (byte)( ( hex_color & 0x000000FF ) >> 0 ), (byte)( ( hex_color & 0x0000FF00 ) >> 8 ), (byte)( ( hex_color & 0x00FF0000 ) >> 16 ) );
						lbl_bt2nd_status_.ForeColor = color;
					}
				}
			}
		}

		/// <summary>
		/// Gives the base class this part's reset button.
		/// </summary>
		protected override Control getBtnReset()
		{
			return btn_reset_;
		}


		/// <summary>
		/// Allocates the four-byte cell behind style_ and sets it to 0, meaning no style held. A
		/// failed allocation is returned as null. The finally block frees the block only if an
		/// exception escapes before the flag is cleared, so a returned cell belongs to the caller
		/// and is freed in releaseResources.
		/// </summary>
		unsafe shared.ProcessStylePtr *createStylePtr()
		{
			shared.ProcessStylePtr *unsigned_ptr = (shared.ProcessStylePtr *)Module1.@new( (uint)( sizeof( System.Int32 ) ) );
			bool delete_on_exit = true;
			try
			{
				if ( unsigned_ptr != null )
				{
					*(System.Int32 *)unsigned_ptr = 0; // default value => no interpolate membr.
					delete_on_exit = false;
					return unsigned_ptr;
				}
				delete_on_exit = false;
				return null;
			}
			finally
			{
				if ( delete_on_exit == true )
					Module1.delete( (void *)(unsigned_ptr) );
			}
		}

		/// <summary>
		/// Allocates the style cell first, then the helper kits and the timer; if any of those
		/// throws, base.Dispose(true) runs before the exception propagates. The kits receive their
		/// controls later, in onInitialize.
		/// </summary>
		public unsafe InterpDistrPart()
		{
			style_ = createStylePtr();
			bool delete_on_exit = true;
			try
			{
				// instantiating parts
				interp_seed_kit_ = new InterpSeedKit();
				interp_logarithm_kit_ = new InterpLogarithmKit();
				interp_do_normal_score_kit_ = new InterpDoNormalScoreKit();
				interp_min_max_kit_ = new InterpMinMaxKit();

				timer_ = new System.Windows.Forms.Timer();
				delete_on_exit = false;
			}
			finally
			{
				if ( delete_on_exit == true )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// Disposes the timer, then passes the held handle (stored value plus 4, or 0) to
		/// InterpolateU_delete and frees the cell. Setting timer_ and style_ to null makes a second
		/// call skip both steps.
		/// </summary>
		unsafe void releaseResources()
		{
			if ( timer_ != null )
				timer_.Dispose();
			timer_ = null;

			shared.ProcessStylePtr *p_prev = ( style_ );
			if ( p_prev != null )
			{
				uint p;
				if ( ( uint )( *(System.Int32 *)p_prev ) != 0u )
					p = ( ( uint )( *(System.Int32 *)p_prev ) + 4u );
				else
					p = (uint)0;

				Module1.InterpolateU_delete( p );
				Module1.delete( (void *)(p_prev) );
				style_ = null;
			}

		}

		/// <summary>
		/// Ties the helper kits to their controls and limits the secondary property list to
		/// continuous properties. It then attaches the crossplot and distribution drop sites to
		/// their get buttons, fills the tool tips when a tool tip object exists, and starts the
		/// timer. It relies on the kits and the timer already created by the constructor.
		/// </summary>
		public unsafe override void onInitialize()
		{
			using ( DisableEventScope disable_scope = new DisableEventScope( this ) )
			{
				base.onInitialize();

				// initializing parts
				interp_seed_kit_.initialize( hint_seed_, chk_seed_use_, ed_seed_ );
				interp_logarithm_kit_.initialize( hint_logarithm_, chk_logarithmic_, lbl_log_header_, lbl_log_line_ );
				interp_do_normal_score_kit_.initialize( hint_do_normal_score_, chk_do_normal_score_, lbl_do_normal_score_header_ );
				interp_min_max_kit_.initialize( "upscaled well logs", false, cb_min_mode_, cb_max_mode_, ed_min_, ed_max_, hint_limits_, lbl_min_label_, lbl_max_label_, btn_limits_get_, null, null );

				cb_bt_property_list_.getList().useContinuous( true );
				cb_bt_property_list_.getList().useDiscrete( false );
				drop_crossplot_site_.attach( btn_get_crossplot_ );
				drop_distr_site_.attach( btn_get_distr_ );

				// tool tips
				UiToolTip tool_tip = ClrDialogHelper.getToolTip();
				// Without a tool tip object the hints get no text, and the rest of the setup still
				// runs.
				if ( tool_tip != null )
				{
					tool_tip.addHead( hint_standard_distr_, "Standard distribution" );
					tool_tip.addItem( hint_standard_distr_, "This is the most basic distribution setting." );
					tool_tip.addItem( hint_standard_distr_, "The distribution is the 'desired' distribution for the property that is modeled." );
					tool_tip.addHead( hint_standard_distr_, "Available distributions with this method:" );
					tool_tip.addItem( hint_standard_distr_, "'from upscaled logs'", "IDB_DIALOG_DOT_CYAN" );
					tool_tip.addItem( hint_standard_distr_, "'normal distribution'", "IDB_DIALOG_DOT_CYAN" );
					tool_tip.addItem( hint_standard_distr_, "'general distribution'", "IDB_DIALOG_DOT_CYAN" );
					tool_tip.addItem( hint_standard_distr_, "Hint: If you want to use the RAW log values instead, use the data analysis transformations.", "IDB_BUTTON_USE_TRANSFORMATION" );
					tool_tip.addSpec( hint_standard_distr_, string.Empty );
					tool_tip.addHead( hint_standard_distr_, "Algorithm details:" );
					tool_tip.addItem( hint_standard_distr_, "The distribution decides how to back-transform from the normal-scored data that is initially produced by the sequential gaussian simulation.", "IDB_BUTTON_EXPERT" );

					tool_tip.addHead( hint_bt_, "Bivariate distribution" );
					tool_tip.addItem( hint_bt_, "If using this, the distribution of the primary property will depend on the value of a secondary property." );
					tool_tip.addItem( hint_bt_, "Do not use the same seed as the secondary property.", "IDB_BUTTON_MS_WARNING" );
					tool_tip.addHead( hint_bt_, "Available distributions with this method:" );
					tool_tip.addItem( hint_bt_, "'from upscaled logs'", "IDB_DIALOG_DOT_CYAN" );
					tool_tip.addItem( hint_bt_, "'from cross plot'", "IDB_DIALOG_DOT_CYAN" );
					tool_tip.addHead( hint_bt_, "Algorithm details:" );
					tool_tip.addItem( hint_bt_, "The distribution provided decides how to back-transform from the normal-scored data that is initially produced by the sequential gaussian simulation.", "IDB_BUTTON_EXPERT" );
					tool_tip.addItem( hint_bt_, "In the secondary/primary cross-plot, the secondary property is divided into ranges. For each range, a back-transformation-table is calculated.", "IDB_BUTTON_EXPERT" );

					tool_tip.addHead( hint_gaussian_distr_, "Standard Gaussian distribution" );
					tool_tip.addItem( hint_gaussian_distr_, "When there are no upscaled values, this defaults to an unconditional standard Gaussian simulation." );

					tool_tip.addHead( hint_upsc_logs_, "Upscaled logs" );
					tool_tip.addItem( hint_upsc_logs_, "If using this, the resulting distribution will be according to the upscaled logs." );
					tool_tip.addItem( hint_upsc_logs_, "This should not be used when there are only a few upscaled log values. Use a different transformation from Data Analysis instead.", "IDB_BUTTON_MS_WARNING" );

					tool_tip.addHead( hint_no_cuts_, "Number of cut values" );
					tool_tip.addItem( hint_no_cuts_, "This is for the bivariate distribution option." );
					tool_tip.addItem( hint_no_cuts_, "Specify the number of cut values for the secondary variable." );
					tool_tip.addItem( hint_no_cuts_, "The position of the cut values will be calculated automatically." );
					tool_tip.addItem( hint_no_cuts_, "Hint: To have more control over the cut values, use a crossplot instead." );

					tool_tip.addHead( hint_normal_distr_, "Using normal distribution:" );
					tool_tip.addItem( hint_normal_distr_, "Use this if no upscaled logs exist for the selected zone (and facies) or if number of upscaled logs are low." );
					tool_tip.addItem( hint_normal_distr_, "If this is used, the resulting distribution will be a normal distribution, with the mean and standard deviation you have specified." );
					tool_tip.addItem( hint_normal_distr_, "The 'Estimate' button will calculate 'mean' and 'std' from the upscaled logs" );
					tool_tip.addItem( hint_normal_distr_, "For logarithmic simulation, e.g. permeability, log normal distribution is used. The 'mean' and 'std' will then be estimated for the log normal distribution. Toggle 'Is logarithmic' in the 'settings' tab to specify this." );
					tool_tip.addItem( hint_normal_distr_, "When 'Is logarithmic' is applied, 'std' is given in 'Ln-space', Ln being the natural logarithm, i.e. 'std' is the standard deviation of the logarithms. 'Mean' is the backtransformed mean of the logarithms (Exp(LogMean)), which is equal to the geometrical mean of the original values. This is because 'std' is a relative measure, opposed to 'mean' which is an absolute measure." );
					
					tool_tip.addHead( hint_general_distr_, "General distribution / user defined distribution" );
					tool_tip.addItem( hint_general_distr_, "When this is used, the resulting distribution will be taken from a distribution function, giving you full control." );
					tool_tip.addItem( hint_general_distr_, "Hint: With a 'Histogram window' active, use the button: 'create new distribution function'." );

					tool_tip.addHead( hint_crossplot_, "Crossplot" );
					tool_tip.addItem( hint_crossplot_, "Use this to specify the crossplot for the primary/secondary property, which is to be used as bivariate distribution." );
					tool_tip.addItem( hint_crossplot_, "The crossplot gives full control over the ranges to use for the secondary property. (If there are no ranges in the crossplot, 10 ranges will be calculated automatically and used as default)." );
					tool_tip.addItem( hint_crossplot_, "Hint: A raw crossplot can be created in the function window from the visualized data." );
					tool_tip.addItem( hint_crossplot_, "Hint: A raw crossplot can be imported into a general folder in the 'Input tree'." );
				}

				// Tick is hooked just after Start; the first tick is raised a second later through
				// the UI message loop, after this method has returned.
				timer_.Interval = 1000; // 1000 ms == 1 s
				timer_.Start();
				timer_.Tick += new System.EventHandler( this.onTimer );
			}
		}

		/// <summary>
		/// Polls once a second. If combo1 has a parent crossplot whose dirty flag is set, it clears
		/// the flag and rebuilds both crossplot combos; with no crossplot or a clean one the combos
		/// are left alone. Clearing before rebuilding makes one change lead to one rebuild. Both
		/// combos are rebuilt from combo1's parent because onGetCrossPlot gives them the same one.
		/// </summary>
		protected unsafe void onTimer(object sender, System.EventArgs e)
		{
			using ( DisableEventScope disable_scope = new DisableEventScope( this ) )
			{
				onEvent();

				// rebuild crossplot lists
				CrossPlotSubject* crossplot = cb_crossplot_combo1_.getParent();
				if ( crossplot == null )
					return;

				if ( Module1.getDirtyCrossPlot( crossplot ) == false )
					return;

				Module1.setDirtyCrossPlot( crossplot, false );

				cb_crossplot_combo1_.rebuild();
				cb_crossplot_combo2_.rebuild();
			}
		}

		/// <summary>
		/// Handles a click on any of the four distribution radios. Inactive radios are unchecked
		/// first, so the fallback pass in getDistrTypeFromUI can only see active ones. The choice
		/// is then applied to the held style, the parent's tabs are refreshed and dependencies are
		/// updated.
		/// </summary>
		protected unsafe void onDistrType(object sender, System.EventArgs e)
		{
			using ( DisableEventScope disable_scope = new DisableEventScope( this ) )
			{
				onEvent();

				// make sure nothing else can be active
				if ( ClrDialogHelper.isActive( radio_use_upsc_logs_ ) == false )
					radio_use_upsc_logs_.Checked = false;
				if ( ClrDialogHelper.isActive( radio_use_normal_distr_ ) == false )
					radio_use_normal_distr_.Checked = false;
				if ( ClrDialogHelper.isActive( radio_use_general_distr_ ) == false )
					radio_use_general_distr_.Checked = false;
				if ( ClrDialogHelper.isActive( radio_use_crossplot_ ) == false )
					radio_use_crossplot_.Checked = false;

				// style_ holds the handle less 4; adding 4 back (0 stays 0) gives the handle that
				// apply expects.
				int interpolate_u = *(int*)style_;
				apply( interpolate_u != 0 ? interpolate_u + 4 : 0 );

				// update parent tab
				onUpdateParentTabDependencies( sender, e );
				refreshTabs();

				// update dependencies
				updateDependencies();
			}
		}

		/// <summary>
		/// Refreshes the secondary-property status label when the selection in the list changes.
		/// </summary>
		protected void on2ndPropertyList(object sender, System.EventArgs e)
		{
			using ( DisableEventScope disable_scope = new DisableEventScope( this ) )
			{
				onEvent();
				updateBT2ndStatus();
			}
		}

		/// <summary>
		/// Switches between the standard and bivariate methods while they share the four radios.
		/// Choosing bivariate stores the radios' current choice as the standard type and shows the
		/// remembered bivariate type; any other choice does the reverse. Example: with standard on,
		/// normal checked and bt_distr_type_ crossplot, clicking bivariate sets distr_type_ to
		/// normal and checks crossplot, and apply then stores crossplot as the bivariate type.
		/// </summary>
		protected unsafe void onDistrMethod(object sender, System.EventArgs e)
		{
			using ( DisableEventScope disable_scope = new DisableEventScope( this ) )
			{
				onEvent();

				// b-t is a second interpolation method, which should not clear what is selected
				// for the first interpolation method
				if ( ClrDialogHelper.isActive( radio_use_bt_ ) == true && radio_use_bt_.Checked == true )
				{
					// on b-t is selected, we should not affect the distr selection
					distr_type_ = getDistrTypeFromUI();
					setUiDistrType( bt_distr_type_ );
				}
				else
				{
					// on any other distr teqnique it should not affect the ineraction with between distr type and
					// bt
					bt_distr_type_ = getDistrTypeFromUI();
					setUiDistrType( distr_type_ );
				}

				int interpolate_u = *(int*)style_;
				apply( interpolate_u != 0 ? interpolate_u + 4 : 0 );

				// update parent tab
				onUpdateParentTabDependencies( sender, e );
				refreshTabs();
			}
		}

		/// <summary>
		/// Writes the checkbox straight to the held style with setLogarithmic instead of going
		/// through apply. An inactive checkbox or an unresolved style returns early, so
		/// updateDependencies runs only when the flag was written.
		/// </summary>
		protected unsafe void onIsLogarithmic(object sender, System.EventArgs e)
		{
			using ( DisableEventScope disable_scope = new DisableEventScope( this ) )
			{
				onEvent();

				if ( ClrDialogHelper.isActive( chk_logarithmic_ ) == false )
					return;

				int interpolate_u = *(int*)style_;
				InterpolateStyle *i3s_style = Module1.getInterpolateStyle( interpolate_u != 0 ? interpolate_u + 4 : 0 );
				if ( i3s_style == null )
					return;

				Module1.setLogarithmic( i3s_style, chk_logarithmic_.Checked );

				updateDependencies();
			}
		}

		/// <summary>
		/// Lets the min/max kit fill the limits from the modelled property, passing the style's
		/// got-max and got-min values and its facies; does nothing when the held style cannot be
		/// resolved.
		/// </summary>
		protected unsafe void onGetMinMax(object sender, System.EventArgs e)
		{
			using ( DisableEventScope disable_scope = new DisableEventScope( this ) )
			{
				onEvent();

				Interpolate3Style *i3s_style = getInterpolate3Style();
				if ( i3s_style == null )
					return;

				if ( interp_min_max_kit_ != null )
					interp_min_max_kit_.onLimitsGet( property_subject_, Module1.getGotMax( i3s_style ), Module1.getGotMin( i3s_style ), facies_subject_, Module1.getFaciesU( i3s_style ) );
			}
		}

		protected unsafe void onGetMeanStd(object sender, System.EventArgs e)
		{
			using ( DisableEventScope disable_scope = new DisableEventScope( this ) )
			{
				onEvent();

				// Mean and std are estimated from the modelled property's upscaled values; without
				// values the edits keep what they show.
				StatDesc *stat = Module1.getPropertyValues( property_subject_ );
				if ( Module1.getStatCount( stat ) == 0 )
					return;

				ed_mean_.setValue( Module1.getStatMean( stat ) );
				ed_std_.setValue( Module1.getStatStdDev( stat, true ) );
				updateDependencies();
			}
		}

		protected unsafe void onGetDistr(object sender, System.EventArgs e)
		{
			using ( DisableEventScope disable_scope = new DisableEventScope( this ) )
			{
				onEvent();

				// The button also fills the drop site (attached in onInitialize); the general
				// distribution is then the one used.
				drop_distr_site_.setSelectedSubject();
				int interpolate_u = *(int*)style_;
				apply( interpolate_u != 0 ? interpolate_u + 4 : 0 );
				updateDependencies();
			}
		}

		/// <summary>
		/// Fills the crossplot drop site from the current selection and makes that crossplot the
		/// parent of both range combos; onTimer later rebuilds them from combo1's parent when it is
		/// flagged dirty.
		/// </summary>
		protected unsafe void onGetCrossPlot(object sender, System.EventArgs e)
		{
			using ( DisableEventScope disable_scope = new DisableEventScope( this ) )
			{
				onEvent();

				drop_crossplot_site_.setSelectedSubject();
				// Both combos list the ranges of the crossplot now in the drop site.
				CrossPlotSubject *crossplot = (CrossPlotSubject *)drop_crossplot_site_.getSubject();
				cb_crossplot_combo1_.setParent( crossplot );
				cb_crossplot_combo2_.setParent( crossplot );
				updateDependencies();
			}
		}

		/// <summary>
		/// Keeps the style (style_ holds its address, the handle less 4) and shows its
		/// distribution, seed, logarithmic and normal-score settings.
		/// </summary>
		public override unsafe void resetStyle(int style)
		{
			// The new handle is acquired before the one held so far is passed to
			// InterpolateU_delete; a 0 handle is stored as 0.
			Module1.acquireReference( style );
			int interpolate_u = *(int*)style_;
			Module1.InterpolateU_delete( interpolate_u != 0 ? (uint)interpolate_u + 4u : 0u );
			*(int*)style_ = style != 0 ? style - 4 : 0;

			// Resolved from the newly stored value; when Module1 cannot resolve it, the controls
			// keep their old values, although the handle is still held.
			Interpolate3Style *i3s_style = getInterpolate3Style();
			if ( i3s_style == null )
				return;

			DistributionStyle *distr = &i3s_style->ids_distribution_style_;
			// Both remembered types are loaded, but the radios show only the type of the method in
			// use; the other one waits in its field for onDistrMethod.
			bool use_bt = Module1.useBivariate( i3s_style );
			distr_type_ = (DsDistribution.DistrType)distr->type_;
			bt_distr_type_ = Module1.getBivariateDistrType( i3s_style );
			radio_use_bt_.Checked = use_bt;
			radio_use_standard_.Checked = !use_bt;
			setUiDistrType( use_bt ? bt_distr_type_ : distr_type_ );
			ed_mean_.setValue( distr->mean_ );
			ed_std_.setValue( distr->std_dev_ );

			interp_seed_kit_.reset( &i3s_style->seed, false );
			// The logarithm and normal-score kits take the handle itself, not the resolved style
			// pointer.
			interp_logarithm_kit_.reset( (Identifyable *)style );
			interp_do_normal_score_kit_.reset( (Identifyable *)style );
		}

		/// <summary>
		/// Writes the controls into the style behind the given handle, then calls base.apply, also
		/// when the handle resolves to no style. The radio choice goes to the bivariate type when
		/// the bivariate radio is active and checked, and otherwise to the standard distribution's
		/// type_. Mean, std and seed are written only when their edits verify, so unverifiable text
		/// leaves the stored value.
		/// </summary>
		public override unsafe bool apply(int style)
		{
			Interpolate3Style *i3s_style = Module1.getInterpolate3Style( style );
			if ( i3s_style != null )
			{
				bool use_bt = ClrDialogHelper.isActive( radio_use_bt_ ) && radio_use_bt_.Checked;
				DistributionStyle *distr = &i3s_style->ids_distribution_style_;
				Module1.setUseBivariate( i3s_style, use_bt );
				if ( use_bt )
					Module1.setBivariateDistrType( i3s_style, getDistrTypeFromUI() );
				else
					distr->type_ = (int)getDistrTypeFromUI();
				if ( ed_mean_.canVerify() )
					distr->mean_ = ed_mean_.getDouble();
				if ( ed_std_.canVerify() )
					distr->std_dev_ = ed_std_.getDouble();

				// An unticked seed box leaves the seed to be drawn at random.
				i3s_style->seed.use_random_ = (byte)( chk_seed_use_.Checked ? 0 : 1 );
				// A ticked box with an unverifiable seed keeps the stored seed_ but still switches
				// the random seed off.
				if ( chk_seed_use_.Checked && ed_seed_.canVerify() )
					i3s_style->seed.seed_ = ed_seed_.getInt();

				interp_logarithm_kit_.apply( (Identifyable *)style );
				interp_do_normal_score_kit_.apply( (Identifyable *)style );
			}
			return base.apply( style );
		}

		/// <summary>
		/// Passes combo1's selection to combo2's setUnselected; onCrossPlotCombo2 does the same in
		/// the other direction, so each selection change updates the other combo.
		/// </summary>
		protected void onCrossPlotCombo1(object sender, System.EventArgs e)
		{
			using ( DisableEventScope disable_scope = new DisableEventScope( this ) )
			{
				onEvent();
				cb_crossplot_combo2_.setUnselected( cb_crossplot_combo1_.getSelected() );
			}
		}

		protected void onCrossPlotCombo2(object sender, System.EventArgs e)
		{
			using ( DisableEventScope disable_scope = new DisableEventScope( this ) )
			{
				onEvent();
				cb_crossplot_combo1_.setUnselected( cb_crossplot_combo2_.getSelected() );
			}
		}

		/// <summary>
		/// Subscribes or unsubscribes this part's handlers after the base class has done so; if the
		/// base returns false, nothing here is touched, and each null control is skipped. The four
		/// distribution radios share onDistrType, and the standard and bivariate radios share
		/// onDistrMethod. Removing with a new delegate works because delegates to the same method
		/// and target compare equal. Calls should alternate, since two subscribing calls attach
		/// every handler twice.
		/// </summary>
		[return: MarshalAs( UnmanagedType.U1 )]
		public override bool handleInternalEvents([MarshalAs( UnmanagedType.U1 )] bool subscribe)
		{
			if ( base.handleInternalEvents( subscribe ) == false )
				return false;

			if ( chk_logarithmic_ != null )
			{
				if ( subscribe == true )
					chk_logarithmic_.Click += new System.EventHandler( this.onIsLogarithmic );
				else
					chk_logarithmic_.Click -= new System.EventHandler( this.onIsLogarithmic );
			}

			if ( btn_limits_get_ != null )
			{
				if ( subscribe == true )
					btn_limits_get_.Click += new System.EventHandler( this.onGetMinMax );
				else
					btn_limits_get_.Click -= new System.EventHandler( this.onGetMinMax );
			}

			if ( radio_use_standard_ != null )
			{
				if ( subscribe == true )
					radio_use_standard_.Click += new System.EventHandler( this.onDistrMethod );
				else
					radio_use_standard_.Click -= new System.EventHandler( this.onDistrMethod );
			}

			if ( radio_use_bt_ != null )
			{
				if ( subscribe == true )
					radio_use_bt_.Click += new System.EventHandler( this.onDistrMethod );
				else
					radio_use_bt_.Click -= new System.EventHandler( this.onDistrMethod );
			}

			if ( radio_use_upsc_logs_ != null )
			{
				if ( subscribe == true )
					radio_use_upsc_logs_.Click += new System.EventHandler( this.onDistrType );
				else
					radio_use_upsc_logs_.Click -= new System.EventHandler( this.onDistrType );
			}

			if ( radio_use_normal_distr_ != null )
			{
				if ( subscribe == true )
					radio_use_normal_distr_.Click += new System.EventHandler( this.onDistrType );
				else
					radio_use_normal_distr_.Click -= new System.EventHandler( this.onDistrType );
			}

			if ( btn_get_mean_std_ != null )
			{
				if ( subscribe == true )
					btn_get_mean_std_.Click += new System.EventHandler( this.onGetMeanStd );
				else
					btn_get_mean_std_.Click -= new System.EventHandler( this.onGetMeanStd );
			}

			if ( radio_use_general_distr_ != null )
			{
				if ( subscribe == true )
					radio_use_general_distr_.Click += new System.EventHandler( this.onDistrType );
				else
					radio_use_general_distr_.Click -= new System.EventHandler( this.onDistrType );
			}

			if ( btn_get_distr_ != null )
			{
				if ( subscribe == true )
					btn_get_distr_.Click += new System.EventHandler( this.onGetDistr );
				else
					btn_get_distr_.Click -= new System.EventHandler( this.onGetDistr );
			}

			if ( radio_use_crossplot_ != null )
			{
				if ( subscribe == true )
					radio_use_crossplot_.Click += new System.EventHandler( this.onDistrType );
				else
					radio_use_crossplot_.Click -= new System.EventHandler( this.onDistrType );
			}

			if ( btn_get_crossplot_ != null )
			{
				if ( subscribe == true )
					btn_get_crossplot_.Click += new System.EventHandler( this.onGetCrossPlot );
				else
					btn_get_crossplot_.Click -= new System.EventHandler( this.onGetCrossPlot );
			}

			if ( chk_seed_use_ != null )
			{
				if ( subscribe == true )
					chk_seed_use_.Click += new System.EventHandler( this.onUpdateDependencies );
				else
					chk_seed_use_.Click -= new System.EventHandler( this.onUpdateDependencies );
			}

			if ( cb_bt_property_list_ != null )
			{
				if ( subscribe == true )
					cb_bt_property_list_.SelectedIndexChanged += new System.EventHandler( this.on2ndPropertyList );
				else
					cb_bt_property_list_.SelectedIndexChanged -= new System.EventHandler( this.on2ndPropertyList );
			}

			if ( cb_crossplot_combo1_ != null )
			{
				if ( subscribe == true )
					cb_crossplot_combo1_.SelectedIndexChanged += new System.EventHandler( this.onCrossPlotCombo1 );
				else
					cb_crossplot_combo1_.SelectedIndexChanged -= new System.EventHandler( this.onCrossPlotCombo1 );
			}

			if ( cb_crossplot_combo2_ != null )
			{
				if ( subscribe == true )
					cb_crossplot_combo2_.SelectedIndexChanged += new System.EventHandler( this.onCrossPlotCombo2 );
				else
					cb_crossplot_combo2_.SelectedIndexChanged -= new System.EventHandler( this.onCrossPlotCombo2 );
			}
			
			return true;
		}

		/// <summary>
		/// Forwards to the logarithm kit, which onInitialize tied to chk_logarithmic_.
		/// </summary>
		[return: MarshalAs( UnmanagedType.U1 )]
		public bool doLogarithm()
		{
			return interp_logarithm_kit_.doLogarithm();
		}

		/// <summary>
		/// Forwards to the normal-score kit, which onInitialize tied to chk_do_normal_score_.
		/// </summary>
		[return: MarshalAs( UnmanagedType.U1 )]
		public bool doNormalScore()
		{
			return interp_do_normal_score_kit_.doNormalScore();
		}

		/// <summary>
		/// On the disposing path, releaseResources runs first and base.Dispose(true) follows even
		/// if it throws. On the finalizer path only base.Dispose(false) runs, so the timer and the
		/// style cell are released only through the disposing path.
		/// </summary>
		protected override void Dispose([ MarshalAs ( UnmanagedType.U1 ) ] bool isDisposing_)
		{
			// We need to release the memory allocated when this control is
			// destructed.
			if ( isDisposing_ == true )
			{
				try
				{
					releaseResources();
				}
				finally
				{
					base.Dispose( true );
				}
			}
			else
			{
				base.Dispose( false );
			}
		}
		
	}
}
