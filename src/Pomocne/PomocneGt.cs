/*
 * Looks up ids in dictionary and product tables by name or code, and adds new contractor and
 * product groups and features. Each method opens and closes its own connection from the given
 * connection string. Lookups return -1 when nothing is read, and otherwise return the id text
 * converted to Int32. Most queries put the value into a quoted SQL literal after EscapeSql and
 * pass the text to Pomocne.RunSQLRetString. ZnajdzProducenta instead uses a bound parameter and
 * ExecuteScalar.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace Pomocne
{
    public class PomocneGT
    {
        /// <summary>
        /// Doubles every apostrophe so the value cannot close the '...' literal it is placed in,
        /// e.g. a'b becomes a''b. Null stays null, and string.Format renders a null argument as
        /// empty text, so the query then compares with ''.
        /// </summary>
        private static string EscapeSql(string sValue)
        {
            if (sValue == null)
            {
                return null;
            }

            return sValue.Replace("'", "''");
        }

        /// <summary>
        /// Applies UPPER to both sides, so ABC and abc find the same row.
        /// </summary>
        public static Int32 ZnajdzWojewodztwo(string sWojewodztwo, string sSQLConnection)
        {
            Int32 iRet = -1;

            using (SqlConnection conn = new SqlConnection(sSQLConnection))
            {
                conn.Open();

                string sSQL = string.Format("SELECT woj_id FROM sl_Wojewodztwo WHERE UPPER(woj_Nazwa)=UPPER('{0}')", EscapeSql(sWojewodztwo));
                string sVal = Pomocne.RunSQLRetString(conn, sSQL, "woj_Id");
                // An empty result string is the not-found case. Otherwise Convert.ToInt32 parses
                // the text and throws if it is not a number.
                if (sVal.Length > 0)
                {
                    iRet = Convert.ToInt32(sVal);
                }
            }

            return iRet;
        }

        /// <summary>
        /// Same case-insensitive lookup as ZnajdzWojewodztwo, run against the country table.
        /// </summary>
        public static Int32 ZnajdzPanstwo(string sPanstwo, string sSQLConnection)
        {
            Int32 iRet = -1;

            using (SqlConnection conn = new SqlConnection(sSQLConnection))
            {
                conn.Open();

                string sSQL = string.Format("SELECT pa_Id FROM sl_Panstwo WHERE UPPER(pa_Nazwa)=UPPER('{0}')", EscapeSql(sPanstwo));
                string sVal = Pomocne.RunSQLRetString(conn, sSQL, "pa_Id");
                if (sVal.Length > 0)
                {
                    iRet = Convert.ToInt32(sVal);
                }
            }

            return iRet;
        }

        /// <summary>
        /// A producer is the customer a product points at (tw_IdProducenta), found by the name of its
        /// main address.
        /// </summary>
        public static Int32 ZnajdzProducenta(string sProducent, string sSQLConnection)
        {
            Int32 iRet = -1;

            // Only the address row with adr_TypAdresu=1 is joined. The IN subquery keeps only
            // customers that some product names as its producer, so a same-named customer with no
            // products is not found.
            using (SqlConnection conn = new SqlConnection(sSQLConnection))
            using (SqlCommand cmd = new SqlCommand("SELECT kh_Id FROM kh__Kontrahent JOIN adr__Ewid ON adr_IdObiektu=kh_Id AND adr_TypAdresu=1 WHERE adr_Nazwa=@nazwa AND kh_Id IN (SELECT tw_IdProducenta FROM tw__Towar)", conn))
            {
                conn.Open();
                // A null name is sent as an empty string, because SqlClient treats a parameter
                // with a null value as not supplied and the command fails.
                cmd.Parameters.AddWithValue("@nazwa", sProducent ?? "");
                // ExecuteScalar gives the first column of the first row, so one of several
                // matching producers is picked. It gives null when no row matches, which leaves
                // -1.
                object oId = cmd.ExecuteScalar();
                if (oId != null)
                {
                    iRet = Convert.ToInt32(oId);
                }
            }

            return iRet;
        }

        /// <summary>
        /// Compares with = and no UPPER, so whether case matters is left to the column's collation.
        /// </summary>
        public static Int32 Kontrahent_ZnajdzGrupe(string sGrupa, string sSQLConnection)
        {
            Int32 iRet = -1;

            using (SqlConnection conn = new SqlConnection(sSQLConnection))
            {
                conn.Open();

                string sSQL = string.Format("SELECT grk_Id FROM sl_GrupaKh WHERE grk_Nazwa='{0}'", EscapeSql(sGrupa));
                string sVal = Pomocne.RunSQLRetString(conn, sSQL, "grk_Id");
                if (sVal.Length > 0)
                {
                    iRet = Convert.ToInt32(sVal);
                }
            }

            return iRet;
        }

        public static Int32 Kontrahent_DodajGrupe(string sGrupa, string sSQLConnection)
        {
            Int32 iRet = -1;

            using (SqlConnection conn = new SqlConnection(sSQLConnection))
            {
                conn.Open();

                StringBuilder sb = new StringBuilder();
                sb.Append("declare @grk_Id int; ");
                sb.Append("exec spIdentyfikator 'sl_GrupaKh',1, @grk_Id output ");
                sb.Append(string.Format("INSERT INTO sl_GrupaKh (\"grk_Id\",\"grk_Nazwa\") VALUES (@grk_Id,'{0}') ", EscapeSql(sGrupa)));
                sb.Append("select @grk_id AS grk_id ");

                string sVal = Pomocne.RunSQLRetString(conn, sb.ToString(), "grk_Id");
                if (sVal.Length > 0)
                {
                    iRet = Convert.ToInt32(sVal);
                }
            }

            return iRet;
        }

        /// <summary>
        /// Exact-match lookup of a contractor feature, built like Kontrahent_ZnajdzGrupe.
        /// </summary>
        public static Int32 Kontrahent_ZnajdzCeche(string sCecha, string sSQLConnection)
        {
            Int32 iRet = -1;

            using (SqlConnection conn = new SqlConnection(sSQLConnection))
            {
                conn.Open();

                string sSQL = string.Format("SELECT ckh_Id FROM sl_CechaKh WHERE ckh_Nazwa='{0}'", EscapeSql(sCecha));
                string sVal = Pomocne.RunSQLRetString(conn, sSQL, "ckh_Id");
                if (sVal.Length > 0)
                {
                    iRet = Convert.ToInt32(sVal);
                }
            }

            return iRet;
        }

        public static Int32 Kontrahent_DodajCeche(string sCecha, string sSQLConnection)
        {
            Int32 iRet = -1;

            using (SqlConnection conn = new SqlConnection(sSQLConnection))
            {
                conn.Open();

                StringBuilder sb = new StringBuilder();
                sb.Append("declare @ckh_Id int; ");
                sb.Append("exec spIdentyfikator 'sl_CechaKh',1, @ckh_Id output ");
                sb.Append(string.Format("INSERT INTO sl_CechaKh (\"ckh_Id\",\"ckh_Nazwa\") VALUES (@ckh_Id,'{0}') ", EscapeSql(sCecha)));
                sb.Append("select @ckh_Id AS ckh_Id ");

                string sVal = Pomocne.RunSQLRetString(conn, sb.ToString(), "ckh_Id");
                if (sVal.Length > 0)
                {
                    iRet = Convert.ToInt32(sVal);
                }
            }

            return iRet;
        }

        /// <summary>
        /// UNION ALL combines each product's main barcode with the extra codes in tw_KodKreskowy,
        /// exposing both as tw_Id and Kod, and the outer WHERE filters that set by the given code.
        /// </summary>
        public static Int32 Towar_ZnajdzKodKreskowy(string sKod, string sSQLConnection)
        {
            Int32 iRet = -1;

            using (SqlConnection conn = new SqlConnection(sSQLConnection))
            {
                conn.Open();

                // LEN(...)>0 keeps products with an empty main code out of the union, so a search
                // for '' cannot match them through tw__Towar.
                string sSQL = string.Format("SELECT * FROM (SELECT tw_Id, tw_PodstKodKresk AS Kod FROM tw__Towar WHERE LEN(tw_PodstKodKresk)>0 UNION ALL SELECT kk_IdTowar AS tw_Id,kk_Kod AS Kod FROM tw_KodKreskowy) Q WHERE Kod='{0}'", EscapeSql(sKod));
                string sVal = Pomocne.RunSQLRetString(conn, sSQL, "tw_id");
                if (sVal.Length > 0)
                {
                    iRet = Convert.ToInt32(sVal);
                }
            }

            return iRet;
        }

        /// <summary>
        /// Works as an existence check: it returns id_tw itself when that product has a unit row
        /// with the given code, and -1 otherwise. For example, id_tw 42 with a matching row returns
        /// 42.
        /// </summary>
        public static Int32 Towar_ZnajdzJM(string sKodJM, Int32 id_tw, string sSQLConnection)
        {
            Int32 iRet = -1;

            using (SqlConnection conn = new SqlConnection(sSQLConnection))
            {
                conn.Open();

                // id_tw is an Int32 formatted as digits, so only the unit code needs escaping.
                string sSQL = string.Format("SELECT jm_IdTowar AS tw_id FROM tw_JednMiary WHERE jm_IdJednMiary='{0}' AND jm_IdTowar={1}", EscapeSql(sKodJM), id_tw);
                string sVal = Pomocne.RunSQLRetString(conn, sSQL, "tw_id");
                if (sVal.Length > 0)
                {
                    iRet = Convert.ToInt32(sVal);
                }
            }

            return iRet;
        }

        /// <summary>
        /// Exact-match lookup in the product group table, the counterpart of
        /// Kontrahent_ZnajdzGrupe.
        /// </summary>
        public static Int32 Towar_ZnajdzGrupe(string sGrupa, string sSQLConnection)
        {
            Int32 iRet = -1;

            using (SqlConnection conn = new SqlConnection(sSQLConnection))
            {
                conn.Open();

                string sSQL = string.Format("SELECT grt_Id FROM sl_GrupaTw WHERE grt_Nazwa='{0}'", EscapeSql(sGrupa));
                string sVal = Pomocne.RunSQLRetString(conn, sSQL, "grt_Id");
                if (sVal.Length > 0)
                {
                    iRet = Convert.ToInt32(sVal);
                }
            }

            return iRet;
        }

        /// <summary>
        /// Batch like Kontrahent_DodajGrupe, but the id comes from spIdentyfikator for sl_GrupaTw
        /// and the row goes there.
        /// </summary>
        public static Int32 Towar_DodajGrupe(string sGrupa, string sSQLConnection)
        {
            Int32 iRet = -1;

            using (SqlConnection conn = new SqlConnection(sSQLConnection))
            {
                conn.Open();

                StringBuilder sb = new StringBuilder();
                sb.Append("declare @grt_Id int; ");
                sb.Append("exec spIdentyfikator 'sl_GrupaTw',1, @grt_Id output ");
                sb.Append(string.Format("INSERT INTO sl_GrupaTw (\"grt_Id\",\"grt_Nazwa\") VALUES (@grt_Id,'{0}') ", EscapeSql(sGrupa)));
                sb.Append("select @grt_id AS grt_id ");

                string sVal = Pomocne.RunSQLRetString(conn, sb.ToString(), "grt_Id");
                if (sVal.Length > 0)
                {
                    iRet = Convert.ToInt32(sVal);
                }
            }

            return iRet;
        }

        /// <summary>
        /// Exact-match lookup in sl_CechaTw.
        /// </summary>
        public static Int32 Towar_ZnajdzCeche(string sCecha, string sSQLConnection)
        {
            Int32 iRet = -1;

            using (SqlConnection conn = new SqlConnection(sSQLConnection))
            {
                conn.Open();

                string sSQL = string.Format("SELECT ctw_Id FROM sl_CechaTw WHERE ctw_Nazwa='{0}'", EscapeSql(sCecha));
                string sVal = Pomocne.RunSQLRetString(conn, sSQL, "ctw_Id");
                if (sVal.Length > 0)
                {
                    iRet = Convert.ToInt32(sVal);
                }
            }

            return iRet;
        }

        /// <summary>
        /// Batch like Kontrahent_DodajCeche for sl_CechaTw; adding one name twice gives two rows
        /// unless the table forbids it.
        /// </summary>
        public static Int32 Towar_DodajCeche(string sCecha, string sSQLConnection)
        {
            Int32 iRet = -1;

            using (SqlConnection conn = new SqlConnection(sSQLConnection))
            {
                conn.Open();

                StringBuilder sb = new StringBuilder();
                sb.Append("declare @ctw_Id int; ");
                sb.Append("exec spIdentyfikator 'sl_CechaTw',1, @ctw_Id output ");
                sb.Append(string.Format("INSERT INTO sl_CechaTw (\"ctw_Id\",\"ctw_Nazwa\") VALUES (@ctw_Id,'{0}') ", EscapeSql(sCecha)));
                sb.Append("select @ctw_Id AS ctw_Id ");

                string sVal = Pomocne.RunSQLRetString(conn, sb.ToString(), "ctw_Id");
                if (sVal.Length > 0)
                {
                    iRet = Convert.ToInt32(sVal);
                }
            }

            return iRet;
        }
    }
}
