// Zastępuje dokumenty i zlecenia gospodarza Navireo z ich wydrukami (SuDokumentyManager, SuDokument,
// ZleceniaManager, Zlecenie, UstawieniaWydruku, TypPlikuEnum). Wydruk to prawdziwy plik PDF z danymi
// dokumentu; wydruk na drukarkę i podgląd oddają ten plik poleceniu systemu (powłoka Windows, na Linuksie
// xdg-open), jak robi to program.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace InsERT
{
    public enum TypPlikuEnum
    {
        PlikPDF = 1
    }

    public class UstawieniaWydruku
    {
        public int WzorzecWydruku { get; set; }
        public int IloscKopii { get; set; }
        public string Drukarka { get; set; }
        public bool DrukarkaDomyslSysOp { get; set; }
    }

    /// <summary>
    /// Wspólna część dokumentu i zlecenia: numer, treść i wydruk do PDF.
    /// </summary>
    public class ObiektDrukowany
    {
        public string NumerPelny { get; set; }
        public List<string> Tresc { get; } = new List<string>();

        /// <summary>
        /// Zamknij has an empty body in this stub, so calling it releases nothing and the object
        /// stays usable, whereas in Navireo it closes the loaded object.
        /// </summary>
        public void Zamknij()
        {
        }

        public void DrukujWgUstawien(UstawieniaWydruku ustawienia)
        {
            string sDrukarka = ustawienia.DrukarkaDomyslSysOp ? "domyślna" : ustawienia.Drukarka;
            string sPlik = Zapisz(ustawienia.WzorzecWydruku, string.Format("Drukarka: {0}, kopii: {1}", sDrukarka, ustawienia.IloscKopii));
            for (int i = 0; i < ustawienia.IloscKopii; i++)
                Oddaj(sPlik);
        }

        protected string Zapisz(int id_wzorca, string sUwagi)
        {
            string sPlik = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ".pdf");
            ZapiszPDF(id_wzorca, sPlik, sUwagi);
            return sPlik;
        }

        protected void ZapiszPDF(int id_wzorca, string sPlik, string sUwagi)
        {
            List<string> linie = new List<string> { NumerPelny, string.Format("Wzorzec wydruku: {0}", id_wzorca) };
            if (sUwagi != null) linie.Add(sUwagi);
            linie.AddRange(Tresc);
            File.WriteAllBytes(sPlik, Pdf.Utworz(linie));
        }

        protected static void Oddaj(string sPlik)
        {
            // Mono na Linuksie nie oddaje dokumentu poleceniu pulpitu przez Process.Start, więc tam wprost xdg-open.
            ProcessStartInfo si = Environment.OSVersion.Platform == PlatformID.Unix
                ? new ProcessStartInfo("xdg-open", "\"" + sPlik + "\"") { UseShellExecute = false }
                : new ProcessStartInfo(sPlik) { UseShellExecute = true };
            using (Process p = Process.Start(si))
            {
                if (p != null) p.WaitForExit(4000);
            }
        }
    }

    public class SuDokument : ObiektDrukowany
    {
        public void DrukujDoPlikuWgWzorca(int id_wzorca, string sPlik, TypPlikuEnum typ)
        {
            // The typ argument is ignored here, so a PDF is always written. id_wzorca only appears
            // as a line of text in that PDF. Navireo instead prints with the template it names and
            // writes a file of the requested type.
            ZapiszPDF(id_wzorca, sPlik, null);
        }
    }

    public class Zlecenie : ObiektDrukowany
    {
        /// <summary>
        /// Wydruk domyślnym wzorcem; z podglądem plik idzie do przeglądarki, bez - na drukarkę.
        /// </summary>
        public void Drukuj(bool bPodglad)
        {
            Oddaj(Zapisz(0, bPodglad ? "Podgląd" : null));
        }
    }

    public class SuDokumentyManager : Menedzer<SuDokument>
    {
        public SuDokument WczytajDokument(int id)
        {
            return Wczytaj(id);
        }
    }

    public class ZleceniaManager : Menedzer<Zlecenie>
    {
        public Zlecenie Wczytaj(int id)
        {
            return base.Wczytaj(id);
        }
    }

    /// <summary>
    /// Najprostszy poprawny PDF: jedna strona A4, Helvetica, wiersze tekstu; polskie litery przez
    /// tablicę Differences kodowania czcionki.
    /// </summary>
    internal static class Pdf
    {
        private const string Polskie = "ĄĆĘŁŃŚŹŻąćęłńśźż";

        public static byte[] Utworz(IEnumerable<string> linie)
        {
            StringBuilder tekst = new StringBuilder("BT /F1 12 Tf 50 790 Td 16 TL\n");
            foreach (string linia in linie)
                tekst.Append('(').Append(Koduj(linia ?? string.Empty)).Append(") Tj T*\n");
            tekst.Append("ET");

            string[] obiekty =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding << /Type /Encoding /BaseEncoding /WinAnsiEncoding "
                    + "/Differences [128 /Aogonek /Cacute /Eogonek /Lslash /Nacute /Sacute /Zacute /Zdotaccent "
                    + "/aogonek /cacute /eogonek /lslash /nacute /sacute /zacute /zdotaccent] >> >>",
                string.Format("<< /Length {0} >>\nstream\n{1}\nendstream", tekst.Length, tekst)
            };

            Encoding latin1 = Encoding.GetEncoding(28591);
            MemoryStream ms = new MemoryStream();
            List<long> pozycje = new List<long>();
            byte[] b = latin1.GetBytes("%PDF-1.4\n");
            ms.Write(b, 0, b.Length);
            for (int i = 0; i < obiekty.Length; i++)
            {
                pozycje.Add(ms.Position);
                b = latin1.GetBytes(string.Format("{0} 0 obj\n{1}\nendobj\n", i + 1, obiekty[i]));
                ms.Write(b, 0, b.Length);
            }
            long xref = ms.Position;
            StringBuilder koniec = new StringBuilder();
            koniec.AppendFormat("xref\n0 {0}\n0000000000 65535 f \n", obiekty.Length + 1);
            foreach (long p in pozycje)
                koniec.AppendFormat("{0:D10} 00000 n \n", p);
            koniec.AppendFormat("trailer\n<< /Size {0} /Root 1 0 R >>\nstartxref\n{1}\n%%EOF\n", obiekty.Length + 1, xref);
            b = latin1.GetBytes(koniec.ToString());
            ms.Write(b, 0, b.Length);
            return ms.ToArray();
        }

        /// <summary>
        /// Tekst w jednobajtowym kodowaniu czcionki: polskie litery na kody 128-143, reszta spoza Latin-1 jako '?'.
        /// </summary>
        private static string Koduj(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in s)
            {
                int i = Polskie.IndexOf(c);
                char k = i >= 0 ? (char)(128 + i) : (c > 255 ? '?' : c);
                if (k == '(' || k == ')' || k == '\\') sb.Append('\\');
                sb.Append(k);
            }
            return sb.ToString();
        }
    }
}
