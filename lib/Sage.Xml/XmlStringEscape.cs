using System.Security;

namespace Sage.Xml
{
    /// <summary>
    /// Makes a text safe to stand in XML: its markup characters (&lt; &gt; &amp; " ') as entities, and back.
    /// </summary>
    public static class XmlStringEscape
    {
        /// <summary>The text with its markup characters escaped; null stays null.</summary>
        public static string Escape(string text)
        {
            return SecurityElement.Escape(text);
        }

        /// <summary>The escaped text back: its entities as the markup characters; null stays null.</summary>
        public static string UnEscape(string text)
        {
            return text == null ? null : text.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&quot;", "\"").Replace("&apos;", "'").Replace("&amp;", "&");
        }
    }
}
