using System;
using System.Data.SqlClient;

using Telerik.WinControls.UI;

namespace PomocneRad
{
    public class PomocneDropDownList
    {
        /// <summary>
        /// Zasila liste wynikiem zapytania: tekst z pola sPoleTekstu, wartosc z pola sPoleWartosci.
        /// </summary>
        /// <param name="_Lista">lista do zasilenia</param>
        /// <param name="connection">otwarte polaczenie</param>
        /// <param name="sSQL">zapytanie</param>
        /// <param name="sPoleWartosci">pole z wartoscia (id)</param>
        /// <param name="sPoleTekstu">pole z tekstem</param>
        public static void ZasilKontrolke(ref RadDropDownList _Lista, SqlConnection connection, string sSQL, string sPoleWartosci, string sPoleTekstu)
        {
            using (SqlCommand cmd = new SqlCommand(sSQL, connection))
            {
                // The list is cleared before the query runs; a failing query is not caught, so
                // the caller decides what happens (the list then stays empty or partly filled).
                _Lista.Items.Clear();

                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // The value is kept as text, so SelectedValue = id.ToString() finds it and
                        // Convert.ToInt32(item.Value) reads it back as a number.
                        DodajElement(ref _Lista, reader[sPoleWartosci].ToString(), reader[sPoleTekstu].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Dodaje jeden element na koniec listy.
        /// </summary>
        public static void DodajElement(ref RadDropDownList _Lista, object oWartosc, string sTekst)
        {
            _Lista.Items.Add(new RadListDataItem(sTekst, oWartosc));
        }
    }
}
