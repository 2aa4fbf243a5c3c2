using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using InsERT;
using Pomocne;

namespace Przyklad
{
    /// <summary>
    /// Paczka do pokazania serializacji XML.
    /// </summary>
    public class Paczka
    {
        public string Opis { get; set; }
        public decimal Waga { get; set; }
    }

    /// <summary>
    /// Przykład bibliotek Pomocne i KlasaBazowa: każde zadanie raz, na danych zrobionych tutaj i na bazie DEMO
    /// (zastępczy SQL Server), z obiektami gospodarza Navireo trzymanymi w pamięci. Wypisuje, co wróciło.
    /// </summary>
    static class Program
    {
        private const string sPolaczenie = "Data Source=127.0.0.1,1433;Initial Catalog=DEMO;User ID=sa;Password=Demo2026!;Persist Security Info=True";

        private static Navireo oNavireo = new Navireo();
        private static SuDokument oDokument = new SuDokument { NumerPelny = "FS 1/MAG/2026" };

        [STAThread]
        static void Main()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            ZamykajKomunikaty();

            // Gospodarz: dokument, zlecenie i towar ze zdjęciami w pamięci, baza DEMO.
            oDokument.Tresc.Add("Kubek ceramiczny - 10 szt.");
            oDokument.Tresc.Add("Koszulka bawełniana - 5 szt.");
            oNavireo.SuDokumentyManager.Obiekty.Add(5, oDokument);
            Zlecenie zlecenie = new Zlecenie { NumerPelny = "ZS 7/2026" };
            zlecenie.Tresc.Add("Naprawa: Torba podróżna");
            oNavireo.ZleceniaManager.Obiekty.Add(7, zlecenie);
            oNavireo.Baza = new Baza(sPolaczenie);

            Wykonaj("Dni robocze", DniRobocze);
            Wykonaj("Tekst i XML", TekstIXml);
            Wykonaj("Pliki PDF", PlikiPDF);
            Wykonaj("SQL", PomocneSQL);
            Wykonaj("Słowniki (PomocneGT)", Slowniki);
            Wykonaj("Gospodarz: lista", ListaGospodarza);
            Wykonaj("Gospodarz: zdjęcie towaru", ZdjecieTowaru);
            Wykonaj("Gospodarz: wydruki", Wydruki);
            Wykonaj("Gospodarz: DajConnectionString", () => Console.WriteLine("   {0}", Pomocne.Pomocne.DajConnectionString(oNavireo)));
            Wykonaj("Rozszerzenie KlasaBazowa", Rozszerzenie);
            Wykonaj("Kolumny z listą", KolumnyZLista);
            Wykonaj("Window (user32)", () => Window.UstawOkienkoAktywne("Przykład"));
        }

        private static void Wykonaj(string sNazwa, Action akcja)
        {
            Console.WriteLine("== {0}", sNazwa);
            try
            {
                akcja();
            }
            catch (Exception ex)
            {
                Console.WriteLine("   wyjątek {0}: {1}", ex.GetType().Name, ex.Message.Split('\n')[0]);
                if (ex.StackTrace != null && ex.StackTrace.Contains("ReleaseComObject"))
                    Console.WriteLine("   (Mono nie ma COM: Marshal.ReleaseComObject rzuca na zastępczym obiekcie gospodarza)");
            }
        }

