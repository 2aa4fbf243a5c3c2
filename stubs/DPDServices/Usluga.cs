// Zastępuje usługę sieciową DPD Polska "DPDPackageObjServices": operacje generatePackagesNumbersV1 (sprawdzenie danych,
// numery przesyłek i paczek, listy przewozowe), generateSpedLabelsV1 (etykiety PDF) i generateProtocolV1 (protokół PDF).
// Zarejestrowane przesyłki i paczki są trzymane w pamięci procesu.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace DPDServices
{
    /// <summary>Błąd danych żądania - wraca jako SOAP Fault z kodem soap:Client.</summary>
    public class BladDanych : Exception
    {
        public BladDanych(string tekst) : base(tekst) { }
    }

    public class Adres
    {
        public string Firma, Nazwa, Ulica, Kod, Miasto, Kraj, Telefon, Email, Fid;
    }

    public class Paczka
    {
        public long ParcelId, PackageId, SessionId;
        public string Waybill, Zawartosc, Wymiary, Ref, Platnik, Uslugi;
        public double Waga;
        public Adres Nadawca, Odbiorca;
        public DateTime Data;
    }

    public class Usluga
    {
        static readonly XNamespace Dpd = "http://dpdservices.dpd.com.pl/";
        // Kraje sieci DPD, do których przyjmuje się przesyłki (kody ISO 3166-1 alfa-2).
        static readonly HashSet<string> Kraje = new HashSet<string>(("AD AL AT BA BE BG BY CH CY CZ DE DK EE ES FI FO FR GB GI GR HR HU IE IS IT " +
            "LI LT LU LV MC MD ME MK MT NL NO PL PT RO RS SE SI SK SM TR UA VA").Split(' '));
        // Największa waga paczki kurierskiej [kg].
        const double MaksWaga = 31.5;

        readonly object blokada = new object();
        readonly Dictionary<long, Paczka> paczki = new Dictionary<long, Paczka>();
        readonly Dictionary<string, Paczka> poListach = new Dictionary<string, Paczka>(StringComparer.OrdinalIgnoreCase);
        // Numery (sesji, przesyłek, paczek, dokumentów) mieszczą się w int jak u DPD i nie powtarzają się po ponownym
        // uruchomieniu: rosną od ostatniego zapisanego w pliku licznika albo od liczby zależnej od czasu.
        readonly string plikLicznika = Path.Combine(Path.GetTempPath(), "dpdservices-licznik.txt");
        long licznik;
        // Konta DPD, które usługa zna: "login|hasło|masterFid".
        readonly HashSet<string> konta;

        public Usluga(IEnumerable<string> konta)
        {
            this.konta = new HashSet<string>(konta);
            long zapisany;
            licznik = (long)(DateTime.UtcNow - new DateTime(2025, 1, 1)).TotalSeconds * 4;
            if (File.Exists(plikLicznika) && long.TryParse(File.ReadAllText(plikLicznika), out zapisany) && zapisany > licznik) licznik = zapisany;
        }

        long Nastepny()
        {
            File.WriteAllText(plikLicznika, (++licznik).ToString(CultureInfo.InvariantCulture));
            return licznik;
        }

        public XElement Wykonaj(XElement operacja)
        {
            XElement auth = E(operacja, "authDataV1");
            // Credentials are checked only against the accounts in the settings file, as exact
            // case-sensitive login|password|masterFid text. The real service checks them against
            // DPD customer accounts.
            if (!konta.Contains(T(auth, "login") + "|" + T(auth, "password") + "|" + T(auth, "masterFid")))
                throw new BladDanych("Błąd autoryzacji: nieznany login, hasło lub masterFid.");
            lock (blokada)
            {
                switch (operacja.Name.LocalName)
                {
                    case "generatePackagesNumbersV1": return Zwrot(operacja, NadajNumery(operacja));
                    case "generateSpedLabelsV1": return Zwrot(operacja, Etykiety(operacja));
                    case "generateProtocolV1": return Zwrot(operacja, Protokol(operacja));
                    // Only these three operations are implemented here. Any other operation of the
                    // real service throws a plain Exception rather than BladDanych, so it comes
                    // back as a soap:Server fault.
                    default: throw new Exception("Operacja " + operacja.Name.LocalName + " nie jest obsługiwana.");
                }
            }
        }

        static XElement Zwrot(XElement operacja, XElement wynik)
        {
            return new XElement(Dpd + (operacja.Name.LocalName + "Response"), new XAttribute(XNamespace.Xmlns + "ns2", Dpd.NamespaceName), wynik);
        }

        static XElement E(XElement e, string nazwa) { return e?.Elements().FirstOrDefault(x => x.Name.LocalName == nazwa); }
        static IEnumerable<XElement> Wiele(XElement e, string nazwa) { return e == null ? Enumerable.Empty<XElement>() : e.Elements().Where(x => x.Name.LocalName == nazwa); }
        static string T(XElement e, string nazwa) { return E(e, nazwa)?.Value; }
        static long L(XElement e, string nazwa) { long w; return long.TryParse(T(e, nazwa), out w) ? w : 0; }

        static Adres CzytajAdres(XElement e)
        {
            return new Adres { Firma = T(e, "company"), Nazwa = T(e, "name"), Ulica = T(e, "address"), Kod = T(e, "postalCode"),
                Miasto = T(e, "city"), Kraj = T(e, "countryCode"), Telefon = T(e, "phone"), Email = T(e, "email"), Fid = T(e, "fid") };
        }

        static XElement Pole(string pole, string status, string info)
        {
            return new XElement("invalidFields", new XElement("fieldName", pole), new XElement("info", pole + ": " + info), new XElement("status", status));
        }

        /// <summary>Sprawdza pola adresu, które sprawdza DPD: kod pocztowy (wg wzorca kraju), miejscowość, ulicę i kraj.</summary>
        static IEnumerable<XElement> SprawdzAdres(XElement adres, string rola, string opis)
        {
            if (adres == null) { yield return Pole(rola, "VALUE_EMPTY", "brak danych " + opis); yield break; }
            string kraj = (T(adres, "countryCode") ?? "").Trim().ToUpperInvariant();
            string kod = (T(adres, "postalCode") ?? "").Trim();
            if (kraj.Length == 0) yield return Pole(rola + ".countryCode", "VALUE_EMPTY", "brak kodu kraju " + opis);
            else if (!Kraje.Contains(kraj)) yield return Pole(rola + ".countryCode", "DONT_MATCH_DICTIONARY", "nieznany kod kraju " + opis + " '" + kraj + "'");
            if (kod.Length == 0) yield return Pole(rola + ".postalCode", "VALUE_EMPTY", "brak kodu pocztowego " + opis);
            else if (kraj == "PL" ? !Regex.IsMatch(kod, @"^\d{5}$") : !Regex.IsMatch(kod, @"^[A-Za-z0-9 ]{3,10}$"))
                yield return Pole(rola + ".postalCode", "DONT_MATCH_PATTERN", "niepoprawny kod pocztowy " + opis + " '" + kod + "'");
            if (string.IsNullOrWhiteSpace(T(adres, "city"))) yield return Pole(rola + ".city", "VALUE_EMPTY", "brak miejscowości " + opis);
            if (string.IsNullOrWhiteSpace(T(adres, "address"))) yield return Pole(rola + ".address", "VALUE_EMPTY", "brak adresu " + opis);
        }

        static IEnumerable<XElement> SprawdzPaczke(XElement paczka)
        {
            string tekst = T(paczka, "weight");
            double waga;
            if (string.IsNullOrWhiteSpace(tekst)) yield return Pole("weight", "VALUE_EMPTY", "brak wagi paczki");
            else if (!double.TryParse(tekst, NumberStyles.Float, CultureInfo.InvariantCulture, out waga)) yield return Pole("weight", "VALUE_INCORRECT", "niepoprawna waga paczki '" + tekst + "'");
            else if (waga == 0) yield return Pole("weight", "VALUE_ZERO", "waga paczki równa zero");
            else if (waga < 0 || waga > MaksWaga) yield return Pole("weight", "VALUE_OUT_OF_RANGE", string.Format(CultureInfo.InvariantCulture, "waga paczki {0} kg poza zakresem 0-{1} kg", waga, MaksWaga));
        }

        /// <summary>
        /// generatePackagesNumbersV1: sprawdza każdą przesyłkę i jej paczki; poprawne numeruje (packageId, parcelId, waybill)
        /// wg polityki: ALL_OR_NOTHING - nic, gdy cokolwiek błędne; STOP_ON_FIRST_ERROR - do pierwszej błędnej; IGNORE_ERRORS - poprawne.
        /// </summary>
        XElement NadajNumery(XElement operacja)
        {
            string polityka = T(operacja, "pkgNumsGenerationPolicyV1") ?? "STOP_ON_FIRST_ERROR";
            List<XElement> przesylki = Wiele(E(operacja, "openUMLV1"), "packages").ToList();
            if (przesylki.Count == 0) throw new BladDanych("Brak przesyłek w żądaniu (openUMLV1).");

            var bledy = przesylki.Select(p => new
            {
                Przesylka = SprawdzAdres(E(p, "receiver"), "receiver", "odbiorcy").Concat(SprawdzAdres(E(p, "sender"), "sender", "nadawcy"))
                    .Concat(Wiele(p, "parcels").Any() ? Enumerable.Empty<XElement>() : new[] { Pole("parcels", "VALUE_EMPTY", "przesyłka bez paczek") }).ToList(),
                Paczki = Wiele(p, "parcels").Select(x => SprawdzPaczke(x).ToList()).ToList()
            }).ToList();
            bool wszystkoDobrze = bledy.All(b => b.Przesylka.Count == 0 && b.Paczki.All(x => x.Count == 0));

            long sessionId = 0;
            bool zatrzymano = false;
            XElement wynik = new XElement("return");
            for (int i = 0; i < przesylki.Count; i++)
            {
                XElement p = przesylki[i];
                bool dobra = bledy[i].Przesylka.Count == 0 && bledy[i].Paczki.All(x => x.Count == 0);
                bool numeruj = dobra && !zatrzymano && (polityka != "ALL_OR_NOTHING" || wszystkoDobrze);
                if (!dobra && polityka == "STOP_ON_FIRST_ERROR") zatrzymano = true;

                XElement pakiet = new XElement("packages", bledy[i].Przesylka);
                long packageId = 0;
                if (numeruj)
                {
                    if (sessionId == 0) sessionId = Nastepny();
                    pakiet.Add(new XElement("packageId", packageId = Nastepny()));
                }
                List<XElement> czesci = Wiele(p, "parcels").ToList();
                for (int j = 0; j < czesci.Count; j++)
                {
                    Paczka nowa = numeruj ? Zapamietaj(p, czesci[j], sessionId, packageId) : null;
                    pakiet.Add(new XElement("parcels", bledy[i].Paczki[j],
                        nowa != null ? new XElement("parcelId", nowa.ParcelId) : null,
                        new XElement("status", bledy[i].Paczki[j].Count > 0 ? "INCORRECT_DATA" : numeruj ? "OK" : "NOT_PROCESSED"),
                        nowa != null ? new XElement("waybill", nowa.Waybill) : null));
                }
                pakiet.Add(new XElement("status", !dobra ? "INCORRECT_DATA" : numeruj ? "OK" : "NOT_PROCESSED"));
                wynik.Add(pakiet);
            }
            // Numer sesji jest tylko wtedy, gdy coś zarejestrowano.
            if (sessionId > 0) wynik.Add(new XElement("sessionId", sessionId));
            wynik.Add(new XElement("status", wszystkoDobrze ? "OK" : "INCORRECT_DATA"));
            return wynik;
        }

        Paczka Zapamietaj(XElement przesylka, XElement czesc, long sessionId, long packageId)
        {
            XElement uslugi = E(przesylka, "services");
            List<string> opisUslug = new List<string>();
            if (uslugi != null)
                foreach (XElement u in uslugi.Elements())
                {
                    string kwota = T(u, "amount"), typ = T(u, "type");
                    opisUslug.Add(u.Name.LocalName.ToUpperInvariant() + (typ != null ? " " + typ : "") + (kwota != null ? " " + kwota + " " + T(u, "currency") : ""));
                }
            Paczka nowa = new Paczka
            {
                ParcelId = Nastepny(), PackageId = packageId, SessionId = sessionId, Data = DateTime.Now,
                Zawartosc = T(czesc, "content"), Waga = double.Parse(T(czesc, "weight"), CultureInfo.InvariantCulture),
                Wymiary = T(czesc, "sizeX") != null ? T(czesc, "sizeX") + "x" + T(czesc, "sizeY") + "x" + T(czesc, "sizeZ") + " cm" : null,
                Ref = string.Join(" / ", new[] { T(przesylka, "ref1"), T(przesylka, "ref2"), T(przesylka, "ref3") }.Where(r => !string.IsNullOrEmpty(r))),
                Platnik = T(przesylka, "payerType"), Uslugi = string.Join(", ", opisUslug),
                Nadawca = CzytajAdres(E(przesylka, "sender")), Odbiorca = CzytajAdres(E(przesylka, "receiver"))
            };
            // List przewozowy DPD: 13 cyfr (od 1) i litera.
            nowa.Waybill = (1000000000000L + nowa.ParcelId % 1000000000000L) + "U";
            // Parcels exist only in these two dictionaries. Labels and protocols can therefore be
            // requested only for parcels numbered since this process started, unlike the real
            // service, which also finds parcels registered earlier.
            paczki[nowa.ParcelId] = nowa;
            poListach[nowa.Waybill] = nowa;
            return nowa;
        }

        /// <summary>Paczki wskazane w dpdServicesParamsV1: po parcelId albo waybill; przesyłka bez listy paczek - wszystkie jej paczki.</summary>
        List<Paczka> Wskazane(XElement operacja)
        {
            XElement parametry = E(operacja, "dpdServicesParamsV1");
            bool pomijajBledy = T(parametry, "policy") == "IGNORE_ERRORS";
            List<Paczka> wynik = new List<Paczka>();
            foreach (XElement przesylka in Wiele(E(parametry, "session"), "packages"))
            {
                List<XElement> czesci = Wiele(przesylka, "parcels").ToList();
                long packageId = L(przesylka, "packageId");
                if (czesci.Count == 0 && packageId > 0)
                {
                    List<Paczka> jej = paczki.Values.Where(x => x.PackageId == packageId).ToList();
                    if (jej.Count == 0 && !pomijajBledy) throw new BladDanych("Nie znaleziono przesyłki packageId=" + packageId + ".");
                    wynik.AddRange(jej);
                }
                foreach (XElement czesc in czesci)
                {
                    Paczka znaleziona;
                    long parcelId = L(czesc, "parcelId");
                    string waybill = T(czesc, "waybill");
                    if (!(parcelId > 0 ? paczki.TryGetValue(parcelId, out znaleziona) : poListach.TryGetValue(waybill ?? "", out znaleziona)))
                    {
                        if (pomijajBledy) continue;
                        throw new BladDanych("Nie znaleziono paczki " + (parcelId > 0 ? "parcelId=" + parcelId : "waybill=" + waybill) + ".");
                    }
                    if (!wynik.Contains(znaleziona)) wynik.Add(znaleziona);
                }
            }
            if (wynik.Count == 0) throw new BladDanych("Brak paczek zarejestrowanych w usłudze dla podanych numerów.");
            return wynik;
        }

        static bool FormatA4(XElement operacja)
        {
            string format = T(operacja, "outputDocFormatV1") ?? "PDF";
            if (format != "PDF") throw new BladDanych("Format dokumentu " + format + " nie jest obsługiwany (tylko PDF).");
            return (T(operacja, "outputDocPageFormatV1") ?? "A4") == "A4";
        }

        XElement Etykiety(XElement operacja)
        {
            bool a4 = FormatA4(operacja);
            List<Paczka> wskazane = Wskazane(operacja);
            return new XElement("return", new XElement("documentData", Convert.ToBase64String(Wydruki.Etykiety(wskazane, paczki.Values, a4))));
        }

        XElement Protokol(XElement operacja)
        {
            bool a4 = FormatA4(operacja);
            List<Paczka> wskazane = Wskazane(operacja);
            string fid = T(E(E(operacja, "dpdServicesParamsV1"), "pickupAddress"), "fid");
            string documentId = Nastepny().ToString(CultureInfo.InvariantCulture);
            return new XElement("return",
                new XElement("documentData", Convert.ToBase64String(Wydruki.Protokol(wskazane, documentId, fid, a4))),
                new XElement("documentId", documentId));
        }
    }
}
