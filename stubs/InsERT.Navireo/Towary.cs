// Zastępuje towary gospodarza Navireo (TowaryManager, Towar, TwZdjecia, TwZdjecie): towar ze zdjęciami
// trzymany w pamięci, tak jak Pomocne.WczytajZdjecie go czyta.
using System.Collections.Generic;

namespace InsERT
{
    public class TowaryManager : Menedzer<Towar>
    {
        public Towar WczytajTowar(int id_tw)
        {
            return Wczytaj(id_tw);
        }
    }

    public class Towar
    {
        private readonly TwZdjecia _Zdjecia = new TwZdjecia();

        public TwZdjecia Zdjecia { get { return _Zdjecia; } }

        public void Zamknij()
        {
        }
    }

    /// <summary>
    /// Zdjęcia towaru; Element liczy od 1.
    /// </summary>
    public class TwZdjecia : List<TwZdjecie>
    {
        public int Liczba { get { return Count; } }

        public object Element(int iPozycja)
        {
            return this[iPozycja - 1];
        }
    }

    public class TwZdjecie
    {
        public bool Glowne { get; set; }

        /// <summary>Bajty pliku obrazu.</summary>
        public object Zdjecie { get; set; }
    }
}
