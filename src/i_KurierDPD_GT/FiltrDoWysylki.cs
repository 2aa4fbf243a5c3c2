/*
 * Dialog that, on load, passes the StringPolaczenia setting through Deszyfruj and gives it to the
 * filter control to fill its lists. Pressing Zapisz copies the control's six selected values into
 * the Filtr_ settings and saves them.
 */
using System;

using System.Windows.Forms;

using Telerik.WinControls.UI;

using DlaInsERT;

namespace i_KurierDPD_GT
{
    public partial class FiltrDoWysylki : RadForm
    {
        public FiltrDoWysylki()
        {
            InitializeComponent();
        }

        private void FiltrDoWysylki_Load(object sender, EventArgs e)
        {
            // The stored setting goes through Deszyfruj first, so ZasilListy receives the decoded
            // value rather than the stored text.
            string sciezka = DlaInsERT.Pomocne.Deszyfruj(i_KurierDPD_GT.Properties.Settings.Default.StringPolaczenia);
            ctrlFiltrDoWyslania1.ZasilListy(sciezka);
        }

        private void radZapisz_Click(object sender, EventArgs e)
        {
            i_KurierDPD_GT.Properties.Settings.Default.Filtr_KategoriaID = ctrlFiltrDoWyslania1.IdKategorii;
            i_KurierDPD_GT.Properties.Settings.Default.Filtr_Flaga = ctrlFiltrDoWyslania1.IdFlagi;
            i_KurierDPD_GT.Properties.Settings.Default.Filtr_MagazynID = ctrlFiltrDoWyslania1.IdMagazyny;
            i_KurierDPD_GT.Properties.Settings.Default.Filtr_TwNazwa = ctrlFiltrDoWyslania1.Nazwa;
            i_KurierDPD_GT.Properties.Settings.Default.Filtr_TwSymbol = ctrlFiltrDoWyslania1.Symbol;
            i_KurierDPD_GT.Properties.Settings.Default.Filtr_Typ = ctrlFiltrDoWyslania1.IdTypDokumentu;
            // Without Save, the six assignments last only for this run of the program.
            i_KurierDPD_GT.Properties.Settings.Default.Save();
        }
    }
}
