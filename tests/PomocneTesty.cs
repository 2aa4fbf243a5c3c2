/*
 * Tests the helper libraries against a demo database and host objects built directly in the tests.
 * The areas covered are working-day arithmetic, Base64, XML and entity conversion, SQL helpers,
 * dictionary lookups, combo list filling, photo conversion, printing, the base extension class and
 * two WinForms grid combo columns. Database tests share the connection string from Srodowisko and
 * run inside BezOkien, whose timer closes every modal box and keeps its title, so an empty Tytuly
 * list shows that no helper raised an error dialog. Printing tests hand PDFs to the system opener,
 * then poll its log with IleOddanych, which counts only files that contain a unique Znacznik
 * marker.
 */
extern alias Navireo;

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using Navireo::InsERT;
using Pomocne;
using Xunit;

using NavireoGospodarz = Navireo::InsERT.Navireo;

namespace Testy
{
    /// <summary>
    /// Zadania bibliotek pomocniczych (Pomocne, KlasaBazowa) na bazie DEMO i zastępczych obiektach gospodarza.
    /// Wydruki i podglądy PDF idą przez zastępcze xdg-open (stubs/shell na początku PATH) do dziennika $ISYS_DRUK_LOG.
    /// </summary>
    public class PomocneTesty
    {
        /// <summary>
        /// The XML serializer needs a public type with a parameterless constructor and public
        /// read-write properties to round-trip it.
        /// </summary>
        public class Paczka
        {
            public string Opis { get; set; }
            public decimal Waga { get; set; }
        }

        /// <summary>
        /// Each case tests one edge of the working-day rules. The 27.04–8.05 range covers two
        /// Monday-to-Friday weeks, ten days, and dropping 1.05 leaves 9. In the last case only
        /// Friday 9.01 and Monday 12.01 count, giving 2.
        /// </summary>
        [Fact]
        public void DniRobocze_PomijajaWeekendyIStaleSwieta()
        {
            // Czwartek 24.12 + 1: 25 i 26 grudnia święta, potem weekend.
            Assert.Equal(new DateTime(2026, 12, 28), Pomocne.Pomocne.DodajDniRoboczych(new DateTime(2026, 12, 24), 1));
            // Środa 7.01 - 1: wtorek 6.01 święto.
            Assert.Equal(new DateTime(2026, 1, 5), Pomocne.Pomocne.OdejmijDniRoboczych(new DateTime(2026, 1, 7), 1));
            // 27.04-8.05.2026: bez 1.05 i weekendu 2-3.05.
            Assert.Equal(9, Pomocne.Pomocne.IleDniRoboczych(new DateTime(2026, 4, 27), new DateTime(2026, 5, 8)));
            // Piątek 18:00 - poniedziałek 6:00: liczą się daty, oba końce.
            Assert.Equal(2, Pomocne.Pomocne.IleDniRoboczych(new DateTime(2026, 1, 9, 18, 0, 0), new DateTime(2026, 1, 12, 6, 0, 0)));
        }

        /// <summary>
        /// The Polish sentence has non-ASCII letters, so the round trip fails if encoding and
        /// decoding use different text encodings.
        /// </summary>
        [Fact]
        public void Base64XmlXhtml_WracajaTenSamTekst()
        {
            Assert.Equal("Zażółć gęślą jaźń", Pomocne.Pomocne.DecodeFrom64(Pomocne.Pomocne.EncodeTo64("Zażółć gęślą jaźń")));

            // Decimal 0.35m must come back equal, so both directions of the XML text form have to
            // agree on the number format.
            string sXml = Pomocne.Pomocne.XmlSerializeToString(new Paczka { Opis = "Kubek", Waga = 0.35m });
            Paczka paczka = Pomocne.Pomocne.XmlDeserializeFromString<Paczka>(sXml);
            Assert.Equal("Kubek", paczka.Opis);
            Assert.Equal(0.35m, paczka.Waga);

            // The already-escaped &amp; in the input stays a single &amp; in the expected output,
            // so existing entities are not escaped twice. Bare &, <, >, quotes and apostrophes are
            // each replaced.
            Assert.Equal("A &amp; B &lt;&quot;C&quot;&gt; &amp; &apos;D&apos;", PomocneHTML.ConvertXHTMLEntities("A & B <\"C\"> &amp; 'D'"));
        }

