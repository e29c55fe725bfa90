/*
 * Escapes the five XML special characters of a detail text, so that text from a check is shown as
 * written, and turns the escapes back, so that links in a text can be validated.
 */
namespace Sage.Environment.Verification.Internal
{
    internal static class XmlUtils
    {
        public static string EscapeXmlSpecialCharcters(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }

            return text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
        }

        public static string UnescapeXmlSpecialCharcters(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }

            return text.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&quot;", "\"").Replace("&apos;", "'").Replace("&amp;", "&");
        }
    }
}
