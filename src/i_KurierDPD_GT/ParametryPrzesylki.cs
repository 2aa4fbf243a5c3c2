/*
 * Holds the shipment settings as one serializable object and converts it to and from XML text, so
 * the whole set can be stored as a single string and read back. ToString writes every public
 * property through XmlSerializer, and FromXml parses such text; a null or empty string yields an
 * instance with all defaults (false, 0, null). Many options come as a boolean switch paired with
 * an Id or a text value that is consulted only when the switch is on, as CzyPobranie does with the
 * pobranie group.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace i_KurierDPD_GT
{
  [System.Serializable]
    public class ParametryPrzesylki
    {
        public bool nazwaNazwa { get; set; }
        public bool nazwaNazwaPelna { get; set; }
        public bool nazwaSymbol { get; set; }
        public bool nazwaDzielic { get; set; }
        public bool odbiorcaP { get; set; }
        public bool odbiorcaK { get; set; }
        public bool odbiorcaD { get; set; } 
        public bool platnikP { get; set; }
        public bool platnikK { get; set; }
        public bool platnikD { get; set; } 
        ///<summary>
        ///Adres dostawy
        ///</summary>
        public bool adresDostawy { get; set; }
        public bool miejscowoscPobierajZGLS { get; set; }  
        public bool osobaPrac { get; set; }
        public bool osobaPW { get; set; }
        public string osobaPole { get; set; } 
        
        public bool telefonPodst { get; set; }
        public bool telefonPrac { get; set; }
        public bool telefonPW { get; set; }
        public string telefonPole { get; set; } 
        
        public bool emailPodst { get; set; }
        public bool emailPrac { get; set; }
        public bool emailPW { get; set; }
        public string emailPole { get; set; } 
        
        
        public bool ref1Bez { get; set; }
        public bool ref1NrDokumentu { get; set; }
        public bool ref1PW { get; set; }
        public string ref1Pole { get; set; } 

        
        public bool ref2Bez { get; set; }
        public bool ref2NrDokumentu { get; set; }
        public bool ref2PW { get; set; }
        public string ref2Pole { get; set; } 
        
        public bool ref3Bez { get; set; }
        public bool ref3NrDokumentu { get; set; }
        public bool ref3PW { get; set; }
        public string ref3Pole { get; set; }
        public bool paczkaWyliczac { get; set; }
        public bool paczkaDzielic { get; set; }  
        
        public bool pobranieKwotaKredyt { get; set; }
        public bool pobranieKwotaDoZaplaty { get; set; }
        public bool pobranieKategoria { get; set; }
        public int pobranieKategoriaId { get; set; }
        public bool pobranieFlaga { get; set; }
        public int pobranieFlagaId { get; set; }
        public bool pobraniePW { get; set; }
        public string pobraniePole { get; set; }
        public string pobraniePoleZawiera { get; set; }
        public bool pobranieUwagi { get; set; }
        public string pobranieUwagiZawiera { get; set; }
        public bool pobraniePozycja { get; set; }
        public string pobraniePozycjaSymbolZawiera { get; set; }
        public string pobraniePozycjaNazwaZawiera { get; set; }
        public bool kwotaPobraniaKwotaKredyt { get; set; }
        public bool kwotaPobraniaKwotaDoZaplaty { get; set; }
        public bool kwotaPobraniaPW { get; set; }
        public string kwotaPobraniaPole { get; set; }
        public bool akcjaBrak { get; set; }
        public bool akcjaKategoria { get; set; }
        public int akcjaKategoriaId { get; set; }
        public bool akcjaFlaga { get; set; }
        public int akcjaFlagaId { get; set; }
        public bool akcjaFlagaDopiszNr { get; set; }
        public bool akcjaPW { get; set; }
        public string akcjaPole { get; set; }
        public string akcjaPoleWartosc { get; set; } 
        public bool akcjaPoleDopiszNr { get; set; }       
        public bool odbiorca { get; set; }
        public bool kategoria { get; set; }
        public bool flaga { get; set; }
        public bool pole { get; set; }
        public bool uwaga { get; set; }
        public bool pozycja { get; set; }
        public bool kredyt { get; set; }
        public bool kredytkupiecki { get; set; }

        public int kategoriaId { get; set; }
        public int flagaId { get; set; }
        public string symbol { get; set; }
        public string nazwa { get; set; }
        public string uwagaZawiera { get; set; }
        public int poleId { get; set; }
        public string poleZawiera { get; set; }


        /// <summary>
        /// Works because XmlSerializer needs public read/write properties and a parameterless
        /// constructor, which every member here provides; the StringWriter's UTF-16 encoding
        /// appears in the XML declaration.
        /// </summary>
        public override string ToString()
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(ParametryPrzesylki));
            StringWriter textWriter = new StringWriter();

            xmlSerializer.Serialize(textWriter, this);
            return textWriter.ToString();
        }

        /// <summary>
        /// XML lacking some elements still loads, with those properties left at their defaults.
        /// </summary>
        public static ParametryPrzesylki FromXml(string xml)
        {
            if (string.IsNullOrEmpty(xml))
            {
                return new ParametryPrzesylki();
            }
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(ParametryPrzesylki));
            StringReader textReader = new StringReader(xml);
            // DTDs are skipped and no external resource is resolved while reading.
            XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
            using (XmlReader xmlReader = XmlReader.Create(textReader, settings))
            {
                return (ParametryPrzesylki)xmlSerializer.Deserialize(xmlReader);
            }
        }

    }

}
