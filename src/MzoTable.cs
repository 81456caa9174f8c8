/*
 * Shows a table whose rows from 1 upward alternate between horizon rows and zone rows, with the
 * parity chosen by the horizon-at-start flag. Zone rows hold a thickness type name in column 3,
 * its input button and container in columns 7 and 8, uncertainty inputs in columns 4 to 6, and a
 * correction tick box in column 9. Cell clicks and edits on these columns rebuild the cells that
 * depend on them. The counting methods scan rows 1 through getNoRows() and classify each row with
 * isHorizon or isZone.
 */
using System.Reflection;
using System.Windows.Forms;
using geoEnums;
using UiBaseControls_NS;
using UiBaseDialogs_NS;

namespace USP_NS
{
[DefaultMember("Item")]
internal partial class MzoTable:UiTable
{
	/// <summary>
	/// Read only by isHorizonAtEnd() and isIntervalBetween(); unlike the start flag, it does not
	/// change which rows are horizons.
	/// </summary>
	protected bool is_horizon_at_end_;
	protected bool is_horizon_at_start_;

	/// <summary>
	/// Does nothing when the parent control is not a UiPart.
	/// </summary>
	protected void updatePartsDependencies()
	{
		UiPart uiPart = base.Parent as UiPart;
		if(uiPart == null)
			return;
		uiPart.updateDependencies();
	}

	public MzoTable()
	{
		bool bl = false;
		// If the field setup throws, bl stays false and the finally block disposes the partly
		// built control.
		try
		{
			this.is_horizon_at_start_ = false;
			this.is_horizon_at_end_ = false;
			bl = true;
		}
		finally
		{
			if(bl == false)
				base.Dispose(true);
		}
	}

	public override void onClickedButtonRowCol(int row, int col)
	{
		base.onClickedButtonRowCol(row, col);
		// A click on column 7 of a row above 0 fills the container in column 8 from the selection.
		// A click on column 5 fills column 6 and has no row check.
		if(col == 7)
		{
			if(row > 0)
				this.setDropIconFromSelected(row,8,isZone(row), 1,2,2);
		}
		else if(5 == col)
		{
			this.setDropIconFromSelected(row,6);
		}
		// The tick state of column 4 is cast to FactorType as 1 or 0, and columns 4 to 6 are
		// rebuilt for that type.
		if(row > 0 && col == 4)
		{
			int Result;
			if(this.getBool(row,4))
				Result = 1;
			else 
				Result = 0;
			FactorType tt = (FactorType)Result; 

			this.resetUncertaintyFactor(row,tt);
		}
	}

	public override unsafe void onModifyCell(int row,int col)
	{
		// After a thickness name edit, pending edits are stored before columns 7 and 8 are
		// rebuilt, so the new name is the one read.
		if(row > 0 && col == 3)
			this.resetThickness(row,null,true);
		base.onModifyCell(row,col);
	}

	/// <summary>
	/// For example, with five rows and horizons at the start, rows 1, 3 and 5 count, giving 3.
	/// </summary>
	public int getNoHorizons()
	{
		int Result = 0;
		int last_row = this.getNoRows();
		for(int row = 1; row <= last_row; ++row)
			if(this.isHorizon(row))
				++Result;
		return Result;
	}

	public int getNoRestsInTable()
	{
		int Result = 0;
		for(int row = 1; row <= this.getNoRows(); ++row)
			if(this.isZone(row) && this.getThickness(row) == Thickness.REST)
				++Result;
		return Result;
	}
	public int getNoZones()
	{
		int Result = 0;
		int last_row = this.getNoRows();
		for(int row = 1; row <= last_row; ++row)
			if(this.isZone(row))
				++Result;
		return Result;
	}
	/// <summary>
	/// Counts zone rows whose column 9 box is ticked.
	/// </summary>
	public int getNoZoneWithCorrection()
	{
		bool fill = true;

		int Result = 0;
		for(int row = 1; row <= this.getNoRows(); ++row)
			if(this.isZone(row) && this.getBool(row,9) == fill)
				++Result;
		return Result;
	}

	public Thickness getThickness(int row)
	{
		return this.getThickness(row,false);
	}
	/// <summary>
	/// The thickness type whose name column 3 shows; the first type when the text names none.
	/// store_values stores pending edits first.
	/// </summary>
	public unsafe Thickness getThickness(int row, bool store_values)
	{
		if(store_values)
			this.storeValues();
		string text = this.getString(row,3);
		foreach(Thickness type in System.Enum.GetValues(typeof(Thickness)))
			if(new string(Module1.getGeoEnumName(type)) == text)
				return type;
		// When no name matches, the result is the zero value of Thickness.
		return default(Thickness);
	}
	public unsafe void setThickness(int row,Thickness value)
	{	
		this.setString(row,3,new string(Module1.getGeoEnumName(value)));
	}

