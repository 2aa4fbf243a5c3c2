/*
 * Drives the library's WinForms screens as the program uses them: the shipment list
 * ctrPrzesylkiDPD with its print and protocol buttons, the account and country grids, the settings
 * dialog and the WysylkaDPD form. Wyslana first sends a real two-parcel shipment for user 1. The
 * screens are then loaded from the same database, their handlers are invoked by name, and the
 * results are read back with the Sql helper. The constructor points the shared library settings at
 * the test service and Dispose reloads them. Grid edits go through TelerikGridTesty.Wpisz on the
 * DataGridView that each RadGridView hosts, and rows the tests add are deleted in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using i_KurierDPD;
using Telerik.WinControls.UI;
using Xunit;
using UstawieniaBiblioteki = i_KurierDPD.Properties.Settings;

namespace Testy
{
    /// <summary>
    /// Ekrany biblioteki DPD tak, jak je łączy program (za sprawdzeniem licencji): strona przesyłek z wydrukiem
    /// i protokołem, identyfikacje DPD, kraje, ustawienia i okno przesyłki. Okna komunikatów test zamyka i zbiera.
    /// </summary>
    public class EkranyDPDTesty : IDisposable
    {
        readonly string cs = Srodowisko.ConnectionString;

        public EkranyDPDTesty()
        {
            UstawieniaBiblioteki u = UstawieniaBiblioteki.Default;
            u.DPDPackageObjServicesService = Srodowisko.AdresDPD;
            u.CzyPytacoWydrukWydrukPrzesylkiPoZapisie = false;
            u.CzyInformowacONumerzePrzesylki = false;
        }

        public void Dispose()
        {
            UstawieniaBiblioteki.Default.Reload();
        }

        /// <summary>Wywołuje obsługę zdarzenia kontrolki (jak kontrolka przy kliknięciu czy edycji); zwraca okna, które przy tym wyskoczyły.</summary>
        static List<string> Wywolaj(object o, string metoda, params object[] argumenty)
        {
            return Srodowisko.Okna(() => Srodowisko.Wywolaj(o, metoda, argumenty));
        }

        DataTable Sql(string sql, params object[] wartosci)
        {
            using (SqlConnection c = new SqlConnection(cs))
            {
                c.Open();
                SqlCommand cmd = new SqlCommand(sql, c);
                for (int i = 0; i < wartosci.Length; i++) cmd.Parameters.AddWithValue("@p" + i, wartosci[i]);
                DataTable t = new DataTable();
                // The reader is loaded completely before the connection closes, so the returned
                // DataTable stays usable afterwards. A DELETE simply returns an empty table.
                using (SqlDataReader r = cmd.ExecuteReader()) t.Load(r);
                return t;
            }
        }

        /// <summary>Przesyłka dwóch paczek wysłana z identyfikacji usera 1; zwraca jej paczki (parcelId).</summary>
        List<long> Wyslana()
        {
            _DaneWysylkiDPD d = new _DaneWysylkiDPD();
            // Picks user 1's lowest identification id. If user 1 has none, the cell is DBNull and
            // Convert.ToInt32 throws.
            d.Identyfikacja = new _IdentyfikacjaDPD(cs, Convert.ToInt32(Sql("SELECT MIN(id_Identyfikacja) FROM __DPD_Identyfikacja WHERE id_user=1").Rows[0][0]));
            d.Nadawca = DB_DPD.DajDanePodmiotu(cs);
            d.Odbiorca = new _DaneAdresowe(0, "PL", "80-001", "Ekrany Testowe Sp. z o.o.", "", "ul. Długa 5", "Gdańsk", "600100200", "", "Jan Nowak", "");
            d.Uslugi.KodUslugi = "STD";
            d.Paczki.Add(new _Paczka("Książki", 2m));
            d.Paczki.Add(new _Paczka("Płyty", 1m));
            bool wyslano = false;
            Assert.Empty(Srodowisko.Okna(() => wyslano = d.Wyslij(cs)));
            Assert.True(wyslano);
            // Parcel ids are returned in ascending order, matching the order used by Zapisane in
            // the other shipment tests.
            return Sql("SELECT parcelId FROM __DPD_Paczki WHERE packageId=@p0 ORDER BY parcelId", d.packageId).Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r[0])).ToList();
        }

        /// <summary>Strona przesyłek usera 1 z zaznaczonymi paczkami.</summary>
        ctrPrzesylkiDPD Strona(List<long> paczki)
        {
            // Wyswietl loads every shipment of user 1, so the grid also holds shipments from
            // earlier tests.
            ctrPrzesylkiDPD strona = new ctrPrzesylkiDPD();
            strona.Wyswietl(cs, 1);
            // Each row is set explicitly, so rows outside paczki are deselected and only this
            // test's parcels are chosen.
            foreach (DataGridViewRow r in Srodowisko.Pole<RadGridView>(strona, "radGridPrzesylki").Controls.OfType<DataGridView>().Single().Rows)
                r.Selected = paczki.Contains(Convert.ToInt64(r.Cells["parcelId"].Value));
            return strona;
        }

        [Fact]
        public void Przesylki_pokazuja_wyslana_przesylke_z_paczkami()
        {
            List<long> paczki = Wyslana();

            RadGridView grid = Srodowisko.Pole<RadGridView>(Strona(paczki), "radGridPrzesylki");

            // Only the rows of this test's parcels are checked, because the grid also lists other
            // shipments of the same user.
            List<GridViewRowInfo> wiersze = grid.Rows.Where(r => paczki.Contains(Convert.ToInt64(r.Cells["parcelId"].Value))).ToList();
            Assert.Equal(2, wiersze.Count);
            // The receiver column joins the company and the city with ", ".
            Assert.All(wiersze, r => Assert.Equal("Ekrany Testowe Sp. z o.o., Gdańsk", r.Cells["Odbiorca"].Value));
            Assert.All(wiersze, r => Assert.False(string.IsNullOrEmpty(Convert.ToString(r.Cells["waybill"].Value))));
        }

        [Fact]
        public void Przesylki_drukuja_wybrane_paczki_i_oznaczaja_je_jako_wydrukowane()
        {
            List<long> paczki = Wyslana();
            // The labels are fetched before printing, so the printed files can be compared with
            // them byte for byte.
            List<byte[]> etykiety = paczki.Select(p => DB_DPD.PobierzEtykiete(cs, p)).ToList();
            string dziennik = Environment.GetEnvironmentVariable("ISYS_DRUK_LOG") ?? "/tmp/isys-druk.log";
            // Two copies per label. Dispose reloads the settings, so this value is never saved.
            UstawieniaBiblioteki.Default.IleKopiiWydrukuEtykiety = 2;

            Assert.Empty(Wywolaj(Strona(paczki), "radDrukuj_Click", null, EventArgs.Empty));

            // Każda etykieta oddana do druku dwa razy (pliki w dzienniku zastępczego xdg-open).
            Assert.Equal(4, File.ReadAllLines(dziennik).Count(l => File.Exists(l) && etykiety.Any(e => e.SequenceEqual(File.ReadAllBytes(l)))));
            // Each printed parcel must also be flagged Wydrukowano in the database.
            Assert.All(paczki, p => Assert.True(Convert.ToBoolean(Sql("SELECT Wydrukowano FROM __DPD_Paczki WHERE parcelId=@p0", p).Rows[0][0])));
        }

        [Fact]
        public void Przesylki_protokol_potwierdza_wybrane_paczki_jego_numerem()
        {
            List<long> paczki = Wyslana();

            Assert.Empty(Wywolaj(Strona(paczki), "radProtokol_Click", null, EventArgs.Empty));

            // The query is keyed on both parcels, so Wyslana must have returned exactly two.
            DataTable t = Sql("SELECT Potwierdzono, id_potwierdzenia FROM __DPD_Paczki WHERE parcelId IN (@p0, @p1)", paczki[0], paczki[1]);
            Assert.All(t.Rows.Cast<DataRow>(), r => Assert.True(Convert.ToBoolean(r[0])));
            // Both parcels are confirmed, and one distinct positive id means they share a single
            // protocol number.
            Assert.Single(t.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r[1])).Where(id => id > 0).Distinct());
        }

        [Fact]
        public void Uzytkownicy_dodane_dla_dwoch_userow_i_poprawione_zostaja_po_ponownym_otwarciu()
        {
            // A random prefix ("t" plus 10 hex digits) keeps the added accounts apart from
            // existing rows and lets finally delete them with LIKE.
            string login = "t" + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (Form f = new Form())
            {
                ctrUzytkownicyDPD c = new ctrUzytkownicyDPD { UstawConnectionString = cs, Dock = DockStyle.Fill };
                f.Controls.Add(c);
                f.Show();
                c.ZasilGrida();
                DataGridView d = Srodowisko.Pole<RadGridView>(c, "radGridUzytkownicy").Controls.OfType<DataGridView>().Single();
                // Each account typed into the new row for a user picked from the list by name; leaving the row adds it.
                foreach (string u in new[] { "Jan Kowalski", "Anna Nowak" })
                {
                    // The last grid row is the empty row for new entries.
                    DataGridViewRow w = d.Rows[d.Rows.Count - 1];
                    // The user cell takes the user's display name from the list, and the grid
                    // stores the matching id.
                    TelerikGridTesty.Wpisz(d, w.Cells["id_user"], u);
                    // The login is the prefix plus the first letter of the chosen name, which
                    // gives two distinct logins.
                    TelerikGridTesty.Wpisz(d, w.Cells["login"], login + u[0]);
                    TelerikGridTesty.Wpisz(d, w.Cells["password"], "haslo");
                    TelerikGridTesty.Wpisz(d, w.Cells["masterFID"], "1234");
                    // Moving the current cell to row 0 leaves the new row, and leaving it commits
                    // the insert.
                    d.CurrentCell = d.Rows[0].Cells["login"];
                }
                // An already added row is edited right away, so the change must reach the same
                // database record rather than create another one.
                TelerikGridTesty.Wpisz(d, d.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["login"].Value) == login + "J").Cells["masterFID"], "4321");

                // ZasilGrida reloads from the database, so the rows checked below are the stored
                // ones and not the edited grid cells.
                c.ZasilGrida();
                List<DataGridViewRow> dodane = d.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells["login"].Value).StartsWith(login)).ToList();
                try
                {
                    // Rows are expected in grid order: the first account with user 1 and the
                    // changed masterFID of 4321, then the second account with user 2 and 1234.
                    Assert.Equal(new object[] { 1, login + "J", "haslo", 4321, 2, login + "A", "haslo", 1234 }, dodane.SelectMany(r => Sql(
                        "SELECT id_user, [login], [password], masterFID FROM __DPD_Identyfikacja WHERE id_Identyfikacja=@p0", r.Cells["id_Identyfikacja"].Value).Rows[0].ItemArray));
                }
                finally { Sql("DELETE FROM __DPD_Identyfikacja WHERE [login] LIKE @p0", login + "%"); }
            }
        }

        [Fact]
        public void Kraje_dodany_i_od_razu_poprawiony_kraj_zostaje_po_ponownym_otwarciu()
        {
            // The code is "T" plus four digits from 1000 to 9999, so repeated runs rarely collide,
            // and finally removes it anyway.
            string kod = "T" + new Random().Next(1000, 9999);
            using (Form f = new Form())
            {
                ctrKrajeDPD c = new ctrKrajeDPD { Dock = DockStyle.Fill };
                f.Controls.Add(c);
                f.Show();
                c.ZasilGrida(cs);
                RadGridView grid = Srodowisko.Pole<RadGridView>(c, "radGridKraje");
                DataGridView d = grid.Controls.OfType<DataGridView>().Single();
                // Kraj wpisany w nowy wiersz z pustymi polami "Nazwa" i "Aktywny", dodany przy opuszczeniu wiersza i od razu poprawiony.
                DataGridViewRow w = d.Rows[d.Rows.Count - 1];
                TelerikGridTesty.Wpisz(d, w.Cells["Kod"], kod);
                TelerikGridTesty.Wpisz(d, w.Cells["Opis"], "Testowo");
                // Leaving the new row commits it with Nazwa and Aktywny still empty.
                d.CurrentCell = d.Rows[0].Cells["Kod"];
                // The name is set on the row just inserted, so the update must find that stored
                // row.
                TelerikGridTesty.Wpisz(d, d.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["Kod"].Value) == kod).Cells["Nazwa"], "Testland 2");

                c.ZasilGrida(cs);
                try
                {
                    GridViewRowInfo r = grid.Rows.Single(x => Convert.ToString(x.Cells["Kod"].Value) == kod);
                    // Aktywny, left empty on entry, reads back as false.
                    Assert.Equal(new object[] { "Testland 2", false }, new object[] { r.Cells["Nazwa"].Value, r.Cells["Aktywny"].Value });
                    // The description "Testowo" must now resolve to the new code through
                    // DajKodKrajuDla.
                    Assert.Equal(kod, DB_DPD.DajKodKrajuDla(cs, "Testowo", true));
                }
                finally { Sql("DELETE FROM __DPD_Kraje WHERE Kod=@p0", kod); }
            }
        }

        [Fact]
        public void Ustawienia_zapisuja_ilosc_kopii_etykiety()
        {
            // Zapis obejmuje wszystkie ustawienia: bez ustawień tej klasy testów, tylko z ilością kopii.
            UstawieniaBiblioteki.Default.Reload();
            // The stored value is kept so the settings can be restored after the dialog has saved
            // its own.
            int bylo = UstawieniaBiblioteki.Default.IleKopiiWydrukuEtykiety;
            using (UstawieniaDPD u = new UstawieniaDPD())
            {
                Wywolaj(u, "UstawieniaDPD_Load", u, EventArgs.Empty);
                // Typing bylo + 2 makes the saved value differ from the stored one; for example, 1
                // becomes 3.
                Srodowisko.Pole<RadTextBox>(u, "radIleKopii").Text = (bylo + 2).ToString();
                Assert.Empty(Wywolaj(u, "radZapisz_Click", u, EventArgs.Empty));
                Assert.Equal(DialogResult.OK, u.DialogResult);
            }
            UstawieniaBiblioteki.Default.Reload();
            int zapisane = UstawieniaBiblioteki.Default.IleKopiiWydrukuEtykiety;
            // The old value is restored and saved before asserting, so a failed check cannot leave
            // the changed copy count behind.
            UstawieniaBiblioteki.Default.IleKopiiWydrukuEtykiety = bylo;
            UstawieniaBiblioteki.Default.Save();
            Assert.Equal(bylo + 2, zapisane);
        }

        [Fact]
        public void Ustawienia_druk_bez_pytania_do_wyboru_tylko_przy_druku_po_zapisie()
        {
            using (UstawieniaDPD u = new UstawieniaDPD())
            {
                Wywolaj(u, "UstawieniaDPD_Load", u, EventArgs.Empty);
                RadCheckBox bezPytania = Srodowisko.Pole<RadCheckBox>(u, "radDrukujBezPytania");
                // The constructor turned the print prompt off, so Load shows it unchecked and the
                // print-without-asking option starts disabled.
                Assert.False(bezPytania.Enabled);
                Srodowisko.Pole<RadCheckBox>(u, "radPytajOWydruk").Checked = true;
                Assert.True(bezPytania.Enabled);
            }
        }

        [Fact]
        public void Wysylka_OK_zapisuje_poprawki_do_tej_samej_wysylki()
        {
            // Only the sender is set, so the form itself must supply the receiver, the services,
            // the identification and the parcels.
            _DaneWysylkiDPD d = new _DaneWysylkiDPD() { Nadawca = DB_DPD.DajDanePodmiotu(cs) };
            using (WysylkaDPD w = new WysylkaDPD(cs) { id_usera = 1, _Wysylka = d })
            {
                Wywolaj(w, "WysylkaDPD_Load", w, EventArgs.Empty);
                Assert.Equal(d.Nadawca.Company, Srodowisko.Pole<RadTextBox>(w, "radNadawcaFirma").Text);
                Srodowisko.Pole<RadTextBox>(w, "radOdbiorcaFirma").Text = "Odbiorca GmbH";
                Srodowisko.Pole<RadTextBox>(w, "radOdbiorcaKod").Text = "10115";
                Srodowisko.Pole<RadDropDownList>(w, "radOdbiorcaKraj").SelectedValue = "DE";
                // The foreign option sets TypUslugi to "Z", which is one of the values checked
                // below.
                Srodowisko.Pole<RadRadioButton>(w, "radZagraniczna").IsChecked = true;
                Srodowisko.Pole<RadDropDownList>(w, "radKodUslugi").SelectedValue = "TIME1200";
                Srodowisko.Pole<RadCheckBox>(w, "radCOD").Checked = true;
                Srodowisko.Pole<RadTextBox>(w, "radKwotaPobrania").Text = 123.5m.ToString();
                Srodowisko.Pole<RadRadioButton>(w, "radPlatnikInny").IsChecked = true;
                Srodowisko.Pole<RadTextBox>(w, "radPlatnikFID").Text = "7777";
                Srodowisko.Pole<RadTextBox>(w, "radReferencja2").Text = "FS 1/2026";

                Assert.Empty(Wywolaj(w, "radWyslij_Click", w, EventArgs.Empty));

                Assert.Equal(DialogResult.OK, w.DialogResult);
                // OK keeps the same _DaneWysylkiDPD instance, so the caller's object receives all
                // edits.
                Assert.Same(d, w._Wysylka);
            }
            // Choosing another payer clears CzyNadawca, and the form leaves exactly one parcel on
            // a shipment that had none set.
            Assert.Equal(new object[] { "Odbiorca GmbH", "10115", "DE", "Z", "TIME1200", true, 123.5m, false, true, "7777", "FS 1/2026", 1 },
                new object[] { d.Odbiorca.Company, d.Odbiorca.PostalCode, d.Odbiorca.CountryCode, d.Uslugi.TypUslugi, d.Uslugi.KodUslugi,
                    d.Uslugi.COD, d.Uslugi.KwotaPobrania, d.Platnik.CzyNadawca, d.Platnik.CzyInny, d.Platnik.NrFIDPlatnika, d.NrReferencyjny2, d.Paczki.Count });
            // The form assigns an identification with a positive ID, although the test never set
            // one.
            Assert.True(d.Identyfikacja.ID > 0);
        }
    }
}