        [Fact]
        public void WydrukujIPokazPDF_OddajaPlikPoleceniuSystemu()
        {
            // The unique full number is printed into the PDF, so the log check below counts only
            // files from this test.
            SuDokument dokument = new SuDokument { NumerPelny = Znacznik() };
            string sPlik = Path.GetTempFileName();
            // Prints with template 1 into a temp file as PDF, and the same bytes then go to both
            // print and preview.
            dokument.DrukujDoPlikuWgWzorca(1, sPlik, TypPlikuEnum.PlikPDF);

            Pomocne.Pomocne.WydrukujPDF(File.ReadAllBytes(sPlik));
            Pomocne.Pomocne.PokazPDF(File.ReadAllBytes(sPlik));

            // Print and preview each hand one file to the system opener, so two logged files with
            // the number are expected. IleOddanych polls for up to 5 s until both show up.
            Assert.Equal(2, IleOddanych(dokument.NumerPelny, 2));
        }

        [Fact]
        public void RunSQL_GetData_Result_ZwracajaDaneBazy()
        {
            using (BezOkien okna = new BezOkien())
            using (SqlConnection conn = new SqlConnection(Srodowisko.ConnectionString))
            {
                conn.Open();
                // The bool overload runs a non-query and reports success. The UPDATE writes the
                // same name every time, so repeating the test changes nothing.
                Assert.True(Pomocne.Pomocne.RunSQL(conn, "UPDATE sl_Magazyn SET mag_Nazwa='Sklep' WHERE mag_Id=2"));
                // The overload with a column name returns that column of the first row as a
                // number; the demo dictionary holds four payment forms.
                Assert.Equal(4, Pomocne.Pomocne.RunSQL(conn, "SELECT COUNT(*) AS Ile FROM sl_FormaPlatnosci", "Ile"));
                Assert.Equal(-2, Pomocne.Pomocne.RunSQL(conn, "SELECT fp_Termin FROM sl_FormaPlatnosci WHERE fp_Id=-1", "fp_Termin"));
                // The string variant returns the named column of the result as text.
                Assert.Equal("Kubek ceramiczny", Pomocne.Pomocne.RunSQLRetString(conn, "SELECT tw_Nazwa FROM tw__Towar WHERE tw_Id=1", "tw_Nazwa"));
                // GetData fills a DataTable from the given command, so every row is counted here,
                // not only the first.
                Assert.Equal(4, Pomocne.Pomocne.GetData(new SqlCommand("SELECT fp_Id, fp_Nazwa FROM sl_FormaPlatnosci", conn)).Rows.Count);

                // Parameters are passed by name; exchange table 2 holds two rates.
                DataTable kursy = Pomocne.Pomocne.Result("SELECT wk_Symbol FROM sl_WalutaKurs WHERE wk_IdTabeli=@id",
                    new[] { new SqlParameter("@id", 2) }, conn);
                Assert.Equal(2, kursy.Rows.Count);
                // This overload takes a connection string and true, and the name is used as a
                // stored procedure. The warehouse goes as DBNull.Value, because ADO.NET does not
                // send a parameter whose value is plain null.
                DataTable prawo = Pomocne.Pomocne.Result("sp_CzyUserMaPrawo",
                    new[] { new SqlParameter("@idUsera", 1), new SqlParameter("@uprawnienie", "dok_usun"),
                            new SqlParameter("@modul", "SUBIEKT"), new SqlParameter("@idMagazynu", DBNull.Value) },
                    Srodowisko.ConnectionString, true);
                Assert.Equal(1, prawo.Rows.Count);
                // Checked last, so a message box raised by any call above fails the test.
                Assert.Empty(okna.Tytuly);
            }
        }

