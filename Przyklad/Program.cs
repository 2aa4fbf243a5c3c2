using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using InsERT;
using Pomocne;
using P = Pomocne.Pomocne;

namespace Przyklad
{
    public class Paczka
    {
        public string Opis { get; set; }
        public decimal Waga { get; set; }
    }

    /// <summary>
    /// Przykład bibliotek Pomocne i KlasaBazowa: każde publiczne wywołanie raz, na bazie DEMO (zastępczy SQL Server)
    /// i na obiektach gospodarza Navireo trzymanych w pamięci; wypisuje, co wróciło.
    /// </summary>
    static class Program
    {
        private const string sPol = "Data Source=127.0.0.1,1433;Initial Catalog=DEMO;User ID=sa;Password=Demo2026!;Persist Security Info=True";

        private static void Pisz(string sWywolanie, object oWynik)
        {
            Console.WriteLine("{0} -> {1}", sWywolanie, oWynik is DateTime ? ((DateTime)oWynik).ToString("ddd dd.MM.yyyy") : oWynik);
        }

        private static string[] Druk()
        {
            string sLog = Environment.GetEnvironmentVariable("ISYS_DRUK_LOG") ?? "/tmp/isys-druk.log";
            return File.Exists(sLog) ? File.ReadAllLines(sLog) : new string[0];
        }

        [STAThread]
        static void Main()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            int iDruk = Druk().Length;

            Pisz("DodajDniRoboczych(pt 30.10.2026, 1)", P.DodajDniRoboczych(new DateTime(2026, 10, 30), 1));
            Pisz("OdejmijDniRoboczych(pn 04.05.2026, 2)", P.OdejmijDniRoboczych(new DateTime(2026, 5, 4), 2));
            Pisz("IleDniRoboczych(pt 14.08.2026 16:00, pn 17.08.2026 8:00)", P.IleDniRoboczych(new DateTime(2026, 8, 14, 16, 0, 0), new DateTime(2026, 8, 17, 8, 0, 0)));

            string s64 = P.EncodeTo64("Łódź, ul. Źródlana 7");
            Pisz("EncodeTo64", s64);
            Pisz("DecodeFrom64", P.DecodeFrom64(s64));
            string sXml = P.XmlSerializeToString(new Paczka { Opis = "Dzbanek", Waga = 1.25m });
            Pisz("XmlSerializeToString", sXml.Replace(Environment.NewLine, ""));
            Pisz("XmlDeserializeFromString", P.XmlDeserializeFromString<Paczka>(sXml).Waga);
            Pisz("ConvertXHTMLEntities", PomocneHTML.ConvertXHTMLEntities("Nowak & Córka <\"Sklep\">"));

            SuDokument dokument = new SuDokument { NumerPelny = "FS 12/2026" };
            string sPdf = Path.Combine(Path.GetTempPath(), "przyklad.pdf");
            dokument.DrukujDoPlikuWgWzorca(1, sPdf, TypPlikuEnum.PlikPDF);
            P.WydrukujPDF(File.ReadAllBytes(sPdf));
            P.PokazPDF(File.ReadAllBytes(sPdf));
            P.WydrukujPDFzPliku(sPdf);
            P.OtworzPDFzPliku(sPdf);

