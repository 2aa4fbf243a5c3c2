// Stand-in for Telerik UI for WinForms: grid enums, event handlers and event arguments, written from the project's callers.
using System;
using System.ComponentModel;

namespace Telerik.WinControls.UI
{
    public enum SystemRowPosition { Top, Bottom }
    public enum RadSortOrder { None, Ascending, Descending }
    public enum GridViewAutoSizeColumnsMode { None, Fill }

    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);
    public delegate void GridViewCellCancelEventHandler(object sender, GridViewCellCancelEventArgs e);
    public delegate void GridViewRowEventHandler(object sender, GridViewRowEventArgs e);

    /// <summary>A cell event; RowIndex is -1 for the new row (the row being added until it is committed).</summary>
    public class GridViewCellEventArgs : EventArgs
    {
        public GridViewCellEventArgs(GridViewRowInfo row, GridViewColumn column) { Row = row; Column = column; }
        public GridViewRowInfo Row { get; private set; }
        public GridViewColumn Column { get; private set; }
        public int RowIndex { get { return Row == null ? -1 : Row.Index; } }
        public int ColumnIndex { get { return Column == null ? -1 : Column.Index; } }
        public object Value { get { return Row == null || Column == null ? null : Row.Cells[Column.Index].Value; } }
    }

    public class GridViewCellCancelEventArgs : CancelEventArgs
    {
        public GridViewCellCancelEventArgs(GridViewRowInfo row, GridViewColumn column) { Row = row; Column = column; }
        public GridViewRowInfo Row { get; private set; }
        public GridViewColumn Column { get; private set; }
        public int RowIndex { get { return Row == null ? -1 : Row.Index; } }
        public int ColumnIndex { get { return Column == null ? -1 : Column.Index; } }
    }

    public class GridViewRowEventArgs : EventArgs
    {
        public GridViewRowEventArgs(GridViewRowInfo row) { Row = row; }
        public GridViewRowInfo Row { get; private set; }
    }

    // Named by a handler of the parcels grid that nothing raises.
    public class GridViewRowCancelEventArgs : CancelEventArgs { }
}
