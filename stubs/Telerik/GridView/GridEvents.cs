// Stand-in for Telerik UI for WinForms: grid enums, event handlers and event arguments, written from the project's callers.
using System;
using System.ComponentModel;

namespace Telerik.WinControls.UI
{
    public enum SystemRowPosition { Top, Bottom }
    public enum RadSortOrder { None, Ascending, Descending }
    public enum GridViewAutoSizeColumnsMode { None, Fill }
    public enum GridViewSelectionMode { FullRowSelect, CellSelect }

    /// <summary>The view of a template; the grid shows one table view.</summary>
    public class TableViewDefinition { }

    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);
    public delegate void GridViewCellCancelEventHandler(object sender, GridViewCellCancelEventArgs e);
    public delegate void GridViewRowEventHandler(object sender, GridViewRowEventArgs e);
    public delegate void GridViewRowCancelEventHandler(object sender, GridViewRowCancelEventArgs e);
    public delegate void CurrentRowChangedEventHandler(object sender, CurrentRowChangedEventArgs e);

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

    public class GridViewRowCancelEventArgs : CancelEventArgs
    {
        public GridViewRowCancelEventArgs(GridViewRowInfo row) { Row = row; Rows = new[] { row }; }
        public GridViewRowInfo Row { get; private set; }
        public GridViewRowInfo[] Rows { get; private set; }
    }

    public class CurrentRowChangedEventArgs : EventArgs
    {
        public CurrentRowChangedEventArgs(GridViewRowInfo oldRow, GridViewRowInfo currentRow) { OldRow = oldRow; CurrentRow = currentRow; }
        public GridViewRowInfo OldRow { get; private set; }
        public GridViewRowInfo CurrentRow { get; private set; }
    }
}
