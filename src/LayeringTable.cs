using System;
using System.Reflection;
using UiBaseControls_NS;
using System.Runtime.InteropServices;
using geoEnums;
using UiBaseDialogs_NS;

namespace USP_NS
{
    [DefaultMember("Item")]
    partial class LayeringTable : UiTable
    {
        #region Public members

        public uint ITEM_ADD_INPUT;
        public uint ITEM_CALCULATE; //bool 
        public uint ITEM_COLOR; //pcolor
        public uint ITEM_DIVISION; //string 'ZoneDivision'
        public uint ITEM_FIRST; 
        public uint ITEM_INPUT; 
        public uint ITEM_LABEL; 
        public uint ITEM_LAST; 
        public uint ITEM_NAME; //string
        public uint ITEM_STATUS;
        public uint ITEM_THICKNESS; //pointer to nThickness 
        public uint ITEM_USE_BASE; //bool 
        public uint ITEM_USE_EROSION; //bool 

        #endregion

        public override void onClickedButtonRowCol(int nRow, int nCol)
        {
            base.onClickedButtonRowCol(nRow, nCol);
            // Row 0 is skipped, and the drop icon goes to the next column, ITEM_INPUT (7 + 1 = 8
            // in initColumns).
            if (nCol == (int)ITEM_ADD_INPUT && nRow > 0)
            {
                base.setDropIconFromSelected(nRow, nCol + 1);
            }
        }

        public override unsafe void onModifyCell(int nRow, int nCol)
        {
            // Only edits to the division column of a zone row, not row 0, reset that row's
            // division before the base handler runs; the base handler runs for every cell.
            if (nCol == (int)ITEM_DIVISION && nRow != 0)
            {
                resetDivision(nRow, 0, true);
            }
            base.onModifyCell(nRow, nCol);
        }

        #region Public methods

        public ZoneDivision getZoneDivision(int nRow)
        {
            return getZoneDivision(nRow, false);
        }

        /// <summary>
        /// The division whose name the division column shows; the first division when the text
        /// names none. store_values stores pending edits first.
        /// </summary>
        public unsafe ZoneDivision getZoneDivision(int nRow, bool store_values)
        {
            if (store_values)
                this.storeValues();
            string text = getString(nRow, (int)ITEM_DIVISION);
            foreach (ZoneDivision division in Enum.GetValues(typeof(ZoneDivision)))
                if (new string(Module1.getGeoEnumName(division)) == text)
                    return division;
            return default(ZoneDivision);
        }

        /// <summary>
        /// The division column holds the name of the division, set by setZoneDivision.
        /// </summary>
        public void makeZoneDivision(int nRow, string tip)
        {
            makeString(nRow, (int)ITEM_DIVISION, tip);
        }

        /// <summary>
        /// After a change of division the row keeps the given thickness pointer and its label names
        /// the division.
        /// </summary>
        public unsafe void resetDivision(int nRow, int thickness, bool store_values)
        {
            setPointer(nRow, (int)ITEM_THICKNESS, thickness);
            setString(nRow, (int)ITEM_LABEL, new string(Module1.getGeoEnumName(getZoneDivision(nRow, store_values))));
        }

        /// <summary>
        /// A division by fractions needs the thickness the column col points to; the others need
        /// nothing more. message says which zone, for the warning shown when it is missing.
        /// </summary>
        public bool isZoneDivisionOk(int nRow, int col, ZoneDivision division, string message)
        {
            if (division != ZoneDivision.zd_Fraction || getPointer(nRow, col) != 0)
                return true;
            System.Windows.Forms.MessageBox.Show("The fractions of the zone division are missing" + message + ".");
            return false;
        }

        /// <summary>
        /// Gives the zones colors spread over the hue circle, from the first row to the last.
        /// </summary>
        public void fillZoneColors()
        {
            int count = getNoRows();
            for (int nRow = 1; nRow <= count; nRow++)
                setColor(nRow, (int)ITEM_COLOR, hueColor(6.0 * (nRow - 1) / count));
        }

        /// <summary>
        /// The fully saturated color at a hue given in sixths of the circle (0 red, 2 green, 4
        /// blue).
        /// </summary>
        internal static System.Drawing.Color hueColor(double hue)
        {
            int sector = (int)Math.Floor(hue) % 6;
            int up = (int)(255 * (hue - Math.Floor(hue))), down = 255 - up;
            switch (sector)
            {
                case 0: return System.Drawing.Color.FromArgb(255, up, 0);
                case 1: return System.Drawing.Color.FromArgb(down, 255, 0);
                case 2: return System.Drawing.Color.FromArgb(0, 255, up);
                case 3: return System.Drawing.Color.FromArgb(0, down, 255);
                case 4: return System.Drawing.Color.FromArgb(up, 0, 255);
                default: return System.Drawing.Color.FromArgb(255, 0, down);
            }
        }

