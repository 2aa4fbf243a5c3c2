/*
 * Builds the main window and the DPD identification control, then changes their private Telerik
 * controls the way a user would. The theme test checks both the saved setting and the applied
 * theme. The identification test fills the list from the database for a user id, selects an entry
 * by its value and then breaks the connection to see what DajIdentyfikacje returns.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Xunit;
using i_KurierDPD;
using i_KurierDPD_GT;
using Ustawienia = i_KurierDPD_GT.Properties.Settings;

namespace Testy
{
    /// <summary>
    /// Kontrolki Telerik (zastępcze) tak, jak je łączy program: motywy z okna głównego,
    /// lista identyfikacji DPD zasilana z bazy przez PomocneDropDownList.
    /// </summary>
    public class TelerikKontrolkiTesty
    {
        [Fact]
        public void Glowny_WybranyMotywJestUstawionyIZapisany()
        {
            Ustawienia.Default.AutoStart = false;
            Ustawienia.Default.Thema = "Aqua";
            try
            {
                using (Glowny g = new Glowny())
                {
                    g.Show();
                    // Lets pending window messages run before the combo box is changed.
                    Application.DoEvents();

                    RadMenuComboItem motywy = Srodowisko.Pole<RadMenuComboItem>(g, "radMenuCBThemy");
                    // Setting SelectedItem on the combo element, as a user pick does, must both
                    // apply the theme and save it.
                    motywy.ComboBoxElement.SelectedItem = motywy.Items.First(i => i.Text == "Desert");

                    Assert.Equal("Desert", Ustawienia.Default.Thema);
                    Assert.Equal("Desert", ThemeResolutionService.ApplicationThemeName);
                    g.Close();
                }
            }
            finally
            {
                // Clears the theme for the whole application, so later tests do not run under
                // Desert.
                ThemeResolutionService.ApplicationThemeName = "";
            }
        }

        [Fact]
        public void Identyfikacja_ZasilanaZBazy_UstawWybranyZnajdujeIdJakoTekst()
        {
            using (ctrIdentyfikacjaDPD c = new ctrIdentyfikacjaDPD())
            {
                c.IdUsera = 1;
                c.UstawConnectionString = Srodowisko.ConnectionString;
                c.ZasilListe();

                RadDropDownList lista = Srodowisko.Pole<RadDropDownList>(c, "radUzytkownicy");
                RadListDataItem demo = Assert.Single(lista.Items);
                Assert.Contains("(demo)", demo.Text);

                // Clearing the selection first makes sure the match comes from UstawWybrany
                // itself.
                lista.SelectedIndex = -1;
                // Value is an object, so it is converted to the int that UstawWybrany takes.
                c.UstawWybrany = Convert.ToInt32(demo.Value);
                Assert.Same(demo, lista.SelectedItem);
                Assert.NotNull(c.DajIdentyfikacje);

                // A login that cannot be read leaves no identification, not the previous one.
                c.UstawConnectionString = "Data Source=127.0.0.1,1;Initial Catalog=DEMO;User ID=sa;Password=x;Connect Timeout=2";
                // Selecting the entry again makes the control read the login through the
                // unreachable server. Connect Timeout=2 keeps that failure short.
                lista.SelectedIndex = -1;
                lista.SelectedItem = demo;
                Assert.Null(c.DajIdentyfikacje);
            }

            // The user id given to the constructor picks that user's logins.
            using (ctrIdentyfikacjaDPD c = new ctrIdentyfikacjaDPD(1) { UstawConnectionString = Srodowisko.ConnectionString })
            {
                c.ZasilListe();
                // The user id passed to the constructor takes the place of setting IdUsera, and it
                // gives the same single login.
                Assert.Single(Srodowisko.Pole<RadDropDownList>(c, "radUzytkownicy").Items);
            }
        }
    }
}