        [Fact]
        public void UserMaPrawoDo_ZMagazynemIBez()
        {
            using (BezOkien okna = new BezOkien())
            using (SqlConnection conn = new SqlConnection(Srodowisko.ConnectionString))
            {
                conn.Open();
                // User 1 has the delete right and user 2 does not, so the result depends on the
                // user id.
                Assert.True(Pomocne.Pomocne.UserMaPrawoDo(conn, 1, "dok_usun", "SUBIEKT"));
                Assert.False(Pomocne.Pomocne.UserMaPrawoDo(conn, 2, "dok_usun", "SUBIEKT"));
                // Użytkownik 2 ma dok_dodaj tylko w magazynie 1.
                Assert.True(Pomocne.Pomocne.UserMaPrawoDo(conn, 2, "dok_dodaj", "SUBIEKT", 1));
                // The same right in warehouse 2 is refused, so the warehouse argument narrows the
                // check.
                Assert.False(Pomocne.Pomocne.UserMaPrawoDo(conn, 2, "dok_dodaj", "SUBIEKT", 2));
                Assert.Empty(okna.Tytuly);
            }
        }

        [Fact]
        public void KursyTerminyPlatnosciITowar_ZeSlownikowBazy()
        {
            using (BezOkien okna = new BezOkien())
            using (SqlConnection conn = new SqlConnection(Srodowisko.ConnectionString))
            {
                conn.Open();
                // Tabela banku 1 z 05.01 obowiązuje jeszcze 06.01 po południu.
                int idTabeli = Pomocne.Pomocne.DajKursId(conn, new DateTime(2026, 1, 6, 15, 0, 0), 1);
                Assert.Equal(2, idTabeli);
                decimal dSredni, dKupna, dSprzedazy;
                // The rates come back through out parameters in the order average, buy, sell,
                // which is the order of the array compared below.
                Pomocne.Pomocne.DajKursyDla(conn, idTabeli, "EUR", out dSredni, out dKupna, out dSprzedazy);
                Assert.Equal(new[] { 4.22m, 4.18m, 4.26m }, new[] { dSredni, dKupna, dSprzedazy });

                // Payment form 3 gives a 14-day term.
                Assert.Equal(14, Pomocne.Pomocne.DajIloscDniDlaTerminuPlatnosci(conn, 3));
                // The expected date is seven calendar days after Friday 9.01.
                Assert.Equal(new DateTime(2026, 1, 16), Pomocne.Pomocne.DajTerminPlatnosciDla(conn, 2, new DateTime(2026, 1, 9)));
                // A product symbol resolves to its id.
                Assert.Equal(3, Pomocne.Pomocne.DajIdTowaruDlSymbolu(conn, "TORBA"));
                Assert.Empty(okna.Tytuly);
            }
        }

