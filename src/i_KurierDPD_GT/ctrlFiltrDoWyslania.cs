/*
 * A Windows Forms control that edits one document filter: four drop-down lists whose items carry
 * integer ids, and two text boxes for the item symbol and name. ZasilListy has to run before the
 * id properties are used, because they only select among items that are already loaded. It adds
 * the fixed document types, fills the other three lists from the database over a single
 * connection, and then applies the stored Filtr_* settings. ZapiszZmiany sends the current choices
 * back the other way. Each id property goes through DajWybrany and UstawWybrany, which match list
 * items by their converted value.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using PomocneRad;
using Telerik.WinControls.UI;

namespace i_KurierDPD_GT
{
    /// <summary>
    /// Filtr dokumentów do wysyłki: typ dokumentu, kategoria, flaga, magazyn oraz symbol i nazwa
    /// towaru z pozycji. Wartość 0 na liście oznacza dowolną.
    /// </summary>
    public partial class ctrlFiltrDoWyslania : UserControl
    {
        public ctrlFiltrDoWyslania()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gives the value of the selected document type item, which is one of 2, 11, 16 or 21, or
        /// 0 for the "(dowolny)" item or when nothing is selected.
        /// </summary>
        public int IdTypDokumentu
        {
            get { return DajWybrany(radTyp); }
            set { UstawWybrany(radTyp, value); }
        }

        public int IdKategorii
        {
            get { return DajWybrany(radKategoria); }
            set { UstawWybrany(radKategoria, value); }
        }

        public int IdFlagi
        {
            get { return DajWybrany(radFlaga); }
            set { UstawWybrany(radFlaga, value); }
        }

        public int IdMagazyny
        {
            get { return DajWybrany(radMagazyn); }
            set { UstawWybrany(radMagazyn, value); }
        }

        public string Symbol
        {
            get { return radTwSymbol.Text; }
            set { radTwSymbol.Text = value; }
        }

        public string Nazwa
        {
            get { return radTwNazwa.Text; }
            set { radTwNazwa.Text = value; }
        }

        /// <summary>
        /// Zasila listy z bazy i zaznacza wartości zapisane w ustawieniach (Filtr_*).
        /// </summary>
        /// <param name="sConStr">connection string</param>
        public void ZasilListy(string sConStr)
        {
            // Typy dokumentów podmiotu (dok_Typ), które wysyła się kurierem.
            PomocneDropDownList.DodajElement(ref radTyp, 0, "(dowolny)");
            PomocneDropDownList.DodajElement(ref radTyp, 2, "Faktura sprzedaży");
            PomocneDropDownList.DodajElement(ref radTyp, 11, "Wydanie zewnętrzne");
            PomocneDropDownList.DodajElement(ref radTyp, 16, "Zamówienie od klienta");
            PomocneDropDownList.DodajElement(ref radTyp, 21, "Paragon");

            // One connection serves all three dictionary queries, and the using block closes it
            // before the saved settings are applied.
            using (SqlConnection sqlConn = new SqlConnection(sConStr))
            {
                sqlConn.Open();

                PomocneDropDownList.ZasilKontrolke(ref radKategoria, sqlConn, @"SELECT kat_Id, kat_Nazwa FROM sl_Kategoria", "kat_Id", "kat_Nazwa");
                PomocneDropDownList.DodajElement(ref radKategoria, 0, "(dowolna)");

                PomocneDropDownList.ZasilKontrolke(ref radFlaga, sqlConn, @"SELECT Id, Opis FROM __Flagi", "Id", "Opis");
                PomocneDropDownList.DodajElement(ref radFlaga, 0, "(dowolna)");

                PomocneDropDownList.ZasilKontrolke(ref radMagazyn, sqlConn, @"SELECT mag_Id, mag_Nazwa FROM sl_Magazyn", "mag_Id", "mag_Nazwa");
                PomocneDropDownList.DodajElement(ref radMagazyn, 0, "(dowolny)");
            }

            // This must come after the lists are filled. A saved id that is no longer among the
            // items matches nothing, which leaves no item selected, and the getter then reports 0.
            IdTypDokumentu = Properties.Settings.Default.Filtr_Typ;
            IdKategorii = Properties.Settings.Default.Filtr_KategoriaID;
            IdFlagi = Properties.Settings.Default.Filtr_Flaga;
            IdMagazyny = Properties.Settings.Default.Filtr_MagazynID;
            Symbol = Properties.Settings.Default.Filtr_TwSymbol;
            Nazwa = Properties.Settings.Default.Filtr_TwNazwa;
        }

        /// <summary>
        /// Przepisuje wybrane wartości do ustawień Filtr_*; zapis ustawień robi wywołujący.
        /// </summary>
        public void ZapiszZmiany()
        {
            Properties.Settings.Default.Filtr_Typ = IdTypDokumentu;
            Properties.Settings.Default.Filtr_KategoriaID = IdKategorii;
            Properties.Settings.Default.Filtr_Flaga = IdFlagi;
            Properties.Settings.Default.Filtr_MagazynID = IdMagazyny;
            Properties.Settings.Default.Filtr_TwSymbol = Symbol;
            Properties.Settings.Default.Filtr_TwNazwa = Nazwa;
        }

        /// <summary>
        /// Convert.ToInt32 accepts an item value stored as any numeric type or as a numeric string.
        /// For example, an item whose value is "11" gives 11.
        /// </summary>
        private int DajWybrany(RadDropDownList lista)
        {
            // Bez wybranej pozycji filtr jest dowolny.
            return lista.SelectedItem != null ? Convert.ToInt32(lista.SelectedItem.Value) : 0;
        }

        private void UstawWybrany(RadDropDownList lista, int id)
        {
            // Each item's value is converted to int and compared with id. When nothing matches,
            // FirstOrDefault gives null and the selection is cleared. For example, 16 selects
            // "Zamówienie od klienta", while 5 selects nothing, so the property then reads 0.
            lista.SelectedItem = lista.Items.FirstOrDefault(z => Convert.ToInt32(z.Value) == id);
        }
    }
}
