/*
 * Edits the search settings of one variogram direction (bandwidth, thickness, search range and
 * angle, lag tolerance, number of lags) and keeps three copies of them in step: the ui_ fields,
 * the edit boxes and the search cone plot. reset copies one direction record of the main variogram
 * style into the fields and boxes, each commit handler passes an edit through bounds and pushes it
 * to the cone, and apply writes the fields back into a record. Subclasses choose that record and
 * how the major direction and dip are turned for their direction; resetVariogramAlg combines the
 * two and has the variogram plot recompute. Each field starts at an unset marker, and its handler
 * ignores edits while it holds it.
 */
using System;
using System.Windows.Forms;
using CommonGUI_ID_LIST;
using PrjExp_NS;
using System.Drawing;
using System.Runtime.InteropServices;


namespace USP_NS
{
	/// <summary>
	/// Summary description for DAVariogramDirectionPart.
	/// </summary>
	internal abstract partial class DAVariogramDirectionPart : DAVariogramDirectionPart_Design
	{
		// Attrs
		private const double UNDEF_AS_DOUBLE = float.MaxValue;

		/// <summary>
		/// Last committed values of the search settings, kept equal to the matching edit box by the
		/// setUi* setters and the commit handlers; each starts at UNDEF_AS_DOUBLE, or int.MaxValue
		/// for ui_no_lags_, which the handlers read as not loaded.
		/// </summary>
		protected double ui_bandwidth_;
		protected double ui_lag_tolerance_;
		protected int ui_no_lags_;
		protected double ui_search_angle_;
		protected double ui_search_range_;
		protected double ui_thickness_;

		// Polymorphic functions
		protected abstract unsafe void getSearchDip( Angle* dip_in_out );
		/// <summary>
		/// Subclass hooks: the search hooks turn the major direction or dip in place for this
		/// direction, the style hooks pick the direction record that reset reads and apply writes,
		/// and the flags steer the thickness handler and the vertical-only updates.
		/// </summary>
		protected abstract unsafe void getSearchDirection( Angle* major_direction_in_out );
		protected abstract unsafe DanDirVariogram* getUnconstVariogramStyle( DanVariogram* main_style );
		protected abstract unsafe DanDirVariogram* getVariogramStyle( DanVariogram* main_style );
		protected abstract unsafe LogInCells* getVisibleLogInCells();
		protected abstract bool hasThickness();
		protected abstract bool isDirectionLocked();
		protected abstract bool isVertical();

		/// <summary>
		/// The same Angle goes through both calls, so getSearchDip starts from what getDip wrote
		/// and may keep it or replace it.
		/// </summary>
		protected virtual unsafe void getVariogramDip( Angle* @out )
		{
			getDip( @out );
			getSearchDip( @out );
		}


		protected virtual unsafe void getVariogramDirection( Angle* @out )
		{
			// The major direction is turned in place by the subclass; a minor part at major
			// direction 300 gets (300 + 90) % 360 = 30.
			getMajorDir( @out );
			getSearchDirection( @out );
		}

		protected virtual void initLogsInCells()
		{
		}

		protected virtual void resetLogsInCellsList()
		{
		}

		protected UiVariogramSearchCone getSearchCone()
		{
			return cone_search_cone_;
		}

		protected double getUiBandWidth()
		{
			return ui_bandwidth_;
		}

		protected double getUiLagTolerance()
		{
			return ui_lag_tolerance_;
		}

		protected int getUiNoLags()
		{
			return ui_no_lags_;
		}

		protected double getUiSearchAngle()
		{
			return ui_search_angle_;
		}

		protected double getUiSearchRange()
		{
			return ui_search_range_;
		}

		protected double getUiThickness()
		{
			return ui_thickness_;
		}

		protected void setUiBandWidth( double a )
		{
			// Each setter writes the field and its edit box together, so after reset both agree.
			ui_bandwidth_ = a;
			cb_band_width_.setValue( a );
		}


		protected void setUiLagTolerance( double a )
		{
			ui_lag_tolerance_ = a;
			ed_lag_tolerance_.setValue( a );
		}

