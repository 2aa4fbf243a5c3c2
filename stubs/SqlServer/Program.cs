// Zastępuje Microsoft SQL Server (bazę programu sprzedaży): serwer TDS na 127.0.0.1, z którym rozmawia
// System.Data.SqlClient z Mono; każde polecenie przekazuje do lokalnej bazy MariaDB przez MySqlConnector.
// Ustawienia (port, login, hasło, baza, połączenie z MariaDB) w ustawienia.json (ścieżka w argumencie albo obok programu).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading;
using MySqlConnector;

namespace SqlServer
{
    sealed class Ustawienia
    {
        public int Port { get; set; } = 1433;
        public string Uzytkownik { get; set; }
        public string Haslo { get; set; }
        public string Baza { get; set; }
        public string MariaDB { get; set; }
    }

    static class Program
    {
        static void Main(string[] args)
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            string plik = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "ustawienia.json");
            var u = JsonSerializer.Deserialize<Ustawienia>(File.ReadAllText(plik));
            var csb = new MySqlConnectionStringBuilder(u.MariaDB)
            {
                AllowUserVariables = true, ConvertZeroDateTime = true, GuidFormat = MySqlGuidFormat.None,
                Pooling = false, CharacterSet = "utf8mb4", DefaultCommandTimeout = 0
            };
            u.MariaDB = csb.ConnectionString;
            var nasluch = new TcpListener(IPAddress.Loopback, u.Port);
            nasluch.Start();
            Console.WriteLine($"SQL Server (zastępczy) nasłuchuje na 127.0.0.1:{u.Port}, baza {u.Baza} -> MariaDB {csb.Server}/{csb.Database}");
            while (true)
            {
                var klient = nasluch.AcceptTcpClient();
                klient.NoDelay = true;
                new Thread(() => new Sesja(klient, u).Obsluz()) { IsBackground = true }.Start();
            }
        }
    }

    /// <summary>Jedno połączenie klienta: logowanie, potem wsady i RPC wykonywane w jednej sesji MariaDB.</summary>
    sealed class Sesja
    {
        readonly TcpClient klient;
        readonly Ustawienia u;
        NetworkStream s;
        MySqlConnection my;
        Katalog kat;
        int pakiet = 4096;

        public Sesja(TcpClient klient, Ustawienia u) { this.klient = klient; this.u = u; }

        public void Obsluz()
        {
            try
            {
                s = klient.GetStream();
                var d = Tds.Czytaj(s, out byte typ, out byte status);
                if (d == null || typ != 0x12) return;
                Tds.Wyslij(s, 4, Tds.PreLogin(), pakiet);
                d = Tds.Czytaj(s, out typ, out status);
                if (d == null || typ != 0x10) return;
                var l = Tds.CzytajLogin(d);
                pakiet = Math.Clamp(l.RozmiarPakietu, 512, 32767);
                var o = new Odpowiedz();
                string baza = string.IsNullOrEmpty(l.Baza) ? u.Baza : l.Baza;
                // Only the single login named in the settings file is accepted: the user name is
                // compared without regard to case and the password exactly. SQL Server checks the
                // name against its own server logins.
                if (!string.Equals(l.Uzytkownik, u.Uzytkownik, StringComparison.OrdinalIgnoreCase) || l.Haslo != u.Haslo)
                {
                    o.Blad(18456, $"Login failed for user '{l.Uzytkownik}'.", 14);
                    o.Done(0xFD, 2, 0, 0);
                    Tds.Wyslij(s, 4, o.M.ToArray(), pakiet);
                    return;
                }
                // Only the database named in the settings can be opened; an empty database in the
                // login falls back to it. SQL Server lets a login open any database it has access
                // to.
                if (!string.Equals(baza, u.Baza, StringComparison.OrdinalIgnoreCase))
                {
                    o.Blad(4060, $"Cannot open database \"{baza}\" requested by the login. The login failed.", 11);
                    o.Blad(18456, $"Login failed for user '{l.Uzytkownik}'.", 14);
                    o.Done(0xFD, 2, 0, 0);
                    Tds.Wyslij(s, 4, o.M.ToArray(), pakiet);
                    return;
                }
                try
                {
                    my = new MySqlConnection(u.MariaDB);
                    my.Open();
                    Wykonaj("SET SESSION sql_mode = 'MSSQL,STRICT_TRANS_TABLES,ERROR_FOR_DIVISION_BY_ZERO,NO_ENGINE_SUBSTITUTION'");
                    WczytajKatalog();
                }
                catch (MySqlException e)
                {
                    o.Blad(4060, $"Cannot open database \"{baza}\" requested by the login. {e.Message}", 20);
                    o.Done(0xFD, 2, 0, 0);
                    Tds.Wyslij(s, 4, o.M.ToArray(), pakiet);
                    return;
                }
                Tds.LoginAck(o, l, u.Baza);
                Tds.Wyslij(s, 4, o.M.ToArray(), pakiet);

                while ((d = Tds.Czytaj(s, out typ, out status)) != null)
                {
                    o = new Odpowiedz();
                    // RESETCONNECTION / RESETCONNECTIONSKIPTRAN z puli SqlClient: potwierdzenie ENVCHANGE 18.
                    if ((status & 0x18) != 0) o.ZDlugoscia(0xE3, x => { x.U8(18); x.U8(0); x.U8(0); });
                    try
                    {
                        switch (typ)
                        {
                            case 0x01:
                                Wykonaj(o, Przepisanie.Przepisz(Tds.Wsad(d), null, kat), 0xFD);
                                o.Zakoncz();
                                break;
                            case 0x03:
                                Rpc(o, d);
                                break;
                            case 0x06:
                                // An attention packet is only acknowledged with the attention bit
                                // and nothing is cancelled. SQL Server cancels the running request
                                // instead. Here each request has already been answered in full
                                // before the next packet is read.
                                o.Done(0xFD, 0x20, 0, 0);
                                break;
                            // Any other request type gets error 40000 here. This includes
                            // transaction manager requests, which SQL Server accepts.
                            default:
                                o.Blad(40000, $"Żądanie TDS typu 0x{typ:X2} nie jest obsługiwane.", 16);
                                o.Done(0xFD, 2, 0, 0);
                                break;
                        }
                    }
                    catch (Exception e) when (!(e is IOException))
                    {
                        Console.Error.WriteLine("Żądanie: " + e);
                        o.Blad(50000, e.Message, (byte)(my.State == ConnectionState.Open ? 16 : 20));
                        o.Done(0xFD, 2, 0, 0);
                    }
                    Tds.Wyslij(s, 4, o.M.ToArray(), pakiet);
                    // Zerwane połączenie z MariaDB kończy sesję (błąd klasy 20 wyrzuca je z puli SqlClient).
                    if (my.State != ConnectionState.Open) return;
                }
            }
            catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException)
            {
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("Sesja: " + e);
            }
            finally
            {
                my?.Dispose();
                klient.Dispose();
            }
        }

        void Rpc(Odpowiedz o, byte[] d)
        {
            var (nazwa, id, par) = Tds.Rpc(d);
            string goly = nazwa == null ? null : Goly(nazwa);
            bool ok;
            // Of the numbered system procedures, only sp_executesql (ID 10) is run. The others,
            // which SQL Server supports, get error 2812. A named call is run as sp_executesql when
            // its last name part matches that name; otherwise it is looked up in the MariaDB
            // routine catalog.
            if (id == 10 || string.Equals(goly, "sp_executesql", StringComparison.OrdinalIgnoreCase))
                ok = ExecuteSql(o, par);
            else if (goly != null)
                ok = Procedura(o, goly, par);
            else
            {
                o.Blad(2812, $"Procedura systemowa nr {id} nie jest obsługiwana.", 16);
                ok = false;
            }
            o.Done(0xFE, ok ? 0 : 2, 0, 0);
        }

        /// <summary>Ostatni człon nazwy bez nawiasów i cudzysłowów: "[dbo].[x]" -> "x".</summary>
        static string Goly(string nazwa)
        {
            string n = nazwa.Trim();
            n = n.EndsWith("]") ? n.Substring(n.LastIndexOf('[')) : n.Substring(n.LastIndexOf('.') + 1);
            return n.Trim('[', ']', '"', '`');
        }

        bool ExecuteSql(Odpowiedz o, List<Parametr> par)
        {
            var wartosci = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var polecenia = new List<Polecenie>();
            var wyjscia = new List<(Parametr, string)>();
            foreach (var p in par.Skip(2))
            {
                string n = p.Nazwa.TrimStart('@');
                if (p.Wyjsciowy)
                {
                    wartosci[n] = "@" + n;
                    polecenia.Add(new Polecenie { Sql = $"SET @{n} = {Przepisanie.Literal(p.Wartosc)}", Cichy = true });
                    wyjscia.Add((p, "@" + n));
                }
                else wartosci[n] = Przepisanie.Literal(p.Domyslny ? null : p.Wartosc);
            }
            polecenia.AddRange(Przepisanie.Przepisz(Convert.ToString(par[0].Wartosc), wartosci, kat));
            if (!Wykonaj(o, polecenia, 0xFF)) return false;
            o.Status(0);
            return Wyjscia(o, wyjscia);
        }

        bool Procedura(Odpowiedz o, string nazwa, List<Parametr> par)
        {
            if (!kat.Procedury.TryGetValue(nazwa, out var pr)) WczytajKatalog();
            if (!kat.Procedury.TryGetValue(nazwa, out pr))
            {
                o.Blad(2812, $"Could not find stored procedure '{nazwa}'.", 16);
                return false;
            }
            foreach (var p in par)
                if (!pr.Parametry.Any(x => string.Equals("@" + x.Nazwa, p.Nazwa, StringComparison.OrdinalIgnoreCase)))
                {
                    o.Blad(8145, $"{p.Nazwa} is not a parameter for procedure {nazwa}.", 16);
                    return false;
                }
            var polecenia = new List<Polecenie>();
            var argumenty = new List<string>();
            var wyjscia = new List<(Parametr, string)>();
            for (int i = 0; i < pr.Parametry.Count; i++)
            {
                var (pn, tryb) = pr.Parametry[i];
                var p = par.FirstOrDefault(x => !x.Domyslny && string.Equals(x.Nazwa, "@" + pn, StringComparison.OrdinalIgnoreCase));
                string lit = Przepisanie.Literal(p?.Wartosc);
                if (tryb == "IN") { argumenty.Add(lit); continue; }
                polecenia.Add(new Polecenie { Sql = $"SET @_w{i} = {lit}", Cichy = true });
                argumenty.Add("@_w" + i);
                if (p != null && p.Wyjsciowy) wyjscia.Add((p, "@_w" + i));
            }
            foreach (var p in par.Where(x => x.Wyjsciowy && !wyjscia.Any(w => w.Item1 == x)))
                wyjscia.Add((p, Przepisanie.Literal(p.Wartosc)));
            string wyw = "`" + pr.Nazwa.Replace("`", "``") + "`(" + string.Join(", ", argumenty) + ")";
            int status = 0;
            if (pr.Funkcja)
            {
                if (!Wykonaj(o, polecenia, 0xFF)) return false;
                if (!Wartosc("SELECT " + wyw, o, out object v)) return false;
                status = v == null || v is DBNull ? 0 : v is bool b ? (b ? 1 : 0) : Convert.ToInt32(v);
            }
            else
            {
                polecenia.Add(new Polecenie { Sql = "CALL " + wyw, Wywolanie = true });
                if (!Wykonaj(o, polecenia, 0xFF)) return false;
            }
            o.Status(status);
            return Wyjscia(o, wyjscia);
        }

        /// <summary>Odczyt wartości wyjściowych (zmiennych sesji) i tokeny RETURNVALUE w kolejności parametrów.</summary>
        bool Wyjscia(Odpowiedz o, List<(Parametr P, string Wyr)> wyjscia)
        {
            if (wyjscia.Count == 0) return true;
            using var cmd = new MySqlCommand("SELECT " + string.Join(", ", wyjscia.Select(w => w.Wyr)), my);
            using var r = cmd.ExecuteReader();
            r.Read();
            var lista = wyjscia.Select((w, i) => (w.P, V: r.IsDBNull(i) ? null : r.GetValue(i))).OrderBy(x => x.P.Pozycja).ToList();
            foreach (var (p, v) in lista) o.WartoscZwrotna(p, v);
            return true;
        }

        /// <summary>
        /// Only the MariaDB error numbers listed here are given a SQL Server number. Every other
        /// MariaDB error reaches the client as 50000. The message text is always MariaDB's own, not
        /// SQL Server's.
        /// </summary>
        static readonly Dictionary<int, int> Numery = new Dictionary<int, int>
        {
            [1146] = 208, [1054] = 207, [1062] = 2627, [1064] = 102, [1305] = 2812, [1048] = 515, [1364] = 515,
            [1406] = 8152, [1451] = 547, [1452] = 547, [1366] = 245, [1292] = 241, [1318] = 8144
        };

        /// <summary>Wykonuje polecenia; zbiory wyników jako COLMETADATA/ROW/DONE, błąd MariaDB jako ERROR (SqlException).</summary>
        bool Wykonaj(Odpowiedz o, List<Polecenie> polecenia, byte done)
        {
            foreach (var p in polecenia)
            {
                try
                {
                    using var cmd = new MySqlCommand(p.Sql, my);
                    bool zbior = false;
                    int ile;
                    using (var r = cmd.ExecuteReader())
                    {
                        do
                            if (r.FieldCount > 0) { zbior = true; Zbior(o, r, done); }
                        while (r.NextResult());
                        ile = r.RecordsAffected;
                    }
                    string slowo = p.Sql.Split(' ', 2)[0].ToUpperInvariant();
                    if (!zbior && !p.Cichy && !p.Wywolanie)
                    {
                        bool dml = slowo == "INSERT" || slowo == "UPDATE" || slowo == "DELETE" || slowo == "REPLACE";
                        o.Done(done, dml ? 0x11 : 0x01, dml ? 0xC3 : 0, dml ? Math.Max(ile, 0) : 0);
                    }
                    if (slowo == "CREATE" || slowo == "DROP" || slowo == "ALTER" || slowo == "RENAME") WczytajKatalog();
                }
                catch (MySqlException e)
                {
                    Console.Error.WriteLine($"MariaDB {e.Number}: {e.Message}\n  {p.Sql}");
                    o.Blad(Numery.TryGetValue(e.Number, out int n) ? n : 50000, e.Message, (byte)(my.State == ConnectionState.Open ? 16 : 20));
                    o.Done(done, 0x03, 0, 0);
                    return false;
                }
            }
            return true;
        }

        /// <summary>Jedna wartość (funkcja jako procedura z RETURN); błąd zapisany w odpowiedzi.</summary>
        bool Wartosc(string sql, Odpowiedz o, out object v)
        {
            v = null;
            try
            {
                using var cmd = new MySqlCommand(sql, my);
                v = cmd.ExecuteScalar();
                return true;
            }
            catch (MySqlException e)
            {
                Console.Error.WriteLine($"MariaDB {e.Number}: {e.Message}\n  {sql}");
                o.Blad(Numery.TryGetValue(e.Number, out int n) ? n : 50000, e.Message, 16);
                return false;
            }
        }

        void Wykonaj(string sql)
        {
            using var cmd = new MySqlCommand(sql, my);
            cmd.ExecuteNonQuery();
        }

        void Zbior(Odpowiedz o, MySqlDataReader r, byte done)
        {
            var schemat = r.GetColumnSchema();
            var typy = new Typ[r.FieldCount];
            var kolumny = new List<(string, Typ)>();
            for (int i = 0; i < typy.Length; i++)
            {
                typy[i] = TypDla(schemat[i], r.GetFieldType(i));
                kolumny.Add((schemat[i].ColumnName, typy[i]));
            }
            o.Kolumny(kolumny);
            var w = new object[typy.Length];
            long ile = 0;
            while (r.Read())
            {
                for (int i = 0; i < w.Length; i++) w[i] = r.IsDBNull(i) ? null : r.GetValue(i);
                o.Wiersz(w, typy);
                ile++;
            }
            o.Done(done, 0x11, 0xC1, ile);
        }

        /// <summary>Typ TDS kolumny wyniku według typu MariaDB (TINYINT(1)/BIT(1) -> bit, DECIMAL -> decimal, teksty -> nvarchar).</summary>
        static Typ TypDla(DbColumn c, Type t)
        {
            if (t == typeof(bool) || (c.DataTypeName == "BIT" && c.ColumnSize == 1)) return Typ.Bit();
            if (t == typeof(byte)) return Typ.Int(1);
            if (t == typeof(sbyte) || t == typeof(short)) return Typ.Int(2);
            if (t == typeof(ushort) || t == typeof(int)) return Typ.Int(4);
            if (t == typeof(uint) || t == typeof(long) || t == typeof(ulong)) return Typ.Int(8);
            if (t == typeof(decimal))
            {
                int prec = Math.Clamp(c.NumericPrecision ?? 38, 1, 38);
                return Typ.Dziesietny(prec, Math.Min(c.NumericScale ?? 0, prec));
            }
            if (t == typeof(float)) return Typ.Float(4);
            if (t == typeof(double)) return Typ.Float(8);
            if (t == typeof(DateTime) || t == typeof(DateTimeOffset)) return Typ.DataCzas();
            if (t == typeof(byte[])) return Typ.Binarny(c.ColumnSize ?? 0);
            return Typ.Tekst(c.ColumnSize ?? 0);
        }

        void WczytajKatalog()
        {
            var k = new Katalog();
            using (var cmd = new MySqlCommand("SELECT TABLE_NAME FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE()", my))
            using (var r = cmd.ExecuteReader())
                while (r.Read()) { k.Tabele[r.GetString(0)] = r.GetString(0); k.Nazwy.Add(r.GetString(0)); }
            using (var cmd = new MySqlCommand(
                "SELECT r.ROUTINE_NAME, r.ROUTINE_TYPE, p.PARAMETER_NAME, p.PARAMETER_MODE FROM information_schema.ROUTINES r " +
                "LEFT JOIN information_schema.PARAMETERS p ON p.SPECIFIC_SCHEMA = r.ROUTINE_SCHEMA AND p.SPECIFIC_NAME = r.SPECIFIC_NAME " +
                "AND p.ROUTINE_TYPE = r.ROUTINE_TYPE AND p.ORDINAL_POSITION > 0 WHERE r.ROUTINE_SCHEMA = DATABASE() ORDER BY r.ROUTINE_NAME, p.ORDINAL_POSITION", my))
            using (var r = cmd.ExecuteReader())
                while (r.Read())
                {
                    string n = r.GetString(0);
                    if (!k.Procedury.TryGetValue(n, out var pr))
                        k.Procedury[n] = pr = new Procedura { Nazwa = n, Funkcja = r.GetString(1) == "FUNCTION" };
                    if (!r.IsDBNull(2)) pr.Parametry.Add((r.GetString(2), r.IsDBNull(3) ? "IN" : r.GetString(3)));
                }
            kat = k;
        }
    }
}
