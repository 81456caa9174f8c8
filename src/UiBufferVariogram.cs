/*
 * Holds a variogram model (nugget, sill, range, function type) and a fitted regression curve for
 * one plot, and draws the model curve into a UiGraphic. Each setter stores its value and
 * invalidates the view, so the next paint shows it; a new function type or a reset search also
 * drops the regression and marks the native variogram algorithm dirty. Native colours, axes,
 * search body, algorithm and finder live in holder objects, which Dispose releases one by one
 * after any running paint has finished.
 */
using System.Runtime.InteropServices;
using System.Drawing;
using UiBaseControls_NS;
using UiBase;
using ExtraDlli_NS;

namespace USP_NS
{
/**
 * Summary description for UiBufferVariogram.
 */

internal partial class UiBufferVariogram : UiBitmapBuffer
{
	#region Attr

	private const double UNDEF_AS_DOUBLE = float.MaxValue;

	/// <summary>
	/// The pause in milliseconds that the one-argument attachBufferView passes to attachView.
	/// </summary>
	private static int DEFAULT_PAUSE = 700;

	private mathEnums.VariogramFunc function_type_;
	/// <summary>
	/// Each holder is released in Dispose.
	/// </summary>
	private readonly native.ColorHolder /* ( Color* )& */ histogram_color_ = new native.ColorHolder();
	private readonly native.ColorHolder /* ( Color* )& */ histogram_fill_color_ = new native.ColorHolder();
	private readonly native.ColorHolder /* ( Color* )& */ regression_color_ = new native.ColorHolder();
	private readonly native.DAVariogramSearchBodyHolder /* ( DAVariogramSearchBody* )& */ search_body_ = new native.DAVariogramSearchBodyHolder();
	private readonly native.ColorHolder /* ( Color* )& */ progress_color_ = new native.ColorHolder();
	private readonly native.DAVariogramAlgHolder /* DAVariogramAlg*& */ variogram_alg_ = new native.DAVariogramAlgHolder();
	private readonly native.ColorHolder /* ( Color* )& */ variogram_annotation_color_ = new native.ColorHolder();
	private readonly native.ColorHolder /* ( Color* )& */ variogram_color_ = new native.ColorHolder();
	private readonly native.VariogramFinderHolder /* VariogramFinder*& */ variogram_finder_ = new native.VariogramFinderHolder();
	private readonly native.ColorHolder /* ( Color* )& */ variogram_points_color_ = new native.ColorHolder();
	private readonly native.UiAxisHolder /* UiGraphicPlot::XBOT */ x_axis_bottom_ = new native.UiAxisHolder();
	private readonly native.UiAxisHolder /* UiGraphicPlot::XTOP */ x_axis_top_ = new native.UiAxisHolder();
	private readonly native.UiAxisHolder /* UiGraphicPlot::YLEFT */ y_axis_left_ = new native.UiAxisHolder();
	private readonly native.UiAxisHolder /* UiGraphicPlot::YRIGHT */ y_axis_right_ = new native.UiAxisHolder();
	private double nugget_;
	private double range_;
	/// <summary>
	/// The regression curve counts as undefined when only regr_nugget_ holds the unset marker;
	/// range and sill are not checked.
	/// </summary>
	private double regr_nugget_;
	private double regr_range_;
	private double regr_sill_;
	private bool show_no_pairs_;
	private double sill_;
	private static unsafe Function2* static_function_;
	private static mathEnums.VariogramFunc static_function_type_;
	/// <summary>
	/// Set by touchVariogramAlg whenever the search or the function type changes.
	/// </summary>
	bool variogram_alg_dirty_;

	protected void setRegressionCurveUndef()
	{
		regr_nugget_ = UNDEF_AS_DOUBLE;
	}


	[ return: MarshalAs( UnmanagedType.U1 ) ]
	protected bool isVariogramOk()
	{
		// All three values must be neither the marker nor non-finite: nugget 0, sill 1 and an
		// unset range give false.
		return nugget_ != UNDEF_AS_DOUBLE &&
				Module1._finite( nugget_ ) != 0 &&
				sill_ != UNDEF_AS_DOUBLE &&
				Module1._finite( sill_ ) != 0 &&
				range_ != UNDEF_AS_DOUBLE &&
				Module1._finite( range_ ) != 0;
	}


  	protected void touchVariogramAlg()
	{
		variogram_alg_dirty_ = true;
	}

  	#endregion


	private
	void waitForPaintEnd()
	{
		if( isPainting() )
		{
			// Polls every 10 ms until painting ends, with no time limit, blocking the calling
			// thread.
			do { Sleep( 10 ); } while( isPainting() );
		}
	}

	#region Properties

	/* attribute mathEnums::VariogramFunc function_type_ */
	public mathEnums.VariogramFunc getFunctionType()
	{
		return  function_type_;
	}

	/* attribute double nugget_ */
	public double getNugget()
	{
		return nugget_;
	}

