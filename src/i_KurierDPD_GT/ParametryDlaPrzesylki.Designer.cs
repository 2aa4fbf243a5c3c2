namespace i_KurierDPD_GT
{
    partial class ParametryDlaPrzesylki
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.radPageView2 = new Telerik.WinControls.UI.RadPageView();
            this.radPageViewPage4 = new Telerik.WinControls.UI.RadPageViewPage();
            this.radPageViewPage1 = new Telerik.WinControls.UI.RadPageViewPage();
            this.radPageViewPage2 = new Telerik.WinControls.UI.RadPageViewPage();
            this.radPageViewPage3 = new Telerik.WinControls.UI.RadPageViewPage();
            this.radPageViewPage5 = new Telerik.WinControls.UI.RadPageViewPage();
            this.radGroupBox9 = new Telerik.WinControls.UI.RadGroupBox();
            this.radNazwa = new Telerik.WinControls.UI.RadRadioButton();
            this.radNazwaPelna = new Telerik.WinControls.UI.RadRadioButton();
            this.radSymbol = new Telerik.WinControls.UI.RadRadioButton();
            this.radDzielNazwe = new Telerik.WinControls.UI.RadCheckBox();
            this.radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.radAdresOdbiorcyP = new Telerik.WinControls.UI.RadRadioButton();
            this.radAdresOdbiorcyK = new Telerik.WinControls.UI.RadRadioButton();
            this.radAdresOdbiorcyD = new Telerik.WinControls.UI.RadRadioButton();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radAdresPlatnikaP = new Telerik.WinControls.UI.RadRadioButton();
            this.radAdresPlatnikaK = new Telerik.WinControls.UI.RadRadioButton();
            this.radAdresPlatnikaD = new Telerik.WinControls.UI.RadRadioButton();
            this.radAdresDostawy = new Telerik.WinControls.UI.RadRadioButton();
            this.radGroupBox6 = new Telerik.WinControls.UI.RadGroupBox();
            this.radOsobaKontaktowaPrac = new Telerik.WinControls.UI.RadRadioButton();
            this.radOsobaKontaktowaPW = new Telerik.WinControls.UI.RadRadioButton();
            this.radOsobaKontaktowaPole = new Telerik.WinControls.UI.RadTextBox();
            this.radGroupBox7 = new Telerik.WinControls.UI.RadGroupBox();
            this.radTelefonPodstawowy = new Telerik.WinControls.UI.RadRadioButton();
            this.radTelefonPracownik = new Telerik.WinControls.UI.RadRadioButton();
            this.radTelefonPW = new Telerik.WinControls.UI.RadRadioButton();
            this.radTelefonPole = new Telerik.WinControls.UI.RadTextBox();
            this.radGroupBox8 = new Telerik.WinControls.UI.RadGroupBox();
            this.radEmailPodstawowy = new Telerik.WinControls.UI.RadRadioButton();
            this.radEmailPracownik = new Telerik.WinControls.UI.RadRadioButton();
            this.radEmailPW = new Telerik.WinControls.UI.RadRadioButton();
            this.radEmailPole = new Telerik.WinControls.UI.RadTextBox();
            this.radGroupBox3 = new Telerik.WinControls.UI.RadGroupBox();
            this.radPobranieDoZaplaty = new Telerik.WinControls.UI.RadRadioButton();
            this.radPobranieKredyt = new Telerik.WinControls.UI.RadRadioButton();
            this.radPobranieKategoria = new Telerik.WinControls.UI.RadRadioButton();
            this.radPobranieKategoriaId = new Telerik.WinControls.UI.RadDropDownList();
            this.radPobranieFlaga = new Telerik.WinControls.UI.RadRadioButton();
            this.radPobranieFlagaId = new Telerik.WinControls.UI.RadDropDownList();
            this.radPobraniePW = new Telerik.WinControls.UI.RadRadioButton();
            this.radPobraniePole = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radPobraniePoleZawiera = new Telerik.WinControls.UI.RadTextBox();
            this.radPobranieUwagi = new Telerik.WinControls.UI.RadRadioButton();
            this.radPobranieUwagaZawiera = new Telerik.WinControls.UI.RadTextBox();
            this.radPobraniePozycjaZawiera = new Telerik.WinControls.UI.RadRadioButton();
            this.radGroupBox4 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.radPobranieTwSymbol = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.radPobranieTwNazwa = new Telerik.WinControls.UI.RadTextBox();
            this.radGroupBox10 = new Telerik.WinControls.UI.RadGroupBox();
            this.radKPPobierzKwotaDoZaplaty = new Telerik.WinControls.UI.RadRadioButton();
            this.radKPPobierzKwotaKredytu = new Telerik.WinControls.UI.RadRadioButton();
            this.radKPPobierzPW = new Telerik.WinControls.UI.RadRadioButton();
            this.radKPPole = new Telerik.WinControls.UI.RadTextBox();
            this.radGroupBox11 = new Telerik.WinControls.UI.RadGroupBox();
            this.radReferencje1Brak = new Telerik.WinControls.UI.RadRadioButton();
            this.radReferencje1NrDok = new Telerik.WinControls.UI.RadRadioButton();
            this.radReferencje1PW = new Telerik.WinControls.UI.RadRadioButton();
            this.radReferencje1Pole = new Telerik.WinControls.UI.RadTextBox();
            this.radGroupBox12 = new Telerik.WinControls.UI.RadGroupBox();
            this.radReferencje2Brak = new Telerik.WinControls.UI.RadRadioButton();
            this.radReferencje2NrDok = new Telerik.WinControls.UI.RadRadioButton();
            this.radReferencje2PW = new Telerik.WinControls.UI.RadRadioButton();
            this.radReferencje2Pole = new Telerik.WinControls.UI.RadTextBox();
            this.radGroupBox13 = new Telerik.WinControls.UI.RadGroupBox();
            this.radReferencje3Brak = new Telerik.WinControls.UI.RadRadioButton();
            this.radReferencje3NrDok = new Telerik.WinControls.UI.RadRadioButton();
            this.radReferencje3PW = new Telerik.WinControls.UI.RadRadioButton();
            this.radReferencje3Pole = new Telerik.WinControls.UI.RadTextBox();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.radPaczkaWyliczaj = new Telerik.WinControls.UI.RadCheckBox();
            this.radPaczkaDziel = new Telerik.WinControls.UI.RadCheckBox();
            this.radAkcjaBrak = new Telerik.WinControls.UI.RadRadioButton();
            this.radAkcjaKategoria = new Telerik.WinControls.UI.RadCheckBox();
            this.radAkcjaKategoriaId = new Telerik.WinControls.UI.RadDropDownList();
            this.radAkcjaFlaga = new Telerik.WinControls.UI.RadCheckBox();
            this.radAkcjaFlagaId = new Telerik.WinControls.UI.RadDropDownList();
            this.radAkcjaFlagaUstawOpis = new Telerik.WinControls.UI.RadCheckBox();
            this.radAkcjaPW = new Telerik.WinControls.UI.RadCheckBox();
            this.radAkcjaPole = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radAkcjaPoleWartosc = new Telerik.WinControls.UI.RadTextBox();
            this.radAkcjaPoleUstawNr = new Telerik.WinControls.UI.RadCheckBox();
            this.ctrlFiltrDoWyslania1 = new i_KurierDPD_GT.ctrlFiltrDoWyslania();
            this.radZapisz = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radPageView2)).BeginInit();
            this.radPageView2.SuspendLayout();
            this.radPageViewPage4.SuspendLayout();
            this.radPageViewPage1.SuspendLayout();
            this.radPageViewPage2.SuspendLayout();
            this.radPageViewPage3.SuspendLayout();
            this.radPageViewPage5.SuspendLayout();
            this.radGroupBox9.SuspendLayout();
            this.radGroupBox2.SuspendLayout();
            this.radGroupBox6.SuspendLayout();
            this.radGroupBox7.SuspendLayout();
            this.radGroupBox8.SuspendLayout();
            this.radGroupBox3.SuspendLayout();
            this.radGroupBox4.SuspendLayout();
            this.radGroupBox10.SuspendLayout();
            this.radGroupBox11.SuspendLayout();
            this.radGroupBox12.SuspendLayout();
            this.radGroupBox13.SuspendLayout();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radPageView2
            // 
            this.radPageView2.Controls.Add(this.radPageViewPage4);
            this.radPageView2.Controls.Add(this.radPageViewPage1);
            this.radPageView2.Controls.Add(this.radPageViewPage2);
            this.radPageView2.Controls.Add(this.radPageViewPage3);
            this.radPageView2.Controls.Add(this.radPageViewPage5);
            this.radPageView2.Location = new System.Drawing.Point(12, 12);
            this.radPageView2.Name = "radPageView2";
            this.radPageView2.SelectedPage = this.radPageViewPage4;
            this.radPageView2.Size = new System.Drawing.Size(616, 410);
            this.radPageView2.TabIndex = 0;
            this.radPageView2.Text = "radPageView2";
            // 
            // radPageViewPage4
            // 
            this.radPageViewPage4.Controls.Add(this.radGroupBox9);
            this.radPageViewPage4.Controls.Add(this.radGroupBox2);
            this.radPageViewPage4.Controls.Add(this.radGroupBox6);
            this.radPageViewPage4.Controls.Add(this.radGroupBox7);
            this.radPageViewPage4.Controls.Add(this.radGroupBox8);
            this.radPageViewPage4.Location = new System.Drawing.Point(10, 37);
            this.radPageViewPage4.Name = "radPageViewPage4";
            this.radPageViewPage4.Size = new System.Drawing.Size(595, 362);
            this.radPageViewPage4.Text = "Odbiorca";
            // 
            // radPageViewPage1
            // 
            this.radPageViewPage1.Controls.Add(this.radGroupBox3);
            this.radPageViewPage1.Controls.Add(this.radGroupBox10);
            this.radPageViewPage1.Location = new System.Drawing.Point(10, 37);
            this.radPageViewPage1.Name = "radPageViewPage1";
            this.radPageViewPage1.Size = new System.Drawing.Size(595, 362);
            this.radPageViewPage1.Text = "Pobranie";
            // 
            // radPageViewPage2
            // 
            this.radPageViewPage2.Controls.Add(this.radGroupBox11);
            this.radPageViewPage2.Controls.Add(this.radGroupBox12);
            this.radPageViewPage2.Controls.Add(this.radGroupBox13);
            this.radPageViewPage2.Controls.Add(this.radGroupBox1);
            this.radPageViewPage2.Location = new System.Drawing.Point(10, 37);
            this.radPageViewPage2.Name = "radPageViewPage2";
            this.radPageViewPage2.Size = new System.Drawing.Size(595, 362);
            this.radPageViewPage2.Text = "Referencje i paczki";
            // 
            // radPageViewPage3
            // 
            this.radPageViewPage3.Controls.Add(this.radAkcjaBrak);
            this.radPageViewPage3.Controls.Add(this.radAkcjaKategoria);
            this.radPageViewPage3.Controls.Add(this.radAkcjaKategoriaId);
            this.radPageViewPage3.Controls.Add(this.radAkcjaFlaga);
            this.radPageViewPage3.Controls.Add(this.radAkcjaFlagaId);
            this.radPageViewPage3.Controls.Add(this.radAkcjaFlagaUstawOpis);
            this.radPageViewPage3.Controls.Add(this.radAkcjaPW);
            this.radPageViewPage3.Controls.Add(this.radAkcjaPole);
            this.radPageViewPage3.Controls.Add(this.radLabel1);
            this.radPageViewPage3.Controls.Add(this.radAkcjaPoleWartosc);
            this.radPageViewPage3.Controls.Add(this.radAkcjaPoleUstawNr);
            this.radPageViewPage3.Location = new System.Drawing.Point(10, 37);
            this.radPageViewPage3.Name = "radPageViewPage3";
            this.radPageViewPage3.Size = new System.Drawing.Size(595, 362);
            this.radPageViewPage3.Text = "Akcje po wysłaniu";
            this.radPageViewPage3.Paint += new System.Windows.Forms.PaintEventHandler(this.radPageViewPage3_Paint);
            // 
            // radPageViewPage5
            // 
            this.radPageViewPage5.Controls.Add(this.ctrlFiltrDoWyslania1);
            this.radPageViewPage5.Location = new System.Drawing.Point(10, 37);
            this.radPageViewPage5.Name = "radPageViewPage5";
            this.radPageViewPage5.Size = new System.Drawing.Size(595, 362);
            this.radPageViewPage5.Text = "Filtr dokumentów";
            // 
            // radGroupBox9
            // 
            this.radGroupBox9.Controls.Add(this.radNazwa);
            this.radGroupBox9.Controls.Add(this.radNazwaPelna);
            this.radGroupBox9.Controls.Add(this.radSymbol);
            this.radGroupBox9.Controls.Add(this.radDzielNazwe);
            this.radGroupBox9.HeaderText = "Nazwa";
            this.radGroupBox9.Location = new System.Drawing.Point(10, 5);
            this.radGroupBox9.Name = "radGroupBox9";
            this.radGroupBox9.Size = new System.Drawing.Size(575, 50);
            this.radGroupBox9.TabIndex = 0;
            this.radGroupBox9.Text = "Nazwa";
            // 
            // radNazwa
            // 
            this.radNazwa.Location = new System.Drawing.Point(10, 22);
            this.radNazwa.Name = "radNazwa";
            this.radNazwa.Size = new System.Drawing.Size(55, 18);
            this.radNazwa.TabIndex = 0;
            this.radNazwa.Text = "Nazwa";
            // 
            // radNazwaPelna
            // 
            this.radNazwaPelna.Location = new System.Drawing.Point(100, 22);
            this.radNazwaPelna.Name = "radNazwaPelna";
            this.radNazwaPelna.Size = new System.Drawing.Size(80, 18);
            this.radNazwaPelna.TabIndex = 1;
            this.radNazwaPelna.Text = "Nazwa pełna";
            this.radNazwaPelna.IsChecked = true;
            // 
            // radSymbol
            // 
            this.radSymbol.Location = new System.Drawing.Point(210, 22);
            this.radSymbol.Name = "radSymbol";
            this.radSymbol.Size = new System.Drawing.Size(60, 18);
            this.radSymbol.TabIndex = 2;
            this.radSymbol.Text = "Symbol";
            // 
            // radDzielNazwe
            // 
            this.radDzielNazwe.Location = new System.Drawing.Point(320, 22);
            this.radDzielNazwe.Name = "radDzielNazwe";
            this.radDzielNazwe.Size = new System.Drawing.Size(200, 18);
            this.radDzielNazwe.TabIndex = 3;
            this.radDzielNazwe.Text = "Dziel długą nazwę na nazwę i osobę";
            // 
            // radGroupBox2
            // 
            this.radGroupBox2.Controls.Add(this.radLabel9);
            this.radGroupBox2.Controls.Add(this.radAdresOdbiorcyP);
            this.radGroupBox2.Controls.Add(this.radAdresOdbiorcyK);
            this.radGroupBox2.Controls.Add(this.radAdresOdbiorcyD);
            this.radGroupBox2.Controls.Add(this.radLabel3);
            this.radGroupBox2.Controls.Add(this.radAdresPlatnikaP);
            this.radGroupBox2.Controls.Add(this.radAdresPlatnikaK);
            this.radGroupBox2.Controls.Add(this.radAdresPlatnikaD);
            this.radGroupBox2.Controls.Add(this.radAdresDostawy);
            this.radGroupBox2.HeaderText = "Adres odbiorcy przesyłki";
            this.radGroupBox2.Location = new System.Drawing.Point(10, 60);
            this.radGroupBox2.Name = "radGroupBox2";
            this.radGroupBox2.Size = new System.Drawing.Size(575, 95);
            this.radGroupBox2.TabIndex = 1;
            this.radGroupBox2.Text = "Adres odbiorcy przesyłki";
            // 
            // radLabel9
            // 
            this.radLabel9.Location = new System.Drawing.Point(10, 22);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Size = new System.Drawing.Size(55, 18);
            this.radLabel9.TabIndex = 0;
            this.radLabel9.Text = "Odbiorca:";
            // 
            // radAdresOdbiorcyP
            // 
            this.radAdresOdbiorcyP.Location = new System.Drawing.Point(80, 22);
            this.radAdresOdbiorcyP.Name = "radAdresOdbiorcyP";
            this.radAdresOdbiorcyP.Size = new System.Drawing.Size(85, 18);
            this.radAdresOdbiorcyP.TabIndex = 1;
            this.radAdresOdbiorcyP.Text = "podstawowy";
            this.radAdresOdbiorcyP.IsChecked = true;
            // 
            // radAdresOdbiorcyK
            // 
            this.radAdresOdbiorcyK.Location = new System.Drawing.Point(180, 22);
            this.radAdresOdbiorcyK.Name = "radAdresOdbiorcyK";
            this.radAdresOdbiorcyK.Size = new System.Drawing.Size(115, 18);
            this.radAdresOdbiorcyK.TabIndex = 2;
            this.radAdresOdbiorcyK.Text = "korespondencyjny";
            // 
            // radAdresOdbiorcyD
            // 
            this.radAdresOdbiorcyD.Location = new System.Drawing.Point(310, 22);
            this.radAdresOdbiorcyD.Name = "radAdresOdbiorcyD";
            this.radAdresOdbiorcyD.Size = new System.Drawing.Size(70, 18);
            this.radAdresOdbiorcyD.TabIndex = 3;
            this.radAdresOdbiorcyD.Text = "dostawy";
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(10, 44);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(55, 18);
            this.radLabel3.TabIndex = 4;
            this.radLabel3.Text = "Płatnik:";
            // 
            // radAdresPlatnikaP
            // 
            this.radAdresPlatnikaP.Location = new System.Drawing.Point(80, 44);
            this.radAdresPlatnikaP.Name = "radAdresPlatnikaP";
            this.radAdresPlatnikaP.Size = new System.Drawing.Size(85, 18);
            this.radAdresPlatnikaP.TabIndex = 5;
            this.radAdresPlatnikaP.Text = "podstawowy";
            // 
            // radAdresPlatnikaK
            // 
            this.radAdresPlatnikaK.Location = new System.Drawing.Point(180, 44);
            this.radAdresPlatnikaK.Name = "radAdresPlatnikaK";
            this.radAdresPlatnikaK.Size = new System.Drawing.Size(115, 18);
            this.radAdresPlatnikaK.TabIndex = 6;
            this.radAdresPlatnikaK.Text = "korespondencyjny";
            // 
            // radAdresPlatnikaD
            // 
            this.radAdresPlatnikaD.Location = new System.Drawing.Point(310, 44);
            this.radAdresPlatnikaD.Name = "radAdresPlatnikaD";
            this.radAdresPlatnikaD.Size = new System.Drawing.Size(70, 18);
            this.radAdresPlatnikaD.TabIndex = 7;
            this.radAdresPlatnikaD.Text = "dostawy";
            // 
            // radAdresDostawy
            // 
            this.radAdresDostawy.Location = new System.Drawing.Point(10, 66);
            this.radAdresDostawy.Name = "radAdresDostawy";
            this.radAdresDostawy.Size = new System.Drawing.Size(200, 18);
            this.radAdresDostawy.TabIndex = 8;
            this.radAdresDostawy.Text = "Adres dostawy z dokumentu";
            // 
            // radGroupBox6
            // 
            this.radGroupBox6.Controls.Add(this.radOsobaKontaktowaPrac);
            this.radGroupBox6.Controls.Add(this.radOsobaKontaktowaPW);
            this.radGroupBox6.Controls.Add(this.radOsobaKontaktowaPole);
            this.radGroupBox6.HeaderText = "Osoba kontaktowa";
            this.radGroupBox6.Location = new System.Drawing.Point(10, 160);
            this.radGroupBox6.Name = "radGroupBox6";
            this.radGroupBox6.Size = new System.Drawing.Size(575, 50);
            this.radGroupBox6.TabIndex = 2;
            this.radGroupBox6.Text = "Osoba kontaktowa";
            // 
            // radOsobaKontaktowaPrac
            // 
            this.radOsobaKontaktowaPrac.Location = new System.Drawing.Point(10, 22);
            this.radOsobaKontaktowaPrac.Name = "radOsobaKontaktowaPrac";
            this.radOsobaKontaktowaPrac.Size = new System.Drawing.Size(150, 18);
            this.radOsobaKontaktowaPrac.TabIndex = 0;
            this.radOsobaKontaktowaPrac.Text = "Pracownik z dokumentu";
            this.radOsobaKontaktowaPrac.IsChecked = true;
            // 
            // radOsobaKontaktowaPW
            // 
            this.radOsobaKontaktowaPW.Location = new System.Drawing.Point(190, 22);
            this.radOsobaKontaktowaPW.Name = "radOsobaKontaktowaPW";
            this.radOsobaKontaktowaPW.Size = new System.Drawing.Size(85, 18);
            this.radOsobaKontaktowaPW.TabIndex = 1;
            this.radOsobaKontaktowaPW.Text = "Pole własne:";
            this.radOsobaKontaktowaPW.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radOsobaKontaktowaPW_ToggleStateChanged);
            // 
            // radOsobaKontaktowaPole
            // 
            this.radOsobaKontaktowaPole.Enabled = false;
            this.radOsobaKontaktowaPole.Location = new System.Drawing.Point(290, 21);
            this.radOsobaKontaktowaPole.Name = "radOsobaKontaktowaPole";
            this.radOsobaKontaktowaPole.Size = new System.Drawing.Size(200, 20);
            this.radOsobaKontaktowaPole.TabIndex = 2;
            // 
            // radGroupBox7
            // 
            this.radGroupBox7.Controls.Add(this.radTelefonPodstawowy);
            this.radGroupBox7.Controls.Add(this.radTelefonPracownik);
            this.radGroupBox7.Controls.Add(this.radTelefonPW);
            this.radGroupBox7.Controls.Add(this.radTelefonPole);
            this.radGroupBox7.HeaderText = "Telefon";
            this.radGroupBox7.Location = new System.Drawing.Point(10, 215);
            this.radGroupBox7.Name = "radGroupBox7";
            this.radGroupBox7.Size = new System.Drawing.Size(575, 50);
            this.radGroupBox7.TabIndex = 3;
            this.radGroupBox7.Text = "Telefon";
            // 
            // radTelefonPodstawowy
            // 
            this.radTelefonPodstawowy.Location = new System.Drawing.Point(10, 22);
            this.radTelefonPodstawowy.Name = "radTelefonPodstawowy";
            this.radTelefonPodstawowy.Size = new System.Drawing.Size(75, 18);
            this.radTelefonPodstawowy.TabIndex = 0;
            this.radTelefonPodstawowy.Text = "z adresu";
            this.radTelefonPodstawowy.IsChecked = true;
            // 
            // radTelefonPracownik
            // 
            this.radTelefonPracownik.Location = new System.Drawing.Point(100, 22);
            this.radTelefonPracownik.Name = "radTelefonPracownik";
            this.radTelefonPracownik.Size = new System.Drawing.Size(85, 18);
            this.radTelefonPracownik.TabIndex = 1;
            this.radTelefonPracownik.Text = "pracownika";
            // 
            // radTelefonPW
            // 
            this.radTelefonPW.Location = new System.Drawing.Point(190, 22);
            this.radTelefonPW.Name = "radTelefonPW";
            this.radTelefonPW.Size = new System.Drawing.Size(85, 18);
            this.radTelefonPW.TabIndex = 2;
            this.radTelefonPW.Text = "Pole własne:";
            this.radTelefonPW.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radTelefonPW_ToggleStateChanged);
            // 
            // radTelefonPole
            // 
            this.radTelefonPole.Enabled = false;
            this.radTelefonPole.Location = new System.Drawing.Point(290, 21);
            this.radTelefonPole.Name = "radTelefonPole";
            this.radTelefonPole.Size = new System.Drawing.Size(200, 20);
            this.radTelefonPole.TabIndex = 3;
            // 
            // radGroupBox8
            // 
            this.radGroupBox8.Controls.Add(this.radEmailPodstawowy);
            this.radGroupBox8.Controls.Add(this.radEmailPracownik);
            this.radGroupBox8.Controls.Add(this.radEmailPW);
            this.radGroupBox8.Controls.Add(this.radEmailPole);
            this.radGroupBox8.HeaderText = "E-mail";
            this.radGroupBox8.Location = new System.Drawing.Point(10, 270);
            this.radGroupBox8.Name = "radGroupBox8";
            this.radGroupBox8.Size = new System.Drawing.Size(575, 50);
            this.radGroupBox8.TabIndex = 4;
            this.radGroupBox8.Text = "E-mail";
            // 
            // radEmailPodstawowy
            // 
            this.radEmailPodstawowy.Location = new System.Drawing.Point(10, 22);
            this.radEmailPodstawowy.Name = "radEmailPodstawowy";
            this.radEmailPodstawowy.Size = new System.Drawing.Size(85, 18);
            this.radEmailPodstawowy.TabIndex = 0;
            this.radEmailPodstawowy.Text = "kontrahenta";
            this.radEmailPodstawowy.IsChecked = true;
            // 
            // radEmailPracownik
            // 
            this.radEmailPracownik.Location = new System.Drawing.Point(100, 22);
            this.radEmailPracownik.Name = "radEmailPracownik";
            this.radEmailPracownik.Size = new System.Drawing.Size(85, 18);
            this.radEmailPracownik.TabIndex = 1;
            this.radEmailPracownik.Text = "pracownika";
            // 
            // radEmailPW
            // 
            this.radEmailPW.Location = new System.Drawing.Point(190, 22);
            this.radEmailPW.Name = "radEmailPW";
            this.radEmailPW.Size = new System.Drawing.Size(85, 18);
            this.radEmailPW.TabIndex = 2;
            this.radEmailPW.Text = "Pole własne:";
            this.radEmailPW.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radEmailPW_ToggleStateChanged);
            // 
            // radEmailPole
            // 
            this.radEmailPole.Enabled = false;
            this.radEmailPole.Location = new System.Drawing.Point(290, 21);
            this.radEmailPole.Name = "radEmailPole";
            this.radEmailPole.Size = new System.Drawing.Size(200, 20);
            this.radEmailPole.TabIndex = 3;
            // 
            // radGroupBox3
            // 
            this.radGroupBox3.Controls.Add(this.radPobranieDoZaplaty);
            this.radGroupBox3.Controls.Add(this.radPobranieKredyt);
            this.radGroupBox3.Controls.Add(this.radPobranieKategoria);
            this.radGroupBox3.Controls.Add(this.radPobranieKategoriaId);
            this.radGroupBox3.Controls.Add(this.radPobranieFlaga);
            this.radGroupBox3.Controls.Add(this.radPobranieFlagaId);
            this.radGroupBox3.Controls.Add(this.radPobraniePW);
            this.radGroupBox3.Controls.Add(this.radPobraniePole);
            this.radGroupBox3.Controls.Add(this.radLabel2);
            this.radGroupBox3.Controls.Add(this.radPobraniePoleZawiera);
            this.radGroupBox3.Controls.Add(this.radPobranieUwagi);
            this.radGroupBox3.Controls.Add(this.radPobranieUwagaZawiera);
            this.radGroupBox3.Controls.Add(this.radPobraniePozycjaZawiera);
            this.radGroupBox3.Controls.Add(this.radGroupBox4);
            this.radGroupBox3.HeaderText = "Pobranie (COD) dla dokumentu";
            this.radGroupBox3.Location = new System.Drawing.Point(10, 5);
            this.radGroupBox3.Name = "radGroupBox3";
            this.radGroupBox3.Size = new System.Drawing.Size(575, 205);
            this.radGroupBox3.TabIndex = 0;
            this.radGroupBox3.Text = "Pobranie (COD) dla dokumentu";
            // 
            // radPobranieDoZaplaty
            // 
            this.radPobranieDoZaplaty.Location = new System.Drawing.Point(10, 22);
            this.radPobranieDoZaplaty.Name = "radPobranieDoZaplaty";
            this.radPobranieDoZaplaty.Size = new System.Drawing.Size(180, 18);
            this.radPobranieDoZaplaty.TabIndex = 0;
            this.radPobranieDoZaplaty.Text = "z kwotą do zapłaty";
            this.radPobranieDoZaplaty.IsChecked = true;
            // 
            // radPobranieKredyt
            // 
            this.radPobranieKredyt.Location = new System.Drawing.Point(10, 44);
            this.radPobranieKredyt.Name = "radPobranieKredyt";
            this.radPobranieKredyt.Size = new System.Drawing.Size(180, 18);
            this.radPobranieKredyt.TabIndex = 1;
            this.radPobranieKredyt.Text = "z kwotą kredytu";
            // 
            // radPobranieKategoria
            // 
            this.radPobranieKategoria.Location = new System.Drawing.Point(10, 66);
            this.radPobranieKategoria.Name = "radPobranieKategoria";
            this.radPobranieKategoria.Size = new System.Drawing.Size(180, 18);
            this.radPobranieKategoria.TabIndex = 2;
            this.radPobranieKategoria.Text = "z kategorią:";
            this.radPobranieKategoria.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radPobranieKategoria_ToggleStateChanged);
            // 
            // radPobranieKategoriaId
            // 
            this.radPobranieKategoriaId.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radPobranieKategoriaId.Enabled = false;
            this.radPobranieKategoriaId.Location = new System.Drawing.Point(200, 65);
            this.radPobranieKategoriaId.Name = "radPobranieKategoriaId";
            this.radPobranieKategoriaId.Size = new System.Drawing.Size(200, 20);
            this.radPobranieKategoriaId.TabIndex = 3;
            // 
            // radPobranieFlaga
            // 
            this.radPobranieFlaga.Location = new System.Drawing.Point(10, 88);
            this.radPobranieFlaga.Name = "radPobranieFlaga";
            this.radPobranieFlaga.Size = new System.Drawing.Size(180, 18);
            this.radPobranieFlaga.TabIndex = 4;
            this.radPobranieFlaga.Text = "z flagą:";
            this.radPobranieFlaga.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radPobranieFlaga_ToggleStateChanged);
            // 
            // radPobranieFlagaId
            // 
            this.radPobranieFlagaId.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radPobranieFlagaId.Enabled = false;
            this.radPobranieFlagaId.Location = new System.Drawing.Point(200, 87);
            this.radPobranieFlagaId.Name = "radPobranieFlagaId";
            this.radPobranieFlagaId.Size = new System.Drawing.Size(200, 20);
            this.radPobranieFlagaId.TabIndex = 5;
            // 
            // radPobraniePW
            // 
            this.radPobraniePW.Location = new System.Drawing.Point(10, 110);
            this.radPobraniePW.Name = "radPobraniePW";
            this.radPobraniePW.Size = new System.Drawing.Size(180, 18);
            this.radPobraniePW.TabIndex = 6;
            this.radPobraniePW.Text = "z polem własnym:";
            this.radPobraniePW.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radPobraniePW_ToggleStateChanged);
            // 
            // radPobraniePole
            // 
            this.radPobraniePole.Enabled = false;
            this.radPobraniePole.Location = new System.Drawing.Point(200, 109);
            this.radPobraniePole.Name = "radPobraniePole";
            this.radPobraniePole.Size = new System.Drawing.Size(120, 20);
            this.radPobraniePole.TabIndex = 7;
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(330, 110);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(45, 18);
            this.radLabel2.TabIndex = 8;
            this.radLabel2.Text = "zawiera:";
            // 
            // radPobraniePoleZawiera
            // 
            this.radPobraniePoleZawiera.Enabled = false;
            this.radPobraniePoleZawiera.Location = new System.Drawing.Point(380, 109);
            this.radPobraniePoleZawiera.Name = "radPobraniePoleZawiera";
            this.radPobraniePoleZawiera.Size = new System.Drawing.Size(150, 20);
            this.radPobraniePoleZawiera.TabIndex = 9;
            // 
            // radPobranieUwagi
            // 
            this.radPobranieUwagi.Location = new System.Drawing.Point(10, 132);
            this.radPobranieUwagi.Name = "radPobranieUwagi";
            this.radPobranieUwagi.Size = new System.Drawing.Size(180, 18);
            this.radPobranieUwagi.TabIndex = 10;
            this.radPobranieUwagi.Text = "z uwagami zawierającymi:";
            this.radPobranieUwagi.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radPobranieUwagi_ToggleStateChanged);
            // 
            // radPobranieUwagaZawiera
            // 
            this.radPobranieUwagaZawiera.Enabled = false;
            this.radPobranieUwagaZawiera.Location = new System.Drawing.Point(200, 131);
            this.radPobranieUwagaZawiera.Name = "radPobranieUwagaZawiera";
            this.radPobranieUwagaZawiera.Size = new System.Drawing.Size(200, 20);
            this.radPobranieUwagaZawiera.TabIndex = 11;
            // 
            // radPobraniePozycjaZawiera
            // 
            this.radPobraniePozycjaZawiera.Location = new System.Drawing.Point(10, 160);
            this.radPobraniePozycjaZawiera.Name = "radPobraniePozycjaZawiera";
            this.radPobraniePozycjaZawiera.Size = new System.Drawing.Size(180, 18);
            this.radPobraniePozycjaZawiera.TabIndex = 12;
            this.radPobraniePozycjaZawiera.Text = "z pozycją towaru:";
            this.radPobraniePozycjaZawiera.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radPobraniePozycjaZawiera_ToggleStateChanged);
            // 
            // radGroupBox4
            // 
            this.radGroupBox4.Controls.Add(this.radLabel5);
            this.radGroupBox4.Controls.Add(this.radPobranieTwSymbol);
            this.radGroupBox4.Controls.Add(this.radLabel6);
            this.radGroupBox4.Controls.Add(this.radPobranieTwNazwa);
            this.radGroupBox4.HeaderText = "";
            this.radGroupBox4.Location = new System.Drawing.Point(200, 150);
            this.radGroupBox4.Name = "radGroupBox4";
            this.radGroupBox4.Size = new System.Drawing.Size(365, 45);
            this.radGroupBox4.TabIndex = 13;
            this.radGroupBox4.Text = "";
            // 
            // radLabel5
            // 
            this.radLabel5.Location = new System.Drawing.Point(8, 17);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(45, 18);
            this.radLabel5.TabIndex = 0;
            this.radLabel5.Text = "Symbol:";
            // 
            // radPobranieTwSymbol
            // 
            this.radPobranieTwSymbol.Enabled = false;
            this.radPobranieTwSymbol.Location = new System.Drawing.Point(55, 16);
            this.radPobranieTwSymbol.Name = "radPobranieTwSymbol";
            this.radPobranieTwSymbol.Size = new System.Drawing.Size(110, 20);
            this.radPobranieTwSymbol.TabIndex = 1;
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(175, 17);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(42, 18);
            this.radLabel6.TabIndex = 2;
            this.radLabel6.Text = "Nazwa:";
            // 
            // radPobranieTwNazwa
            // 
            this.radPobranieTwNazwa.Enabled = false;
            this.radPobranieTwNazwa.Location = new System.Drawing.Point(220, 16);
            this.radPobranieTwNazwa.Name = "radPobranieTwNazwa";
            this.radPobranieTwNazwa.Size = new System.Drawing.Size(135, 20);
            this.radPobranieTwNazwa.TabIndex = 3;
            // 
            // radGroupBox10
            // 
            this.radGroupBox10.Controls.Add(this.radKPPobierzKwotaDoZaplaty);
            this.radGroupBox10.Controls.Add(this.radKPPobierzKwotaKredytu);
            this.radGroupBox10.Controls.Add(this.radKPPobierzPW);
            this.radGroupBox10.Controls.Add(this.radKPPole);
            this.radGroupBox10.HeaderText = "Kwota pobrania";
            this.radGroupBox10.Location = new System.Drawing.Point(10, 215);
            this.radGroupBox10.Name = "radGroupBox10";
            this.radGroupBox10.Size = new System.Drawing.Size(575, 50);
            this.radGroupBox10.TabIndex = 1;
            this.radGroupBox10.Text = "Kwota pobrania";
            // 
            // radKPPobierzKwotaDoZaplaty
            // 
            this.radKPPobierzKwotaDoZaplaty.Location = new System.Drawing.Point(10, 22);
            this.radKPPobierzKwotaDoZaplaty.Name = "radKPPobierzKwotaDoZaplaty";
            this.radKPPobierzKwotaDoZaplaty.Size = new System.Drawing.Size(120, 18);
            this.radKPPobierzKwotaDoZaplaty.TabIndex = 0;
            this.radKPPobierzKwotaDoZaplaty.Text = "Kwota do zapłaty";
            this.radKPPobierzKwotaDoZaplaty.IsChecked = true;
            this.radKPPobierzKwotaDoZaplaty.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radKPPobierzKwotaDoZaplaty_ToggleStateChanged);
            // 
            // radKPPobierzKwotaKredytu
            // 
            this.radKPPobierzKwotaKredytu.Location = new System.Drawing.Point(140, 22);
            this.radKPPobierzKwotaKredytu.Name = "radKPPobierzKwotaKredytu";
            this.radKPPobierzKwotaKredytu.Size = new System.Drawing.Size(110, 18);
            this.radKPPobierzKwotaKredytu.TabIndex = 1;
            this.radKPPobierzKwotaKredytu.Text = "Kwota kredytu";
            // 
            // radKPPobierzPW
            // 
            this.radKPPobierzPW.Location = new System.Drawing.Point(260, 22);
            this.radKPPobierzPW.Name = "radKPPobierzPW";
            this.radKPPobierzPW.Size = new System.Drawing.Size(85, 18);
            this.radKPPobierzPW.TabIndex = 2;
            this.radKPPobierzPW.Text = "Pole własne:";
            this.radKPPobierzPW.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radKPPobierzPW_ToggleStateChanged);
            // 
            // radKPPole
            // 
            this.radKPPole.Enabled = false;
            this.radKPPole.Location = new System.Drawing.Point(350, 21);
            this.radKPPole.Name = "radKPPole";
            this.radKPPole.Size = new System.Drawing.Size(150, 20);
            this.radKPPole.TabIndex = 3;
            // 
            // radGroupBox11
            // 
            this.radGroupBox11.Controls.Add(this.radReferencje1Brak);
            this.radGroupBox11.Controls.Add(this.radReferencje1NrDok);
            this.radGroupBox11.Controls.Add(this.radReferencje1PW);
            this.radGroupBox11.Controls.Add(this.radReferencje1Pole);
            this.radGroupBox11.HeaderText = "Referencja 1";
            this.radGroupBox11.Location = new System.Drawing.Point(10, 5);
            this.radGroupBox11.Name = "radGroupBox11";
            this.radGroupBox11.Size = new System.Drawing.Size(575, 50);
            this.radGroupBox11.TabIndex = 0;
            this.radGroupBox11.Text = "Referencja 1";
            // 
            // radReferencje1Brak
            // 
            this.radReferencje1Brak.Location = new System.Drawing.Point(10, 22);
            this.radReferencje1Brak.Name = "radReferencje1Brak";
            this.radReferencje1Brak.Size = new System.Drawing.Size(55, 18);
            this.radReferencje1Brak.TabIndex = 0;
            this.radReferencje1Brak.Text = "Brak";
            // 
            // radReferencje1NrDok
            // 
            this.radReferencje1NrDok.Location = new System.Drawing.Point(80, 22);
            this.radReferencje1NrDok.Name = "radReferencje1NrDok";
            this.radReferencje1NrDok.Size = new System.Drawing.Size(120, 18);
            this.radReferencje1NrDok.TabIndex = 1;
            this.radReferencje1NrDok.Text = "Numer dokumentu";
            this.radReferencje1NrDok.IsChecked = true;
            // 
            // radReferencje1PW
            // 
            this.radReferencje1PW.Location = new System.Drawing.Point(210, 22);
            this.radReferencje1PW.Name = "radReferencje1PW";
            this.radReferencje1PW.Size = new System.Drawing.Size(85, 18);
            this.radReferencje1PW.TabIndex = 2;
            this.radReferencje1PW.Text = "Pole własne:";
            this.radReferencje1PW.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radReferencjePW1_ToggleStateChanged);
            this.radReferencje1PW.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radReferencje1PW_ToggleStateChanged);
            // 
            // radReferencje1Pole
            // 
            this.radReferencje1Pole.Enabled = false;
            this.radReferencje1Pole.Location = new System.Drawing.Point(300, 21);
            this.radReferencje1Pole.Name = "radReferencje1Pole";
            this.radReferencje1Pole.Size = new System.Drawing.Size(200, 20);
            this.radReferencje1Pole.TabIndex = 3;
            // 
            // radGroupBox12
            // 
            this.radGroupBox12.Controls.Add(this.radReferencje2Brak);
            this.radGroupBox12.Controls.Add(this.radReferencje2NrDok);
            this.radGroupBox12.Controls.Add(this.radReferencje2PW);
            this.radGroupBox12.Controls.Add(this.radReferencje2Pole);
            this.radGroupBox12.HeaderText = "Referencja 2";
            this.radGroupBox12.Location = new System.Drawing.Point(10, 60);
            this.radGroupBox12.Name = "radGroupBox12";
            this.radGroupBox12.Size = new System.Drawing.Size(575, 50);
            this.radGroupBox12.TabIndex = 1;
            this.radGroupBox12.Text = "Referencja 2";
            // 
            // radReferencje2Brak
            // 
            this.radReferencje2Brak.Location = new System.Drawing.Point(10, 22);
            this.radReferencje2Brak.Name = "radReferencje2Brak";
            this.radReferencje2Brak.Size = new System.Drawing.Size(55, 18);
            this.radReferencje2Brak.TabIndex = 0;
            this.radReferencje2Brak.Text = "Brak";
            this.radReferencje2Brak.IsChecked = true;
            // 
            // radReferencje2NrDok
            // 
            this.radReferencje2NrDok.Location = new System.Drawing.Point(80, 22);
            this.radReferencje2NrDok.Name = "radReferencje2NrDok";
            this.radReferencje2NrDok.Size = new System.Drawing.Size(120, 18);
            this.radReferencje2NrDok.TabIndex = 1;
            this.radReferencje2NrDok.Text = "Numer dokumentu";
            // 
            // radReferencje2PW
            // 
            this.radReferencje2PW.Location = new System.Drawing.Point(210, 22);
            this.radReferencje2PW.Name = "radReferencje2PW";
            this.radReferencje2PW.Size = new System.Drawing.Size(85, 18);
            this.radReferencje2PW.TabIndex = 2;
            this.radReferencje2PW.Text = "Pole własne:";
            this.radReferencje2PW.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radReferencjePW2_ToggleStateChanged);
            this.radReferencje2PW.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radReferencje2PW_ToggleStateChanged);
            // 
            // radReferencje2Pole
            // 
            this.radReferencje2Pole.Enabled = false;
            this.radReferencje2Pole.Location = new System.Drawing.Point(300, 21);
            this.radReferencje2Pole.Name = "radReferencje2Pole";
            this.radReferencje2Pole.Size = new System.Drawing.Size(200, 20);
            this.radReferencje2Pole.TabIndex = 3;
            // 
            // radGroupBox13
            // 
            this.radGroupBox13.Controls.Add(this.radReferencje3Brak);
            this.radGroupBox13.Controls.Add(this.radReferencje3NrDok);
            this.radGroupBox13.Controls.Add(this.radReferencje3PW);
            this.radGroupBox13.Controls.Add(this.radReferencje3Pole);
            this.radGroupBox13.HeaderText = "Referencja 3";
            this.radGroupBox13.Location = new System.Drawing.Point(10, 115);
            this.radGroupBox13.Name = "radGroupBox13";
            this.radGroupBox13.Size = new System.Drawing.Size(575, 50);
            this.radGroupBox13.TabIndex = 2;
            this.radGroupBox13.Text = "Referencja 3";
            // 
            // radReferencje3Brak
            // 
            this.radReferencje3Brak.Location = new System.Drawing.Point(10, 22);
            this.radReferencje3Brak.Name = "radReferencje3Brak";
            this.radReferencje3Brak.Size = new System.Drawing.Size(55, 18);
            this.radReferencje3Brak.TabIndex = 0;
            this.radReferencje3Brak.Text = "Brak";
            this.radReferencje3Brak.IsChecked = true;
            // 
            // radReferencje3NrDok
            // 
            this.radReferencje3NrDok.Location = new System.Drawing.Point(80, 22);
            this.radReferencje3NrDok.Name = "radReferencje3NrDok";
            this.radReferencje3NrDok.Size = new System.Drawing.Size(120, 18);
            this.radReferencje3NrDok.TabIndex = 1;
            this.radReferencje3NrDok.Text = "Numer dokumentu";
            // 
            // radReferencje3PW
            // 
            this.radReferencje3PW.Location = new System.Drawing.Point(210, 22);
            this.radReferencje3PW.Name = "radReferencje3PW";
            this.radReferencje3PW.Size = new System.Drawing.Size(85, 18);
            this.radReferencje3PW.TabIndex = 2;
            this.radReferencje3PW.Text = "Pole własne:";
            this.radReferencje3PW.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radReferencjePW3_ToggleStateChanged);
            // 
            // radReferencje3Pole
            // 
            this.radReferencje3Pole.Enabled = false;
            this.radReferencje3Pole.Location = new System.Drawing.Point(300, 21);
            this.radReferencje3Pole.Name = "radReferencje3Pole";
            this.radReferencje3Pole.Size = new System.Drawing.Size(200, 20);
            this.radReferencje3Pole.TabIndex = 3;
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.Controls.Add(this.radPaczkaWyliczaj);
            this.radGroupBox1.Controls.Add(this.radPaczkaDziel);
            this.radGroupBox1.HeaderText = "Paczki";
            this.radGroupBox1.Location = new System.Drawing.Point(10, 170);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(575, 70);
            this.radGroupBox1.TabIndex = 3;
            this.radGroupBox1.Text = "Paczki";
            // 
            // radPaczkaWyliczaj
            // 
            this.radPaczkaWyliczaj.Location = new System.Drawing.Point(10, 22);
            this.radPaczkaWyliczaj.Name = "radPaczkaWyliczaj";
            this.radPaczkaWyliczaj.Size = new System.Drawing.Size(300, 18);
            this.radPaczkaWyliczaj.TabIndex = 0;
            this.radPaczkaWyliczaj.Text = "Wyliczaj wagę z pozycji dokumentu";
            this.radPaczkaWyliczaj.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radPaczkaWyliczaj_ToggleStateChanged);
            // 
            // radPaczkaDziel
            // 
            this.radPaczkaDziel.Location = new System.Drawing.Point(10, 44);
            this.radPaczkaDziel.Name = "radPaczkaDziel";
            this.radPaczkaDziel.Size = new System.Drawing.Size(300, 18);
            this.radPaczkaDziel.TabIndex = 1;
            this.radPaczkaDziel.Text = "Dziel wagę na paczki o domyślnej wadze paczki";
            this.radPaczkaDziel.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radDzielPaczki_ToggleStateChanged);
            // 
            // radAkcjaBrak
            // 
            this.radAkcjaBrak.Location = new System.Drawing.Point(10, 10);
            this.radAkcjaBrak.Name = "radAkcjaBrak";
            this.radAkcjaBrak.Size = new System.Drawing.Size(120, 18);
            this.radAkcjaBrak.TabIndex = 0;
            this.radAkcjaBrak.Text = "Brak akcji";
            this.radAkcjaBrak.IsChecked = true;
            this.radAkcjaBrak.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radAkcjaBrak_ToggleStateChanged);
            // 
            // radAkcjaKategoria
            // 
            this.radAkcjaKategoria.Location = new System.Drawing.Point(10, 40);
            this.radAkcjaKategoria.Name = "radAkcjaKategoria";
            this.radAkcjaKategoria.Size = new System.Drawing.Size(140, 18);
            this.radAkcjaKategoria.TabIndex = 1;
            this.radAkcjaKategoria.Text = "Ustaw kategorię:";
            this.radAkcjaKategoria.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radAkcjaKategoria_ToggleStateChanged);
            // 
            // radAkcjaKategoriaId
            // 
            this.radAkcjaKategoriaId.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radAkcjaKategoriaId.Enabled = false;
            this.radAkcjaKategoriaId.Location = new System.Drawing.Point(160, 39);
            this.radAkcjaKategoriaId.Name = "radAkcjaKategoriaId";
            this.radAkcjaKategoriaId.Size = new System.Drawing.Size(200, 20);
            this.radAkcjaKategoriaId.TabIndex = 2;
            // 
            // radAkcjaFlaga
            // 
            this.radAkcjaFlaga.Location = new System.Drawing.Point(10, 70);
            this.radAkcjaFlaga.Name = "radAkcjaFlaga";
            this.radAkcjaFlaga.Size = new System.Drawing.Size(140, 18);
            this.radAkcjaFlaga.TabIndex = 3;
            this.radAkcjaFlaga.Text = "Ustaw flagę:";
            this.radAkcjaFlaga.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radAkcjaFlaga_ToggleStateChanged);
            // 
            // radAkcjaFlagaId
            // 
            this.radAkcjaFlagaId.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radAkcjaFlagaId.Enabled = false;
            this.radAkcjaFlagaId.Location = new System.Drawing.Point(160, 69);
            this.radAkcjaFlagaId.Name = "radAkcjaFlagaId";
            this.radAkcjaFlagaId.Size = new System.Drawing.Size(200, 20);
            this.radAkcjaFlagaId.TabIndex = 4;
            this.radAkcjaFlagaId.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radAkcjaFlagaId_SelectedIndexChanged);
            // 
            // radAkcjaFlagaUstawOpis
            // 
            this.radAkcjaFlagaUstawOpis.Enabled = false;
            this.radAkcjaFlagaUstawOpis.Location = new System.Drawing.Point(370, 70);
            this.radAkcjaFlagaUstawOpis.Name = "radAkcjaFlagaUstawOpis";
            this.radAkcjaFlagaUstawOpis.Size = new System.Drawing.Size(210, 18);
            this.radAkcjaFlagaUstawOpis.TabIndex = 5;
            this.radAkcjaFlagaUstawOpis.Text = "Numer przesyłki w komentarzu flagi";
            this.radAkcjaFlagaUstawOpis.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radAkcjaFlagaUstawOpis_ToggleStateChanged);
            // 
            // radAkcjaPW
            // 
            this.radAkcjaPW.Location = new System.Drawing.Point(10, 100);
            this.radAkcjaPW.Name = "radAkcjaPW";
            this.radAkcjaPW.Size = new System.Drawing.Size(140, 18);
            this.radAkcjaPW.TabIndex = 6;
            this.radAkcjaPW.Text = "Ustaw pole własne:";
            this.radAkcjaPW.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radAkcjaPW_ToggleStateChanged);
            // 
            // radAkcjaPole
            // 
            this.radAkcjaPole.Enabled = false;
            this.radAkcjaPole.Location = new System.Drawing.Point(160, 99);
            this.radAkcjaPole.Name = "radAkcjaPole";
            this.radAkcjaPole.Size = new System.Drawing.Size(200, 20);
            this.radAkcjaPole.TabIndex = 7;
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(30, 130);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(50, 18);
            this.radLabel1.TabIndex = 8;
            this.radLabel1.Text = "Wartość:";
            // 
            // radAkcjaPoleWartosc
            // 
            this.radAkcjaPoleWartosc.Enabled = false;
            this.radAkcjaPoleWartosc.Location = new System.Drawing.Point(160, 129);
            this.radAkcjaPoleWartosc.Name = "radAkcjaPoleWartosc";
            this.radAkcjaPoleWartosc.Size = new System.Drawing.Size(200, 20);
            this.radAkcjaPoleWartosc.TabIndex = 9;
            // 
            // radAkcjaPoleUstawNr
            // 
            this.radAkcjaPoleUstawNr.Enabled = false;
            this.radAkcjaPoleUstawNr.Location = new System.Drawing.Point(370, 130);
            this.radAkcjaPoleUstawNr.Name = "radAkcjaPoleUstawNr";
            this.radAkcjaPoleUstawNr.Size = new System.Drawing.Size(210, 18);
            this.radAkcjaPoleUstawNr.TabIndex = 10;
            this.radAkcjaPoleUstawNr.Text = "Wpisz numer przesyłki";
            this.radAkcjaPoleUstawNr.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radAkcjaPoleUstawNr_ToggleStateChanged);
            // 
            // ctrlFiltrDoWyslania1
            // 
            this.ctrlFiltrDoWyslania1.Location = new System.Drawing.Point(10, 5);
            this.ctrlFiltrDoWyslania1.Name = "ctrlFiltrDoWyslania1";
            this.ctrlFiltrDoWyslania1.Size = new System.Drawing.Size(260, 255);
            this.ctrlFiltrDoWyslania1.TabIndex = 0;
            // 
            // radZapisz
            // 
            this.radZapisz.Location = new System.Drawing.Point(518, 430);
            this.radZapisz.Name = "radZapisz";
            this.radZapisz.Size = new System.Drawing.Size(110, 24);
            this.radZapisz.TabIndex = 1;
            this.radZapisz.Text = "Zapisz";
            this.radZapisz.Click += new System.EventHandler(this.radZapisz_Click);
            // 
            // ParametryDlaPrzesylki
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 466);
            this.Controls.Add(this.radPageView2);
            this.Controls.Add(this.radZapisz);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ParametryDlaPrzesylki";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Parametry dla przesyłki";
            this.ThemeName = "ControlDefault";
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            this.radGroupBox13.ResumeLayout(false);
            this.radGroupBox13.PerformLayout();
            this.radGroupBox12.ResumeLayout(false);
            this.radGroupBox12.PerformLayout();
            this.radGroupBox11.ResumeLayout(false);
            this.radGroupBox11.PerformLayout();
            this.radGroupBox10.ResumeLayout(false);
            this.radGroupBox10.PerformLayout();
            this.radGroupBox4.ResumeLayout(false);
            this.radGroupBox4.PerformLayout();
            this.radGroupBox3.ResumeLayout(false);
            this.radGroupBox3.PerformLayout();
            this.radGroupBox8.ResumeLayout(false);
            this.radGroupBox8.PerformLayout();
            this.radGroupBox7.ResumeLayout(false);
            this.radGroupBox7.PerformLayout();
            this.radGroupBox6.ResumeLayout(false);
            this.radGroupBox6.PerformLayout();
            this.radGroupBox2.ResumeLayout(false);
            this.radGroupBox2.PerformLayout();
            this.radGroupBox9.ResumeLayout(false);
            this.radGroupBox9.PerformLayout();
            this.radPageViewPage5.ResumeLayout(false);
            this.radPageViewPage3.ResumeLayout(false);
            this.radPageViewPage2.ResumeLayout(false);
            this.radPageViewPage1.ResumeLayout(false);
            this.radPageViewPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radPageView2)).EndInit();
            this.radPageView2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
