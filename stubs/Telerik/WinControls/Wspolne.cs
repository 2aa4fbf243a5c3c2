// Stand-in for Telerik UI for WinForms: the shared base types (items, root element, enums, event args).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

[assembly: InternalsVisibleTo("Testy")]

namespace Telerik.WinControls
{
    public enum RadMessageIcon { None, Info, Question, Exclamation, Error }
    public enum RadDropDownStyle { DropDown, DropDownList }

    // Named by a handler of the shipment parameters that nothing raises.
    public class TextChangingEventArgs : CancelEventArgs
    {
        public string NewValue { get; private set; }
    }

    /// <summary>The element tree root of a control: sizes limits go to the Windows Forms control.</summary>
    public class RootRadElement
    {
        private readonly Control kontrolka;
        public RootRadElement(Control kontrolka) { this.kontrolka = kontrolka; }
        public bool ApplyShapeToControl { get; set; }
        public Size MinSize { get { return kontrolka.MinimumSize; } set { kontrolka.MinimumSize = value; } }
        public Size MaxSize { get { return kontrolka.MaximumSize; } set { kontrolka.MaximumSize = value; } }
    }

    /// <summary>A menu, drop-down or status bar item; shown through a Windows Forms tool strip item.</summary>
    public abstract class RadItem : Component
    {
        internal readonly ToolStripItem Narzedzie;

        protected RadItem(ToolStripItem narzedzie)
        {
            Narzedzie = narzedzie;
            narzedzie.Click += (s, e) => OnClick(e);
        }

        public virtual string Text { get { return Narzedzie.Text; } set { Narzedzie.Text = value; } }
        public string Name { get { return Narzedzie.Name; } set { Narzedzie.Name = value; } }
        public string AccessibleName { get { return Narzedzie.AccessibleName; } set { Narzedzie.AccessibleName = value; } }
        public string AccessibleDescription { get { return Narzedzie.AccessibleDescription; } set { Narzedzie.AccessibleDescription = value; } }

        public event EventHandler Click;
        protected virtual void OnClick(EventArgs e) { if (Click != null) Click(this, e); }
    }

    /// <summary>Items of a menu, drop-down button or status bar; kept in step with the tool strip items.</summary>
    public class RadItemCollection : Collection<RadItem>
    {
        private readonly ToolStripItemCollection cel;
        internal RadItemCollection(ToolStripItemCollection cel) { this.cel = cel; }

        public void AddRange(params RadItem[] items) { foreach (RadItem i in items) Add(i); }
        protected override void InsertItem(int index, RadItem item) { base.InsertItem(index, item); cel.Insert(index, item.Narzedzie); }
        protected override void RemoveItem(int index) { cel.Remove(this[index].Narzedzie); base.RemoveItem(index); }
        protected override void SetItem(int index, RadItem item) { RemoveItem(index); InsertItem(index, item); }
        protected override void ClearItems() { foreach (RadItem i in this) cel.Remove(i.Narzedzie); base.ClearItems(); }
    }

    /// <summary>Base of the stand-in controls that are not a Windows Forms control themselves.</summary>
    public class RadControl : Control, ISupportInitialize
    {
        private string motyw = "";
        public RadControl() { RootElement = new RootRadElement(this); Motywy.Podlacz(this); }
        public string ThemeName { get { return motyw; } set { motyw = value ?? ""; Motywy.Odswiez(this); } }
        public RootRadElement RootElement { get; private set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}

namespace Telerik.WinControls.Enumerations
{
    public enum ToggleState { Off, On, Indeterminate }
}

namespace Telerik.WinControls.UI
{
    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);

    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(Telerik.WinControls.Enumerations.ToggleState toggleState) { ToggleState = toggleState; }
        public Telerik.WinControls.Enumerations.ToggleState ToggleState { get; private set; }
    }
}

namespace Telerik.WinControls.UI.Data
{
    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);

    /// <summary>The new position (index) of the current item; -1 when none.</summary>
    public class PositionChangedEventArgs : EventArgs
    {
        public PositionChangedEventArgs(int position) { Position = position; }
        public int Position { get; private set; }
    }
}