        [Fact]
        public void PomocneGT_ZnajdujeWSlownikach()
        {
            using (BezOkien okna = new BezOkien())
            {
                // Upper-case MAZOWIECKIE and lower-case niemcy both resolve, so name lookups do
                // not depend on letter case.
                Assert.Equal(1, PomocneGT.ZnajdzWojewodztwo("MAZOWIECKIE", Srodowisko.ConnectionString));
                Assert.Equal(2, PomocneGT.ZnajdzPanstwo("niemcy", Srodowisko.ConnectionString));
                Assert.Equal(2, PomocneGT.Kontrahent_ZnajdzGrupe("Hurt", Srodowisko.ConnectionString));
                Assert.Equal(2, PomocneGT.Kontrahent_ZnajdzCeche("VIP", Srodowisko.ConnectionString));
                // Kod podstawowy towaru i kod dodatkowy.
                Assert.Equal(1, PomocneGT.Towar_ZnajdzKodKreskowy("5901234123457", Srodowisko.ConnectionString));
                Assert.Equal(2, PomocneGT.Towar_ZnajdzKodKreskowy("2000000000022", Srodowisko.ConnectionString));
                // The unit lookup is limited to one product: the same unit name gives id 2 for
                // product 2 and -1, the not-found value, for product 1.
                Assert.Equal(2, PomocneGT.Towar_ZnajdzJM("opak.", 2, Srodowisko.ConnectionString));
                Assert.Equal(-1, PomocneGT.Towar_ZnajdzJM("opak.", 1, Srodowisko.ConnectionString));
                Assert.Equal(2, PomocneGT.Towar_ZnajdzGrupe("Odzież", Srodowisko.ConnectionString));
                Assert.Equal(2, PomocneGT.Towar_ZnajdzCeche("Nowość", Srodowisko.ConnectionString));
                // Producent towaru to kontrahent; kontrahent, który nic nie produkuje, i nieznana nazwa dają -1.
                Assert.Equal(2, PomocneGT.ZnajdzProducenta("Beta", Srodowisko.ConnectionString));
                Assert.Equal(-1, PomocneGT.ZnajdzProducenta("Alfa", Srodowisko.ConnectionString));
                Assert.Equal(-1, PomocneGT.ZnajdzProducenta("Nieznany", Srodowisko.ConnectionString));
                Assert.Empty(okna.Tytuly);
            }
        }

        [Fact]
        public void PomocneGT_DodajeGrupeKontrahentaONowymId()
        {
            using (BezOkien okna = new BezOkien())
            {
                // A fresh name each run keeps the insert from meeting a group left by an earlier
                // run.
                string sGrupa = Znacznik();
                int id = PomocneGT.Kontrahent_DodajGrupe(sGrupa, Srodowisko.ConnectionString);
                // The new id must be above the ids of the demo groups.
                Assert.True(id > 3);
                // Looking up the new name returns the id that the insert reported.
                Assert.Equal(id, PomocneGT.Kontrahent_ZnajdzGrupe(sGrupa, Srodowisko.ConnectionString));
                // A second insert under another name gets a different id.
                Assert.NotEqual(id, PomocneGT.Kontrahent_DodajGrupe(Znacznik(), Srodowisko.ConnectionString));
                Assert.Empty(okna.Tytuly);
            }
        }

        [Fact]
        public void ZasilKontrolkeIUstawWybrany_NaLiscieGospodarza()
        {
            // The host's combo control is created without any form and filled directly.
            AxGTAX.AxStaticComboboxCtrl lista = new AxGTAX.AxStaticComboboxCtrl();
            using (SqlConnection conn = new SqlConnection(Srodowisko.ConnectionString))
            {
                conn.Open();
                // The query gives the id column first and the name column second; after filling,
                // the checks below expect four items and a first item selected.
                Pomocne.Pomocne.ZasilKontrolke(ref lista, conn, "SELECT fp_Id, fp_Nazwa FROM sl_FormaPlatnosci ORDER BY fp_Id");
            }
            Assert.Equal(4, lista.LiczbaElementow);
            Assert.Equal(1, lista.WybranyElement);

            // The int overload selects the item for id 3, whose text is the 14-day transfer. The
            // string overload below selects by item text.
            Pomocne.Pomocne.UstawWybrany(3, ref lista);
            Assert.Equal("Przelew 14 dni", lista.PobierzTekstElementu(lista.WybranyElement));
            Pomocne.Pomocne.UstawWybrany("Pobranie", ref lista);
            Assert.Equal(4, lista.WybranyElement);
        }

