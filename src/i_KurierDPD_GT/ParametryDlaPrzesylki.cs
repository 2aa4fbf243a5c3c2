/*
 * A settings form for shipment parameters. It fills its drop-down lists from the database,
 * restores the user's earlier choices from a string kept in
 * Properties.Settings.Default.ParametryPaczki, and enables or disables dependent inputs as options
 * change. When the user saves, it writes the control state back into that setting and persists it.
 * The constructor calls ZasilKontrolki, which must fill the lists before the saved ids are matched
 * against them. radZapisz_Click is the only place that writes the setting, so each
 * ParametryPrzesylki field it writes must also be read back in ZasilKontrolki, and the reverse.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using PomocneRad;
using Telerik.WinControls.UI;

namespace i_KurierDPD_GT
{
    public partial class ParametryDlaPrzesylki : RadForm
    {
        /// <summary>
        /// Creates the form for one connection string. The designer controls must exist before
        /// ZasilKontrolki writes to them, so InitializeComponent comes first.
        /// </summary>
        public ParametryDlaPrzesylki(string sConStr, bool isConnected = false)
        {
            InitializeComponent();
            // This has to be assigned before ZasilKontrolki runs, because that method opens a
            // SqlConnection with it and also passes it to the filter control.
            this.sConStr = sConStr;
            this.isConn = isConnected;
            ZasilKontrolki();
        }
        /// <summary>
        /// The connection string used both to load the lists and to feed ctrlFiltrDoWyslania1.
        /// </summary>
        private string sConStr = "";
        private bool isConn = false;

        /// <summary>
        /// Takes a snapshot of every option control into a ParametryPrzesylki and persists it.
        /// Radio buttons are read through IsChecked and check boxes through Checked. For each
        /// drop-down, the selected item's Value goes through Convert.ToInt32, and -1 is stored when
        /// nothing is selected. For example, choosing category 5 stores 5, while an empty selection
        /// stores -1. On the next load, -1 matches no list item, so that list comes back with no
        /// selection.
        /// </summary>
        private void radZapisz_Click(object sender, EventArgs e)
        {
            // The object is turned into a string with ToString and stored in the setting that
            // ParametryPrzesylki.FromXml parses in ZasilKontrolki. A new field added here must
            // also be assigned there, or its saved value is never shown again.
            Properties.Settings.Default.ParametryPaczki = new ParametryPrzesylki()
            {
                 nazwaNazwa = radNazwa.IsChecked
                 ,nazwaNazwaPelna = radNazwaPelna.IsChecked
                 ,nazwaSymbol = radSymbol.IsChecked
                 ,nazwaDzielic = radDzielNazwe.Checked
                 ,odbiorcaP = radAdresOdbiorcyP.IsChecked
                 ,odbiorcaK = radAdresOdbiorcyK.IsChecked
                 ,odbiorcaD = radAdresOdbiorcyD.IsChecked
                 ,platnikP = radAdresPlatnikaP.IsChecked
                 ,platnikK = radAdresPlatnikaK.IsChecked
                 ,platnikD = radAdresPlatnikaD.IsChecked
                 ,adresDostawy = radAdresDostawy.IsChecked
                 ,osobaPrac = radOsobaKontaktowaPrac.IsChecked
                 ,osobaPW = radOsobaKontaktowaPW.IsChecked
                 ,osobaPole = radOsobaKontaktowaPole.Text
                 ,telefonPodst = radTelefonPodstawowy.IsChecked
                 ,telefonPrac = radTelefonPracownik.IsChecked
                 ,telefonPW = radTelefonPW.IsChecked
                 ,telefonPole = radTelefonPole.Text
                 ,emailPodst = radEmailPodstawowy.IsChecked
                 ,emailPrac = radEmailPracownik.IsChecked
                 ,emailPW = radEmailPW.IsChecked
                 ,emailPole = radEmailPole.Text
                 ,pobranieKwotaKredyt = radPobranieKredyt.IsChecked
                 ,pobranieKwotaDoZaplaty = radPobranieDoZaplaty.IsChecked
                 ,pobranieKategoria = radPobranieKategoria.IsChecked
                 ,pobranieKategoriaId = radPobranieKategoriaId.SelectedItem != null ? Convert.ToInt32(radPobranieKategoriaId.SelectedItem.Value) : -1
                 ,pobranieFlaga = radPobranieFlaga.IsChecked
                 ,pobranieFlagaId = radPobranieFlagaId.SelectedItem != null ? Convert.ToInt32(radPobranieFlagaId.SelectedItem.Value) : -1
                 ,pobraniePW = radPobraniePW.IsChecked
                 ,pobraniePole = radPobraniePole.Text
                 ,pobraniePoleZawiera = radPobraniePoleZawiera.Text
                 ,pobranieUwagi = radPobranieUwagi.IsChecked
                 ,pobranieUwagiZawiera = radPobranieUwagaZawiera.Text
                 ,pobraniePozycja = radPobraniePozycjaZawiera.IsChecked
                 ,pobraniePozycjaSymbolZawiera = radPobranieTwSymbol.Text
                 ,pobraniePozycjaNazwaZawiera = radPobranieTwNazwa.Text
                 ,kwotaPobraniaKwotaDoZaplaty = radKPPobierzKwotaDoZaplaty.IsChecked
                 ,kwotaPobraniaKwotaKredyt = radKPPobierzKwotaKredytu.IsChecked
                 ,kwotaPobraniaPW = radKPPobierzPW.IsChecked
                 ,kwotaPobraniaPole = radKPPole.Text
                 ,ref1Bez = radReferencje1Brak.IsChecked
                 ,ref1NrDokumentu = radReferencje1NrDok.IsChecked
                 ,ref1PW = radReferencje1PW.IsChecked
                 ,ref1Pole = radReferencje1Pole.Text
                 ,ref2Bez = radReferencje2Brak.IsChecked
                 ,ref2NrDokumentu = radReferencje2NrDok.IsChecked
                 ,ref2PW = radReferencje2PW.IsChecked
                 ,ref2Pole = radReferencje2Pole.Text
                 ,ref3Bez = radReferencje3Brak.IsChecked
                 ,ref3NrDokumentu = radReferencje3NrDok.IsChecked
                 ,ref3PW = radReferencje3PW.IsChecked
                 ,ref3Pole = radReferencje3Pole.Text
                 ,paczkaWyliczac = radPaczkaWyliczaj.Checked
                 ,paczkaDzielic = radPaczkaDziel.Checked
                 ,akcjaBrak = radAkcjaBrak.IsChecked
                 ,akcjaKategoria = radAkcjaKategoria.IsChecked
                 ,akcjaKategoriaId = radAkcjaKategoriaId.SelectedItem != null ? Convert.ToInt32(radAkcjaKategoriaId.SelectedItem.Value) : -1
                 , akcjaFlaga = radAkcjaFlaga.IsChecked
                 ,akcjaFlagaId = radAkcjaFlagaId.SelectedItem != null ? Convert.ToInt32(radAkcjaFlagaId.SelectedItem.Value) : -1
                 ,akcjaFlagaDopiszNr = radAkcjaFlagaUstawOpis.Checked
                 ,akcjaPW = radAkcjaPW.IsChecked
                 ,akcjaPole = radAkcjaPole.Text
                 ,akcjaPoleDopiszNr = radAkcjaPoleUstawNr.Checked
                 ,akcjaPoleWartosc = radAkcjaPoleWartosc.Text
            }.ToString();
            // The filter control commits its own changes before Settings.Save, so anything it puts
            // into the settings is written by the same Save.
            this.ctrlFiltrDoWyslania1.ZapiszZmiany();
            // Writes the in-memory settings, including the string assigned above, to the user's
            // settings store. Without this call the change would last only for the current run.
            i_KurierDPD_GT.Properties.Settings.Default.Save();
            // The form closes only after saving. Closing it any other way skips radZapisz_Click,
            // so nothing is stored.
            this.Close();
        }

        /// <summary>
        /// Works in two phases. First it loads the list contents from the database and selects the
        /// value 0 in each list as a default. Then it overwrites the defaults with the saved
        /// parameters, if there are any. The second phase relies on the first, because saved ids
        /// can only be selected if their items are already in the lists.
        /// </summary>
        private void ZasilKontrolki()
        {
            // The connection lives only for the list queries and is disposed at the end of this
            // block, so restoring the saved values below needs no database.
            using (SqlConnection sqlConn = new SqlConnection(sConStr))
            {
                sqlConn.Open();
                // The filter control gets the connection string, not the open connection, and
                // fills its own lists.
                ctrlFiltrDoWyslania1.ZasilListy(sConStr);

                // obsługa zleceń

                PomocneRad.PomocneDropDownList.ZasilKontrolke(ref radPobranieKategoriaId, sqlConn, @"SELECT kat_id, kat_Nazwa FROM sl_Kategoria", "kat_id", "kat_Nazwa");
                // A value 0 entry labelled "(dowolna)" is added next to the queried categories.
                // The next line selects it, so a fresh setup with nothing saved starts on the 0
                // entry.
                PomocneDropDownList.DodajElement(ref radPobranieKategoriaId, 0, "(dowolna)");
                // Items are matched by converting each Value to int. FirstOrDefault returns the
                // first item whose value is 0, or null if none is found.
                radPobranieKategoriaId.SelectedItem = radPobranieKategoriaId.Items.FirstOrDefault(z => Convert.ToInt32(z.Value) == 0);

                // Fills the flags list for the same option group with the same 0 default. Only the
                // table and columns differ.
                PomocneRad.PomocneDropDownList.ZasilKontrolke(ref radPobranieFlagaId, sqlConn, @"SELECT Id, Opis FROM __Flagi", "Id", "Opis");
                PomocneDropDownList.DodajElement(ref radPobranieFlagaId, 0, "(dowolna)");
                radPobranieFlagaId.SelectedItem = radPobranieFlagaId.Items.FirstOrDefault(z => Convert.ToInt32(z.Value) == 0);

                // The action lists reuse the same category and flag queries, but their 0 entry is
                // labelled "(brak)" instead of "(dowolna)".
                PomocneRad.PomocneDropDownList.ZasilKontrolke(ref radAkcjaKategoriaId, sqlConn, @"SELECT kat_id, kat_Nazwa FROM sl_Kategoria", "kat_id", "kat_Nazwa");
                PomocneDropDownList.DodajElement(ref radAkcjaKategoriaId, 0, "(brak)");
                radAkcjaKategoriaId.SelectedItem = radAkcjaKategoriaId.Items.FirstOrDefault(z => Convert.ToInt32(z.Value) == 0);

                PomocneRad.PomocneDropDownList.ZasilKontrolke(ref radAkcjaFlagaId, sqlConn, @"SELECT Id, Opis FROM __Flagi", "Id", "Opis");
                PomocneDropDownList.DodajElement(ref radAkcjaFlagaId, 0, "(brak)");
                radAkcjaFlagaId.SelectedItem = radAkcjaFlagaId.Items.FirstOrDefault(z => Convert.ToInt32(z.Value) == 0);
            }
            {
                // The saved string is read once here. If it is null or empty, the restore is
                // skipped and every control keeps its designer state or the 0 defaults chosen
                // above.
                String xml = i_KurierDPD_GT.Properties.Settings.Default.ParametryPaczki;
                if (!String.IsNullOrEmpty(xml))
                {
                    // Only InvalidOperationException is caught, and it is silently ignored. If
                    // FromXml throws it, no control is changed. Any other exception type leaves
                    // this method and so escapes the constructor.
                    try
                    {
                        // The setting is read again rather than reusing the xml local, but it
                        // holds the same value that was just checked.
                        ParametryPrzesylki p = ParametryPrzesylki.FromXml(i_KurierDPD_GT.Properties.Settings.Default.ParametryPaczki);
                        radNazwa.IsChecked = p.nazwaNazwa;
                        radNazwaPelna.IsChecked = p.nazwaNazwaPelna;
                        radSymbol.IsChecked = p.nazwaSymbol;
                        // radDzielNazwe is a check box, so it uses Checked, unlike the radio
                        // buttons around it.
                        this.radDzielNazwe.Checked = p.nazwaDzielic;
                        radAdresOdbiorcyP.IsChecked = p.odbiorcaP;
                        radAdresOdbiorcyK.IsChecked = p.odbiorcaK;
                        radAdresOdbiorcyD.IsChecked = p.odbiorcaD;
                        radAdresPlatnikaP.IsChecked = p.platnikP;
                        radAdresPlatnikaK.IsChecked = p.platnikK;
                        radAdresPlatnikaD.IsChecked = p.platnikD;
                        radAdresDostawy.IsChecked = p.adresDostawy;
                        radOsobaKontaktowaPrac.IsChecked = p.osobaPrac;
                        radOsobaKontaktowaPW.IsChecked = p.osobaPW;
                        radOsobaKontaktowaPole.Text = p.osobaPole;
                        radTelefonPodstawowy.IsChecked = p.telefonPodst;
                        radTelefonPracownik.IsChecked = p.telefonPrac;
                        radTelefonPW.IsChecked = p.telefonPW;
                        radTelefonPole.Text = p.telefonPole;
                        radEmailPodstawowy.IsChecked = p.emailPodst;
                        radEmailPracownik.IsChecked = p.emailPrac;
                        radEmailPW.IsChecked = p.emailPW;
                        radEmailPole.Text = p.emailPole;
                        radPobranieDoZaplaty.IsChecked = p.pobranieKwotaDoZaplaty;
                        radPobranieKredyt.IsChecked = p.pobranieKwotaKredyt;
                        radPobranieKategoria.IsChecked = p.pobranieKategoria;
                        // The saved id is looked up in the list loaded just now. If it is -1, or
                        // that category no longer exists in sl_Kategoria, FirstOrDefault gives
                        // null. SelectedItem is then set to null, which replaces the "(dowolna)"
                        // default selected earlier.
                        radPobranieKategoriaId.SelectedItem = radPobranieKategoriaId.Items.FirstOrDefault(z => Convert.ToInt32(z.Value) == p.pobranieKategoriaId);
                        radPobranieFlaga.IsChecked = p.pobranieFlaga;
                        // This is the same lookup for the flag id, and a stale id has the same
                        // result.
                        radPobranieFlagaId.SelectedItem = radPobranieFlagaId.Items.FirstOrDefault(z => Convert.ToInt32(z.Value) == p.pobranieFlagaId);
                        radPobraniePW.IsChecked = p.pobraniePW;
                        radPobraniePole.Text = p.pobraniePole;
                        radPobraniePoleZawiera.Text = p.pobraniePoleZawiera;
                        radPobranieUwagi.IsChecked = p.pobranieUwagi;
                        radPobranieUwagaZawiera.Text = p.pobranieUwagiZawiera;
                        radPobraniePozycjaZawiera.IsChecked = p.pobraniePozycja;
                        radPobranieTwSymbol.Text = p.pobraniePozycjaSymbolZawiera;
                        radPobranieTwNazwa.Text = p.pobraniePozycjaNazwaZawiera;
                        radKPPobierzKwotaKredytu.IsChecked = p.kwotaPobraniaKwotaKredyt;
                        radKPPobierzKwotaDoZaplaty.IsChecked = p.kwotaPobraniaKwotaDoZaplaty;
                        radKPPobierzPW.IsChecked = p.kwotaPobraniaPW;
                        radKPPole.Text = p.kwotaPobraniaPole;
                        radReferencje1Brak.IsChecked = p.ref1Bez;
                        radReferencje1NrDok.IsChecked = p.ref1NrDokumentu;
                        radReferencje1PW.IsChecked = p.ref1PW;
                        radReferencje1Pole.Text = p.ref1Pole;
                        radReferencje2Brak.IsChecked = p.ref2Bez;
                        radReferencje2NrDok.IsChecked = p.ref2NrDokumentu;
                        radReferencje2PW.IsChecked = p.ref2PW;
                        radReferencje2Pole.Text = p.ref2Pole;
                        radReferencje3Brak.IsChecked = p.ref3Bez;
                        radReferencje3NrDok.IsChecked = p.ref3NrDokumentu;
                        radReferencje3PW.IsChecked = p.ref3PW;
                        radReferencje3Pole.Text = p.ref3Pole;
                        radAkcjaBrak.IsChecked = p.akcjaBrak;
                        radAkcjaKategoria.IsChecked = p.akcjaKategoria;
                        // The action lists behave the same way. A saved 0 selects "(brak)", and a
                        // missing id leaves the list unselected.
                        radAkcjaKategoriaId.SelectedItem = radAkcjaKategoriaId.Items.FirstOrDefault(z => Convert.ToInt32(z.Value) == p.akcjaKategoriaId);
                        radAkcjaFlaga.IsChecked = p.akcjaFlaga;
                        radAkcjaFlagaId.SelectedItem = radAkcjaFlagaId.Items.FirstOrDefault(z => Convert.ToInt32(z.Value) == p.akcjaFlagaId);
                        // The action options are check boxes and can be combined, so Checked is
                        // restored for each one on its own.
                        radAkcjaFlagaUstawOpis.Checked = p.akcjaFlagaDopiszNr;
                        radAkcjaPW.IsChecked = p.akcjaPW;
                        radAkcjaPole.Text = p.akcjaPole;
                        radAkcjaPoleWartosc.Text = p.akcjaPoleWartosc;
                        radAkcjaPoleUstawNr.Checked = p.akcjaPoleDopiszNr;
                        // The two package options are independent check boxes restored through
                        // Checked. They appear nowhere else in this form's logic and are only
                        // saved and loaded.
                        radPaczkaWyliczaj.Checked = p.paczkaWyliczac;
                        radPaczkaDziel.Checked = p.paczkaDzielic;
                    }
                    catch (InvalidOperationException)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// The free-text field is usable only while the PW option of its group is selected. The
        /// telephone, e-mail and other PW handlers below follow this pattern.
        /// </summary>
        private void radOsobaKontaktowaPW_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.radOsobaKontaktowaPole.Enabled = radOsobaKontaktowaPW.IsChecked;
        }

        private void radTelefonPW_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.radTelefonPole.Enabled = radTelefonPW.IsChecked;
        }

        private void radEmailPW_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.radEmailPole.Enabled = radEmailPW.IsChecked;
        }

        #region "zlecenia"
        /// <summary>
        /// Each handler in this region keeps the detail input of an option enabled only while that
        /// option is checked.
        /// </summary>
        private void radPobranieKategoria_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.radPobranieKategoriaId.Enabled = radPobranieKategoria.IsChecked;
        }

        private void radPobranieFlaga_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.radPobranieFlagaId.Enabled = radPobranieFlaga.IsChecked;
        }

        /// <summary>
        /// The PW option has two inputs, the field and the text it must contain, and both follow
        /// one state.
        /// </summary>
        private void radPobraniePW_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.radPobraniePole.Enabled = radPobraniePW.IsChecked;
            this.radPobraniePoleZawiera.Enabled = radPobraniePW.IsChecked;
        }

        private void radPobranieUwagi_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.radPobranieUwagaZawiera.Enabled = radPobranieUwagi.IsChecked;
        }

        /// <summary>
        /// Item matching uses both a symbol and a name filter, so both boxes are enabled together.
        /// </summary>
        private void radPobraniePozycjaZawiera_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.radPobranieTwSymbol.Enabled = radPobraniePozycjaZawiera.IsChecked;
            this.radPobranieTwNazwa.Enabled = radPobraniePozycjaZawiera.IsChecked;
        }

        private void radKPPobierzPW_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.radKPPole.Enabled = radKPPobierzPW.IsChecked;
        }

        private void radUwagiPW_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
        }

        /// <summary>
        /// The three reference groups each have their own handler, and each enables only its own
        /// field box.
        /// </summary>
        private void radReferencjePW1_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.radReferencje1Pole.Enabled = radReferencje1PW.IsChecked;
        }

        private void radReferencjePW2_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.radReferencje2Pole.Enabled = radReferencje2PW.IsChecked;
        }



        private void radReferencjePW3_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.radReferencje3Pole.Enabled = radReferencje3PW.IsChecked;
        }



        /// <summary>
        /// When the "no action" radio is turned on, all three action check boxes are cleared. The
        /// three handlers below handle the other direction. If setting radAkcjaBrak there raises
        /// this handler again, the boxes are already unchecked, so clearing them changes nothing
        /// and the calls don't loop.
        /// </summary>
        private void radAkcjaBrak_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (this.radAkcjaBrak.IsChecked)
            {
                radAkcjaKategoria.Checked = false;
                radAkcjaFlaga.Checked = false;
                radAkcjaPW.Checked = false;
            }
        }

        private void radAkcjaKategoria_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.radAkcjaKategoriaId.Enabled = radAkcjaKategoria.IsChecked;
            // radAkcjaBrak is derived, not toggled directly: it is on exactly when none of the
            // three actions is checked. For example, checking Kategoria turns it off, and later
            // unchecking Kategoria with Flaga and PW also unchecked turns it back on.
            radAkcjaBrak.IsChecked = !radAkcjaKategoria.IsChecked && !radAkcjaFlaga.Checked && !radAkcjaPW.Checked;
        }

        private void radAkcjaFlaga_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.radAkcjaFlagaId.Enabled = radAkcjaFlaga.IsChecked;
            // The option to set the description is meaningful only when a flag is applied, so it
            // is enabled along with the flag list.
            this.radAkcjaFlagaUstawOpis.Enabled = radAkcjaFlaga.IsChecked;
            radAkcjaBrak.IsChecked = !radAkcjaKategoria.IsChecked && !radAkcjaFlaga.Checked && !radAkcjaPW.Checked;
        }

        private void radAkcjaPW_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // The field name, the value and the option to set the number all depend on the PW
            // action, so they are enabled together.
            this.radAkcjaPole.Enabled = radAkcjaPW.IsChecked;
            this.radAkcjaPoleWartosc.Enabled = radAkcjaPW.IsChecked;
            this.radAkcjaPoleUstawNr.Enabled = radAkcjaPW.IsChecked;
            radAkcjaBrak.IsChecked = !radAkcjaKategoria.IsChecked && !radAkcjaFlaga.Checked && !radAkcjaPW.Checked;
        }
        #endregion

        /// <summary>
        /// Rejects any edit whose resulting text is not a valid int. For example, changing "12" to
        /// "12a" is cancelled. Clearing the box is also cancelled, because an empty string does not
        /// parse. A negative number cannot be typed one key at a time, since "-" alone fails to
        /// parse, but pasting "-5" in one step is accepted.
        /// </summary>
        private void radTextBox1_TextChanging(object sender, Telerik.WinControls.TextChangingEventArgs e)
        {
            int n;
            e.Cancel = !int.TryParse(e.NewValue, out n);
        }

        private void radDzielPaczki_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {

        }

        private void radPaczkaWyliczaj_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {

        }

        private void radKPPobierzKwotaDoZaplaty_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {

        }

        private void radReferencje1PW_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {

        }

        private void radReferencje2PW_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {

        }

        private void radPageViewPage3_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        private void radAkcjaFlagaId_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {

        }

        private void radAkcjaFlagaUstawOpis_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {

        }

        private void radAkcjaPoleUstawNr_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {

        }

        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer's container for non-visual components, which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RadPageView radPageView2;
        private RadPageViewPage radPageViewPage4;
        private RadPageViewPage radPageViewPage5;
        private RadGroupBox radGroupBox9;
        /// <summary>
        /// This is a check box rather than a radio button, so splitting the name can be combined
        /// with any of the three name sources.
        /// </summary>
        private RadCheckBox radDzielNazwe;
        private RadRadioButton radNazwaPelna;
        private RadRadioButton radSymbol;
        private RadRadioButton radNazwa;
        private RadGroupBox radGroupBox8;
        private RadRadioButton radEmailPracownik;
        private RadRadioButton radEmailPW;
        private RadTextBox radEmailPole;
        private RadRadioButton radEmailPodstawowy;
        private RadGroupBox radGroupBox7;
        private RadRadioButton radTelefonPracownik;
        private RadRadioButton radTelefonPodstawowy;
        private RadRadioButton radTelefonPW;
        private RadTextBox radTelefonPole;
        private RadGroupBox radGroupBox6;
        private RadRadioButton radOsobaKontaktowaPW;
        private RadTextBox radOsobaKontaktowaPole;
        private RadRadioButton radOsobaKontaktowaPrac;
        private RadGroupBox radGroupBox2;
        private RadLabel radLabel9;
        private RadLabel radLabel3;
        private RadRadioButton radAdresPlatnikaD;
        private RadRadioButton radAdresOdbiorcyD;
        private RadRadioButton radAdresPlatnikaK;
        private RadRadioButton radAdresOdbiorcyK;
        private RadRadioButton radAdresDostawy;
        private RadRadioButton radAdresPlatnikaP;
        private RadRadioButton radAdresOdbiorcyP;
        private RadPageViewPage radPageViewPage1;
        private RadGroupBox radGroupBox10;
        private RadTextBox radKPPole;
        private RadRadioButton radKPPobierzPW;
        private RadRadioButton radKPPobierzKwotaKredytu;
        private RadRadioButton radKPPobierzKwotaDoZaplaty;
        private RadGroupBox radGroupBox3;
        private RadTextBox radPobraniePole;
        private RadRadioButton radPobranieKredyt;
        private RadRadioButton radPobranieDoZaplaty;
        private RadRadioButton radPobraniePozycjaZawiera;
        private RadLabel radLabel2;
        private RadTextBox radPobraniePoleZawiera;
        private RadTextBox radPobranieUwagaZawiera;
        private RadRadioButton radPobranieUwagi;
        private RadRadioButton radPobraniePW;
        private RadGroupBox radGroupBox4;
        private RadTextBox radPobranieTwNazwa;
        private RadLabel radLabel6;
        private RadTextBox radPobranieTwSymbol;
        private RadLabel radLabel5;
        private RadDropDownList radPobranieFlagaId;
        private RadDropDownList radPobranieKategoriaId;
        private RadRadioButton radPobranieFlaga;
        private RadRadioButton radPobranieKategoria;
        private RadPageViewPage radPageViewPage2;
        private RadPageViewPage radPageViewPage3;
        /// <summary>
        /// The three action options are check boxes so they can be combined. radAkcjaBrak is a
        /// radio button whose state the handlers above derive from them.
        /// </summary>
        private RadCheckBox radAkcjaPW;
        private RadCheckBox radAkcjaFlaga;
        private RadCheckBox radAkcjaKategoria;
        private RadCheckBox radAkcjaPoleUstawNr;
        private RadCheckBox radAkcjaFlagaUstawOpis;
        private RadTextBox radAkcjaPole;
        private RadLabel radLabel1;
        private RadTextBox radAkcjaPoleWartosc;
        private RadDropDownList radAkcjaFlagaId;
        private RadDropDownList radAkcjaKategoriaId;
        private RadRadioButton radAkcjaBrak;
        private ctrlFiltrDoWyslania ctrlFiltrDoWyslania1;
        private RadButton radZapisz;
        private RadGroupBox radGroupBox13;
        private RadTextBox radReferencje3Pole;
        private RadRadioButton radReferencje3PW;
        private RadRadioButton radReferencje3NrDok;
        private RadRadioButton radReferencje3Brak;
        private RadGroupBox radGroupBox12;
        private RadTextBox radReferencje2Pole;
        private RadRadioButton radReferencje2PW;
        private RadRadioButton radReferencje2NrDok;
        private RadRadioButton radReferencje2Brak;
        private RadGroupBox radGroupBox11;
        private RadTextBox radReferencje1Pole;
        private RadRadioButton radReferencje1PW;
        private RadRadioButton radReferencje1NrDok;
        private RadRadioButton radReferencje1Brak;
        private RadGroupBox radGroupBox1;
        /// <summary>
        /// These package options are independent check boxes and are stored as two separate flags.
        /// </summary>
        private RadCheckBox radPaczkaDziel;
        private RadCheckBox radPaczkaWyliczaj;
    }
}
