using System;
using System.Security.Cryptography;
using System.Text;

namespace DlaInsERT
{
    /// <summary>
    /// Sprawdza klucz licencji wydany przez dystrybutora. Odszyfrowany klucz ma pola rozdzielone '|':
    /// [0] NIP, [1] nazwa podmiotu, [2] opis licencji, [3] nazwa programu, [4] wersja, [5] podpis dystrybutora
    /// (Base64, RSA/SHA1 z pól 0-4). Klucz wystawia tylko dystrybutor - tu jest wyłącznie jego klucz publiczny.
    /// </summary>
    public class Licencja
    {
        private const string KluczPublicznyDystrybutora = "<RSAKeyValue><Modulus>70S8mgoeQDPDw7xxWsv9us/pv1F80A/R3NDsoPvOZqTo+4j4ZXR5BwbAbUka2t5SzH8bScwEd5VYNGFxE1IREAg4Rn+Fo3sb8Uguk+hTTA7nfekPeiXLlH9PM/wlKUgtVid4YTVOjv9XbDVSVvxwJPzwB6GDd4QMjIpXkyfpNB8=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        private string sNIP;
        private string sProgram;
        private string sWersja;
        private string sOpis = "";

        public Licencja(string nip, string program, string wersja)
        {
            sNIP = (nip ?? "").Replace("-", "");
            sProgram = program;
            sWersja = wersja;
        }

        /// <summary>
        /// Opis licencji (pole [2] klucza) po poprawnym sprawdzeniu.
        /// </summary>
        public string DajTypLicencji { get { return sOpis; } }

        public bool SprawdzLicencje(string sKlucz)
        {
            string[] pola = Pomocne.Deszyfruj(sKlucz).Split('|');
            if (pola.Length < 6)
                return false;

            if (pola[0].Replace("-", "") != sNIP || pola[3] != sProgram || pola[4] != sWersja)
                return false;

            try
            {
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                {
                    rsa.FromXmlString(KluczPublicznyDystrybutora);
                    byte[] dane = Encoding.UTF8.GetBytes(string.Join("|", pola, 0, 5));
                    if (!rsa.VerifyData(dane, CryptoConfig.MapNameToOID("SHA1"), Convert.FromBase64String(pola[5])))
                        return false;
                }
            }
            catch (Exception)
            {
                return false;
            }

            sOpis = pola[2];
            return true;
        }
    }
}
