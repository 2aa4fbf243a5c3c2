// Zastępuje obiekty automatyzacji gospodarza "Sfera" po stronie Subiekta (InsERT.GT, Subiekt, Okno,
// Dodatki): tylko to, czego używa okno główne programu przy połączeniu przez sferę.
using System;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Text;

namespace InsERT
{
    public enum ProduktEnum
    {
        gtaProduktSubiekt = 1
    }

    public enum AutentykacjaEnum
    {
        gtaAutentykacjaWindows = 0,
        gtaAutentykacjaMieszana = 1
    }

    /// <summary>
    /// Parametry uruchomienia gospodarza; Uruchom loguje się do bazy danych i zwraca działającą instancję
    /// z zalogowanym operatorem.
    /// </summary>
    public class GT
    {
        public ProduktEnum Produkt { get; set; }
        public string Serwer { get; set; }
        public string Baza { get; set; }
        public string Uzytkownik { get; set; }
        public string UzytkownikHaslo { get; set; }
        public AutentykacjaEnum Autentykacja { get; set; }
        public string Operator { get; set; }
        public string OperatorHaslo { get; set; }

        public object Uruchom(int iTryb, int iOpcje)
        {
            if (string.IsNullOrEmpty(Operator))
                throw new InvalidOperationException("Nie podano operatora.");

            SqlConnectionStringBuilder cs = new SqlConnectionStringBuilder();
            cs.DataSource = Serwer;
            cs.InitialCatalog = Baza;
            if (Autentykacja == AutentykacjaEnum.gtaAutentykacjaWindows)
            {
                cs.IntegratedSecurity = true;
            }
            else
            {
                cs.UserID = Uzytkownik;
                cs.Password = UzytkownikHaslo;
            }

            // Gospodarz startuje tylko, gdy baza przyjmie logowanie, zna operatora i jego hasło (OperatorHaslo w postaci z Dodatki.Szyfruj).
            using (SqlConnection conn = new SqlConnection(cs.ConnectionString))
            using (SqlCommand cmd = new SqlCommand("SELECT uz_Haslo FROM pd_Uzytkownik WHERE uz_Identyfikator=@operator", conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@operator", Operator);
                object oHaslo = cmd.ExecuteScalar();
                if (oHaslo == null)
                    throw new InvalidOperationException(string.Format("Nieznany operator: {0}", Operator));
                if (new DodatkiClass().Szyfruj(oHaslo.ToString()) != OperatorHaslo)
                    throw new InvalidOperationException(string.Format("Nieprawidłowe hasło operatora: {0}", Operator));
                return new Subiekt(Operator);
            }
        }
    }

    public class Okno
    {
        public bool Widoczne { get; set; }
    }

    /// <summary>
    /// Działający gospodarz.
    /// </summary>
    public class Subiekt
    {
        private readonly string _Operator;
        private readonly Okno _Okno = new Okno { Widoczne = true };

        internal Subiekt(string sOperator)
        {
            _Operator = sOperator;
        }

        public Okno Okno { get { return _Okno; } }

        public string OperatorNazwa { get { return _Operator; } }

        public void Zakoncz()
        {
            _Okno.Widoczne = false;
        }
    }

    public interface Dodatki
    {
        string Szyfruj(string sTekst);
    }

    public class DodatkiClass : Dodatki
    {
        /// <summary>
        /// Postać, w jakiej program przekazuje hasło operatora (GT.OperatorHaslo): skrót SHA-256 zapisany szesnastkowo;
        /// baza podmiotu trzyma hasło jawne (uz_Haslo).
        /// </summary>
        public string Szyfruj(string sTekst)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] bSkrot = sha.ComputeHash(Encoding.UTF8.GetBytes(sTekst ?? string.Empty));
                return BitConverter.ToString(bSkrot).Replace("-", string.Empty);
            }
        }
    }
}