        [Fact]
        public void ZdjecieTowaru_BitmapaPrzezBajtyPNG()
        {
            // One red pixel at a known spot shows that the PNG round trip keeps pixel data, not
            // only the size.
            Bitmap bitmapa = new Bitmap(4, 3);
            bitmapa.SetPixel(1, 2, Color.Red);

            Bitmap zdjecie = Pomocne.Pomocne.ZamienZdjecieNaBitmape(new TwZdjecie { Zdjecie = Pomocne.Pomocne.ZamienBitmapeNaByte(bitmapa) });
            Assert.Equal(new Size(4, 3), zdjecie.Size);
            Assert.Equal(Color.Red.ToArgb(), zdjecie.GetPixel(1, 2).ToArgb());
            // The Image overload is checked separately from the Bitmap overload.
            Assert.Equal(new Size(4, 3), Pomocne.Pomocne.ZamienZdjecieNaBitmape(
                new TwZdjecie { Zdjecie = Pomocne.Pomocne.ZamienBitmapeNaByte((Image)bitmapa) }).Size);

            // The host holds product 1 with a single photo, which WczytajZdjecie loads by product
            // id through the host passed by ref.
            NavireoGospodarz nav = new NavireoGospodarz();
            nav.TowaryManager.Obiekty.Add(1, new Towar());
            nav.TowaryManager.Obiekty[1].Zdjecia.Add(new TwZdjecie { Zdjecie = Pomocne.Pomocne.ZamienBitmapeNaByte(bitmapa) });
            using (BezOkien okna = new BezOkien())
            {
                Assert.Equal(new Size(4, 3), Pomocne.Pomocne.WczytajZdjecie(ref nav, 1).Size);
                Assert.Empty(okna.Tytuly);
            }
        }

        [Fact]
        public void DajConnectionString_ZHaslemZPolaczeniaADO()
        {
            // The host's Baza is built from the test connection string, which includes a password.
            NavireoGospodarz nav = new NavireoGospodarz { Baza = new Baza(Srodowisko.ConnectionString) };
            // The returned string is parsed so that separate keys can be checked.
            SqlConnectionStringBuilder cs = new SqlConnectionStringBuilder(Pomocne.Pomocne.DajConnectionString(nav));
            // The password must survive into the returned string, and the application name must be
            // set as below.
            Assert.Equal("Demo2026!", cs.Password);
            Assert.Equal("Navireo", cs.ApplicationName);
        }

        [Fact]
        public void DrukujWgUstawienia_PodgladDokumentuIKopieZlecenia()
        {
            NavireoGospodarz nav = new NavireoGospodarz();
            nav.SuDokumentyManager.Obiekty.Add(5, new SuDokument { NumerPelny = Znacznik() });
            nav.ZleceniaManager.Obiekty.Add(7, new Zlecenie { NumerPelny = Znacznik() });

            using (BezOkien okna = new BezOkien())
            {
                // The fourth argument matches the file counts expected below: 1 for the document
                // and 2 for the order.
                Pomocne.Pomocne.DrukujWgUstawienia(ref nav, 5, 3, 1, "", true);
                Pomocne.Pomocne.DrukujZlecenieWgUstawienia(ref nav, 7, 3, 2, "Biuro", false);
                Assert.Empty(okna.Tytuly);
            }
            // Each count looks only for files with that object's unique number, so the document
            // and the order are counted apart.
            Assert.Equal(1, IleOddanych(nav.SuDokumentyManager.Obiekty[5].NumerPelny, 1));
            Assert.Equal(2, IleOddanych(nav.ZleceniaManager.Obiekty[7].NumerPelny, 2));
        }

