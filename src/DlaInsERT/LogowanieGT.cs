using System;
using System.Data.SqlClient;

namespace DlaInsERT
{
    /// <summary>
    /// Sprawdza zapisane (zaszyfrowane) logowanie operatora "id|nazwa|hasło" z tabelą użytkowników podmiotu.
    /// </summary>
    public class LogowanieGT
    {
        private bool bZalogowany = false;

        public bool IsAuthenticated { get { return bZalogowany; } }

        public LogowanieGT(string sLogon, SqlConnection polaczenie)
        {
            string[] pola = Pomocne.Deszyfruj(sLogon).Split('|');
            if (pola.Length < 3)
                return;

            int id;
            if (!int.TryParse(pola[0], out id))
                return;

            using (SqlCommand cm = new SqlCommand("SELECT uz_Haslo FROM pd_Uzytkownik WHERE uz_Id=@id AND uz_Identyfikator=@nazwa", polaczenie))
            {
                cm.Parameters.AddWithValue("@id", id);
                cm.Parameters.AddWithValue("@nazwa", pola[1]);
                object haslo = cm.ExecuteScalar();
                bZalogowany = haslo != null && Convert.ToString(haslo) == pola[2];
            }
        }
    }
}
