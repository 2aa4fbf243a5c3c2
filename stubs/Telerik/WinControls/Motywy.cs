// Stand-in for Telerik UI for WinForms: themes. A theme is a colour set; the application theme
// (or a control's own ThemeName) paints the open forms' controls, menus and grids in its colours.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public static class ThemeResolutionService
    {
        private static string nazwa = "";

        /// <summary>The theme of every control; setting it repaints the open forms at once.</summary>
        public static string ApplicationThemeName
        {
            get { return nazwa; }
            set
            {
                nazwa = value ?? "";
                List<Form> formy = new List<Form>();
                foreach (Form f in Application.OpenForms) formy.Add(f);
                foreach (Form f in formy) Motywy.Zastosuj(f);
            }
        }
    }

    /// <summary>Holds the theme components of a form (they register themselves when created).</summary>
    public class RadThemeManager : Component
    {
        public RadThemeManager() { }
        public RadThemeManager(IContainer container) { container.Add(this); }
    }

    /// <summary>Colours of one theme.</summary>
    internal class Paleta
    {
        public bool Systemowa;
        public Color Tlo, Pole, Tekst, Przycisk, Pasek, TekstPaska, Akcent;

        public Paleta(Color tlo, Color pole, Color tekst, Color przycisk, Color pasek, Color tekstPaska, Color akcent)
        { Tlo = tlo; Pole = pole; Tekst = tekst; Przycisk = przycisk; Pasek = pasek; TekstPaska = tekstPaska; Akcent = akcent; }
    }

    /// <summary>
    /// Theming in this stub only sets colours, flat button style and tool-strip renderers on
    /// standard Windows Forms controls, whereas a Telerik theme restyles each element of the
    /// control's element tree.
    /// </summary>
    internal static class Motywy
    {
        internal static readonly Paleta Domyslna = new Paleta(SystemColors.Control, SystemColors.Window, SystemColors.ControlText,
            SystemColors.Control, SystemColors.Control, SystemColors.ControlText, SystemColors.Highlight) { Systemowa = true };

        private static readonly Dictionary<string, Paleta> zarejestrowane = new Dictionary<string, Paleta>(StringComparer.OrdinalIgnoreCase);

        internal static void Zarejestruj(string nazwa, Paleta p) { zarejestrowane[nazwa] = p; }

        /// <summary>The application theme wins over the control's own; an unknown name paints as ControlDefault.</summary>
        internal static Paleta DajPalete(string wlasny)
        {
            Paleta p;
            string n = ThemeResolutionService.ApplicationThemeName;
            if (string.IsNullOrEmpty(n)) n = wlasny;
            return !string.IsNullOrEmpty(n) && zarejestrowane.TryGetValue(n, out p) ? p : Domyslna;
        }

        internal static void Podlacz(Control c) { c.HandleCreated += (s, e) => Zastosuj(c); }
        internal static void Odswiez(Control c) { if (c.IsHandleCreated) Zastosuj(c); }

        private static string WlasnyMotyw(Control c)
        {
            for (; c != null; c = c.Parent)
            {
                System.Reflection.PropertyInfo pi = c.GetType().GetProperty("ThemeName", typeof(string));
                string s = pi != null ? (string)pi.GetValue(c, null) : null;
                if (!string.IsNullOrEmpty(s)) return s;
            }
            return "";
        }

        internal static void Zastosuj(Control c) { Zastosuj(c, DajPalete(WlasnyMotyw(c))); }

        private static void Zastosuj(Control c, Paleta p)
        {
            if (c is Form)
            {
                c.BackColor = p.Tlo; c.ForeColor = p.Tekst;
            }
            else if (c is Button)
            {
                Button b = (Button)c;
                b.BackColor = p.Przycisk; b.ForeColor = p.Tekst;
                b.FlatStyle = p.Systemowa ? FlatStyle.Standard : FlatStyle.Flat;
                b.FlatAppearance.BorderColor = p.Akcent;
                if (p.Systemowa) b.UseVisualStyleBackColor = true;
                if (b is UI.RadDropDownButton) ZastosujPasek(((UI.RadDropDownButton)b).Menu, p);
            }
            else if (c is TextBoxBase || c is ComboBox || c is ListBox)
            {
                c.BackColor = p.Pole; c.ForeColor = p.Tekst;
            }
            else if (c is ToolStrip)
            {
                ZastosujPasek((ToolStrip)c, p);
            }
            else if (c is TabPage)
            {
                c.BackColor = p.Tlo;
            }
            else if (c is DataGridView)
            {
                DataGridView g = (DataGridView)c;
                g.BackgroundColor = p.Pole;
                g.EnableHeadersVisualStyles = p.Systemowa;
                g.ColumnHeadersDefaultCellStyle.BackColor = g.RowHeadersDefaultCellStyle.BackColor = p.Pasek;
                g.ColumnHeadersDefaultCellStyle.ForeColor = g.RowHeadersDefaultCellStyle.ForeColor = p.TekstPaska;
                g.DefaultCellStyle.BackColor = p.Pole; g.DefaultCellStyle.ForeColor = p.Tekst;
                g.DefaultCellStyle.SelectionBackColor = p.Akcent;
            }
            foreach (Control d in c.Controls) Zastosuj(d, p);
            c.Invalidate(true);
        }

        private static void ZastosujPasek(ToolStrip t, Paleta p)
        {
            if (p.Systemowa) { t.RenderMode = ToolStripRenderMode.ManagerRenderMode; t.ResetBackColor(); }
            else { t.Renderer = new ToolStripProfessionalRenderer(new KoloryPaska(p)) { RoundedEdges = false }; t.BackColor = t is ToolStripDropDown ? p.Pole : p.Pasek; }
            t.ForeColor = t is ToolStripDropDown ? p.Tekst : p.TekstPaska;
            foreach (ToolStripItem i in t.Items)
            {
                i.ForeColor = t.ForeColor;
                if (i is ToolStripControlHost) { ((ToolStripControlHost)i).Control.BackColor = p.Pole; ((ToolStripControlHost)i).Control.ForeColor = p.Tekst; }
                if (i is ToolStripDropDownItem) ZastosujPasek(((ToolStripDropDownItem)i).DropDown, p);
            }
            t.Invalidate();
        }

        private class KoloryPaska : ProfessionalColorTable
        {
            private readonly Paleta p;
            public KoloryPaska(Paleta p) { this.p = p; UseSystemColors = false; }
            public override Color MenuStripGradientBegin { get { return p.Pasek; } }
            public override Color MenuStripGradientEnd { get { return p.Pasek; } }
            public override Color StatusStripGradientBegin { get { return p.Pasek; } }
            public override Color StatusStripGradientEnd { get { return p.Pasek; } }
            public override Color ToolStripGradientBegin { get { return p.Pasek; } }
            public override Color ToolStripGradientMiddle { get { return p.Pasek; } }
            public override Color ToolStripGradientEnd { get { return p.Pasek; } }
            public override Color ToolStripDropDownBackground { get { return p.Pole; } }
            public override Color ImageMarginGradientBegin { get { return p.Tlo; } }
            public override Color ImageMarginGradientMiddle { get { return p.Tlo; } }
            public override Color ImageMarginGradientEnd { get { return p.Tlo; } }
            public override Color MenuItemSelected { get { return p.Akcent; } }
            public override Color MenuItemSelectedGradientBegin { get { return p.Akcent; } }
            public override Color MenuItemSelectedGradientEnd { get { return p.Akcent; } }
            public override Color MenuItemPressedGradientBegin { get { return p.Tlo; } }
            public override Color MenuItemPressedGradientEnd { get { return p.Tlo; } }
            public override Color MenuItemBorder { get { return p.Akcent; } }
            public override Color MenuBorder { get { return p.Akcent; } }
        }
    }
}

