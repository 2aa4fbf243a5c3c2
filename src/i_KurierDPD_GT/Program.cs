/*
 * Starts the Windows Forms application on a single-threaded apartment thread, running the Glowny
 * form until it closes.
 */
using System;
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
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Glowny());
            
        }
    }
}
