// Stand-in for Telerik UI for WinForms: forms, buttons, check boxes, radio buttons, text boxes, labels,
// panels, group boxes, split containers and page views, each doing its work on a Windows Forms control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.UI
{
    public class RadForm : Form, ISupportInitialize
    {
        private string motyw = "";
        public RadForm() { RootElement = new RootRadElement(this); }
        public string ThemeName { get { return motyw; } set { motyw = value ?? ""; Motywy.Odswiez(this); } }
        public RootRadElement RootElement { get; private set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        protected override void OnLoad(EventArgs e) { Motywy.Zastosuj(this); base.OnLoad(e); }
    }

    public class RadButton : Button, ISupportInitialize
    {
        private string motyw = "";
        public RadButton() { RootElement = new RootRadElement(this); Motywy.Podlacz(this); }
        public string ThemeName { get { return motyw; } set { motyw = value ?? ""; Motywy.Odswiez(this); } }
        public RootRadElement RootElement { get; private set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public ContentAlignment ImageAlignment { get { return ImageAlign; } set { ImageAlign = value; } }
    }

    public class RadCheckBox : CheckBox, ISupportInitialize
    {
        private string motyw = "";
        public RadCheckBox() { AutoSize = true; RootElement = new RootRadElement(this); Motywy.Podlacz(this); }
        public string ThemeName { get { return motyw; } set { motyw = value ?? ""; Motywy.Odswiez(this); } }
        public RootRadElement RootElement { get; private set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public bool IsChecked { get { return Checked; } set { Checked = value; } }
        public ToggleState ToggleState { get { return (ToggleState)(int)CheckState; } set { CheckState = (CheckState)(int)value; } }
        public event StateChangedEventHandler ToggleStateChanged;

        // Mono's CheckBox raises only CheckedChanged when Checked is set in code, so both lead here, once per change.
        private ToggleState zgloszony = ToggleState.Off;
        protected override void OnCheckStateChanged(EventArgs e) { base.OnCheckStateChanged(e); Zglos(); }
        protected override void OnCheckedChanged(EventArgs e) { base.OnCheckedChanged(e); Zglos(); }

        private void Zglos()
        {
            if (ToggleState == zgloszony) return;
            zgloszony = ToggleState;
            if (ToggleStateChanged != null) ToggleStateChanged(this, new StateChangedEventArgs(ToggleState));
        }
    }

    public class RadRadioButton : RadioButton, ISupportInitialize
    {
        private string motyw = "";
        public RadRadioButton() { AutoSize = true; RootElement = new RootRadElement(this); Motywy.Podlacz(this); }
        public string ThemeName { get { return motyw; } set { motyw = value ?? ""; Motywy.Odswiez(this); } }
        public RootRadElement RootElement { get; private set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public bool IsChecked { get { return Checked; } set { Checked = value; } }
        public ToggleState ToggleState { get { return Checked ? ToggleState.On : ToggleState.Off; } set { Checked = value == ToggleState.On; } }
        public event StateChangedEventHandler ToggleStateChanged;

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (ToggleStateChanged != null) ToggleStateChanged(this, new StateChangedEventArgs(ToggleState));
        }
    }

    public class RadTextBox : TextBox, ISupportInitialize
    {
        private string motyw = "";
        public RadTextBox() { RootElement = new RootRadElement(this); Motywy.Podlacz(this); }
        public string ThemeName { get { return motyw; } set { motyw = value ?? ""; Motywy.Odswiez(this); } }
        public RootRadElement RootElement { get; private set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadLabel : Label, ISupportInitialize
    {
        private string motyw = "";
        public RadLabel() { AutoSize = true; RootElement = new RootRadElement(this); Motywy.Podlacz(this); }
        public string ThemeName { get { return motyw; } set { motyw = value ?? ""; Motywy.Odswiez(this); } }
        public RootRadElement RootElement { get; private set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadPanel : Panel, ISupportInitialize
    {
        private string motyw = "";
        public RadPanel() { RootElement = new RootRadElement(this); Motywy.Podlacz(this); }
        public string ThemeName { get { return motyw; } set { motyw = value ?? ""; Motywy.Odswiez(this); } }
        public RootRadElement RootElement { get; private set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadGroupBox : GroupBox, ISupportInitialize
    {
        private string motyw = "";
        public RadGroupBox() { RootElement = new RootRadElement(this); Motywy.Podlacz(this); }
        public string ThemeName { get { return motyw; } set { motyw = value ?? ""; Motywy.Odswiez(this); } }
        public RootRadElement RootElement { get; private set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public string HeaderText { get { return Text; } set { Text = value; } }
    }

    /// <summary>Sizes of a split panel: fixed when its minimum and maximum agree, otherwise a share scaled by 1 + AutoSizeScale.</summary>
    public class SplitPanelSizeInfo
    {
        public SizeF AutoSizeScale { get; set; }
        public Size MaximumSize { get; set; }
        public Size MinimumSize { get; set; }
        public Size SplitterCorrection { get; set; }
    }

    public class SplitPanel : Panel, ISupportInitialize
    {
        private string motyw = "";
        public SplitPanel() { RootElement = new RootRadElement(this); SizeInfo = new SplitPanelSizeInfo(); Motywy.Podlacz(this); }
        public string ThemeName { get { return motyw; } set { motyw = value ?? ""; Motywy.Odswiez(this); } }
        public RootRadElement RootElement { get; private set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public SplitPanelSizeInfo SizeInfo { get; private set; }
    }

    /// <summary>Lays its split panels side by side (Vertical) or one above another (Horizontal); the gaps between them can be dragged.</summary>
    public class RadSplitContainer : RadControl
    {
        /// <summary>
        /// The gap between panels is fixed at four pixels in this stub, while Telerik's
        /// RadSplitContainer lets it be set through its SplitterWidth property.
        /// </summary>
        private const int Szczelina = 4;
        private Orientation orientacja = Orientation.Vertical;
        private int przeciagany = -1, start;

        public Orientation Orientation { get { return orientacja; } set { orientacja = value; PerformLayout(); } }

        private bool Poziomo { get { return orientacja == Orientation.Vertical; } }
        private int Os(Size s) { return Poziomo ? s.Width : s.Height; }
        private float Os(SizeF s) { return Poziomo ? s.Width : s.Height; }

        private List<SplitPanel> Panele()
        {
            List<SplitPanel> l = new List<SplitPanel>();
            foreach (Control c in Controls) if (c is SplitPanel && c.Visible) l.Add((SplitPanel)c);
            return l;
        }

        /// <summary>
        /// A panel counts as fixed in this stub only when its maximum and minimum sizes along the
        /// layout axis are equal and positive; Telerik's SplitPanelSizeInfo instead picks fixed or
        /// scaled sizing from its SizeMode property, which this stub lacks.
        /// </summary>
        private static bool Staly(SplitPanel p, int max, int min) { return max > 0 && max == min; }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            List<SplitPanel> l = Panele();
            if (l.Count == 0) return;
            int dlugosc = Os(ClientSize) - Szczelina * (l.Count - 1);
            float wagi = 0;
            int reszta = dlugosc;
            foreach (SplitPanel p in l)
            {
                if (Staly(p, Os(p.SizeInfo.MaximumSize), Os(p.SizeInfo.MinimumSize))) reszta -= Os(p.SizeInfo.MaximumSize);
                else wagi += Waga(p);
            }
            int poz = 0;
            foreach (SplitPanel p in l)
            {
                int d = Staly(p, Os(p.SizeInfo.MaximumSize), Os(p.SizeInfo.MinimumSize)) ? Os(p.SizeInfo.MaximumSize) : (int)(Math.Max(0, reszta) * Waga(p) / wagi);
                p.Bounds = Poziomo ? new Rectangle(poz, 0, d, ClientSize.Height) : new Rectangle(0, poz, ClientSize.Width, d);
                poz += d + Szczelina;
            }
        }

        private float Waga(SplitPanel p) { return Math.Max(0.05f, 1 + Os(p.SizeInfo.AutoSizeScale)); }

        private int Szczelina_Pod(Point pt)
        {
            List<SplitPanel> l = Panele();
            for (int i = 0; i < l.Count - 1; i++)
            {
                int koniec = Poziomo ? l[i].Right : l[i].Bottom;
                int m = Poziomo ? pt.X : pt.Y;
                if (m >= koniec && m < koniec + Szczelina) return i;
            }
            return -1;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            przeciagany = Szczelina_Pod(e.Location);
            start = Poziomo ? e.X : e.Y;
        }

        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); przeciagany = -1; }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Cursor = przeciagany >= 0 || Szczelina_Pod(e.Location) >= 0 ? (Poziomo ? Cursors.VSplit : Cursors.HSplit) : Cursors.Default;
            List<SplitPanel> l = Panele();
            if (przeciagany < 0 || przeciagany + 1 >= l.Count) return;
            SplitPanel a = l[przeciagany], b = l[przeciagany + 1];
            if (Staly(a, Os(a.SizeInfo.MaximumSize), Os(a.SizeInfo.MinimumSize)) || Staly(b, Os(b.SizeInfo.MaximumSize), Os(b.SizeInfo.MinimumSize))) return;
            int m = Poziomo ? e.X : e.Y;
            int da = Os(a.Size), db = Os(b.Size);
            int nowa = Math.Max(Os(a.SizeInfo.MinimumSize), Math.Min(da + db - Os(b.SizeInfo.MinimumSize), da + m - start));
            if (nowa == da || da + db == 0) return;
            float w = Waga(a) + Waga(b);
            UstawWage(a, w * nowa / (da + db));
            UstawWage(b, w * (da + db - nowa) / (da + db));
            start = m;
            PerformLayout();
        }

        private void UstawWage(SplitPanel p, float w)
        {
            p.SizeInfo.AutoSizeScale = Poziomo ? new SizeF(w - 1, p.SizeInfo.AutoSizeScale.Height) : new SizeF(p.SizeInfo.AutoSizeScale.Width, w - 1);
        }

        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); PerformLayout(); }
    }

    /// <summary>Pages as tabs.</summary>
    public class RadPageView : TabControl, ISupportInitialize
    {
        /// <summary>
        /// Pages are shown as plain Windows Forms tabs in this stub, with no choice of layout,
        /// whereas Telerik's RadPageView switches between strip, stack and other layouts through
        /// its ViewMode property.
        /// </summary>
        private string motyw = "";
        public RadPageView() { RootElement = new RootRadElement(this); Motywy.Podlacz(this); }
        public string ThemeName { get { return motyw; } set { motyw = value ?? ""; Motywy.Odswiez(this); } }
        public RootRadElement RootElement { get; private set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public RadPageViewPage SelectedPage { get { return SelectedTab as RadPageViewPage; } set { SelectedTab = value; } }
        public event EventHandler SelectedPageChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedPageChanged != null) SelectedPageChanged(this, e);
        }
    }

    public class RadPageViewPage : TabPage
    {
    }
}

namespace Telerik.WinControls.UI
{
    public class RadDateTimePicker : DateTimePicker, ISupportInitialize
    {
        private string motyw = "";
        public RadDateTimePicker() { RootElement = new RootRadElement(this); Motywy.Podlacz(this); }
        public string ThemeName { get { return motyw; } set { motyw = value ?? ""; Motywy.Odswiez(this); } }
        public RootRadElement RootElement { get; private set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
