// Stand-in for Telerik UI for WinForms: the localization base that grid and message-box providers derive from.
namespace Telerik.WinControls.Localization
{
    /// <summary>
    /// Holds the current provider of texts for one kind of control; a control asks it for a text by its id.
    /// </summary>
    public abstract class LocalizationProvider<T> where T : LocalizationProvider<T>
    {
        private static T current;

        public static T CurrentProvider
        {
            get { return current; }
            set { current = value; }
        }

        public abstract string GetLocalizedString(string id);
    }
}