	/// <summary>
	/// isZonesEven() returns the start flag and isHorizonsEven() returns its negation, so every row
	/// is exactly one of horizon or zone. With the flag false, rows 2 and 4 are horizons.
	/// </summary>
	public bool isHorizon(int row)
	{
		if(this.isHorizonsEven())
			return (row % 2) == 0;
		else
			return (row % 2) == 1;
	}

	/// <summary>
	/// Sets the flag and returns true only when the value actually changes.
	/// </summary>
	public bool isHorizonAtEnd(bool @in)
	{
		bool Result = false;
		if(this.is_horizon_at_end_ != @in)
		{
			this.is_horizon_at_end_ = @in;
			Result = true;
		}
		return Result;
	}
	public bool isHorizonAtEnd()
	{
		return this.is_horizon_at_end_;
	}

	public bool isHorizonAtStart(bool @in)
	{
		bool Result = false;
		if(this.is_horizon_at_start_ != @in)
		{
			this.is_horizon_at_start_ = @in;
			Result = true;
		}
		return Result;
	}
	public bool isHorizonAtStart()
	{
		return this.is_horizon_at_start_;
	}

	public bool isHorizonsEven()
	{
		return !this.isHorizonAtStart();
	}

	public bool isIntervalBetween()
	{
		return !this.isHorizonAtStart() && !this.isHorizonAtEnd();
	}

	public bool isRestInTable()
	{
		return this.getNoRestsInTable() > 0;
	}

	public bool isZone(int row)
	{
		if(this.isZonesEven())
			return row % 2 == 0;
		else
			return row % 2 == 1;
	}

	public bool isZonesEven()
	{
		bool tmp = true;
		return this.isHorizonAtStart() == tmp;
	}

	/// <summary>
	/// The thickness type of a zone row, by name in column 3; it starts as the first type.
	/// </summary>
	public void makeThickness(int row, string tip)
	{
		makeString(row,3,tip);
		this.setThickness(row,default(Thickness));
	}

	public unsafe void resetThickness(int row,MakeZoneStyle* style)
	{
		this.resetThickness(row,style,false);
	}

	/// <summary>
	/// A zone's thickness input is a get button (column 7) with its container (column 8); a rest
	/// zone takes its thickness from the others and has no input. Horizon rows are left alone.
	/// </summary>
	public unsafe void resetThickness(int row,MakeZoneStyle* style,bool store_values)
	{
		// A REST zone clears columns 7 to 8 instead of offering an input.
		if(!this.isZone(row))
			return;
		if(this.getThickness(row,store_values) == Thickness.REST)
		{
			makeEmpty(row,7,8);
			return;
		}
		makeButtonGet(row,7,"Get thickness input from selected item");
		makeUniqueTag(row,8,"Container for the thickness input");
	}

	/// <summary>
	/// Column 4 becomes a ticked box, column 5 the get button and column 6 the container of the
	/// std. dev. surface, holding tag.
	/// </summary>
	public unsafe void resetUncertaintySurface(int row, UniqueTag* tag)
	{
		string mytext = "";
		makeBool(row,4,mytext,mytext);
		this.setBool(row,4,true);
		makeButtonGet(row,5,"Get std. dev. surface from selected item");
		makeUniqueTag(row,6,"Container for the std. dev. surface");
		this.setUniqueTag(row,6,tag);
	}

	public unsafe void resetUncertaintyFactor(int row, FactorType type )
	{
		if(type == FactorType.SURFACE)
		{
			resetUncertaintySurface(row, Module1.getNullUniqueTag());
		}
		else if(type == FactorType.CONSTANT)
		{
			// The constant starts at float.MaxValue, which is widened to double.
			resetUncertaintyConstant(row,float.MaxValue);
		}
		else
		{
			// Any other type clears columns 4 to 6.
			makeEmpty(row,4,6);
		}
	}
	public void resetUncertaintyConstant(int row, double value)
	{
		string mytext = "";
		makeBool(row,4,mytext,mytext);
		this.setBool(row,4,false);
		// A constant needs no get button, so column 5 is emptied.
		makeEmpty(row,5,5);
		makeDouble(row,6,"Give a value for Std. Dev.",2);
		this.setDouble(row, 6, value);
	}

	public void hideUncertainty(bool hide)
	{
		// The check skips the hiding on tables with fewer than four columns.
		if(getNoCols() >= 4)
			hideCols(4,6,hide);
	}



}
}
