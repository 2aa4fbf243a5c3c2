using System;
using System.Data.SqlClient;
using System.IO;
using Xunit;

namespace Testy
{
    /// <summary>
    /// Baza podmiotu przez zastępczy SQL Server (stubs/SqlServer, dane z seed/*.sql) i rejestracja skryptów.
    /// </summary>
    public class BazaTesty
    {
        [Fact]
        public void DajDanePodmiotu_daje_adres_firmy()
        {
            i_KurierDPD._DaneAdresowe da = i_KurierDPD.DB_DPD.DajDanePodmiotu(Srodowisko.ConnectionString);

            Assert.Equal("Przedsiębiorstwo Handlowe Demo Sp. z o.o.", da.Company);
            Assert.Equal("ul. Przykładowa 1", da.Address);
            Assert.Equal("00-001", da.PostalCode);
            Assert.Equal("Warszawa", da.City);
            Assert.Equal("PL", da.CountryCode);
        }

        [Fact]
        public void Etykieta_zapisana_z_przesylka_i_paczka_wraca_z_bazy()
        {
            string cs = Srodowisko.ConnectionString;
            int packageId = 900000 + Environment.TickCount % 90000, parcelId = packageId + 1;
            byte[] etykieta = new byte[70000];
            new Random(packageId).NextBytes(etykieta);
            try
            {
                Assert.True(i_KurierDPD.DB_DPD.ZapiszPrzesylke(cs, 1, packageId, 1, 1, "<a/>", "<b/>", "OK", "<n/>", "<o/>", "<u/>",
                    0, 0m, false, false, true, 12.5m, false, false, false, "r1", "", "", "K", false));
                Assert.True(i_KurierDPD.DB_DPD.ZapiszPaczke(cs, parcelId, packageId, "0000" + parcelId, false));
                Assert.True(i_KurierDPD.DB_DPD.ZapiszEtykiete(cs, parcelId, etykieta, false));

                Assert.Equal(etykieta, i_KurierDPD.DB_DPD.PobierzEtykiete(cs, parcelId));
            }
            finally
            {
                using (SqlConnection c = new SqlConnection(cs))
                {
                    c.Open();
                    new SqlCommand("DELETE FROM __DPD_Paczki WHERE packageId=" + packageId + "; DELETE FROM __DPD_Przesylki WHERE packageId=" + packageId, c).ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void Kontrahent_DodajGrupe_daje_nowe_id()
        {
            string sGrupa = "Test " + Guid.NewGuid().ToString("N").Substring(0, 8);

            int id = Pomocne.PomocneGT.Kontrahent_DodajGrupe(sGrupa, Srodowisko.ConnectionString);

            Assert.True(id > 3);
            Assert.Equal(id, Pomocne.PomocneGT.Kontrahent_ZnajdzGrupe(sGrupa, Srodowisko.ConnectionString));
        }

        [Fact]
        public void DajKursId_daje_najnowsza_tabele_do_dnia()
        {
            using (SqlConnection c = new SqlConnection(Srodowisko.ConnectionString))
            {
                c.Open();
                // Tabele banku 1: 2.01 (1), 5.01 (2), 7.01 (3), 8.01 (5); godzina nie ma znaczenia.
                Assert.Equal(3, Pomocne.Pomocne.DajKursId(c, new DateTime(2026, 1, 7, 18, 30, 0), 1));
            }
        }

        [Fact]
        public void ScrReg_bez_pliku_ustawia_LastError()
        {
            using (isysScrReg.ScrReg cr = new isysScrReg.ScrReg(Srodowisko.ConnectionString))
            {
                cr.RegisterScript("nie-ma-takiego-pliku.bin");

                Assert.IsType<FileNotFoundException>(cr.LastError);
            }
        }
    }
}
