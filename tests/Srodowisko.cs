namespace Testy
{
    /// <summary>
    /// Adresy usług zastępczych uruchamianych przez stubs/start.sh (i .ci/run) na tej maszynie.
    /// </summary>
    internal static class Srodowisko
    {
        public const string ConnectionString = "Data Source=127.0.0.1,1433;Initial Catalog=DEMO;User ID=sa;Password=Demo2026!;Persist Security Info=True";
        public const string AdresDPD = "http://127.0.0.1:18080/DPDPackageObjServicesService/DPDPackageObjServices";
    }
}
