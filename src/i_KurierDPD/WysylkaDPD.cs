/*
 * A dialog that edits one DPD shipment object in place. The caller sets id_usera and _Wysylka
 * before the form loads, because Load reads both. Load fills the identification picker, both
 * address panels, the service options, the payer, the references and the parcels from _Wysylka.
 * Send checks the two amounts and the parcel list first, and only after they pass copies every
 * field back into the same _Wysylka and closes with OK. Cancel closes without writing anything.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace i_KurierDPD
{
    /// <summary>
    /// Okno danych przesyłki: pokazuje to, co trzyma _Wysylka, i po OK zapisuje poprawki z powrotem
    /// do tego samego obiektu, więc ponowne otwarcie pokazuje to, co wpisano.
    /// </summary>
    public partial class WysylkaDPD : RadForm
    {
        /// <summary>
        /// Connection string for the identification list and the country table; nothing touches the
        /// database before Load.
        /// </summary>
        string sConStr = "";

        /// <summary>
        /// Id usera - lista identyfikacji DPD tylko dla niego.
        /// </summary>
        public int id_usera = -1;

        /// <summary>
        /// Dane wysyłki pokazywane i poprawiane w oknie.
        /// </summary>
        public _DaneWysylkiDPD _Wysylka = new _DaneWysylkiDPD();

        public WysylkaDPD(string sConStr)
        {
            InitializeComponent();
            this.sConStr = sConStr;
        }

        /// <summary>
        /// The identification control needs its connection string and user id before ZasilListe,
        /// and the saved selection is set only after the list is filled, so there is an item to
        /// select.
        /// </summary>
        private void WysylkaDPD_Load(object sender, EventArgs e)
        {
            ctrIdentyfikacjaDPD1.UstawConnectionString = sConStr;
            ctrIdentyfikacjaDPD1.IdUsera = id_usera;
            ctrIdentyfikacjaDPD1.ZasilListe();
            // A shipment without an identification leaves the picker on whatever ZasilListe
            // selected.
            if (_Wysylka.Identyfikacja != null)
                ctrIdentyfikacjaDPD1.UstawWybrany = _Wysylka.Identyfikacja.ID;

            // Każda lista dostaje własną kopię danych, żeby wybór w jednej nie przestawiał drugiej.
            DataTable kraje = new DB_DPD_Kraje().DajKraje(sConStr);
            WyswietlAdres(_Wysylka.Nadawca, radNadawcaFirma, radNadawcaOsoba, radNadawcaAdres, radNadawcaKod, radNadawcaMiasto, radNadawcaKraj, radNadawcaTelefon, radNadawcaEmail, kraje);
            WyswietlAdres(_Wysylka.Odbiorca, radOdbiorcaFirma, radOdbiorcaOsoba, radOdbiorcaAdres, radOdbiorcaKod, radOdbiorcaMiasto, radOdbiorcaKraj, radOdbiorcaTelefon, radOdbiorcaEmail, kraje);

            _Uslugi u = _Wysylka.Uslugi;
            // Any TypUslugi other than "Z", including null, shows as domestic, and Send writes it
            // back as "K", so a null type becomes "K" after OK.
            radKrajowa.IsChecked = u.TypUslugi != "Z";
            radZagraniczna.IsChecked = u.TypUslugi == "Z";
            // A null service code opens as "STD"; the currency below likewise falls back to "PL" +
            // "N".
            UstawListe(radKodUslugi, new List<ListDef>() { new ListDef("STD", "Standard"), new ListDef("TIME0930", "Doręczenie do 9:30"),
                new ListDef("TIME1200", "Doręczenie do 12:00"), new ListDef("SATURDAY", "Doręczenie w sobotę") }, u.KodUslugi ?? "STD");
            UstawListe(radWaluta, new List<ListDef>() { new ListDef("PLN", "PLN"), new ListDef("EUR", "EUR"), new ListDef("USD", "USD") }, u.Waluta ?? "PLN");
            radCOD.Checked = u.COD;
            // The amounts are written with the current culture, the same culture decimal.TryParse
            // uses in CzytajKwote, so they read back unchanged.
            radKwotaPobrania.Text = u.KwotaPobrania.ToString();
            radPrzesylkaWartosciowa.Checked = u.PrzesylkaWartosciowa;
            radWartoscDeklarowana.Text = u.WartoscDeklarowana.ToString();
            radROD.Checked = u.ROD;
            radCUD.Checked = u.CUD;
            radDoRakWlasnych.Checked = u.DoRakWlasnych;
            radAdresPrywatny.Checked = u.AdresPrywatny;
            radOdbiorWlasny.Checked = u.OdbiorWlasny;

            // The three payer flags are shown exactly as stored, with no rule here that only one
            // is set.
            radPlatnikNadawca.IsChecked = _Wysylka.Platnik.CzyNadawca;
            radPlatnikOdbiorca.IsChecked = _Wysylka.Platnik.CzyOdbiorca;
            radPlatnikInny.IsChecked = _Wysylka.Platnik.CzyInny;
            radPlatnikFID.Text = _Wysylka.Platnik.NrFIDPlatnika;
            radPlatnikKod.Text = _Wysylka.Platnik.KodPocztowyPlatnika;

            radReferencja1.Text = _Wysylka.NrReferencyjny1;
            radReferencja2.Text = _Wysylka.NrReferencyjny2;
            radReferencja3.Text = _Wysylka.NrReferencyjny3;

            // Nowa przesyłka startuje z jedną paczką z ustawień domyślnych.
            ctrPaczkiDPD1.WyswietlPaczki(_Wysylka.Paczki.Count > 0 ? _Wysylka.Paczki : new List<_Paczka>() { new _Paczka() });
        }

        /// <summary>
        /// Fills one address panel and builds its country list from the shared table, with the
        /// shipment's own code as the selected value.
        /// </summary>
        private void WyswietlAdres(_DaneAdresowe a, RadTextBox firma, RadTextBox osoba, RadTextBox adres, RadTextBox kod, RadTextBox miasto,
            RadDropDownList kraj, RadTextBox telefon, RadTextBox email, DataTable kraje)
        {
            firma.Text = a.Company;
            osoba.Text = a.Contact;
            adres.Text = a.Address;
            kod.Text = a.PostalCode;
            miasto.Text = a.City;
            telefon.Text = a.Phone;
            email.Text = a.Email;

            string sKod = Extend.isNullOrEnpty(a.CountryCode, "PL");
            List<ListDef> lista = new List<ListDef>();
            foreach (DataRow r in kraje.Rows)
            {
                // A row is listed when it is active or when it is the shipment's current country,
                // so an inactive country already on the shipment stays selected.
                if (Convert.ToBoolean(r["Aktywny"]) || r["Kod"].ToString() == sKod)
                    lista.Add(new ListDef(r["Kod"].ToString(), string.Format("{0} - {1}", r["Kod"], r["Nazwa"])));
            }
            // Kod spoza tabeli krajów zostaje na liście, żeby nie zginął przy zapisie.
            if (!lista.Exists(x => x.sId == sKod))
                lista.Add(new ListDef(sKod, sKod));
            UstawListe(kraj, lista, sKod);
        }

        /// <summary>
        /// DataSource and ValueMember must be set before SelectedValue, because the selection is
        /// matched against each item's sId.
        /// </summary>
        private void UstawListe(RadDropDownList lista, List<ListDef> pozycje, string sWybrany)
        {
            lista.DataSource = pozycje;
            lista.DisplayMember = "sNazwa";
            lista.ValueMember = "sId";
            lista.SelectedValue = sWybrany;
        }

        /// <summary>
        /// Reverse of WyswietlAdres; if no country is selected, Convert.ToString(null) stores an
        /// empty CountryCode.
        /// </summary>
        private void ZapiszAdres(_DaneAdresowe a, RadTextBox firma, RadTextBox osoba, RadTextBox adres, RadTextBox kod, RadTextBox miasto,
            RadDropDownList kraj, RadTextBox telefon, RadTextBox email)
        {
            a.Company = firma.Text;
            a.Contact = osoba.Text;
            a.Address = adres.Text;
            a.PostalCode = kod.Text;
            a.City = miasto.Text;
            a.CountryCode = Convert.ToString(kraj.SelectedValue);
            a.Phone = telefon.Text;
            a.Email = email.Text;
        }

        /// <summary>
        /// Empty text counts as 0. A required amount must be above 0, while an optional one accepts
        /// any number that parses. For example, COD on with an empty field gives 0, which fails: a
        /// message is shown, focus moves to the field and false is returned. With COD off, the same
        /// empty field passes as 0.
        /// </summary>
        private bool CzytajKwote(RadTextBox pole, bool bWymagana, string sOpis, out decimal kwota)
        {
            if (decimal.TryParse(Extend.isNullOrEnpty(pole.Text, "0"), out kwota) && (!bWymagana || kwota > 0))
                return true;
            RadMessageBox.Show(this, string.Format("Niepoprawna wartość: {0}.", sOpis), "Błąd", MessageBoxButtons.OK, RadMessageIcon.Error);
            pole.Focus();
            return false;
        }

        /// <summary>
        /// All checks run before any write, so a rejected Send leaves _Wysylka exactly as it was.
        /// </summary>
        private void radWyslij_Click(object sender, EventArgs e)
        {
            decimal kwotaPobrania, wartoscDeklarowana;
            // The || stops at the first bad amount, so only one message is shown and focus goes to
            // that field.
            if (!CzytajKwote(radKwotaPobrania, radCOD.Checked, "kwota pobrania", out kwotaPobrania) ||
                !CzytajKwote(radWartoscDeklarowana, radPrzesylkaWartosciowa.Checked, "wartość deklarowana", out wartoscDeklarowana))
                return;
            List<_Paczka> paczki = ctrPaczkiDPD1.ZwrocPaczki();
            // A null parcel list aborts the save; no message is shown here.
            if (paczki == null)
                return;

            // A null identification keeps whatever _Wysylka already held.
            if (ctrIdentyfikacjaDPD1.DajIdentyfikacje != null)
                _Wysylka.Identyfikacja = ctrIdentyfikacjaDPD1.DajIdentyfikacje;

            ZapiszAdres(_Wysylka.Nadawca, radNadawcaFirma, radNadawcaOsoba, radNadawcaAdres, radNadawcaKod, radNadawcaMiasto, radNadawcaKraj, radNadawcaTelefon, radNadawcaEmail);
            ZapiszAdres(_Wysylka.Odbiorca, radOdbiorcaFirma, radOdbiorcaOsoba, radOdbiorcaAdres, radOdbiorcaKod, radOdbiorcaMiasto, radOdbiorcaKraj, radOdbiorcaTelefon, radOdbiorcaEmail);

            _Uslugi u = _Wysylka.Uslugi;
            u.TypUslugi = radZagraniczna.IsChecked ? "Z" : "K";
            u.KodUslugi = Convert.ToString(radKodUslugi.SelectedValue);
            u.COD = radCOD.Checked;
            u.KwotaPobrania = kwotaPobrania;
            u.PrzesylkaWartosciowa = radPrzesylkaWartosciowa.Checked;
            u.WartoscDeklarowana = wartoscDeklarowana;
            u.Waluta = Convert.ToString(radWaluta.SelectedValue);
            u.ROD = radROD.Checked;
            u.CUD = radCUD.Checked;
            u.DoRakWlasnych = radDoRakWlasnych.Checked;
            u.AdresPrywatny = radAdresPrywatny.Checked;
            u.OdbiorWlasny = radOdbiorWlasny.Checked;

            _Wysylka.Platnik.CzyNadawca = radPlatnikNadawca.IsChecked;
            _Wysylka.Platnik.CzyOdbiorca = radPlatnikOdbiorca.IsChecked;
            _Wysylka.Platnik.CzyInny = radPlatnikInny.IsChecked;
            _Wysylka.Platnik.NrFIDPlatnika = radPlatnikFID.Text;
            _Wysylka.Platnik.KodPocztowyPlatnika = radPlatnikKod.Text;

            _Wysylka.NrReferencyjny1 = radReferencja1.Text;
            _Wysylka.NrReferencyjny2 = radReferencja2.Text;
            _Wysylka.NrReferencyjny3 = radReferencja3.Text;

            // The edited list replaces the stored parcels entirely.
            _Wysylka.Paczki = paczki;

            // OK tells the caller that _Wysylka now holds the edited data.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void radAnuluj_Click(object sender, EventArgs e)
        {
            // Cancel leaves _Wysylka untouched, because Load only reads from it.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
