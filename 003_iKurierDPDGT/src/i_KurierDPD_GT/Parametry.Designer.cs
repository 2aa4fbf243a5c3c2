namespace i_KurierDPD_GT
{
    partial class Parametry
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private Telerik.WinControls.UI.RadButton radZapisz;
        private Telerik.WinControls.UI.RadCheckBox radCBAutoStart;
        private Telerik.WinControls.UI.RadButton radButtonUstawieniaDPD;
        private Telerik.WinControls.UI.RadPageView radPageView1;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage1;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage2;
        private i_KurierDPD.ctrUzytkownicyDPD ctrUzytkownicyDPD1;
    }
}
