/*
 * Provides a generic base implementing the InsERT interfaces KomponentInfo and Zdarzenia, which
 * reports fixed component metadata and holds a host-supplied object of type T. Inicjuj stores that
 * object, Operacje hands back the instance itself, and ZwolnijZasoby releases the COM references
 * held in oModul, oNavireo and the stored object, then clears them.
 */
using System.Runtime.InteropServices;

using InsERT;

namespace KlasaBazowa
{
    [ComVisible(false)]
    public class KlasaBazowa<T>:KomponentInfo, Zdarzenia
    {
        private Modul _Modul = null;
        private Navireo _Navireo = null;

        public Navireo oNavireo { get { return _Navireo; } set { _Navireo = value; } }
        public Modul oModul { get { return _Modul; } set { _Modul = value; } }

        private string name                 = "Rozszerzenie sferyczne dla Navireo";
        private string description          = "Rozszerzenie sferyczne dla Navireo";
        private string version              = "1.0.0.2";

        private NavireoObiektEnum type;

        /// <summary>
        /// Stays at default(T) until Inicjuj receives a non-null value, and is read-only from
        /// outside through oObject.
        /// </summary>
        private T nObject = default(T);
        public T oObject { get 
            {
                return nObject;
            } 
        }
        
        /// <summary>
        /// The given name also becomes the description, and the version keeps its default.
        /// </summary>
        public KlasaBazowa(string name, NavireoObiektEnum type)
        {
            this.type = type;
            this.name = name;
            this.description = name;
        }

        #region InsERT.KomponentInfo Members

        public Licencja Licencja
        {
            get
            {
                // A new Licencja is built on every read.
                return new Licencja() { TekstLicencji = "brak" };
            }
        }

        public string Nazwa
        {
            get { return name; }
        }

        public virtual NavireoObiektEnum Obiekt
        {
            get { return type; }
        }

        public string Opis
        {
            get { return description; }
        }

        public string ProducentAdres
        {
            get { return "ul. Przykładowa 1 lok. 1"; }
        }

        public string ProducentEmail
        {
            get { return "kontakt@producent.example"; }
        }

        public string ProducentFaks
        {
            get { return "(00) 000 00 00"; }
        }

        public string ProducentNazwa
        {
            get { return "„Producent” Przykładowa Firma Sp. z o.o. "; }
        }

        public string ProducentTelefon1
        {
            get { return "(00) 000 00 00"; }
        }

        public string ProducentTelefon2
        {
            get { return "000000000, 000000001"; }
        }

        public string ProducentWWW
        {
            get { return "www.producent.example"; }
        }


        public string Wersja
        {
            get { return version; }
        }

        #endregion

        #region Zdarzenia Members

        /// <summary>
        /// A non-null argument is cast to T, which throws InvalidCastException if it is of another
        /// type, while null keeps any earlier object. The result reports a valid licence whatever
        /// the input.
        /// </summary>
        public LicencjaStatusEnum Inicjuj(object pVal)
        {
            if (pVal != null) nObject = (T)pVal;
            return LicencjaStatusEnum.lsLicencjaPoprawna;
        }

        public object Operacje()
        {
            return this;
        }

        /// <summary>
        /// ReleaseComObject drops one reference from the runtime wrappers of the module and Navireo
        /// objects, and FinalReleaseComObject drops all references to the stored object. Each field
        /// is then reset, so a second call does nothing.
        /// </summary>
        public void ZwolnijZasoby()
        {
            if (_Modul != null) { if (Marshal.IsComObject(_Modul)) Marshal.ReleaseComObject(_Modul); _Modul = null; }
            if (_Navireo != null) { if (Marshal.IsComObject(_Navireo)) Marshal.ReleaseComObject(_Navireo); _Navireo = null; }
            if (nObject != null) { if (Marshal.IsComObject(nObject)) Marshal.FinalReleaseComObject(nObject); nObject = default(T); }
        }

        #endregion
    }
}
