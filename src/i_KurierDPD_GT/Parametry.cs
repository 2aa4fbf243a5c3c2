using System;
using DlaInsERT;
using Telerik.WinControls.UI;

using i_KurierDPD_GT.Properties;



namespace i_KurierDPD_GT
{
    public partial class Parametry : RadForm
    {
        private bool isConn = false;
        private string sConStr = "";

        public Parametry(string sConStr, bool isConnected = false)
        {
            InitializeComponent();
            this.sConStr = sConStr;
            isConn = isConnected;

            ZasilKontrolki();
        }

        private void ZasilKontrolki()
        {
            radCBAutoStart.Checked = Settings.Default.AutoStart;

        }

        private void radZapisz_Click(object sender, EventArgs e)
        {
            // Only AutoStart is saved here; the main form reads it on its next showing to decide
            // whether to log in straight away.
            Settings.Default.AutoStart = radCBAutoStart.Checked;
            Settings.Default.Save();
            this.Close();
        }

        private void radButtonUstawieniaDPD_Click(object sender, EventArgs e)
        {
            i_KurierDPD.UstawieniaDPD ustawienia = new i_KurierDPD.UstawieniaDPD();
            ustawienia.ShowDialog();
        }

        private void Parametry_Load(object sender, EventArgs e)
        {
            // The user grid needs a database, so it is filled only when the caller was connected.
            if(isConn)
            {
                ctrUzytkownicyDPD1.UstawConnectionString = sConStr;
                ctrUzytkownicyDPD1.ZasilGrida();
                ctrKrajeDPD1.ZasilGrida(sConStr);
            }
        }

        private void radPageView2_SelectedPageChanged(object sender, EventArgs e)
        {
        }


    }
}
