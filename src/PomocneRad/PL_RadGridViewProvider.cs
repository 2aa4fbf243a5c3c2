/*
 * Supplies Polish texts for four RadGridView strings: the new-row prompt, the no-data text, the
 * search box hint and the label used in search results.
 */
using System.Runtime.InteropServices;
using Telerik.WinControls.UI.Localization;

namespace PomocneRad
{
    /// <summary>
    /// Polskie teksty grida (nowy wiersz, brak danych, wiersz wyszukiwania)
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
                case RadGridStringId.SearchRowTextBoxNullText: return "Szukaj";
                case RadGridStringId.SearchRowResultsOfLabel: return "z";
            }
            // Any other id falls back to the base provider's default text.
            return base.GetLocalizedString(id);
        }
    }
}
