/*
 * Edits two encrypted settings: a SQL Server connection string and an operator record. The
 * constructor decrypts both with Pomocne.Deszyfruj and fills the fields from them. The operator
 * list can be reloaded from the database with the connection typed into the form. Only OK rebuilds
 * both texts from the fields and encrypts them again with Pomocne.Szyfruj; the getters return
 * whatever the fields below hold at that point.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace DlaInsERT
{
    /// <summary>
    /// Parametry połączenia z bazą podmiotu (serwer, baza, logowanie Windows lub SQL) i operator z hasłem.
    /// Get_Connection i Get_User zwracają teksty zaszyfrowane przez Pomocne.Szyfruj.
    /// </summary>
    public partial class ParametryPolaczeniaGT : RadForm
    {
        /// <summary>
        /// Set from the constructor arguments and replaced only in radBtnOK_Click, so after Cancel
        /// the getters return the texts that were passed in.
        /// </summary>
        private string sConnection;
        private string sUser;

        public string Get_Connection { get { return sConnection; } }
        public string Get_User { get { return sUser; } }

        public ParametryPolaczeniaGT(string sPolaczenie, string sLogon)
        {
            InitializeComponent();
            sConnection = sPolaczenie;
            sUser = sLogon;

            // Deszyfruj returns "" for text that does not decrypt, so a first run skips this block
            // and leaves the designer's defaults.
            string sCon = Pomocne.Deszyfruj(sPolaczenie);
            if (sCon.Length > 0)
            {
                try
                {
                    // The builder throws ArgumentException on malformed text; it is swallowed and
                    // the fields stay as the designer set them.
                    SqlConnectionStringBuilder b = new SqlConnectionStringBuilder(sCon);
                    radTBSerwer.Text = b.DataSource;
                    radTBBaza.Text = b.InitialCatalog;
                    radRBWindows.IsChecked = b.IntegratedSecurity;
                    radRBSQL.IsChecked = !b.IntegratedSecurity;
                    radTBUzytkownik.Text = b.UserID;
                    radTBHaslo.Text = b.Password;
                }
                catch (ArgumentException)
                { }
            }

            // The record is "id|name|password", as radBtnOK_Click writes it; an empty text splits
            // into one piece, so no operator is preselected.
            string[] pola = Pomocne.Deszyfruj(sLogon).Split('|');
            if (pola.Length > 2)
            {
                // The saved operator becomes a list item and is selected, so it shows without a
                // server query.
                DodajOperatora(pola[0], pola[1]);
                radTBHasloOperatora.Text = pola[2];
            }
            // Runs after the radio buttons are set, so the login boxes match the loaded mode.
            UstawLogowanie();
        }

        /// <summary>
        /// Windows login sets only IntegratedSecurity; SQL login adds user, password and
        /// PersistSecurityInfo. The same text is used to test the connection and to save it.
        /// </summary>
        private string DajConnectionString()
        {
            SqlConnectionStringBuilder b = new SqlConnectionStringBuilder();
            b.DataSource = radTBSerwer.Text;
            b.InitialCatalog = radTBBaza.Text;
            if (radRBWindows.IsChecked)
            {
                b.IntegratedSecurity = true;
            }
            else
            {
                b.PersistSecurityInfo = true;
                b.UserID = radTBUzytkownik.Text;
                b.Password = radTBHaslo.Text;
            }
            return b.ConnectionString;
        }

        private void DodajOperatora(string sId, string sNazwa)
        {
            // Text is the name and Value the id as a string; radBtnOK_Click writes them back in
            // that order.
            RadListDataItem it = new RadListDataItem(sNazwa, sId);
            radDDLOperator.Items.Add(it);
            radDDLOperator.SelectedItem = it;
        }

        private void UstawLogowanie()
        {
            radTBUzytkownik.Enabled = radRBSQL.IsChecked;
            radTBHaslo.Enabled = radRBSQL.IsChecked;
        }

        private void radRBSQL_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            UstawLogowanie();
        }

        /// <summary>
        /// Łączy się z serwerem i wczytuje listę operatorów podmiotu.
        /// </summary>
        private void radBtnOperatorzy_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(DajConnectionString()))
                {
                    con.Open();
                    using (SqlCommand cm = new SqlCommand("SELECT uz_Id, uz_Identyfikator FROM pd_Uzytkownik ORDER BY uz_Identyfikator", con))
                    using (SqlDataReader r = cm.ExecuteReader())
                    {
                        // Cleared only after the query has run, so a failed connection keeps the
                        // previous list; because each add selects its item, the last row ends up
                        // selected.
                        radDDLOperator.Items.Clear();
                        while (r.Read())
                        {
                            DodajOperatora(r["uz_Id"].ToString(), r["uz_Identyfikator"].ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(this, ex.Message, "Błąd połączenia", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        private void radBtnOK_Click(object sender, EventArgs e)
        {
            sConnection = Pomocne.Szyfruj(DajConnectionString());
            // With nothing selected, sUser keeps its previous value.
            if (radDDLOperator.SelectedItem != null)
            {
                // Example: id 5, name OP, password x gives "5|OP|x" before encryption.
                sUser = Pomocne.Szyfruj(string.Format("{0}|{1}|{2}", radDDLOperator.SelectedItem.Value, radDDLOperator.SelectedItem.Text, radTBHasloOperatora.Text));
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void radBtnAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
