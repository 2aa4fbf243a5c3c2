using System;
using System.Data;
using System.Data.SqlClient;

using Telerik.WinControls;

namespace i_KurierDPD
{
    /// <summary>
    /// Operacje bazodanowe na tabeli krajów DPD.
    /// </summary>
    public class DB_DPD_Kraje
    {
        /// <summary>
        /// Jeden wiersz tabeli [__DPD_Kraje].
        /// </summary>
        public class Kraj
        {
            public int id { get; set; }
            public string sKod { get; set; }
            public string sOpis { get; set; }
            public string sNazwa { get; set; }
            public bool bAkt { get; set; }
        }

        /// <summary>
        /// Pobiera wszystkie kraje.
        /// </summary>
        /// <param name="sConStr">Connection string dla SQL.</param>
        /// <returns>Tabela z kolumnami id_kraju, Kod, Opis, Nazwa, Aktywny (nowy wiersz nieaktywny).</returns>
        public DataTable DajKraje(string sConStr)
        {
            DataTable t = Pomocne.Pomocne.Result("SELECT id_kraju, Kod, Opis, Nazwa, Aktywny FROM [dbo].[__DPD_Kraje] ORDER BY Kod", null, sConStr);
            t.Columns["Aktywny"].DefaultValue = false;
            return t;
        }

        /// <summary>
        /// Zapisuje zmiany kraju o podanym id.
        /// </summary>
        /// <param name="sConStr">Connection string dla SQL.</param>
        /// <param name="k">Dane kraju.</param>
        /// <returns>Zwraca true jeśli zapisano.</returns>
        public bool AktualizujKraj(string sConStr, Kraj k)
        {
            return Zapisz(sConStr, "UPDATE [dbo].[__DPD_Kraje] SET Kod=@Kod, Opis=@Opis, Nazwa=@Nazwa, Aktywny=@Aktywny WHERE id_kraju=@id", k, "AktualizujKraj");
        }

        /// <summary>
        /// Dodaje nowy kraj.
        /// </summary>
        /// <param name="sConStr">Connection string dla SQL.</param>
        /// <param name="k">Dane kraju; id dostaje id nadane przez bazę.</param>
        /// <returns>Zwraca true jeśli zapisano.</returns>
        public bool DodajKraj(string sConStr, Kraj k)
        {
            return Zapisz(sConStr, "INSERT INTO [dbo].[__DPD_Kraje](Kod, Opis, Nazwa, Aktywny) VALUES(@Kod,@Opis,@Nazwa,@Aktywny)", k, "DodajKraj");
        }

        private bool Zapisz(string sConStr, string sSQL, Kraj k, string sOperacja)
        {
            int i = 0;
            try
            {
                using (SqlConnection cs = new SqlConnection(sConStr))
                {
                    if (cs.State == ConnectionState.Closed)
                        cs.Open();

                    using (SqlCommand cm = new SqlCommand(sSQL, cs))
                    {
                        cm.Parameters.Add("@Kod", SqlDbType.VarChar, 10).Value = k.sKod ?? "";
                        cm.Parameters.Add("@Opis", SqlDbType.NVarChar, 50).Value = k.sOpis ?? "";
                        cm.Parameters.Add("@Nazwa", SqlDbType.NVarChar, 50).Value = k.sNazwa ?? "";
                        cm.Parameters.Add("@Aktywny", SqlDbType.Bit).Value = k.bAkt;
                        cm.Parameters.Add("@id", SqlDbType.Int).Value = k.id;

                        i = cm.ExecuteNonQuery();
                    }
                    if (i > 0 && k.id == 0)
                        using (SqlCommand cm = new SqlCommand("SELECT MAX(id_kraju) FROM [dbo].[__DPD_Kraje]", cs))
                            k.id = Convert.ToInt32(cm.ExecuteScalar());
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(string.Format("{0}:{1}", sOperacja, ex.Message));
            }
            finally { }
            return (i > 0);
        }
    }
}
