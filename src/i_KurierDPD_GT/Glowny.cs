using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Telerik.WinControls;
using Telerik.WinControls.Localization;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Localization;
using PomocneRad;

using i_KurierDPD_GT.Properties;
using DlaInsERT;
using InsERT;

using isysScrReg;

namespace i_KurierDPD_GT
{
    public partial class Glowny : RadForm
    {
        private InsERT.Subiekt _sgt;
        private string _LicencjaDla = "Wersja testowa";
        private InsERT.GT _gt = new InsERT.GT();

		private string sConString = "";

        private bool _isConnected = false;

         public Glowny()
        {
            // Required to initialize variables
            InitializeComponent();
            // Set before any grid or message box is created so they use the Polish texts.
            LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider = new PL_RadGridViewProvider();
            LocalizationProvider<RadMessageLocalizationProvider>.CurrentProvider = new PL_RadMessageLocalizationProvider();
        }

		private void ZasilKontrolki()
		{
			try
			{
				if(_isConnected)
				{
					ctrlDoWyslania1.ZasilGrida();
					ctrlKlienci1.ZasilGrida();

					// Field 0 of the decrypted logon is the numeric user id; a non-numeric value
					// throws, the error is shown and the grids keep their previous user.
					int id_usera = Convert.ToInt32(DlaInsERT.Pomocne.Deszyfruj(Settings.Default.LogonUser).Split('|')[0]);
					ctrlDoWyslania1.id_usera = id_usera;
					ctrlKlienci1.id_usera = id_usera;

                    ctrPrzesylkiDPD1.Wyswietl(sConString, id_usera);
					
				}
			}
			catch(Exception ex)
			{
				RadMessageBox.Show(this, string.Format("Błąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace), "ZasilKontrolki()", MessageBoxButtons.OK, RadMessageIcon.Error);
			}
		}

		private void ZrobPolaczenieDBSubiekt()
		{
            string server = "";
            string baza = "";

			sConString = DlaInsERT.Pomocne.Deszyfruj(Settings.Default.StringPolaczenia);

            char[] znak = { ';' };

			try
			{
				// Each ';' piece is matched by substring and its value is everything after the
				// first '='. Spaces are not trimmed, so "Data Source = SRV" gives " SRV".
				string[] slowa = sConString.Split(znak);
				foreach(string s in slowa)
				{
					if(s.IndexOf("Password",0) > -1)
					{
						string p = s.Substring(s.IndexOf("=", 0) + 1);
					}
					else if(s.IndexOf("Persist Security Info", 0) > -1)
					{
						if(s.Substring(s.IndexOf("=", 0) + 1).ToUpper() == "FALSE")
						{
						}
					}
					else if(s.IndexOf("User ID", 0) > -1)
					{
						string u = s.Substring(s.IndexOf("=", 0) + 1);
					}
					else if(s.IndexOf("Initial Catalog", 0) > -1)
					{
						baza = s.Substring(s.IndexOf("=", 0) + 1);
					}
					else if(s.IndexOf("Data Source", 0) > -1)
					{
						server = s.Substring(s.IndexOf("=", 0) + 1);
					}
				}

                try
                {
                    // The connection is opened only so LogowanieGT can check the stored logon, and
                    // it is closed again by the using block.
                    using(SqlConnection Conn = new System.Data.SqlClient.SqlConnection(DlaInsERT.Pomocne.Deszyfruj(Settings.Default.StringPolaczenia)))
                    {
                        Conn.Open();
                        LogowanieGT Logowanie = new LogowanieGT(Settings.Default.LogonUser, Conn);
                        _isConnected = Logowanie.IsAuthenticated;
                    }

                    // The label is set whether or not authentication succeeded; when _isConnected
                    // is false, Zaloguj calls Wyloguj, which overwrites it with "Brak połączenia".
                    radLabelStatus.Text = string.Format("Serwer: {0}, Baza: {1}", server, baza);
                }
                catch (Exception)
                {
                    Wyloguj();
                }
            }
            catch
            {
                RadMessageBox.Show(this, "Błąd połączenia z bazą danych!!!", "Komunikat", MessageBoxButtons.OK, RadMessageIcon.Error);
            }

			UstawKontrolki();
		}

		private void UruchomSfereSubiekta()
		{
			try
			{
                string server = "";
                string baza = "";
                string user = "";
                string haslo = "";
                bool sek = true;

				sConString = DlaInsERT.Pomocne.Deszyfruj(Settings.Default.StringPolaczenia);

                // Wstepna analiza parametrów
                char[] znak = { ';' };
				string[] slowa = sConString.Split(znak);
				foreach(string s in slowa)
				{
					if(s.IndexOf("Password",0) > -1)
					{
						haslo = s.Substring(s.IndexOf("=", 0) + 1);
					}
					else if(s.IndexOf("Persist Security Info", 0) > -1)
					{
						if(s.Substring(s.IndexOf("=", 0) + 1).ToUpper() == "FALSE")
						{
							 sek = true;
						}
                        else
                        {
                            sek = false;
                        }
					}
					else if(s.IndexOf("User ID", 0) > -1)
					{
						user = s.Substring(s.IndexOf("=", 0) + 1);
					}
					else if(s.IndexOf("Initial Catalog", 0) > -1)
					{
						baza = s.Substring(s.IndexOf("=", 0) + 1);
					}
					else if(s.IndexOf("Data Source", 0) > -1)
					{
						server = s.Substring(s.IndexOf("=", 0) + 1);
					}
				}

                Dodatki oDodatki = new DodatkiClass();

                _gt.Produkt = ProduktEnum.gtaProduktSubiekt;
                _gt.Serwer = server;
                _gt.Baza = baza;
                _gt.Uzytkownik = user;
                _gt.UzytkownikHaslo = haslo;
                // Windows authentication is used unless a "Persist Security Info" entry has a
                // value other than FALSE. "Persist Security Info=True" gives mixed mode, and a
                // string without that key stays on Windows because sek starts true.
                _gt.Autentykacja = sek ? AutentykacjaEnum.gtaAutentykacjaWindows : AutentykacjaEnum.gtaAutentykacjaMieszana;

                string logon = DlaInsERT.Pomocne.Deszyfruj(Settings.Default.LogonUser);

                string uzytkownik = "";
                string haslouzy = "";

                if(logon.Length > 0)
                {
                    // The decrypted logon must have at least three '|' fields: [1] operator name,
                    // [2] operator password ([0] is read as the numeric user id in
                    // ZasilKontrolki). With fewer fields the index throws before the launch, and
                    // the outer catch shows the connection error.
                    string[] tab = logon.Split('|');

                    uzytkownik = tab[1];
                    haslouzy = tab[2];

                    _gt.Operator = uzytkownik;
                    // The operator password is handed over in the form produced by
                    // Dodatki.Szyfruj, not as typed.
                    _gt.OperatorHaslo = oDodatki.Szyfruj(haslouzy);
                }

                try
                {
                    _sgt = (Subiekt)_gt.Uruchom(2, 0);
                    // The automation instance runs with its window hidden; only this form is
                    // shown.
                    _sgt.Okno.Widoczne = false;

                    radLabelStatus.Text = string.Format("Serwer: {0}, Baza: {1}, Użytkownik: {2}", server, baza, _sgt.OperatorNazwa);

                    _isConnected = true;
                }
                catch (System.Exception ex)
                {
                    RadMessageBox.Show(this, string.Format("{0}\n{1}", ex.Message, ex.StackTrace), "Błąd uruchomienia sfery.", MessageBoxButtons.OK, RadMessageIcon.Error);
                    Wyloguj();
                }
                finally
                {
                    // Zniszenie okiekta jest bardzo wazne!!!
                    // ----------------
                    if(oDodatki != null)
                    {
                        if (System.Runtime.InteropServices.Marshal.IsComObject(oDodatki)) System.Runtime.InteropServices.Marshal.ReleaseComObject(oDodatki);
                        oDodatki = null;
                    }
                }
			}
			catch
			{
				RadMessageBox.Show(this, "Błąd połączenia z bazą danych!!!", "Komunikat", MessageBoxButtons.OK, RadMessageIcon.Error);
			}

			// Runs after both success and failure so the menu caption and the page state match
			// _isConnected.
			UstawKontrolki();
		}

		private void ZakonczPolaczenieSfera()
		{
            try
			{
				_sgt.Okno.Widoczne = false;
				_sgt.Zakoncz();
                _gt.Operator = "";
			}
			catch
			{ }

            // These run even when the try failed, for example when _sgt was never started, so the
            // form always ends up disconnected.
            radLabelStatus.Text = "Brak połączenia";
			_isConnected = false;
			UstawKontrolki();
		}

		private void ZakonczPolaczenieDB()
		{
			try
			{

                _isConnected = false;
				UstawKontrolki();
			}
			catch
			{ }

            radLabelStatus.Text = "Brak połączenia";
		}

		private void UstawKontrolki()
		{
			if(_isConnected)
			{
                radMenuPolacz.Text = "Rozłącz";
				ZasilKontrolki();
			}
			else
			{
                radMenuPolacz.Text = "Połącz";
			}

			radPageView1.Enabled = _isConnected;

            ctrlDoWyslania1.UstawKontrolki(DlaInsERT.Pomocne.Deszyfruj(Settings.Default.StringPolaczenia));
            ctrlKlienci1.UstawKontrolki(DlaInsERT.Pomocne.Deszyfruj(Settings.Default.StringPolaczenia));
		}

		private void Wyloguj()
		{
			if(Settings.Default.Sfera)
				ZakonczPolaczenieSfera();
			else
				ZakonczPolaczenieDB();
		}

		private void Zaloguj()
		{
			if(Settings.Default.Sfera)
			{
				UruchomSfereSubiekta();
			}
			else
			{
				ZrobPolaczenieDBSubiekt();
			}

			if(_isConnected)
			{
				// A failure here only shows a message; login carries on to the licence check.
				SprawdzDB();
				string nip  = DajDane();

				string klucz = "";

				// Placeholder tax numbers and an empty result (no matching row, see DajDane)
				// select the demo key. Any other number selects the stored licence.
				if(nip == "0000000000" || nip == "1111111111" || nip == "")
				{
					Settings.Default.CzyDemo = true;
					Settings.Default.Save();

					klucz = Settings.Default.DemoKey;
				}
				else
				{
					Settings.Default.CzyDemo = false;
					Settings.Default.Save();

					klucz = Settings.Default.Licencja;
				}


				Licencja Lic = new Licencja(nip, Settings.Default.Nazwa, Settings.Default.Wersja);
				if(Lic.SprawdzLicencje(klucz))
				{
					_LicencjaDla = Lic.DajTypLicencji;
				}
				else
				{
					RadMessageBox.Show(this, "Licencja nie jest poprawna dla tego podmiotu.\nZgłoś się do swojego dystrybutora.\n", "Komunikat", MessageBoxButtons.OK, RadMessageIcon.Error);
					// A licence that fails the check disconnects again, so the pages stay
					// disabled.
					Wyloguj();
				}

			}
			else
			{
				Wyloguj();
			}

			Cursor.Current = Cursors.Default;
		}

		private void SprawdzDB()
		{
			try
			{
				// Rejestracja obiektow w srodowisku .NET
				//     rejestracja obiektow w SQL (Typy CLR)
				using (ScrReg cr = new ScrReg(DlaInsERT.Pomocne.Deszyfruj(Settings.Default.StringPolaczenia)))
				{
					cr.RegisterScript(@"i-KurierDPD.bin");
					if( null != cr.LastError ) { throw cr.LastError; }

                    cr.RegisterScript(@"i-KurierDPDGT.bin");
                    if( null != cr.LastError ) { throw cr.LastError; }
                    
				}
			}
			catch(System.Exception ex)
			{
				RadMessageBox.Show(this, string.Format("Błąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace), "SprawdzDB()", MessageBoxButtons.OK, RadMessageIcon.Error);
			}
		}

		#region ZdarzeniaRobocze

        private void Glowny_Shown(object sender, EventArgs e)
        {
            Size = Settings.Default.Size;
            Location = Settings.Default.Location;

            // The theme is applied before connecting or setting controls, so everything is drawn
            // in the stored theme.
            ThemeResolutionService.ApplicationThemeName = Settings.Default.Thema;

            if(Settings.Default.AutoStart)
            {
                Zaloguj();
            }
            else
            {
                UstawKontrolki();
            }

        }

        private void Glowny_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Settings.Default.Size = Size;
                Settings.Default.Location = Location;
                Settings.Default.Save();

                // Size and location are saved before disconnecting, so a failing logout does not
                // lose them.
                Wyloguj();
            }
            catch
            {
            }
            finally
            {
                // --------------------------------------------------
                // Zwolnienie obiektow INSERTu
                if(_sgt != null)
                {
                    if (Marshal.IsComObject(_sgt)) Marshal.ReleaseComObject(_sgt);
                    _sgt = null;
                }

                if(_gt != null)
                {
                    if (Marshal.IsComObject(_gt)) Marshal.ReleaseComObject(_gt);
                    _gt = null;
                }
            }
        }

        #endregion

        private string DajDane()
        {
            string wynik = "";

            string sql = "SELECT REPLACE(adr_NIP,'-','') AS NIP FROM adr__ewid WHERE adr_TypAdresu=8";

            // sConString is filled by either connect path, so this must run after Zaloguj has
            // connected.
            using(SqlConnection Conn = new System.Data.SqlClient.SqlConnection(sConString))
            {
                Conn.Open();

                using(SqlCommand Com = new System.Data.SqlClient.SqlCommand(sql, Conn))
                {
                    try
                    {
                        using(SqlDataReader Reader = Com.ExecuteReader())
                        {
                            // When several rows match, the last one wins. Dashes are removed in
                            // SQL: "123-45-67-890" becomes "1234567890".
                            while(Reader.Read())
                            {
                                wynik = Reader["NIP"].ToString();
                            }
                        }
                    }
                    catch(System.Data.SqlClient.SqlException)
                    {
                        RadMessageBox.Show(this, "Błąd logowania!", "Komunikat", MessageBoxButtons.OK, RadMessageIcon.Error);
                    }

                }
            }

            return wynik;
        }

        private void radMenuOProgramie_Click(object sender, EventArgs e)
        {
            AboutGT frm = new AboutGT(_LicencjaDla, string.Format("{0} {1}",
                Settings.Default.Nazwa, Settings.Default.Wersja), Settings.Default.DaneDystrybutora);
            frm.ShowDialog();
        }

        private void radMenuPolaczenie_Click(object sender, EventArgs e)
        {
            string old = Settings.Default.StringPolaczenia.ToString();

            ParametryPolaczeniaGT frm = new ParametryPolaczeniaGT(Settings.Default.StringPolaczenia, Settings.Default.LogonUser);
            frm.ShowDialog();

            if(frm.DialogResult == DialogResult.OK)
            {
                Settings.Default.StringPolaczenia = frm.Get_Connection;
                Settings.Default.LogonUser = frm.Get_User;
                Settings.Default.Save();

                string newone = Settings.Default.StringPolaczenia.ToString();

                // A reconnect happens only when the connection string changed; a changed logon
                // alone is saved but takes effect at the next connect.
                if(old != newone)
                {
                    Wyloguj();
                    Zaloguj();
                }
            }

        }

        private void radMenuLicencja_Click(object sender, EventArgs e)
        {

        }

        private void radMenuParametry_Click(object sender, EventArgs e)
        {
        }

        private void radMenuPolacz_Click(object sender, EventArgs e)
        {
            if (_isConnected)
            {
                Wyloguj();
            }
            else
            {
                Zaloguj();
            }

            UstawKontrolki();
        }

        private void radMenuThemy_ComboBoxElement_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            try
            {
                RadDropDownListElement ddl = (RadDropDownListElement)sender;
                // The theme name is the display text without spaces, e.g. "Telerik Metro Blue"
                // becomes "TelerikMetroBlue".
                ThemeResolutionService.ApplicationThemeName = ddl.SelectedItem.Text.Replace(" ", "");

                Settings.Default.Thema = ddl.SelectedItem.Text.Replace(" ", "");
                Settings.Default.Save();

                ThemeResolutionService.ApplicationThemeName = Settings.Default.Thema;
            }
            catch
            { }
        }

        private void radMenuLicencjaWczytaj_Click(object sender, EventArgs e)
        {
            char[] sep = {'|'};
            string slic;

            DialogResult rspyta = RadMessageBox.Show(this, "Czy chcesz wczytać plik licencji?\nOperacja ta wyczyści poprzednie ustawienia.", "Komunikat", MessageBoxButtons.YesNo);

            if(rspyta == DialogResult.Yes)
            {
                OpenFileDialog Browse = new OpenFileDialog();
                Browse.Filter = "Plik licencji (*.lic)|*.lic";
                if(Browse.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                string keys = "";

                try
                {
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(Browse.FileName))
                    {
                        slic = sr.ReadLine();
                    }

                    keys = DlaInsERT.Pomocne.Deszyfruj(slic);

                    // Integer division by the length throws DivideByZeroException when the
                    // decrypted text is empty, so an empty result lands in the catch below with
                    // the load-error message.
                    Decimal x = 1 / keys.Length; // Test na dlugosc tablicy - jak rowna 0 to Exeption

                    if(keys.Length > 0)
                    {
                        string[] tablica = keys.Split(sep);

                        // The decrypted text must have at least five '|' fields; with fewer, the
                        // index throws and the catch reports a load error. Field 3 must equal the
                        // program name and field 4 the version from settings.
                        if(tablica[3].ToString() == Settings.Default.Nazwa && tablica[4].ToString() == Settings.Default.Wersja)
                        {
                            // Field 2 becomes the licence description.
                            Settings.Default.Opis = tablica[2].ToString();
                            Settings.Default.Licencja = slic;
                            Settings.Default.Save();

                            MessageBox.Show(this, "Plik licencji został wczytany poprawnie!", "Komunikat");
                        }
                        else
                        {
                            MessageBox.Show(this, "To nie jest prawidłowy certyfikat!!", "Komunikat");
                        }
                    }
                }
                catch
                {
                    MessageBox.Show(this, "Błąd wczytania pliku licencji!", "Komunikat");
                }
            }
        }

        private void radMenuLicencja_Click_1(object sender, EventArgs e)
        {

        }

        private string DajNazwe()
        {
            string wynik = "";

            string sql = "SELECT adr_NazwaPelna AS [Nazwa] FROM dbo.[adr__Ewid] WHERE adr_TypAdresu=8";

            using(SqlConnection Conn = new System.Data.SqlClient.SqlConnection(DlaInsERT.Pomocne.Deszyfruj(Settings.Default.StringPolaczenia)))
            {
                Conn.Open();

                using(SqlCommand Com = new System.Data.SqlClient.SqlCommand(sql, Conn))
                {
                    try
                    {
                        using(SqlDataReader Reader = Com.ExecuteReader())
                        {
                            while(Reader.Read())
                            {
                                wynik = Reader["Nazwa"].ToString();
                            }
                        }
                    }
                    catch(System.Data.SqlClient.SqlException)
                    {
                        MessageBox.Show("Błąd logowania - !");
                    }

                }
            }

            return wynik;
        }

        private string DajNIP()
        {
            string wynik = "";

            string sql = "SELECT REPLACE(adr_NIP,'-','') AS NIP FROM dbo.[adr__Ewid] WHERE adr_TypAdresu=8";

            using(SqlConnection Conn = new System.Data.SqlClient.SqlConnection(DlaInsERT.Pomocne.Deszyfruj(Settings.Default.StringPolaczenia)))
            {
                Conn.Open();

                using(SqlCommand Com = new System.Data.SqlClient.SqlCommand(sql, Conn))
                {
                    try
                    {
                        using(SqlDataReader Reader = Com.ExecuteReader())
                        {
                            while(Reader.Read())
                            {
                                wynik = Reader["NIP"].ToString();
                            }
                        }
                    }
                    catch(System.Data.SqlClient.SqlException)
                    {
                        MessageBox.Show("Błąd logowania - !");
                    }

                }
            }

            return wynik;
        }

        private void radMenuLicencjaPobierz_Click(object sender, EventArgs e)
        {
            try
            {
                string nip = DajNIP();
                string nazwa = DajNazwe();

                LicencjaDla frmL = new LicencjaDla();

                frmL.NIP = nip;
                frmL.Opis = nazwa;

                frmL.Program = Settings.Default.Nazwa;
                frmL.Wersja = Settings.Default.Wersja;

                // On OK the description is kept in memory too, so the About window shows it
                // without reconnecting.
                if(frmL.ShowDialog() == DialogResult.OK)
                {
                    _LicencjaDla = frmL.Opis;
                    Settings.Default.Opis = frmL.Opis;
                    Settings.Default.Licencja = frmL.Licencja;
                    Settings.Default.Save();
                }


            }
            catch(Exception ex)
            {
                RadMessageBox.Show(this, string.Format("Błąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace), "Pobranie licencji()");
            }
        }

        private void radMenuItem1_Click(object sender, EventArgs e)
        {
            // The settings dialog gets the active connection string, so it opens only while
            // connected.
            if(_isConnected)
            {
                Parametry ps = new Parametry(sConString, _isConnected);
                ps.ShowDialog();
            }
            else
            {
                RadMessageBox.Show(this, "Nie połączono z podmiotem", "Brak połączenia", MessageBoxButtons.OK, RadMessageIcon.Info);
            }
        }

        private void radDlaPrzesylki_Click(object sender, EventArgs e)
        {
            if(_isConnected)
            {
                ParametryDlaPrzesylki ps = new ParametryDlaPrzesylki(sConString, _isConnected);
                ps.ShowDialog();
            }
            else
            {
                RadMessageBox.Show(this, "Nie połączono z podmiotem", "Brak połączenia", MessageBoxButtons.OK, RadMessageIcon.Info);
            }
        }

        private void radUstawienia_Click(object sender, EventArgs e)
        {
			if(_isConnected)
			{
                i_KurierDPD.UstawieniaDPD ps = new i_KurierDPD.UstawieniaDPD();
				ps.ShowDialog();
			}
			else
			{
				RadMessageBox.Show(this, "Nie połączono z podmiotem", "Brak połączenia", MessageBoxButtons.OK, RadMessageIcon.Info);
			}
        }
    }
}
