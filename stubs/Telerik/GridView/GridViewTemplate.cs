// Stand-in for Telerik UI for WinForms: the grid's master template (columns, sorting and the flags of what the user may do),
// written from the project's callers. Every change is applied at once to the grid that owns the template.
using System;
using System.ComponentModel;
using Telerik.WinControls.Data;

namespace Telerik.WinControls.UI
{
    public class GridViewTemplate : ISupportInitialize
    {
        internal readonly RadGridView Grid;
        private bool allowAddNewRow = true, allowDeleteRow = true, allowEditRow = true, enableFiltering, allowSearchRow, enableGrouping = true,
            multiSelect, showRowHeaderColumn = true;
        private GridViewAutoSizeColumnsMode autoSizeColumnsMode;

        internal GridViewTemplate(RadGridView grid)
        {
            Grid = grid;
            Columns = new GridViewColumnCollection(this);
            SortDescriptors = new SortDescriptorCollection();
            SortDescriptors.CollectionChanged += (s, e) => Grid.Sortuj();
        }

        public GridViewColumnCollection Columns { get; private set; }
        public SortDescriptorCollection SortDescriptors { get; private set; }
        // The new row is always shown at the bottom of the grid.
        public SystemRowPosition AddNewRowPosition { get; set; } = SystemRowPosition.Top;

        [DefaultValue(true)] public bool AllowAddNewRow { get { return allowAddNewRow; } set { allowAddNewRow = value; Grid.Ustaw(); } }
        [DefaultValue(true)] public bool AllowDeleteRow { get { return allowDeleteRow; } set { allowDeleteRow = value; Grid.Ustaw(); } }
        [DefaultValue(true)] public bool AllowEditRow { get { return allowEditRow; } set { allowEditRow = value; Grid.Ustaw(); } }
        [DefaultValue(false)] public bool EnableFiltering { get { return enableFiltering; } set { enableFiltering = value; Grid.Ustaw(); } }
        [DefaultValue(false)] public bool AllowSearchRow { get { return allowSearchRow; } set { allowSearchRow = value; Grid.Ustaw(); } }
        // Grouping is not done by this stand-in; the flag is kept for the layout.
        [DefaultValue(true)] public bool EnableGrouping { get { return enableGrouping; } set { enableGrouping = value; } }
        [DefaultValue(false)] public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; Grid.Ustaw(); } }
        [DefaultValue(true)] public bool ShowRowHeaderColumn { get { return showRowHeaderColumn; } set { showRowHeaderColumn = value; Grid.Ustaw(); } }
        [DefaultValue(GridViewAutoSizeColumnsMode.None)]
        public GridViewAutoSizeColumnsMode AutoSizeColumnsMode { get { return autoSizeColumnsMode; } set { autoSizeColumnsMode = value; Grid.Ustaw(); } }

        public void BeginInit() { Grid.BeginInit(); }
        public void EndInit() { Grid.EndInit(); }

        // The descriptor that sorts by a column: PropertyName is the column's Name or its FieldName.
        internal SortDescriptor Opis(GridViewDataColumn k)
        {
            foreach (SortDescriptor d in SortDescriptors)
                if (string.Equals(d.PropertyName, k.Name, StringComparison.OrdinalIgnoreCase) || string.Equals(d.PropertyName, k.FieldName, StringComparison.OrdinalIgnoreCase)) return d;
            return null;
        }
        internal GridViewDataColumn Kolumna(SortDescriptor d)
        {
            GridViewDataColumn k = Columns[d.PropertyName];
            if (k != null) return k;
            foreach (GridViewDataColumn c in Columns) if (string.Equals(c.FieldName, d.PropertyName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }
    }
}
