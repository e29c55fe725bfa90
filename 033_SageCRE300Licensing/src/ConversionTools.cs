/*
 * Provides text helpers: Base64 decoding into a string, which Entitlements and Installations use
 * on incoming signed payloads, and pretty-printing of an XML string.
 */
using System;
using System.IO;
using System.Xml;

namespace Sage.CRE300.Licensing
{
    public sealed class ConversionTools
    {
        public static string ConvertFromBase64(string source)
        {
            // Malformed Base64 throws a FormatException, which is not caught here and reaches the
            // caller.
            return ConvertToString(Convert.FromBase64String(source));
        }

        public static string ConvertToString(byte[] data)
        {
            string retString = String.Empty;
            // StreamReader uses a byte order mark if present and otherwise decodes as UTF-8.
            using (StreamReader reader = new StreamReader(new MemoryStream(data)))
            {
                retString = reader.ReadToEnd();
            }
            return retString;
        }

        public static string ToFormattedXml(string unformattedXml)
        {
            string retString = String.Empty;

            using (StringWriter stringWriter = new StringWriter())
            {

                using (XmlTextWriter xmlTextWriter = new XmlTextWriter(stringWriter))
                {

                    // Setup xml text writer for indented output
                    xmlTextWriter.Formatting = Formatting.Indented;
                    // Each nesting level is indented by four spaces.
                    xmlTextWriter.Indentation = 4;

                    // Create an XML document
                    XmlDocument doc = new XmlDocument();
                    // Malformed XML throws an XmlException before anything is written.
                    doc.LoadXml(unformattedXml);

                    // Write to the XMLTextWriter
                    doc.WriteContentTo(xmlTextWriter);

                    // Flush the XMLTextWriter
                    xmlTextWriter.Flush();
                    stringWriter.Flush();

                    // Output the data from the StreamWriter.
                    retString = stringWriter.ToString();
                }
            }
            return retString;
        }
    }
}
