using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using i_KurierDPD;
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
            ust.DPDPackageObjServicesService = Srodowisko.AdresDPD;
            ust.CzyPytacoWydrukWydrukPrzesylkiPoZapisie = false;
            ust.CzyInformowacONumerzePrzesylki = false;
            ust.FormatWydrukuEtykiety = "A4";
            ust.FormatWydrukuPotwierdzenia = "A4";
        }

        public void Dispose()
        {
            i_KurierDPD.Properties.Settings.Default.Reload();
        }

        _DaneWysylkiDPD Przesylka(string kodOdbiorcy)
        {
            _DaneWysylkiDPD d = new _DaneWysylkiDPD();
            d.Identyfikacja = new _IdentyfikacjaDPD(cs, 1);
            d.Nadawca = DB_DPD.DajDanePodmiotu(cs);
            d.Odbiorca = new _DaneAdresowe(0, "PL", kodOdbiorcy, "Odbiorca Testowy Sp. z o.o.", "", "ul. Długa 5", "Gdańsk",
                "600100200", "odbiorca@example.com", "Jan Kowalski", "");
            d.Uslugi.KodUslugi = "STD";
            d.Paczki.Add(new _Paczka("Książki", 2.5m));
            d.Paczki.Add(new _Paczka("Płyty", 1m, true, 30, 20, 10));
            d.NrReferencyjny1 = "T" + Guid.NewGuid().ToString("N").Substring(0, 12);
            return d;
        }

        static string TekstPdf(byte[] pdf)
        {
            Assert.NotNull(pdf);
            string plik = Path.GetTempFileName();
            File.WriteAllBytes(plik, pdf);
            using (Process p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + plik + "\" -") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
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
                SqlCommand cmd = new SqlCommand("SELECT parcelId, waybill FROM __DPD_Paczki WHERE packageId=@p ORDER BY parcelId", c);
                cmd.Parameters.AddWithValue("@p", packageId);
                using (SqlDataReader r = cmd.ExecuteReader())
                    while (r.Read()) lista.Add(Tuple.Create(Convert.ToInt64(r["parcelId"]), r["waybill"].ToString()));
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

            List<string> komunikaty = Srodowisko.Okna(DialogResult.OK, () => wynik = d.Wyslij(cs));

            Assert.Empty(komunikaty);
            Assert.True(wynik);
            Assert.True(d.sessionId > 0);
            int ilePrzesylek;
            List<Tuple<long, string>> paczki = Zapisane(d.packageId, d.NrReferencyjny1, out ilePrzesylek);
            Assert.Equal(1, ilePrzesylek);
            Assert.Equal(2, paczki.Count);
            Assert.Equal(d.waybill, paczki[0].Item2);
            foreach (Tuple<long, string> p in paczki)
                Assert.Contains(p.Item2, TekstPdf(DB_DPD.PobierzEtykiete(cs, p.Item1)));
        }

        [Fact]
        public void Wyslij_z_blednym_kodem_odbiorcy_pokazuje_pole_z_uslugi_i_nic_nie_zapisuje()
        {
            _DaneWysylkiDPD d = Przesylka("80-01");
            bool wynik = true;

            List<string> komunikaty = Srodowisko.Okna(DialogResult.OK, () => wynik = d.Wyslij(cs));

            Assert.False(wynik);
            Assert.Contains("receiver.postalCode", Assert.Single(komunikaty));
            int ilePrzesylek;
            Zapisane(0, d.NrReferencyjny1, out ilePrzesylek);
            Assert.Equal(0, ilePrzesylek);
        }

        [Fact]
        public void Wyslij_z_nieznanym_kontem_albo_masterFid_0_odrzucone_komunikatem_uslugi()
        {
            foreach (Action<_IdentyfikacjaDPD> zmiana in new Action<_IdentyfikacjaDPD>[] { i => i.login = "nieznany", i => i.masterFID = 0 })
            {
                _DaneWysylkiDPD d = Przesylka("80-001");
                zmiana(d.Identyfikacja);
                bool wynik = true;
                Assert.Contains("Błąd autoryzacji", Assert.Single(Srodowisko.Okna(DialogResult.OK, () => wynik = d.Wyslij(cs))));
                Assert.False(wynik);
            }
        }

        [Fact]
        public void PobierzEtykiety_i_PobierzPotwierdzenie_daja_PDF_z_listami_paczek()
        {
            _DaneWysylkiDPD d = Przesylka("80-001");
            Srodowisko.Okna(DialogResult.OK, () => d.Wyslij(cs));
            int ilePrzesylek;
            List<Tuple<long, string>> paczki = Zapisane(d.packageId, d.NrReferencyjny1, out ilePrzesylek);
            List<long> ids = paczki.Select(p => p.Item1).ToList();
            byte[] etykiety = null, potwierdzenie = null;
            long idPotwierdzenia = 0;

            List<string> komunikaty = Srodowisko.Okna(DialogResult.OK, () =>
            {
                etykiety = DPD_InOut.PobierzEtykiety(d.Identyfikacja, ids, "K");
                potwierdzenie = DPD_InOut.PobierzPotwierdzenie(d.Identyfikacja, ids, ref idPotwierdzenia, "K");
            });

            Assert.Empty(komunikaty);
            Assert.Equal(2, ids.Count);
            string tekstEtykiet = TekstPdf(etykiety), tekstPotwierdzenia = TekstPdf(potwierdzenie);
            Assert.True(idPotwierdzenia > 0);
            Assert.Contains(idPotwierdzenia.ToString(), tekstPotwierdzenia);
            foreach (Tuple<long, string> p in paczki)
            {
                Assert.Contains(p.Item2, tekstEtykiet);
                Assert.Contains(p.Item2, tekstPotwierdzenia);
            }
        }
    }
}
