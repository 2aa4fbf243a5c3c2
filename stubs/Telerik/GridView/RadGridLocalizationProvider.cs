// Stand-in for Telerik UI for WinForms: texts of the grid (filter row, search row, menus), written from the project's callers.
using Telerik.WinControls.Localization;

namespace Telerik.WinControls.UI.Localization
{
    /// <summary>Ids of the texts the grid shows; a provider returns the text for each.</summary>
    public static class RadGridStringId
    {
        public const string AddNewRowString = "AddNewRowString";
        public const string NoDataText = "NoDataText";
        public const string SearchRowText = "SearchRowText";
        public const string SearchRowMatches = "SearchRowMatches";
        public const string FilterRowText = "FilterRowText";
        public const string FilterOperatorContains = "FilterOperatorContains";
        public const string FilterOperatorStartsWith = "FilterOperatorStartsWith";
        public const string FilterOperatorEqualTo = "FilterOperatorEqualTo";
        public const string FilterOperatorNotEqualTo = "FilterOperatorNotEqualTo";
        public const string FilterOperatorNoFilter = "FilterOperatorNoFilter";
        public const string SortAscendingMenuItem = "SortAscendingMenuItem";
        public const string SortDescendingMenuItem = "SortDescendingMenuItem";
        public const string ClearSortingMenuItem = "ClearSortingMenuItem";
        public const string HideMenuItem = "HideMenuItem";
        public const string ColumnChooserMenuItem = "ColumnChooserMenuItem";
        public const string BestFitMenuItem = "BestFitMenuItem";
        public const string CopyMenuItem = "CopyMenuItem";
        public const string DeleteRowMenuItem = "DeleteRowMenuItem";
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
                case RadGridStringId.SearchRowText: return "Search";
                case RadGridStringId.SearchRowMatches: return "Matches: {0}";
                case RadGridStringId.FilterRowText: return "Filter";
                case RadGridStringId.FilterOperatorContains: return "Contains";
                case RadGridStringId.FilterOperatorStartsWith: return "Starts with";
                case RadGridStringId.FilterOperatorEqualTo: return "Equals";
                case RadGridStringId.FilterOperatorNotEqualTo: return "Not equal to";
                case RadGridStringId.FilterOperatorNoFilter: return "No filter";
                case RadGridStringId.SortAscendingMenuItem: return "Sort Ascending";
                case RadGridStringId.SortDescendingMenuItem: return "Sort Descending";
                case RadGridStringId.ClearSortingMenuItem: return "Clear Sorting";
                case RadGridStringId.HideMenuItem: return "Hide Column";
                case RadGridStringId.ColumnChooserMenuItem: return "Column Chooser";
                case RadGridStringId.BestFitMenuItem: return "Best Fit";
                case RadGridStringId.CopyMenuItem: return "Copy";
                case RadGridStringId.DeleteRowMenuItem: return "Delete Row";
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
