/*
 * Minor-direction search page: it searches in the horizontal plane square to the major direction
 * and keeps its search in the vert_ member of the main style, read through a cast to the direction
 * record. Its range goes to and comes from the variogram part as the minor range.
 */
using System.Windows.Forms;
using CommonGUI_ID_LIST;
using PrjExp_NS;


namespace USP_NS
{
	/// <summary>
	/// Summary description for DAVariogramMinorPart.
	/// </summary>
	internal partial class DAVariogramMinorPart : DAVariogramDirectionPart
	{
		protected unsafe override DanDirVariogram* getUnconstVariogramStyle( DanVariogram* main_style )
		{
			// Both style hooks return the same member, so reset and apply use the same storage.
			return ( DanDirVariogram* )&main_style -> vert_;
		}

		protected unsafe override DanDirVariogram* getVariogramStyle( DanVariogram* main_style )
		{
			return ( DanDirVariogram* )&main_style -> vert_;
		}

		/// <summary>
		/// The minor direction lies in the horizontal plane, square to the major direction.
		/// </summary>
		protected unsafe override void getSearchDip( Angle* dip_in_out )
		{
			dip_in_out->value_ = 0;
		}

		protected unsafe override void getSearchDirection( Angle* major_direction_in_out )
		{
			// Adds 90 degrees and wraps past 360: a major direction of 300 gives 30, and 45 gives
			// 135.
			major_direction_in_out->value_ = ( major_direction_in_out->value_ + 90.0 ) % 360.0;
		}

		protected unsafe override LogInCells* getVisibleLogInCells()
		{
			return null;
		}

		protected override bool hasThickness()
		{
			return true;
		}

		protected override bool isDirectionLocked()
		{
			return true;
		}

		protected override bool isVertical()
		{
			return false;
		}

		public DAVariogramMinorPart() : base( "Minor direction" )
		{
		}

		public override bool isMajorDir()
		{
			return false;
		}

		public override bool isMinorDir()
		{
			return true;
		}

		public override void onChangedMinorRange()
		{
			IDAVariogramPart variogram_part = getVariogramPart();
			if( variogram_part != null )
			{
				// Ignored when there is no variogram part.
				cb_variogram_.getVariogram().setRange( variogram_part.getMinorRange() );
			}
		}

		public override void setRange( double range )
		{
			IDAVariogramPart variogram_part = getVariogramPart();
			if( variogram_part != null )
			{
				variogram_part.setMinorRange( range );
			}

		}

	}
}
