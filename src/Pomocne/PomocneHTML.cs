using System;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace Pomocne
{
    [ComVisible(false)]
    public class PomocneHTML
    {
        public static string ConvertXHTMLEntities(string input)
        {
            string output = input;

            // Every "&" but one that already starts "&amp;" is escaped, so "&amp;" does not become
            // "&amp;amp;"; other entities such as "&lt;" are still escaped again.
            output = Regex.Replace(output, "&(?!amp;)", "&amp;");

            output = output.Replace("<", "&lt;");
            output = output.Replace(">", "&gt;");
            output = output.Replace("\"", "&quot;");
            output = output.Replace("'", "&apos;");

            return output;
        }
    }
}
