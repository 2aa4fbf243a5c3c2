// Zastępuje Microsoft SQL Server: przepisuje T-SQL programu na polecenia MariaDB tylko tam, gdzie MariaDB sama
// tego nie utrzyma (obiekty, funkcje i procedury są w skrypcie seed/*.sql). Reguły:
//  - wsad dzielony na polecenia po ';' i po słowach zaczynających polecenie (DECLARE, EXEC, SET, SELECT, INSERT...);
//  - [x] i "x" -> `x`; schemat dbo. / [dbo]. usuwany; nazwa tabeli/widoku dopasowana do wielkości liter w bazie;
//  - N'...' -> '...', '\' w napisach podwojony; @parametr sp_executesql -> literał;
//  - SELECT TOP n / TOP (n) -> ... LIMIT n; a + 'x' + b (łańcuch z napisem) -> CONCAT(a, 'x', b);
//  - DECLARE @v typ [= w] -> SET @v = NULL / w (zmienne sesji MariaDB); SET NOCOUNT ON itp. pomijane;
//  - EXEC proc a, @v OUTPUT / EXEC proc @p = a / goła nazwa procedury -> CALL `proc`(...) w kolejności parametrów
//    procedury MariaDB (nazwy bez '@'), brakujące jako NULL; dla funkcji MariaDB (procedura z RETURN):
//    EXEC @r = f ... -> SET @r = `f`(...), samo EXEC f -> DO `f`(...).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServer
{
    enum R { Slowo, Nazwa, Napis, Liczba, Zmienna, Znak }

    /// <summary>Element polecenia: token albo grupa w nawiasach.</summary>
    sealed class W
    {
        public R R;
        public string S;
        public List<W> Grupa;
        public W(R r, string s) { R = r; S = s; }
        public W(List<W> g) { Grupa = g; }
        public bool Jest(string s) => Grupa == null && string.Equals(S, s, StringComparison.OrdinalIgnoreCase) && R != R.Napis && R != R.Nazwa;
        public bool Ident => Grupa == null && (R == R.Slowo || R == R.Nazwa);
        public string Goly => R == R.Nazwa ? S.Substring(1, S.Length - 2).Replace("``", "`") : S;
    }

    sealed class Procedura
    {
        public string Nazwa;
        public bool Funkcja;
        public List<(string Nazwa, string Tryb)> Parametry = new List<(string, string)>();
    }

    /// <summary>Tabele, widoki i procedury bazy MariaDB (nazwy bez rozróżniania wielkości liter).</summary>
    sealed class Katalog
    {
        public Dictionary<string, string> Tabele = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public HashSet<string> Nazwy = new HashSet<string>();
        public Dictionary<string, Procedura> Procedury = new Dictionary<string, Procedura>(StringComparer.OrdinalIgnoreCase);
    }

    sealed class Polecenie
    {
        public string Sql;
        public bool Cichy;      // DECLARE: bez DONE
        public bool Wywolanie;  // CALL: DONE tylko po zbiorach wyników
    }

    static class Przepisanie
    {
        static readonly CultureInfo Ci = CultureInfo.InvariantCulture;

        /// <summary>
        /// The batch is cut into statements by the keyword rules in Podziel rather than parsed. SQL
        /// Server parses the whole batch first and runs none of it if there is a syntax error; here
        /// each piece is translated on its own.
        /// </summary>
        public static List<Polecenie> Przepisz(string tsql, Dictionary<string, string> wartosci, Katalog k)
        {
            var wynik = new List<Polecenie>();
            foreach (var pol in Podziel(Tokeny(tsql)))
            {
                // Parameter values are pasted into the SQL text as literals. SQL Server instead
                // binds sp_executesql parameters as typed values, separate from the statement
                // text.
                for (int i = 0; i < pol.Count; i++)
                    if (pol[i].R == R.Zmienna && wartosci != null && wartosci.TryGetValue(pol[i].S.Substring(1), out var lit))
                        pol[i] = new W(lit.StartsWith("'") || lit.StartsWith("X'") ? R.Napis : R.Liczba, lit);
                for (int i = 0; i + 1 < pol.Count; i++)
                    if (pol[i].Ident && pol[i].Goly.Equals("dbo", StringComparison.OrdinalIgnoreCase) && pol[i + 1].Jest("."))
                        pol.RemoveRange(i--, 2);
                foreach (var w in pol)
                    if (w.Ident && !k.Nazwy.Contains(w.Goly) && k.Tabele.TryGetValue(w.Goly, out var nazwa)) { w.R = R.Nazwa; w.S = "`" + nazwa + "`"; }
                PrzepiszJedno(Grupuj(pol), k, wynik);
            }
            return wynik;
        }

        public static string Literal(object v)
        {
            switch (v)
            {
                case null: case DBNull _: return "NULL";
                case bool b: return b ? "1" : "0";
                case byte[] bb: return "X'" + Convert.ToHexString(bb) + "'";
                case DateTime d: return "'" + d.ToString("yyyy-MM-dd HH:mm:ss.ffffff", Ci) + "'";
                case string s: return Napis(s);
                case IFormattable f when !(v is Guid) && !(v is TimeSpan): return f.ToString(null, Ci);
                default: return Napis(Convert.ToString(v, Ci));
            }
        }

        static string Napis(string s) => "'" + s.Replace("\\", "\\\\").Replace("'", "''") + "'";

        /// <summary>Tokeny T-SQL bez odstępów i komentarzy.</summary>
        static List<W> Tokeny(string s)
        {
            var l = new List<W>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                int p = i;
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && At(s, i + 1) == '-') { while (i < s.Length && s[i] != '\n') i++; continue; }
                if (c == '/' && At(s, i + 1) == '*') { int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal); i = e < 0 ? s.Length : e + 2; continue; }
                if ((c == 'N' || c == 'n') && At(s, i + 1) == '\'') { i++; c = '\''; p = i; }
                if (c == '\'' || c == '[' || c == '"' || c == '`')
                {
                    char z = c == '[' ? ']' : c;
                    var sb = new StringBuilder();
                    i++;
                    while (i < s.Length)
                    {
                        if (s[i] == z) { if (At(s, i + 1) == z) { sb.Append(z); i += 2; continue; } i++; break; }
                        sb.Append(s[i++]);
                    }
                    l.Add(c == '\'' ? new W(R.Napis, Napis(sb.ToString())) : new W(R.Nazwa, "`" + sb.ToString().Replace("`", "``") + "`"));
                    continue;
                }
                if (c == '@' || char.IsLetter(c) || c == '_' || c == '#')
                {
                    i++;
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
                    l.Add(new W(c == '@' ? R.Zmienna : R.Slowo, s.Substring(p, i - p)));
                    continue;
                }
                if (char.IsDigit(c) || (c == '.' && char.IsDigit(At(s, i + 1))))
                {
                    i++;
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '.' || ((s[i] == '+' || s[i] == '-') && (s[i - 1] == 'e' || s[i - 1] == 'E') && !s.Substring(p, i - p).StartsWith("0x", StringComparison.OrdinalIgnoreCase)))) i++;
                    l.Add(new W(R.Liczba, s.Substring(p, i - p)));
                    continue;
                }
                string dwa = i + 1 < s.Length ? s.Substring(i, 2) : "";
                if (dwa == "<=" || dwa == ">=" || dwa == "<>" || dwa == "!=") { l.Add(new W(R.Znak, dwa)); i += 2; continue; }
                l.Add(new W(R.Znak, c.ToString()));
                i++;
            }
            return l;
        }

        static char At(string s, int i) => i < s.Length ? s[i] : '\0';

        static readonly string[] Poczatki = { "DECLARE", "EXEC", "EXECUTE", "SET", "SELECT", "INSERT", "UPDATE", "DELETE" };

        /// <summary>Podział wsadu na polecenia: po ';' i przed słowem zaczynającym nowe polecenie (T-SQL nie wymaga ';').</summary>
        static List<List<W>> Podziel(List<W> t)
        {
            var wynik = new List<List<W>>();
            var biez = new List<W>();
            int gl = 0;
            bool values = false;
            foreach (var w in t)
            {
                if (w.Jest("(")) gl++;
                if (w.Jest(")")) gl--;
                bool nowe = false;
                if (gl == 0 && biez.Count > 0 && w.R == R.Slowo)
                {
                    string pierwsze = biez[0].S.ToUpperInvariant(), s = w.S.ToUpperInvariant();
                    var prev = biez[biez.Count - 1];
                    if (s == "VALUES") values = true;
                    if (s == "DECLARE" || s == "EXEC" || s == "EXECUTE") nowe = true;
                    else if (s == "SET") nowe = pierwsze != "UPDATE" && pierwsze != "CREATE" && pierwsze != "ALTER";
                    else if (s == "INSERT" || s == "UPDATE" || s == "DELETE") nowe = !(prev.Jest("FOR") || prev.Jest("ON") || prev.Jest("KEY"));
                    else if (s == "SELECT")
                        nowe = !(prev.Jest("UNION") || prev.Jest("ALL") || prev.Jest("EXCEPT") || prev.Jest("INTERSECT"))
                               && !(pierwsze == "INSERT" && !values) && pierwsze != "CREATE" && pierwsze != "ALTER" && pierwsze != "WITH";
                }
                if (gl == 0 && w.Jest(";")) nowe = true;
                if (nowe && biez.Count > 0) { wynik.Add(biez); biez = new List<W>(); values = false; }
                if (!w.Jest(";") || gl != 0) biez.Add(w);
            }
            if (biez.Count > 0) wynik.Add(biez);
            return wynik;
        }

        static List<W> Grupuj(List<W> t)
        {
            var stos = new Stack<List<W>>();
            var biez = new List<W>();
            foreach (var w in t)
            {
                if (w.Jest("(")) { stos.Push(biez); biez = new List<W>(); continue; }
                if (w.Jest(")") && stos.Count > 0) { var g = new W(biez); biez = stos.Pop(); biez.Add(g); continue; }
                biez.Add(w);
            }
            while (stos.Count > 0) { var g = biez; biez = stos.Pop(); biez.Add(new W(R.Znak, "(")); biez.AddRange(g); }
            return biez;
        }

        static string Tekst(IEnumerable<W> l)
        {
            var sb = new StringBuilder();
            W prev = null;
            foreach (var w in l)
            {
                bool bezOdstepu = prev == null || prev.Jest(".") || w.Jest(".") || w.Jest(",") || (w.Grupa != null && prev.Ident);
                if (!bezOdstepu) sb.Append(' ');
                sb.Append(w.Grupa != null ? "(" + Tekst(w.Grupa) + ")" : w.S);
                prev = w;
            }
            return sb.ToString();
        }

        static void PrzepiszJedno(List<W> p, Katalog k, List<Polecenie> wynik)
        {
            string pierwsze = p[0].Grupa == null ? p[0].S.ToUpperInvariant() : "";
            // Each variable becomes a MariaDB user variable, which stays set on the connection
            // after the batch ends. SQL Server local variables disappear at the end of the batch.
            // The declared type is also dropped, so an assigned value is never converted or
            // truncated to it as SQL Server would do.
            if (pierwsze == "DECLARE")
            {
                var czesci = Rozdziel(p.Skip(1).ToList());
                var sety = czesci.Where(c => c.Count > 0 && c[0].R == R.Zmienna).Select(c =>
                {
                    int r = c.FindIndex(x => x.Jest("="));
                    return c[0].S + " = " + (r < 0 ? "NULL" : Tekst(Zwykle(c.Skip(r + 1).ToList())));
                }).ToList();
                if (sety.Count > 0) wynik.Add(new Polecenie { Sql = "SET " + string.Join(", ", sety), Cichy = true });
                return;
            }
            // Opcje sesji SQL Server (SET NOCOUNT ON, SET ANSI_NULLS ON, SET TEXTSIZE n...) nie mają tu znaczenia.
            if (pierwsze == "SET" && p.Count > 1 && p[1].R == R.Slowo && !p[1].Jest("TRANSACTION") && (p.Count < 3 || !p[2].Jest("=")))
                return;

            int n = 0;
            string zmiennaWyniku = null;
            if (pierwsze == "EXEC" || pierwsze == "EXECUTE")
            {
                n = 1;
                if (p.Count > 3 && p[1].R == R.Zmienna && p[2].Jest("=")) { zmiennaWyniku = p[1].S; n = 3; }
            }
            Procedura proc = null;
            // With n == 0, a bare procedure name is accepted at the start of any statement in the
            // batch. SQL Server allows a call without EXEC only as the first statement of a batch.
            if ((n > 0 && n < p.Count && p[n].Ident) || (n == 0 && p[0].Ident && k.Procedury.ContainsKey(p[0].Goly)))
            {
                int koniec = n;
                while (koniec + 2 < p.Count && p[koniec + 1].Jest(".") && p[koniec + 2].Ident) koniec += 2;
                string nazwa = p[koniec].Goly;
                k.Procedury.TryGetValue(nazwa, out proc);
                var argumenty = Rozdziel(p.Skip(koniec + 1).ToList());
                var lista = new List<string>();
                var nazwane = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (var a in argumenty)
                {
                    if (a.Count == 0) continue;
                    // The OUTPUT marker is removed and the argument is passed as a plain value in
                    // the CALL.
                    if (a.Count > 1 && (a[a.Count - 1].Jest("OUTPUT") || a[a.Count - 1].Jest("OUT"))) a.RemoveAt(a.Count - 1);
                    if (a.Count > 2 && a[0].R == R.Zmienna && a[1].Jest("=")) nazwane[a[0].S.Substring(1)] = Tekst(Zwykle(a.Skip(2).ToList()));
                    else lista.Add(Tekst(Zwykle(a)));
                }
                if (proc != null)
                {
                    var wg = new List<string>();
                    for (int i = 0; i < proc.Parametry.Count; i++)
                        wg.Add(i < lista.Count ? lista[i] : nazwane.TryGetValue(proc.Parametry[i].Nazwa, out var v) ? v : "NULL");
                    lista = wg;
                    nazwa = proc.Nazwa;
                }
                string wyw = "`" + nazwa.Replace("`", "``") + "`(" + string.Join(", ", lista) + ")";
                if (proc != null && proc.Funkcja)
                    wynik.Add(new Polecenie { Sql = zmiennaWyniku != null ? "SET " + zmiennaWyniku + " = " + wyw : "DO " + wyw, Cichy = true });
                else
                {
                    wynik.Add(new Polecenie { Sql = "CALL " + wyw, Wywolanie = true });
                    // The variable always gets 0. In SQL Server, EXEC @r = proc stores the value
                    // the procedure returns with RETURN.
                    if (zmiennaWyniku != null) wynik.Add(new Polecenie { Sql = "SET " + zmiennaWyniku + " = 0", Cichy = true });
                }
                return;
            }
            wynik.Add(new Polecenie { Sql = Tekst(Zwykle(p)) });
        }

        /// <summary>Podział po przecinkach na najwyższym poziomie.</summary>
        static List<List<W>> Rozdziel(List<W> l)
        {
            var r = new List<List<W>> { new List<W>() };
            foreach (var w in l)
                if (w.Jest(",")) r.Add(new List<W>()); else r[r.Count - 1].Add(w);
            return r;
        }

        /// <summary>TOP i łączenie napisów '+' na każdym poziomie nawiasów.</summary>
        static List<W> Zwykle(List<W> l)
        {
            foreach (var w in l) if (w.Grupa != null) w.Grupa = Zwykle(w.Grupa);
            for (int i = 0; i < l.Count; i++)
            {
                if (!l[i].Jest("SELECT")) continue;
                int j = i + 1;
                if (j < l.Count && (l[j].Jest("DISTINCT") || l[j].Jest("ALL"))) j++;
                if (j + 1 < l.Count && l[j].Jest("TOP"))
                {
                    var ile = l[j + 1];
                    l.RemoveRange(j, 2);
                    l.Add(new W(R.Slowo, "LIMIT"));
                    if (ile.Grupa != null) l.AddRange(ile.Grupa); else l.Add(ile);
                }
            }
            var wynik = new List<W>();
            int a = 0;
            while (a < l.Count)
            {
                int b = Czlon(l, a);
                if (b == a) { wynik.Add(l[a++]); continue; }
                var czesci = new List<List<W>> { l.GetRange(a, b - a) };
                bool napis = l[a].R == R.Napis && b == a + 1;
                while (b < l.Count && l[b].Jest("+"))
                {
                    int c = Czlon(l, b + 1);
                    if (c == b + 1) break;
                    czesci.Add(l.GetRange(b + 1, c - b - 1));
                    napis |= l[b + 1].R == R.Napis && c == b + 2;
                    b = c;
                }
                if (czesci.Count > 1 && napis)
                {
                    var g = new List<W>();
                    foreach (var cz in czesci) { if (g.Count > 0) g.Add(new W(R.Znak, ",")); g.AddRange(cz); }
                    wynik.Add(new W(R.Slowo, "CONCAT"));
                    wynik.Add(new W(g));
                }
                else
                    for (int i = a; i < b; i++) wynik.Add(l[i]);
                a = b;
            }
            return wynik;
        }

        /// <summary>Koniec wyrażenia prostego od pozycji i (literał, zmienna, nazwa z kropkami, wywołanie funkcji, nawias).</summary>
        static int Czlon(List<W> l, int i)
        {
            if (i >= l.Count) return i;
            var w = l[i];
            if (w.Grupa != null || w.R == R.Napis || w.R == R.Liczba || w.R == R.Zmienna) return i + 1;
            if (!w.Ident) return i;
            int j = i + 1;
            while (j + 1 < l.Count && l[j].Jest(".") && (l[j + 1].Ident || l[j + 1].Jest("*"))) j += 2;
            if (j < l.Count && l[j].Grupa != null) j++;
            return j;
        }
    }
}