namespace Telerik.WinControls.Themes
{
    /// <summary>A theme component: creating it makes its theme name available to ApplicationThemeName.</summary>
    public abstract class RadThemeComponentBase : Component
    {
        internal RadThemeComponentBase(string nazwa, Paleta p) { ThemeName = nazwa; Motywy.Zarejestruj(nazwa, p); }
        public string ThemeName { get; private set; }
    }

    public class AquaTheme : RadThemeComponentBase
    {
        public AquaTheme() : base("Aqua", new Paleta(Color.FromArgb(226, 238, 252), Color.White, Color.Black,
            Color.FromArgb(180, 214, 250), Color.FromArgb(160, 200, 240), Color.Black, Color.FromArgb(60, 130, 210))) { }
    }
    public class BreezeTheme : RadThemeComponentBase
    {
        public BreezeTheme() : base("Breeze", new Paleta(Color.FromArgb(236, 242, 247), Color.White, Color.FromArgb(20, 40, 60),
            Color.FromArgb(214, 226, 238), Color.FromArgb(190, 210, 228), Color.FromArgb(20, 40, 60), Color.FromArgb(90, 130, 180))) { }
    }
    public class DesertTheme : RadThemeComponentBase
    {
        public DesertTheme() : base("Desert", new Paleta(Color.FromArgb(245, 236, 214), Color.FromArgb(255, 251, 240), Color.FromArgb(70, 50, 30),
            Color.FromArgb(228, 208, 168), Color.FromArgb(200, 170, 120), Color.FromArgb(60, 40, 20), Color.FromArgb(176, 120, 56))) { }
    }
    public class TelerikMetroTheme : RadThemeComponentBase
    {
        public TelerikMetroTheme() : base("TelerikMetro", new Paleta(Color.White, Color.White, Color.FromArgb(40, 40, 40),
            Color.FromArgb(240, 240, 240), Color.FromArgb(27, 161, 226), Color.White, Color.FromArgb(27, 161, 226))) { }
    }
    public class TelerikMetroBlueTheme : RadThemeComponentBase
    {
        public TelerikMetroBlueTheme() : base("TelerikMetroBlue", new Paleta(Color.FromArgb(232, 240, 248), Color.White, Color.FromArgb(30, 30, 30),
            Color.FromArgb(208, 224, 242), Color.FromArgb(0, 114, 198), Color.White, Color.FromArgb(0, 114, 198))) { }
    }
    public class TelerikMetroTouchTheme : RadThemeComponentBase
    {
        public TelerikMetroTouchTheme() : base("TelerikMetroTouch", new Paleta(Color.White, Color.White, Color.FromArgb(30, 30, 30),
            Color.FromArgb(230, 230, 230), Color.FromArgb(37, 160, 218), Color.White, Color.FromArgb(37, 160, 218))) { }
    }
    public class Windows7Theme : RadThemeComponentBase
    {
        public Windows7Theme() : base("Windows7", new Paleta(Color.FromArgb(233, 238, 245), Color.White, Color.Black,
            Color.FromArgb(235, 240, 248), Color.FromArgb(219, 229, 241), Color.Black, Color.FromArgb(51, 153, 255))) { }
    }
    public class Windows8Theme : RadThemeComponentBase
    {
        public Windows8Theme() : base("Windows8", new Paleta(Color.FromArgb(246, 246, 246), Color.White, Color.FromArgb(30, 30, 30),
            Color.FromArgb(222, 222, 222), Color.FromArgb(37, 160, 218), Color.White, Color.FromArgb(37, 160, 218))) { }
    }
}
