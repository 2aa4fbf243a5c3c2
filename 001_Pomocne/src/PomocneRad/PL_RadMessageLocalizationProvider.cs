using Telerik.WinControls.UI.Localization;

namespace PomocneRad
{
    /// <summary>
    /// Polskie teksty przyciskow okna komunikatu (RadMessageBox).
    /// </summary>
    public class PL_RadMessageLocalizationProvider : RadMessageLocalizationProvider
    {
        public override string GetLocalizedString(string id)
        {
            switch (id)
            {
                case RadMessageStringID.OKButton: return "OK";
                case RadMessageStringID.CancelButton: return "Anuluj";
                case RadMessageStringID.YesButton: return "Tak";
                case RadMessageStringID.NoButton: return "Nie";
                case RadMessageStringID.AbortButton: return "Przerwij";
                case RadMessageStringID.RetryButton: return "Ponów";
                case RadMessageStringID.IgnoreButton: return "Ignoruj";
            }

            return base.GetLocalizedString(id);
        }
    }
}
