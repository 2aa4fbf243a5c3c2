using System;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace DlaInsERT
{
    /// <summary>
    /// Pokazuje dane, dla których wydawana jest licencja (NIP, podmiot, program, wersja), i przyjmuje klucz od dystrybutora.
    /// OK tylko dla klucza, który Licencja przyjmuje; wtedy Licencja zwraca klucz, a Opis opis licencji.
    /// </summary>
    public partial class LicencjaDla : RadForm
    {
        private string sLicencja = "";

        public LicencjaDla()
        {
            InitializeComponent();
        }

        public string NIP { get { return radTBNIP.Text; } set { radTBNIP.Text = value; } }
        public string Opis { get { return radTBOpis.Text; } set { radTBOpis.Text = value; } }
        public string Program { get { return radTBProgram.Text; } set { radTBProgram.Text = value; } }
        public string Wersja { get { return radTBWersja.Text; } set { radTBWersja.Text = value; } }
        public string Licencja { get { return sLicencja; } }

        private void radBtnOK_Click(object sender, EventArgs e)
        {
            string klucz = radTBKlucz.Text.Trim();
            Licencja lic = new Licencja(NIP, Program, Wersja);
            if (lic.SprawdzLicencje(klucz))
            {
                sLicencja = klucz;
                Opis = lic.DajTypLicencji;
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                RadMessageBox.Show(this, "Klucz licencji nie jest poprawny dla tego podmiotu.", "Komunikat", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        private void radBtnAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