            AxGTAX.AxStaticComboboxCtrl lista = new AxGTAX.AxStaticComboboxCtrl();
            using (SqlConnection conn = new SqlConnection(sPol))
            {
                conn.Open();
                Pisz("RunSQL(UPDATE)", P.RunSQL(conn, "UPDATE sl_Magazyn SET mag_Nazwa='Magazyn główny' WHERE mag_Id=1"));
                Pisz("RunSQL(COUNT, Ile)", P.RunSQL(conn, "SELECT COUNT(*) AS Ile FROM kh__Kontrahent", "Ile"));
                Pisz("RunSQLRetString", P.RunSQLRetString(conn, "SELECT tw_Nazwa FROM tw__Towar WHERE tw_Id=3", "tw_Nazwa"));
                Pisz("GetData", P.GetData(new SqlCommand("SELECT tw_Symbol FROM tw__Towar", conn)).Rows.Count + " wiersze");
                Pisz("Result(połączenie)", P.Result("SELECT wk_Symbol FROM sl_WalutaKurs WHERE wk_IdTabeli=@id",
                    new[] { new SqlParameter("@id", 3) }, conn).Rows.Count + " kursy");
                Pisz("Result(procedura)", P.Result("sp_CzyUserMaPrawo", new[] { new SqlParameter("@idUsera", 2), new SqlParameter("@uprawnienie", "dok_dodaj"),
                    new SqlParameter("@modul", "SUBIEKT"), new SqlParameter("@idMagazynu", 1) }, sPol, true).Rows.Count + " wiersz");
                Pisz("UserMaPrawoDo(2, dok_usun)", P.UserMaPrawoDo(conn, 2, "dok_usun", "SUBIEKT"));
                Pisz("UserMaPrawoDo(2, dok_dodaj, magazyn 1)", P.UserMaPrawoDo(conn, 2, "dok_dodaj", "SUBIEKT", 1));
                int idKursu = P.DajKursId(conn, new DateTime(2026, 1, 8, 9, 0, 0), 1);
                Pisz("DajKursId(08.01.2026, bank 1)", idKursu);
                decimal dSredni, dKupna, dSprzedazy;
                P.DajKursyDla(conn, idKursu, "USD", out dSredni, out dKupna, out dSprzedazy);
                Pisz("DajKursyDla(USD)", string.Join(" / ", dSredni, dKupna, dSprzedazy));
                Pisz("DajIloscDniDlaTerminuPlatnosci(2)", P.DajIloscDniDlaTerminuPlatnosci(conn, 2));
                Pisz("DajTerminPlatnosciDla(3, 18.12.2026)", P.DajTerminPlatnosciDla(conn, 3, new DateTime(2026, 12, 18)));
                Pisz("DajIdTowaruDlSymbolu(KOSZULKA)", P.DajIdTowaruDlSymbolu(conn, "KOSZULKA"));

                P.ZasilKontrolke(ref lista, conn, "SELECT mag_Id, mag_Nazwa FROM sl_Magazyn ORDER BY mag_Id");
                Pisz("ZasilKontrolke", lista.LiczbaElementow + " pozycje");
            }

            string sNowa = "Przykład " + DateTime.Now.ToString("HHmmss");
            Pisz("ZnajdzWojewodztwo(pomorskie)", PomocneGT.ZnajdzWojewodztwo("pomorskie", sPol));
            Pisz("ZnajdzPanstwo(Polska)", PomocneGT.ZnajdzPanstwo("Polska", sPol));
            Pisz("ZnajdzProducenta(Beta)", PomocneGT.ZnajdzProducenta("Beta", sPol));
            Pisz("Kontrahent_ZnajdzGrupe(Detal)", PomocneGT.Kontrahent_ZnajdzGrupe("Detal", sPol));
            Pisz("Kontrahent_DodajGrupe", PomocneGT.Kontrahent_DodajGrupe(sNowa, sPol));
            Pisz("Kontrahent_ZnajdzCeche(Stały klient)", PomocneGT.Kontrahent_ZnajdzCeche("Stały klient", sPol));
            Pisz("Kontrahent_DodajCeche", PomocneGT.Kontrahent_DodajCeche(sNowa, sPol));
            Pisz("Towar_ZnajdzKodKreskowy(5901234123464)", PomocneGT.Towar_ZnajdzKodKreskowy("5901234123464", sPol));
            Pisz("Towar_ZnajdzJM(szt., towar 3)", PomocneGT.Towar_ZnajdzJM("szt.", 3, sPol));
            Pisz("Towar_ZnajdzGrupe(Akcesoria)", PomocneGT.Towar_ZnajdzGrupe("Akcesoria", sPol));
            Pisz("Towar_DodajGrupe", PomocneGT.Towar_DodajGrupe(sNowa, sPol));
            Pisz("Towar_ZnajdzCeche(Promocja)", PomocneGT.Towar_ZnajdzCeche("Promocja", sPol));
            Pisz("Towar_DodajCeche", PomocneGT.Towar_DodajCeche(sNowa, sPol));

