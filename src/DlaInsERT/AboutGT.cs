using System;
using Telerik.WinControls.UI;

namespace DlaInsERT
{
    /// <summary>
    /// Okno "O programie": nazwa z wersją, dla kogo licencja i dane dystrybutora (linie rozdzielone '|').
    /// </summary>
    public partial class AboutGT : RadForm
    {
        public AboutGT(string sLicencjaDla, string sNazwaWersja, string sDystrybutor)
        {
            InitializeComponent();
            radLblNazwa.Text = sNazwaWersja;
            radLblLicencja.Text = string.Format("Licencja: {0}", sLicencjaDla);
            radLblDystrybutor.Text = string.Join(Environment.NewLine, (sDystrybutor ?? "").Split('|'));
        }

        private void radBtnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
