// Zastępuje obiekty automatyzacji gospodarza w wariancie Navireo (InsERT.Navireo, Modul, Baza,
// interfejsy rozszerzenia KomponentInfo/Zdarzenia, Licencja i ich wyliczenia): tylko to, czego używają
// biblioteki pomocnicze (src/Pomocne, src/KlasaBazowa). Obiekty, które kod czyta (towary, dokumenty, zlecenia), trzyma w pamięci
// ten, kto gra gospodarza (przykład albo test).
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace InsERT
{
    public class Navireo
    {
        private readonly TowaryManager _Towary = new TowaryManager();
        private readonly SuDokumentyManager _Dokumenty = new SuDokumentyManager();
        private readonly ZleceniaManager _Zlecenia = new ZleceniaManager();

        public TowaryManager TowaryManager { get { return _Towary; } }
        public SuDokumentyManager SuDokumentyManager { get { return _Dokumenty; } }
        public ZleceniaManager ZleceniaManager { get { return _Zlecenia; } }
        public Baza Baza { get; set; }
    }

    public class Modul
    {
    }

    /// <summary>
    /// Baza danych gospodarza: otwarte połączenie ADO.NET (bez hasła w ConnectionString, jak u gospodarza)
    /// i połączenie ADO z tym samym logowaniem w postaci OLE DB (z hasłem).
    /// </summary>
    public class Baza
    {
        private readonly string _Polaczenie;
        private SqlConnection _PolaczenieAdoNet;

        public Baza(string sPolaczenie)
        {
            SqlConnectionStringBuilder cs = new SqlConnectionStringBuilder(sPolaczenie);
            cs.PersistSecurityInfo = false;
            _Polaczenie = cs.ConnectionString;
        }

        public object PolaczenieAdoNet
        {
            get
            {
                if (_PolaczenieAdoNet == null)
                {
                    _PolaczenieAdoNet = new SqlConnection(_Polaczenie);
                    _PolaczenieAdoNet.Open();
                }
                return _PolaczenieAdoNet;
            }
        }

        public ADODB.Connection Polaczenie
        {
            get
            {
                SqlConnectionStringBuilder cs = new SqlConnectionStringBuilder(_Polaczenie);
                string sLogowanie = cs.IntegratedSecurity
                    ? "Integrated Security=SSPI"
                    : string.Format("Password={0};Persist Security Info=True;User ID={1}", cs.Password, cs.UserID);
                return new ADODB.Connection
                {
                    ConnectionString = string.Format("Provider=SQLOLEDB.1;{0};Initial Catalog={1};Data Source={2};"
                        + "Use Procedure for Prepare=1;Auto Translate=True;Packet Size=4096;Use Encryption for Data=False;"
                        + "Tag with column collation when possible=False", sLogowanie, cs.InitialCatalog, cs.DataSource)
                };
            }
        }
    }

    public class Licencja
    {
        public string TekstLicencji { get; set; }
    }

    public enum NavireoObiektEnum
    {
        Dokument = 1,
        Towar = 2,
        Zlecenie = 3
    }

    public enum LicencjaStatusEnum
    {
        lsLicencjaPoprawna = 0
    }

    /// <summary>
    /// Opis rozszerzenia, który gospodarz czyta przed załadowaniem.
    /// </summary>
    public interface KomponentInfo
    {
        Licencja Licencja { get; }
        string Nazwa { get; }
        NavireoObiektEnum Obiekt { get; }
        string Opis { get; }
        string ProducentAdres { get; }
        string ProducentEmail { get; }
        string ProducentFaks { get; }
        string ProducentNazwa { get; }
        string ProducentTelefon1 { get; }
        string ProducentTelefon2 { get; }
        string ProducentWWW { get; }
        string Wersja { get; }
    }

    /// <summary>
    /// Wywołania gospodarza: Inicjuj z obiektem gospodarza, Operacje, ZwolnijZasoby przy zamykaniu.
    /// </summary>
    public interface Zdarzenia
    {
        LicencjaStatusEnum Inicjuj(object pVal);
        object Operacje();
        void ZwolnijZasoby();
    }

    /// <summary>
    /// Obiekty gospodarza trzymane w pamięci, wczytywane po identyfikatorze.
    /// </summary>
    public class Menedzer<T>
    {
        public Dictionary<int, T> Obiekty { get; } = new Dictionary<int, T>();

        protected T Wczytaj(int id)
        {
            T obiekt;
            if (!Obiekty.TryGetValue(id, out obiekt))
                throw new ArgumentException(string.Format("Brak obiektu o identyfikatorze {0}.", id));
            return obiekt;
        }
    }
}
