using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace i_KurierDPD
{
    partial class ctrPrzesylkiDPD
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
            GridViewTextBoxColumn kolumnapackageId = new GridViewTextBoxColumn();
            GridViewDateTimeColumn kolumnaDataWysylki = new GridViewDateTimeColumn();
            GridViewTextBoxColumn kolumnaOdbiorca = new GridViewTextBoxColumn();
            GridViewTextBoxColumn kolumnaTyp = new GridViewTextBoxColumn();
            GridViewTextBoxColumn kolumnaref1 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn kolumnaparcelId = new GridViewTextBoxColumn();
            GridViewTextBoxColumn kolumnawaybill = new GridViewTextBoxColumn();
            GridViewCheckBoxColumn kolumnaWydrukowano = new GridViewCheckBoxColumn();
            GridViewDateTimeColumn kolumnaDataWydruku = new GridViewDateTimeColumn();
            GridViewCheckBoxColumn kolumnaPotwierdzono = new GridViewCheckBoxColumn();
            GridViewDateTimeColumn kolumnaDataPotwierdzenia = new GridViewDateTimeColumn();
            GridViewTextBoxColumn kolumnaid_potwierdzenia = new GridViewTextBoxColumn();
            this.radPanel1 = new RadPanel();
            this.radOdswiez = new RadButton();
            this.radPokaz = new RadButton();
            this.radDrukuj = new RadButton();
            this.radDDPobierz = new RadDropDownButton();
            this.radProtokol = new RadButton();
            this.radLabel1 = new RadLabel();
            this.ctrIdentyfikacjaDPD1 = new ctrIdentyfikacjaDPD();
            this.radMenuItemPobierzPaczka = new RadMenuItem();
            this.radMenuItemPobierzList = new RadMenuItem();
            this.radGridPrzesylki = new RadGridView();
            ((ISupportInitialize)(this.radPanel1)).BeginInit();
            this.radPanel1.SuspendLayout();
            ((ISupportInitialize)(this.radOdswiez)).BeginInit();
            ((ISupportInitialize)(this.radPokaz)).BeginInit();
            ((ISupportInitialize)(this.radDrukuj)).BeginInit();
            ((ISupportInitialize)(this.radDDPobierz)).BeginInit();
            ((ISupportInitialize)(this.radProtokol)).BeginInit();
            ((ISupportInitialize)(this.radGridPrzesylki)).BeginInit();
            ((ISupportInitialize)(this.radGridPrzesylki.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            this.radPanel1.Controls.AddRange(new Control[] {
            this.radOdswiez,
            this.radPokaz,
            this.radDrukuj,
            this.radDDPobierz,
            this.radProtokol,
            this.radLabel1,
            this.ctrIdentyfikacjaDPD1});
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Dock = DockStyle.Top;
            this.radPanel1.Size = new Size(900, 32);
            this.radOdswiez.Bounds = new Rectangle(4, 4, 23, 23);
            this.radOdswiez.Name = "radOdswiez";
            this.radOdswiez.Image = global::i_KurierDPD.Properties.Resources.refresh_icon;
            this.radOdswiez.ImageAlignment = ContentAlignment.MiddleCenter;
            this.radOdswiez.Click += this.radOdswiez_Click;
            this.radPokaz.Bounds = new Rectangle(32, 4, 110, 23);
            this.radPokaz.Name = "radPokaz";
            this.radPokaz.Text = "Pokaż etykietę";
            this.radPokaz.Click += this.radPokaz_Click;
            this.radDrukuj.Bounds = new Rectangle(146, 4, 110, 23);
            this.radDrukuj.Name = "radDrukuj";
            this.radDrukuj.Text = "Drukuj etykiety";
            this.radDrukuj.Click += this.radDrukuj_Click;
            this.radDDPobierz.Bounds = new Rectangle(260, 4, 150, 23);
            this.radDDPobierz.Name = "radDDPobierz";
            this.radDDPobierz.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItemPobierzPaczka,
            this.radMenuItemPobierzList});
            this.radDDPobierz.Text = "Pobierz etykietę z DPD";
            this.radProtokol.Bounds = new Rectangle(414, 4, 120, 23);
            this.radProtokol.Name = "radProtokol";
            this.radProtokol.Text = "Protokół odbioru";
            this.radProtokol.Click += this.radProtokol_Click;
            this.radLabel1.Bounds = new Rectangle(545, 7, 80, 18);
            this.radLabel1.Text = "Identyfikacja:";
            this.ctrIdentyfikacjaDPD1.Bounds = new Rectangle(630, 5, 250, 20);
            this.ctrIdentyfikacjaDPD1.Name = "ctrIdentyfikacjaDPD1";
            this.ctrIdentyfikacjaDPD1.IdUsera = -1;
            this.radMenuItemPobierzPaczka.Name = "radMenuItemPobierzPaczka";
            this.radMenuItemPobierzPaczka.Text = "wg numeru paczki";
            this.radMenuItemPobierzPaczka.Click += this.radMenuItemPobierzPaczka_Click;
            this.radMenuItemPobierzList.Name = "radMenuItemPobierzList";
            this.radMenuItemPobierzList.Text = "wg listu przewozowego";
            this.radMenuItemPobierzList.Click += this.radMenuItemPobierzList_Click;
            kolumnapackageId.FieldName = "packageId";
            kolumnapackageId.HeaderText = "Przesyłka";
            kolumnapackageId.Name = "packageId";
            kolumnapackageId.Width = 80;
            kolumnaDataWysylki.FieldName = "DataWysylki";
            kolumnaDataWysylki.HeaderText = "Data wysyłki";
            kolumnaDataWysylki.Name = "DataWysylki";
            kolumnaDataWysylki.Width = 110;
            kolumnaDataWysylki.FormatString = "{0:yyyy-MM-dd HH:mm}";
            kolumnaOdbiorca.FieldName = "Odbiorca";
            kolumnaOdbiorca.HeaderText = "Odbiorca";
            kolumnaOdbiorca.Name = "Odbiorca";
            kolumnaOdbiorca.Width = 170;
            kolumnaTyp.FieldName = "Typ";
            kolumnaTyp.HeaderText = "Typ";
            kolumnaTyp.Name = "Typ";
            kolumnaTyp.Width = 35;
            kolumnaref1.FieldName = "ref1";
            kolumnaref1.HeaderText = "Referencja";
            kolumnaref1.Name = "ref1";
            kolumnaref1.Width = 100;
            kolumnaparcelId.FieldName = "parcelId";
            kolumnaparcelId.HeaderText = "Paczka";
            kolumnaparcelId.Name = "parcelId";
            kolumnaparcelId.Width = 80;
            kolumnawaybill.FieldName = "waybill";
            kolumnawaybill.HeaderText = "List przewozowy";
            kolumnawaybill.Name = "waybill";
            kolumnawaybill.Width = 120;
            kolumnaWydrukowano.FieldName = "Wydrukowano";
            kolumnaWydrukowano.HeaderText = "Wydrukowano";
            kolumnaWydrukowano.Name = "Wydrukowano";
            kolumnaWydrukowano.Width = 75;
            kolumnaDataWydruku.FieldName = "DataWydruku";
            kolumnaDataWydruku.HeaderText = "Data wydruku";
            kolumnaDataWydruku.Name = "DataWydruku";
            kolumnaDataWydruku.Width = 110;
            kolumnaDataWydruku.FormatString = "{0:yyyy-MM-dd HH:mm}";
            kolumnaPotwierdzono.FieldName = "Potwierdzono";
            kolumnaPotwierdzono.HeaderText = "Potwierdzono";
            kolumnaPotwierdzono.Name = "Potwierdzono";
            kolumnaPotwierdzono.Width = 75;
            kolumnaDataPotwierdzenia.FieldName = "DataPotwierdzenia";
            kolumnaDataPotwierdzenia.HeaderText = "Data potwierdzenia";
            kolumnaDataPotwierdzenia.Name = "DataPotwierdzenia";
            kolumnaDataPotwierdzenia.Width = 110;
            kolumnaDataPotwierdzenia.FormatString = "{0:yyyy-MM-dd HH:mm}";
            kolumnaid_potwierdzenia.FieldName = "id_potwierdzenia";
            kolumnaid_potwierdzenia.HeaderText = "Protokół";
            kolumnaid_potwierdzenia.Name = "id_potwierdzenia";
            kolumnaid_potwierdzenia.Width = 80;
            this.radGridPrzesylki.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
            kolumnapackageId,
            kolumnaDataWysylki,
            kolumnaOdbiorca,
            kolumnaTyp,
            kolumnaref1,
            kolumnaparcelId,
            kolumnawaybill,
            kolumnaWydrukowano,
            kolumnaDataWydruku,
            kolumnaPotwierdzono,
            kolumnaDataPotwierdzenia,
            kolumnaid_potwierdzenia});
            this.radGridPrzesylki.Name = "radGridPrzesylki";
            this.radGridPrzesylki.Dock = DockStyle.Fill;
            this.radGridPrzesylki.MasterTemplate.AllowAddNewRow = false;
            this.radGridPrzesylki.MasterTemplate.AllowDeleteRow = false;
            this.radGridPrzesylki.MasterTemplate.AllowEditRow = false;
            this.radGridPrzesylki.MasterTemplate.EnableGrouping = false;
            this.radGridPrzesylki.MultiSelect = true;
            this.radGridPrzesylki.ReadOnly = true;
            this.radGridPrzesylki.ShowGroupPanel = false;
            this.radGridPrzesylki.Size = new Size(900, 400);
            // 
            // ctrPrzesylkiDPD
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.AddRange(new Control[] {
            this.radGridPrzesylki,
            this.radPanel1});
            this.Name = "ctrPrzesylkiDPD";
            this.Size = new Size(900, 432);
            ((ISupportInitialize)(this.radGridPrzesylki.MasterTemplate)).EndInit();
            ((ISupportInitialize)(this.radGridPrzesylki)).EndInit();
            ((ISupportInitialize)(this.radProtokol)).EndInit();
            ((ISupportInitialize)(this.radDDPobierz)).EndInit();
            ((ISupportInitialize)(this.radDrukuj)).EndInit();
            ((ISupportInitialize)(this.radPokaz)).EndInit();
            ((ISupportInitialize)(this.radOdswiez)).EndInit();
            ((ISupportInitialize)(this.radPanel1)).EndInit();
            this.radPanel1.ResumeLayout(false);
            this.radPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RadPanel radPanel1;
        private RadButton radOdswiez;
        private RadButton radPokaz;
        private RadButton radDrukuj;
        private RadDropDownButton radDDPobierz;
        private RadButton radProtokol;
        private RadLabel radLabel1;
        private ctrIdentyfikacjaDPD ctrIdentyfikacjaDPD1;
        private RadMenuItem radMenuItemPobierzPaczka;
        private RadMenuItem radMenuItemPobierzList;
        private RadGridView radGridPrzesylki;
    }
}
