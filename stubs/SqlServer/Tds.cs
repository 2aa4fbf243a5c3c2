// Zastępuje Microsoft SQL Server: strona protokołu MS-TDS (pakiety, PRELOGIN, LOGIN7, wsady SQL, wywołania RPC,
// tokeny wyników i typy danych) w takim zakresie, w jakim mówi nim System.Data.SqlClient z Mono.
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServer
{
    /// <summary>Opis typu TDS (TYPE_INFO): kod, długość, precyzja/skala, collation.</summary>
    sealed class Typ
    {
        public byte Kod;
        public int Dl;
        public byte Prec, Skala;
        public byte[] Kol;

        public bool Plp => Kod == 0xF1 || (Dl == 0xFFFF && (Kod == 0xA5 || Kod == 0xA7 || Kod == 0xAD || Kod == 0xAF || Kod == 0xE7 || Kod == 0xEF));
        public bool Dlugi => Kod == 0x22 || Kod == 0x23 || Kod == 0x63;

        public static Typ Int(int dl) => new Typ { Kod = 0x26, Dl = dl };
        public static Typ Bit() => new Typ { Kod = 0x68, Dl = 1 };
        public static Typ Float(int dl) => new Typ { Kod = 0x6D, Dl = dl };
        public static Typ DataCzas() => new Typ { Kod = 0x6F, Dl = 8 };
        public static Typ Dziesietny(int prec, int skala) =>
            new Typ { Kod = 0x6A, Prec = (byte)prec, Skala = (byte)skala, Dl = prec <= 9 ? 5 : prec <= 19 ? 9 : prec <= 28 ? 13 : 17 };
        public static Typ Tekst(long znakow) => new Typ { Kod = 0xE7, Dl = znakow > 0 && znakow <= 4000 ? (int)znakow * 2 : 0xFFFF, Kol = Tds.Kolacja };
        public static Typ Binarny(long dl) => new Typ { Kod = 0xA5, Dl = dl > 0 && dl <= 8000 ? (int)dl : 0xFFFF };

        public Encoding Kodowanie()
        {
            if (Kod == 0xE7 || Kod == 0xEF || Kod == 0x63 || Kod == 0xF1) return Encoding.Unicode;
            if (Kol == null) return Encoding.GetEncoding(1252);
            int lcid = (Kol[0] | Kol[1] << 8 | Kol[2] << 16) & 0xFFFFF;
            if ((Kol[3] & 0x04) != 0) return Encoding.UTF8;
            // Only three encodings are possible: UTF-8 when the collation's UTF-8 flag is set,
            // code page 1250 for LCID 0x0415 with sort ID 0, and code page 1252 otherwise. SQL
            // Server maps many more LCIDs and sort IDs to their own code pages.
            return Encoding.GetEncoding(Kol[4] == 0 && lcid == 0x0415 ? 1250 : 1252);
        }
    }

    /// <summary>Parametr żądania RPC.</summary>
    sealed class Parametr
    {
        public string Nazwa;
        public bool Wyjsciowy, Domyslny;
        public Typ Typ;
        public object Wartosc;
        public int Pozycja;
    }

    /// <summary>Czytanie danych żądania (little endian, teksty UCS-2).</summary>
    sealed class Czytnik
    {
        readonly byte[] b;
        public int Poz;
        public Czytnik(byte[] dane, int poz = 0) { b = dane; Poz = poz; }
        public bool Koniec => Poz >= b.Length;
        public byte U8() => b[Poz++];
        public ushort U16() { ushort v = BitConverter.ToUInt16(b, Poz); Poz += 2; return v; }
        public int I32() { int v = BitConverter.ToInt32(b, Poz); Poz += 4; return v; }
        public long I64() { long v = BitConverter.ToInt64(b, Poz); Poz += 8; return v; }
        public byte[] Bajty(int n) { var r = new byte[n]; Array.Copy(b, Poz, r, 0, n); Poz += n; return r; }
        public string Uni(int znakow) { string s = Encoding.Unicode.GetString(b, Poz, znakow * 2); Poz += znakow * 2; return s; }
        public string BVar() => Uni(U8());
        public string UsVar() => Uni(U16());
    }

    /// <summary>Budowanie odpowiedzi z tokenów (wysyłana potem w pakietach typu 4).</summary>
    sealed class Odpowiedz
    {
        public readonly MemoryStream M = new MemoryStream();
        readonly BinaryWriter w;
        int ostatniDone = -1;
        public Odpowiedz() { w = new BinaryWriter(M, Encoding.Unicode); }

        public void U8(int v) => w.Write((byte)v);
        public void U16(int v) => w.Write((ushort)v);
        public void I32(int v) => w.Write(v);
        public void I64(long v) => w.Write(v);
        public void Bajty(byte[] v) => w.Write(v);
        public void BVar(string s) { s ??= ""; U8(s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }
        public void UsVar(string s) { s ??= ""; U16(s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

        /// <summary>Token z dwubajtową długością: treść budowana w osobnym buforze.</summary>
        public void ZDlugoscia(byte token, Action<Odpowiedz> tresc)
        {
            var o = new Odpowiedz();
            tresc(o);
            U8(token); U16((int)o.M.Length); Bajty(o.M.ToArray());
        }

        public void EnvChange(byte typ, string nowa, string stara) =>
            ZDlugoscia(0xE3, o => { o.U8(typ); o.BVar(nowa); o.BVar(stara); });

        public void Blad(int nr, string tekst, byte klasa, byte token = 0xAA) =>
            ZDlugoscia(token, o =>
            {
                // The state byte and the line number are always 1, and the procedure name is
                // empty. SQL Server reports the actual error state, line number and procedure.
                o.I32(nr); o.U8(1); o.U8(klasa); o.UsVar(tekst.Length > 4000 ? tekst.Substring(0, 4000) : tekst);
                o.BVar(Tds.NazwaSerwera); o.BVar(""); o.I32(1);
            });

        /// <summary>DONE (0xFD), DONEPROC (0xFE), DONEINPROC (0xFF). Status: 1 MORE, 2 ERROR, 0x10 COUNT, 0x20 ATTN.</summary>
        public void Done(byte token, int status, int cmd, long ile)
        {
            U8(token); ostatniDone = (int)M.Position; U16(status); U16(cmd); I64(ile);
        }

        /// <summary>Zdejmuje znacznik MORE z ostatniego DONE odpowiedzi.</summary>
        public void Zakoncz()
        {
            if (ostatniDone < 0) { Done(0xFD, 0, 0, 0); return; }
            var b = M.GetBuffer();
            b[ostatniDone] &= 0xFE;
        }

        /// <summary>COLMETADATA; każda kolumna jako dopuszczająca NULL (SqlClient czyta typy INTN/BITN... bez NULL jako stałej długości).</summary>
        public void Kolumny(IList<(string Nazwa, Typ Typ)> kol)
        {
            U8(0x81); U16(kol.Count);
            foreach (var k in kol)
            {
                I32(0); U16(1);
                Tds.PiszTyp(this, k.Typ);
                BVar(k.Nazwa);
            }
        }

        public void Wiersz(object[] wartosci, Typ[] typy)
        {
            U8(0xD1);
            for (int i = 0; i < typy.Length; i++) Tds.PiszWartosc(this, typy[i], wartosci[i]);
        }

        public void Status(int v) { U8(0x79); I32(v); }

        public void WartoscZwrotna(Parametr p, object v)
        {
            U8(0xAC); U16(p.Pozycja); BVar(p.Nazwa); U8(1); I32(0); U16(1);
            Tds.PiszTyp(this, p.Typ);
            Tds.PiszWartosc(this, p.Typ, v);
        }
    }

    /// <summary>Pakiety TDS na gnieździe klienta oraz kodowanie typów.</summary>
    static partial class Tds
    {
        public const string NazwaSerwera = "ISYS-SQL";
        /// <summary>Domyślne collation (Polish_CI_AS): LCID 0x0415, bez rozróżniania wielkości liter, szerokości i kana.</summary>
        public static readonly byte[] Kolacja = { 0x15, 0x04, 0xD0, 0x00, 0x00 };
        static readonly DateTime Baza1900 = new DateTime(1900, 1, 1);

        /// <summary>Czyta całą wiadomość (pakiety do znacznika EOM). Zwraca null, gdy klient się rozłączył.</summary>
        public static byte[] Czytaj(NetworkStream s, out byte typ, out byte status)
        {
            typ = 0; status = 0;
            var wynik = new MemoryStream();
            var nagl = new byte[8];
            bool pierwszy = true;
            while (true)
            {
                if (!CzytajDokladnie(s, nagl, 8)) return null;
                int dl = nagl[2] << 8 | nagl[3];
                if (pierwszy) { typ = nagl[0]; status = nagl[1]; pierwszy = false; }
                var dane = new byte[Math.Max(0, dl - 8)];
                if (!CzytajDokladnie(s, dane, dane.Length)) return null;
                wynik.Write(dane, 0, dane.Length);
                if ((nagl[1] & 1) != 0) return wynik.ToArray();
            }
        }

        static bool CzytajDokladnie(NetworkStream s, byte[] b, int n)
        {
            int p = 0;
            while (p < n)
            {
                int r = s.Read(b, p, n - p);
                if (r <= 0) return false;
                p += r;
            }
            return true;
        }

        public static void Wyslij(NetworkStream s, byte typ, byte[] dane, int rozmiarPakietu)
        {
            int porcja = rozmiarPakietu - 8, p = 0;
            byte nr = 1;
            do
            {
                int n = Math.Min(porcja, dane.Length - p);
                var pak = new byte[n + 8];
                pak[0] = typ; pak[1] = (byte)(p + n >= dane.Length ? 1 : 0);
                pak[2] = (byte)((n + 8) >> 8); pak[3] = (byte)(n + 8);
                // Header bytes 4–5 (SPID) and byte 7 stay zero. SQL Server fills the SPID field
                // with the session's ID in the packets it sends.
                pak[6] = nr++;
                Array.Copy(dane, p, pak, 8, n);
                s.Write(pak, 0, pak.Length);
                p += n;
            } while (p < dane.Length);
        }

        /// <summary>Odpowiedź na PRELOGIN: wersja, brak szyfrowania (ENCRYPT_NOT_SUP), bez MARS.</summary>
        public static byte[] PreLogin()
        {
            var opcje = new (byte Id, byte[] Dane)[]
            {
                (0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }),
                (3, new byte[0]), (4, new byte[] { 0 })
            };
            var m = new MemoryStream();
            int poz = opcje.Length * 5 + 1;
            foreach (var o in opcje)
            {
                m.WriteByte(o.Id); m.WriteByte((byte)(poz >> 8)); m.WriteByte((byte)poz);
                m.WriteByte((byte)(o.Dane.Length >> 8)); m.WriteByte((byte)o.Dane.Length);
                poz += o.Dane.Length;
            }
            m.WriteByte(0xFF);
            foreach (var o in opcje) m.Write(o.Dane, 0, o.Dane.Length);
            return m.ToArray();
        }

        /// <summary>Dane logowania z LOGIN7 (hasło rozszyfrowane).</summary>
        public sealed class Logowanie
        {
            public uint Wersja;
            public int RozmiarPakietu;
            public string Uzytkownik, Haslo, Baza;
            public bool Rozszerzenia;
        }

        public static Logowanie CzytajLogin(byte[] d)
        {
            var c = new Czytnik(d);
            string Pole(int przes)
            {
                int ib = BitConverter.ToUInt16(d, przes), cch = BitConverter.ToUInt16(d, przes + 2);
                return Encoding.Unicode.GetString(d, ib, cch * 2);
            }
            var l = new Logowanie
            {
                Wersja = BitConverter.ToUInt32(d, 4),
                RozmiarPakietu = BitConverter.ToInt32(d, 8),
                Rozszerzenia = (d[27] & 0x10) != 0,
                Uzytkownik = Pole(40),
                Baza = Pole(68),
            };
            // Hasło: każdy bajt po XOR 0xA5 ma zamienione połówki.
            int ibH = BitConverter.ToUInt16(d, 44), cchH = BitConverter.ToUInt16(d, 46);
            var h = new byte[cchH * 2];
            for (int i = 0; i < h.Length; i++)
            {
                int b = d[ibH + i] ^ 0xA5;
                h[i] = (byte)((b << 4 | b >> 4) & 0xFF);
            }
            l.Haslo = Encoding.Unicode.GetString(h);
            return l;
        }

        /// <summary>Odpowiedź na udane logowanie: ENVCHANGE bazy, języka, collation i rozmiaru pakietu, LOGINACK, DONE.</summary>
        public static void LoginAck(Odpowiedz o, Logowanie l, string baza)
        {
            o.EnvChange(1, baza, "master");
            o.EnvChange(2, "polski", "");
            o.ZDlugoscia(0xE3, x => { x.U8(7); x.U8(5); x.Bajty(Kolacja); x.U8(0); });
            o.EnvChange(4, l.RozmiarPakietu.ToString(), "4096");
            uint wersja = Math.Min(l.Wersja, 0x74000004u);
            o.ZDlugoscia(0xAD, x =>
            {
                x.U8(1);
                x.U8((int)(wersja >> 24)); x.U8((int)(wersja >> 16)); x.U8((int)(wersja >> 8)); x.U8((int)wersja);
                x.BVar("Microsoft SQL Server"); x.U8(15); x.U8(0); x.U8(0x07); x.U8(0xD0);
            });
            // The FEATUREEXTACK token holds only its terminator, so none of the features the
            // client asked for are acknowledged. SQL Server acknowledges the requested features it
            // supports.
            if (l.Rozszerzenia) { o.U8(0xAE); o.U8(0xFF); }
            o.Done(0xFD, 0, 0, 0);
        }

        /// <summary>Nagłówek ALL_HEADERS (TDS 7.2+) na początku wsadu i RPC.</summary>
        public static int PominNaglowki(byte[] d) => d.Length >= 4 ? BitConverter.ToInt32(d, 0) : 0;

        public static string Wsad(byte[] d)
        {
            // The whole ALL_HEADERS block is skipped, including any transaction descriptor the
            // client sent. SQL Server uses that descriptor to tie the request to a transaction.
            int p = PominNaglowki(d);
            return Encoding.Unicode.GetString(d, p, d.Length - p);
        }

        /// <summary>Żądanie RPC: nazwa procedury (albo numer, 10 = sp_executesql) i parametry.</summary>
        public static (string Nazwa, int Id, List<Parametr> Parametry) Rpc(byte[] d)
        {
            var c = new Czytnik(d, PominNaglowki(d));
            string nazwa = null; int id = 0;
            int dl = c.U16();
            if (dl == 0xFFFF) id = c.U16(); else nazwa = c.Uni(dl);
            c.U16();
            var lista = new List<Parametr>();
            while (!c.Koniec)
            {
                byte znak = d[c.Poz];
                // Reading stops at the 0x80/0xFF batch separator, so only the first RPC in a
                // request is returned. SQL Server executes every RPC in the request, one after
                // another.
                if (znak == 0x80 || znak == 0xFF) break;
                var p = new Parametr { Nazwa = c.BVar(), Pozycja = lista.Count };
                byte st = c.U8();
                p.Wyjsciowy = (st & 1) != 0; p.Domyslny = (st & 2) != 0;
                p.Typ = CzytajTyp(c);
                p.Wartosc = CzytajWartosc(c, p.Typ);
                lista.Add(p);
            }
            return (nazwa, id, lista);
        }

        static Typ CzytajTyp(Czytnik c)
        {
            var t = new Typ { Kod = c.U8() };
            switch (t.Kod)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F:
                    t.Dl = c.U8(); break;
                case 0x6A: case 0x6C:
                    t.Dl = c.U8(); t.Prec = c.U8(); t.Skala = c.U8(); break;
                case 0xA5: case 0xAD:
                    t.Dl = c.U16(); break;
                case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                    t.Dl = c.U16(); t.Kol = c.Bajty(5); break;
                case 0x22:
                    t.Dl = c.I32(); break;
                case 0x23: case 0x63:
                    t.Dl = c.I32(); t.Kol = c.Bajty(5); break;
                case 0xF1:
                    // For an xml parameter, any schema information is read and discarded, so the
                    // value is not checked against a schema collection as SQL Server would do.
                    if (c.U8() == 1) { c.BVar(); c.BVar(); c.UsVar(); }
                    break;
                default:
                    // Any type not listed above, for example uniqueidentifier, date, time,
                    // datetime2 or datetimeoffset, is rejected with an exception. SQL Server
                    // accepts all of these as RPC parameter types.
                    throw new NotSupportedException($"Typ TDS 0x{t.Kod:X2} nie jest obsługiwany.");
            }
            return t;
        }

        static object CzytajWartosc(Czytnik c, Typ t)
        {
            byte[] b;
            if (t.Plp)
            {
                long calosc = c.I64();
                if (calosc == -1) return null;
                var m = new MemoryStream();
                for (int n; (n = c.I32()) != 0;) m.Write(c.Bajty(n), 0, n);
                b = m.ToArray();
            }
            else if (t.Dlugi)
            {
                int n = c.I32();
                if (n == -1) return null;
                b = c.Bajty(n);
            }
            else if (t.Kod >= 0xA5)
            {
                int n = c.U16();
                if (n == 0xFFFF) return null;
                b = c.Bajty(n);
            }
            else
            {
                int n = c.U8();
                if (n == 0) return null;
                b = c.Bajty(n);
            }
            return Dekoduj(t, b);
        }

        static object Dekoduj(Typ t, byte[] b)
        {
            switch (t.Kod)
            {
                case 0x26:
                    return b.Length switch { 1 => (object)b[0], 2 => BitConverter.ToInt16(b, 0), 4 => BitConverter.ToInt32(b, 0), _ => BitConverter.ToInt64(b, 0) };
                case 0x68: return b[0] != 0;
                case 0x6D:
                    return b.Length == 4 ? (object)BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                case 0x6E:
                    return b.Length == 4 ? BitConverter.ToInt32(b, 0) / 10000m
                        : ((long)BitConverter.ToInt32(b, 0) << 32 | BitConverter.ToUInt32(b, 4)) / 10000m;
                case 0x6A: case 0x6C:
                {
                    var dane = new int[4];
                    for (int i = 1; i < b.Length; i++) dane[(i - 1) / 4] |= b[i] << 8 * ((i - 1) % 4);
                    return new SqlDecimal(Math.Max(t.Prec, (byte)1), t.Skala, b[0] == 1, dane).Value;
                }
                case 0x6F:
                    if (b.Length == 4)
                        return Baza1900.AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2));
                    return Baza1900.AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) * 10 / 3.0));
                case 0xA5: case 0xAD: case 0x22: return b;
                default:
                    string s = t.Kodowanie().GetString(b);
                    return s.Length > 0 && s[0] == '\uFEFF' ? s.Substring(1) : s;
            }
        }

        /// <summary>TYPE_INFO typu odsyłanego w COLMETADATA i RETURNVALUE.</summary>
        public static void PiszTyp(Odpowiedz o, Typ t)
        {
            o.U8(t.Kod);
            switch (t.Kod)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: o.U8(t.Dl); break;
                case 0x6A: case 0x6C: o.U8(t.Dl); o.U8(t.Prec); o.U8(t.Skala); break;
                case 0xA5: case 0xAD: o.U16(t.Dl); break;
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: o.U16(t.Dl); o.Bajty(t.Kol ?? Kolacja); break;
                case 0xF1: o.U8(0); break;
                default: throw new NotSupportedException($"Typ TDS 0x{t.Kod:X2} nie jest obsługiwany.");
            }
        }

        /// <summary>Wartość w postaci danego typu (TYPE_VARBYTE); null zapisuje jako NULL.</summary>
        public static void PiszWartosc(Odpowiedz o, Typ t, object v)
        {
            if (v is DBNull) v = null;
            var ci = System.Globalization.CultureInfo.InvariantCulture;
            byte[] b = null;
            if (v != null)
                switch (t.Kod)
                {
                    case 0x26:
                    {
                        long x = v is bool q ? (q ? 1 : 0) : Convert.ToInt64(v is byte[] bb ? Encoding.UTF8.GetString(bb) : v, ci);
                        b = t.Dl switch { 1 => new[] { (byte)x }, 2 => BitConverter.GetBytes((short)x), 4 => BitConverter.GetBytes((int)x), _ => BitConverter.GetBytes(x) };
                        break;
                    }
                    case 0x68:
                        b = new[] { (byte)(v is bool q2 ? (q2 ? 1 : 0) : Convert.ToInt64(v, ci) != 0 ? 1 : 0) }; break;
                    case 0x6D:
                        b = t.Dl == 4 ? BitConverter.GetBytes(Convert.ToSingle(v, ci)) : BitConverter.GetBytes(Convert.ToDouble(v, ci)); break;
                    case 0x6E:
                    {
                        long x = (long)decimal.Round(Convert.ToDecimal(v, ci) * 10000m);
                        b = t.Dl == 4 ? BitConverter.GetBytes((int)x) : Polacz(BitConverter.GetBytes((int)(x >> 32)), BitConverter.GetBytes((uint)x));
                        break;
                    }
                    case 0x6A: case 0x6C:
                    {
                        var sd = SqlDecimal.ConvertToPrecScale(new SqlDecimal(Convert.ToDecimal(v, ci)), t.Prec, t.Skala);
                        b = new byte[t.Dl];
                        b[0] = (byte)(sd.IsPositive ? 1 : 0);
                        var dane = sd.Data;
                        for (int i = 1; i < b.Length; i++) b[i] = (byte)(dane[(i - 1) / 4] >> 8 * ((i - 1) % 4));
                        break;
                    }
                    case 0x6F:
                    {
                        DateTime d = v is DateTime dt ? dt : v is DateTimeOffset dto ? dto.DateTime : DateTime.Parse(Convert.ToString(v, ci), ci);
                        if (t.Dl == 4)
                            b = Polacz(BitConverter.GetBytes((ushort)(d.Date - Baza1900).Days), BitConverter.GetBytes((ushort)d.TimeOfDay.TotalMinutes));
                        else
                        {
                            int dni = (d.Date - Baza1900).Days;
                            long tyk = (long)Math.Round(d.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                            if (tyk >= 300L * 86400) { dni++; tyk = 0; }
                            b = Polacz(BitConverter.GetBytes(dni), BitConverter.GetBytes((uint)tyk));
                        }
                        break;
                    }
                    case 0xA5: case 0xAD:
                        b = v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, ci)); break;
                    default:
                    {
                        string s = v is byte[] sb ? Encoding.UTF8.GetString(sb) : v is bool sq ? (sq ? "1" : "0")
                            : v is DateTime sd2 ? sd2.ToString("yyyy-MM-dd HH:mm:ss.fff", ci) : Convert.ToString(v, ci);
                        b = t.Kodowanie().GetBytes(s);
                        break;
                    }
                }

            if (t.Plp)
            {
                if (b == null) { o.I64(-1); return; }
                o.I64(b.Length);
                if (b.Length > 0) { o.I32(b.Length); o.Bajty(b); }
                o.I32(0);
            }
            else if (t.Kod >= 0xA5)
            {
                if (b == null) { o.U16(0xFFFF); return; }
                if (t.Dl != 0xFFFF && b.Length > t.Dl) Array.Resize(ref b, t.Dl);
                o.U16(b.Length); o.Bajty(b);
            }
            else
            {
                if (b == null) { o.U8(0); return; }
                o.U8(b.Length); o.Bajty(b);
            }
        }

        static byte[] Polacz(byte[] a, byte[] b)
        {
            var r = new byte[a.Length + b.Length];
            a.CopyTo(r, 0); b.CopyTo(r, a.Length);
            return r;
        }
    }
}
