/*
 * A WinForms user control lists documents awaiting dispatch and sends a DPD shipment for a
 * selected one. ZasilGrida reads the stored filter settings and the two date pickers, applies the
 * grid layout and the identification list through UstawKontrolki, and binds the rows returned by
 * the [__i-Kurier_DoWysylki] procedure. The send menu item builds shipment data from the selected
 * row with DajDaneWysylki, which reads cells through Pole and amounts through Kwota. It then shows
 * the shipment dialog and, after a successful send, records the link to the document, runs the
 * document actions and reloads the grid. Grid layout, date range and the remember-dates flag
 * persist in Settings.Default.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

using i_KurierDPD_GT.Properties;

namespace i_KurierDPD_GT
{
    /// <summary>
    /// Dokumenty do wysyłki: dokumenty podmiotu wg filtra (Filtr_*) i zakresu dat, wysyłka DPD dla
    /// zaznaczonego dokumentu wg parametrów przesyłki.
    /// </summary>
    public partial class ctrlDoWyslania : UserControl
    {
        /// <summary>
        /// Must be set before ZasilGrida, which passes it to the identification control.
        /// </summary>
        public int id_usera { get; set; }
        public ctrlDoWyslania()
        {
            InitializeComponent();

            // Daty z ustawień tylko gdy mają być pamiętane; inaczej ostatni tydzień.
            bool bPamietaj = Settings.Default.GV_DoWysylki_PamietanieDaty;
            // With remembering off, the range is the seven days ending today, so both pickers
            // start on a date and today is included.
            radDataOd.Value = bPamietaj ? Settings.Default.GV_DoWysylki_DataOd : DateTime.Today.AddDays(-7);
            radDataDo.Value = bPamietaj ? Settings.Default.GV_DoWysylki_DataDo : DateTime.Today;
            radCBPamietajDaty.Checked = bPamietaj;
        }

        private void radBtnFiltrZ_Click(object sender, EventArgs e)
        {
            FiltrDoWysylki fDo = new FiltrDoWysylki();
            if (fDo.ShowDialog() == DialogResult.OK)
            {
                ZasilGrida();
            }
        }

        private void radOdswiez_Click(object sender, EventArgs e)
        {
            ZasilGrida();
        }

        /// <summary>
        /// Restores the grid layout and refills the identification list, then reloads the documents
        /// chosen by the filter settings and the date range.
        /// </summary>
        public void ZasilGrida()
        {
            // Set here as well as in UstawKontrolki, so the identification control has the current
            // user before its list is refilled.
            ctrIdentyfikacjaDPD1.IdUsera = id_usera;
            string sConStr = DlaInsERT.Pomocne.Deszyfruj(Settings.Default.StringPolaczenia);

            try
            {
                using (SqlConnection sqlCon = new SqlConnection(sConStr))
                {
                    // Runs inside the try, so a failure while restoring the layout or filling the
                    // identification list is reported by the same message box as a database error.
                    UstawKontrolki(sConStr);
                    sqlCon.Open();

                    using (SqlCommand sqlComm = new SqlCommand())
                    {
                        sqlComm.CommandType = CommandType.StoredProcedure;
                        sqlComm.Connection = sqlCon;
                        sqlComm.CommandText = "[__i-Kurier_DoWysylki]";
                        // Every filter value comes from Settings.Default, which the filter dialog
                        // is expected to have updated before ZasilGrida runs again.
                        sqlComm.Parameters.AddWithValue("@Typ", Settings.Default.Filtr_Typ);
                        sqlComm.Parameters.AddWithValue("@KategoriaId", Settings.Default.Filtr_KategoriaID);
                        sqlComm.Parameters.AddWithValue("@Flaga", Settings.Default.Filtr_Flaga);
                        sqlComm.Parameters.AddWithValue("@MagazynId", Settings.Default.Filtr_MagazynID);
                        // A null text filter is sent as an empty string, because ADO.NET does not
                        // send a parameter whose value is null.
                        sqlComm.Parameters.AddWithValue("@TwSymbol", Settings.Default.Filtr_TwSymbol ?? "");
                        sqlComm.Parameters.AddWithValue("@TwNazwa", Settings.Default.Filtr_TwNazwa ?? "");
                        // Only the date part is sent, so any time of day on the pickers has no
                        // effect on the range.
                        sqlComm.Parameters.AddWithValue("@DataOd", radDataOd.Value.Date);
                        sqlComm.Parameters.AddWithValue("@DataDo", radDataDo.Value.Date);
                        BindingSource bind = new BindingSource();

                        // The grid goes through a new BindingSource on each reload, replacing the
                        // previous rows.
                        bind.DataSource = Pomocne.Pomocne.GetData(sqlComm);
                        gvDane.DataSource = bind;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Błąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace), "ZasilGrida()");
            }

            // Zakres dat zapisywany, gdy ma być pamiętany.
            if (radCBPamietajDaty.Checked)
            {
                // Runs even when loading failed, so the chosen range is still remembered.
                Settings.Default.GV_DoWysylki_DataOd = radDataOd.Value.Date;
                Settings.Default.GV_DoWysylki_DataDo = radDataDo.Value.Date;
                Settings.Default.Save();
            }
        }

        private void radMenuItemUstawieniaZapisz_Click(object sender, EventArgs e)
        {
            // Stores the current layout as the user's own layout, which UstawKontrolki applies on
            // every later reload.
            Settings.Default.GV_DoWysylki_Ustawienia = PomocneRad.PomocneGridView.DajUstawieniaGrida(ref gvDane);
            Settings.Default.Save();
        }

        private void radMenuItemUstawieniaWczytaj_Click(object sender, EventArgs e)
        {
            PomocneRad.PomocneGridView.WczytajUstawieniaGrida(ref gvDane, Settings.Default.GV_DoWysylki_Ustawienia);
        }

        private void radMenuItemUstawieniaDomyslne_Click(object sender, EventArgs e)
        {
            // Loads the default layout only into the grid; the saved user layout stays unchanged
            // until it is saved again.
            PomocneRad.PomocneGridView.WczytajUstawieniaGrida(ref gvDane, Settings.Default.GV_DoWysylki_Default);
        }

        private void radCBFiltr_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            gvDane.EnableFiltering = radCBFiltr.Checked;
        }

        private void radCBPamietajDaty_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // The current dates are saved whenever the box changes state, whether it is turned on
            // or off.
            Settings.Default.GV_DoWysylki_PamietanieDaty = radCBPamietajDaty.Checked;
            Settings.Default.GV_DoWysylki_DataOd = radDataOd.Value.Date;
            Settings.Default.GV_DoWysylki_DataDo = radDataDo.Value.Date;
            Settings.Default.Save();
        }

        private void radCBWyszukiwanie_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            gvDane.AllowSearchRow = radCBWyszukiwanie.Checked;
        }

        /// <summary>
        /// Wysyła przesyłkę dla pierwszego zaznaczonego dokumentu; po udanej wysyłce zapisuje
        /// powiązanie z dokumentem i wykonuje akcje na dokumencie z numerem listu.
        /// </summary>
        private void radMenuItemWyslij_Click(object sender, EventArgs e)
        {
            // Only the first selected row is sent, even when several rows are selected.
            GridViewRowInfo wiersz = this.gvDane.SelectedRows.FirstOrDefault();
            if (wiersz == null)
            {
                return;
            }
            if (ctrIdentyfikacjaDPD1.DajIdentyfikacje != null)
            {
                string sCon = DlaInsERT.Pomocne.Deszyfruj(Settings.Default.StringPolaczenia);
                // When the demo restriction applies, the dialog is never opened and nothing is
                // sent.
                if (PomocneDPD.PomocneDPD.OgraniczenieDemo(sCon, Settings.Default.CzyDemo))
                {
                    RadMessageBox.Show(this, "Operacja nie może być wykonana z powodu ograniczenia wersji demo.", "Ograniczenie demo", MessageBoxButtons.OK, RadMessageIcon.Info);
                    return;
                }

                ParametryPrzesylki p = ParametryPrzesylki.FromXml(Settings.Default.ParametryPaczki);
                int dok_id = Convert.ToInt32(wiersz.Cells["dok_Id"].Value);
                int dok_typ = Convert.ToInt32(wiersz.Cells["dok_Typ"].Value);
                // An empty recipient id is given the alternative "0" before int.Parse, so a
                // document without a recipient does not make the parse fail.
                int kh_id = int.Parse(Convert.ToString(wiersz.Cells["dok_OdbiorcaId"].Value).isNullOrEnpty("0"));

                i_KurierDPD.WysylkaDPD _WerchKa = new i_KurierDPD.WysylkaDPD(sCon);
                _WerchKa._Wysylka = DajDaneWysylki(wiersz, p, sCon);
                _WerchKa._Wysylka.Identyfikacja = ctrIdentyfikacjaDPD1.DajIdentyfikacje;
                _WerchKa.id_usera = ctrIdentyfikacjaDPD1.IdUsera;
                bool check = true;
                // The loop repeats only when sending fails and the user answers Yes; the same
                // dialog then reopens with the data already entered. Cancelling the dialog or a
                // successful send ends it.
                while (check)
                {
                    check = false;
                    if (_WerchKa.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        if (_WerchKa._Wysylka.Wyslij(sCon))
                        {
                            // The package id and waybill are read after Wyslij, so both are only
                            // used once sending has succeeded.
                            i_KurierDPD.DB_DPD.ZapiszPowiazanie(sCon, _WerchKa._Wysylka.packageId, kh_id, dok_id, true);
                            PomocneDPD.AkcjeWysylka.WykonajAkcje(sCon, dok_id, dok_typ, _WerchKa._Wysylka.waybill, id_usera, p);
                            ZasilGrida();
                        }
                        else
                        {
                            check = RadMessageBox.Show(this, "Czy chcesz poprawić dane wysyłki i wysłać jeszcze raz?", "Pytanie", MessageBoxButtons.YesNo, RadMessageIcon.Question) == System.Windows.Forms.DialogResult.Yes;
                        }
                    }
                }
                // Disposed only after the loop, because every retry reuses the same dialog
                // instance.
                _WerchKa.Dispose();
            }
            else
            {
                RadMessageBox.Show(this, "Nie wybrano identyfikacji", "Błąd", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Buduje dane wysyłki z wiersza dokumentu wg parametrów przesyłki. Adres: odbiorca albo
        /// płatnik (bez litery - adres z dokumentu, K - korespondencyjny, D - dostawy) albo adres
        /// dostawy dokumentu; bez zapisanych parametrów adres odbiorcy z dokumentu.
        /// </summary>
        private i_KurierDPD._DaneWysylkiDPD DajDaneWysylki(GridViewRowInfo wiersz, ParametryPrzesylki p, string sCon)
        {
            int dok_id = Convert.ToInt32(wiersz.Cells["dok_Id"].Value);
            int dok_typ = Convert.ToInt32(wiersz.Cells["dok_Typ"].Value);

            // The flags are checked in this order and the first true one wins; for example, with
            // odbiorcaK and platnikD both set the prefix is "OdbiorcaK". With no flag set, the
            // recipient's own columns are used.
            string prefiks = p.odbiorcaK ? "OdbiorcaK" : p.odbiorcaD ? "OdbiorcaD" : p.platnikP ? "Platnik" : p.platnikK ? "PlatnikK"
                     : p.platnikD ? "PlatnikD" : p.adresDostawy ? "Dostawa" : "Odbiorca";

            // Adres dostawy nie ma symbolu - wtedy nazwa pełna.
            string nazwa = Pole(wiersz, prefiks + (p.nazwaNazwa ? "_Nazwa" : p.nazwaSymbol ? "_Symbol" : "_NazwaPelna")).isNullOrEnpty(Pole(wiersz, prefiks + "_NazwaPelna"));
            // The contact person comes from the employee column, from a value fetched through
            // PobierzPW, or is left empty.
            string osoba = p.osobaPrac ? Pole(wiersz, "Pracownik") : p.osobaPW ? PomocneDPD.PomocneDPD.PobierzPW(sCon, dok_id, dok_typ, p.osobaPole, id_usera) : "";

            // Długa nazwa: do 100 znaków (firma w DPD) w nazwie, reszta przed osobą kontaktową.
            if (p.nazwaDzielic && nazwa.Length > 100)
            {
                // Searches backward from index 100 for a space, so the cut falls between words.
                // For a 130-character name whose last space at or before index 100 is at 95, the
                // first 95 characters stay in the name and the remaining characters, trimmed, go
                // before the contact person.
                int i = nazwa.LastIndexOf(' ', 100);
                // With no space found (-1) or a space at the very start, the name is cut hard at
                // 100 characters.
                if (i <= 0) i = 100;
                osoba = (nazwa.Substring(i).Trim() + " " + osoba).Trim();
                nazwa = nazwa.Substring(0, i);
            }

            i_KurierDPD._DaneWysylkiDPD _Wysylka = new i_KurierDPD._DaneWysylkiDPD()
            {
                Odbiorca = new i_KurierDPD._DaneAdresowe()
                {
                    Company = nazwa,
                    Contact = osoba,
                    Address = Pole(wiersz, prefiks + "_Adres"),
                    City = Pole(wiersz, prefiks + "_Miejscowosc"),
                    PostalCode = Pole(wiersz, prefiks + "_Kod"),
                    CountryCode = i_KurierDPD.DB_DPD.DajKodKrajuDla(sCon, Pole(wiersz, prefiks + "_Panstwo"), false).isNullOrEnpty("PL"),
                    Phone = p.telefonPrac ? Pole(wiersz, "Pracownik_Telefon") : p.telefonPW ? PomocneDPD.PomocneDPD.PobierzPW(sCon, dok_id, dok_typ, p.telefonPole, id_usera) : Pole(wiersz, prefiks + "_Telefon"),
                    Email = p.emailPrac ? Pole(wiersz, "Pracownik_email") : p.emailPW ? PomocneDPD.PomocneDPD.PobierzPW(sCon, dok_id, dok_typ, p.emailPole, id_usera) : Pole(wiersz, "email")
                },
                Nadawca = i_KurierDPD.DB_DPD.DajDanePodmiotu(sCon, false),
                NrReferencyjny1 = p.ref1NrDokumentu ? Pole(wiersz, "dok_NrPelny") : p.ref1PW ? PomocneDPD.PomocneDPD.PobierzPW(sCon, dok_id, dok_typ, p.ref1Pole, id_usera) : null,
                NrReferencyjny2 = p.ref2NrDokumentu ? Pole(wiersz, "dok_NrPelny") : p.ref2PW ? PomocneDPD.PomocneDPD.PobierzPW(sCon, dok_id, dok_typ, p.ref2Pole, id_usera) : null,
                NrReferencyjny3 = p.ref3NrDokumentu ? Pole(wiersz, "dok_NrPelny") : p.ref3PW ? PomocneDPD.PomocneDPD.PobierzPW(sCon, dok_id, dok_typ, p.ref3Pole, id_usera) : null
            };

            // Pobranie: wg kwoty do zapłaty lub kredytu dokumentu, a dla pozostałych reguł wg procedury.
            _Wysylka.Uslugi.COD = p.pobranieKwotaDoZaplaty ? Kwota(Pole(wiersz, "dok_KwDoZaplaty")) > 0
                                : p.pobranieKwotaKredyt ? Kwota(Pole(wiersz, "dok_KwKredyt")) > 0
                                : PomocneDPD.PomocneDPD.CzyPobranie(dok_id, sCon, p);
            // The collection amount is filled only when cash on delivery is on; it then comes from
            // the credit amount, from a PobierzPW value, or by default from the amount to pay.
            if (_Wysylka.Uslugi.COD)
            {
                _Wysylka.Uslugi.KwotaPobrania = Kwota(p.kwotaPobraniaKwotaKredyt ? Pole(wiersz, "dok_KwKredyt")
                                              : p.kwotaPobraniaPW ? PomocneDPD.PomocneDPD.PobierzPW(sCon, dok_id, dok_typ, p.kwotaPobraniaPole, id_usera)
                                              : Pole(wiersz, "dok_KwDoZaplaty"));
            }

            // Paczka domyślna z ustawień DPD; wyliczona waga dzielona na paczki o wadze domyślnej.
            i_KurierDPD._Paczka wzor = new i_KurierDPD._Paczka();
            // When weight calculation is off, the weight is 0 and the single default package is
            // used unchanged.
            decimal waga = p.paczkaWyliczac ? PomocneDPD.PomocneDPD.WyliczWage(sCon, dok_id) : 0;
            if (waga > 0)
            {
                // With splitting on, full packages of the template weight are added while the rest
                // is heavier. For a weight of 25 and a template weight of 10, packages of 10, 10
                // and 5 are added. A template weight of 0 stops the loop, so the whole weight goes
                // into one package.
                while (p.paczkaDzielic && wzor.Waga > 0 && waga > wzor.Waga)
                {
                    _Wysylka.Paczki.Add(new i_KurierDPD._Paczka(wzor.Zawartosc, wzor.Waga, wzor.PodanoWymiary, wzor.WymiarX, wzor.WymiarY, wzor.WymiarZ));
                    waga -= wzor.Waga;
                }
                _Wysylka.Paczki.Add(new i_KurierDPD._Paczka(wzor.Zawartosc, waga, wzor.PodanoWymiary, wzor.WymiarX, wzor.WymiarY, wzor.WymiarZ));
            }
            else
            {
                _Wysylka.Paczki.Add(wzor);
            }

            return _Wysylka;
        }

        private string Pole(GridViewRowInfo wiersz, string sKolumna)
        {
            // A column absent from the grid yields an empty string, so address prefixes whose
            // columns the procedure does not return produce empty fields instead of an error.
            return gvDane.Columns.Contains(sKolumna) ? Convert.ToString(wiersz.Cells[sKolumna].Value) : "";
        }

        private static decimal Kwota(string sKwota)
        {
            decimal k;
            // A comma is turned into a dot and the text is parsed with the invariant culture, so
            // "12,50" gives 12.50. Text that still fails to parse, such as "1,234.50" after the
            // change, leaves k at 0, which also switches cash on delivery off.
            decimal.TryParse((sKwota ?? "").Replace(",", "."), NumberStyles.Number, CultureInfo.InvariantCulture, out k);
            return k;
        }

        /// <summary>
        /// Ustawia kontrolki na formatce
        /// </summary>
        /// <param name="sConStr">connection string</param>
        public void UstawKontrolki(string sConStr)
        {
            string sGridStrSettings = Settings.Default.GV_DoWysylki_Ustawienia;
            string sGridStrSettingsDefault = Settings.Default.GV_DoWysylki_Default;

            // The saved user layout is applied when present, otherwise the default layout, so each
            // reload resets any unsaved column changes.
            PomocneRad.PomocneGridView.WczytajUstawieniaGrida(ref gvDane, string.IsNullOrEmpty(sGridStrSettings) ? sGridStrSettingsDefault : sGridStrSettings);
            // Zasilenie combosa identyfikacjami
            ctrIdentyfikacjaDPD1.UstawConnectionString = sConStr;
            ctrIdentyfikacjaDPD1.IdUsera = id_usera;
            // The connection string and user id are set first because the list is filled with
            // them.
            ctrIdentyfikacjaDPD1.ZasilListe();
        }
    }
}
