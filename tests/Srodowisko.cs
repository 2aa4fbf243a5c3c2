using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Testy
{
    /// <summary>
    /// Adresy usług zastępczych uruchamianych przez stubs/start.sh (i .ci/run) na tej maszynie.
    /// </summary>
    internal static class Srodowisko
    {
        public const string ConnectionString = "Data Source=127.0.0.1,1433;Initial Catalog=DEMO;User ID=sa;Password=Demo2026!;Persist Security Info=True";
        public const string AdresDPD = "http://127.0.0.1:18080/DPDPackageObjServicesService/DPDPackageObjServices";

        public static T Pole<T>(object o, string nazwa)
        {
            return (T)o.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Wywołuje prywatną metodę (np. obsługę zdarzenia kontrolki, jak przy kliknięciu).</summary>
        public static object Wywolaj(object o, string nazwa, params object[] argumenty)
        {
            return o.GetType().GetMethod(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, argumenty);
        }

        public static List<string> Okna(Action akcja)
        {
            return Okna(DialogResult.Cancel, akcja);
        }

        /// <summary>Wykonuje akcję, zamykając z podanym wynikiem każde okno modalne, które się w niej otworzy; zwraca tytuły i teksty tych okien.</summary>
        public static List<string> Okna(DialogResult wynik, Action akcja)
        {
            List<string> okna = new List<string>();
            using (Timer t = new Timer { Interval = 200 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        okna.Add(f.Text + ": " + string.Join(" ", f.Controls.Cast<Control>().Select(k => k.Text)));
                        f.DialogResult = wynik;
                    }
                };
                t.Start();
                akcja();
            }
            return okna;
        }
    }
}
