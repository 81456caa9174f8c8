// Stands in for the Syncfusion.Windows.Forms.Grid grid library (commercial, not available): a grid
// control on the WinForms DataGridView with the cell events, edit activation and designer settings
// the project's tables use.
using System;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Grid
{
    /// <summary>How a cell enters editing; the unnamed 0 is editing on a keystroke.</summary>
    public enum GridCellActivateAction { DblClickOnCell = 1 }

    public enum GridSerializeCellsBehavior { SerializeDataBindingAndStyles = 1 }

    public class GridCellClickEventArgs : EventArgs
    {
        public GridCellClickEventArgs(int row, int col) { RowIndex = row; ColIndex = col; }
        public int RowIndex { get; }
        public int ColIndex { get; }
    }

    public class GridCellsChangedEventArgs : EventArgs
    {
        public GridCellsChangedEventArgs(int row, int col) { RowIndex = row; ColIndex = col; }
        public int RowIndex { get; }
        public int ColIndex { get; }
    }

    public delegate void GridCellClickEventHandler(object sender, GridCellClickEventArgs e);
    public delegate void GridCellsChangedEventHandler(object sender, GridCellsChangedEventArgs e);

    public class GridControl : DataGridView
    {
        private GridCellActivateAction activate_;
        private int update_depth_;

        public new event GridCellClickEventHandler CellClick;
        public event GridCellsChangedEventHandler CellsChanged;

        public GridSerializeCellsBehavior SerializeCellsBehavior { get; set; }
        public bool HighlightFrozenLine { get; set; }
        public bool SmartSizeBox { get; set; }
        public bool SmoothControlResize { get; set; }
        public bool UseRightToLeftCompatibleTextBox { get; set; }

        public GridCellActivateAction ActivateCurrentCellBehavior
        {
            get { return activate_; }
            set
            {
                activate_ = value;
                EditMode = value == GridCellActivateAction.DblClickOnCell
                    ? DataGridViewEditMode.EditProgrammatically : DataGridViewEditMode.EditOnKeystrokeOrF2;
            }
        }

        /// <summary>Holds layout and painting until the matching EndUpdate.</summary>
        public void BeginUpdate()
        {
            // This suspends only layout, so painting goes on between the calls; Syncfusion's
            // BeginUpdate also holds painting.
            if (update_depth_++ == 0) SuspendLayout();
        }

        public void EndUpdate()
        {
            if (update_depth_ > 0 && --update_depth_ == 0)
            {
                ResumeLayout();
                Invalidate();
            }
        }

        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            // Row and column indexes are the DataGridView's: data cells count from 0 and headers
            // are -1. The Syncfusion grid counts its header row and column as index 0.
            CellClick?.Invoke(this, new GridCellClickEventArgs(e.RowIndex, e.ColumnIndex));
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (activate_ == GridCellActivateAction.DblClickOnCell && e.RowIndex >= 0 && e.ColumnIndex >= 0)
                BeginEdit(true);
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            CellsChanged?.Invoke(this, new GridCellsChangedEventArgs(e.RowIndex, e.ColumnIndex));
        }
    }
}
