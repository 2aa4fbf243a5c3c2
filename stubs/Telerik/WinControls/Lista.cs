// Stand-in for Telerik UI for WinForms: drop-down lists (RadDropDownList and its element) with
// RadListDataItem items, on a Windows Forms combo box.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls.UI
{
    public class RadListDataItem
    {
        public RadListDataItem() { Text = ""; }
        public RadListDataItem(string text) { Text = text; }
        public RadListDataItem(string text, object value) { Text = text; Value = value; }
        public string Text { get; set; }
        public object Value { get; set; }
        public override string ToString() { return Text; }
    }

    public class RadListDataItemCollection : Collection<RadListDataItem>
    {
        private readonly ComboBox pole;
        internal RadListDataItemCollection(ComboBox pole) { this.pole = pole; }

        protected override void InsertItem(int index, RadListDataItem item) { base.InsertItem(index, item); pole.Items.Insert(index, item); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); pole.Items.RemoveAt(index); }
        protected override void SetItem(int index, RadListDataItem item) { base.SetItem(index, item); pole.Items[index] = item; }
        protected override void ClearItems() { base.ClearItems(); pole.Items.Clear(); }
    }

    /// <summary>The list part of a drop-down: items, selection and data binding.</summary>
    public class RadDropDownListElement
    {
        internal readonly ComboBox Pole;
        private object zrodlo;
        private string poleWartosci = "", poleTekstu = "";

        internal RadDropDownListElement(ComboBox pole)
        {
            Pole = pole;
            Items = new RadListDataItemCollection(pole);
            pole.SelectedIndexChanged += (s, e) => { if (SelectedIndexChanged != null) SelectedIndexChanged(this, new PositionChangedEventArgs(pole.SelectedIndex)); };
        }

        public RadListDataItemCollection Items { get; private set; }
        public event PositionChangedEventHandler SelectedIndexChanged;

        public int SelectedIndex { get { return Pole.SelectedIndex; } set { Pole.SelectedIndex = value; } }
        public RadListDataItem SelectedItem { get { return Pole.SelectedItem as RadListDataItem; } set { Pole.SelectedIndex = value == null ? -1 : Items.IndexOf(value); } }

        /// <summary>Value of the selected item; setting it selects the first item whose Value equals it.</summary>
        public object SelectedValue
        {
            get { return SelectedItem != null ? SelectedItem.Value : null; }
            set { for (int i = 0; i < Items.Count; i++) if (object.Equals(Items[i].Value, value)) { SelectedIndex = i; return; } }
        }

        public string Text { get { return Pole.Text; } set { Pole.Text = value; } }

        public RadDropDownStyle DropDownStyle
        {
            get { return Pole.DropDownStyle == ComboBoxStyle.DropDownList ? RadDropDownStyle.DropDownList : RadDropDownStyle.DropDown; }
            set { Pole.DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public object DataSource { get { return zrodlo; } set { zrodlo = value; Powiaz(); } }
        public string ValueMember { get { return poleWartosci; } set { poleWartosci = value ?? ""; Powiaz(); } }
        public string DisplayMember { get { return poleTekstu; } set { poleTekstu = value ?? ""; Powiaz(); } }

        /// <summary>Builds the items from the data source: text from DisplayMember, value from ValueMember; the first one is selected.</summary>
        private void Powiaz()
        {
            if (zrodlo == null) return;
            IEnumerable lista = zrodlo is IListSource ? ((IListSource)zrodlo).GetList() : zrodlo as IEnumerable;
            Items.Clear();
            if (lista == null) return;
            // The items are copied from the source once each time DataSource, ValueMember or
            // DisplayMember is set, so later additions, removals or edits in the source list do
            // not show in this stub until one of those is set again, whereas Telerik's bound
            // RadDropDownList follows the changes an IBindingList reports.
            foreach (object o in lista)
                Items.Add(new RadListDataItem(Convert.ToString(Pobierz(o, poleTekstu)), Pobierz(o, poleWartosci)));
            if (Items.Count > 0) SelectedIndex = 0;
        }

        private static object Pobierz(object o, string pole)
        {
            if (string.IsNullOrEmpty(pole)) return o;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(o).Find(pole, true);
            return pd != null ? pd.GetValue(o) : null;
        }
    }

    public class RadDropDownList : RadControl
    {
        private readonly ComboBox pole = new ComboBox { Dock = DockStyle.Fill };

        public RadDropDownList()
        {
            Controls.Add(pole);
            DropDownListElement = new RadDropDownListElement(pole);
            DropDownListElement.SelectedIndexChanged += (s, e) => { if (SelectedIndexChanged != null) SelectedIndexChanged(this, e); };
        }

        protected override Size DefaultSize { get { return new Size(125, 20); } }

        public RadDropDownListElement DropDownListElement { get; private set; }
        public event PositionChangedEventHandler SelectedIndexChanged;

        public RadListDataItemCollection Items { get { return DropDownListElement.Items; } }
        public int SelectedIndex { get { return DropDownListElement.SelectedIndex; } set { DropDownListElement.SelectedIndex = value; } }
        public RadListDataItem SelectedItem { get { return DropDownListElement.SelectedItem; } set { DropDownListElement.SelectedItem = value; } }
        public object SelectedValue { get { return DropDownListElement.SelectedValue; } set { DropDownListElement.SelectedValue = value; } }
        public RadDropDownStyle DropDownStyle { get { return DropDownListElement.DropDownStyle; } set { DropDownListElement.DropDownStyle = value; } }
        public object DataSource { get { return DropDownListElement.DataSource; } set { DropDownListElement.DataSource = value; } }
        public string ValueMember { get { return DropDownListElement.ValueMember; } set { DropDownListElement.ValueMember = value; } }
        public string DisplayMember { get { return DropDownListElement.DisplayMember; } set { DropDownListElement.DisplayMember = value; } }
        public override string Text { get { return pole.Text; } set { pole.Text = value; } }
    }
}
