/*
 * Edits DPD identifications (login, password, master FID and assigned user) directly in a grid and
 * writes each change straight to the database. ZasilGrida must run after the connection string is
 * set; it loads the user list for the combo column and then the identification rows. Finishing a
 * cell edit on an existing row issues an UPDATE. A row added by the user is inserted whole and
 * gets its database id back, so later edits of that row take the UPDATE path.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Localization;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Localization;


using PomocneRad;

namespace i_KurierDPD
{
    /// <summary>
    /// Identyfikacje DPD (login, hasło, master FID) przypisane do userów: lista, poprawa i dopisanie.
    /// </summary>
    public partial class ctrUzytkownicyDPD : UserControl
    {
        String sConStr = "";

        public ctrUzytkownicyDPD()
        {
            InitializeComponent();
            LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider = new PL_RadGridViewProvider();
        }

        /// <summary>
        /// This property is write-only. It must be set before ZasilGrida or any edit, because every
        /// query opens its own connection from this string.
        /// </summary>
        public String UstawConnectionString
        {
            set { sConStr = value; }
        }

        public void ZasilGrida()
        {
            // Użytkownik wybierany z listy userów systemu.
            ((GridViewComboBoxColumn)radGridUzytkownicy.Columns["id_user"]).DataSource =
                Pomocne.Pomocne.Result("SELECT id_usera, Nazwa FROM [dbo].[vUzytkownik] ORDER BY Nazwa", null, sConStr);
            radGridUzytkownicy.DataSource =
                Pomocne.Pomocne.Result("SELECT id_Identyfikacja, id_user, [login], [password], masterFID FROM [dbo].[__DPD_Identyfikacja] ORDER BY id_Identyfikacja", null, sConStr);
        }

        private void radGridUzytkownicy_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            // Nowy wiersz zapisywany jest w całości w UserAddedRow.
            if (e.RowIndex == -1) return;

            int id;
            // A row without a parseable id is not in the database yet, so it is not updated.
            if (Int32.TryParse(Convert.ToString(e.Row.Cells["id_Identyfikacja"].Value), out id))
                Zapisz("UPDATE [dbo].[__DPD_Identyfikacja] SET id_user=@id_user, [login]=@login, [password]=@password, masterFID=@masterFID WHERE id_Identyfikacja=@id",
                    id, e.Row.Cells["id_user"].Value, e.Row.Cells["login"].Value, e.Row.Cells["password"].Value, e.Row.Cells["masterFID"].Value);
        }

        private void radGridUzytkownicy_UserAddedRow(object sender, GridViewRowEventArgs e)
        {
            // Id nadane przez bazę wraca do wiersza, żeby jego dalsze poprawki szły przez UPDATE.
            int id = Zapisz("INSERT INTO [dbo].[__DPD_Identyfikacja](id_user, [login], [password], masterFID) VALUES(@id_user,@login,@password,@masterFID)",
                0, e.Row.Cells["id_user"].Value, e.Row.Cells["login"].Value, e.Row.Cells["password"].Value, e.Row.Cells["masterFID"].Value);
            if (id > 0)
                e.Row.Cells["id_Identyfikacja"].Value = id;
        }

        /// <summary>
        /// Returns 0 when the value is null, empty or not an integer, so a blank user or master FID
        /// cell is written as 0.
        /// </summary>
        private static int DajInt(object o)
        {
            int i;
            Int32.TryParse(Convert.ToString(o), out i);
            return i;
        }

        /// <summary>
        /// Zapisuje wiersz (id 0 - nowy). Zwraca id zapisanej identyfikacji albo 0, gdy nic nie zapisano.
        /// </summary>
        private int Zapisz(string sSQL, int id, object id_user, object login, object password, object masterFID)
        {
            int wynik = 0;
            try
            {
                using (SqlConnection cs = new SqlConnection(sConStr))
                {
                    if (cs.State == ConnectionState.Closed)
                        cs.Open();

                    using (SqlCommand cm = new SqlCommand(sSQL, cs))
                    {
                        // Both statements get the same five parameters; the INSERT does not
                        // reference @id, and the UPDATE uses it in its WHERE clause.
                        cm.Parameters.Add("@id_user", SqlDbType.Int).Value = DajInt(id_user);
                        cm.Parameters.Add("@login", SqlDbType.NVarChar, 50).Value = Convert.ToString(login);
                        cm.Parameters.Add("@password", SqlDbType.NVarChar, 50).Value = Convert.ToString(password);
                        cm.Parameters.Add("@masterFID", SqlDbType.Int).Value = DajInt(masterFID);
                        cm.Parameters.Add("@id", SqlDbType.Int).Value = id;

                        // For an UPDATE that touched a row, the result is that row's id. For an
                        // INSERT the id is 0, so wynik stays 0 and the lookup below runs.
                        if (cm.ExecuteNonQuery() > 0)
                            wynik = id;
                    }

                    // After an insert, the new id is taken as the highest id in the table. An
                    // UPDATE that matched no row skips this step and returns 0.
                    if (wynik == 0 && id == 0)
                        using (SqlCommand cm = new SqlCommand("SELECT MAX(id_Identyfikacja) FROM [dbo].[__DPD_Identyfikacja]", cs))
                            wynik = DajInt(cm.ExecuteScalar());
                }
            }
            catch (Exception ex)
            {
                // Any database error is shown to the user and the method returns 0, which
                // UserAddedRow reads as nothing saved.
                RadMessageBox.Show(string.Format("{0}:{1}", "ZapiszIdentyfikacje", ex.Message));
            }
            finally { }
            return wynik;
        }
    }
}
