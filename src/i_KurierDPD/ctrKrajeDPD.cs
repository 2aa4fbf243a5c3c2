/*
 * Shows a list of countries from the database in a grid and writes each change back. ZasilGrida
 * stores the connection string and loads the rows through DB_DPD_Kraje. A finished cell edit sends
 * its whole row as an update, and a row the user adds is inserted. Both handlers use the stored
 * sConStr, so ZasilGrida or UstawConnectionString must run before the user edits anything.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Localization;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Localization;


using PomocneRad;

namespace i_KurierDPD
{
    public partial class ctrKrajeDPD : UserControl
    {
        /// <summary>
        /// Shared by both grid handlers; the property and ZasilGrida both set it.
        /// </summary>
        String sConStr = "";

        public ctrKrajeDPD()
        {
            InitializeComponent();

            // CurrentProvider is static, so the Polish texts apply to every RadGridView in the
            // process, not only this one.
            LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider = new PL_RadGridViewProvider();
        }

        public String UstawConnectionString
        {
            set { sConStr = value; }
        }

        public void ZasilGrida(String sConStr)
        {
            this.sConStr = sConStr;
            DB_DPD_Kraje DB = new DB_DPD_Kraje();
            radGridKraje.DataSource = DB.DajKraje(sConStr);

            // The column is hidden but kept, because both handlers read id_kraju to tell which
            // record a row is.
            radGridKraje.Columns["id_kraju"].IsVisible = false;
        }

        private void radGridKraje_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            // Index -1 marks a row outside the data rows, such as the new-row line, whose values
            // reach the database through radGridKraje_UserAddedRow instead.
            if (e.RowIndex == -1) return;

            DB_DPD_Kraje.Kraj k = new DB_DPD_Kraje.Kraj();
            DB_DPD_Kraje DB = new DB_DPD_Kraje();

            // The whole row is sent, not just the edited cell, and the id picks the record to
            // update.
            k.id = Int32.Parse(e.Row.Cells["id_kraju"].Value.ToString());
            k.sKod = e.Row.Cells["Kod"].Value.ToString();
            k.sOpis = e.Row.Cells["Opis"].Value.ToString();
            k.sNazwa = e.Row.Cells["Nazwa"].Value.ToString();
            k.bAkt = (Boolean)e.Row.Cells["Aktywny"].Value;

            DB.AktualizujKraj(sConStr, k);
        }

        private void radGridKraje_UserAddedRow(object sender, GridViewRowEventArgs e)
        {
            DB_DPD_Kraje.Kraj k = new DB_DPD_Kraje.Kraj();
            DB_DPD_Kraje DB = new DB_DPD_Kraje();

            k.sKod = e.Row.Cells["Kod"].Value.ToString();
            k.sOpis = e.Row.Cells["Opis"].Value.ToString();
            k.sNazwa = e.Row.Cells["Nazwa"].Value.ToString();
            k.bAkt = (Boolean)e.Row.Cells["Aktywny"].Value;

            // The id the database gave goes back to the row, so its later edits go through UPDATE.
            if (DB.DodajKraj(sConStr, k))
                e.Row.Cells["id_kraju"].Value = k.id;
        }
    }
}
