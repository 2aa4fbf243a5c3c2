/*
 * Drives the main window Glowny together with the connection dialog, the license dialog and the
 * about box, by calling event handlers by name and reading private controls through Srodowisko.
 * Glowny takes its start-up state from the shared i_KurierDPD_GT settings (Sfera, AutoStart,
 * StringPolaczenia, LogonUser), so each test writes those before constructing it. The connection
 * string and the operator are kept encrypted with Pomocne.Szyfruj, and the operator is stored as
 * "id|name|password". Tests that switch Sfera on reset it in finally, so later tests build Glowny
 * with Sfera off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;
using DlaInsERT;
using i_KurierDPD_GT;
using Ustawienia = i_KurierDPD_GT.Properties.Settings;

namespace Testy
{
    /// <summary>
    /// Okno połączenia, logowanie operatora, licencja i "O programie" tak, jak je łączy okno główne.
    /// </summary>
    public class DlaInsERTTesty
    {
        /// <summary>
        /// Clicks the connect menu item and returns the texts of the message boxes it raised, each
        /// answered with OK.
        /// </summary>
        private static List<string> Polacz(Glowny g)
        {
            return Srodowisko.Okna(DialogResult.OK, () => Srodowisko.Wywolaj(g, "radMenuPolacz_Click", null, EventArgs.Empty));
        }

        [Fact]
        public void Polaczenie_ZOkna_LaczyOperatoraZHaslem_AleLicencjaOdmawiaIRozlacza()
        {
            ParametryPolaczeniaGT okno = new ParametryPolaczeniaGT("--zaszyfrowany string----", "--zaszyfrowany string----");
            Srodowisko.Pole<RadTextBox>(okno, "radTBSerwer").Text = "127.0.0.1,1433";
            Srodowisko.Pole<RadTextBox>(okno, "radTBBaza").Text = "DEMO";
            Srodowisko.Pole<RadTextBox>(okno, "radTBUzytkownik").Text = "sa";
            Srodowisko.Pole<RadTextBox>(okno, "radTBHaslo").Text = "Demo2026!";
            // Loading the operator list from the typed server, database and login must raise no
            // message.
            Assert.Empty(Srodowisko.Okna(() => Srodowisko.Wywolaj(okno, "radBtnOperatorzy_Click", null, EventArgs.Empty)));
            RadDropDownList operatorzy = Srodowisko.Pole<RadDropDownList>(okno, "radDDLOperator");
            // The operator is chosen by its display text, not by its position in the list.
            operatorzy.SelectedItem = operatorzy.Items.First(i => i.Text == "Magazyn");
            Srodowisko.Pole<RadTextBox>(okno, "radTBHasloOperatora").Text = "magazyn";
            Srodowisko.Wywolaj(okno, "radBtnOK_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, okno.DialogResult);
            // Get_User returns the encrypted "id|name|password" string. Decrypting it shows that
            // the chosen operator has id 2.
            Assert.Equal("2|Magazyn|magazyn", DlaInsERT.Pomocne.Deszyfruj(okno.Get_User));

            // Sfera off selects the direct connection path. The dialog's encrypted results are fed
            // into the settings exactly as Glowny reads them.
            Ustawienia.Default.Sfera = false;
            Ustawienia.Default.StringPolaczenia = okno.Get_Connection;
            Ustawienia.Default.LogonUser = okno.Get_User;
            Glowny g = new Glowny();
            // Połączony: puste skrypty rejestrują się bez błędu; licencja odmawia (brak klucza od dystrybutora), więc rozłącza.
            Assert.Contains("Licencja nie jest poprawna", Assert.Single(Polacz(g)));
            // After the license refusal the window disconnects again, so the status reads no
            // connection and the pages are disabled.
            Assert.Equal("Brak połączenia", Srodowisko.Pole<RadLabelElement>(g, "radLabelStatus").Text);
            Assert.False(Srodowisko.Pole<RadPageView>(g, "radPageView1").Enabled);

            // Złe hasło operatora: bez połączenia licencja nie jest nawet sprawdzana.
            Ustawienia.Default.LogonUser = DlaInsERT.Pomocne.Szyfruj("2|Magazyn|zle");
            // A wrong operator password stops the connect step before the license check, so no
            // license message may appear.
            Assert.DoesNotContain(Polacz(g), o => o.Contains("Licencja"));
            Assert.Equal("Brak połączenia", Srodowisko.Pole<RadLabelElement>(g, "radLabelStatus").Text);

            // Krok połączenia z bazą tak, jak go uruchamia Zaloguj (przed licencją), sam ustawia menu i strony.
            Ustawienia.Default.LogonUser = okno.Get_User;
            // Calling the connection step directly skips the license check. It must switch the
            // menu item to its disconnect text and enable the pages by itself.
            Srodowisko.Wywolaj(g, "ZrobPolaczenieDBSubiekt");
            Assert.Equal("Rozłącz", Srodowisko.Pole<RadMenuItem>(g, "radMenuPolacz").Text);
            Assert.True(Srodowisko.Pole<RadPageView>(g, "radPageView1").Enabled);
        }

        [Fact]
        public void Sfera_UruchamiaHostaZOperatorem_StatusZNazwaOperatora()
        {
            // With both flags set, Glowny_Shown connects on start through the host, using the
            // stored operator.
            Ustawienia.Default.Sfera = Ustawienia.Default.AutoStart = true;
            Ustawienia.Default.StringPolaczenia = DlaInsERT.Pomocne.Szyfruj(Srodowisko.ConnectionString);
            Ustawienia.Default.LogonUser = DlaInsERT.Pomocne.Szyfruj("2|Magazyn|magazyn");
            Glowny g = new Glowny();
            RadLabelElement status = Srodowisko.Pole<RadLabelElement>(g, "radLabelStatus");
            List<string> teksty = new List<string>();
            // Every status change is recorded, because the connected text is replaced by the
            // disconnected one before the handler returns.
            status.Narzedzie.TextChanged += (s, e) => teksty.Add(status.Text);
            try
            {
                // Start z połączeniem: bez fałszywego błędu połączenia jedyne okno to odmowa licencji.
                Assert.Contains("Licencja nie jest poprawna", Assert.Single(Srodowisko.Okna(() => Srodowisko.Wywolaj(g, "Glowny_Shown", null, EventArgs.Empty))));
                // Licencja odmawia, więc host jest zamykany, a strony są wyłączone.
                Assert.False(Srodowisko.Pole<RadPageView>(g, "radPageView1").Enabled);
                // Zamknięcie okna zwalnia obiekty hosta bez wyjątku i zapisuje rozmiar.
                g.Size = new System.Drawing.Size(900, 650);
                // The closing handler is called directly with UserClosing. It must release the
                // host and store the window size in the settings.
                Srodowisko.Wywolaj(g, "Glowny_FormClosing", null, new FormClosingEventArgs(CloseReason.UserClosing, false));
                Assert.Equal(g.Size, Ustawienia.Default.Size);
            }
            finally
            {
                // Both flags are reset even when an assertion fails, because the settings object
                // outlives this test.
                Ustawienia.Default.Sfera = Ustawienia.Default.AutoStart = false;
            }
            // While connected, the status showed the server, the database and the operator's name,
            // not the operator's id.
            Assert.Contains("Serwer: 127.0.0.1,1433, Baza: DEMO, Użytkownik: Magazyn", teksty);
            Assert.Equal("Brak połączenia", status.Text);
        }

        [Fact]
        public void Sfera_ZlymHaslemOperatora_BladUruchomieniaIBezPolaczenia()
        {
            Ustawienia.Default.Sfera = true;
            Ustawienia.Default.StringPolaczenia = DlaInsERT.Pomocne.Szyfruj(Srodowisko.ConnectionString);
            Ustawienia.Default.LogonUser = DlaInsERT.Pomocne.Szyfruj("2|Magazyn|zle");
            Glowny g = new Glowny();
            List<string> okna;
            try
            {
                // try/finally resets Sfera even if connecting throws.
                okna = Polacz(g);
            }
            finally
            {
                Ustawienia.Default.Sfera = false;
            }
            // Only the start of the host error text is fixed, because the rest of the message can
            // vary.
            Assert.Contains(okna, o => o.StartsWith("Błąd uruchomienia sfery."));
            Assert.DoesNotContain(okna, o => o.Contains("Licencja"));
            Assert.Equal("Brak połączenia", Srodowisko.Pole<RadLabelElement>(g, "radLabelStatus").Text);
        }

        [Fact]
        public void Licencja_KluczNieWydanyPrzezDystrybutora_Odrzucony()
        {
            string nazwa = Ustawienia.Default.Nazwa, wersja = Ustawienia.Default.Wersja;
            // The dialog is given the same tax number, description, program name and version that
            // the key carries, so only the key's validity can decide the outcome.
            LicencjaDla f = new LicencjaDla { NIP = "1234563218", Opis = "Firma", Program = nazwa, Wersja = wersja };
            // Pola jak w kluczu, lecz bez podpisu dystrybutora.
            Srodowisko.Pole<RadTextBox>(f, "radTBKlucz").Text = DlaInsERT.Pomocne.Szyfruj(string.Join("|", "1234563218", "Firma", "Pełna", nazwa, wersja, "AAAA"));
            // Exactly one message box explains the refusal, and the dialog stays open without OK.
            Assert.Single(Srodowisko.Okna(() => Srodowisko.Wywolaj(f, "radBtnOK_Click", null, EventArgs.Empty)));
            Assert.NotEqual(DialogResult.OK, f.DialogResult);
            // A rejected key leaves Licencja as an empty string.
            Assert.Equal("", f.Licencja);
            // The demo key from settings must also fail the license check for this tax number,
            // program and version.
            Assert.False(new Licencja("1234563218", nazwa, wersja).SprawdzLicencje(Ustawienia.Default.DemoKey));
        }

        [Fact]
        public void OProgramie_PokazujeNazweWersjeIDystrybutoraWLiniach()
        {
            Glowny g = new Glowny();
            string okno = Assert.Single(Srodowisko.Okna(() => Srodowisko.Wywolaj(g, "radMenuOProgramie_Click", null, EventArgs.Empty)));
            Assert.Contains("i-KurierDPD GT 1.01", okno);
            Assert.Contains("Wersja testowa", okno);
            // The distributor's name and its postal line are separated by Environment.NewLine, not
            // by a space.
            Assert.Contains("Dystrybutor Przykładowy" + Environment.NewLine + "00-001 Miasto", okno);
        }
    }
}
