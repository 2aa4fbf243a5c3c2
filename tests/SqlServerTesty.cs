using Xunit;

namespace Testy
{
    /// <summary>
    /// Procedury z wyjściem przez zastępczy SQL Server (stubs/SqlServer) tak, jak je woła program.
    /// </summary>
    public class SqlServerTesty
    {
        [Fact]
        public void PobierzPW_daje_wyjscie_procedury_a_brak_pola_pusty_tekst()
        {
            Assert.Equal("ALFA/2026/001", PomocneDPD.PomocneDPD.PobierzPW(Srodowisko.ConnectionString, 1, 0, "Nr zamówienia klienta", 1));
            Assert.Equal("", PomocneDPD.PomocneDPD.PobierzPW(Srodowisko.ConnectionString, 1, 0, "Nie ma takiego pola", 1));
        }
    }
}
