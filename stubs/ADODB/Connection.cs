// Zastępuje bibliotekę ADODB (połączenie ADO gospodarza): tylko ConnectionString połączenia,
// który Pomocne.DajConnectionString czyta z obiektu Baza gospodarza.
namespace ADODB
{
    public class Connection
    {
        public string ConnectionString { get; set; }
    }
}