		protected void setUiNoLags( int a )
		{
			ui_no_lags_ = a;
			ed_no_lags_.setValue( a );
		}

		protected void setUiSearchAngle( double a )
		{
			ui_search_angle_ = a;
			ed_search_angle_.setValue( a );
		}

		protected void setUiSearchRange( double a )
		{
			ui_search_range_ = a;
			ed_search_range_.setValue( a );
		}

		protected void setUiThickness( double a )
		{
			ui_thickness_ = a;
			ed_thickness_.setValue( a );
		}

		protected unsafe void changeBitmapColor( UiBaseControls_NS.UiPictureBox control, uint* old_color, uint* new_color )
		{
			// A null control is left alone.
			if( control != null )
			{
				HBITMAP__* hbitmap;
				
				// Works on a copy of the current image, turned into a GDI bitmap handle for the
				// colour swap; old_color and new_color are both read, so both must point to valid
				// values.
				Bitmap bm = new Bitmap( control.Image );
				hbitmap = ( HBITMAP__* )UiBase_NS.ClrUiTools.createHBITMAP( bm );
				if( hbitmap != null )
				{
					grzsubbitmap( hbitmap, *old_color, *new_color );
					IntPtr pointer = new IntPtr( hbitmap );
					// FromHbitmap makes its own copy of the GDI bitmap, which is why the handle
					// can be deleted right after.
					bm = Bitmap.FromHbitmap( pointer );
					DeleteObject( hbitmap );
				}
				// When no handle could be made, the unchanged copy is assigned.
				control.Image = bm;
				control.Update();
			}
		}

		// Events
		protected void onKeyDownBandWidth ( System.Object sender, KeyEventArgs e )
		{
			// Enter commits the box the same way leaving it does; the commit handlers use neither
			// sender nor arguments, so nulls are passed.
			if( e.KeyCode == Keys.Return )
			{
				onKillFocusBandWidth( null, null );
			}
		}

		protected void onKeyDownThickness ( System.Object sender, KeyEventArgs e )
		{
			if( e.KeyCode == Keys.Return )
			{
				onKillFocusThickness( null, null );
			}
		}

		protected void onKeyDownSearchRange ( System.Object sender, KeyEventArgs e )
		{
			if( e.KeyCode == Keys.Return )
			{
				onKillFocusSearchRange( null, null );
			}
		}

		protected void onKeyDownSearchAngle ( System.Object sender, KeyEventArgs e )
		{
			if( e.KeyCode == Keys.Return )
			{
				onKillFocusSearchAngle( null, null );
			}
		}

		protected void onKeyDownLagTolerance( System.Object sender, KeyEventArgs e )
		{
			if( e.KeyCode == Keys.Return )
			{
				onKillFocusLagTolerance( null, null );
			}
		}

		protected void onKeyDownNoLags( System.Object sender, KeyEventArgs e )
		{
			if( e.KeyCode == Keys.Return )
			{
				onKillFocusNoLags( null, null );
			}
		}

		protected void onChangedVariogramShape( System.Object sender, EventArgs e )
		{
			// The variogram was changed in the plot: its range goes to this direction through the
			// subclass setRange, and its nugget and sill go to the variogram part when there is
			// one.
			UiBufferVariogram variogram = cb_variogram_.getVariogram();
			setRange( variogram.getRange() );
			IDAVariogramPart pIDAVariogramPart = getVariogramPart();
			if( pIDAVariogramPart != null )
			{
				pIDAVariogramPart.setNugget( variogram.getNugget() );
				pIDAVariogramPart.setSill( variogram.getSill() );
			}
		}

		protected void onCopyMajorDir( System.Object sender, EventArgs e )
		{
			getVariogramPart().copyMajorSettingsToMinor();
		}

		protected void onCopySearchConeBitmap( System.Object sender, EventArgs e )
		{
			cone_search_cone_.copyBitmap();
		}

		protected void onCopyVariogramBitmap( System.Object sender, EventArgs e )
		{
			cb_variogram_.copyBitmap();
		}