	/* attribute double range_ */
	public double getRange()
	{
		return range_;
	}

	/* attribute double sill_ */
	public double getSill()
	{
		return sill_;
	}

	/* attribute ( Color* )& regression_color_ */
	public unsafe uint getRegrColor()
	{
		// Raw 32-bit ARGB of the held colour, or 0 if the holder gives none.
		return getARGB( regression_color_.op_FunctionCall() );
	}

	/* attribute ( Color* )& variogram_color_ */
	public unsafe uint getVariogramColor()
	{
		return getARGB( variogram_color_.op_FunctionCall() );
	}

	
	public double getRegrNugget()
	{
		return regr_nugget_;
	}
	
	public double getRegrRange()
	{
		return regr_range_;
	}
	
	public double getRegrSill()
	{
		return regr_sill_;
	}

	public
	void setFunctionType( mathEnums.VariogramFunc type )
	{
		function_type_ = type;
		// The previous fit no longer applies, so the regression is dropped before the view is
		// invalidated.
		estimateVariogramFunction();
	    invalidateView();
	}

	public
	void setNugget( double nugget )
	{
		nugget_ = nugget;
	    invalidateView();
	}

	public
	void setRange( double range )
	{
		range_ = range;
	    invalidateView();
	}

	public
	void setShowNoPairs( [MarshalAs( UnmanagedType.U1 ) ] bool show )
	{
		show_no_pairs_ = show;
	    invalidateView();
	}

	public
	void setSill( double sill )
	{
		sill_ = sill;
	    invalidateView();
	}

	#endregion

	[ return: MarshalAs( UnmanagedType.U1 ) ]
	public
	bool isRegressionVariogramOk()
	{
		return regr_nugget_ != UNDEF_AS_DOUBLE && Module1._finite( regr_nugget_ ) != 0;
	} 


	#region From MP2

	public
	void attachBufferView( System.Windows.Forms.Control view, int milli_sec_pause )
	{
		attachView( view, milli_sec_pause );
	}
	
	public
	void attachBufferView( System.Windows.Forms.Control view )
	{
		attachView( view, USP_NS.UiBufferVariogram.DEFAULT_PAUSE );
	}

	public unsafe
	void drawVariogramCharacteristics( UiGraphic* graphic, double nugget, double sill, double range, mathEnums.VariogramFunc function_type, Color* nugget_color, Color* sill_color, Color* line_color, [ MarshalAs( UnmanagedType.U1 )] bool draw_nugget, [ MarshalAs( UnmanagedType.U1 ) ] bool draw_sill )
	{
		// Forwards with dashed false, so the curve is solid.
		drawVariogramCharacteristics( graphic, nugget, sill, range, function_type, nugget_color, sill_color, line_color, draw_nugget, draw_sill, false );
	}

	
	public unsafe
	void paintBuffer( CDC* pcdc, System.Drawing.Rectangle rect )
	{
		paint( pcdc, rect );
	}

	/// <summary>
	/// The buffer draws into view once attachBufferView is called; all values start unset.
	/// </summary>
	public UiBufferVariogram( System.Windows.Forms.Control view )
	{
		view_ = view;
		nugget_ = sill_ = range_ = UNDEF_AS_DOUBLE;
		// Marking the nugget is enough for isRegressionVariogramOk to report no fit.
		setRegressionCurveUndef();
	}

	private static void Sleep( int milli_sec )
	{
		System.Threading.Thread.Sleep( milli_sec );
	}

	/// <summary>
	/// The colour as a 32-bit ARGB value; 0 (transparent) for none.
	/// </summary>
	private static unsafe uint getARGB( Color* color )
	{
		// Reads the first four bytes of the Color as the value.
		return color != null ? *(uint*)color : 0u;
	}

	/// <summary>
	/// A new function type invalidates the curve fitted for the previous one.
	/// </summary>
	private void estimateVariogramFunction()
	{
		setRegressionCurveUndef();
		touchVariogramAlg();
	}

	/// <summary>
	/// gamma(h) of the model: the nugget plus the structured part (sill less nugget) times the
	/// normalised structure of the function type at h / range.
	/// </summary>
	public static double getVariogramValue( double h, double nugget, double sill, double range, mathEnums.VariogramFunc function_type )
	{
		// At h <= 0 the value is 0, not the nugget, so the curve jumps to the nugget just after
		// the origin.
		if( h <= 0 ) return 0;
		// With a range of 0 or less, r is 1 and every h > 0 gives the full sill.
		double r = range > 0 ? h / range : 1;
		double f;
		switch( function_type )
		{
			case mathEnums.VariogramFunc.VARIOGRAM_EXPONENTIAL: f = 1 - System.Math.Exp( -3 * r ); break;
			case mathEnums.VariogramFunc.VARIOGRAM_GAUSSIAN: f = 1 - System.Math.Exp( -3 * r * r ); break;
			// Any other function type uses the spherical form: nugget 0, sill 1, range 100 and h
			// 50 give r 0.5 and 0.75 - 0.0625 = 0.6875. Exponential and Gaussian reach 1 - e^-3,
			// about 0.95, at h = range.
			default: f = r >= 1 ? 1 : 1.5 * r - 0.5 * r * r * r; break;
		}
		return nugget + ( sill - nugget ) * f;
	}