        /// <summary>
        /// Biblioteka pokazuje błędy w oknach komunikatów; przykład nie ma użytkownika, więc zamyka je po chwili.
        /// </summary>
        private static void ZamykajKomunikaty()
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 300 };
            timer.Tick += delegate
            {
                foreach (Form okno in Application.OpenForms)
                {
                    if (okno.Modal)
                    {
                        Console.WriteLine("   [okno komunikatu \"{0}\" zamknięte]", okno.Text);
                        okno.Close();
                        break;
                    }
                }
            };
            timer.Start();
        }

        private static void DniRobocze()
        {
            DateTime dWigilia = new DateTime(2026, 12, 24);
            DateTime dSroda = new DateTime(2026, 1, 7);
            Console.WriteLine("   {0:ddd dd.MM.yyyy} + 1 dzień roboczy = {1:ddd dd.MM.yyyy}", dWigilia, Pomocne.Pomocne.DodajDniRoboczych(dWigilia, 1));
            Console.WriteLine("   {0:ddd dd.MM.yyyy} - 1 dzień roboczy = {1:ddd dd.MM.yyyy}", dSroda, Pomocne.Pomocne.OdejmijDniRoboczych(dSroda, 1));
            Console.WriteLine("   dni robocze 27.04-08.05.2026: {0}", Pomocne.Pomocne.IleDniRoboczych(new DateTime(2026, 4, 27), new DateTime(2026, 5, 8)));
        }

        private static void TekstIXml()
        {
            string s64 = Pomocne.Pomocne.EncodeTo64("Zażółć gęślą jaźń");
            Console.WriteLine("   EncodeTo64: {0}", s64);
            Console.WriteLine("   DecodeFrom64: {0}", Pomocne.Pomocne.DecodeFrom64(s64));

            string sXml = Pomocne.Pomocne.XmlSerializeToString(new Paczka { Opis = "Kubek", Waga = 0.35m });
            Console.WriteLine("   XmlSerializeToString: {0}", sXml.Replace(Environment.NewLine, " "));
            Paczka paczka = Pomocne.Pomocne.XmlDeserializeFromString<Paczka>(sXml);
            Console.WriteLine("   XmlDeserializeFromString: {0}, {1} kg", paczka.Opis, paczka.Waga);

            Console.WriteLine("   ConvertXHTMLEntities: {0}", PomocneHTML.ConvertXHTMLEntities("Kowalski & Syn <\"Hurt\"> &amp; 'Detal'"));
        }

        private static void PlikiPDF()
        {
            string sPlik = Path.Combine(Path.GetTempPath(), "przyklad-pomocne.pdf");
            oDokument.DrukujDoPlikuWgWzorca(1, sPlik, TypPlikuEnum.PlikPDF);
            byte[] bPdf = File.ReadAllBytes(sPlik);

            int iOd = LiczbaWpisowDruku();
            Pomocne.Pomocne.WydrukujPDF(bPdf);
            Pomocne.Pomocne.PokazPDF(bPdf);
            Pomocne.Pomocne.WydrukujPDFzPliku(sPlik);
            Pomocne.Pomocne.OtworzPDFzPliku(sPlik);
            PokazWpisyDruku(iOd);
        }

        private static void PomocneSQL()
        {
            using (SqlConnection conn = new SqlConnection(sPolaczenie))
            {
                conn.Open();
                Console.WriteLine("   RunSQL: {0}", Pomocne.Pomocne.RunSQL(conn, "UPDATE sl_Magazyn SET mag_Nazwa='Sklep' WHERE mag_Id=2"));
                Console.WriteLine("   RunSQL (Ile): {0}", Pomocne.Pomocne.RunSQL(conn, "SELECT COUNT(*) AS Ile FROM tw__Towar", "Ile"));
                Console.WriteLine("   RunSQLRetString: {0}", Pomocne.Pomocne.RunSQLRetString(conn, "SELECT tw_Nazwa FROM tw__Towar WHERE tw_Id=1", "tw_Nazwa"));

                DataTable dt = Pomocne.Pomocne.GetData(new SqlCommand("SELECT fp_Id, fp_Nazwa FROM sl_FormaPlatnosci", conn));
                Console.WriteLine("   GetData: {0} form płatności, pierwsza: {1}", dt.Rows.Count, dt.Rows[0]["fp_Nazwa"]);

                dt = Pomocne.Pomocne.Result("SELECT wk_Symbol, wk_Sredni FROM sl_WalutaKurs WHERE wk_IdTabeli=@id",
                    new SqlParameter[] { new SqlParameter("@id", 2) }, conn);
                Console.WriteLine("   Result (połączenie): {0} kursy w tabeli 2", dt.Rows.Count);
                dt = Pomocne.Pomocne.Result("sp_CzyUserMaPrawo",
                    new SqlParameter[] { new SqlParameter("@idUsera", 1), new SqlParameter("@uprawnienie", "dok_usun"),
                                         new SqlParameter("@modul", "SUBIEKT"), new SqlParameter("@idMagazynu", DBNull.Value) },
                    sPolaczenie, true);
                Console.WriteLine("   Result (procedura): {0} wiersz(y)", dt.Rows.Count);

                Console.WriteLine("   UserMaPrawoDo(1, dok_usun, SUBIEKT): {0}", Pomocne.Pomocne.UserMaPrawoDo(conn, 1, "dok_usun", "SUBIEKT"));
                Console.WriteLine("   UserMaPrawoDo(2, dok_dodaj, SUBIEKT, magazyn 2): {0}", Pomocne.Pomocne.UserMaPrawoDo(conn, 2, "dok_dodaj", "SUBIEKT", 2));

                int idKursu = Pomocne.Pomocne.DajKursId(conn, new DateTime(2026, 1, 6, 15, 0, 0), 1);
                decimal dSredni, dKupna, dSprzedazy;
                Pomocne.Pomocne.DajKursyDla(conn, idKursu, "EUR", out dSredni, out dKupna, out dSprzedazy);
                Console.WriteLine("   DajKursId(06.01.2026, bank 1): {0}; DajKursyDla EUR: {1} / {2} / {3}", idKursu, dSredni, dKupna, dSprzedazy);

                Console.WriteLine("   DajIloscDniDlaTerminuPlatnosci(3): {0}", Pomocne.Pomocne.DajIloscDniDlaTerminuPlatnosci(conn, 3));
                Console.WriteLine("   DajTerminPlatnosciDla(2, 09.01.2026): {0:dd.MM.yyyy}", Pomocne.Pomocne.DajTerminPlatnosciDla(conn, 2, new DateTime(2026, 1, 9)));
                Console.WriteLine("   DajIdTowaruDlSymbolu(TORBA): {0}", Pomocne.Pomocne.DajIdTowaruDlSymbolu(conn, "TORBA"));
            }
        }

        private static void Slowniki()
        {
            string sNowa = string.Format("Przykład {0:HHmmss}", DateTime.Now);
            Console.WriteLine("   ZnajdzWojewodztwo(MAZOWIECKIE): {0}", PomocneGT.ZnajdzWojewodztwo("MAZOWIECKIE", sPolaczenie));
            Console.WriteLine("   ZnajdzPanstwo(niemcy): {0}", PomocneGT.ZnajdzPanstwo("niemcy", sPolaczenie));
            Console.WriteLine("   ZnajdzProducenta: {0}", PomocneGT.ZnajdzProducenta("Producent", sPolaczenie));
            Console.WriteLine("   Kontrahent_ZnajdzGrupe(Hurt): {0}", PomocneGT.Kontrahent_ZnajdzGrupe("Hurt", sPolaczenie));
            Console.WriteLine("   Kontrahent_DodajGrupe({0}): {1}, znaleziona: {2}", sNowa,
                PomocneGT.Kontrahent_DodajGrupe(sNowa, sPolaczenie), PomocneGT.Kontrahent_ZnajdzGrupe(sNowa, sPolaczenie));
            Console.WriteLine("   Kontrahent_ZnajdzCeche(VIP): {0}", PomocneGT.Kontrahent_ZnajdzCeche("VIP", sPolaczenie));
            Console.WriteLine("   Kontrahent_DodajCeche({0}): {1}", sNowa, PomocneGT.Kontrahent_DodajCeche(sNowa, sPolaczenie));
            Console.WriteLine("   Towar_ZnajdzKodKreskowy(2000000000022): {0}", PomocneGT.Towar_ZnajdzKodKreskowy("2000000000022", sPolaczenie));
            Console.WriteLine("   Towar_ZnajdzJM(opak., 2): {0}", PomocneGT.Towar_ZnajdzJM("opak.", 2, sPolaczenie));
            Console.WriteLine("   Towar_ZnajdzGrupe(Odzież): {0}", PomocneGT.Towar_ZnajdzGrupe("Odzież", sPolaczenie));
            Console.WriteLine("   Towar_DodajGrupe({0}): {1}", sNowa, PomocneGT.Towar_DodajGrupe(sNowa, sPolaczenie));
            Console.WriteLine("   Towar_ZnajdzCeche(Nowość): {0}", PomocneGT.Towar_ZnajdzCeche("Nowość", sPolaczenie));
            Console.WriteLine("   Towar_DodajCeche({0}): {1}", sNowa, PomocneGT.Towar_DodajCeche(sNowa, sPolaczenie));
        }

        private static void ListaGospodarza()
        {
            AxGTAX.AxStaticComboboxCtrl lista = new AxGTAX.AxStaticComboboxCtrl();
            using (SqlConnection conn = new SqlConnection(sPolaczenie))
            {
                conn.Open();
                Pomocne.Pomocne.ZasilKontrolke(ref lista, conn, "SELECT fp_Id, fp_Nazwa FROM sl_FormaPlatnosci ORDER BY fp_Id");
            }
            Console.WriteLine("   ZasilKontrolke: {0} pozycje, wybrana {1}: {2}", lista.LiczbaElementow, lista.WybranyElement, lista.Text);
            Pomocne.Pomocne.UstawWybrany(3, ref lista);
            Console.WriteLine("   UstawWybrany(3): pozycja {0}: {1}", lista.WybranyElement, lista.Text);
            Pomocne.Pomocne.UstawWybrany("Pobranie", ref lista);
            Console.WriteLine("   UstawWybrany(Pobranie): pozycja {0}, wartość {1}", lista.WybranyElement, lista.PobierzWartoscElementu(lista.WybranyElement));
        }

        private static void ZdjecieTowaru()
        {
            Bitmap bitmapa = new Bitmap(4, 3);
            bitmapa.SetPixel(0, 0, Color.Red);
            byte[] bPng = Pomocne.Pomocne.ZamienBitmapeNaByte(bitmapa);
            byte[] bPngObraz = Pomocne.Pomocne.ZamienBitmapeNaByte((Image)new Bitmap(2, 2));
            Console.WriteLine("   ZamienBitmapeNaByte: {0} B i {1} B (PNG)", bPng.Length, bPngObraz.Length);

            Towar towar = new Towar();
            towar.Zdjecia.Add(new TwZdjecie { Glowne = false, Zdjecie = bPngObraz });
            towar.Zdjecia.Add(new TwZdjecie { Glowne = true, Zdjecie = bPng });
            oNavireo.TowaryManager.Obiekty[1] = towar;

            Bitmap zdjecie = Pomocne.Pomocne.ZamienZdjecieNaBitmape(towar.Zdjecia[1]);
            Console.WriteLine("   ZamienZdjecieNaBitmape: {0}x{1}, piksel (0,0) = {2}", zdjecie.Width, zdjecie.Height, zdjecie.GetPixel(0, 0).Name);

            zdjecie = Pomocne.Pomocne.WczytajZdjecie(ref oNavireo, 1);
            Console.WriteLine("   WczytajZdjecie: {0}x{1}", zdjecie.Width, zdjecie.Height);
        }

        private static void Wydruki()
        {
            int iOd = LiczbaWpisowDruku();
            Wykonaj("   DrukujWgUstawienia z podglądem", () => Pomocne.Pomocne.DrukujWgUstawienia(ref oNavireo, 5, 3, 1, "", true));
            Wykonaj("   DrukujWgUstawienia, 2 kopie", () => Pomocne.Pomocne.DrukujWgUstawienia(ref oNavireo, 5, 3, 2, "Biuro", false));
            Wykonaj("   DrukujZlecenieWgUstawienia", () => Pomocne.Pomocne.DrukujZlecenieWgUstawienia(ref oNavireo, 7, 3, 1, "", false));
            PokazWpisyDruku(iOd);
        }

        private static void Rozszerzenie()
        {
            // Gospodarz czyta opis rozszerzenia, inicjuje je swoim obiektem, woła Operacje i na koniec zwalnia.
            KlasaBazowa.KlasaBazowa<SuDokument> rozszerzenie = new KlasaBazowa.KlasaBazowa<SuDokument>("Przykładowe rozszerzenie", NavireoObiektEnum.Dokument);
            KomponentInfo info = rozszerzenie;
            Console.WriteLine("   {0} {1} ({2}), obiekt {3}, {4}, licencja: {5}", info.Nazwa, info.Wersja, info.Opis, info.Obiekt,
                info.ProducentNazwa.Trim(), info.Licencja.TekstLicencji);

            Zdarzenia zdarzenia = rozszerzenie;
            rozszerzenie.oNavireo = oNavireo;
            rozszerzenie.oModul = new Modul();
            Console.WriteLine("   Inicjuj: {0}, obiekt {1}", zdarzenia.Inicjuj(oDokument), rozszerzenie.oObject.NumerPelny);
            Console.WriteLine("   Operacje zwraca rozszerzenie: {0}", zdarzenia.Operacje() == rozszerzenie);
            zdarzenia.ZwolnijZasoby();
        }

        private static void KolumnyZLista()
        {
            Form okno = new Form { Text = "Przykład", Width = 500, Height = 400 };

            DataGridView dgv = new DataGridView { Dock = DockStyle.Top, Height = 150, AllowUserToAddRows = false };
            DataGridViewComboColumn kolumnaKraj = new DataGridViewComboColumn { HeaderText = "Kraj" };
            kolumnaKraj.Items.AddRange("Polska", "Niemcy", "Czechy");
            dgv.Columns.Add(kolumnaKraj);
            dgv.Rows.Add("Niemcy");
            okno.Controls.Add(dgv);

            DataTable dt = new DataTable("Paczki");
            dt.Columns.Add("Usluga");
            dt.Rows.Add("Standard");
            dt.Rows.Add("Ekspres");
            DataGrid grid = new DataGrid { Dock = DockStyle.Bottom, Height = 200, DataSource = dt };
            DataGridTableStyle styl = new DataGridTableStyle { MappingName = "Paczki" };
            DatagridConditionalComboboxColumn kolumnaUsluga = new DatagridConditionalComboboxColumn(
                (iWiersz, oWartosc) => Console.WriteLine("   DatagridConditionalComboboxColumn: wiersz {0} -> {1}", iWiersz, ((MyList)oWartosc).Opis))
                { MappingName = "Usluga", HeaderText = "Usługa", Width = 150 };
            // Lista tylko w drugim wierszu.
            kolumnaUsluga.StartedEditing += delegate { kolumnaUsluga.ShowComboBox = grid.CurrentCell.RowNumber == 1; };
            kolumnaUsluga.ColumnComboBox.DataSource = new List<MyList> { new MyList(1, "Standard"), new MyList(2, "Ekspres"), new MyList(3, "Paleta") };
            kolumnaUsluga.ColumnComboBox.DisplayMember = "Opis";
            styl.GridColumnStyles.Add(kolumnaUsluga);
            grid.TableStyles.Add(styl);
            okno.Controls.Add(grid);

            okno.Show();
            Application.DoEvents();

            dgv.CurrentCell = dgv[0, 0];
            dgv.BeginEdit(true);
            Console.WriteLine("   DataGridViewComboColumn: komórka {0}, edycja {1} \"{2}\"", dgv[0, 0].GetType().Name,
                dgv.EditingControl.GetType().Name, dgv.EditingControl.Text);
            dgv.EndEdit();

            grid.Focus();
            grid.CurrentCell = new DataGridCell(1, 0);
            Application.DoEvents();
            Console.WriteLine("   lista nad komórką: {0}, tekst \"{1}\"", kolumnaUsluga.ColumnComboBox.Visible, kolumnaUsluga.ColumnComboBox.Text);
            kolumnaUsluga.ColumnComboBox.SelectedIndex = 2;
            okno.Close();
        }

        private static string PlikDruku()
        {
            return Environment.GetEnvironmentVariable("ISYS_DRUK_LOG") ?? "/tmp/isys-druk.log";
        }

        private static int LiczbaWpisowDruku()
        {
            return File.Exists(PlikDruku()) ? File.ReadAllLines(PlikDruku()).Length : 0;
        }

        /// <summary>
        /// Pliki oddane poleceniu systemu (na Linuksie zastępcze xdg-open z stubs/shell) od wpisu iOd.
        /// </summary>
        private static void PokazWpisyDruku(int iOd)
        {
            Thread.Sleep(1000);
            string[] wpisy = File.Exists(PlikDruku()) ? File.ReadAllLines(PlikDruku()) : new string[0];
            for (int i = iOd; i < wpisy.Length; i++)
                Console.WriteLine("   oddany do otwarcia/druku: {0} ({1} B)", wpisy[i], File.Exists(wpisy[i]) ? new FileInfo(wpisy[i]).Length : 0);
        }
    }
}
