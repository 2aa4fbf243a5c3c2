// Stand-in for Telerik UI for WinForms: RadGridView, written from the project's callers.
// The work is done by a Windows Forms DataGridView inside, always in unbound mode: the rows of a data source (DataTable,
// DataView, BindingSource, list) are copied in, and edits, added and deleted rows are written back to it; a change of the
// source reloads the rows. The new row is a row of its own kept at the bottom; a filter row and a search row above the
// table narrow the rows; sorting by SortDescriptors; the layout saved and loaded as XML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI.Localization;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// RadGridView keeps one DataGridView and puts the Telerik-style API over it. GridViewRowInfo
    /// objects are cached per DataGridViewRow in a weak table, and Indeks gives -1 for the new row,
    /// so Rows, SelectedRows and the row count leave that row out. Powiaz matches the columns to
    /// the source's properties and then calls Wczytaj, which rebuilds every row and then runs
    /// Ustaw, Filtruj and Sortuj in that order. While BeginInit is open (init above zero), Ustaw,
    /// Powiaz, Filtruj and Sortuj return at once, and the closing EndInit does that deferred work
    /// one time. The wiazanie flag blocks re-entry during binding, and zapis stops a ListChanged
    /// raised by the grid's own writes from reloading the rows.
    /// </summary>
    public class RadGridView : UserControl, ISupportInitialize
    {
        internal readonly DataGridView Siatka = new DataGridView();
        private readonly Panel panelSzukaj = new Panel(), panelFiltr = new Panel();
        private readonly Label lSzukaj = new Label(), lZnalezione = new Label();
        private readonly TextBox tSzukaj = new TextBox();
        private readonly Dictionary<DataGridViewColumn, TextBox> filtry = new Dictionary<DataGridViewColumn, TextBox>();
        private readonly ConditionalWeakTable<DataGridViewRow, GridViewRowInfo> wiersze = new ConditionalWeakTable<DataGridViewRow, GridViewRowInfo>();
        private object zrodlo;
        private IList lista;
        private bool readOnly, wiazanie, zapis, zmieniony;
        private int init;
        // nowy: the new row (always the last row); zDomyslnymi: it got its default values; poprzedni: the last current row.
        private DataGridViewRow nowy, zDomyslnymi, poprzedni;
        private GridViewRowInfo biezacyNowy;
        private object przedEdycja;

        public RadGridView()
        {
            MasterTemplate = new GridViewTemplate(this);
            Rows = new GridViewRowCollection(this);
            DataGridView d = Siatka;
            d.Dock = DockStyle.Fill;
            d.AutoGenerateColumns = false;
            // The new row and deleting rows are done by the grid itself (see UstawNowy, KeyDown).
            d.AllowUserToAddRows = d.AllowUserToDeleteRows = false;
            d.BackgroundColor = SystemColors.Window;
            d.BorderStyle = BorderStyle.FixedSingle;
            d.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            d.MultiSelect = false;
            d.RowHeadersWidth = 41;
            // A BindingContext of its own: Mono's combo cell asks for one as its list opens, and a new one ends that edit.
            d.BindingContext = new BindingContext();
            lSzukaj.TextAlign = lZnalezione.TextAlign = ContentAlignment.MiddleLeft;
            tSzukaj.Name = "SearchRow";
            tSzukaj.TextChanged += (s, e) => Filtruj();
            panelSzukaj.Controls.AddRange(new Control[] { lSzukaj, tSzukaj, lZnalezione });
            panelSzukaj.Height = 26; panelFiltr.Height = 24;
            panelSzukaj.Dock = panelFiltr.Dock = DockStyle.Top;
            panelSzukaj.Visible = panelFiltr.Visible = false;
            Controls.AddRange(new Control[] { d, panelFiltr, panelSzukaj });

            d.DataError += (s, e) => e.ThrowException = false;
            d.CellFormatting += Formatuj;
            d.CurrentCellChanged += (s, e) => BiezacaZmiana();
            d.CellBeginEdit += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                Domyslne(d.Rows[e.RowIndex]);
                GridViewCellCancelEventArgs a = new GridViewCellCancelEventArgs(Wiersz(d.Rows[e.RowIndex]), Kolumna(e.ColumnIndex));
                CellBeginEdit?.Invoke(this, a);
                e.Cancel = a.Cancel;
                przedEdycja = d.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            };
            d.CellEndEdit += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                // A value the user changed in the new row makes it a row to add when it is left.
                if (d.Rows[e.RowIndex] == nowy && !Equals(d.Rows[e.RowIndex].Cells[e.ColumnIndex].Value, przedEdycja)) zmieniony = true;
                CellEndEdit?.Invoke(this, ArgumentyKomorki(e.RowIndex, e.ColumnIndex));
            };
            d.CellValueChanged += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && Indeks(d.Rows[e.RowIndex]) >= 0) Zapisz(d.Rows[e.RowIndex], Kolumna(e.ColumnIndex)); };
            d.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (!d.IsCurrentCellDirty) return;
                // A check box takes its value at once, as the value is changed.
                if (d.CurrentCell is DataGridViewCheckBoxCell) d.CommitEdit(DataGridViewDataErrorContexts.Commit);
                ValueChanged?.Invoke(this, EventArgs.Empty);
            };
            d.KeyDown += (s, e) =>
            {
                if (d.IsCurrentCellInEditMode) return;
                if (e.KeyCode == Keys.Escape && d.CurrentRow != null && d.CurrentRow == nowy) WyczyscNowy();
                // Delete removes the selected rows (and their items of the data source) when the grid allows it.
                if (e.KeyCode == Keys.Delete && MoznaUsuwac) foreach (GridViewRowInfo w in SelectedRows) UsunWiersz(w.Wiersz);
            };
            Leave += (s, e) => { Siatka.EndEdit(); Zatwierdz(); };
            d.RowPostPaint += (s, e) =>
            {
                DataGridViewRow w = d.Rows[e.RowIndex];
                if (w != nowy || w == d.CurrentRow || w.Cells.Cast<DataGridViewCell>().Any(c => c.Value != null && c.Value != DBNull.Value)) return;
                Rectangle r = e.RowBounds;
                if (d.RowHeadersVisible) { r.X += d.RowHeadersWidth; r.Width -= d.RowHeadersWidth; }
                r.Inflate(0, -1);
                e.Graphics.FillRectangle(SystemBrushes.Window, r);
                TextRenderer.DrawText(e.Graphics, RadGridLocalizationProvider.Tekst(RadGridStringId.AddNewRowString), d.Font, r, SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            };
            d.Paint += (s, e) =>
            {
                if (Widocznych() > 0 || d.Columns.Count == 0) return;
                int y = (d.ColumnHeadersVisible ? d.ColumnHeadersHeight : 0) + (nowy != null ? nowy.Height : 0) + 8;
                TextRenderer.DrawText(e.Graphics, RadGridLocalizationProvider.Tekst(RadGridStringId.NoDataText), d.Font, new Rectangle(0, y, d.ClientSize.Width, 20), SystemColors.GrayText, TextFormatFlags.HorizontalCenter);
            };
            EventHandler poloz = (s, e) => UstawFiltry();
            d.ColumnWidthChanged += (s, e) => UstawFiltry();
            d.ColumnDisplayIndexChanged += (s, e) => UstawFiltry();
            d.Scroll += (s, e) => UstawFiltry();
            d.SizeChanged += poloz;
            d.RowHeadersWidthChanged += poloz;
            Ustaw();
        }

        public GridViewTemplate MasterTemplate { get; private set; }
        public GridViewColumnCollection Columns { get { return MasterTemplate.Columns; } }
        public SortDescriptorCollection SortDescriptors { get { return MasterTemplate.SortDescriptors; } }
        public GridViewRowCollection Rows { get; private set; }
        public int RowCount { get { return Rows.Count; } }
        public ReadOnlyCollection<GridViewRowInfo> SelectedRows
        {
            get
            {
                return new ReadOnlyCollection<GridViewRowInfo>(Siatka.SelectedRows.Cast<DataGridViewRow>().Where(r => Indeks(r) >= 0).OrderBy(r => r.Index).Select(Wiersz).ToList());
            }
        }
        public GridViewRowInfo CurrentRow
        {
            get { return biezacyNowy ?? Wiersz(Siatka.CurrentRow); }
            set
            {
                DataGridViewColumn k = Siatka.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
                if (value == null) Siatka.CurrentCell = null;
                else if (k != null)
                {
                    Siatka.CurrentCell = value.Wiersz.Cells[k.Index];
                    // Made current, the row is also the one selected (a DataGridView without a window yet selects none).
                    if (!value.Wiersz.Selected) { Siatka.ClearSelection(); value.Wiersz.Selected = true; }
                }
            }
        }

        /// <summary>A DataTable, DataView, BindingSource or list; columns are matched to its fields by FieldName without regard to case.</summary>
        public object DataSource { get { return zrodlo; } set { if (value == null) Rows.Clear(); zrodlo = value; Powiaz(); } }

        [DefaultValue(false)] public bool ReadOnly { get { return readOnly; } set { readOnly = value; Ustaw(); } }
        public bool EnableFiltering { get { return MasterTemplate.EnableFiltering; } set { MasterTemplate.EnableFiltering = value; } }
        public bool AllowSearchRow { get { return MasterTemplate.AllowSearchRow; } set { MasterTemplate.AllowSearchRow = value; } }
        // No group panel is shown by this stand-in; the flag is kept.
        public bool ShowGroupPanel { get; set; } = true;
        public bool MultiSelect { get { return MasterTemplate.MultiSelect; } set { MasterTemplate.MultiSelect = value; } }

        public event GridViewCellCancelEventHandler CellBeginEdit;
        public event GridViewCellEventHandler CellEndEdit;
        public event EventHandler ValueChanged;
        public event GridViewRowEventHandler UserAddedRow, DefaultValuesNeeded;

        public void BeginInit() { init++; }
        public void EndInit() { if (init > 0 && --init == 0) { Ustaw(); if (zrodlo != null) Powiaz(); else Sortuj(); } }

        // ---- state of the template applied to the DataGridView ----
        internal void Ustaw()
        {
            if (init > 0 || MasterTemplate == null) return;
            GridViewTemplate t = MasterTemplate;
            DataGridView d = Siatka;
            bool ro = readOnly || !t.AllowEditRow;
            if (d.ReadOnly != ro) d.ReadOnly = ro;
            d.MultiSelect = t.MultiSelect;
            d.RowHeadersVisible = t.ShowRowHeaderColumn;
            d.AutoSizeColumnsMode = t.AutoSizeColumnsMode == GridViewAutoSizeColumnsMode.Fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            UstawNowy();
            bool filtr = panelFiltr.Visible, szukaj = panelSzukaj.Visible;
            panelFiltr.Visible = t.EnableFiltering;
            panelSzukaj.Visible = t.AllowSearchRow;
            lSzukaj.Text = RadGridLocalizationProvider.Tekst(RadGridStringId.SearchRowTextBoxNullText);
            lSzukaj.Bounds = new Rectangle(4, 3, TextRenderer.MeasureText(lSzukaj.Text, Font).Width + 6, 20);
            tSzukaj.Bounds = new Rectangle(lSzukaj.Right + 2, 3, 220, 20);
            lZnalezione.Bounds = new Rectangle(tSzukaj.Right + 8, 3, 200, 20);
            UstawFiltry();
            if (filtr != panelFiltr.Visible || szukaj != panelSzukaj.Visible) Filtruj();
        }

        // ---- the new row: a row of its own at the bottom, not among Rows; typed into and left, it is added ----
        private void UstawNowy()
        {
            DataGridView d = Siatka;
            IBindingList l = lista as IBindingList;
            bool jest = !readOnly && MasterTemplate.AllowAddNewRow && d.Columns.Count > 0 && (zrodlo == null || l != null && l.AllowNew);
            if (nowy != null && nowy.DataGridView != d) nowy = null;
            if (jest && nowy == null) { d.Rows.Add(); nowy = d.Rows[d.Rows.Count - 1]; zmieniony = false; zDomyslnymi = null; }
            else if (!jest && nowy != null) { DataGridViewRow w = nowy; nowy = null; d.Rows.Remove(w); }
        }
        private void WyczyscNowy()
        {
            if (nowy == null) return;
            foreach (DataGridViewCell c in nowy.Cells) c.Value = null;
            zmieniony = false;
            zDomyslnymi = null;
        }
        // The new row the user typed into becomes a data row (and an item of the data source) once it is left.
        private void Zatwierdz()
        {
            DataGridViewRow w = nowy;
            if (w == null || !zmieniony || w.DataGridView != Siatka) return;
            nowy = null;
            wiersze.Remove(w);
            DodajDoZrodla(w);
            UstawNowy();
            UserAddedRow?.Invoke(this, new GridViewRowEventArgs(Wiersz(w)));
            Sortuj();
        }

        // ---- binding ----
        private void Powiaz()
        {
            if (init > 0 || wiazanie) return;
            wiazanie = true;
            try
            {
                IBindingList stara = lista as IBindingList;
                if (stara != null) stara.ListChanged -= ZmianaZrodla;
                lista = zrodlo == null ? null : ListBindingHelper.GetList(zrodlo) as IList;
                PropertyDescriptorCollection pola = zrodlo == null ? new PropertyDescriptorCollection(null) : ListBindingHelper.GetListItemProperties(zrodlo);
                HashSet<PropertyDescriptor> uzyte = new HashSet<PropertyDescriptor>();
                foreach (GridViewDataColumn k in Columns)
                {
                    k.Pole = pola.Cast<PropertyDescriptor>().FirstOrDefault(x => string.Equals(x.Name, k.FieldName, StringComparison.OrdinalIgnoreCase));
                    if (k.Pole == null) continue;
                    uzyte.Add(k.Pole);
                    if (!(k is GridViewComboBoxColumn)) k.Kolumna.ValueType = Nullable.GetUnderlyingType(k.Pole.PropertyType) ?? k.Pole.PropertyType;
                }
                if (lista != null)
                    foreach (PropertyDescriptor p in pola)
                        if (!uzyte.Contains(p)) Columns.Add(NowaKolumna(p));
                IBindingList nowa = lista as IBindingList;
                if (nowa != null) nowa.ListChanged += ZmianaZrodla;
            }
            finally { wiazanie = false; }
            Wczytaj();
        }

        // The source's rows copied into the DataGridView; each row keeps its data item in Tag.
        private void Wczytaj()
        {
            DataGridView d = Siatka;
            if (lista == null || d.Columns.Count == 0) { Ustaw(); return; }
            int biezacy = d.CurrentRow == null || d.CurrentRow == nowy ? 0 : d.CurrentRow.Index;
            d.CurrentCell = null;
            d.Rows.Clear();
            nowy = null;
            List<GridViewDataColumn> kolumny = Columns.ToList();
            List<DataGridViewRow> w = new List<DataGridViewRow>();
            foreach (object e in lista)
            {
                DataGridViewRow r = new DataGridViewRow { Tag = e };
                r.CreateCells(d, kolumny.Select(k => k.Pole == null ? null : k.Pole.GetValue(e)).ToArray());
                w.Add(r);
            }
            d.Rows.AddRange(w.ToArray());
            Ustaw();
            Filtruj();
            Sortuj();
            // As after binding, a row is current and selected (the one that was current before a reload).
            List<DataGridViewRow> widoczne = d.Rows.Cast<DataGridViewRow>().Where(r => r.Visible && r != nowy).ToList();
            if (widoczne.Count > 0) CurrentRow = Wiersz(widoczne[Math.Min(biezacy, widoczne.Count - 1)]);
        }

        private void ZmianaZrodla(object sender, ListChangedEventArgs e)
        {
            if (!zapis && e.ListChangedType != ListChangedType.PropertyDescriptorChanged) Wczytaj();
        }

        // An edited value goes back to the row's data item.
        private void Zapisz(DataGridViewRow w, GridViewDataColumn k)
        {
            if (w.Tag == null || k == null || k.Pole == null || k.Pole.IsReadOnly) return;
            object v = w.Cells[k.Kolumna.Index].Value;
            bool z = zapis;
            zapis = true;
            try { k.Pole.SetValue(w.Tag, v == null && w.Tag is DataRowView ? DBNull.Value : v); }
            finally { zapis = z; }
        }
        // A row added by the user becomes a new item of the source.
        private void DodajDoZrodla(DataGridViewRow w)
        {
            IBindingList l = lista as IBindingList;
            if (l == null || !l.AllowNew) return;
            zapis = true;
            try
            {
                object e = l.AddNew();
                w.Tag = e;
                // A cell left empty shows the new item's value (a DataColumn's DefaultValue, else DBNull) instead of clearing it.
                foreach (GridViewDataColumn k in Columns)
                    if (k.Pole != null && w.Cells[k.Kolumna.Index].Value == null) w.Cells[k.Kolumna.Index].Value = k.Pole.GetValue(e);
                    else Zapisz(w, k);
                (e as IEditableObject)?.EndEdit();
            }
            finally { zapis = false; }
        }
        private void UsunZeZrodla(DataGridViewRow w)
        {
            if (w.Tag == null || lista == null) return;
            zapis = true;
            try { if (w.Tag is DataRowView) ((DataRowView)w.Tag).Delete(); else lista.Remove(w.Tag); }
            finally { zapis = false; }
        }
        internal void UsunWiersz(DataGridViewRow w)
        {
            if (Indeks(w) < 0) return;
            UsunZeZrodla(w);
            Siatka.Rows.Remove(w);
        }

        private static GridViewDataColumn NowaKolumna(PropertyDescriptor p)
        {
            Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            GridViewDataColumn k = t == typeof(bool) ? new GridViewCheckBoxColumn() : t == typeof(DateTime) ? new GridViewDateTimeColumn()
                : t.IsPrimitive && t != typeof(char) || t == typeof(decimal) ? (GridViewDataColumn)new GridViewDecimalColumn() : new GridViewTextBoxColumn();
            k.Name = k.HeaderText = k.FieldName = p.Name;
            k.IsAutoGenerated = true;
            k.Pole = p;
            k.Kolumna.ValueType = t;
            return k;
        }

        internal void ZmianaKolumn(bool kolekcja)
        {
            if (init > 0) return;
            if (kolekcja && zrodlo != null) Powiaz();
            else if (kolekcja) Ustaw();
            else UstawFiltry();
        }

        // ---- rows ----
        internal GridViewRowInfo Wiersz(DataGridViewRow w)
        {
            if (w == null) return null;
            return wiersze.GetValue(w, r => new GridViewRowInfo(this, r));
        }
        internal int Indeks(DataGridViewRow w) { return w == null || w == nowy || w.DataGridView != Siatka ? -1 : w.Index; }
        internal int IleWierszy() { return Siatka.Rows.Count - (nowy != null ? 1 : 0); }
        private int Widocznych() { return Siatka.Rows.GetRowCount(DataGridViewElementStates.Visible) - (nowy != null ? 1 : 0); }
        internal DataGridViewRow Dodaj(object[] wartosci)
        {
            int i = IleWierszy();
            Siatka.Rows.Insert(i, wartosci);
            DataGridViewRow w = Siatka.Rows[i];
            if (Filtrowanie) w.Visible = Pasuje(w);
            Sortuj();
            return w;
        }
        internal void Wyczysc()
        {
            Siatka.CurrentCell = null;
            Siatka.Rows.Clear();
            nowy = null;
            UstawNowy();
        }
        private bool MoznaUsuwac { get { return !readOnly && MasterTemplate.AllowDeleteRow; } }
        private GridViewDataColumn Kolumna(int indeks) { return Siatka.Columns[indeks].Tag as GridViewDataColumn; }
        private GridViewCellEventArgs ArgumentyKomorki(int wiersz, int kolumna) { return new GridViewCellEventArgs(Wiersz(Siatka.Rows[wiersz]), Kolumna(kolumna)); }

        // The new row asks for its default values once, when the user enters it; CurrentRow is that row meanwhile.
        private void Domyslne(DataGridViewRow w)
        {
            if (w == null || w != nowy || w == zDomyslnymi) return;
            zDomyslnymi = w;
            if (DefaultValuesNeeded == null) return;
            biezacyNowy = Wiersz(w);
            try { DefaultValuesNeeded(this, new GridViewRowEventArgs(biezacyNowy)); }
            finally { biezacyNowy = null; }
            Siatka.InvalidateRow(w.Index);
        }
        private void BiezacaZmiana()
        {
            DataGridViewRow w = Siatka.CurrentRow;
            if (w == poprzedni) return;
            DataGridViewRow stary = poprzedni;
            poprzedni = w;
            // Leaving the new row adds it when it was typed into, else clears what its defaults put in.
            if (stary != null && stary == nowy) { if (zmieniony) Zatwierdz(); else WyczyscNowy(); }
            Domyslne(w);
        }

        // ---- formatting (parsing: see the cells in GridViewColumns.cs) ----
        private void Formatuj(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            GridViewDataColumn k = Kolumna(e.ColumnIndex);
            if (k is GridViewComboBoxColumn) { e.Value = ((GridViewComboBoxColumn)k).Nazwa(e.Value); e.FormattingApplied = true; }
            if (k != null && k.FormatString.Length > 0 && e.Value != null && e.Value != DBNull.Value && !(k is GridViewCheckBoxColumn))
            {
                string f = k.FormatString.Contains("{") ? k.FormatString : "{0:" + k.FormatString + "}";
                try { e.Value = string.Format(CultureInfo.CurrentCulture, f, e.Value); e.FormattingApplied = true; } catch (FormatException) { }
            }
            string sz = Szukane;
            if (sz.Length > 0 && e.Value != null && Convert.ToString(e.Value, CultureInfo.CurrentCulture).IndexOf(sz, StringComparison.CurrentCultureIgnoreCase) >= 0)
                e.CellStyle.BackColor = Color.Gold;
        }
        // ---- filter row and search row ----
        private string Szukane { get { return MasterTemplate.AllowSearchRow ? tSzukaj.Text.Trim() : ""; } }
        private bool Filtrowanie { get { return Szukane.Length > 0 || Warunki().Any(); } }
        private IEnumerable<KeyValuePair<DataGridViewColumn, TextBox>> Warunki()
        {
            if (!MasterTemplate.EnableFiltering) return Enumerable.Empty<KeyValuePair<DataGridViewColumn, TextBox>>();
            return filtry.Where(f => f.Value.Text.Length > 0 && f.Key.DataGridView == Siatka);
        }

        // A filter or the search text matches a cell that contains it.
        private static bool Spelnia(object v, string tekst)
        {
            string s = v == null || v == DBNull.Value ? "" : Convert.ToString(v, CultureInfo.CurrentCulture);
            return s.IndexOf(tekst, StringComparison.CurrentCultureIgnoreCase) >= 0;
        }
        internal bool Pasuje(DataGridViewRow w)
        {
            string sz = Szukane;
            return Warunki().All(f => Spelnia(w.Cells[f.Key.Index].Value, f.Value.Text))
                && (sz.Length == 0 || Siatka.Columns.Cast<DataGridViewColumn>().Any(k => k.Visible && Spelnia(w.Cells[k.Index].Value, sz)));
        }

        private void Filtruj()
        {
            if (init > 0 || wiazanie) return;
            DataGridView d = Siatka;
            string sz = Szukane;
            d.CommitEdit(DataGridViewDataErrorContexts.Commit);
            List<DataGridViewRow> w = d.Rows.Cast<DataGridViewRow>().Where(r => r != nowy).ToList();
            if (d.CurrentRow != null && d.CurrentRow != nowy && !Pasuje(d.CurrentRow)) d.CurrentCell = null;
            foreach (DataGridViewRow r in w) { bool v = Pasuje(r); if (r.Visible != v) r.Visible = v; }
            // A current row hidden by the filter gives way to the first row left.
            if (d.CurrentCell == null) { DataGridViewRow r = w.FirstOrDefault(x => x.Visible); if (r != null) CurrentRow = Wiersz(r); }
            lZnalezione.Text = sz.Length == 0 ? "" : string.Format("{0} {1} {2}", Widocznych(), RadGridLocalizationProvider.Tekst(RadGridStringId.SearchRowResultsOfLabel), w.Count);
            d.Invalidate();
        }

        private void UstawFiltry()
        {
            if (init > 0 || !MasterTemplate.EnableFiltering) return;
            DataGridView d = Siatka;
            foreach (DataGridViewColumn k in filtry.Keys.Where(k => k.DataGridView != d).ToList()) { panelFiltr.Controls.Remove(filtry[k]); filtry[k].Dispose(); filtry.Remove(k); }
            foreach (DataGridViewColumn k in d.Columns)
            {
                TextBox t;
                if (!filtry.TryGetValue(k, out t))
                {
                    t = new TextBox { Name = "Filter_" + k.Name, BorderStyle = BorderStyle.FixedSingle };
                    t.TextChanged += (s, e) => Filtruj();
                    filtry[k] = t;
                    panelFiltr.Controls.Add(t);
                }
                Rectangle r = k.Visible ? d.GetColumnDisplayRectangle(k.Index, false) : Rectangle.Empty;
                t.Visible = r.Width > 4;
                if (t.Visible) t.Bounds = new Rectangle(r.X + 1, 2, r.Width - 2, 20);
            }
        }

        // ---- sorting ----
        internal void Sortuj()
        {
            if (init > 0 || wiazanie || MasterTemplate == null) return;
            DataGridView d = Siatka;
            List<KeyValuePair<GridViewDataColumn, SortDescriptor>> s = MasterTemplate.SortDescriptors
                .Select(o => new KeyValuePair<GridViewDataColumn, SortDescriptor>(MasterTemplate.Kolumna(o), o)).Where(p => p.Key != null).ToList();
            foreach (GridViewDataColumn k in Columns)
            {
                SortDescriptor o = MasterTemplate.Opis(k);
                k.Kolumna.HeaderCell.SortGlyphDirection = o == null ? SortOrder.None : o.Direction == ListSortDirection.Ascending ? SortOrder.Ascending : SortOrder.Descending;
            }
            if (s.Count > 0 && d.Rows.Count > 1 && !d.IsCurrentCellInEditMode && !(zmieniony && d.CurrentRow == nowy))
                d.Sort(new Porownanie(s, nowy));
        }

        private class Porownanie : System.Collections.IComparer
        {
            private readonly List<KeyValuePair<GridViewDataColumn, SortDescriptor>> s;
            private readonly DataGridViewRow nowy;
            public Porownanie(List<KeyValuePair<GridViewDataColumn, SortDescriptor>> s, DataGridViewRow nowy) { this.s = s; this.nowy = nowy; }
            public int Compare(object x, object y)
            {
                DataGridViewRow a = (DataGridViewRow)x, b = (DataGridViewRow)y;
                // The new row stays at the bottom.
                if (a == nowy || b == nowy) return a == b ? 0 : a == nowy ? 1 : -1;
                foreach (KeyValuePair<GridViewDataColumn, SortDescriptor> p in s)
                {
                    int i = p.Key.Kolumna.Index, r = Porownaj(a.Cells[i].Value, b.Cells[i].Value);
                    if (r != 0) return p.Value.Direction == ListSortDirection.Descending ? -r : r;
                }
                return a.Index.CompareTo(b.Index);
            }
            private static int Porownaj(object a, object b)
            {
                if (a == DBNull.Value) a = null;
                if (b == DBNull.Value) b = null;
                if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
                if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
                decimal x, y;
                if (decimal.TryParse(Convert.ToString(a), out x) && decimal.TryParse(Convert.ToString(b), out y)) return x.CompareTo(y);
                return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCultureIgnoreCase);
            }
        }

        // ---- layout as XML: <RadGridView ...><MasterTemplate ...><Columns><type FieldName Name HeaderText IsVisible .../></Columns></MasterTemplate></RadGridView> ----
        private static readonly string[] PolaGrida = { "ReadOnly", "Padding", "Text", "BackColor", "ForeColor", "Font", "RightToLeft", "TabIndex", "ImeMode" };
        // The filter and search rows are switched on by the page (its check boxes), so a layout does not save them; it loads them when named.
        private static readonly string[] PolaSzablonu = { "MultiSelect", "AllowEditRow", "AllowDeleteRow", "AllowAddNewRow", "EnableGrouping", "ShowRowHeaderColumn", "AutoSizeColumnsMode" };
        private static readonly string[] PolaKolumny = { "FieldName", "Name", "IsAutoGenerated", "IsVisible", "HeaderText", "Width", "ReadOnly", "FormatString", "SortOrder" };

        public void SaveLayout(Stream stream)
        {
            XmlWriterSettings u = new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true, Encoding = new UTF8Encoding(false) };
            using (XmlWriter w = XmlWriter.Create(stream, u))
            {
                w.WriteStartElement("RadGridView");
                Zapisz(w, this, PolaGrida);
                w.WriteStartElement("MasterTemplate");
                Zapisz(w, MasterTemplate, PolaSzablonu);
                w.WriteStartElement("Columns");
                foreach (GridViewDataColumn k in Columns)
                {
                    w.WriteStartElement(k.GetType().FullName);
                    Zapisz(w, k, PolaKolumny);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
            }
        }

        /// <summary>Loads a layout saved by SaveLayout; text that is not such a layout throws before the grid is changed.</summary>
        public void LoadLayout(Stream stream)
        {
            XElement g = XElement.Load(stream);
            if (g.Name.LocalName != "RadGridView") throw new XmlException("Not a grid layout: " + g.Name.LocalName);
            XElement t = g.Element("MasterTemplate");
            List<GridViewDataColumn> kolumny = new List<GridViewDataColumn>();
            foreach (XElement e in t == null || t.Element("Columns") == null ? Enumerable.Empty<XElement>() : t.Element("Columns").Elements())
            {
                Type typ = typeof(RadGridView).Assembly.GetType(e.Name.LocalName);
                GridViewDataColumn k = (GridViewDataColumn)Activator.CreateInstance(typ != null && typeof(GridViewDataColumn).IsAssignableFrom(typ) && !typ.IsAbstract ? typ : typeof(GridViewTextBoxColumn));
                Wczytaj(k, e);
                kolumny.Add(k);
            }
            BeginInit();
            try
            {
                SortDescriptors.Clear();
                Columns.Clear();
                Columns.AddRange(kolumny.ToArray());
                Wczytaj(this, g);
                if (t != null) Wczytaj(MasterTemplate, t);
            }
            finally { EndInit(); }
        }

        private static void Zapisz(XmlWriter w, object o, string[] pola)
        {
            PropertyDescriptorCollection wlasciwosci = TypeDescriptor.GetProperties(o);
            foreach (string n in pola)
            {
                PropertyDescriptor p = wlasciwosci[n];
                object v = p == null ? null : p.GetValue(o);
                DefaultValueAttribute d = p == null ? null : (DefaultValueAttribute)p.Attributes[typeof(DefaultValueAttribute)];
                if (v == null || d != null && Equals(d.Value, v)) continue;
                string s;
                try { s = p.Converter.ConvertToInvariantString(v); } catch (Exception) { continue; }
                w.WriteAttributeString(n, s);
            }
        }
        private static void Wczytaj(object o, XElement e)
        {
            PropertyDescriptorCollection wlasciwosci = TypeDescriptor.GetProperties(o);
            foreach (XAttribute a in e.Attributes())
            {
                PropertyDescriptor p = wlasciwosci[a.Name.LocalName];
                if (p == null || p.IsReadOnly) continue;
                // A value this machine cannot take (a font or cursor it does not have) leaves that property as it is.
                try { p.SetValue(o, p.Converter.ConvertFromInvariantString(a.Value)); } catch (Exception) { }
            }
        }
    }
}