	/// <summary>
	/// Draws the model curve from 0 to twice the range, and the nugget and sill levels when asked;
	/// with dashed the curve is dashed.
	/// </summary>
	public unsafe
	void drawVariogramCharacteristics( UiGraphic* graphic, double nugget, double sill, double range, mathEnums.VariogramFunc function_type, Color* nugget_color, Color* sill_color, Color* line_color, [ MarshalAs( UnmanagedType.U1 )] bool draw_nugget, [ MarshalAs( UnmanagedType.U1 ) ] bool draw_sill, [ MarshalAs( UnmanagedType.U1 ) ] bool dashed )
	{
		// Nothing is drawn without a graphic or with a range of 0 or less.
		if( graphic == null || range <= 0 ) return;
		DoubleVector line = default( DoubleVector );
		graphic->setNoBrush();
		if( draw_nugget )
		{
			graphic->setPen( System.Drawing.Color.FromArgb( (int) getARGB( nugget_color ) ), 1, System.Drawing.Drawing2D.DashStyle.Dot, int.MaxValue );
			// The vector holds x, y pairs one after the other: (0, nugget) to (2 * range, nugget).
			line.push_back( 0 ); line.push_back( nugget ); line.push_back( 2 * range ); line.push_back( nugget );
			graphic->drawLines( &line, true, 1, 0, 0 );
			// Cleared so the next line reuses the same vector.
			line.clear();
		}
		if( draw_sill )
		{
			graphic->setPen( System.Drawing.Color.FromArgb( (int) getARGB( sill_color ) ), 1, System.Drawing.Drawing2D.DashStyle.Dot, int.MaxValue );
			line.push_back( 0 ); line.push_back( sill ); line.push_back( 2 * range ); line.push_back( sill );
			graphic->drawLines( &line, true, 1, 0, 0 );
			line.clear();
		}
		graphic->setPen( System.Drawing.Color.FromArgb( (int) getARGB( line_color ) ), 1, dashed ? System.Drawing.Drawing2D.DashStyle.Dash : System.Drawing.Drawing2D.DashStyle.Solid, int.MaxValue );
		// 101 points at steps of range / 50: range 100 gives h = 0, 2, 4, ... 200.
		for( int i = 0; i <= 100; i++ )
		{
			double h = 2 * range * i / 100;
			line.push_back( h );
			line.push_back( getVariogramValue( h, nugget, sill, range, function_type ) );
		}
		graphic->drawLines( &line, true, 1, 0, 0 );
		// The vector's storage is freed once, after the last draw.
		Module1.delete( (void*) (uint) line._First );
	}

	/// <summary>
	/// The variogram is computed on the painting thread, so nothing is left running.
	/// </summary>
	public void killThreads()
	{
	}

	/// <summary>
	/// The search changed: the experimental variogram is computed again on the next paint.
	/// </summary>
	public void resetVariogram()
	{
		// The alg is marked dirty, the regression is dropped and the view repaints, in that order.
		touchVariogramAlg();
		estimateVariogramFunction();
		invalidateView();
	}

	private System.Windows.Forms.Control view_;

	#endregion
	
	protected
  	override
	void Dispose( [ MarshalAs( UnmanagedType.U1 ) ] bool a )
	{
		if( a )
		{
			try
			{
				// Waits for a paint to end before anything it may use is released.
				waitForPaintEnd();
			}
			finally
			{
				try
				{
          			base.Dispose( true );
				}
				finally
				{
					// Each holder is released in its own finally, so a throw from one still lets
					// the rest run.
					try { y_axis_right_.Dispose(); }
					finally
					{
						try { y_axis_left_.Dispose(); }
						finally
						{
							try { x_axis_top_.Dispose(); }
            				finally
							{
								try { x_axis_bottom_.Dispose(); }
								finally
								{
									try { variogram_points_color_.Dispose(); }
									finally
									{
										try { variogram_finder_.Dispose(); }
										finally
										{
											try { variogram_color_.Dispose(); }
											finally
											{
												try { variogram_annotation_color_.Dispose(); }
												finally
												{
													try { variogram_alg_.Dispose(); }
													finally
													{
														try { progress_color_.Dispose(); }
														finally
														{
															try { search_body_.Dispose(); }
															finally
															{
																try { regression_color_.Dispose(); }
																finally
																{
																	try { histogram_fill_color_.Dispose(); }
																	finally { histogram_color_.Dispose(); }
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		else
		{
			// Without disposing, only the base is asked to clean up; the holders are left to their
			// own handling.
			base.Dispose( false );
		}

	}
}

}