        [Fact]
        public void KlasaBazowa_InicjujIOperacjeJakGospodarz()
        {
            // The generic base extension is built from a description and an object kind, then used
            // through KomponentInfo and Zdarzenia as the host would use it.
            KlasaBazowa.KlasaBazowa<SuDokument> rozszerzenie = new KlasaBazowa.KlasaBazowa<SuDokument>("Rozszerzenie testowe", NavireoObiektEnum.Dokument);
            KomponentInfo info = rozszerzenie;
            Zdarzenia zdarzenia = rozszerzenie;
            SuDokument dokument = new SuDokument();

            Assert.Equal("Rozszerzenie testowe", info.Opis);
            Assert.Equal(NavireoObiektEnum.Dokument, info.Obiekt);
            Assert.Equal(LicencjaStatusEnum.lsLicencjaPoprawna, zdarzenia.Inicjuj(dokument));
            Assert.Same(dokument, rozszerzenie.oObject);
            // Initializing with null keeps the object set earlier.
            zdarzenia.Inicjuj(null);
            Assert.Same(dokument, rozszerzenie.oObject);
            // Operacje returns the extension itself.
            Assert.Same(rozszerzenie, zdarzenia.Operacje());

            // Host and module are set first, so it shows that ZwolnijZasoby clears them.
            rozszerzenie.oNavireo = new NavireoGospodarz();
            rozszerzenie.oModul = new Modul();
            zdarzenia.ZwolnijZasoby();
            Assert.Null(rozszerzenie.oNavireo);
            Assert.Null(rozszerzenie.oObject);
        }

        [Fact]
        public void DataGridViewComboColumn_EdytujeListaZWartosciaKomorki()
        {
            using (Form okno = new Form())
            {
                // With no new-row line the grid has exactly one data row.
                DataGridView dgv = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };
                DataGridViewComboColumn kolumna = new DataGridViewComboColumn();
                kolumna.Items.AddRange("Polska", "Niemcy");
                dgv.Columns.Add(kolumna);
                dgv.Rows.Add("Niemcy");
                okno.Controls.Add(dgv);
                // Showing the form creates the handles that cell editing needs.
                okno.Show();
                // Mono tworzy BindingContext leniwie przy pierwszym odczycie listy komórki i przy tym kończy edycję.
                Assert.NotNull(dgv.BindingContext);

                dgv.CurrentCell = dgv[0, 0];
                Assert.True(dgv.BeginEdit(true));
                // Starting the edit gives a combo editing control that shows the cell's value,
                // Niemcy.
                Assert.IsType<DataGridViewComboBoxEditingControl>(dgv.EditingControl);
                Assert.Equal("Niemcy", dgv.EditingControl.Text);
            }
        }

        [Fact]
        public void DatagridConditionalComboboxColumn_ListaNadKomorkaZglaszaIZapisuje()
        {
            using (Form okno = new Form())
            {
                DataTable dt = new DataTable("Paczki");
                dt.Columns.Add("Usluga");
                dt.Rows.Add("Standard");
                dt.Rows.Add("Ekspres");
                DataGrid grid = new DataGrid { Dock = DockStyle.Fill, DataSource = dt };
                List<string> zmiany = new List<string>();
                // The callback gets the row number and the chosen list item and records them as
                // row:Opis.
                DatagridConditionalComboboxColumn kolumna = new DatagridConditionalComboboxColumn(
                    (iWiersz, oWartosc) => zmiany.Add(iWiersz + ":" + ((MyList)oWartosc).Opis)) { MappingName = "Usluga" };
                // Before each edit the combo is shown only for row 1, so row 0 is edited as plain
                // text.
                kolumna.StartedEditing += delegate { kolumna.ShowComboBox = grid.CurrentCell.RowNumber == 1; };
                // The list holds MyList items shown by Opis; the callback casts the chosen value
                // back to MyList.
                kolumna.ColumnComboBox.DataSource = new List<MyList> { new MyList(1, "Standard"), new MyList(2, "Ekspres"), new MyList(3, "Paleta") };
                kolumna.ColumnComboBox.DisplayMember = "Opis";
                DataGridTableStyle styl = new DataGridTableStyle { MappingName = "Paczki" };
                styl.GridColumnStyles.Add(kolumna);
                grid.TableStyles.Add(styl);
                okno.Controls.Add(grid);
                okno.Show();
                // DoEvents lets the grid create handles and lay out before the cell moves.
                Application.DoEvents();

                // Moving to row 1 shows the combo over the cell with the cell's text.
                grid.CurrentCell = new DataGridCell(1, 0);
                Application.DoEvents();
                Assert.True(kolumna.ColumnComboBox.Visible);
                Assert.Equal("Ekspres", kolumna.ColumnComboBox.Text);

                // Wybór użytkownika z listy: zmiana pozycji i jej zatwierdzenie.
                kolumna.ColumnComboBox.SelectedIndex = 2;
                // OnSelectionChangeCommitted is protected, so reflection raises the commit event
                // that a real pick raises. Setting SelectedIndex alone does not raise it.
                typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(kolumna.ColumnComboBox, new object[] { EventArgs.Empty });
                // Leaving the cell writes the choice to the row and hides the combo.
                grid.CurrentCell = new DataGridCell(0, 0);
                Application.DoEvents();

                // Tylko wybór użytkownika: pierwsza edycja nie zgłasza pierwszej pozycji listy.
                Assert.Equal(new[] { "1:Paleta" }, zmiany);
                // Only row 1 takes the new value, and row 0 keeps Standard.
                Assert.Equal("Paleta", dt.Rows[1]["Usluga"]);
                Assert.Equal("Standard", dt.Rows[0]["Usluga"]);
                Assert.False(kolumna.ColumnComboBox.Visible);

                // Kolumna tylko do odczytu: bez listy nad komórką.
                kolumna.ReadOnly = true;
                // Returning to row 1 would show the combo again if ReadOnly were ignored.
                grid.CurrentCell = new DataGridCell(1, 0);
                Application.DoEvents();
                Assert.False(kolumna.ColumnComboBox.Visible);
            }
        }

