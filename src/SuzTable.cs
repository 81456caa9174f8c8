/*
 * Sets up a layering table in which each of two tag cells, top horizon and base horizon, has a
 * "get" button just before it. initColumns assigns the column indices, insertZone builds the
 * button and tag cells in a new row, and onClickedButtonRowCol uses the same indices to fill a tag
 * cell from the selection. initColumns must run first, because until then the uint column fields
 * declared here are all 0.
 */
using System;
using UiRoot;
using Uts;

namespace USP_NS
{
	internal class SuzTable: LayeringTable
	{
		public event EventHandler InitHeader;
		public event InsertZoneHandler InsertZone;
		public uint ITEM_ADD_BASE;
		public uint ITEM_ADD_TOP;
		public uint ITEM_BASE;
		public uint ITEM_TOP;
		public SuzTable()
		{

		}
		void onDispose()
		{

		}

		public override void onClickedButtonRowCol(int nRow, int nCol)
		{
			base.onClickedButtonRowCol(nRow, nCol);
			// Clicks in row 0 are ignored, so they never set a tag cell.
			if ((nRow != 0))
			{
				// After initColumns, each add-button column points to the tag column to its right:
				// 3 fills 4 and 5 fills 6.
				if ((nCol == (int)this.ITEM_ADD_TOP))
				{
					this.setDropIconFromSelected(nRow, (int)this.ITEM_TOP);
				}
				else if ((nCol == (int)this.ITEM_ADD_BASE))
				{
					this.setDropIconFromSelected(nRow, (int)this.ITEM_BASE);
				}
			}
		}
		public void initColumns()
		{
			this.ITEM_FIRST = 0;
			this.ITEM_NAME = 1;
			this.ITEM_COLOR = 2;
			// 2147483647 is int.MaxValue, far beyond ITEM_LAST of 14.
			this.ITEM_CALCULATE = 2147483647;
			this.ITEM_ADD_TOP = 3;
			this.ITEM_TOP = 4;
			this.ITEM_ADD_BASE = 5;
			this.ITEM_BASE = 6;
			this.ITEM_DIVISION = 7;
			this.ITEM_LABEL = 8;
			this.ITEM_THICKNESS = 9;
			this.ITEM_ADD_INPUT = 10;
			this.ITEM_INPUT = 11;
			this.ITEM_USE_EROSION = 12;
			this.ITEM_USE_BASE = 13;
			this.ITEM_STATUS = 2147483647;
			this.ITEM_LAST = 14;
		}
		protected void raise_InitHeader(System.Object value0, System.EventArgs value1)
		{
			EventHandler a;
			// Copying the delegate before the null check means a handler removed in between cannot
			// cause a call on null.
			a = this.InitHeader;
			if ((a != null))
			{
				a(value0, value1);
			}
		}
		protected void raise_InsertZone(System.Object value0, InsertZoneEventArgs value1)
		{
			InsertZoneHandler a;
			a = this.InsertZone;
			if ((a != null))
			{
				a(value0, value1);
			}
		}
		public void insertZone(int nRow)
		{
			base.insertZone(nRow);
			// Undo is off while the row's cells are built, and the returned state goes back to
			// enableUndo.
			bool a = this.disableUndo();
			this.makeButtonGet(nRow, (int)this.ITEM_ADD_TOP, "Get top horizon from selected item");
			this.makeUniqueTag(nRow, (int)this.ITEM_TOP, "Container for the top horizon");
			this.makeButtonGet(nRow, (int)this.ITEM_ADD_BASE, "Get base horizon from selected item");
			this.makeUniqueTag(nRow, (int)this.ITEM_BASE, "Container for the base horizon");
			this.addExcludeInvert((int)this.ITEM_TOP);
			this.addExcludeInvert((int)this.ITEM_BASE);
			this.enableUndo(a);
		}

		protected override void Dispose(bool a)
		{
			if (a)
			{
				// base.Dispose runs even if onDispose throws.
				try
				{
					this.onDispose();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}//namespace USP_NS
