using System.Runtime.InteropServices;
using Telerik.WinControls.UI.Localization;

namespace PomocneRad
{
    /// <summary>
    /// Polskie teksty grida (wiersz filtra, wiersz wyszukiwania, menu)
    /// </summary>
    [ComVisible(false)]
    public class PL_RadGridViewProvider : RadGridLocalizationProvider
    {
        public override string GetLocalizedString(string id)
        {
            switch (id)
            {
                case RadGridStringId.AddNewRowString: return "Kliknij tutaj, aby dodać nowy wiersz";
                case RadGridStringId.NoDataText: return "Brak danych do wyświetlenia";
                case RadGridStringId.SearchRowText: return "Szukaj";
                case RadGridStringId.SearchRowMatches: return "Znaleziono: {0}";
                case RadGridStringId.FilterRowText: return "Filtr";
                case RadGridStringId.FilterOperatorContains: return "Zawiera";
                case RadGridStringId.FilterOperatorStartsWith: return "Zaczyna się od";
                case RadGridStringId.FilterOperatorEqualTo: return "Równe";
                case RadGridStringId.FilterOperatorNotEqualTo: return "Różne od";
                case RadGridStringId.FilterOperatorNoFilter: return "Bez filtra";
                case RadGridStringId.SortAscendingMenuItem: return "Sortuj rosnąco";
                case RadGridStringId.SortDescendingMenuItem: return "Sortuj malejąco";
                case RadGridStringId.ClearSortingMenuItem: return "Wyczyść sortowanie";
                case RadGridStringId.HideMenuItem: return "Ukryj kolumnę";
                case RadGridStringId.ColumnChooserMenuItem: return "Wybór kolumn";
                case RadGridStringId.BestFitMenuItem: return "Dopasuj szerokość";
                case RadGridStringId.CopyMenuItem: return "Kopiuj";
                case RadGridStringId.DeleteRowMenuItem: return "Usuń wiersz";
            }
            return base.GetLocalizedString(id);
        }
    }
}