        /// <summary>
        /// A T followed by the first 12 hex digits of a new GUID, so each call gives a short,
        /// unique marker.
        /// </summary>
        private static string Znacznik()
        {
            return "T" + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        /// <summary>
        /// Ile plików z tekstem sTekst oddano poleceniu systemu (dziennik zastępczego xdg-open); czeka do 5 s na iIle.
        /// </summary>
        private static int IleOddanych(string sTekst, int iIle)
        {
            // Falls back to a fixed log path when the variable is unset.
            string sLog = Environment.GetEnvironmentVariable("ISYS_DRUK_LOG") ?? "/tmp/isys-druk.log";
            int iOdp = 0;
            // Up to 50 rounds of 100 ms, stopping as soon as iIle files are found. It returns the
            // last count, which can be below iIle.
            for (int i = 0; i < 50 && iOdp < iIle; i++)
            {
                Thread.Sleep(100);
                // Each log line is a file path, and paths whose files are gone are skipped. Code
                // page 28591 maps every byte to one char, so the marker is found inside binary PDF
                // bytes.
                iOdp = !File.Exists(sLog) ? 0 : File.ReadAllLines(sLog)
                    .Count(p => File.Exists(p) && Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(p)).Contains(sTekst));
            }
            return iOdp;
        }

        /// <summary>
        /// Biblioteka pokazuje błędy w oknach komunikatów: tu są zamykane zamiast czekać na użytkownika, a ich tytuły zapamiętane.
        /// </summary>
        private sealed class BezOkien : IDisposable
        {
            /// <summary>
            /// A Forms timer ticks through the message loop, which a modal box keeps running, so it
            /// still fires while the code under test waits in that box on this thread.
            /// </summary>
            private readonly System.Windows.Forms.Timer _Zegar = new System.Windows.Forms.Timer { Interval = 200 };
            public readonly List<string> Tytuly = new List<string>();

            public BezOkien()
            {
                _Zegar.Tick += delegate
                {
                    // Only modal forms of this thread are closed, since InvokeRequired is true for
                    // forms owned by other threads.
                    Form okno = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !f.InvokeRequired);
                    if (okno != null)
                    {
                        // The title is kept before closing, so tests can see which error box
                        // appeared.
                        Tytuly.Add(okno.Text);
                        okno.Close();
                    }
                };
                _Zegar.Start();
            }

            public void Dispose()
            {
                // Disposing stops the timer, and Tytuly stays readable afterwards.
                _Zegar.Dispose();
            }
        }
    }
}
