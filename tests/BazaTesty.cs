using System;
using System.Data.SqlClient;
using Xunit;

namespace Testy
{
    /// <summary>
    /// Baza podmiotu przez zastępczy SQL Server (stubs/SqlServer, dane z seed/*.sql).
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
                    SqlCommand cm = new SqlCommand("DELETE FROM __DPD_Paczki WHERE packageId=@id; DELETE FROM __DPD_Przesylki WHERE packageId=@id", c);
                    cm.Parameters.AddWithValue("@id", packageId);
                    cm.ExecuteNonQuery();
                }
            }
        }
    }
}
