/*
 * Drives the program's settings forms and shipment pages directly against a demo database. The
 * constructor puts the encrypted connection string into user settings before each test, and xUnit
 * makes a new instance for every test. DokumentyStyczen fixes the filter settings and loads the
 * documents grid for January 2026 in warehouse 1. Private fields and handlers are reached through
 * Srodowisko.Pole and Srodowisko.Wywolaj. Shipment tests point the courier service at the address
 * from Srodowisko and answer its dialogs from a timer or through Srodowisko.Okna.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;
using i_KurierDPD_GT;
using Ustawienia = i_KurierDPD_GT.Properties.Settings;

namespace Testy
{
    /// <summary>
    /// Ekrany programu (Parametry, ParametryDlaPrzesylki) i strony za sprawdzeniem licencji
    /// (dokumenty do wysyłki, klienci) tworzone wprost, na bazie zastępczej.
    /// </summary>
    public class ProgramTesty
    {
        public ProgramTesty()
        {
            Ustawienia.Default.StringPolaczenia = DlaInsERT.Pomocne.Szyfruj(Srodowisko.ConnectionString);
        }

        /// <summary>
        /// Every filter setting is set here, so the grid content depends only on demo data and not
        /// on settings left by other tests.
        /// </summary>
        private static ctrlDoWyslania DokumentyStyczen()
        {
            Ustawienia.Default.Filtr_Typ = 16;
            Ustawienia.Default.Filtr_KategoriaID = 0;
            Ustawienia.Default.Filtr_Flaga = 0;
            Ustawienia.Default.Filtr_MagazynID = 1;
            Ustawienia.Default.Filtr_TwSymbol = "";
            Ustawienia.Default.Filtr_TwNazwa = "";
            Ustawienia.Default.GV_DoWysylki_PamietanieDaty = true;
            Ustawienia.Default.GV_DoWysylki_DataOd = new DateTime(2026, 1, 1);
            Ustawienia.Default.GV_DoWysylki_DataDo = new DateTime(2026, 1, 31);
            Ustawienia.Default.GV_DoWysylki_Ustawienia = "";
            // The user id is set before the grid is loaded.
            ctrlDoWyslania c = new ctrlDoWyslania { id_usera = 1 };
            c.ZasilGrida();
            return c;
        }

        /// <summary>Usługa DPD zastępcza, bez pytań o wydruk i numer przesyłki.</summary>
        private static i_KurierDPD.Properties.Settings UstawieniaDPDBezPytan()
        {
            // Changes go to the shared Default instance. Callers call Reload afterwards, which
            // drops these in-memory changes and restores the saved values.
            i_KurierDPD.Properties.Settings u = i_KurierDPD.Properties.Settings.Default;
            u.DPDPackageObjServicesService = Srodowisko.AdresDPD;
            u.CzyPytacoWydrukWydrukPrzesylkiPoZapisie = false;
            u.CzyInformowacONumerzePrzesylki = false;
            return u;
        }

        private static GridViewRowInfo Wiersz(ctrlDoWyslania c, string nr)
        {
            // First throws when no row has that number, which fails the test at once.
            return Srodowisko.Pole<RadGridView>(c, "gvDane").Rows.First(r => Convert.ToString(r.Cells["dok_NrPelny"].Value) == nr);
        }

        [Fact]
        public void Parametry_ZapisujeAutoStart()
        {
            // Reset first, so a saved true can only come from the click.
            Ustawienia.Default.AutoStart = false;
            using (Parametry f = new Parametry(Srodowisko.ConnectionString))
            {
                Srodowisko.Pole<RadCheckBox>(f, "radCBAutoStart").Checked = true;
                // The click handler is called through reflection with a null sender.
                Srodowisko.Wywolaj(f, "radZapisz_Click", null, EventArgs.Empty);
            }
            Assert.True(Ustawienia.Default.AutoStart);
        }

        [Fact]
        public void ParametryDlaPrzesylki_ZapisujeIPokazujePoPonownymOtwarciu()
        {
            // Cleared, so the form opens with no saved packet parameters.
            Ustawienia.Default.ParametryPaczki = "";
            using (ParametryDlaPrzesylki f = new ParametryDlaPrzesylki(Srodowisko.ConnectionString, true))
            {
                Srodowisko.Pole<RadRadioButton>(f, "radAdresDostawy").IsChecked = true;
                Srodowisko.Pole<RadRadioButton>(f, "radTelefonPW").IsChecked = true;
                Srodowisko.Pole<RadTextBox>(f, "radTelefonPole").Text = "Telefon odbiorcy";
                Srodowisko.Pole<RadRadioButton>(f, "radPobranieKategoria").IsChecked = true;
                RadDropDownList kat = Srodowisko.Pole<RadDropDownList>(f, "radPobranieKategoriaId");
                // Selects the payment category whose item value is 3.
                kat.SelectedItem = kat.Items.First(z => Convert.ToInt32(z.Value) == 3);
                Srodowisko.Pole<RadCheckBox>(f, "radAkcjaFlaga").Checked = true;
                Srodowisko.Pole<RadCheckBox>(f, "radPaczkaDziel").Checked = true;
                Srodowisko.Pole<ctrlFiltrDoWyslania>(f, "ctrlFiltrDoWyslania1").IdKategorii = 2;
                Srodowisko.Wywolaj(f, "radZapisz_Click", null, EventArgs.Empty);
            }
            // Saving also writes the filter category into the shared settings.
            Assert.Equal(2, Ustawienia.Default.Filtr_KategoriaID);

            // A second form reads the saved values back from settings.
            using (ParametryDlaPrzesylki f = new ParametryDlaPrzesylki(Srodowisko.ConnectionString, true))
            {
                Assert.True(Srodowisko.Pole<RadRadioButton>(f, "radAdresDostawy").IsChecked);
                Assert.Equal("Telefon odbiorcy", Srodowisko.Pole<RadTextBox>(f, "radTelefonPole").Text);
                Assert.True(Srodowisko.Pole<RadTextBox>(f, "radTelefonPole").Enabled);
                Assert.Equal(3, Convert.ToInt32(Srodowisko.Pole<RadDropDownList>(f, "radPobranieKategoriaId").SelectedItem.Value));
                Assert.True(Srodowisko.Pole<RadCheckBox>(f, "radAkcjaFlaga").Checked);
                // The flag action is chosen, so the no-action option must not be selected.
                Assert.False(Srodowisko.Pole<RadRadioButton>(f, "radAkcjaBrak").IsChecked);
                Assert.True(Srodowisko.Pole<RadCheckBox>(f, "radPaczkaDziel").Checked);
                Assert.Equal(2, Srodowisko.Pole<ctrlFiltrDoWyslania>(f, "ctrlFiltrDoWyslania1").IdKategorii);
            }
        }

        [Fact]
        public void DoWysylki_ListaDokumentowWgFiltra()
        {
            ctrlDoWyslania c = DokumentyStyczen();
            string[] nr = Srodowisko.Pole<RadGridView>(c, "gvDane").Rows.Select(r => Convert.ToString(r.Cells["dok_NrPelny"].Value)).ToArray();

            Assert.Contains("ZK 1/2026", nr);
            Assert.Contains("ZK 4/2026", nr);
            // Inny magazyn i inny typ dokumentu.
            Assert.DoesNotContain("ZK 3/2026", nr);
            Assert.DoesNotContain("FS 1/MAG/2026", nr);
        }

        [Fact]
        public void DoWysylki_PobranieWgKategoriiZKwotaDokumentu()
        {
            ctrlDoWyslania c = DokumentyStyczen();
            // Cash on delivery applies only to documents of category 3, takes the amount to pay
            // from the document, and puts the document number in reference 1.
            ParametryPrzesylki p = new ParametryPrzesylki { pobranieKategoria = true, pobranieKategoriaId = 3, kwotaPobraniaKwotaDoZaplaty = true, ref1NrDokumentu = true };

            // DajDaneWysylki is private and builds the shipment data for one grid row.
            i_KurierDPD._DaneWysylkiDPD w = (i_KurierDPD._DaneWysylkiDPD)Srodowisko.Wywolaj(c, "DajDaneWysylki", Wiersz(c, "ZK 2/2026"), p, Srodowisko.ConnectionString);
            Assert.True(w.Uslugi.COD);
            // The amount comes from the document's amount to pay.
            Assert.Equal(123m, w.Uslugi.KwotaPobrania);
            Assert.Equal("Sklep Beta s.c.", w.Odbiorca.Company);
            Assert.Equal("PL", w.Odbiorca.CountryCode);
            Assert.Equal("ZK 2/2026", w.NrReferencyjny1);

            // Dokument innej kategorii jedzie bez pobrania.
            w = (i_KurierDPD._DaneWysylkiDPD)Srodowisko.Wywolaj(c, "DajDaneWysylki", Wiersz(c, "ZK 1/2026"), p, Srodowisko.ConnectionString);
            Assert.False(w.Uslugi.COD);
        }

        [Fact]
        public void Klienci_WyslijDoKlientaZagranicznegoZEmailem()
        {
            i_KurierDPD.Properties.Settings dpd = UstawieniaDPDBezPytan();
            ctrlKlienci c = new ctrlKlienci() { id_usera = 1 };
            c.ZasilGrida();
            RadGridView grid = Srodowisko.Pole<RadGridView>(c, "gvDane");
            grid.CurrentRow = grid.Rows.First(r => Convert.ToString(r.Cells["kh_Symbol"].Value) == "GAMMA-DE");
            List<string> okna = new List<string>();
            using (Timer t = new Timer { Interval = 200 })
            {
                // Okno przesyłki - jak przycisk "Wyślij"; każde inne okno to błąd.
                t.Tick += (s, e) =>
                {
                    // ToList copies the open forms first, because the loop closes or changes forms
                    // while it runs.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        if (f is i_KurierDPD.WysylkaDPD) Srodowisko.Wywolaj(f, "radWyslij_Click", f, EventArgs.Empty);
                        else { okna.Add(f.Text); f.DialogResult = DialogResult.No; }
                };
                t.Start();
                // Blocks until every dialog opened by the handler is closed.
                Srodowisko.Wywolaj(c, "radMenuItemWyslij_Click", null, EventArgs.Empty);
            }
            // Drops the courier setting changes made at the start.
            dpd.Reload();

            Assert.Empty(okna);
            i_KurierDPD._DaneWysylkiDPD w = new i_KurierDPD._DaneWysylkiDPD();
            using (SqlConnection cn = new SqlConnection(Srodowisko.ConnectionString))
            {
                cn.Open();
                // Takes the newest package linked to contractor 4 and loads its stored shipment
                // data.
                w.Wczytaj(Srodowisko.ConnectionString, Convert.ToInt64(new SqlCommand("SELECT MAX(packageId) FROM [__DPD_Przesylki_Powiazania] WHERE id_kh=4", cn).ExecuteScalar()));
            }
            Assert.Equal(new[] { "Gamma Handels GmbH", "DE", "info@gamma.example" }, new[] { w.Odbiorca.Company, w.Odbiorca.CountryCode, w.Odbiorca.Email });
        }

        [Fact]
        public void DoWysylki_WysylaDokumentIPowiazujePrzesylkeZDokumentem()
        {
            i_KurierDPD.Properties.Settings u = UstawieniaDPDBezPytan();
            // Demo mode off, so the demo shipment limit does not block sending.
            Ustawienia.Default.CzyDemo = false;
            // Packet parameters are stored as the string form of ParametryPrzesylki.
            Ustawienia.Default.ParametryPaczki = new ParametryPrzesylki { ref1NrDokumentu = true, paczkaWyliczac = true, akcjaPW = true, akcjaPole = "Nr przesyłki", akcjaPoleDopiszNr = true }.ToString();
            try
            {
                ctrlDoWyslania c = DokumentyStyczen();
                Srodowisko.Pole<RadGridView>(c, "gvDane").CurrentRow = Wiersz(c, "ZK 2/2026");

                // Jedyne okno to okno przesyłki, zatwierdzone.
                Assert.Single(Srodowisko.Okna(DialogResult.OK, () => Srodowisko.Wywolaj(c, "radMenuItemWyslij_Click", null, EventArgs.Empty)));
            }
            finally
            {
                // Restores courier settings even when the send fails.
                u.Reload();
            }
            // Przesyłka z numerem dokumentu powiązana z dokumentem i odbiorcą; numer listu w polu własnym dokumentu.
            string waybill = PomocneDPD.PomocneDPD.PobierzPW(Srodowisko.ConnectionString, 2, 0, "Nr przesyłki", 1);
            using (SqlConnection cn = new SqlConnection(Srodowisko.ConnectionString))
            {
                cn.Open();
                // A single row must join the link, the shipment and a packet with that waybill for
                // document 2 and contractor 2.
                SqlCommand cm = new SqlCommand("SELECT COUNT(*) FROM [__DPD_Przesylki_Powiazania] p JOIN [__DPD_Przesylki] s ON s.packageId=p.packageId JOIN [__DPD_Paczki] k ON k.packageId=p.packageId " +
                    "WHERE p.id_dokumentu=2 AND p.id_kh=2 AND s.ref1='ZK 2/2026' AND k.waybill=@w", cn);
                cm.Parameters.AddWithValue("@w", waybill);
                Assert.Equal(1, Convert.ToInt32(cm.ExecuteScalar()));
            }
        }

        [Fact]
        public void KlienciIDoWysylki_OgraniczenieDemoBlokujePrzy5Przesylkach()
        {
            using (SqlConnection cn = new SqlConnection(Srodowisko.ConnectionString))
            {
                cn.Open();
                int ile = Convert.ToInt32(new SqlCommand("SELECT COUNT(*) FROM [dbo].[__DPD_Przesylki]", cn).ExecuteScalar());
                // Pads the table to five shipments, and nothing is inserted when five or more
                // already exist.
                for (int i = ile; i < 5; i++)
                {
                    // All padding rows use one package id, so the delete in finally removes them
                    // together.
                    new SqlCommand("INSERT INTO [dbo].[__DPD_Przesylki]([sessionId],[packageId],[DataWysylki],[id_wysylajacego],[IlePaczek]) VALUES(1, 99000000, getdate(), 1, 1)", cn).ExecuteNonQuery();
                }
                try
                {
                    Ustawienia.Default.CzyDemo = true;
                    // OgraniczenieDemo is private and reports true once five shipments exist in
                    // demo mode.
                    Assert.True((bool)Srodowisko.Wywolaj(new ctrlKlienci(), "OgraniczenieDemo"));
                    // Strona dokumentów (PomocneDPD) pokazuje tylko komunikat, bez okna przesyłki.
                    ctrlDoWyslania c = DokumentyStyczen();
                    Srodowisko.Pole<RadGridView>(c, "gvDane").CurrentRow = Wiersz(c, "ZK 1/2026");
                    string okno = Assert.Single(Srodowisko.Okna(DialogResult.OK, () => Srodowisko.Wywolaj(c, "radMenuItemWyslij_Click", null, EventArgs.Empty)));
                    // The only window is the demo-limit message, so no shipment window opened.
                    Assert.Contains("ograniczenia wersji demo", okno);
                }
                finally
                {
                    // Demo mode off and padding rows removed, even if an assertion fails.
                    Ustawienia.Default.CzyDemo = false;
                    new SqlCommand("DELETE FROM [dbo].[__DPD_Przesylki] WHERE [packageId]=99000000", cn).ExecuteNonQuery();
                }
            }
        }
    }
}
