using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Telerik.WinControls.UI;

namespace PomocneRad
{
    [ComVisible(false)]
    public class PomocneGridView
    {
        /// <summary>
        /// Zwraca ustawienia grida (kolumny, nagłówki, widoczność, formaty) jako tekst XML do zapisania w ustawieniach
        /// </summary>
        /// <param name="grid">grid</param>
        /// <returns>układ grida w XML</returns>
        public static string DajUstawieniaGrida(ref RadGridView grid)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                grid.SaveLayout(ms);
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        /// <summary>
        /// Wczytuje ustawienia grida zapisane przez DajUstawieniaGrida
        /// </summary>
        /// <param name="grid">grid</param>
        /// <param name="sUstawienia">układ grida w XML</param>
        public static void WczytajUstawieniaGrida(ref RadGridView grid, string sUstawienia)
        {
            // An empty setting (nothing saved yet) leaves the grid as the designer made it.
            if (string.IsNullOrWhiteSpace(sUstawienia))
            {
                return;
            }
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(sUstawienia)))
            {
                grid.LoadLayout(ms);
            }
        }
    }
}
