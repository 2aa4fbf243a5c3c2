// Stand-in for Telerik UI for WinForms: menus, menu items, the drop-down button and the status strip,
// built on Windows Forms tool strips.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadMenu : MenuStrip, ISupportInitialize
    {
        private string motyw = "";
        public RadMenu() { RootElement = new RootRadElement(this); Items = new RadItemCollection(base.Items); Motywy.Podlacz(this); }
        public string ThemeName { get { return motyw; } set { motyw = value ?? ""; Motywy.Odswiez(this); } }
        public RootRadElement RootElement { get; private set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public new RadItemCollection Items { get; private set; }
    }

    public class RadMenuItem : RadItem
    {
        public RadMenuItem() : base(new ToolStripMenuItem()) { Items = new RadItemCollection(((ToolStripMenuItem)Narzedzie).DropDownItems); }
        public RadItemCollection Items { get; private set; }
    }

    public class RadMenuSeparatorItem : RadItem
    {
        public RadMenuSeparatorItem() : base(new ToolStripSeparator()) { }
    }

    /// <summary>A drop-down list inside a menu.</summary>
    public class RadMenuComboItem : RadItem
    {
        public RadMenuComboItem() : base(new ToolStripComboBox())
        {
            ToolStripComboBox t = (ToolStripComboBox)Narzedzie;
            t.AutoSize = false;
            t.Width = 160;
            ComboBoxElement = new RadDropDownListElement(t.ComboBox);
        }
        public RadDropDownListElement ComboBoxElement { get; private set; }
        public RadListDataItemCollection Items { get { return ComboBoxElement.Items; } }
    }

    /// <summary>A button that opens a menu of its items below itself.</summary>
    public class RadDropDownButton : RadButton
    {
        internal readonly ContextMenuStrip Menu = new ContextMenuStrip();
        public RadDropDownButton() { Items = new RadItemCollection(Menu.Items); }
        public RadItemCollection Items { get; private set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Menu.Items.Count > 0) Menu.Show(this, new Point(0, Height));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = Width - 10, y = Height / 2 - 1;
            using (Brush b = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
                e.Graphics.FillPolygon(b, new[] { new Point(x - 3, y), new Point(x + 4, y), new Point(x, y + 4) });
        }

        protected override void Dispose(bool disposing) { if (disposing) Menu.Dispose(); base.Dispose(disposing); }
    }

    public class RadStatusStrip : StatusStrip, ISupportInitialize
    {
        private string motyw = "";
        public RadStatusStrip() { RootElement = new RootRadElement(this); Items = new RadItemCollection(base.Items); Motywy.Podlacz(this); }
        public string ThemeName { get { return motyw; } set { motyw = value ?? ""; Motywy.Odswiez(this); } }
        public RootRadElement RootElement { get; private set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public new RadItemCollection Items { get; private set; }
    }

    public class RadLabelElement : RadItem
    {
        public RadLabelElement() : base(new ToolStripStatusLabel { TextAlign = ContentAlignment.MiddleLeft }) { }
    }
}
