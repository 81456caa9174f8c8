/*
 * Major-direction search page: both search hooks are empty, so the dip and direction stay as
 * getDip and getMajorDir give them. Its search is loaded from and stored in the horizontal_ record
 * of the main style, range edits in the plot go to the variogram part as the major range, and a
 * major range change is shown in the plot.
 */
using System.Windows.Forms;
using CommonGUI_ID_LIST;
using PrjExp_NS;


namespace USP_NS
{
	/// <summary>
	/// Summary description for DAVariogramMajorPart.
	/// </summary>
	internal class DAVariogramMajorPart : DAVariogramDirectionPart
	{
		protected unsafe override void getSearchDip( Angle* dip_in_out )
		{
		}

		protected unsafe override void getSearchDirection( Angle* major_direction_in_out )
		{
		}

		protected unsafe override DanDirVariogram* getUnconstVariogramStyle( DanVariogram* main_style )
		{
			// Both style hooks return the same record, so apply writes exactly what reset read.
			return &main_style -> horizontal_;
		}

		protected unsafe override DanDirVariogram* getVariogramStyle( DanVariogram* main_style )
		{
			return &main_style -> horizontal_;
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
			return false;
		}

		protected override bool isVertical()
		{
			return false;
		}

		public DAVariogramMajorPart() : base( "Major direction" )
		{
		}

		public override bool isMajorDir()
		{
			return true;
		}

		public override bool isMinorDir()
		{
			return false;
		}

		public override void onChangedMajorRange()
		{
			IDAVariogramPart variogram_part = getVariogramPart();
			if( variogram_part != null )
			{
				// Ignored when there is no variogram part.
				cb_variogram_.getVariogram().setRange( variogram_part.getMajorRange() );
			}
		}

		public override void setRange( double range )
		{
			IDAVariogramPart variogram_part = getVariogramPart();
			if( variogram_part != null )
			{
				variogram_part.setMajorRange( range );
			}

		}

	}
}
