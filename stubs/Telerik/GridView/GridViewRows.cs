// Stand-in for Telerik UI for WinForms: grid rows and cells, written from the project's callers.
// A row wraps a Windows Forms DataGridViewRow of the grid; a cell is found by its column's Name without regard to case.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class GridViewRowInfo
    {
        internal readonly RadGridView Grid;
        internal readonly DataGridViewRow Wiersz;
        internal GridViewRowInfo(RadGridView grid, DataGridViewRow wiersz) { Grid = grid; Wiersz = wiersz; Cells = new GridViewCellInfoCollection(this); }

        public GridViewCellInfoCollection Cells { get; private set; }
        /// <summary>Place among the grid's rows; -1 for the new row, also while the row the user adds is not yet committed.</summary>
        public int Index { get { return Grid.Indeks(Wiersz); } }
    }

    public class GridViewCellInfo
    {
        private readonly DataGridViewCell komorka;
        internal GridViewCellInfo(GridViewRowInfo row, GridViewDataColumn column) { komorka = row.Wiersz.Cells[column.Kolumna.Index]; }

        public object Value { get { return komorka.Value; } set { komorka.Value = value; } }
        public bool ReadOnly { get { return komorka.ReadOnly; } set { komorka.ReadOnly = value; } }
        public bool IsCurrent { get { return komorka.DataGridView != null && komorka.DataGridView.CurrentCell == komorka; } }
    }

    public class GridViewCellInfoCollection
    {
        private readonly GridViewRowInfo wiersz;
        internal GridViewCellInfoCollection(GridViewRowInfo wiersz) { this.wiersz = wiersz; }
        private GridViewColumnCollection Kolumny { get { return wiersz.Grid.Columns; } }

        public GridViewCellInfo this[int index] { get { return new GridViewCellInfo(wiersz, Kolumny[index]); } }
        public GridViewCellInfo this[string name]
        {
            get
            {
                GridViewDataColumn k = Kolumny[name];
                if (k == null) throw new ArgumentException("The grid has no column named \"" + name + "\".", "name");
                return new GridViewCellInfo(wiersz, k);
            }
        }
    }

    /// <summary>The grid's data rows in the order shown, without the new row (nor the row being added until it is committed).</summary>
    public class GridViewRowCollection : IEnumerable<GridViewRowInfo>
    {
        private readonly RadGridView grid;
        internal GridViewRowCollection(RadGridView grid) { this.grid = grid; }

        public int Count { get { return grid.IleWierszy(); } }
        public GridViewRowInfo this[int index]
        {
            get { if (index < 0 || index >= Count) throw new ArgumentOutOfRangeException("index"); return grid.Wiersz(grid.Siatka.Rows[index]); }
        }
        /// <summary>Adds an unbound row; the values go to the columns in their order.</summary>
        public GridViewRowInfo Add(params object[] values)
        {
            return grid.Wiersz(grid.Dodaj(values));
        }
        public void Clear() { grid.Wyczysc(); }
        public IEnumerator<GridViewRowInfo> GetEnumerator() { for (int i = 0; i < Count; i++) yield return this[i]; }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
