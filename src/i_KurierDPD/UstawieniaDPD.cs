/*
 * Edits the library's stored settings through the form's controls. On load, each value is read
 * from Settings.Default into its control. On save, the six numeric fields are validated first.
 * Only when all six pass are the control values written back and persisted, and the form closes
 * with OK. Cancel closes the form without touching the settings.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

using i_KurierDPD.Properties;

namespace i_KurierDPD
{
    /// <summary>
    /// Ustawienia biblioteki DPD: adres usługi, formaty wydruków, kopie, pytania i komunikaty,
    /// domyślne paczki i usługi. Zapis po Zapisz.
    /// </summary>
    public partial class UstawieniaDPD : RadForm
    {
        public UstawieniaDPD()
        {
            InitializeComponent();
        }

        private void UstawieniaDPD_Load(object sender, EventArgs e)
        {
            Settings s = Settings.Default;

            radAdresUslugi.Text = s.DPDPackageObjServicesService;
            // Any stored label format other than exactly "A4", including an empty one, selects the
            // printer option.
            radEtykietaA4.IsChecked = s.FormatWydrukuEtykiety == "A4";
            radEtykietaDrukarka.IsChecked = s.FormatWydrukuEtykiety != "A4";
            radProtokolA4.IsChecked = s.FormatWydrukuPotwierdzenia == "A4";
            radProtokolDrukarka.IsChecked = s.FormatWydrukuPotwierdzenia != "A4";
            radIleKopii.Text = s.IleKopiiWydrukuEtykiety.ToString();
            radPytajOWydruk.Checked = s.CzyPytacoWydrukWydrukPrzesylkiPoZapisie;
            radDrukujBezPytania.Checked = s.CzyWydrukPrzesylkiPoZapisie;
            // Called directly, with null args the handler does not read, so the enabled state of
            // the no-prompt box matches the freshly loaded prompt value.
            radPytajOWydruk_ToggleStateChanged(radPytajOWydruk, null);
            radInformujONumerze.Checked = s.CzyInformowacONumerzePrzesylki;
            radNazwaWysylajacego.Checked = s.CzyDodacNazweWysylajacegoJakoNadawce;

            radAutoDodawanie.Checked = s.Paczki_AutoDodawanie_Checked;
            radZawartosc.Text = s.Paczka_Zawartosc_Tekst;
            radWaga.Text = s.Paczka_Waga_Wartosc.ToString();
            radWymiary.Checked = s.Paczka_Wymiary_Checked;
            radX.Text = s.Paczka_Size_X_Wartosc.ToString();
            radY.Text = s.Paczka_Size_Y_Wartosc.ToString();
            radZ.Text = s.Paczka_Size_Z_Wartosc.ToString();

            radUslugiCOD.Checked = s.Uslugi_COD_Checked;
            radUslugiROD.Checked = s.Uslugi_ROD_Checked;
            radUslugiCUD.Checked = s.Uslugi_CUD_Checked;
            radUslugiDOX.Checked = s.Uslugi_DOX_Checked;
            radUslugiDoRakWlasnych.Checked = s.Uslugi_DoRakWlasnych_Checked;
            radUslugiAdresPrywatny.Checked = s.Uslugi_AdresPrywatny_Checked;
            radUslugiOdbiorWlasny.Checked = s.Uslugi_OdbiorWlasny_Checked;
            radUslugiWartosciowa.Checked = s.Uslugi_Przesylka_Wartosciowa_Checked;
            radWartoscDeklarowana.Text = s.Uslugi_WartoscDeklarowana_Wartosc.ToString();
        }

        /// <summary>
        /// Druk bez pytania działa tylko przy włączonym druku po zapisie (tak czyta je _DaneWysylkiDPD.Wyslij).
        /// </summary>
        private void radPytajOWydruk_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Disabling keeps the checkbox's checked state. Whatever it shows is still saved by
            // radZapisz_Click.
            radDrukujBezPytania.Enabled = radPytajOWydruk.Checked;
        }

        /// <summary>
        /// Liczba z pola; przy błędzie komunikat i false, nic nie jest zapisywane.
        /// </summary>
        private bool CzytajLiczbe(RadTextBox pole, string sOpis, out decimal wartosc)
        {
            // Parsing uses the current culture, so the decimal separator follows the system
            // locale. Negative numbers fail. For example, "-1" shows the message even though it
            // parses.
            if (decimal.TryParse(pole.Text, out wartosc) && wartosc >= 0)
                return true;
            RadMessageBox.Show(this, string.Format("Niepoprawna wartość: {0}.", sOpis), "Błąd", MessageBoxButtons.OK, RadMessageIcon.Error);
            // Focus moves to the offending field so the user can correct it right away.
            pole.Focus();
            return false;
        }

        private void radZapisz_Click(object sender, EventArgs e)
        {
            decimal ileKopii, waga, x, y, z, wartosc;
            // The || chain short-circuits at the first invalid field. That gives a single message
            // and no writes; later fields are not checked until it is fixed.
            if (!CzytajLiczbe(radIleKopii, "ilość kopii etykiety", out ileKopii) || !CzytajLiczbe(radWaga, "waga paczki", out waga) ||
                !CzytajLiczbe(radX, "wymiar X", out x) || !CzytajLiczbe(radY, "wymiar Y", out y) || !CzytajLiczbe(radZ, "wymiar Z", out z) ||
                !CzytajLiczbe(radWartoscDeklarowana, "wartość deklarowana", out wartosc))
                return;

            Settings s = Settings.Default;

            s.DPDPackageObjServicesService = radAdresUslugi.Text;
            // The two format radios are exclusive: A4 is stored as "A4", and the other choice is
            // always stored as "LBL_PRINTER".
            s.FormatWydrukuEtykiety = radEtykietaA4.IsChecked ? "A4" : "LBL_PRINTER";
            s.FormatWydrukuPotwierdzenia = radProtokolA4.IsChecked ? "A4" : "LBL_PRINTER";
            // The cast drops any fraction: 2.7 copies becomes 2. A value above int.MaxValue makes
            // the decimal-to-int conversion throw OverflowException.
            s.IleKopiiWydrukuEtykiety = (int)ileKopii;
            s.CzyPytacoWydrukWydrukPrzesylkiPoZapisie = radPytajOWydruk.Checked;
            s.CzyWydrukPrzesylkiPoZapisie = radDrukujBezPytania.Checked;
            s.CzyInformowacONumerzePrzesylki = radInformujONumerze.Checked;
            s.CzyDodacNazweWysylajacegoJakoNadawce = radNazwaWysylajacego.Checked;

            s.Paczki_AutoDodawanie_Checked = radAutoDodawanie.Checked;
            s.Paczka_Zawartosc_Tekst = radZawartosc.Text;
            s.Paczka_Waga_Wartosc = waga;
            s.Paczka_Wymiary_Checked = radWymiary.Checked;
            s.Paczka_Size_X_Wartosc = x;
            s.Paczka_Size_Y_Wartosc = y;
            s.Paczka_Size_Z_Wartosc = z;

            s.Uslugi_COD_Checked = radUslugiCOD.Checked;
            s.Uslugi_ROD_Checked = radUslugiROD.Checked;
            s.Uslugi_CUD_Checked = radUslugiCUD.Checked;
            s.Uslugi_DOX_Checked = radUslugiDOX.Checked;
            s.Uslugi_DoRakWlasnych_Checked = radUslugiDoRakWlasnych.Checked;
            s.Uslugi_AdresPrywatny_Checked = radUslugiAdresPrywatny.Checked;
            s.Uslugi_OdbiorWlasny_Checked = radUslugiOdbiorWlasny.Checked;
            s.Uslugi_Przesylka_Wartosciowa_Checked = radUslugiWartosciowa.Checked;
            s.Uslugi_WartoscDeklarowana_Wartosc = wartosc;

            // The assignments above change only the in-memory Settings.Default. Save makes them
            // persist beyond this session.
            s.Save();

            // OK tells the caller of ShowDialog that the settings were saved.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void radAnuluj_Click(object sender, EventArgs e)
        {
            // Nothing was assigned to Settings.Default on this path, so the stored settings keep
            // their previous values.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
