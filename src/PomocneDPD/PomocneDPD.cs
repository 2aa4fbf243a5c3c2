/*
 * Runs single-value lookups against a SQL Server database: a demo row-count limit, a text value
 * tied to a document, a yes/no pobranie decision and a document weight. Each static method opens
 * and disposes its own connection from the connection string it is given, so calls share no state
 * and need no particular order. CzyPobranie takes its filter choices from a ParametryPrzesylki
 * instance and turns each enabled setting into an optional stored-procedure parameter.
 * ComVisible(false) keeps the class out of COM type exposure.
 */
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using i_KurierDPD_GT;

namespace PomocneDPD
{
    [ComVisible(false)]
    public static class PomocneDPD
    {
        /// <summary>
        /// Returns true only when bOgraniczaj is passed true and the query shows the shipments
        /// table holds five or more rows; passing false skips the database and returns false.
        /// </summary>
        public static bool OgraniczenieDemo(string sConStr, bool bOgraniczaj)
        {
            if (bOgraniczaj)
            {
                // The "?" start value is replaced by an empty string only once the reader is open,
                // so an empty odp can come only from a query that ran and returned no row.
                string odp = "?";
                // HAVING without GROUP BY treats the whole table as one group, so the query yields
                // one row while the count is below five and no row otherwise: 3 rows give "3",
                // while 5 or 7 rows give nothing.
                string sSql = "SELECT count(*) AS Ile " +
                              "FROM [dbo].[__DPD_Przesylki] " +
                              "HAVING COUNT(*)<5";

                try
                {
                    using (SqlConnection cn = new SqlConnection(sConStr))
                    {
                        cn.Open();
                        using (SqlCommand cm = new SqlCommand(sSql, cn))
                        {
                            using (SqlDataReader dr = cm.ExecuteReader())
                            {
                                odp = "";
                                if (dr.Read())
                                {
                                    odp = dr["Ile"].ToString();
                                }
                            }
                        }
                    }
                }
                catch (SqlException)
                {
                }
                // An empty odp means the query returned no row, i.e. the count reached five, so
                // the limit applies; a returned count such as "3" gives false.
                bOgraniczaj = odp.Length == 0;
            }
            return bOgraniczaj;
        }

