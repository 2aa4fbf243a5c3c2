// Stand-in for Telerik UI for WinForms: texts of the grid (new row, empty grid, search row), written from the project's callers.
using Telerik.WinControls.Localization;

namespace Telerik.WinControls.UI.Localization
{
    /// <summary>Ids of the texts the grid shows; a provider returns the text for each.</summary>
    public static class RadGridStringId
    {
        public const string AddNewRowString = "AddNewRowString";
        public const string NoDataText = "NoDataText";
        public const string SearchRowTextBoxNullText = "SearchRowTextBoxNullText";
        public const string SearchRowResultsOfLabel = "SearchRowResultsOfLabel";
    }

    /// <summary>English texts of the grid; a provider for another language derives from it and overrides GetLocalizedString.</summary>
    public class RadGridLocalizationProvider : LocalizationProvider<RadGridLocalizationProvider>
    {
        public override string GetLocalizedString(string id)
        {
            switch (id)
            {
                case RadGridStringId.AddNewRowString: return "Click here to add a new row";
                case RadGridStringId.NoDataText: return "No data to display";
                case RadGridStringId.SearchRowTextBoxNullText: return "Search";
                case RadGridStringId.SearchRowResultsOfLabel: return "of";
            }
            return id;
        }

        // The text for an id from the current provider (English when none is set).
        internal static string Tekst(string id)
        {
            RadGridLocalizationProvider p = CurrentProvider ?? (domyslny ?? (domyslny = new RadGridLocalizationProvider()));
            return p.GetLocalizedString(id) ?? id;
        }
        private static RadGridLocalizationProvider domyslny;
    }
}
