using System;
using System.Configuration;
using System.Windows.Forms;

namespace i_KurierDPD_GT
{
    static class Program
    {
        /// <summary>
        /// Punkt wejścia dla aplikacji.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window or control is created, or it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            // Mono zapisuje w user.config puste wartości ustawień nieprzypisanych w tej sesji; przypisanie
            // każdej wczytanej wartości przed zapisem je zachowuje.
            Properties.Settings.Default.SettingsSaving += ZachowajUstawienia;
            i_KurierDPD.Properties.Settings.Default.SettingsSaving += ZachowajUstawienia;
            Application.Run(new Glowny());
            
        }

        static void ZachowajUstawienia(object sender, System.ComponentModel.CancelEventArgs e)
        {
            foreach (SettingsPropertyValue v in ((SettingsBase)sender).PropertyValues)
                v.PropertyValue = v.PropertyValue;
        }
    }
}