		protected void onKillFocusBandWidth( System.Object sender, EventArgs e )
		{
			// Ignored while the field is unset or not finite, so nothing is committed before a
			// value has been loaded.
			if( ui_bandwidth_ != UNDEF_AS_DOUBLE &&
				Module1._finite( ui_bandwidth_ ) != 0 )
			{
				double new_val = cb_band_width_.getDouble();
				// A change within 1e-05 of the stored value counts as none, so leaving the box
				// unedited does not recompute the variogram.
				if( !is_valUeq( ui_bandwidth_, new_val, 1e-05 ) )
				{
					ui_bandwidth_ = new_val;
					// The value returned by DAVariogramPart.getValueWithinBounds, not the typed
					// one, is stored and written back, so the box shows the accepted value.
					double new2_val = DAVariogramPart.getValueWithinBounds( new_val, 0.001, UNDEF_AS_DOUBLE, 30.0 );
					ui_bandwidth_ = new2_val;
					cb_band_width_.setValue( new2_val );
					// The cone draws the new bandwidth first, then resetVariogramAlg recomputes
					// the variogram.
					cone_search_cone_.setBandWidth( ui_bandwidth_ );
					resetVariogramAlg();
				}
			}
		}

		protected void onKillFocusLagTolerance( System.Object sender, EventArgs e )
		{
			if( ui_lag_tolerance_ != UNDEF_AS_DOUBLE &&
				Module1._finite( ui_lag_tolerance_ ) != 0 )
			{
				double new_val = ed_lag_tolerance_.getDouble();
				if( !is_valUeq( ui_lag_tolerance_, new_val, 1e-05 ) )
				{
					ui_lag_tolerance_ = new_val;
					double new2_val = DAVariogramPart.getValueWithinBounds( new_val, 50.0, 150.0, 0.0 );
					ui_lag_tolerance_ = new2_val;
					ed_lag_tolerance_.setValue( new2_val );
					resetVariogramAlg();
				}
			}
		}

		protected void onKillFocusNoLags( System.Object sender, EventArgs e )
		{
			// int.MaxValue marks the count as unset; counts compare exactly, with no tolerance.
			if( ui_no_lags_ != int.MaxValue )
			{
				int new_val = ed_no_lags_.getInt();
				if( ui_no_lags_ != new_val )
				{
					ui_no_lags_ = new_val;
					int new2_val = DAVariogramPart.getValueWithinBounds( new_val, 1, int.MaxValue, 8 );
					ui_no_lags_ = new2_val;
					ed_no_lags_.setValue( new2_val );

					// Lag distance is twice the range over (2n - 1), rounded to 0.1: range 200
					// with 8 lags gives 200 / 15 * 2 = 26.67, shown as 26.7. It is only displayed,
					// never stored in a field.
					double lag_dist = roundToNDecimals( getUiSearchRange() / ( ui_no_lags_ * 2.0 - 1.0 ) * 2.0, 0.1 );
					ed_lag_distance_.setValue( lag_dist );

					cone_search_cone_.setNoLags( ui_no_lags_ );
					resetVariogramAlg();
				}
			}
		}

		protected void onKillFocusSearchRange( System.Object sender, EventArgs e )
		{
			if( ui_search_range_ != UNDEF_AS_DOUBLE &&
				Module1._finite( ui_search_range_ ) != 0 )
			{
				double new_val = ed_search_range_.getDouble();
				if( !is_valUeq( ui_search_range_, new_val, 1e-05 ) )
				{
					ui_search_range_ = new_val;
					double new1_val = DAVariogramPart.getValueWithinBounds( new_val, 0.001, UNDEF_AS_DOUBLE, 200.0 );
					ui_search_range_ = new1_val;
					ed_search_range_.setValue( new1_val );

					// Same lag distance as in onKillFocusNoLags, here with the new range and the
					// stored lag count.
					double lag_dist = roundToNDecimals( ui_search_range_ / ( getUiNoLags() * 2.0 - 1.0 ) * 2.0, 0.1 );
					ed_lag_distance_.setValue( lag_dist );
					cone_search_cone_.setRange( ui_search_range_ );
					resetVariogramAlg();
				}
			}
		}

