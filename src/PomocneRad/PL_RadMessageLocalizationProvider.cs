/*
 * Supplies Polish labels for the OK, Yes and No buttons of RadMessageBox.
 */
using Telerik.WinControls;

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
                case RadMessageStringID.YesButton: return "Tak";
                case RadMessageStringID.NoButton: return "Nie";
            }

            // Every other button or message id keeps the base provider's text.
            return base.GetLocalizedString(id);
        }
    }
}
