/*
 * Vertical search page: it searches straight down with dip 90, keeps the major direction unturned
 * and keeps its search in the vertical_ member of the main style. It has no thickness, so its
 * thickness handler does nothing. It also shows the chosen entry of the logs-in-cells list in the
 * search cone, and its range goes to and comes from the variogram part as the vertical range.
 */
using System;
using System.Windows.Forms;
using CommonGUI_ID_LIST;
using PrjExp_NS;


namespace USP_NS
{
	/// <summary>
	/// Summary description for DAVariogramVertPart.
	/// </summary>
	internal partial class DAVariogramVertPart : DAVariogramDirectionPart
	{
		protected unsafe override DanDirVariogram* getUnconstVariogramStyle( DanVariogram* main_style )
		{
			return ( DanDirVariogram* )&main_style -> vertical_;
		}
		
		/// <summary>
		/// Uses the major direction as it is; the base version would also apply getSearchDirection.
		/// </summary>
		/// <summary>
		/// The vertical search looks straight down; the direction is kept.
		/// </summary>
		protected unsafe override void getSearchDip( Angle* dip_in_out )
		{
			dip_in_out->value_ = 90.0;
		}

		protected unsafe override void getSearchDirection( Angle* major_direction_in_out )
		{
		}

		protected unsafe override void getVariogramDirection( Angle* @out )
		{
			getMajorDir( @out );
		}

		protected unsafe override DanDirVariogram* getVariogramStyle( DanVariogram* main_style )
		{
			return ( DanDirVariogram* )&main_style -> vertical_;
		}

		protected unsafe override LogInCells* getVisibleLogInCells()
		{
			// The chosen index must be valid for both the combo box and the property's
			// logs-in-cells list; if either check fails, or there is no property or list, the
			// result is null.
			int selected = cb_log_in_cells_list_.getSelected();
			if( selected >= 0 && selected < cb_log_in_cells_list_.getSize() )
			{
				PropertySubject* prop = getPropertySubject();
				if( prop == null )
				{
					return null;
				}

				// Set logs per cells flags
				LogsInCells* list = prop -> getLogsInCells();
				if( list == null )
				{
					return null;
				}

				// The combo box and the list may differ in length, so the index is checked again
				// against the list.
				if( selected >= list -> getSize() )
				{
					return null;
				}

				return list -> getItemAt( selected );
			}

			return null;
		}

		protected override bool hasThickness()
		{
			return false;
		}

		protected override void initLogsInCells()
		{
		}

		protected override bool isDirectionLocked()
		{
			return true;
		}

		protected override bool isVertical()
		{
			return true;
		}

		protected unsafe void onChangedLog( System.Object sender, EventArgs e )
		{
			PropertySubject* prop = getPropertySubject();
			if( prop != null )
			{
				// The cone gets the chosen entry, which may be null, together with the log count
				// that getNoLogs( true ) returns.
				getSearchCone().setLogInCells( getVisibleLogInCells(), prop -> getNoLogs( true ) );
			}
		}
		
		public DAVariogramVertPart() : base( "Vertical direction" )
		{
		}

		public
		override
		void onInitialize()
		{
			base.onInitialize();

			// Subscribed after the base initialisation, and only here, so the cone follows each
			// change of the list selection.
			cb_log_in_cells_list_.SelectedIndexChanged += new EventHandler( this.onChangedLog );
		}


		public override bool isMajorDir()
		{
			return false;
		}

		public override bool isMinorDir()
		{
			return false;
		}

		public override void onChangedVerticalRange()
		{
			IDAVariogramPart variogram_part = getVariogramPart();
			if( variogram_part != null )
			{
				cb_variogram_.getVariogram().setRange( variogram_part.getVerticalRange() );
			}
		}

		public override void setRange( double range )
		{
			IDAVariogramPart variogram_part = getVariogramPart();
			if( variogram_part != null )
			{
				variogram_part.setVerticalRange( range );
			}

		}

	}
}
