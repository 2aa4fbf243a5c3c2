/*
 * Checks that DB_DPD.DajDanePodmiotu reads the company's name, street, postal code, city and
 * two-letter country code from the test database into one _DaneAdresowe, with the postal code
 * still in its dashed form.
 */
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
    }
}
