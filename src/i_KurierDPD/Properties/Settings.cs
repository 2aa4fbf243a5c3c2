namespace i_KurierDPD.Properties
{
    public sealed partial class Settings
    {
        public Settings()
        {
            // Mono zapisuje w user.config puste wartości ustawień nieprzypisanych w tej sesji; przypisanie każdej
            // wczytanej wartości przed zapisem je zachowuje.
            SettingsSaving += (s, e) =>
            {
                foreach (System.Configuration.SettingsPropertyValue v in PropertyValues)
                    v.PropertyValue = v.PropertyValue;
            };
        }
    }
}