        public unsafe void setZoneDivision(int nRow, ZoneDivision value)
        {
            setString(nRow, (int)this.ITEM_DIVISION, new string(Module1.getGeoEnumName(value)));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool isOk()
        {
            // Cell edits are stored first so that the check reads the current values.
            this.storeValues();
            string message;
            // Zone rows are numbered from 1 up to getNoRows inclusive, and the check stops at the
            // first zone that fails.
            for (int i = 1; i <= this.getNoRows(); i++)
            {
                // For a zone named A this gives " for zone 'A'" to add to the message.
                message = string.Format(" for zone '{0}'", getString(i, (int)ITEM_NAME));
                ZoneDivision division = getZoneDivision(i);
                bool isok = isZoneDivisionOk(i, (int)ITEM_THICKNESS, division, message);
                if (!isok)
                {
                    return false;
                }
            }
            return true;
        }
	
        /// <summary>
        /// The column order is fixed here, and onClickedButtonRowCol relies on ITEM_INPUT being
        /// ITEM_ADD_INPUT + 1. ITEM_LAST is one past the final column.
        /// </summary>
        public void initColumns()
        {
            ITEM_FIRST = 0;
            ITEM_NAME = 1;
            ITEM_COLOR = 2;
            ITEM_CALCULATE = 3;
            ITEM_DIVISION = 4;
            ITEM_LABEL = 5;
            ITEM_THICKNESS = 6;
            ITEM_ADD_INPUT = 7;
            ITEM_INPUT = 8;
            ITEM_USE_EROSION = 9;
            ITEM_USE_BASE = 10;
            ITEM_STATUS = 11;
            ITEM_LAST = 12;
        }


        //initiate a new zone
        public unsafe void insertZone(int nRow)
        {
            this.insertRow(nRow);
            // Undo stays off while the new row's cells are set up, and its earlier state is
            // restored at the end.
            bool oldUndo = disableUndo();

            uint itemStatus;
            uint itemCalulate;
            uint itemInput;
            uint itemAddInput;

            makeBitmap(nRow, (int)this.ITEM_FIRST);
            makeString(nRow, (int)this.ITEM_NAME, "Name of zone");
            makeColor(nRow, (int)this.ITEM_COLOR, "Color of zone");
            makeZoneDivision(nRow, "Type of division");
            makeLabel(nRow, (int)this.ITEM_LABEL, "");
            // The thickness cell starts with a zero pointer.
            setPointer( nRow, (int)this.ITEM_THICKNESS, 0);

            itemInput = ITEM_INPUT;
            makeEmpty(nRow, (int)itemInput, (int)itemInput);

            itemAddInput = ITEM_ADD_INPUT;
            makeEmpty(nRow, (int)itemAddInput, (int)itemAddInput);

            itemInput = ITEM_INPUT;
            makeEmpty(nRow, (int)itemInput, (int)itemInput);

            makeBool(nRow, (int)ITEM_USE_EROSION, "Yes", "Restore if top horizon is eroded unconformity");     
			makeBool(nRow, (int)ITEM_USE_BASE, "Yes", "Restore if base horizon is base unconformity ");  
        
            itemCalulate = ITEM_CALCULATE;
            // A column index of int.MaxValue means the column is absent, so no cell is made for
            // it.
            if (itemCalulate != (uint)int.MaxValue)
            {
                makeBool(nRow, (int)itemCalulate, "Yes", "Calculate the sub zones");
            }

            itemStatus = ITEM_STATUS;
            if (itemStatus != (uint)int.MaxValue)
            {
                makeStatus(nRow, (int)itemStatus);
            }

            enableUndo(oldUndo);
        }

        //set the status 
        public unsafe void resetStatusField(int nRow, ZoneSubject* subject)
        {
            // Nothing is set when the status column is absent. Otherwise the row is marked done
            // when isZoneBuilt is true and new when it is false.
            if (ITEM_STATUS != (uint)int.MaxValue)
            {
                if (Module1.isZoneBuilt(subject))
                {
                    setStatusDone(nRow, (int)ITEM_STATUS);
                }
                else
                {
                    setStatusNew(nRow, (int)ITEM_STATUS);
                }
            }
        }

        public unsafe static void initUseZoneLog(System.Windows.Forms.Control control)
        {
            // Nothing happens when there is no control or no tooltip.
            if (control != null)
            {
                //ToolTip
                UiToolTip toolTip = ClrDialogHelper.getToolTip();
                if (toolTip != null)
                {
                    toolTip.addHead(control, "Zone division:");
                    toolTip.addText(control, new string(Module1.getGeoEnumName(ZoneDivision.zd_Properties)), "IDB_PROCESS_MSZ_DIV_PROP");
                    toolTip.addText(control, new string(Module1.getGeoEnumName(ZoneDivision.zd_FromBase)), "IDB_PROCESS_MSZ_DIV_FROM_BASE");
                    toolTip.addText(control, new string(Module1.getGeoEnumName(ZoneDivision.zd_FromTop)), "IDB_PROCESS_MSZ_DIV_FROM_TOP");
                    toolTip.addText(control, new string(Module1.getGeoEnumName(ZoneDivision.zd_Fraction)) + ". The example show the zone division by '2,2,1'", "IDB_PROCESS_MSZ_DIV_FRAC");
                    toolTip.addSpec(control, "------------------------------------------------------------");
                    toolTip.addText(control, new string(Module1.getGeoEnumName(ZoneDivision.zd_FromBase)) + "with reference surface", "IDB_PROCESS_MSZ_DIV_REF_SURFACE");
                }
            }
        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool a)
        {
            // In both cases the base class does the disposal, and true is passed only when
            // disposing.
            if (a)
            {
                try
                {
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
        #endregion
    }
}
