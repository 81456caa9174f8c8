/*
 * Shows faults in a multi-select tree list with a name column plus Distance and Displacement
 * columns, with sorting turned off. Each item holds a pointer to a native FaultStyle. Item text
 * color follows that style's active flag, and a style is mapped back to its item by walking the
 * items. A native IdSetHash is owned here and released on dispose.
 */
using System;
using System.Windows.Forms;
using UiRoot_NS;
using UiResources_NS;
using UiResources_NS.HelpersM;
using UiBase_NS;
using UiBaseControls_NS;
using USP_NS;

namespace USP_NS
{
internal unsafe class UiFaultTree : UiBaseTree 
{
	private const int F_NAME = 0;

	private readonly native.IdSetHash main_style_ = new native.IdSetHash();
	public override void initialize()
	{
		showSelectionAlways(true);
		allowMultiSelection(true);
		showColumnHeaders(true);
		setDisabledForeColor(disabledTextColor());
		setColumnHeading( F_NAME, "Fault name" );
		setColumnFormat( F_NAME, HorizontalAlignment.Left );
		setColumnWidth( F_NAME, 210 );
		setColumnFixed( F_NAME, false );

		addColumn("Distance", HorizontalAlignment.Left, 100, -1);
		addColumn("Displacement", HorizontalAlignment.Left, 200, -1);

		ColumnSettings.AllowSorting = Infragistics.Win.DefaultableBoolean.False;
	}

	public override void onPickTextColors(UiTreeItem pItem)
	{
        // Items with no attached style keep their current fore color.
        FaultStyle *aStyle=getStyleAt(pItem);
		if( aStyle!=null )
        {
			if( aStyle->is_active_!=0 )
            {
				setItemForeColor( pItem, CBlack() );
            }
			else
            {
				setItemForeColor( pItem, GRAY_TEXT_COLOR );
            }
        }
    }

    /// <summary>
    /// Scans items in getFirstItem/getNextItem order and returns the first item whose stored
    /// pointer equals subject, or null if none match.
    /// </summary>
    protected UiTreeItem getItem(FaultStyle* subject)
    {
		UiTreeItem pItem=getFirstItem();
		while(pItem!=null)
		{
			if( (FaultStyle *) getStyleAt(pItem)==subject )
				return pItem;
			pItem=getNextItem( pItem );
		}
		return null;
	}

	public FaultStyle* getStyleAt(UiTreeItem item)
	{
		if( item!=null )
			return (FaultStyle*) getPointerAt(item);
		return null;	
	}

	public void refreshItems()
	{
	}

	protected override void Dispose(bool disposing)
	{
		if( disposing )
		{
			// The finally block disposes the native hash even if base disposal throws; the
			// finalizer path leaves the hash alone.
			try
			{
				base.Dispose(true);
			}
			finally
			{
				((IDisposable)main_style_).Dispose();
			}
		}
		else
		{
			base.Dispose(false);
		}
	}
}
}
