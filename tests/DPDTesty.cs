/*
 * Sends whole shipments through _DaneWysylkiDPD.Wyslij to the service at Srodowisko.AdresDPD, then
 * checks what was written to __DPD_Przesylki and __DPD_Paczki and what the returned PDFs contain.
 * xUnit creates a new instance for each test, so the constructor adjusts the library's shared
 * Settings.Default before every test and Dispose reloads it afterwards, which drops those unsaved
 * in-memory changes. Przesylka builds a fresh two-parcel shipment with a random reference number.
 * Zapisane uses that number to count shipment rows, so it works even when a send produced no
 * packageId. TekstPdf turns PDF bytes into text, so waybill and protocol numbers can be searched
 * for as plain substrings.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using i_KurierDPD;
using Telerik.WinControls.UI;
using Xunit;

namespace Testy
{
    /// <summary>
    /// Wysyłka przesyłki do usługi DPD (zastępstwo stubs/DPDServices) przez klienta SOAP programu, zapis w bazie
    /// (zastępczy SQL Server), etykiety i protokół. Okna komunikatów, które pokaże kod, test zamyka i zbiera ich teksty.
    /// </summary>
    public class DPDTesty : IDisposable
    {
        readonly string cs = Srodowisko.ConnectionString;

        public DPDTesty()
        {
            i_KurierDPD.Properties.Settings ust = i_KurierDPD.Properties.Settings.Default;
            // This setting holds the web service address used by the library's SOAP client, so
            // every request in these tests goes to Srodowisko.AdresDPD.
            ust.DPDPackageObjServicesService = Srodowisko.AdresDPD;
            // The post-save print prompt and the shipment-number notice are switched off here, so
            // neither can add its own message to the ones the tests collect.
            ust.CzyPytacoWydrukWydrukPrzesylkiPoZapisie = false;
            ust.CzyInformowacONumerzePrzesylki = false;
            // Formats and copy count are fixed, so the labels and protocol fetched below do not
            // depend on whatever the stored user settings hold.
            ust.FormatWydrukuEtykiety = "A4";
            ust.FormatWydrukuPotwierdzenia = "A4";
            ust.IleKopiiWydrukuEtykiety = 1;
        }

        public void Dispose()
        {
            // Reload discards the in-memory changes made by the constructor, so nothing set for
            // these tests is ever saved.
            i_KurierDPD.Properties.Settings.Default.Reload();
        }

        /// <summary>
        /// Builds a domestic standard ("STD") shipment from identification 1, with the company
        /// record as sender and a receiver whose postal code is the parameter, so a test can pass a
        /// malformed one.
        /// </summary>
        _DaneWysylkiDPD Przesylka(string kodOdbiorcy)
        {
            _DaneWysylkiDPD d = new _DaneWysylkiDPD();
            d.Identyfikacja = new _IdentyfikacjaDPD(cs, 1);
            d.Nadawca = DB_DPD.DajDanePodmiotu(cs);
            d.Odbiorca = new _DaneAdresowe(0, "PL", kodOdbiorcy, "Odbiorca Testowy Sp. z o.o.", "", "ul. Długa 5", "Gdańsk",
                "600100200", "odbiorca@example.com", "Jan Kowalski", "");
            d.Uslugi.KodUslugi = "STD";
            d.Paczki.Add(new _Paczka("Książki", 2.5m));
            // The second parcel has the dimension flag set (PodanoWymiary) and measures 30×20×10,
            // while the first carries weight only.
            d.Paczki.Add(new _Paczka("Płyty", 1m, true, 30, 20, 10));
            // The reference number is "T" plus the first 12 of the GUID's 32 hex digits, 13
            // characters in all. It is unique per call and is the only key Zapisane needs to count
            // this shipment's rows.
            d.NrReferencyjny1 = "T" + Guid.NewGuid().ToString("N").Substring(0, 12);
            return d;
        }

        /// <summary>
        /// pdftotext must be on PATH, or Process.Start throws. The output file "-" makes it print
        /// the text to standard output.
        /// </summary>
        static string TekstPdf(byte[] pdf)
        {
            // A null download fails here as an assertion, instead of as an ArgumentNullException
            // from File.WriteAllBytes.
            Assert.NotNull(pdf);
            string plik = Path.GetTempFileName();
            File.WriteAllBytes(plik, pdf);
            using (Process p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + plik + "\" -") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // Standard output is read to the end before WaitForExit, so a full pipe cannot
                // leave the child process and the test waiting on each other.
                string tekst = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                File.Delete(plik);
                return tekst;
            }
        }

        /// <summary>Paczki (parcelId, waybill) zapisane dla przesyłki i liczba jej wierszy w __DPD_Przesylki o danym ref1.</summary>
        List<Tuple<long, string>> Zapisane(long packageId, string ref1, out int ilePrzesylek)
        {
            List<Tuple<long, string>> lista = new List<Tuple<long, string>>();
            using (SqlConnection c = new SqlConnection(cs))
            {
                c.Open();
                // Ordering by parcelId makes index 0 the lowest id. The first test relies on that
                // row's waybill being the shipment's own waybill.
                SqlCommand cmd = new SqlCommand("SELECT parcelId, waybill FROM __DPD_Paczki WHERE packageId=@p ORDER BY parcelId", c);
                cmd.Parameters.AddWithValue("@p", packageId);
                using (SqlDataReader r = cmd.ExecuteReader())
                    while (r.Read()) lista.Add(Tuple.Create(Convert.ToInt64(r["parcelId"]), r["waybill"].ToString()));
                // The count is by reference number, not by packageId, so a rejected send that
                // never got a packageId (callers pass 0) still shows whether any row was written.
                cmd = new SqlCommand("SELECT COUNT(*) FROM __DPD_Przesylki WHERE ref1=@r", c);
                cmd.Parameters.AddWithValue("@r", ref1);
                ilePrzesylek = Convert.ToInt32(cmd.ExecuteScalar());
            }
            return lista;
        }

        [Fact]
        public void Wyslij_dwie_paczki_zapisuje_numery_listy_i_etykiety()
        {
            _DaneWysylkiDPD d = Przesylka("80-001");
            bool wynik = false;

            // An empty list here means Wyslij raised no message box at all, neither an error nor a
            // notice.
            List<string> komunikaty = Srodowisko.Okna(DialogResult.OK, () => wynik = d.Wyslij(cs));

            Assert.Empty(komunikaty);
            Assert.True(wynik);
            // Wyslij fills sessionId, packageId and waybill on the same object from the service
            // reply, and the database checks below are keyed on those values.
            Assert.True(d.sessionId > 0);
            int ilePrzesylek;
            List<Tuple<long, string>> paczki = Zapisane(d.packageId, d.NrReferencyjny1, out ilePrzesylek);
            // One shipment row for the reference and two parcel rows, one per added _Paczka, and
            // the shipment's waybill is that of its lowest parcel.
            Assert.Equal(1, ilePrzesylek);
            Assert.Equal(2, paczki.Count);
            Assert.Equal(d.waybill, paczki[0].Item2);
            foreach (Tuple<long, string> p in paczki)
                Assert.Contains(p.Item2, TekstPdf(DB_DPD.PobierzEtykiete(cs, p.Item1)));
        }

        [Fact]
        public void Wyslij_placi_odbiorca_loguje_sie_kontem_wysylajacego()
        {
            _DaneWysylkiDPD d = Przesylka("80-001");
            // The receiver pays, yet the send must still authenticate with the sending account's
            // identification. Success with no messages is the whole check.
            d.Platnik = new _Platnik() { CzyNadawca = false, CzyOdbiorca = true };
            bool wynik = false;

            Assert.Empty(Srodowisko.Okna(DialogResult.OK, () => wynik = d.Wyslij(cs)));
            Assert.True(wynik);
        }

        [Fact]
        public void Wyslij_bez_kodu_uslugi_i_z_wymiarem_ulamkowym_wysyla_standard_bez_gwarancji()
        {
            _DaneWysylkiDPD d = Przesylka("80-001");
            // With no service code and no guarantee option, the send must fall back to the
            // standard service.
            d.Uslugi.KodUslugi = null;
            // A dimension of 30.5 and one written as 20.00 check that fractional and trailing-zero
            // decimals pass through the request.
            d.Paczki[1] = new _Paczka("Płyty", 1m, true, 30.5m, 20.00m, 10);
            bool wynik = false;

            Assert.Empty(Srodowisko.Okna(DialogResult.OK, () => wynik = d.Wyslij(cs)));
            Assert.True(wynik);
            using (SqlConnection c = new SqlConnection(cs))
            {
                c.Open();
                SqlCommand cmd = new SqlCommand("SELECT services FROM __DPD_Przesylki WHERE packageId=@p", c);
                cmd.Parameters.AddWithValue("@p", d.packageId);
                // The stored services text of the saved shipment must carry no "guarantee" entry.
                Assert.DoesNotContain("guarantee", cmd.ExecuteScalar().ToString());
            }
        }

        [Fact]
        public void ZapiszPrzesylke_i_ZapiszPaczke_zapisuja_numery_ponad_zakres_int()
        {
            // Ticks % 1,000,000,000 keeps the offset below one billion, so packageId lies between
            // 5,000,000,000 and 5,999,999,999, above Int32.MaxValue (2,147,483,647). For example,
            // ticks ending in 123456789 give packageId 5,123,456,789 and parcelId 5,123,456,790.
            long packageId = 5000000000L + DateTime.Now.Ticks % 1000000000L, parcelId = packageId + 1;
            string ref1 = "T" + packageId;
            // ZapiszPrzesylke and ZapiszPaczke write rows directly, without any service call. ref1
            // is "T" plus the package id, so Zapisane can count the row by reference.
            Assert.True(DB_DPD.ZapiszPrzesylke(cs, packageId - 1, packageId, 1, 1, "<a/>", "<a/>", "OK", "<a/>", "<a/>", "<a/>", 0, 0, false, false, false, 0,
                false, false, false, ref1, null, null, "K", false));
            Assert.True(DB_DPD.ZapiszPaczke(cs, parcelId, packageId, "W" + parcelId, false));
            int ilePrzesylek;
            // Assert.Single fails unless exactly one parcel row exists and returns it, so the
            // bigint parcelId must read back unchanged.
            Assert.Equal(parcelId, Assert.Single(Zapisane(packageId, ref1, out ilePrzesylek)).Item1);
            Assert.Equal(1, ilePrzesylek);
        }

        [Fact]
        public void Wyslij_z_blednym_kodem_odbiorcy_albo_waga_0_pokazuje_pola_z_uslugi_i_nic_nie_zapisuje()
        {
            // "80-01" is one digit short of a postal code. d0 keeps a valid code but gets a
            // zero-weight second parcel.
            _DaneWysylkiDPD d = Przesylka("80-01"), d0 = Przesylka("80-001");
            d0.Paczki[1].Waga = 0;
            bool wynik = true, wynik0 = true;

            // Both sends run in one lambda, so messages arrive in send order: index 0 comes from d
            // and index 1 from d0.
            List<string> komunikaty = Srodowisko.Okna(DialogResult.OK, () => { wynik = d.Wyslij(cs); wynik0 = d0.Wyslij(cs); });

            Assert.False(wynik || wynik0);
            Assert.Equal(2, komunikaty.Count);
            // The message names the rejected field the way the service reports it, so the test
            // looks for the field path rather than a local text.
            Assert.Contains("receiver.postalCode", komunikaty[0]);
            Assert.Contains("weight: waga paczki równa zero", komunikaty[1]);
            int ilePrzesylek, ile0;
            // Neither failed send has a packageId, so 0 is passed and only the reference counts
            // matter. Both must be zero.
            Zapisane(0, d.NrReferencyjny1, out ilePrzesylek);
            Zapisane(0, d0.NrReferencyjny1, out ile0);
            Assert.Equal(0, ilePrzesylek + ile0);
        }

        [Fact]
        public void Wczytaj_daje_przesylke_wyslana_z_okna_przesylki()
        {
            _DaneWysylkiDPD d = Przesylka("80-001");
            d.NrReferencyjny2 = "FS 1/2026";
            d.NrReferencyjny3 = "R3";
            // The form edits d in place. Load fills the controls from d, the test changes options
            // on the controls, and radWyslij_Click writes them back into d without sending
            // anything.
            using (WysylkaDPD w = new WysylkaDPD(cs) { id_usera = 1, _Wysylka = d })
            {
                Srodowisko.Wywolaj(w, "WysylkaDPD_Load", w, EventArgs.Empty);
                Srodowisko.Pole<RadCheckBox>(w, "radCOD").Checked = true;
                Srodowisko.Pole<RadTextBox>(w, "radKwotaPobrania").Text = 123.5m.ToString();
                Srodowisko.Pole<RadCheckBox>(w, "radROD").Checked = true;
                Srodowisko.Pole<RadCheckBox>(w, "radAdresPrywatny").Checked = true;
                Srodowisko.Pole<RadCheckBox>(w, "radOdbiorWlasny").Checked = false;
                Srodowisko.Pole<RadRadioButton>(w, "radPlatnikInny").IsChecked = true;
                Srodowisko.Pole<RadTextBox>(w, "radPlatnikFID").Text = "7777";
                Srodowisko.Pole<RadDropDownList>(w, "radKodUslugi").SelectedValue = "TIME1200";
                Srodowisko.Pole<RadCheckBox>(w, "radPrzesylkaWartosciowa").Checked = true;
                Srodowisko.Pole<RadTextBox>(w, "radWartoscDeklarowana").Text = "500";
                Srodowisko.Pole<RadDropDownList>(w, "radWaluta").SelectedValue = "EUR";
                Srodowisko.Wywolaj(w, "radWyslij_Click", w, EventArgs.Empty);
            }
            // Only now is the shipment sent. Wczytaj then rebuilds a new object from the saved
            // rows by packageId.
            bool wynik = false;
            Assert.Empty(Srodowisko.Okna(DialogResult.OK, () => wynik = d.Wyslij(cs)));
            Assert.True(wynik);

            _DaneWysylkiDPD z = new _DaneWysylkiDPD();
            z.Wczytaj(cs, d.packageId);

            // Kody pocztowe idą do DPD bez kresek.
            Func<_DaneAdresowe, string> adres = a => string.Join("|", a.Company, a.Address, a.PostalCode.Replace("-", ""), a.City, a.CountryCode, a.Phone, a.Email);
            // Weight is cast to double because string.Join formats a decimal with its scale. Read
            // back as 2.50, a weight of 2.5 would otherwise print differently.
            Func<_DaneWysylkiDPD, object[]> dane = x => new object[] { x.sessionId, x.packageId, x.waybill, x.NrReferencyjny1, x.NrReferencyjny2, x.NrReferencyjny3,
                x.Uslugi.TypUslugi, x.Uslugi.KodUslugi, x.Uslugi.PrzesylkaWartosciowa, x.Uslugi.Waluta, x.Uslugi.COD, x.Uslugi.KwotaPobrania, x.Uslugi.WartoscDeklarowana, x.Uslugi.CUD, x.Uslugi.ROD, x.Uslugi.DoRakWlasnych,
                x.Uslugi.AdresPrywatny, x.Uslugi.OdbiorWlasny, x.Platnik.CzyNadawca, x.Platnik.CzyOdbiorca, x.Platnik.CzyInny, x.Platnik.NrFIDPlatnika,
                adres(x.Nadawca), adres(x.Odbiorca), x.Odbiorca.Contact,
                string.Join("|", x.Paczki.Select(p => string.Join(" ", p.Zawartosc, (double)p.Waga, p.PodanoWymiary, p.WymiarX, p.WymiarY, p.WymiarZ))) };
            // Every field that went out with the shipment, including both addresses and each
            // parcel, must survive the save and Wczytaj round trip.
            Assert.Equal(dane(d), dane(z));
            // The pinned values are the ones set through the form, so both sides keeping their
            // defaults could not pass the previous assert by itself.
            Assert.Equal(new object[] { true, true, "7777", "TIME1200", true, "EUR" }, new object[] { z.Uslugi.AdresPrywatny, z.Platnik.CzyInny, z.Platnik.NrFIDPlatnika,
                z.Uslugi.KodUslugi, z.Uslugi.PrzesylkaWartosciowa, z.Uslugi.Waluta });
        }

        [Fact]
        public void Wyslij_z_nieznanym_loginem_odrzucone_komunikatem_uslugi()
        {
            _DaneWysylkiDPD d = Przesylka("80-001");
            // The service rejects the unknown login, and that rejection must surface as exactly
            // one message box while Wyslij returns false.
            d.Identyfikacja.login = "nieznany";
            bool wynik = true;
            Assert.Contains("Błąd autoryzacji", Assert.Single(Srodowisko.Okna(DialogResult.OK, () => wynik = d.Wyslij(cs))));
            Assert.False(wynik);
        }

        [Fact]
        public void PobierzEtykiety_i_PobierzPotwierdzenie_daja_PDF_z_listami_paczek()
        {
            _DaneWysylkiDPD d = Przesylka("80-001");
            // Messages from this send are not checked here, because the shipment only provides
            // parcels for the downloads below.
            Srodowisko.Okna(DialogResult.OK, () => d.Wyslij(cs));
            int ilePrzesylek;
            List<Tuple<long, string>> paczki = Zapisane(d.packageId, d.NrReferencyjny1, out ilePrzesylek);
            List<long> ids = paczki.Select(p => p.Item1).ToList();
            byte[] etykiety = null, potwierdzenie = null;
            long idPotwierdzenia = 0;

            List<string> komunikaty = Srodowisko.Okna(DialogResult.OK, () =>
            {
                // PobierzEtykiety returns one PDF for all listed parcels. PobierzPotwierdzenie
                // also fills idPotwierdzenia through ref with the protocol number.
                etykiety = DPD_InOut.PobierzEtykiety(d.Identyfikacja, ids, "K");
                potwierdzenie = DPD_InOut.PobierzPotwierdzenie(d.Identyfikacja, ids, ref idPotwierdzenia, "K");
            });

            Assert.Empty(komunikaty);

            // Etykiety pobrane z DPD ponownie (wg listu i wg numerów) idą do druku z adresu usługi z ustawień.
            string dziennik = Environment.GetEnvironmentVariable("ISYS_DRUK_LOG") ?? "/tmp/isys-druk.log";
            // Lines already in the log are counted first, so only the entries written by the two
            // calls below are compared.
            int bylo = File.Exists(dziennik) ? File.ReadAllLines(dziennik).Length : 0;
            Assert.Empty(Srodowisko.Okna(DialogResult.OK, () =>
            {
                // The first label is fetched by waybill and the second by package and parcel id.
                // Log entries follow that call order.
                DPD_InOut.PobierziWydrukujEtykiete(d.Identyfikacja, paczki[0].Item2, "K");
                DPD_InOut.PobierzWydrukujEtykiete(d.Identyfikacja, d.packageId, paczki[1].Item1, "K");
            }));
            string[] wydruki = File.ReadAllLines(dziennik).Skip(bylo).ToArray();
            Assert.Equal(2, wydruki.Length);
            Assert.Contains(paczki[0].Item2, TekstPdf(File.ReadAllBytes(wydruki[0])));
            Assert.Contains(paczki[1].Item2, TekstPdf(File.ReadAllBytes(wydruki[1])));

            Assert.Equal(2, ids.Count);
            string tekstEtykiet = TekstPdf(etykiety), tekstPotwierdzenia = TekstPdf(potwierdzenie);
            Assert.True(idPotwierdzenia > 0);
            // The protocol PDF must show its own number together with every parcel's waybill.
            Assert.Contains(idPotwierdzenia.ToString(), tekstPotwierdzenia);
            foreach (Tuple<long, string> p in paczki)
            {
                Assert.Contains(p.Item2, tekstEtykiet);
                Assert.Contains(p.Item2, tekstPotwierdzenia);
            }
        }
    }
}
