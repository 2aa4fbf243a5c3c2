// Stand-in for Telerik UI for WinForms: sort descriptors of the grid (Telerik.WinControls.Data), written from the project's callers.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Telerik.WinControls.Data
{
    /// <summary>Sorts the grid by one column (PropertyName is the column's Name or FieldName).</summary>
    public class SortDescriptor
    {
        public SortDescriptor() { }
        public SortDescriptor(string propertyName, ListSortDirection direction) { PropertyName = propertyName; Direction = direction; }
        public string PropertyName { get; set; }
        public ListSortDirection Direction { get; set; }
    }

    /// <summary>The grid's sort order: one descriptor per column, first one sorts first. Any change re-sorts the grid.</summary>
    public class SortDescriptorCollection : Collection<SortDescriptor>
    {
        public event EventHandler CollectionChanged;
        private void Zmiana() { CollectionChanged?.Invoke(this, EventArgs.Empty); }

        public void AddRange(params SortDescriptor[] descriptors) { foreach (SortDescriptor d in descriptors) Dodaj(d); Zmiana(); }
        public int IndexOf(string propertyName)
        {
            for (int i = 0; i < Count; i++)
                if (string.Equals(this[i].PropertyName, propertyName, StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }

        // A second descriptor for the same column replaces the first one.
        private void Dodaj(SortDescriptor d) { int i = IndexOf(d.PropertyName); if (i >= 0) base.RemoveItem(i); base.InsertItem(Count, d); }
        protected override void InsertItem(int index, SortDescriptor item) { int i = IndexOf(item.PropertyName); if (i >= 0) { base.RemoveItem(i); if (i < index) index--; } base.InsertItem(Math.Min(index, Count), item); Zmiana(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Zmiana(); }
        protected override void SetItem(int index, SortDescriptor item) { base.SetItem(index, item); Zmiana(); }
        protected override void ClearItems() { base.ClearItems(); Zmiana(); }
    }
}