        /// <summary>
        /// Calls the __DajPWDok procedure with the document id, a type and a name of up to 50
        /// characters, and returns the text the procedure puts in its 255-character output
        /// parameter.
        /// </summary>
        public static string PobierzPW(string sConStr, int id_dok, int iTyp, string sPW, int id_usera)
        {
            string Wynik = "";
            try
            {
                using (SqlConnection sqlCon = new SqlConnection(sConStr))
                {

                    if (sqlCon.State == ConnectionState.Closed)
                    {
                        sqlCon.Open();
                    }

                    using (SqlCommand sqlCom = new SqlCommand())
                    {

                        sqlCom.CommandType = System.Data.CommandType.StoredProcedure;
                        sqlCom.Connection = sqlCon;
                        sqlCom.CommandText = "__DajPWDok";

                        SqlParameter paramId_dok = new SqlParameter("@id_dok", System.Data.SqlDbType.Int);
                        paramId_dok.Direction = System.Data.ParameterDirection.Input;
                        paramId_dok.Value = id_dok;
                        sqlCom.Parameters.Add(paramId_dok);

                        SqlParameter paramTyp = new SqlParameter("@Typ", System.Data.SqlDbType.Int);
                        paramTyp.Direction = System.Data.ParameterDirection.Input;
                        paramTyp.Value = iTyp;
                        sqlCom.Parameters.Add(paramTyp);

                        SqlParameter paramNazwa = new SqlParameter("@Nazwa", System.Data.SqlDbType.NVarChar, 50);
                        paramNazwa.Direction = System.Data.ParameterDirection.Input;
                        paramNazwa.Value = sPW;
                        sqlCom.Parameters.Add(paramNazwa);

                        SqlParameter paramWynik = new SqlParameter("@Wynik", System.Data.SqlDbType.NVarChar, 255);
                        paramWynik.Direction = System.Data.ParameterDirection.Output;
                        sqlCom.Parameters.Add(paramWynik);

                        // The output value is filled in only when the procedure has finished, so
                        // it is read after this call.
                        sqlCom.ExecuteNonQuery();
                        try
                        {
                            // A database NULL converts to an empty string, so callers get ""
                            // rather than null.
                            Wynik = System.Convert.ToString(paramWynik.Value);
                        }
                        catch
                        {
                        };
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any failure is rethrown as a plain Exception whose message joins the original
                // message and stack trace; the original exception is not kept as an inner
                // exception.
                throw new System.Exception(string.Format("{0} {1}", ex.Message, ex.StackTrace));
            }
            return Wynik;
        }

        /// <summary>
        /// Asks the [__i-Kurier_CzyCOB] procedure for the pobranie decision on document id_dok,
        /// sending only the filters switched on in hPar; hPar must not be null, and errors here
        /// propagate unwrapped.
        /// </summary>
        public static bool CzyPobranie(int id_dok, string sConStr, ParametryPrzesylki hPar)
        {

            bool pobranie = false;
            using (SqlConnection conn = new SqlConnection(sConStr))
            {
                conn.Open();

                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    // Square brackets are needed because the procedure name contains a hyphen.
                    cmd.CommandText = "[__i-Kurier_CzyCOB]";
                    //tworzymy i dodajemy parametry do kolekcji Parameter obiektu Command ...
                    SqlParameter param = new SqlParameter();
                    // The return-value parameter is added first because the result is read back by
                    // index 0 after execution.
                    param.Direction = System.Data.ParameterDirection.ReturnValue;
                    param.DbType = System.Data.DbType.Boolean;
                    cmd.Parameters.Add(param);
                    cmd.Parameters.Add("@id_dok", System.Data.SqlDbType.Int);
                    cmd.Parameters["@id_dok"].Value = id_dok;

                    // Each optional parameter is added only when its setting is on, so disabled
                    // filters are left out of the call and their Id or text values are ignored.
                    if (hPar.pobranieFlaga)
                    {
                        cmd.Parameters.Add("@id_flagi", System.Data.SqlDbType.Int);
                        cmd.Parameters["@id_flagi"].Value = hPar.pobranieFlagaId;
                    }

                    if (hPar.pobranieKategoria)
                    {
                        cmd.Parameters.Add("@id_kategorii", System.Data.SqlDbType.Int);
                        cmd.Parameters["@id_kategorii"].Value = hPar.pobranieKategoriaId;
                    }

                    if (hPar.pobraniePozycja)
                    {
                        if(!string.IsNullOrEmpty(hPar.pobraniePozycjaSymbolZawiera))
                        {
                            // NVarChar without a size lets the size follow the length of the value
                            // sent.
                            cmd.Parameters.Add("@symbol", System.Data.SqlDbType.NVarChar);
                            cmd.Parameters["@symbol"].Value = hPar.pobraniePozycjaSymbolZawiera;
                        }
                        if(!string.IsNullOrEmpty(hPar.pobraniePozycjaNazwaZawiera))
                        {
                            cmd.Parameters.Add("@nazwa", System.Data.SqlDbType.NVarChar);
                            cmd.Parameters["@nazwa"].Value = hPar.pobraniePozycjaNazwaZawiera;
                        }

                    }
                    if (hPar.pobranieUwagi && !string.IsNullOrEmpty(hPar.pobranieUwagiZawiera))
                    {
                        cmd.Parameters.Add("@uwaga", System.Data.SqlDbType.NVarChar);
                        cmd.Parameters["@uwaga"].Value = hPar.pobranieUwagiZawiera;
                    }
                    // The field name in pobraniePole is sent only together with non-empty match
                    // text; with pobraniePW on but empty text, neither parameter is added.
                    if (hPar.pobraniePW && !string.IsNullOrEmpty(hPar.pobraniePoleZawiera))
                    {
                        cmd.Parameters.Add("@poleZawiera", System.Data.SqlDbType.NVarChar);
                        cmd.Parameters["@poleZawiera"].Value = hPar.pobraniePoleZawiera;
                        cmd.Parameters.Add("@pole", System.Data.SqlDbType.NVarChar);
                        cmd.Parameters["@pole"].Value = hPar.pobraniePole;
                    }

                    //Wykonujemy operację na wybranych danych
                    cmd.ExecuteScalar();
                    // ExecuteScalar's own result is discarded; the decision comes from the
                    // procedure's return value held in the first parameter.
                    pobranie = System.Convert.ToBoolean(cmd.Parameters[0].Value);
                }
            }
            return pobranie;
        }

        /// <summary>
        /// Gets the weight for document id_dok from the __DajWageDlaDok procedure's Money output
        /// parameter.
        /// </summary>
        public static decimal WyliczWage(string sConStr, int id_dok)
        {
            decimal Wynik = 0;
            try
            {
                using (SqlConnection sqlCon = new SqlConnection(sConStr))
                {

                    if (sqlCon.State == ConnectionState.Closed)
                    {
                        sqlCon.Open();
                    }

                    using (SqlCommand sqlCom = new SqlCommand())
                    {

                        sqlCom.CommandType = System.Data.CommandType.StoredProcedure;
                        sqlCom.Connection = sqlCon;
                        sqlCom.CommandText = "__DajWageDlaDok";

                        SqlParameter paramId_dok = new SqlParameter("@id_dok", System.Data.SqlDbType.Int);
                        paramId_dok.Direction = System.Data.ParameterDirection.Input;
                        paramId_dok.Value = id_dok;
                        sqlCom.Parameters.Add(paramId_dok);

                        SqlParameter paramWynik = new SqlParameter("@Wynik", System.Data.SqlDbType.Money);
                        paramWynik.Direction = System.Data.ParameterDirection.Output;
                        sqlCom.Parameters.Add(paramWynik);

                        sqlCom.ExecuteNonQuery();
                        try
                        {
                            // A NULL output makes Convert.ToDecimal throw on DBNull; the empty
                            // catch then keeps the starting 0, so a document without a weight
                            // returns 0.
                            Wynik = System.Convert.ToDecimal(paramWynik.Value);
                        }
                        catch (System.Exception)
                        {

                        };
                    }
                }
            }
            catch (System.Exception ex)
            {
                // As in PobierzPW, failures surface as a plain Exception carrying the original
                // message and stack trace.
                throw new System.Exception(string.Format("{0} {1}", ex.Message, ex.StackTrace));
            }
            return Wynik;
        }

    }

}