		protected void onKillFocusThickness( System.Object sender, EventArgs e )
		{
			// Also skipped while ui_thickness_ is unset, which lasts until setUiThickness gives it
			// a value.
			if( hasThickness() && ui_thickness_ != UNDEF_AS_DOUBLE &&
				Module1._finite( ui_thickness_ ) != 0 )
			{
				double new_val = ed_thickness_.getDouble();
				if( !is_valUeq( ui_thickness_, new_val, 1e-05 ) )
				{
					ui_thickness_ = new_val;
					double new2_val = DAVariogramPart.getValueWithinBounds( new_val, 0.001, UNDEF_AS_DOUBLE, 30.0 );
					ui_thickness_ = new2_val;
					ed_thickness_.setValue( new2_val );
					resetVariogramAlg();
					// Only the thickness commit also refreshes the dependent controls.
					updateDependencies();
				}
			}
		}

		protected void onSearchInsideZoneOnly( System.Object sender, EventArgs e )
		{
			resetVariogramAlg();
		}

		protected void onShowNoPairs( System.Object sender, EventArgs e )
		{
			cb_variogram_.getVariogram().setShowNoPairs( chk_show_no_pairs_histogram_.getBool() );
		}

		protected void onZoomAllSearchCone( System.Object sender, EventArgs e )
		{
			cone_search_cone_.zoomAll();
			cone_search_cone_.Invalidate();
		}

		protected void onZoomAllVariogram( System.Object sender, EventArgs e )
		{
			cb_variogram_.zoomAll();
			cb_variogram_.Invalidate();
		}

		protected unsafe void onKillFocusSearchAngle( System.Object sender, EventArgs e )
		{
			if( ui_search_angle_ != UNDEF_AS_DOUBLE &&
				Module1._finite( ui_search_angle_ ) != 0 )
			{
				double new_val = ed_search_angle_.getDouble();
				if( !is_valUeq( ui_search_angle_, new_val, 1e-05 ) )
				{
					ui_search_angle_ = DAVariogramPart.getValueWithinBounds( new_val, 0.0, 90.0, 45.0 );
					ed_search_angle_.setValue( ui_search_angle_ );
					// The cone takes the angle as an Angle whose value_ is the accepted value.
					Angle angle;
					angle.value_ = ui_search_angle_;
					cone_search_cone_.setSearchAngle( &angle );
					resetVariogramAlg();
				}
			}
		}

		/// <summary>
		/// The search cone follows the current direction and dip, and the variogram is computed
		/// again for the new search.
		/// </summary>
		protected unsafe void resetVariogramAlg()
		{
			Angle dip, direction;
			// For the three subclasses here: the major part keeps dip and direction, the minor
			// part uses dip 0 and direction plus 90, the vertical part uses dip 90 and the
			// unturned major direction.
			getVariogramDip( &dip );
			getVariogramDirection( &direction );
			cone_search_cone_.setDip( &dip );
			cone_search_cone_.setDirection( &direction );
			cb_variogram_.getVariogram().resetVariogram();
		}

		protected static bool is_valUeq( double a, double b, double tolerance )
		{
			// The tolerance is inclusive: 1.0 and 1.000005 are equal with tolerance 1e-05.
			return Math.Abs( a - b ) <= tolerance;
		}

		/// <summary>
		/// Rounds to a multiple of step, so 26.666 with step 0.1 gives 26.7.
		/// </summary>
		protected static double roundToNDecimals( double value, double step )
		{
			return Math.Round( value / step ) * step;
		}

		private static unsafe void grzsubbitmap( HBITMAP__* hbitmap, uint old_color, uint new_color )
		{
			Module1.grzsubbitmap( hbitmap, old_color, new_color );
		}

		[DllImport( "gdi32.dll" )]
		private static extern unsafe int DeleteObject( HBITMAP__* hbitmap );

