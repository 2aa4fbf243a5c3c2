using System;
using System.Runtime.InteropServices;

namespace Pomocne
{
    [ComVisible(false)]
    public class PomocneHTML
    {
        public static string ConvertXHTMLEntities(string input)
        {
            string output = input;

            // Existing "&amp;" is hidden behind a token first so it is not escaped into
            // "&amp;amp;"; other entities such as "&lt;" are still escaped again. Input that
            // already contains the token text will also come out as "&amp;".
            output = output.Replace("&amp;", "amp_token");
            output = output.Replace("&", "&amp;");
            output = output.Replace("amp_token", "&amp;");

            output = output.Replace("<", "&lt;");
            output = output.Replace(">", "&gt;");
            output = output.Replace("\"", "&quot;");
            output = output.Replace("'", "&apos;");

            return output;
        }
    }
}
