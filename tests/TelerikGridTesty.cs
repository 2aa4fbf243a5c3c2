/*
 * Drives the customer list control and the parcel control the way a user would, reaching their
 * inner grids and menu handlers through the reflection helpers in Srodowisko. Klienci writes the
 * saved layout setting before the control is built, so each test picks its own starting layout.
 * Wpisz types into a cell through the full edit cycle. Srodowisko.Okna closes every modal message
 * box that opens and collects its text, so error reports become assertions instead of blocking the
 * run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using Xunit;
using i_KurierDPD;
using i_KurierDPD_GT;
using Ustawienia = i_KurierDPD_GT.Properties.Settings;

namespace Testy
{
    /// <summary>
    /// Grid (zastępczy RadGridView) tak, jak go łączy program: lista klientów w układzie GV_Klienci_Default
    /// (PomocneGridView), wiersz filtra i wyszukiwania, zapis/wczytanie układu; paczki z nowym wierszem na dole.
    /// </summary>
    public class TelerikGridTesty
    {
        public TelerikGridTesty()
        {
            // xUnit builds a new instance for each test, so every test starts with this setting.
            // The connection string is stored through Szyfruj rather than as plain text.
            Ustawienia.Default.StringPolaczenia = DlaInsERT.Pomocne.Szyfruj(Srodowisko.ConnectionString);
        }

        private static ctrlKlienci Klienci(string uklad)
        {
            Ustawienia.Default.GV_Klienci_Ustawienia = uklad;
            ctrlKlienci c = new ctrlKlienci();
            c.ZasilGrida();
            return c;
        }

        private static TextBox Wpis(RadGridView g, string nazwa)
        {
            // Find searches nested controls, and Single throws on zero or several matches, so a
            // missing or duplicated filter box fails the test.
            return (TextBox)g.Controls.Find(nazwa, true).Single();
        }

        /// <summary>Wpisuje tekst w komórkę jak użytkownik: wejście w komórkę, edycja, zatwierdzenie.</summary>
        internal static void Wpisz(DataGridView d, DataGridViewCell k, string tekst)
        {
            d.CurrentCell = k;
            // BeginEdit acts on the current cell, so the cell has to be made current first.
            d.BeginEdit(true);
            d.EditingControl.Text = tekst;
            // Marks the cell as changed, so EndEdit commits the typed text as a user edit would.
            d.NotifyCurrentCellDirty(true);
            d.EndEdit();
        }

        [Fact]
        public void Klienci_UkladDomyslny_FiltrIWyszukiwanieZawezajaWiersze()
        {
            using (ctrlKlienci c = Klienci(""))
            {
                RadGridView g = Srodowisko.Pole<RadGridView>(c, "gvDane");
                DataGridView d = g.Controls.OfType<DataGridView>().Single();
                Assert.Equal(4, g.RowCount);
                Assert.Equal("Miejscowość", g.Columns["Miejscowosc"].HeaderText);
                Assert.False(g.Columns["kh_id"].IsVisible);
                Assert.Equal("Kraków", g.SelectedRows.Single().Cells["Miejscowosc"].Value);

                // Switched as a click switches them (through the check state).
                Srodowisko.Pole<RadCheckBox>(c, "radCBFiltr").ToggleState = ToggleState.On;
                // "kra" matches "Kraków" without regard to case, so only the ALFA row stays
                // visible.
                Wpis(g, "Filter_Miejscowosc").Text = "kra";
                Assert.Equal("ALFA", d.Rows.Cast<DataGridViewRow>().Single(r => r.Visible).Cells["kh_Symbol"].Value);

                Srodowisko.Pole<RadCheckBox>(c, "radCBFiltr").ToggleState = ToggleState.Off;
                Srodowisko.Pole<RadCheckBox>(c, "radCBWyszukiwanie").ToggleState = ToggleState.On;
                Wpis(g, "SearchRow").Text = "gmbh";
                Assert.Equal("GAMMA-DE", d.Rows.Cast<DataGridViewRow>().Single(r => r.Visible).Cells["kh_Symbol"].Value);
                // The search only hides rows in the inner DataGridView, so RowCount still counts
                // all four rows, not just the visible one.
                Assert.Equal(4, g.RowCount);
            }
        }

        [Fact]
        public void Klienci_UkladZapisanyWracaPoDomyslnym()
        {
            using (ctrlKlienci c = Klienci(""))
            {
                RadGridView g = Srodowisko.Pole<RadGridView>(c, "gvDane");
                g.Columns["Telefon"].IsVisible = false;
                // The handlers are called with a null sender and empty arguments, as a click calls
                // them. The order matters: the saved layout must exist before Default and Load are
                // exercised.
                Srodowisko.Wywolaj(c, "radMenuItemUstawieniaZapisz_Click", null, EventArgs.Empty);

                Srodowisko.Wywolaj(c, "radMenuItemUstawieniaDomyslne_Click", null, EventArgs.Empty);
                Assert.True(g.Columns["Telefon"].IsVisible);

                Srodowisko.Wywolaj(c, "radMenuItemUstawieniaWczytaj_Click", null, EventArgs.Empty);
                Assert.False(g.Columns["Telefon"].IsVisible);
                Assert.Equal("Nazwa pełna", g.Columns["NazwaPelna"].HeaderText);
                Assert.Equal(4, g.RowCount);
            }
        }

        [Fact]
        public void Klienci_UszkodzonyUkladZglaszanyJakBladDanych()
        {
            ctrlKlienci c = null;
            // The truncated XML makes loading the layout fail. Exactly one dialog must open, and
            // its title must start with "ZasilGrida()". The finally block clears the setting so
            // the broken layout cannot reach later tests.
            try { Assert.StartsWith("ZasilGrida()", Assert.Single(Srodowisko.Okna(() => c = Klienci("<RadGridView><MasterTemplate")))); }
            finally { Ustawienia.Default.GV_Klienci_Ustawienia = ""; }
            c.Dispose();
        }

        [Fact]
        public void Paczki_NowyWierszNaDoleZDomyslnymiWracaPrzezZwrocPaczki()
        {
            // With auto-adding on, the grid keeps an empty new row at the bottom.
            i_KurierDPD.Properties.Settings.Default.Paczki_AutoDodawanie_Checked = true;
            using (Form f = new Form())
            {
                ctrPaczkiDPD c = new ctrPaczkiDPD { Dock = DockStyle.Fill };
                f.Controls.Add(c);
                f.Show();
                c.WyswietlPaczki(new List<_Paczka> { new _Paczka("Części", 2.5m) });
                DataGridView d = c.Controls.OfType<RadGridView>().Single().Controls.OfType<DataGridView>().Single();

                // The user clicks the new row at the bottom, types the contents and leaves the row.
                Wpisz(d, d.Rows[d.Rows.Count - 1].Cells["Zawartość"], "Dokumenty");
                // Moving to the first row leaves the new row, which commits it as a parcel.
                d.CurrentCell = d.Rows[0].Cells["Zawartość"];

                List<_Paczka> p = c.ZwrocPaczki();
                Assert.Equal(new[] { "Części", "Dokumenty" }, p.Select(z => z.Zawartosc));
                // The added parcel gets its weight from the default weight setting.
                Assert.Equal(i_KurierDPD.Properties.Settings.Default.Paczka_Waga_Wartosc, p[1].Waga);
                // The three rows are the two parcels plus the fresh empty row at the bottom.
                Assert.Equal(3, d.Rows.Count);

                // An emptied weight of the first parcel is reported and gives no list: neither parcel is dropped unnoticed.
                Wpisz(d, d.Rows[0].Cells["Waga"], "");
                Assert.Single(Srodowisko.Okna(() => p = c.ZwrocPaczki()));
                Assert.Null(p);
            }
        }
    }
}