		public DAVariogramDirectionPart( string title )
		{
			// If any step throws, ok stays false and the form is disposed before the exception
			// leaves the constructor.
			bool ok = false;
			try
			{
				Text = title;
				// Unset markers; the commit handlers do nothing until reset or a setter replaces
				// them.
				ui_bandwidth_ = UNDEF_AS_DOUBLE;
				ui_thickness_ = UNDEF_AS_DOUBLE;
				ui_search_range_ = UNDEF_AS_DOUBLE;
				ui_search_angle_ = UNDEF_AS_DOUBLE;
				ui_lag_tolerance_ = UNDEF_AS_DOUBLE;
				ui_no_lags_ = int.MaxValue;

				ok = true;
			}
			finally
			{
				if( !ok )
				{
					base.Dispose( true );
				}

			}
		}

		/// <summary>
		/// Edit boxes commit on Leave or Enter; buttons, toggles and the variogram plot call their
		/// handlers directly.
		/// </summary>
		public override bool handleInternalEvents( bool subscribe )
		{
			// When the base refuses, nothing here is subscribed or removed, and false is returned.
			if( !base.handleInternalEvents( subscribe ) )
				return false;

			if( subscribe )
			{
				cb_band_width_.Leave += new EventHandler( onKillFocusBandWidth );
				cb_band_width_.KeyDown += new KeyEventHandler( onKeyDownBandWidth );
				ed_thickness_.Leave += new EventHandler( onKillFocusThickness );
				ed_thickness_.KeyDown += new KeyEventHandler( onKeyDownThickness );
				ed_search_range_.Leave += new EventHandler( onKillFocusSearchRange );
				ed_search_range_.KeyDown += new KeyEventHandler( onKeyDownSearchRange );
				ed_search_angle_.Leave += new EventHandler( onKillFocusSearchAngle );
				ed_search_angle_.KeyDown += new KeyEventHandler( onKeyDownSearchAngle );
				ed_lag_tolerance_.Leave += new EventHandler( onKillFocusLagTolerance );
				ed_lag_tolerance_.KeyDown += new KeyEventHandler( onKeyDownLagTolerance );
				ed_no_lags_.Leave += new EventHandler( onKillFocusNoLags );
				ed_no_lags_.KeyDown += new KeyEventHandler( onKeyDownNoLags );
				cb_variogram_.VariogramChanged += new EventHandler( onChangedVariogramShape );
				btn_copy_major_dir_.Click += new EventHandler( onCopyMajorDir );
				btn_copy_search_cone_bitmap_.Click += new EventHandler( onCopySearchConeBitmap );
				btn_copy_variogram_bitmap_.Click += new EventHandler( onCopyVariogramBitmap );
				btn_zoom_all_search_cone_.Click += new EventHandler( onZoomAllSearchCone );
				btn_zoom_all_variogram_.Click += new EventHandler( onZoomAllVariogram );
				chk_inside_zone_.Click += new EventHandler( onSearchInsideZoneOnly );
				chk_show_no_pairs_histogram_.Click += new EventHandler( onShowNoPairs );
			}
			else
			{
				// Removing with new delegates works because delegates to the same method of the
				// same object compare equal; each subscribe must be matched by one unsubscribe, or
				// the handlers run twice.
				cb_band_width_.Leave -= new EventHandler( onKillFocusBandWidth );
				cb_band_width_.KeyDown -= new KeyEventHandler( onKeyDownBandWidth );
				ed_thickness_.Leave -= new EventHandler( onKillFocusThickness );
				ed_thickness_.KeyDown -= new KeyEventHandler( onKeyDownThickness );
				ed_search_range_.Leave -= new EventHandler( onKillFocusSearchRange );
				ed_search_range_.KeyDown -= new KeyEventHandler( onKeyDownSearchRange );
				ed_search_angle_.Leave -= new EventHandler( onKillFocusSearchAngle );
				ed_search_angle_.KeyDown -= new KeyEventHandler( onKeyDownSearchAngle );
				ed_lag_tolerance_.Leave -= new EventHandler( onKillFocusLagTolerance );
				ed_lag_tolerance_.KeyDown -= new KeyEventHandler( onKeyDownLagTolerance );
				ed_no_lags_.Leave -= new EventHandler( onKillFocusNoLags );
				ed_no_lags_.KeyDown -= new KeyEventHandler( onKeyDownNoLags );
				cb_variogram_.VariogramChanged -= new EventHandler( onChangedVariogramShape );
				btn_copy_major_dir_.Click -= new EventHandler( onCopyMajorDir );
				btn_copy_search_cone_bitmap_.Click -= new EventHandler( onCopySearchConeBitmap );
				btn_copy_variogram_bitmap_.Click -= new EventHandler( onCopyVariogramBitmap );
				btn_zoom_all_search_cone_.Click -= new EventHandler( onZoomAllSearchCone );
				btn_zoom_all_variogram_.Click -= new EventHandler( onZoomAllVariogram );
				chk_inside_zone_.Click -= new EventHandler( onSearchInsideZoneOnly );
				chk_show_no_pairs_histogram_.Click -= new EventHandler( onShowNoPairs );
			}
			return true;
		}

