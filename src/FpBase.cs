/*
 * Base UiPart for pages of an IFpCalcDialog: it keeps a method id and the owning dialog. Through
 * the owner it reaches the selected calculation, and through the process chain it reaches the
 * grid's property folder; each accessor returns null as soon as a link is missing. selectTag
 * selects a list entry by kid tag.
 */
using UiBaseDialogs_NS;

namespace USP_NS
{
/**
 * Summary description for solnerix_FpBase.
 */

internal class FpBase : UiBaseDialogs_NS.UiPart
{
	#region Attr
		
	FaultPropCalcSubject.METHOD_TYPE method_id_;
	/// <summary>
	/// Set only by the two constructors that take an owner; the parameterless one leaves it null,
	/// so getCalculation then returns null.
	/// </summary>
	private IFpCalcDialog owner_;

	protected
	unsafe
	FaultPropCalcSubject* getCalculation()
	{
		IFpCalcDialog owner = getOwner();
		if( owner == null )
		{
			return null;
		}

		// Whatever calculation the owning dialog has selected now, or null.
		return owner.getSelectedCalc();
	}

	protected
	IFpCalcDialog getOwner()
	{
		return owner_;
	}


	static unsafe ProcessSubject* genericCastProcessSubject( ProcessSubject* process )
	{
		return process;
	}

	static unsafe ModelProcess* getOwnerOfMember( ProcessSubject* process )
	{
		return Module1.getModelProcess( process );
	}

	static unsafe PillarGridSubject* getOwnerOfMember( ModelProcess* model_process )
	{
		return Module1.getModelPillarGrid( model_process );
	}

	protected
	unsafe
	PropertyFolder* getPropertyFolder()
	{
		// Process, then model process, then pillar grid, then folder; a null model process or grid
		// gives null.
		ProcessSubject* process = genericCastProcessSubject( getProcess() );
		ModelProcess* model_process = getOwnerOfMember( process );
		if( model_process == null )
		{
			return null;
		}

		PillarGridSubject* grid = getOwnerOfMember( model_process );
		if( grid == null )
		{
			return null;
		}

		return grid -> getPropertyFolder();
	}


	#endregion
	
	public FpBase( int method_id, IFpCalcDialog owner )
  	{
		// The int is cast to the enum as it is; no range check is made.
		method_id_ = ( FaultPropCalcSubject.METHOD_TYPE )method_id;
		owner_ = owner;
	}

	public FpBase( FaultPropCalcSubject.METHOD_TYPE method_id, IFpCalcDialog owner )
  	{
		method_id_ = method_id;
		owner_ = owner;
	}
		
  	public
	FpBase()
	{
	}
	
	/// <summary>
	/// Selects the entry of list whose kid tag is tag; none is selected when no entry has it. A
	/// property list not yet filled (its tab not shown yet) lists the properties first.
	/// </summary>
	internal static unsafe void selectTag( UiBaseControls_NS.UiBitmapComboBox list, KidTag* tag )
	{
		if( list.Items.Count == 0 )
			( list as UiSubjectModels_NS.UiPropertyComboBox )?.rebuild();
		int index = -1;
		// Checks every entry and keeps the last one whose tag matches, so with matches at 1 and 4
		// the list ends on 4; with none it gets -1.
		for( int i = 0; i < list.Items.Count; i++ )
			if( Module1.kidTagsEqual( (KidTag*)( list.Items[i] as UiBaseControls_NS.UiListEntry ).Tag, tag ) )
				index = i;
		list.setSelected( index );
	}

	public
	FaultPropCalcSubject.METHOD_TYPE getMethod()
	{
		return method_id_;
	}
}

}
