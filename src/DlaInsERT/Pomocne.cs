using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace DlaInsERT
{
    /// <summary>
    /// Szyfrowanie tekstów trzymanych w ustawieniach (string połączenia, logowanie operatora, licencja).
    /// </summary>
    public static class Pomocne
    {
        private static readonly byte[] sol = Encoding.ASCII.GetBytes("isys-DlaInsERT");

        private static SymmetricAlgorithm DajAlgorytm()
        {
            Aes aes = Aes.Create();
            using (Rfc2898DeriveBytes klucz = new Rfc2898DeriveBytes("DlaInsERT.Pomocne", sol, 1000))
            {
                aes.Key = klucz.GetBytes(32);
                aes.IV = klucz.GetBytes(16);
            }
            return aes;
        }

        /// <summary>
        /// Zwraca tekst zaszyfrowany i zapisany w Base64.
        /// </summary>
        public static string Szyfruj(string sTekst)
        {
            using (SymmetricAlgorithm alg = DajAlgorytm())
            using (ICryptoTransform tr = alg.CreateEncryptor())
            {
                byte[] b = Encoding.UTF8.GetBytes(sTekst ?? "");
                return Convert.ToBase64String(tr.TransformFinalBlock(b, 0, b.Length));
            }
        }

        /// <summary>
        /// Tekst, który się nie odszyfrowuje (np. "--zaszyfrowany string----" z pierwszego uruchomienia), daje pusty string.
        /// </summary>
        public static string Deszyfruj(string sTekst)
        {
            try
            {
                using (SymmetricAlgorithm alg = DajAlgorytm())
                using (ICryptoTransform tr = alg.CreateDecryptor())
                {
                    byte[] b = Convert.FromBase64String(sTekst);
                    return Encoding.UTF8.GetString(tr.TransformFinalBlock(b, 0, b.Length));
                }
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
