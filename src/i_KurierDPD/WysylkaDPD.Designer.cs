using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace i_KurierDPD
{
    partial class WysylkaDPD
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pictureBoxLogo = new PictureBox();
            this.radLabelIdentyfikacja = new RadLabel();
            this.ctrIdentyfikacjaDPD1 = new ctrIdentyfikacjaDPD();
            this.radGroupNadawca = new RadGroupBox();
            this.radLabel1 = new RadLabel();
            this.radNadawcaFirma = new RadTextBox();
            this.radLabel2 = new RadLabel();
            this.radNadawcaOsoba = new RadTextBox();
            this.radLabel3 = new RadLabel();
            this.radNadawcaAdres = new RadTextBox();
            this.radLabel4 = new RadLabel();
            this.radNadawcaKod = new RadTextBox();
            this.radLabel5 = new RadLabel();
            this.radNadawcaMiasto = new RadTextBox();
            this.radLabel6 = new RadLabel();
            this.radNadawcaKraj = new RadDropDownList();
            this.radLabel7 = new RadLabel();
            this.radNadawcaTelefon = new RadTextBox();
            this.radLabel8 = new RadLabel();
            this.radNadawcaEmail = new RadTextBox();
            this.radGroupOdbiorca = new RadGroupBox();
            this.radLabel9 = new RadLabel();
            this.radOdbiorcaFirma = new RadTextBox();
            this.radLabel10 = new RadLabel();
            this.radOdbiorcaOsoba = new RadTextBox();
            this.radLabel11 = new RadLabel();
            this.radOdbiorcaAdres = new RadTextBox();
            this.radLabel12 = new RadLabel();
            this.radOdbiorcaKod = new RadTextBox();
            this.radLabel13 = new RadLabel();
            this.radOdbiorcaMiasto = new RadTextBox();
            this.radLabel14 = new RadLabel();
            this.radOdbiorcaKraj = new RadDropDownList();
            this.radLabel15 = new RadLabel();
            this.radOdbiorcaTelefon = new RadTextBox();
            this.radLabel16 = new RadLabel();
            this.radOdbiorcaEmail = new RadTextBox();
            this.radGroupUslugi = new RadGroupBox();
            this.radKrajowa = new RadRadioButton();
            this.radZagraniczna = new RadRadioButton();
            this.radLabel17 = new RadLabel();
            this.radKodUslugi = new RadDropDownList();
            this.radCOD = new RadCheckBox();
            this.radLabel18 = new RadLabel();
            this.radKwotaPobrania = new RadTextBox();
            this.radPrzesylkaWartosciowa = new RadCheckBox();
            this.radWartoscDeklarowana = new RadTextBox();
            this.radWaluta = new RadDropDownList();
            this.radROD = new RadCheckBox();
            this.radCUD = new RadCheckBox();
            this.radDoRakWlasnych = new RadCheckBox();
            this.radAdresPrywatny = new RadCheckBox();
            this.radOdbiorWlasny = new RadCheckBox();
            this.radGroupPlatnik = new RadGroupBox();
            this.radPlatnikNadawca = new RadRadioButton();
            this.radPlatnikOdbiorca = new RadRadioButton();
            this.radPlatnikInny = new RadRadioButton();
            this.radLabel19 = new RadLabel();
            this.radPlatnikFID = new RadTextBox();
            this.radLabel20 = new RadLabel();
            this.radPlatnikKod = new RadTextBox();
            this.radGroupReferencje = new RadGroupBox();
            this.radLabel21 = new RadLabel();
            this.radReferencja1 = new RadTextBox();
            this.radLabel22 = new RadLabel();
            this.radReferencja2 = new RadTextBox();
            this.radLabel23 = new RadLabel();
            this.radReferencja3 = new RadTextBox();
            this.radGroupPaczki = new RadGroupBox();
            this.ctrPaczkiDPD1 = new ctrPaczkiDPD();
            this.radWyslij = new RadButton();
            this.radAnuluj = new RadButton();
            ((ISupportInitialize)(this.radGroupNadawca)).BeginInit();
            this.radGroupNadawca.SuspendLayout();
            ((ISupportInitialize)(this.radNadawcaKraj)).BeginInit();
            ((ISupportInitialize)(this.radGroupOdbiorca)).BeginInit();
            this.radGroupOdbiorca.SuspendLayout();
            ((ISupportInitialize)(this.radOdbiorcaKraj)).BeginInit();
            ((ISupportInitialize)(this.radGroupUslugi)).BeginInit();
            this.radGroupUslugi.SuspendLayout();
            ((ISupportInitialize)(this.radKodUslugi)).BeginInit();
            ((ISupportInitialize)(this.radWaluta)).BeginInit();
            ((ISupportInitialize)(this.radGroupPlatnik)).BeginInit();
            this.radGroupPlatnik.SuspendLayout();
            ((ISupportInitialize)(this.radGroupReferencje)).BeginInit();
            this.radGroupReferencje.SuspendLayout();
            ((ISupportInitialize)(this.radGroupPaczki)).BeginInit();
            this.radGroupPaczki.SuspendLayout();
            ((ISupportInitialize)(this.radWyslij)).BeginInit();
            ((ISupportInitialize)(this.radAnuluj)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            this.pictureBoxLogo.Bounds = new Rectangle(10, 8, 100, 40);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Image = global::i_KurierDPD.Properties.Resources.dpd_logo;
            this.pictureBoxLogo.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxLogo.TabStop = false;
            this.radLabelIdentyfikacja.Bounds = new Rectangle(420, 20, 110, 18);
            this.radLabelIdentyfikacja.Text = "Identyfikacja DPD:";
            this.ctrIdentyfikacjaDPD1.Bounds = new Rectangle(535, 18, 255, 20);
            this.ctrIdentyfikacjaDPD1.Name = "ctrIdentyfikacjaDPD1";
            this.ctrIdentyfikacjaDPD1.IdUsera = -1;
            this.radGroupNadawca.Controls.AddRange(new Control[] {
            this.radLabel1,
            this.radNadawcaFirma,
            this.radLabel2,
            this.radNadawcaOsoba,
            this.radLabel3,
            this.radNadawcaAdres,
            this.radLabel4,
            this.radNadawcaKod,
            this.radLabel5,
            this.radNadawcaMiasto,
            this.radLabel6,
            this.radNadawcaKraj,
            this.radLabel7,
            this.radNadawcaTelefon,
            this.radLabel8,
            this.radNadawcaEmail});
            this.radGroupNadawca.HeaderText = "Nadawca";
            this.radGroupNadawca.Bounds = new Rectangle(10, 55, 385, 240);
            this.radGroupNadawca.Name = "radGroupNadawca";
            this.radGroupNadawca.Text = "Nadawca";
            this.radLabel1.Bounds = new Rectangle(10, 26, 105, 18);
            this.radLabel1.Text = "Firma:";
            this.radNadawcaFirma.Bounds = new Rectangle(115, 25, 260, 20);
            this.radNadawcaFirma.Name = "radNadawcaFirma";
            this.radLabel2.Bounds = new Rectangle(10, 52, 105, 18);
            this.radLabel2.Text = "Osoba kontaktowa:";
            this.radNadawcaOsoba.Bounds = new Rectangle(115, 51, 260, 20);
            this.radNadawcaOsoba.Name = "radNadawcaOsoba";
            this.radLabel3.Bounds = new Rectangle(10, 78, 105, 18);
            this.radLabel3.Text = "Adres:";
            this.radNadawcaAdres.Bounds = new Rectangle(115, 77, 260, 20);
            this.radNadawcaAdres.Name = "radNadawcaAdres";
            this.radLabel4.Bounds = new Rectangle(10, 104, 105, 18);
            this.radLabel4.Text = "Kod pocztowy:";
            this.radNadawcaKod.Bounds = new Rectangle(115, 103, 260, 20);
            this.radNadawcaKod.Name = "radNadawcaKod";
            this.radLabel5.Bounds = new Rectangle(10, 130, 105, 18);
            this.radLabel5.Text = "Miejscowość:";
            this.radNadawcaMiasto.Bounds = new Rectangle(115, 129, 260, 20);
            this.radNadawcaMiasto.Name = "radNadawcaMiasto";
            this.radLabel6.Bounds = new Rectangle(10, 156, 105, 18);
            this.radLabel6.Text = "Kraj:";
            this.radNadawcaKraj.Bounds = new Rectangle(115, 155, 260, 20);
            this.radNadawcaKraj.Name = "radNadawcaKraj";
            this.radNadawcaKraj.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radLabel7.Bounds = new Rectangle(10, 182, 105, 18);
            this.radLabel7.Text = "Telefon:";
            this.radNadawcaTelefon.Bounds = new Rectangle(115, 181, 260, 20);
            this.radNadawcaTelefon.Name = "radNadawcaTelefon";
            this.radLabel8.Bounds = new Rectangle(10, 208, 105, 18);
            this.radLabel8.Text = "E-mail:";
            this.radNadawcaEmail.Bounds = new Rectangle(115, 207, 260, 20);
            this.radNadawcaEmail.Name = "radNadawcaEmail";
            this.radGroupOdbiorca.Controls.AddRange(new Control[] {
            this.radLabel9,
            this.radOdbiorcaFirma,
            this.radLabel10,
            this.radOdbiorcaOsoba,
            this.radLabel11,
            this.radOdbiorcaAdres,
            this.radLabel12,
            this.radOdbiorcaKod,
            this.radLabel13,
            this.radOdbiorcaMiasto,
            this.radLabel14,
            this.radOdbiorcaKraj,
            this.radLabel15,
            this.radOdbiorcaTelefon,
            this.radLabel16,
            this.radOdbiorcaEmail});
            this.radGroupOdbiorca.HeaderText = "Odbiorca";
            this.radGroupOdbiorca.Bounds = new Rectangle(405, 55, 385, 240);
            this.radGroupOdbiorca.Name = "radGroupOdbiorca";
            this.radGroupOdbiorca.Text = "Odbiorca";
            this.radLabel9.Bounds = new Rectangle(10, 26, 105, 18);
            this.radLabel9.Text = "Firma:";
            this.radOdbiorcaFirma.Bounds = new Rectangle(115, 25, 260, 20);
            this.radOdbiorcaFirma.Name = "radOdbiorcaFirma";
            this.radLabel10.Bounds = new Rectangle(10, 52, 105, 18);
            this.radLabel10.Text = "Osoba kontaktowa:";
            this.radOdbiorcaOsoba.Bounds = new Rectangle(115, 51, 260, 20);
            this.radOdbiorcaOsoba.Name = "radOdbiorcaOsoba";
            this.radLabel11.Bounds = new Rectangle(10, 78, 105, 18);
            this.radLabel11.Text = "Adres:";
            this.radOdbiorcaAdres.Bounds = new Rectangle(115, 77, 260, 20);
            this.radOdbiorcaAdres.Name = "radOdbiorcaAdres";
            this.radLabel12.Bounds = new Rectangle(10, 104, 105, 18);
            this.radLabel12.Text = "Kod pocztowy:";
            this.radOdbiorcaKod.Bounds = new Rectangle(115, 103, 260, 20);
            this.radOdbiorcaKod.Name = "radOdbiorcaKod";
            this.radLabel13.Bounds = new Rectangle(10, 130, 105, 18);
            this.radLabel13.Text = "Miejscowość:";
            this.radOdbiorcaMiasto.Bounds = new Rectangle(115, 129, 260, 20);
            this.radOdbiorcaMiasto.Name = "radOdbiorcaMiasto";
            this.radLabel14.Bounds = new Rectangle(10, 156, 105, 18);
            this.radLabel14.Text = "Kraj:";
            this.radOdbiorcaKraj.Bounds = new Rectangle(115, 155, 260, 20);
            this.radOdbiorcaKraj.Name = "radOdbiorcaKraj";
            this.radOdbiorcaKraj.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radLabel15.Bounds = new Rectangle(10, 182, 105, 18);
            this.radLabel15.Text = "Telefon:";
            this.radOdbiorcaTelefon.Bounds = new Rectangle(115, 181, 260, 20);
            this.radOdbiorcaTelefon.Name = "radOdbiorcaTelefon";
            this.radLabel16.Bounds = new Rectangle(10, 208, 105, 18);
            this.radLabel16.Text = "E-mail:";
            this.radOdbiorcaEmail.Bounds = new Rectangle(115, 207, 260, 20);
            this.radOdbiorcaEmail.Name = "radOdbiorcaEmail";
            this.radGroupUslugi.Controls.AddRange(new Control[] {
            this.radKrajowa,
            this.radZagraniczna,
            this.radLabel17,
            this.radKodUslugi,
            this.radCOD,
            this.radLabel18,
            this.radKwotaPobrania,
            this.radPrzesylkaWartosciowa,
            this.radWartoscDeklarowana,
            this.radWaluta,
            this.radROD,
            this.radCUD,
            this.radDoRakWlasnych,
            this.radAdresPrywatny,
            this.radOdbiorWlasny});
            this.radGroupUslugi.HeaderText = "Usługi";
            this.radGroupUslugi.Bounds = new Rectangle(10, 300, 385, 215);
            this.radGroupUslugi.Name = "radGroupUslugi";
            this.radGroupUslugi.Text = "Usługi";
            this.radKrajowa.Bounds = new Rectangle(10, 22, 110, 18);
            this.radKrajowa.Name = "radKrajowa";
            this.radKrajowa.Text = "Krajowa";
            this.radZagraniczna.Bounds = new Rectangle(125, 22, 110, 18);
            this.radZagraniczna.Name = "radZagraniczna";
            this.radZagraniczna.Text = "Zagraniczna";
            this.radLabel17.Bounds = new Rectangle(10, 49, 95, 18);
            this.radLabel17.Text = "Rodzaj usługi:";
            this.radKodUslugi.Bounds = new Rectangle(115, 48, 260, 20);
            this.radKodUslugi.Name = "radKodUslugi";
            this.radKodUslugi.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radCOD.Bounds = new Rectangle(10, 78, 140, 18);
            this.radCOD.Name = "radCOD";
            this.radCOD.Text = "Pobranie (COD)";
            this.radLabel18.Bounds = new Rectangle(160, 79, 50, 18);
            this.radLabel18.Text = "Kwota:";
            this.radKwotaPobrania.Bounds = new Rectangle(215, 77, 100, 20);
            this.radKwotaPobrania.Name = "radKwotaPobrania";
            this.radPrzesylkaWartosciowa.Bounds = new Rectangle(10, 104, 150, 18);
            this.radPrzesylkaWartosciowa.Name = "radPrzesylkaWartosciowa";
            this.radPrzesylkaWartosciowa.Text = "Przesyłka wartościowa";
            this.radWartoscDeklarowana.Bounds = new Rectangle(215, 103, 100, 20);
            this.radWartoscDeklarowana.Name = "radWartoscDeklarowana";
            this.radWaluta.Bounds = new Rectangle(320, 103, 55, 20);
            this.radWaluta.Name = "radWaluta";
            this.radWaluta.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radROD.Bounds = new Rectangle(10, 132, 180, 18);
            this.radROD.Name = "radROD";
            this.radROD.Text = "Dokumenty zwrotne (ROD)";
            this.radCUD.Bounds = new Rectangle(195, 132, 180, 18);
            this.radCUD.Name = "radCUD";
            this.radCUD.Text = "Przesyłka zwrotna (CUD)";
            this.radDoRakWlasnych.Bounds = new Rectangle(10, 158, 180, 18);
            this.radDoRakWlasnych.Name = "radDoRakWlasnych";
            this.radDoRakWlasnych.Text = "Doręczenie do rąk własnych";
            this.radAdresPrywatny.Bounds = new Rectangle(195, 158, 180, 18);
            this.radAdresPrywatny.Name = "radAdresPrywatny";
            this.radAdresPrywatny.Text = "Adres prywatny";
            this.radOdbiorWlasny.Bounds = new Rectangle(10, 184, 180, 18);
            this.radOdbiorWlasny.Name = "radOdbiorWlasny";
            this.radOdbiorWlasny.Text = "Odbiór własny";
            this.radGroupPlatnik.Controls.AddRange(new Control[] {
            this.radPlatnikNadawca,
            this.radPlatnikOdbiorca,
            this.radPlatnikInny,
            this.radLabel19,
            this.radPlatnikFID,
            this.radLabel20,
            this.radPlatnikKod});
            this.radGroupPlatnik.HeaderText = "Płatnik";
            this.radGroupPlatnik.Bounds = new Rectangle(405, 300, 385, 105);
            this.radGroupPlatnik.Name = "radGroupPlatnik";
            this.radGroupPlatnik.Text = "Płatnik";
            this.radPlatnikNadawca.Bounds = new Rectangle(10, 22, 100, 18);
            this.radPlatnikNadawca.Name = "radPlatnikNadawca";
            this.radPlatnikNadawca.Text = "Nadawca";
            this.radPlatnikOdbiorca.Bounds = new Rectangle(125, 22, 100, 18);
            this.radPlatnikOdbiorca.Name = "radPlatnikOdbiorca";
            this.radPlatnikOdbiorca.Text = "Odbiorca";
            this.radPlatnikInny.Bounds = new Rectangle(240, 22, 100, 18);
            this.radPlatnikInny.Name = "radPlatnikInny";
            this.radPlatnikInny.Text = "Inny";
            this.radLabel19.Bounds = new Rectangle(10, 50, 105, 18);
            this.radLabel19.Text = "FID płatnika:";
            this.radPlatnikFID.Bounds = new Rectangle(115, 49, 260, 20);
            this.radPlatnikFID.Name = "radPlatnikFID";
            this.radLabel20.Bounds = new Rectangle(10, 76, 105, 18);
            this.radLabel20.Text = "Kod pocztowy:";
            this.radPlatnikKod.Bounds = new Rectangle(115, 75, 260, 20);
            this.radPlatnikKod.Name = "radPlatnikKod";
            this.radGroupReferencje.Controls.AddRange(new Control[] {
            this.radLabel21,
            this.radReferencja1,
            this.radLabel22,
            this.radReferencja2,
            this.radLabel23,
            this.radReferencja3});
            this.radGroupReferencje.HeaderText = "Numery referencyjne";
            this.radGroupReferencje.Bounds = new Rectangle(405, 410, 385, 105);
            this.radGroupReferencje.Name = "radGroupReferencje";
            this.radGroupReferencje.Text = "Numery referencyjne";
            this.radLabel21.Bounds = new Rectangle(10, 24, 105, 18);
            this.radLabel21.Text = "Referencja 1:";
            this.radReferencja1.Bounds = new Rectangle(115, 23, 260, 20);
            this.radReferencja1.Name = "radReferencja1";
            this.radLabel22.Bounds = new Rectangle(10, 50, 105, 18);
            this.radLabel22.Text = "Referencja 2:";
            this.radReferencja2.Bounds = new Rectangle(115, 49, 260, 20);
            this.radReferencja2.Name = "radReferencja2";
            this.radLabel23.Bounds = new Rectangle(10, 76, 105, 18);
            this.radLabel23.Text = "Referencja 3:";
            this.radReferencja3.Bounds = new Rectangle(115, 75, 260, 20);
            this.radReferencja3.Name = "radReferencja3";
            this.radGroupPaczki.Controls.Add(this.ctrPaczkiDPD1);
            this.radGroupPaczki.HeaderText = "Paczki";
            this.radGroupPaczki.Bounds = new Rectangle(10, 520, 780, 150);
            this.radGroupPaczki.Name = "radGroupPaczki";
            this.radGroupPaczki.Padding = new Padding(2, 18, 2, 2);
            this.radGroupPaczki.Text = "Paczki";
            this.ctrPaczkiDPD1.Name = "ctrPaczkiDPD1";
            this.ctrPaczkiDPD1.Dock = DockStyle.Fill;
            this.radWyslij.Bounds = new Rectangle(580, 680, 100, 24);
            this.radWyslij.Name = "radWyslij";
            this.radWyslij.Text = "Wyślij";
            this.radWyslij.Click += this.radWyslij_Click;
            this.radAnuluj.Bounds = new Rectangle(690, 680, 100, 24);
            this.radAnuluj.Name = "radAnuluj";
            this.radAnuluj.DialogResult = DialogResult.Cancel;
            this.radAnuluj.Text = "Anuluj";
            this.radAnuluj.Click += this.radAnuluj_Click;
            // 
            // WysylkaDPD
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.radAnuluj;
            this.ClientSize = new Size(800, 715);
            this.Controls.AddRange(new Control[] {
            this.pictureBoxLogo,
            this.radLabelIdentyfikacja,
            this.ctrIdentyfikacjaDPD1,
            this.radGroupNadawca,
            this.radGroupOdbiorca,
            this.radGroupUslugi,
            this.radGroupPlatnik,
            this.radGroupReferencje,
            this.radGroupPaczki,
            this.radWyslij,
            this.radAnuluj});
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WysylkaDPD";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Przesyłka DPD";
            this.Load += this.WysylkaDPD_Load;
            ((ISupportInitialize)(this.radAnuluj)).EndInit();
            ((ISupportInitialize)(this.radWyslij)).EndInit();
            ((ISupportInitialize)(this.radGroupPaczki)).EndInit();
            this.radGroupPaczki.ResumeLayout(false);
            this.radGroupPaczki.PerformLayout();
            ((ISupportInitialize)(this.radGroupReferencje)).EndInit();
            this.radGroupReferencje.ResumeLayout(false);
            this.radGroupReferencje.PerformLayout();
            ((ISupportInitialize)(this.radGroupPlatnik)).EndInit();
            this.radGroupPlatnik.ResumeLayout(false);
            this.radGroupPlatnik.PerformLayout();
            ((ISupportInitialize)(this.radWaluta)).EndInit();
            ((ISupportInitialize)(this.radKodUslugi)).EndInit();
            ((ISupportInitialize)(this.radGroupUslugi)).EndInit();
            this.radGroupUslugi.ResumeLayout(false);
            this.radGroupUslugi.PerformLayout();
            ((ISupportInitialize)(this.radOdbiorcaKraj)).EndInit();
            ((ISupportInitialize)(this.radGroupOdbiorca)).EndInit();
            this.radGroupOdbiorca.ResumeLayout(false);
            this.radGroupOdbiorca.PerformLayout();
            ((ISupportInitialize)(this.radNadawcaKraj)).EndInit();
            ((ISupportInitialize)(this.radGroupNadawca)).EndInit();
            this.radGroupNadawca.ResumeLayout(false);
            this.radGroupNadawca.PerformLayout();
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PictureBox pictureBoxLogo;
        private RadLabel radLabelIdentyfikacja;
        private ctrIdentyfikacjaDPD ctrIdentyfikacjaDPD1;
        private RadGroupBox radGroupNadawca;
        private RadLabel radLabel1;
        private RadTextBox radNadawcaFirma;
        private RadLabel radLabel2;
        private RadTextBox radNadawcaOsoba;
        private RadLabel radLabel3;
        private RadTextBox radNadawcaAdres;
        private RadLabel radLabel4;
        private RadTextBox radNadawcaKod;
        private RadLabel radLabel5;
        private RadTextBox radNadawcaMiasto;
        private RadLabel radLabel6;
        private RadDropDownList radNadawcaKraj;
        private RadLabel radLabel7;
        private RadTextBox radNadawcaTelefon;
        private RadLabel radLabel8;
        private RadTextBox radNadawcaEmail;
        private RadGroupBox radGroupOdbiorca;
        private RadLabel radLabel9;
        private RadTextBox radOdbiorcaFirma;
        private RadLabel radLabel10;
        private RadTextBox radOdbiorcaOsoba;
        private RadLabel radLabel11;
        private RadTextBox radOdbiorcaAdres;
        private RadLabel radLabel12;
        private RadTextBox radOdbiorcaKod;
        private RadLabel radLabel13;
        private RadTextBox radOdbiorcaMiasto;
        private RadLabel radLabel14;
        private RadDropDownList radOdbiorcaKraj;
        private RadLabel radLabel15;
        private RadTextBox radOdbiorcaTelefon;
        private RadLabel radLabel16;
        private RadTextBox radOdbiorcaEmail;
        private RadGroupBox radGroupUslugi;
        private RadRadioButton radKrajowa;
        private RadRadioButton radZagraniczna;
        private RadLabel radLabel17;
        private RadDropDownList radKodUslugi;
        private RadCheckBox radCOD;
        private RadLabel radLabel18;
        private RadTextBox radKwotaPobrania;
        private RadCheckBox radPrzesylkaWartosciowa;
        private RadTextBox radWartoscDeklarowana;
        private RadDropDownList radWaluta;
        private RadCheckBox radROD;
        private RadCheckBox radCUD;
        private RadCheckBox radDoRakWlasnych;
        private RadCheckBox radAdresPrywatny;
        private RadCheckBox radOdbiorWlasny;
        private RadGroupBox radGroupPlatnik;
        private RadRadioButton radPlatnikNadawca;
        private RadRadioButton radPlatnikOdbiorca;
        private RadRadioButton radPlatnikInny;
        private RadLabel radLabel19;
        private RadTextBox radPlatnikFID;
        private RadLabel radLabel20;
        private RadTextBox radPlatnikKod;
        private RadGroupBox radGroupReferencje;
        private RadLabel radLabel21;
        private RadTextBox radReferencja1;
        private RadLabel radLabel22;
        private RadTextBox radReferencja2;
        private RadLabel radLabel23;
        private RadTextBox radReferencja3;
        private RadGroupBox radGroupPaczki;
        private ctrPaczkiDPD ctrPaczkiDPD1;
        private RadButton radWyslij;
        private RadButton radAnuluj;
    }
}
