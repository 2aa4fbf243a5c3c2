using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace i_KurierDPD
{
    partial class UstawieniaDPD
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
            this.radPageView1 = new RadPageView();
            this.radPageOgolne = new RadPageViewPage();
            this.radPagePaczka = new RadPageViewPage();
            this.radPageUslugi = new RadPageViewPage();
            this.radLabel1 = new RadLabel();
            this.radAdresUslugi = new RadTextBox();
            this.radGroupEtykieta = new RadGroupBox();
            this.radEtykietaA4 = new RadRadioButton();
            this.radEtykietaDrukarka = new RadRadioButton();
            this.radGroupProtokol = new RadGroupBox();
            this.radProtokolA4 = new RadRadioButton();
            this.radProtokolDrukarka = new RadRadioButton();
            this.radLabel2 = new RadLabel();
            this.radIleKopii = new RadTextBox();
            this.radPytajOWydruk = new RadCheckBox();
            this.radDrukujBezPytania = new RadCheckBox();
            this.radInformujONumerze = new RadCheckBox();
            this.radNazwaWysylajacego = new RadCheckBox();
            this.radAutoDodawanie = new RadCheckBox();
            this.radLabel3 = new RadLabel();
            this.radZawartosc = new RadTextBox();
            this.radLabel4 = new RadLabel();
            this.radWaga = new RadTextBox();
            this.radWymiary = new RadCheckBox();
            this.radLabel5 = new RadLabel();
            this.radX = new RadTextBox();
            this.radLabel6 = new RadLabel();
            this.radY = new RadTextBox();
            this.radLabel7 = new RadLabel();
            this.radZ = new RadTextBox();
            this.radUslugiCOD = new RadCheckBox();
            this.radUslugiROD = new RadCheckBox();
            this.radUslugiCUD = new RadCheckBox();
            this.radUslugiDOX = new RadCheckBox();
            this.radUslugiDoRakWlasnych = new RadCheckBox();
            this.radUslugiAdresPrywatny = new RadCheckBox();
            this.radUslugiOdbiorWlasny = new RadCheckBox();
            this.radUslugiWartosciowa = new RadCheckBox();
            this.radLabel8 = new RadLabel();
            this.radWartoscDeklarowana = new RadTextBox();
            this.pictureBoxLogo = new PictureBox();
            this.radZapisz = new RadButton();
            this.radAnuluj = new RadButton();
            ((ISupportInitialize)(this.radPageView1)).BeginInit();
            this.radPageView1.SuspendLayout();
            this.radPageOgolne.SuspendLayout();
            this.radPagePaczka.SuspendLayout();
            this.radPageUslugi.SuspendLayout();
            ((ISupportInitialize)(this.radGroupEtykieta)).BeginInit();
            this.radGroupEtykieta.SuspendLayout();
            ((ISupportInitialize)(this.radGroupProtokol)).BeginInit();
            this.radGroupProtokol.SuspendLayout();
            ((ISupportInitialize)(this.radZapisz)).BeginInit();
            ((ISupportInitialize)(this.radAnuluj)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            this.radPageView1.Controls.AddRange(new Control[] {
            this.radPageOgolne,
            this.radPagePaczka,
            this.radPageUslugi});
            this.radPageView1.Bounds = new Rectangle(10, 10, 520, 330);
            this.radPageView1.Name = "radPageView1";
            this.radPageView1.SelectedPage = this.radPageOgolne;
            this.radPageOgolne.Controls.AddRange(new Control[] {
            this.radLabel1,
            this.radAdresUslugi,
            this.radGroupEtykieta,
            this.radGroupProtokol,
            this.radLabel2,
            this.radIleKopii,
            this.radPytajOWydruk,
            this.radDrukujBezPytania,
            this.radInformujONumerze,
            this.radNazwaWysylajacego});
            this.radPageOgolne.Name = "radPageOgolne";
            this.radPageOgolne.Text = "Ogólne";
            this.radPagePaczka.Controls.AddRange(new Control[] {
            this.radAutoDodawanie,
            this.radLabel3,
            this.radZawartosc,
            this.radLabel4,
            this.radWaga,
            this.radWymiary,
            this.radLabel5,
            this.radX,
            this.radLabel6,
            this.radY,
            this.radLabel7,
            this.radZ});
            this.radPagePaczka.Name = "radPagePaczka";
            this.radPagePaczka.Text = "Paczka";
            this.radPageUslugi.Controls.AddRange(new Control[] {
            this.radUslugiCOD,
            this.radUslugiROD,
            this.radUslugiCUD,
            this.radUslugiDOX,
            this.radUslugiDoRakWlasnych,
            this.radUslugiAdresPrywatny,
            this.radUslugiOdbiorWlasny,
            this.radUslugiWartosciowa,
            this.radLabel8,
            this.radWartoscDeklarowana});
            this.radPageUslugi.Name = "radPageUslugi";
            this.radPageUslugi.Text = "Usługi";
            this.radLabel1.Bounds = new Rectangle(10, 12, 110, 18);
            this.radLabel1.Text = "Adres usługi DPD:";
            this.radAdresUslugi.Bounds = new Rectangle(125, 10, 370, 20);
            this.radAdresUslugi.Name = "radAdresUslugi";
            this.radGroupEtykieta.Controls.AddRange(new Control[] {
            this.radEtykietaA4,
            this.radEtykietaDrukarka});
            this.radGroupEtykieta.HeaderText = "Format etykiety";
            this.radGroupEtykieta.Bounds = new Rectangle(10, 40, 235, 75);
            this.radGroupEtykieta.Name = "radGroupEtykieta";
            this.radGroupEtykieta.Text = "Format etykiety";
            this.radEtykietaA4.Bounds = new Rectangle(10, 22, 200, 18);
            this.radEtykietaA4.Name = "radEtykietaA4";
            this.radEtykietaA4.Text = "A4";
            this.radEtykietaDrukarka.Bounds = new Rectangle(10, 46, 200, 18);
            this.radEtykietaDrukarka.Name = "radEtykietaDrukarka";
            this.radEtykietaDrukarka.Text = "Drukarka etykiet";
            this.radGroupProtokol.Controls.AddRange(new Control[] {
            this.radProtokolA4,
            this.radProtokolDrukarka});
            this.radGroupProtokol.HeaderText = "Format protokołu odbioru";
            this.radGroupProtokol.Bounds = new Rectangle(260, 40, 235, 75);
            this.radGroupProtokol.Name = "radGroupProtokol";
            this.radGroupProtokol.Text = "Format protokołu odbioru";
            this.radProtokolA4.Bounds = new Rectangle(10, 22, 200, 18);
            this.radProtokolA4.Name = "radProtokolA4";
            this.radProtokolA4.Text = "A4";
            this.radProtokolDrukarka.Bounds = new Rectangle(10, 46, 200, 18);
            this.radProtokolDrukarka.Name = "radProtokolDrukarka";
            this.radProtokolDrukarka.Text = "Drukarka etykiet";
            this.radLabel2.Bounds = new Rectangle(10, 127, 110, 18);
            this.radLabel2.Text = "Ilość kopii etykiety:";
            this.radIleKopii.Bounds = new Rectangle(125, 125, 60, 20);
            this.radIleKopii.Name = "radIleKopii";
            this.radPytajOWydruk.Bounds = new Rectangle(10, 160, 400, 18);
            this.radPytajOWydruk.Name = "radPytajOWydruk";
            this.radPytajOWydruk.Text = "Drukuj etykiety po zapisie przesyłki (z pytaniem)";
            this.radPytajOWydruk.ToggleStateChanged += this.radPytajOWydruk_ToggleStateChanged;
            this.radDrukujBezPytania.Bounds = new Rectangle(30, 186, 380, 18);
            this.radDrukujBezPytania.Name = "radDrukujBezPytania";
            this.radDrukujBezPytania.Text = "Drukuj etykiety po zapisie bez pytania";
            this.radInformujONumerze.Bounds = new Rectangle(10, 212, 400, 18);
            this.radInformujONumerze.Name = "radInformujONumerze";
            this.radInformujONumerze.Text = "Informuj o numerze przesyłki po zapisie";
            this.radNazwaWysylajacego.Bounds = new Rectangle(10, 238, 400, 18);
            this.radNazwaWysylajacego.Name = "radNazwaWysylajacego";
            this.radNazwaWysylajacego.Text = "Dodaj nazwę wysyłającego jako nadawcę";
            this.radAutoDodawanie.Bounds = new Rectangle(10, 12, 400, 18);
            this.radAutoDodawanie.Name = "radAutoDodawanie";
            this.radAutoDodawanie.Text = "Wypełniaj nową paczkę wartościami domyślnymi";
            this.radLabel3.Bounds = new Rectangle(10, 42, 90, 18);
            this.radLabel3.Text = "Zawartość:";
            this.radZawartosc.Bounds = new Rectangle(105, 40, 250, 20);
            this.radZawartosc.Name = "radZawartosc";
            this.radLabel4.Bounds = new Rectangle(10, 68, 90, 18);
            this.radLabel4.Text = "Waga [kg]:";
            this.radWaga.Bounds = new Rectangle(105, 66, 80, 20);
            this.radWaga.Name = "radWaga";
            this.radWymiary.Bounds = new Rectangle(10, 96, 200, 18);
            this.radWymiary.Name = "radWymiary";
            this.radWymiary.Text = "Podawaj wymiary";
            this.radLabel5.Bounds = new Rectangle(10, 124, 90, 18);
            this.radLabel5.Text = "X [cm]:";
            this.radX.Bounds = new Rectangle(105, 122, 80, 20);
            this.radX.Name = "radX";
            this.radLabel6.Bounds = new Rectangle(10, 150, 90, 18);
            this.radLabel6.Text = "Y [cm]:";
            this.radY.Bounds = new Rectangle(105, 148, 80, 20);
            this.radY.Name = "radY";
            this.radLabel7.Bounds = new Rectangle(10, 176, 90, 18);
            this.radLabel7.Text = "Z [cm]:";
            this.radZ.Bounds = new Rectangle(105, 174, 80, 20);
            this.radZ.Name = "radZ";
            this.radUslugiCOD.Bounds = new Rectangle(10, 12, 220, 18);
            this.radUslugiCOD.Name = "radUslugiCOD";
            this.radUslugiCOD.Text = "Pobranie (COD)";
            this.radUslugiROD.Bounds = new Rectangle(10, 38, 220, 18);
            this.radUslugiROD.Name = "radUslugiROD";
            this.radUslugiROD.Text = "Dokumenty zwrotne (ROD)";
            this.radUslugiCUD.Bounds = new Rectangle(10, 64, 220, 18);
            this.radUslugiCUD.Name = "radUslugiCUD";
            this.radUslugiCUD.Text = "Przesyłka zwrotna (CUD)";
            this.radUslugiDOX.Bounds = new Rectangle(10, 90, 220, 18);
            this.radUslugiDOX.Name = "radUslugiDOX";
            this.radUslugiDOX.Text = "Dokumenty (DOX)";
            this.radUslugiDoRakWlasnych.Bounds = new Rectangle(250, 12, 220, 18);
            this.radUslugiDoRakWlasnych.Name = "radUslugiDoRakWlasnych";
            this.radUslugiDoRakWlasnych.Text = "Doręczenie do rąk własnych";
            this.radUslugiAdresPrywatny.Bounds = new Rectangle(250, 38, 220, 18);
            this.radUslugiAdresPrywatny.Name = "radUslugiAdresPrywatny";
            this.radUslugiAdresPrywatny.Text = "Adres prywatny";
            this.radUslugiOdbiorWlasny.Bounds = new Rectangle(250, 64, 220, 18);
            this.radUslugiOdbiorWlasny.Name = "radUslugiOdbiorWlasny";
            this.radUslugiOdbiorWlasny.Text = "Odbiór własny";
            this.radUslugiWartosciowa.Bounds = new Rectangle(10, 126, 220, 18);
            this.radUslugiWartosciowa.Name = "radUslugiWartosciowa";
            this.radUslugiWartosciowa.Text = "Przesyłka wartościowa";
            this.radLabel8.Bounds = new Rectangle(10, 154, 125, 18);
            this.radLabel8.Text = "Wartość deklarowana:";
            this.radWartoscDeklarowana.Bounds = new Rectangle(140, 152, 100, 20);
            this.radWartoscDeklarowana.Name = "radWartoscDeklarowana";
            this.pictureBoxLogo.Bounds = new Rectangle(10, 348, 100, 30);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Image = global::i_KurierDPD.Properties.Resources.dpd_logo;
            this.pictureBoxLogo.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxLogo.TabStop = false;
            this.radZapisz.Bounds = new Rectangle(320, 350, 100, 24);
            this.radZapisz.Name = "radZapisz";
            this.radZapisz.Text = "Zapisz";
            this.radZapisz.Click += this.radZapisz_Click;
            this.radAnuluj.Bounds = new Rectangle(430, 350, 100, 24);
            this.radAnuluj.Name = "radAnuluj";
            this.radAnuluj.DialogResult = DialogResult.Cancel;
            this.radAnuluj.Text = "Anuluj";
            this.radAnuluj.Click += this.radAnuluj_Click;
            // 
            // UstawieniaDPD
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.radAnuluj;
            this.ClientSize = new Size(540, 385);
            this.Controls.AddRange(new Control[] {
            this.radPageView1,
            this.pictureBoxLogo,
            this.radZapisz,
            this.radAnuluj});
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UstawieniaDPD";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Ustawienia DPD";
            this.Load += this.UstawieniaDPD_Load;
            ((ISupportInitialize)(this.radAnuluj)).EndInit();
            ((ISupportInitialize)(this.radZapisz)).EndInit();
            ((ISupportInitialize)(this.radGroupProtokol)).EndInit();
            this.radGroupProtokol.ResumeLayout(false);
            this.radGroupProtokol.PerformLayout();
            ((ISupportInitialize)(this.radGroupEtykieta)).EndInit();
            this.radGroupEtykieta.ResumeLayout(false);
            this.radGroupEtykieta.PerformLayout();
            this.radPageUslugi.ResumeLayout(false);
            this.radPageUslugi.PerformLayout();
            this.radPagePaczka.ResumeLayout(false);
            this.radPagePaczka.PerformLayout();
            this.radPageOgolne.ResumeLayout(false);
            this.radPageOgolne.PerformLayout();
            ((ISupportInitialize)(this.radPageView1)).EndInit();
            this.radPageView1.ResumeLayout(false);
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RadPageView radPageView1;
        private RadPageViewPage radPageOgolne;
        private RadPageViewPage radPagePaczka;
        private RadPageViewPage radPageUslugi;
        private RadLabel radLabel1;
        private RadTextBox radAdresUslugi;
        private RadGroupBox radGroupEtykieta;
        private RadRadioButton radEtykietaA4;
        private RadRadioButton radEtykietaDrukarka;
        private RadGroupBox radGroupProtokol;
        private RadRadioButton radProtokolA4;
        private RadRadioButton radProtokolDrukarka;
        private RadLabel radLabel2;
        private RadTextBox radIleKopii;
        private RadCheckBox radPytajOWydruk;
        private RadCheckBox radDrukujBezPytania;
        private RadCheckBox radInformujONumerze;
        private RadCheckBox radNazwaWysylajacego;
        private RadCheckBox radAutoDodawanie;
        private RadLabel radLabel3;
        private RadTextBox radZawartosc;
        private RadLabel radLabel4;
        private RadTextBox radWaga;
        private RadCheckBox radWymiary;
        private RadLabel radLabel5;
        private RadTextBox radX;
        private RadLabel radLabel6;
        private RadTextBox radY;
        private RadLabel radLabel7;
        private RadTextBox radZ;
        private RadCheckBox radUslugiCOD;
        private RadCheckBox radUslugiROD;
        private RadCheckBox radUslugiCUD;
        private RadCheckBox radUslugiDOX;
        private RadCheckBox radUslugiDoRakWlasnych;
        private RadCheckBox radUslugiAdresPrywatny;
        private RadCheckBox radUslugiOdbiorWlasny;
        private RadCheckBox radUslugiWartosciowa;
        private RadLabel radLabel8;
        private RadTextBox radWartoscDeklarowana;
        private PictureBox pictureBoxLogo;
        private RadButton radZapisz;
        private RadButton radAnuluj;
    }
}
