using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace Testy
{
    /// <summary>
    /// Rozmowa SqlClient z zastępczym SQL Server (stubs/SqlServer): logowanie, wyniki z typami, procedury z wyjściem, błędy.
    /// </summary>
    public class SqlServerTesty
    {
        [Fact]
        public void Logowanie_zlym_haslem_odrzucone_SqlException()
        {
            string cs = new SqlConnectionStringBuilder(Srodowisko.ConnectionString) { Password = "zle-haslo" }.ConnectionString;

            SqlException e = Assert.Throws<SqlException>(() => { using (SqlConnection c = new SqlConnection(cs)) c.Open(); });

            Assert.Equal(18456, e.Number);
        }

        [Fact]
        public void Result_z_parametrem_daje_kolumny_w_typach_bazy()
        {
            DataTable t = Pomocne.Pomocne.Result("SELECT dok_Id, dok_NrPelny, dok_WartBrutto, dok_DataWyst, dok_DoDokNrPelny FROM dok__Dokument WHERE dok_Id=@id",
                new[] { new SqlParameter("@id", SqlDbType.Int) { Value = 2 } }, Srodowisko.ConnectionString);

            Assert.Equal(1, t.Rows.Count);
            DataRow w = t.Rows[0];
            Assert.Equal(2, w["dok_Id"]);
            Assert.Equal("ZK 2/2026", w["dok_NrPelny"]);
            Assert.Equal(123m, w["dok_WartBrutto"]);
            Assert.Equal(new DateTime(2026, 1, 6, 11, 30, 0), w["dok_DataWyst"]);
            Assert.Equal(DBNull.Value, w["dok_DoDokNrPelny"]);
        }

        [Fact]
        public void PobierzPW_daje_wyjscie_procedury_a_brak_pola_pusty_tekst()
        {
            Assert.Equal("ALFA/2026/001", PomocneDPD.PomocneDPD.PobierzPW(Srodowisko.ConnectionString, 1, 0, "Nr zamówienia klienta", 1));
            Assert.Equal("", PomocneDPD.PomocneDPD.PobierzPW(Srodowisko.ConnectionString, 1, 0, "Nie ma takiego pola", 1));
        }

        [Fact]
        public void Blad_bazy_dochodzi_jako_SqlException_a_polaczenie_dziala_dalej()
        {
            using (SqlConnection c = new SqlConnection(Srodowisko.ConnectionString))
            {
                c.Open();

                SqlException e = Assert.Throws<SqlException>(() => new SqlCommand("SELECT x FROM [dbo].[nie_ma_takiej_tabeli]", c).ExecuteScalar());

                Assert.Equal(208, e.Number);
                Assert.Equal("ZK 1/2026", new SqlCommand("SELECT TOP 1 dok_NrPelny FROM dbo.dok__Dokument ORDER BY dok_Id", c).ExecuteScalar());
            }
        }
    }
}
