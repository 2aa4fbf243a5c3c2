/*
 * Applies up to three follow-up actions to one document in a SQL Server database, each switched on
 * by a flag in the parcel parameters: setting a flag with an optional comment, changing the
 * document category, and writing a named custom-field value. WykonajAkcje is the only public entry
 * and calls the private helpers in that fixed order. Each helper opens its own connection from the
 * same connection string with no shared transaction, so an action that already ran stays in place
 * if a later one fails. Helpers rethrow errors, and WykonajAkcje shows them in a Telerik message
 * box instead of passing them on.
 */
namespace PomocneDPD
{
    using Pomocne;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Runtime.InteropServices;
    using Telerik.WinControls;

    [ComVisible(false)]
    public class AkcjeWysylka
    {
        /// <summary>
        /// sWartosc can feed two actions. It becomes the flag comment only when akcjaFlagaDopiszNr
        /// is set, otherwise the comment is an empty string. It becomes the field value only when
        /// akcjaPoleDopiszNr is set, otherwise the configured akcjaPoleWartosc is written. iTyp is
        /// passed only to the custom-field action.
        /// </summary>
        public static void WykonajAkcje(string sConStr, int id_dok, int iTyp, string sWartosc, int id_u, i_KurierDPD_GT.ParametryPrzesylki p)
        {
            // A failure in one of the three actions is shown here, and the steps that follow it in
            // this order (flag, category, custom field) are skipped.
            try
            {
                if (p.akcjaFlaga)
                    UstawFlage(sConStr, id_dok, p.akcjaFlagaId, p.akcjaFlagaDopiszNr ? sWartosc : "", id_u);

                if (p.akcjaKategoria)
                    UstawKategorie(sConStr, id_dok, p.akcjaKategoriaId, id_u);

                if (p.akcjaPW)
                    UstawPW(sConStr, id_dok, iTyp, p.akcjaPole, p.akcjaPoleDopiszNr ? sWartosc : p.akcjaPoleWartosc, id_u);
            }
            catch (Exception ex)
            {
                // The exception stops here, so the caller gets no signal that an action failed;
                // only the user sees the message.
                RadMessageBox.Show(ex.Message, "Akcje po wysyłce");
            }
        }

        /// <summary>
        /// Runs the stored procedure __UstawFlage with four input parameters (document id, flag id,
        /// comment, user id) and returns nothing from it.
        /// </summary>
        private static void UstawFlage(string sConStr, int id_dok, int id_flagi, string sOpis, int id_usera)
        {
            try
            {
                using (SqlConnection oConn = new SqlConnection(sConStr))
                {
                    // A freshly constructed connection is always closed, so this check always
                    // leads to Open.
                    if (oConn.State == ConnectionState.Closed)
                    {
                        oConn.Open();
                    }
                    using (SqlCommand command = new SqlCommand())
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Connection = oConn;
                        command.CommandText = "__UstawFlage";

                        SqlParameter iv_dok_id = new SqlParameter("@id_dok", SqlDbType.Int);
                        iv_dok_id.Direction = ParameterDirection.Input;
                        iv_dok_id.Value = id_dok;
                        command.Parameters.Add(iv_dok_id);

                        SqlParameter iv_IdFlagi = new SqlParameter("@IdFlagi", SqlDbType.Int);
                        iv_IdFlagi.Direction = ParameterDirection.Input;
                        iv_IdFlagi.Value = id_flagi;
                        command.Parameters.Add(iv_IdFlagi);

                        // The comment parameter is declared with a size of 512 characters, and
                        // longer input is cut to that size when sent.
                        SqlParameter iv_Komentarz = new SqlParameter("@Komentarz", SqlDbType.NVarChar, 512);
                        iv_Komentarz.Direction = ParameterDirection.Input;
                        iv_Komentarz.Value = sOpis;
                        command.Parameters.Add(iv_Komentarz);

                        SqlParameter iv_id_u = new SqlParameter("@id_u", SqlDbType.Int);
                        iv_id_u.Direction = ParameterDirection.Input;
                        iv_id_u.Value = id_usera;
                        command.Parameters.Add(iv_id_u);

                        command.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception exc)
            {
                // The wrapper is a plain Exception whose message joins the original message and
                // its stack trace, so that trace appears in the message box. The original
                // exception type is not kept.
                throw new Exception(string.Format("{0} {1}", exc.Message, exc.StackTrace));
            }
        }
        /// <summary>
        /// Builds the UPDATE text by formatting the two integers into it: {0} is id_dok and {1} is
        /// id_kategorii. For id_dok 15 and id_kategorii 3 the text is "UPDATE dok__Dokument SET
        /// dok_KatId = 3 WHERE dok_Id=15".
        /// </summary>
        private static void UstawKategorie(string sConStr, int id_dok, int id_kategorii, int id_usera)
        {
            //Wykonaj zapytanie ADO2
            string sSQL = string.Format("UPDATE dok__Dokument SET dok_KatId = {1} WHERE dok_Id={0}", id_dok, id_kategorii);

            try
            {
                using (SqlConnection oConn = new SqlConnection(sConStr))
                {
                    if (oConn.State == ConnectionState.Closed)
                    {
                        oConn.Open();
                    }
                    // The statement runs on the connection opened just above, which is disposed
                    // when the using block ends.
                    Pomocne.RunSQL(oConn, sSQL);
                }
            }
            catch (Exception exc)
            {
                throw new Exception(string.Format("{0} {1}", exc.Message, exc.StackTrace));
            }
        }
        /// <summary>
        /// Runs the stored procedure __UstawPWDok with the document id, the type number, the field
        /// name sPW and the value to write.
        /// </summary>
        private static void UstawPW(string sConStr, int id_dok, int iTyp, string sPW, string sPoleWartosc, int id_usera)
        {
            try
            {
                using (SqlConnection oConn = new SqlConnection(sConStr))
                {
                    if (oConn.State == ConnectionState.Closed)
                    {
                        oConn.Open();
                    }
                    using (SqlCommand command = new SqlCommand())
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Connection = oConn;
                        command.CommandText = "__UstawPWDok";

                        SqlParameter iv_dok_id = new SqlParameter("@id_dok", SqlDbType.Int);
                        iv_dok_id.Direction = ParameterDirection.Input;
                        iv_dok_id.Value = id_dok;
                        command.Parameters.Add(iv_dok_id);

                        SqlParameter iv_iTyp = new SqlParameter("@Typ", SqlDbType.Int);
                        iv_iTyp.Direction = ParameterDirection.Input;
                        iv_iTyp.Value = iTyp;
                        command.Parameters.Add(iv_iTyp);

                        // The field name is limited to 50 characters and the value to 255,
                        // matching the declared parameter sizes.
                        SqlParameter iv_sPW = new SqlParameter("@Nazwa", SqlDbType.NVarChar, 50);
                        iv_sPW.Direction = ParameterDirection.Input;
                        iv_sPW.Value = sPW;
                        command.Parameters.Add(iv_sPW);

                        SqlParameter iv_sPoleWartosc = new SqlParameter("@Wartosc", SqlDbType.NVarChar, 255);
                        iv_sPoleWartosc.Direction = ParameterDirection.Input;
                        iv_sPoleWartosc.Value = sPoleWartosc;
                        command.Parameters.Add(iv_sPoleWartosc);

                        command.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception exc)
            {
                throw new Exception(string.Format("{0} {1}", exc.Message, exc.StackTrace));
            }
        }
    }
}
