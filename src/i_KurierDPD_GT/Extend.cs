/*
 * Returns the fallback string when the given string is null or empty.
 */
namespace i_KurierDPD_GT
{
    internal static class Extend
    {
        public static string isNullOrEnpty(this string x, string def)
        {
            if (!string.IsNullOrEmpty(x))
                return x;
            return def;
        }
    }
}
