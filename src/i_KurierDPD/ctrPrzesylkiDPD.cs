/*
 * Lists every parcel sent under the DPD identifications of one user and acts on the rows selected
 * in the grid. Wyswietl stores the connection string and user id in fields that every later action
 * reads, fills the identification picker, then loads the grid through Odswiez. Showing and
 * printing use labels already stored in the database, while re-downloading labels and fetching the
 * pickup protocol call DPD through DPD_InOut with the identification chosen in the picker. Each
 * action that changes a parcel's state records it through DB_DPD and then reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Localization;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Localization;

using i_KurierDPD.pl.com.dpd.dpdservices;
using PomocneRad;

namespace i_KurierDPD
{
    /// <summary>
    /// Przesyłki usera z paczkami: podgląd i wydruk etykiet, ponowne pobranie etykiety z DPD,
    /// protokół odbioru dla wybranych paczek.
    /// </summary>
    public partial class ctrPrzesylkiDPD : UserControl
    {
        /// <summary>
        /// Both fields keep these defaults until Wyswietl runs, so every button depends on Wyswietl
        /// having been called first.
        /// </summary>
        string sConStr = "";
        int id_usera = -1;

        public ctrPrzesylkiDPD()
        {
            InitializeComponent();
            // CurrentProvider is static, so this Polish grid text applies to every RadGridView in
            // the process, not only to this control's grid.
            LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider = new PL_RadGridViewProvider();
        }

        /// <summary>
        /// Pokazuje przesyłki wysłane z identyfikacji danego usera.
        /// </summary>
        /// <param name="sConStr">Connection string dla SQL.</param>
        /// <param name="id_usera">Id usera.</param>
        public void Wyswietl(string sConStr, int id_usera)
        {
            this.sConStr = sConStr;
            this.id_usera = id_usera;

            // The picker is filled before the grid so that the label download and protocol actions
            // have identifications to choose from.
            ctrIdentyfikacjaDPD1.UstawConnectionString = sConStr;
            ctrIdentyfikacjaDPD1.IdUsera = id_usera;
            ctrIdentyfikacjaDPD1.ZasilListe();

            Odswiez();
        }

        private void Odswiez()
        {
            // Gives one row per parcel: the joins repeat each shipment's columns for each of its
            // parcels, keep only shipments whose sender identification belongs to this user, and
            // put the newest shipment first.
            string sSQL = "SELECT P.packageId, P.DataWysylki, P.Typ, P.ref1, P.addressReceiver, K.parcelId, K.waybill, K.Wydrukowano, K.DataWydruku, " +
                "K.Potwierdzono, K.DataPotwierdzenia, K.id_potwierdzenia FROM [dbo].[__DPD_Przesylki] AS P " +
                "JOIN [dbo].[__DPD_Paczki] AS K ON (K.packageId=P.packageId) " +
                "JOIN [dbo].[__DPD_Identyfikacja] AS I ON (I.id_Identyfikacja=P.id_wysylajacego) " +
                "WHERE I.id_user=@id_usera ORDER BY P.DataWysylki DESC, K.parcelId";

            DataTable dt = Pomocne.Pomocne.Result(sSQL, new SqlParameter[] { new SqlParameter("@id_usera", id_usera) }, sConStr);

            // Odbiorca jest zapisany jako XML adresu wysłanego do DPD; w gridzie tylko firma i miejscowość.
            if (dt.Columns.Contains("addressReceiver"))
            {
                // A row whose XML cannot be deserialized keeps this column empty, because the
                // exception is swallowed for that row and the loop moves on to the next.
                dt.Columns.Add("Odbiorca", typeof(string));
                foreach (DataRow r in dt.Rows)
                {
                    try
                    {
                        packageAddressOpenUMLFeV1 a = Pomocne.Pomocne.XmlDeserializeFromString<packageAddressOpenUMLFeV1>(r["addressReceiver"].ToString());
                        r["Odbiorca"] = string.Format("{0}, {1}", a.company, a.city);
                    }
                    catch (Exception)
                    {
                    }
                }
                // The raw XML column is dropped once Odbiorca is filled, so the grid only receives
                // the summary.
                dt.Columns.Remove("addressReceiver");
            }
            radGridPrzesylki.DataSource = dt;
        }

        /// <summary>
        /// Wartości kolumny z zaznaczonych wierszy.
        /// </summary>
        private List<string> Wybrane(string sKolumna)
        {
            List<string> lista = new List<string>();
            // Each selected row's named cell is read as text, so a null cell becomes an empty
            // string; an empty selection returns an empty list after the message.
            foreach (var r in radGridPrzesylki.SelectedRows)
                lista.Add(Convert.ToString(r.Cells[sKolumna].Value));
            if (lista.Count == 0)
                RadMessageBox.Show(this, "Nie wybrano paczek.", "Paczki", MessageBoxButtons.OK, RadMessageIcon.Info);
            return lista;
        }

        private List<Int64> WybranePaczki()
        {
            // Convert.ToInt64 throws if a parcelId cell is empty or not numeric.
            return Wybrane("parcelId").ConvertAll(s => Convert.ToInt64(s));
        }

        private _IdentyfikacjaDPD Identyfikacja()
        {
            // Callers treat a null return as a signal to stop, and this message is the only
            // feedback the user gets.
            if (ctrIdentyfikacjaDPD1.DajIdentyfikacje == null)
                RadMessageBox.Show(this, "Nie wybrano identyfikacji", "Błąd", MessageBoxButtons.OK, RadMessageIcon.Error);
            return ctrIdentyfikacjaDPD1.DajIdentyfikacje;
        }

        private void radOdswiez_Click(object sender, EventArgs e)
        {
            Odswiez();
        }

        private void radPokaz_Click(object sender, EventArgs e)
        {
            // Works on the current row only, not on the multi-row selection that printing uses.
            if (radGridPrzesylki.CurrentRow == null)
                return;

            byte[] etykieta = DB_DPD.PobierzEtykiete(sConStr, Convert.ToInt64(radGridPrzesylki.CurrentRow.Cells["parcelId"].Value));
            if (etykieta != null)
                Pomocne.Pomocne.PokazPDF(etykieta);
            else
                RadMessageBox.Show(this, "Brak zapisanej etykiety dla paczki.", "Etykieta", MessageBoxButtons.OK, RadMessageIcon.Info);
        }

        private void radDrukuj_Click(object sender, EventArgs e)
        {
            // Drukowane są tylko paczki z zapisaną etykietą i tylko one są oznaczane jako wydrukowane.
            List<Int64> wydrukowane = new List<long>();
            foreach (Int64 parcelId in WybranePaczki())
            {
                byte[] etykieta = DB_DPD.PobierzEtykiete(sConStr, parcelId);
                if (etykieta == null)
                    continue;
                // A setting of 2 sends each label to WydrukujPDF twice; a setting of 0 sends none
                // but still records the parcel below.
                for (int i = 1; i <= Properties.Settings.Default.IleKopiiWydrukuEtykiety; i++)
                    Pomocne.Pomocne.WydrukujPDF(etykieta);
                wydrukowane.Add(parcelId);
            }

            if (wydrukowane.Count > 0)
            {
                // One call records all printed parcels, and the reload shows their new print
                // state.
                DB_DPD.ZapiszWydruk(sConStr, wydrukowane);
                Odswiez();
            }
        }

        private void radMenuItemPobierzPaczka_Click(object sender, EventArgs e)
        {
            PobierzEtykiety(false);
        }

        private void radMenuItemPobierzList_Click(object sender, EventArgs e)
        {
            PobierzEtykiety(true);
        }

        /// <summary>
        /// Pobiera z DPD i drukuje etykiety zaznaczonych paczek: wg numeru przesyłki i paczki albo wg listu przewozowego.
        /// </summary>
        private void PobierzEtykiety(bool bWgListu)
        {
            _IdentyfikacjaDPD ident = Identyfikacja();
            if (ident == null)
                return;

            List<Int64> wydrukowane = new List<long>();
            try
            {
                foreach (var r in radGridPrzesylki.SelectedRows)
                {
                    string sTyp = Convert.ToString(r.Cells["Typ"].Value);
                    Int64 parcelId = Convert.ToInt64(r.Cells["parcelId"].Value);
                    // By waybill, the label is requested with the waybill number alone; otherwise
                    // it is requested with the shipment id and the parcel id. Both paths pass the
                    // row's Typ.
                    if (bWgListu)
                        DPD_InOut.PobierziWydrukujEtykiete(ident, Convert.ToString(r.Cells["waybill"].Value), sTyp);
                    else
                        DPD_InOut.PobierzWydrukujEtykiete(ident, Convert.ToInt64(r.Cells["packageId"].Value), parcelId, sTyp);
                    // A parcel is recorded only after its download call returns. If the third of
                    // five rows throws, the first two are still saved as printed and the last two
                    // are never tried.
                    wydrukowane.Add(parcelId);
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(this, ex.Message, "Pobierz etykietę", MessageBoxButtons.OK, RadMessageIcon.Error);
            }

            if (wydrukowane.Count > 0)
            {
                DB_DPD.ZapiszWydruk(sConStr, wydrukowane);
                Odswiez();
            }
        }

        private void radProtokol_Click(object sender, EventArgs e)
        {
            // An empty selection ends here after Wybrane has already shown its message, so the
            // second Wybrane call below always sees rows.
            List<Int64> lista = WybranePaczki();
            if (lista.Count == 0)
                return;

            // Protokół dotyczy jednego rodzaju sesji: krajowej albo zagranicznej.
            List<string> typy = Wybrane("Typ");
            // Exists looks for any type that differs from the first selected one; for types A, A,
            // B it returns true and the protocol is refused.
            if (typy.Exists(t => t != typy[0]))
            {
                RadMessageBox.Show(this, "Wybierz paczki jednego typu (krajowe albo zagraniczne).", "Protokół", MessageBoxButtons.OK, RadMessageIcon.Info);
                return;
            }

            _IdentyfikacjaDPD ident = Identyfikacja();
            if (ident == null)
                return;

            Int64 id_potwierdzenia = 0;
            // id_potwierdzenia is filled through ref by DPD_InOut and saved with the parcels only
            // when a document comes back.
            byte[] protokol = DPD_InOut.PobierzPotwierdzenie(ident, lista, ref id_potwierdzenia, typy[0]);
            if (protokol != null)
            {
                Pomocne.Pomocne.PokazPDF(protokol);
                DB_DPD.ZapiszPotwierdzenie(sConStr, lista, id_potwierdzenia);
                Odswiez();
            }
        }
    }
}
