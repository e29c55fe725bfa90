using System.Security;

namespace Sage.Xml
{
    /// <summary>
    /// Makes a text safe to stand in XML: its markup characters (&lt; &gt; &amp; " ') as entities.
    /// </summary>
    public static class XmlStringEscape
    {
        /// <summary>The text with its markup characters escaped; null stays null.</summary>
        public static string Escape(string text)
        {
            return SecurityElement.Escape(text);
        }
    }
}