		[ return: MarshalAs( UnmanagedType.U1 ) ]
		public override bool isValid()
		{
			return base.isValid();
		}

		public override void updateDependencies()
		{
			base.updateDependencies();

	
			// Dependencies of z zone
			IDataAnalysisDialog dan_dialog = getDanDialog();
			if( dan_dialog != null )
			{
				// The inside-zone check box is enabled only when the dialog does not use zones.
				bool f_zone = !dan_dialog.useZones();
				chk_inside_zone_.Enabled = f_zone;
	
				// Dependencies of search cone
				bool f = isVertical() && useLogs();
				pic_exclamation_small_.Visible = f;
				lbl_simbox_warning_.Visible = f;
				hint_simbox_.Visible = f;
			}

		}

		
		public override void onChangedDataSelection()
		{
			resetVariogramAlg();

			// Only the vertical part has log-dependent warnings, so only it refreshes its
			// dependencies here.
			if( isVertical() )
			{
				updateDependencies();
			}
		}

		public override void prepareToClose()
		{
			killThreads();
		}

		public override void killThreads()
		{
			cb_variogram_.getVariogram().killThreads();
		}

		public override void onChangedNugget()
		{
			// This and the next two handlers push the variogram part's values into the plot;
			// onChangedVariogramShape carries them the other way.
			cb_variogram_.getVariogram().setNugget( getNugget() );
		}

		public override void onChangedSill()
		{
			cb_variogram_.getVariogram().setSill( getSill() );
		}

		public override void onChangedVariogramFunction()
		{
			cb_variogram_.getVariogram().setFunctionType( getFunctionType() );
		}

		/// <summary>
		/// Loads the search stored for this direction; the thickness has no stored field and stays
		/// unset.
		/// </summary>
		public override unsafe void reset()
		{
			// Without a base DAVariogramPart or a style there is nothing to load, and the fields
			// keep their values.
			DAVariogramPart main_part = getBasePart() as DAVariogramPart;
			DanVariogram* main_style = main_part == null ? null : main_part.getStyle();
			if( main_style == null )
				return;
			DanDirVariogram* style = getVariogramStyle( main_style );
			setUiBandWidth( style->bandwidth_ );
			setUiLagTolerance( style->lag_tolerance_ );
			setUiNoLags( style->no_lags_ );
			setUiSearchAngle( style->angle_tolerance_ );
			setUiSearchRange( style->search_radius_ );
		}

		/// <summary>
		/// Writes the search back where reset loaded it from.
		/// </summary>
		public override unsafe bool apply()
		{
			DAVariogramPart main_part = getBasePart() as DAVariogramPart;
			DanVariogram* main_style = main_part == null ? null : main_part.getStyle();
			if( main_style != null )
			{
				DanDirVariogram* style = getUnconstVariogramStyle( main_style );
				// Writes the committed fields, not the box texts, so an edit not yet committed by
				// Leave or Enter is not saved; the thickness is not written.
				style->bandwidth_ = ui_bandwidth_;
				style->lag_tolerance_ = ui_lag_tolerance_;
				style->no_lags_ = ui_no_lags_;
				style->angle_tolerance_ = ui_search_angle_;
				style->search_radius_ = ui_search_range_;
			}
			// The base result is returned whether or not a style was found.
			return base.apply();
		}

		public override
		void onUseSimbox()
		{
			// Simbox use changes both the search and the warnings, so both are refreshed.
			resetVariogramAlg();
			updateDependencies();
		}

	}
}
