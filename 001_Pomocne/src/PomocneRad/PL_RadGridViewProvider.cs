using System.Runtime.InteropServices;
using Telerik.WinControls.UI.Localization;

namespace PomocneRad
{
    /// <summary>
    /// Polskie teksty grida (wiersz filtra, wiersz wyszukiwania)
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
            }
            return base.GetLocalizedString(id);
        }
    }
}
