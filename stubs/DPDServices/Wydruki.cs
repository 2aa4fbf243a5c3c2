// Zastępuje dokumenty PDF usługi DPD Polska: etykiety paczek (generateSpedLabelsV1) i protokół przekazania
// przesyłek (generateProtocolV1). Pdf składa plik PDF 1.4 z czcionkami standardowymi Helvetica (polskie litery
// przez tablicę /Differences), bez zewnętrznych bibliotek.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace DPDServices
{
    public static class Wydruki
    {
        // Etykieta 10x15 cm (LBL_PRINTER) albo cztery etykiety na stronie A4.
        const double SzerEtykiety = 280, WysEtykiety = 410;

        public static byte[] Etykiety(List<Paczka> lista, IEnumerable<Paczka> wszystkie, bool a4)
        {
            Pdf pdf = new Pdf();
            for (int i = 0; i < lista.Count; i++)
            {
                double x, y;
                if (a4)
                {
                    if (i % 4 == 0) pdf.NowaStrona(595, 842);
                    x = 12 + (i % 2) * 291;
                    y = 421 - (i % 4 / 2) * 415 + 5;
                }
                else
                {
                    pdf.NowaStrona(283, 425);
                    x = 1.5; y = 7.5;
                }
                Etykieta(pdf, lista[i], wszystkie.Where(p => p.PackageId == lista[i].PackageId).OrderBy(p => p.ParcelId).ToList(), x, y);
            }
            return pdf.Zapisz("Etykiety DPD");
        }

        static void Etykieta(Pdf pdf, Paczka p, List<Paczka> przesylka, double x, double y)
        {
            double g = y + WysEtykiety;
            pdf.Prostokat(x, y, SzerEtykiety, WysEtykiety, 1.2);
            pdf.Tekst(x + 10, g - 34, 28, "DPD", true);
            pdf.Tekst(x + 90, g - 20, 9, p.Odbiorca.Kraj == "PL" ? "Przesyłka krajowa" : "Przesyłka zagraniczna " + p.Odbiorca.Kraj);
            pdf.Tekst(x + 90, g - 32, 8, "Data nadania: " + p.Data.ToString("yyyy-MM-dd HH:mm"));
            pdf.Linia(x, g - 44, x + SzerEtykiety, g - 44, 1);

            pdf.Tekst(x + 8, g - 56, 7, "NADAWCA", true);
            double w = AdresBlok(pdf, p.Nadawca, x + 8, g - 66, 7.5);
            pdf.Linia(x, w - 4, x + SzerEtykiety, w - 4, 1);
            pdf.Tekst(x + 8, w - 16, 7, "ODBIORCA", true);
            w = AdresBlok(pdf, p.Odbiorca, x + 8, w - 30, 11);
            pdf.Linia(x, w - 4, x + SzerEtykiety, w - 4, 1);

            w -= 18;
            pdf.Tekst(x + 8, w, 9, string.Format(CultureInfo.InvariantCulture, "Paczka {0}/{1}   Waga: {2:0.###} kg{3}",
                przesylka.IndexOf(p) + 1, przesylka.Count, p.Waga, p.Wymiary != null ? "   " + p.Wymiary : ""));
            if (!string.IsNullOrEmpty(p.Zawartosc)) pdf.Tekst(x + 8, w -= 12, 8, "Zawartość: " + p.Zawartosc);
            if (!string.IsNullOrEmpty(p.Ref)) pdf.Tekst(x + 8, w -= 12, 8, "Ref: " + p.Ref);
            if (!string.IsNullOrEmpty(p.Uslugi)) pdf.Tekst(x + 8, w -= 12, 8, "Usługi: " + p.Uslugi, true);
            if (!string.IsNullOrEmpty(p.Platnik)) pdf.Tekst(x + 8, w -= 12, 8, "Płatnik: " + p.Platnik);

            pdf.Linia(x, y + 62, x + SzerEtykiety, y + 62, 1);
            pdf.Tekst(x + 8, y + 50, 7, "NUMER LISTU PRZEWOZOWEGO", true);
            // The waybill is printed only as text. Labels from the real service also carry it as a
            // barcode, so a scanner cannot read these labels.
            pdf.Tekst(x + 8, y + 26, 20, p.Waybill, true);
            pdf.Tekst(x + 8, y + 10, 7, "Nr paczki: " + p.ParcelId + "   Nr przesyłki: " + p.PackageId);
        }

        static double AdresBlok(Pdf pdf, Adres a, double x, double y, double rozmiar)
        {
            string[] wiersze = { a.Firma, a.Nazwa, a.Ulica, ((a.Kod ?? "") + " " + (a.Miasto ?? "")).Trim(), a.Kraj,
                string.Join("  ", new[] { a.Telefon, a.Email }.Where(t => !string.IsNullOrEmpty(t))) };
            foreach (string wiersz in wiersze.Where(t => !string.IsNullOrWhiteSpace(t)))
            {
                pdf.Tekst(x, y, rozmiar, Przytnij(wiersz, (int)(520 / rozmiar)), rozmiar > 10);
                y -= rozmiar + 3;
            }
            return y + rozmiar;
        }

        static string Przytnij(string tekst, int ile) { return tekst.Length <= ile ? tekst : tekst.Substring(0, ile - 1) + "…"; }

        /// <summary>Protokół przekazania: nagłówek z numerem dokumentu, tabela paczek, suma i miejsca na podpisy.</summary>
        public static byte[] Protokol(List<Paczka> lista, string documentId, string fid, bool a4)
        {
            Pdf pdf = new Pdf();
            double szer = a4 ? 595 : 283, wys = a4 ? 842 : 425, m = a4 ? 40 : 12, r = a4 ? 9 : 7;
            double[] kol = a4 ? new double[] { 0, 25, 120, 205, 420, 470 } : new double[] { 0, 18, 100, 150 };
            string[] naglowki = a4 ? new[] { "Lp", "List przewozowy", "Nr paczki", "Odbiorca", "Waga kg", "Zawartość" } : new[] { "Lp", "List przewozowy", "Waga kg", "Odbiorca" };
            double y = 0;
            int strona = 0;
            for (int i = 0; i <= lista.Count; i++)
            {
                if (i == 0 || y < m + 80)
                {
                    pdf.NowaStrona(szer, wys);
                    y = wys - m;
                    if (strona++ == 0)
                    {
                        pdf.Tekst(m, y - 16, a4 ? 16 : 11, "Protokół przekazania przesyłek DPD", true);
                        pdf.Tekst(m, y - 34, r + 1, "Nr protokołu: " + documentId, true);
                        pdf.Tekst(m, y - 48, r, "Data: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "   FID nadawcy: " + fid);
                        Adres n = lista[0].Nadawca;
                        pdf.Tekst(m, y - 60, r, Przytnij("Nadawca: " + string.Join(", ", new[] { n.Firma, n.Ulica, n.Kod + " " + n.Miasto }.Where(t => !string.IsNullOrWhiteSpace(t))), a4 ? 100 : 60));
                        y -= 70;
                    }
                    pdf.Linia(m, y - 4, szer - m, y - 4, 0.8);
                    for (int k = 0; k < kol.Length; k++) pdf.Tekst(m + kol[k], y - 14, r, naglowki[k], true);
                    pdf.Linia(m, y - 18, szer - m, y - 18, 0.8);
                    y -= 30;
                }
                if (i == lista.Count) break;
                Paczka p = lista[i];
                string odbiorca = Przytnij(string.Join(", ", new[] { p.Odbiorca.Firma ?? p.Odbiorca.Nazwa, p.Odbiorca.Miasto }.Where(t => !string.IsNullOrEmpty(t))), a4 ? 42 : 24);
                string waga = p.Waga.ToString("0.###", CultureInfo.InvariantCulture);
                string[] komorki = a4 ? new[] { (i + 1).ToString(), p.Waybill, p.ParcelId.ToString(), odbiorca, waga, Przytnij(p.Zawartosc ?? "", 20) }
                                      : new[] { (i + 1).ToString(), p.Waybill, waga, odbiorca };
                for (int k = 0; k < kol.Length; k++) pdf.Tekst(m + kol[k], y, r, komorki[k]);
                y -= r + 5;
            }
            pdf.Linia(m, y + r, szer - m, y + r, 0.8);
            pdf.Tekst(m, y - 6, r + 1, string.Format(CultureInfo.InvariantCulture, "Razem paczek: {0}   Waga łączna: {1:0.###} kg", lista.Count, lista.Sum(p => p.Waga)), true);
            pdf.Tekst(m, y - 50, r, "........................................");
            pdf.Tekst(m, y - 62, r, "Podpis nadawcy");
            pdf.Tekst(szer / 2 + 10, y - 50, r, "........................................");
            pdf.Tekst(szer / 2 + 10, y - 62, r, "Podpis kuriera DPD");
            return pdf.Zapisz("Protokół DPD " + documentId);
        }
    }

    /// <summary>Najprostszy zapis PDF: strony z tekstem (Helvetica, Helvetica-Bold) i liniami.</summary>
    public class Pdf
    {
        // Polskie litery spoza WinAnsiEncoding dostają kody 128-143 (tablica /Differences); ó i Ó są w WinAnsi.
        const string Polskie = "ąĄćĆęĘłŁńŃśŚźŹżŻ";
        const string Glify = "/aogonek /Aogonek /cacute /Cacute /eogonek /Eogonek /lslash /Lslash /nacute /Nacute /sacute /Sacute /zacute /Zacute /zdotaccent /Zdotaccent";

        readonly List<double[]> rozmiary = new List<double[]>();
        readonly List<StringBuilder> tresci = new List<StringBuilder>();

        public void NowaStrona(double szer, double wys)
        {
            rozmiary.Add(new[] { szer, wys });
            tresci.Add(new StringBuilder());
        }

        static string L(double v) { return v.ToString("0.##", CultureInfo.InvariantCulture); }

        public void Tekst(double x, double y, double rozmiar, string tekst, bool pogrubiony = false)
        {
            StringBuilder s = new StringBuilder();
            foreach (char c in tekst ?? "")
            {
                int k = Polskie.IndexOf(c);
                if (k >= 0) s.Append("\\" + Convert.ToString(128 + k, 8));
                else if (c == 'ó') s.Append("\\363");
                else if (c == 'Ó') s.Append("\\323");
                else if (c == '…') s.Append("\\205");
                else if (c == '(' || c == ')' || c == '\\') s.Append('\\').Append(c);
                else s.Append(c >= 32 && c < 127 ? c : '?');
            }
            tresci[tresci.Count - 1].AppendFormat("BT /{0} {1} Tf {2} {3} Td ({4}) Tj ET\n", pogrubiony ? "F2" : "F1", L(rozmiar), L(x), L(y), s);
        }

        public void Linia(double x1, double y1, double x2, double y2, double grubosc)
        {
            tresci[tresci.Count - 1].AppendFormat("{0} w {1} {2} m {3} {4} l S\n", L(grubosc), L(x1), L(y1), L(x2), L(y2));
        }

        public void Prostokat(double x, double y, double szer, double wys, double grubosc)
        {
            tresci[tresci.Count - 1].AppendFormat("{0} w {1} {2} {3} {4} re S\n", L(grubosc), L(x), L(y), L(szer), L(wys));
        }

        public byte[] Zapisz(string tytul)
        {
            // Obiekty: 1 katalog, 2 drzewo stron, 3 kodowanie, 4-5 czcionki, 6 informacje, dalej po dwa na stronę.
            List<byte[]> obiekty = new List<byte[]>();
            string kidy = string.Join(" ", Enumerable.Range(0, tresci.Count).Select(i => (7 + 2 * i) + " 0 R"));
            obiekty.Add(A("<< /Type /Catalog /Pages 2 0 R >>"));
            obiekty.Add(A("<< /Type /Pages /Kids [" + kidy + "] /Count " + tresci.Count + " >>"));
            obiekty.Add(A("<< /Type /Encoding /BaseEncoding /WinAnsiEncoding /Differences [128 " + Glify + "] >>"));
            obiekty.Add(A("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding 3 0 R >>"));
            obiekty.Add(A("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica-Bold /Encoding 3 0 R >>"));
            obiekty.Add(A("<< /Producer (DPDServices - zastepstwo uslugi DPD) /Title (" + tytul.Replace("(", "").Replace(")", "")
                .Aggregate("", (s, c) => s + (c < 127 ? c.ToString() : "?")) + ") >>"));
            for (int i = 0; i < tresci.Count; i++)
            {
                obiekty.Add(A(string.Format("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0} {1}] /Resources << /Font << /F1 4 0 R /F2 5 0 R >> >> /Contents {2} 0 R >>",
                    L(rozmiary[i][0]), L(rozmiary[i][1]), 8 + 2 * i)));
                MemoryStream spakowane = new MemoryStream();
                using (ZLibStream z = new ZLibStream(spakowane, CompressionLevel.Optimal, true))
                {
                    byte[] b = Encoding.Latin1.GetBytes(tresci[i].ToString());
                    z.Write(b, 0, b.Length);
                }
                obiekty.Add(A("<< /Length " + spakowane.Length + " /Filter /FlateDecode >>\nstream\n").Concat(spakowane.ToArray()).Concat(A("\nendstream")).ToArray());
            }

            MemoryStream plik = new MemoryStream();
            Pisz(plik, "%PDF-1.4\n%\xE2\xE3\xCF\xD3\n");
            List<long> polozenia = new List<long>();
            for (int i = 0; i < obiekty.Count; i++)
            {
                polozenia.Add(plik.Position);
                Pisz(plik, (i + 1) + " 0 obj\n");
                plik.Write(obiekty[i], 0, obiekty[i].Length);
                Pisz(plik, "\nendobj\n");
            }
            long xref = plik.Position;
            StringBuilder t = new StringBuilder("xref\n0 " + (obiekty.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long p in polozenia) t.Append(p.ToString("D10") + " 00000 n \n");
            t.Append("trailer\n<< /Size " + (obiekty.Count + 1) + " /Root 1 0 R /Info 6 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            Pisz(plik, t.ToString());
            return plik.ToArray();
        }

        static byte[] A(string s) { return Encoding.Latin1.GetBytes(s); }
        static void Pisz(Stream s, string t) { byte[] b = A(t); s.Write(b, 0, b.Length); }
    }
}
