using System;
using System.Reflection;
using MP_NS;
using System.Windows.Forms;
using UiBaseControls_NS;

namespace USP_NS
{
    /// <summary>
    /// Implements a table used on the tab control 'main' for the MPFacies 
    /// </summary>
    [DefaultMember("Item")]
    internal partial class MPFaciesTableScale : UiTable
    {
        /// <summary>
        /// Column indices.
        /// </summary>
        private int ITEM_0, ITEM_VALUE, ITEM_ACTIVE, ITEM_DROP, ITEM_SUBJECT;

        private int ni_, nj_, nk_;

        UiEdit edt_scaling_, edt_rotation_;


        public MPFaciesTableScale()
        {
            try
            {

                // set column indices
                ITEM_0 = 0;
                // These are fixed column positions. isOk reads each row's subject from
                // ITEM_SUBJECT.
                ITEM_VALUE = 1;
                ITEM_ACTIVE = 2;
                ITEM_DROP = 3;
                ITEM_SUBJECT = 4;

                // The grid extents start at zero.
                ni_ = nj_ = nk_ = 0;

                // set table properties
                canDeleteRows(false);
                // Row and column deletion are both turned off.
                canDeleteCols(false);
            }
            catch (Exception)
            {
                Dispose(true);
                throw;
            }
        }

        public unsafe bool isOk()
        {
            // Rows are checked from 1 to getNoRows() inclusive, stopping at the first failing row.
            // A table with no rows counts as valid.
            for (int row = 1; row <= getNoRows(); row++)
            {
                if (!isOk((NamedSubject*)getSubject(row, ITEM_SUBJECT), row)) return false;
            }

            return true;
        }

        /// <summary>
        /// A row is fine when it is not active or holds the subject dropped into it.
        /// </summary>
        private unsafe bool isOk(NamedSubject* subject, int row)
        {
            return !getBool(row, ITEM_ACTIVE) || subject != null;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both branches pass the flag unchanged to the base class.
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }
    }
}