            P.UstawWybrany(2, ref lista);
            Pisz("UstawWybrany(2)", lista.PobierzTekstElementu(lista.WybranyElement));
            P.UstawWybrany("Magazyn główny", ref lista);
            Pisz("UstawWybrany(Magazyn główny)", lista.PobierzWartoscElementu(lista.WybranyElement));
            Bitmap bitmapa = new Bitmap(6, 2);
            bitmapa.SetPixel(5, 1, Color.Blue);
            Pisz("ZamienBitmapeNaByte(Bitmap)", P.ZamienBitmapeNaByte(bitmapa).Length + " B PNG");
            Pisz("ZamienBitmapeNaByte(Image)", P.ZamienBitmapeNaByte((Image)new Bitmap(3, 3)).Length + " B PNG");
            Pisz("ZamienZdjecieNaBitmape", P.ZamienZdjecieNaBitmape(new TwZdjecie { Zdjecie = P.ZamienBitmapeNaByte(bitmapa) }).GetPixel(5, 1).Name);
            Navireo nav = new Navireo { Baza = new Baza(sPol) };
            nav.TowaryManager.Obiekty.Add(3, new Towar());
            nav.TowaryManager.Obiekty[3].Zdjecia.Add(new TwZdjecie { Glowne = true, Zdjecie = P.ZamienBitmapeNaByte(bitmapa) });
            Pisz("WczytajZdjecie(towar 3)", P.WczytajZdjecie(ref nav, 3).Size);
            nav.SuDokumentyManager.Obiekty.Add(5, dokument);
            nav.ZleceniaManager.Obiekty.Add(8, new Zlecenie { NumerPelny = "ZS 8/2026" });
            P.DrukujWgUstawienia(ref nav, 5, 2, 2, "Magazyn", false);
            P.DrukujZlecenieWgUstawienia(ref nav, 8, 1, 1, "", true);
            Pisz("DajConnectionString", P.DajConnectionString(nav));

            KlasaBazowa.KlasaBazowa<Zlecenie> wtyczka = new KlasaBazowa.KlasaBazowa<Zlecenie>("Przykładowa wtyczka", NavireoObiektEnum.Zlecenie);
            KomponentInfo info = wtyczka;
            Pisz("KomponentInfo", string.Join(" | ", info.Nazwa, info.Wersja, info.Opis, info.Obiekt, info.Licencja.TekstLicencji, info.ProducentNazwa.Trim(),
                info.ProducentAdres, info.ProducentEmail, info.ProducentWWW, info.ProducentTelefon1, info.ProducentTelefon2, info.ProducentFaks));
            Zdarzenia zdarzenia = wtyczka;
            wtyczka.oNavireo = nav;
            Pisz("Inicjuj", zdarzenia.Inicjuj(nav.ZleceniaManager.Obiekty[8]) + ", " + wtyczka.oObject.NumerPelny);
            Pisz("Operacje", zdarzenia.Operacje() == wtyczka);
            zdarzenia.ZwolnijZasoby();
            Pisz("ZwolnijZasoby", wtyczka.oObject == null && wtyczka.oNavireo == null);

            Form okno = new Form { Text = "Przykład" };
            DataGridView dgv = new DataGridView { Dock = DockStyle.Top, AllowUserToAddRows = false };
            DataGridViewComboColumn kolumna = new DataGridViewComboColumn();
            kolumna.Items.AddRange("Polska", "Czechy");
            dgv.Columns.Add(kolumna);
            dgv.Rows.Add("Czechy");
            DataTable dt = new DataTable("Paczki");
            dt.Columns.Add("Usluga");
            dt.Rows.Add("Kurier");
            DataGrid grid = new DataGrid { Dock = DockStyle.Bottom, DataSource = dt };
            DatagridConditionalComboboxColumn usluga = new DatagridConditionalComboboxColumn(
                (iWiersz, oWartosc) => Pisz("DatagridConditionalComboboxColumn, wiersz " + iWiersz, ((MyList)oWartosc).Opis)) { MappingName = "Usluga", ShowComboBox = true };
            usluga.ColumnComboBox.DataSource = new List<MyList> { new MyList(1, "Kurier"), new MyList(2, "Paleta") };
            usluga.ColumnComboBox.DisplayMember = "Opis";
            DataGridTableStyle styl = new DataGridTableStyle { MappingName = "Paczki" };
            styl.GridColumnStyles.Add(usluga);
            grid.TableStyles.Add(styl);
            okno.Controls.AddRange(new Control[] { dgv, grid });
            okno.Show();
            Application.DoEvents();
            dgv.CurrentCell = dgv[0, 0];
            dgv.BeginEdit(true);
            Pisz("DataGridViewComboColumn, edycja", dgv.EditingControl.GetType().Name + " \"" + dgv.EditingControl.Text + "\"");
            dgv.EndEdit();
            grid.Focus();
            grid.CurrentCell = new DataGridCell(0, 0);
            Application.DoEvents();
            usluga.ColumnComboBox.SelectedIndex = 1;
            try
            {
                Window.UstawOkienkoAktywne("Przykład");
                Pisz("Window.UstawOkienkoAktywne", "wykonane");
            }
            catch (Exception ex)
            {
                Pisz("Window.UstawOkienkoAktywne (user32, tylko Windows)", ex.GetType().Name);
            }
            okno.Close();

            Thread.Sleep(1000);
            Pisz("Pliki oddane poleceniu systemu (PDF, wydruki)", string.Join(", ", Druk().Skip(iDruk)));
        }
    }
}
