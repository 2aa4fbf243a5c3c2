/*
 * Shows customers returned by a stored procedure in a read-only grid and lets the user send a DPD
 * shipment, either blank or filled in from the selected customer. ZasilGrida is the entry point.
 * It decrypts the connection string from settings, calls UstawKontrolki to restore the grid layout
 * and fill the identification picker, then binds the procedure's rows. Both shipment actions need
 * an identification picked in ctrIdentyfikacjaDPD1 and must pass the demo limit. They then reopen
 * the shipment dialog until the send succeeds, the user cancels, or the user declines a retry. The
 * grid layout is kept as a string in application settings, with a separate default string.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;

namespace i_KurierDPD_GT
{
    public partial class ctrlKlienci : UserControl
    {
        /// <summary>
        /// The user id is copied into ctrIdentyfikacjaDPD1 each time ZasilGrida or UstawKontrolki
        /// runs. Setting it later has no effect until the next refresh.
        /// </summary>
        public int id_usera { get; set; }
        public ctrlKlienci()
        {
            InitializeComponent();
        }

        private void radBtnFiltrZ_Click(object sender, EventArgs e)
        {
            FiltrDoWysylki fDo = new FiltrDoWysylki();
            fDo.ShowDialog();
        }



        /// <summary>
        /// The refresh button reloads the layout, the identification list and the grid data by
        /// running ZasilGrida again.
        /// </summary>
        private void radOdswiez_Click(object sender, EventArgs e)
        {
            ZasilGrida();
        }

        public void ZasilGrida()
        {
            // The picker gets the current user before anything else, so a refresh after id_usera
            // changes shows that user's identifications.
            ctrIdentyfikacjaDPD1.IdUsera = id_usera;
            string sConStr = DlaInsERT.Pomocne.Deszyfruj(i_KurierDPD_GT.Properties.Settings.Default.StringPolaczenia);
            try
            {
                using (SqlConnection sqlCon = new SqlConnection(sConStr))
                {

                    // UstawKontrolki runs inside the try before the connection opens. Its
                    // failures, like those of the query, end in the message box below rather than
                    // escaping the handler.
                    UstawKontrolki(sConStr);
                    sqlCon.Open();

                    using (SqlCommand sqlComm = new SqlCommand())
                    {
                        sqlComm.CommandType = CommandType.StoredProcedure;
                        sqlComm.Connection = sqlCon;
                        sqlComm.CommandText = "[__i-Kurier_Klienci]";
                        // Rows from GetData reach the grid through a new BindingSource each time,
                        // replacing the previous data source completely.
                        BindingSource bind = new BindingSource();

                        bind.DataSource = Pomocne.Pomocne.GetData(sqlComm);
                        gvDane.DataSource = bind;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure shows its message and stack trace under the caption "ZasilGrida()".
                // The grid keeps whatever it showed before.
                MessageBox.Show(string.Format("Błąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace), "ZasilGrida()");
            }
        }
        private void radDDBUstawienia_Click(object sender, EventArgs e)
        {

        }

        private void radMenuItemUstawieniaZapisz_Click(object sender, EventArgs e)
        {
            // The current column layout is serialized into GV_Klienci_Ustawienia. Save() then
            // writes it to disk, so the next UstawKontrolki restores it.
            i_KurierDPD_GT.Properties.Settings.Default.GV_Klienci_Ustawienia = PomocneRad.PomocneGridView.DajUstawieniaGrida(ref gvDane);
            PomocneRad.PomocneGridView.DajUstawieniaGrida(ref gvDane);
            i_KurierDPD_GT.Properties.Settings.Default.Save();
        }

        private void radMenuItemUstawieniaWczytaj_Click(object sender, EventArgs e)
        {
            PomocneRad.PomocneGridView.WczytajUstawieniaGrida(ref gvDane, i_KurierDPD_GT.Properties.Settings.Default.GV_Klienci_Ustawienia);
        }

        private void radMenuItemUstawieniaDomyslne_Click(object sender, EventArgs e)
        {
            // This loads the default layout string without changing the saved one, so "Wczytaj"
            // can still bring back the user's layout.
            PomocneRad.PomocneGridView.WczytajUstawieniaGrida(ref gvDane, i_KurierDPD_GT.Properties.Settings.Default.GV_Klienci_Default);
        }

        private void radCBFiltr_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // Filtering and the search row are switched directly by their check boxes. Neither
            // state is saved with the grid layout in this class.
            gvDane.EnableFiltering = radCBFiltr.Checked;
        }

        private void radCBWyszukiwanie_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            gvDane.AllowSearchRow = radCBWyszukiwanie.Checked;
        }

        /// <summary>
        /// The method returns true when the operation must be blocked. Outside demo mode it is
        /// always false.
        /// </summary>
        private bool OgraniczenieDemo()
        {
            bool czy = i_KurierDPD_GT.Properties.Settings.Default.CzyDemo;
            if (czy)
            {
                string sIle = "?";
                // HAVING makes the query return a row only while the table holds fewer than 5
                // rows. With 3 shipments it returns "3", so sIle is non-empty and nothing is
                // blocked. With 5 or more it returns no row, so sIle stays "".
                string sSql = "SELECT count(*) AS Ile FROM [dbo].[__DPD_Przesylki] HAVING COUNT(*)<5";
                try
                {
                    using (SqlConnection sqlCon = new SqlConnection(DlaInsERT.Pomocne.Deszyfruj(i_KurierDPD_GT.Properties.Settings.Default.StringPolaczenia)))
                    {
                        sqlCon.Open();
                        using (SqlCommand sqlCmd = new SqlCommand(sSql, sqlCon))
                        {
                            using (SqlDataReader sqlR = sqlCmd.ExecuteReader())
                            {
                                // sIle is cleared only once the query has run. If a SqlException
                                // is thrown before this point, sIle keeps "?". Its length is then
                                // 1, so the result is false and the operation is not blocked.
                                sIle = "";
                                if (sqlR.Read())
                                {
                                    sIle = sqlR["Ile"].ToString();
                                }
                            }
                        }
                    }
                }
                catch (SqlException)
                {
                }
                // The operation is blocked only when the query ran and returned no row, that is,
                // when the demo count has been reached.
                czy = sIle.Length == 0;
            }
            return czy;
        }
        private void radMenuItemDodajPrzesylke_Click(object sender, EventArgs e)
        {
            if (ctrIdentyfikacjaDPD1.DajIdentyfikacje != null)
            {
                if (OgraniczenieDemo())
                {
                    RadMessageBox.Show(this, "Operacja nie może być wykonana z powodu ograniczenia wersji demo.", "Ograniczenie demo", MessageBoxButtons.OK, RadMessageIcon.Info);
                    return;
                }

                string sCon = DlaInsERT.Pomocne.Deszyfruj(i_KurierDPD_GT.Properties.Settings.Default.StringPolaczenia);
                // No recipient is filled in here. Only the sender data from DajDanePodmiotu and
                // the chosen identification are preset, and the user enters the rest in the
                // dialog.
                i_KurierDPD._DaneWysylkiDPD _Wysylka = new i_KurierDPD._DaneWysylkiDPD();
                _Wysylka.Identyfikacja = ctrIdentyfikacjaDPD1.DajIdentyfikacje;
                _Wysylka.Nadawca = i_KurierDPD.DB_DPD.DajDanePodmiotu(sCon, false);

                i_KurierDPD.WysylkaDPD _WerchKa = new i_KurierDPD.WysylkaDPD(sCon);
                _WerchKa.id_usera = ctrIdentyfikacjaDPD1.IdUsera;
                _WerchKa._Wysylka = _Wysylka;
                bool check = true;
                // The same dialog instance is shown again on retry, so data the user entered is
                // kept. The loop ends when the dialog is not OK, the send succeeds, or the user
                // answers No.
                while (check)
                {
                    check = false;
                    if (_WerchKa.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        if (_WerchKa._Wysylka.Wyslij(sCon))
                        {
                        }
                        else
                        {
                            check = RadMessageBox.Show(this, "Czy chcesz poprawić dane wysyłki i wysłać jeszcze raz?", "Pytanie", MessageBoxButtons.YesNo, RadMessageIcon.Question) == System.Windows.Forms.DialogResult.Yes;
                        }
                    }
                }
                // The dialog is disposed only after the loop, because every retry reuses it.
                _WerchKa.Dispose();
            }
            else
            {
                RadMessageBox.Show(this, "Nie wybrano identyfikacji", "Błąd", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        private void radMenuItemWyslij_Click(object sender, EventArgs e)
        {
            // Only the first selected row is used. With no selection, FirstOrDefault gives null
            // and the handler returns before any check or dialog.
            var klient = this.gvDane.SelectedRows.Select(z => new { nazwa = z.Cells["NazwaPelna"].Value.ToString(), nip = z.Cells["NIP"].Value.ToString(), miejscowosc = z.Cells["Miejscowosc"].Value.ToString(), kod_pocztowy = z.Cells["Kod"].Value.ToString(), lokal = z.Cells["NrLokalu"].Value.ToString(), dom = z.Cells["NrDomu"].Value.ToString(), ulica = z.Cells["Ulica"].Value.ToString(), tel = z.Cells["Telefon"].Value.ToString(), panstwo = z.Cells["Panstwo"].Value.ToString(), email = z.Cells["kh_EMail"].Value.ToString(), kh_id = z.Cells["kh_id"].Value.ToString() })
                .FirstOrDefault();
            if (klient == null)
            {
                return;
            }
            if (ctrIdentyfikacjaDPD1.DajIdentyfikacje != null)
            {
                if (OgraniczenieDemo())
                {
                    RadMessageBox.Show(this, "Operacja nie może być wykonana z powodu ograniczenia wersji demo.", "Ograniczenie demo", MessageBoxButtons.OK, RadMessageIcon.Info);
                    return;
                }

                string sCon = DlaInsERT.Pomocne.Deszyfruj(i_KurierDPD_GT.Properties.Settings.Default.StringPolaczenia);
                i_KurierDPD.WysylkaDPD _WerchKa = new i_KurierDPD.WysylkaDPD(sCon);
                // The address joins street, house and unit with spaces. For example, "Polna", "5"
                // and "" give "Polna 5 ". The country is mapped as on the documents page, "PL" when unknown.
                i_KurierDPD._DaneWysylkiDPD _Wysylka = new i_KurierDPD._DaneWysylkiDPD()
                {
                    Odbiorca = new i_KurierDPD._DaneAdresowe()
                    {
                        Phone = klient.tel,
                        Company = klient.nazwa,
                        Address = string.Format("{0} {1} {2}", klient.ulica, klient.dom, klient.lokal),
                        City = klient.miejscowosc,
                        PostalCode = klient.kod_pocztowy,
                        CountryCode = i_KurierDPD.DB_DPD.DajKodKrajuDla(sCon, klient.panstwo, false).isNullOrEnpty("PL"),
                        Email = klient.email
                    },
                    Nadawca = i_KurierDPD.DB_DPD.DajDanePodmiotu(sCon, false)
                };
                // The prefilled shipment is attached before the identification and user are set.
                // The dialog therefore opens with the recipient, sender and identification all in
                // place.
                _WerchKa._Wysylka = _Wysylka;
                _WerchKa._Wysylka.Identyfikacja = ctrIdentyfikacjaDPD1.DajIdentyfikacje;
                _WerchKa.id_usera = ctrIdentyfikacjaDPD1.IdUsera;
                bool check = true;
                while (check)
                {
                    check = false;
                    if (_WerchKa.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        if (_WerchKa._Wysylka.Wyslij(sCon))
                        {
                            using (SqlConnection sqlCon = new SqlConnection(sCon))
                            {
                                sqlCon.Open();
                                // After a successful send, the new packageId is linked to the
                                // customer's kh_id. An empty id becomes 0 through
                                // isNullOrEnpty("0"), while a non-numeric id would make int.Parse
                                // throw.
                                i_KurierDPD.DB_DPD.ZapiszPowiazanie(sCon, _WerchKa._Wysylka.packageId, int.Parse(klient.kh_id.isNullOrEnpty("0")), -1, true);
                            }

                        }
                        else
                        {
                            // A failed send asks whether to retry. "Yes" reopens the dialog with
                            // the recipient data still in place, and no link is saved for the
                            // failed attempt.
                            check = RadMessageBox.Show(this, "Czy chcesz poprawić dane wysyłki i wysłać jeszcze raz?", "Pytanie", MessageBoxButtons.YesNo, RadMessageIcon.Question) == System.Windows.Forms.DialogResult.Yes;
                        }
                    }
                }
                _WerchKa.Dispose();
            }
            else
            {
                RadMessageBox.Show(this, "Nie wybrano identyfikacji", "Błąd", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }
        /// <summary>
        /// Ustawia kontrolki na formuance
        /// </summary>
        /// <param name="sConStr">connection string</param>
        public void UstawKontrolki(string sConStr)
        {
            string sGridStrSettings = i_KurierDPD_GT.Properties.Settings.Default.GV_Klienci_Ustawienia;
            string sGridStrSettingsDefault = i_KurierDPD_GT.Properties.Settings.Default.GV_Klienci_Default;

            // An empty saved layout falls back to GV_Klienci_Default. For example, on first run,
            // before anything has been saved with "Zapisz", the default layout is used.
            PomocneRad.PomocneGridView.WczytajUstawieniaGrida(ref gvDane, string.IsNullOrEmpty(sGridStrSettings) ? sGridStrSettingsDefault : sGridStrSettings);
            // Zasilenie combosa identyfikacjami
            ctrIdentyfikacjaDPD1.UstawConnectionString = sConStr;
            // The connection string and user are assigned before ZasilListe, so the list is filled
            // from this connection for this user.
            ctrIdentyfikacjaDPD1.IdUsera = id_usera;
            ctrIdentyfikacjaDPD1.ZasilListe();
        }

    }
}
