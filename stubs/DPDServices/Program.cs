// Zastępuje usługę sieciową DPD Polska "DPDPackageObjServices" (SOAP 1.1, przestrzeń http://dpdservices.dpd.com.pl/),
// której klienta (i_KurierDPD.pl.com.dpd.dpdservices.DPDPackageObjServicesService) woła program. Serwer HTTP na adresie
// i porcie z ustawienia.json obsługuje trzy operacje, które wołają zadania programu: generatePackagesNumbersV1,
// generateSpedLabelsV1 i generateProtocolV1 (Usluga.cs). Przyjmuje tylko konta (login, hasło, masterFid) z "Konta" w ustawienia.json.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace DPDServices
{
    public static class Program
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        public static void Main(string[] args)
        {
            string plik = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "ustawienia.json");
            JsonElement ust = JsonDocument.Parse(File.ReadAllText(plik)).RootElement;
            string adres = ust.GetProperty("Adres").GetString();
            int port = ust.GetProperty("Port").GetInt32();
            string sciezka = ust.GetProperty("Sciezka").GetString();

            HttpListener sluchacz = new HttpListener();
            // This stub listens on plain HTTP only, while the real service is reached over HTTPS,
            // so the client address has to use http when it talks to this stub.
            sluchacz.Prefixes.Add(string.Format("http://{0}:{1}/", adres, port));
            sluchacz.Start();
            Console.WriteLine("DPDServices: http://{0}:{1}{2}", adres, port, sciezka);
            Usluga usluga = new Usluga(ust.GetProperty("Konta").EnumerateArray().Select(k =>
                k.GetProperty("Login").GetString() + "|" + k.GetProperty("Haslo").GetString() + "|" + k.GetProperty("MasterFid").GetInt32()));
            while (true)
            {
                HttpListenerContext kontekst = sluchacz.GetContext();
                Task.Run(() => Obsluz(kontekst, usluga, sciezka));
            }
        }

        static void Obsluz(HttpListenerContext kontekst, Usluga usluga, string sciezka)
        {
            int kod = 200;
            XElement tresc;
            try
            {
                // Only a POST to the configured path gets an answer. A GET for the service
                // description (?WSDL), which the real service publishes, gets 404 here.
                if (kontekst.Request.HttpMethod != "POST" || !string.Equals(kontekst.Request.Url.AbsolutePath, sciezka, StringComparison.OrdinalIgnoreCase))
                {
                    kontekst.Response.StatusCode = 404;
                    kontekst.Response.Close();
                    return;
                }
                XDocument zadanie = XDocument.Load(kontekst.Request.InputStream);
                XElement operacja = zadanie.Root.Element(Soap + "Body").Elements().First();
                tresc = usluga.Wykonaj(operacja);
                Console.WriteLine("{0:HH:mm:ss} {1}", DateTime.Now, operacja.Name.LocalName);
            }
            catch (Exception ex)
            {
                // Błąd usługi wraca jako SOAP Fault (klient .NET rzuca SoapException z tym tekstem).
                kod = 500;
                tresc = new XElement(Soap + "Fault",
                    new XElement("faultcode", ex is BladDanych ? "soap:Client" : "soap:Server"),
                    new XElement("faultstring", ex.Message), new XElement("detail"));
                Console.WriteLine("{0:HH:mm:ss} blad: {1}", DateTime.Now, ex.Message);
            }
            XElement odpowiedz = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap.NamespaceName),
                new XElement(Soap + "Body", tresc));
            byte[] bajty = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + odpowiedz.ToString(SaveOptions.DisableFormatting));
            kontekst.Response.StatusCode = kod;
            kontekst.Response.ContentType = "text/xml; charset=utf-8";
            kontekst.Response.ContentLength64 = bajty.Length;
            kontekst.Response.OutputStream.Write(bajty, 0, bajty.Length);
            kontekst.Response.Close();
        }
    }
}
