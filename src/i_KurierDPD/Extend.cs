/*
 * Extension helpers that round-trip a printer choice through an XML string and substitute a
 * default for an empty string. ToXML keeps only printer name and copy count, as a two-element
 * string array serialized with XmlSerializer. ToPrinterSettings reads that same shape back.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Xml.Serialization;

namespace i_KurierDPD
{
    static class Extend
    {
        public static string ToXML(this PrinterSettings x)
        {
            // The order is the format: index 0 is the printer name and index 1 the copy count, and
            // ToPrinterSettings reads them by those positions.
            string[] listaWZ = new string[]
            {
                x.PrinterName,
                x.Copies.ToString()
            };
            XmlSerializer serializer = new XmlSerializer(typeof(String[]));
            StringWriter textWriter = new StringWriter();
            serializer.Serialize(textWriter, listaWZ);
            return textWriter.ToString();
        }  // public static string ToXML(this PrinterSettings x)

        public static PrinterSettings ToPrinterSettings(this string x)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(String[]));
                StringReader textReader = new StringReader(x);
                string[] listaWE = (string[])serializer.Deserialize(textReader);
                // Malformed XML, fewer than two elements or a copy count outside Int16 all throw
                // here and end in the catch, which returns null instead of throwing.
                PrinterSettings ps = new PrinterSettings() { PrinterName = listaWE[0] };
                if (ps != null)
                    ps.Copies = Convert.ToInt16(listaWE[1]);
                return ps;
            }
            catch
            {
                return null;
            }
        }  // public static PrinterSettings ToPrinterSettings(this string x)


        /// <summary>
        /// Returns def when x is null or "", otherwise x unchanged. Whitespace-only strings are
        /// kept.
        /// </summary>
        public static string isNullOrEnpty(this string x, string def)
        {
            return (string.IsNullOrEmpty(x))
                ? def
                : x;
        }
    }  // class
}  // nameapce
