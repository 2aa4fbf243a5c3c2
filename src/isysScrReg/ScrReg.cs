using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;

namespace isysScrReg
{
    /// <summary>
    /// Rejestracja skryptów obiektów programu w bazie danych SQL.
    /// </summary>
    public class ScrReg : IDisposable
    {
        private readonly string sConStr;
        private SqlConnection polaczenie = null;

        /// <summary>
        /// Błąd ostatniej rejestracji (null gdy przebiegła pomyślnie).
        /// </summary>
        public Exception LastError { get; private set; }

        /// <param name="connectionString">Connection string do bazy, w której rejestrujemy skrypty.</param>
        public ScrReg(string connectionString)
        {
            sConStr = connectionString;
        }

        /// <summary>
        /// Rejestruje w bazie zawartość pliku skryptu tak, jak jest zapisana: partie rozdzielone
        /// wierszami GO idą kolejno na serwer. Względna ścieżka liczona jest od katalogu programu.
        /// Brak pliku albo błąd polecenia kończy rejestrację i zostaje w LastError.
        /// </summary>
        /// <param name="file">Plik skryptu.</param>
        public void RegisterScript(string file)
        {
            LastError = null;
            try
            {
                string sSkrypt = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file));

                if (polaczenie == null)
                {
                    polaczenie = new SqlConnection(sConStr);
                }
                if (polaczenie.State != ConnectionState.Open)
                {
                    polaczenie.Open();
                }

                foreach (string sPartia in Regex.Split(sSkrypt, @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    if (sPartia.Trim().Length == 0)
                        continue;

                    using (SqlCommand cm = new SqlCommand(sPartia, polaczenie))
                    {
                        cm.CommandTimeout = 0;
                        cm.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                LastError = ex;
            }
        }

        public void Dispose()
        {
            if (polaczenie != null)
            {
                polaczenie.Dispose();
                polaczenie = null;
            }
        }
    }
}
