/*
 * Static helpers that turn bytes or Base64 text into a string and reindent XML text;
 * ConvertFromBase64 decodes its input and passes the bytes to ConvertToString.
 */
using System;
using System.Xml;
using System.IO;

namespace Sage.CRE300.Licensing
{
    /// <summary>
    /// A collection of static methods that perform some basic conversions like base64 decoding and xml formatting.
    /// </summary>
    public sealed class ConversionTools
    {
        /// <summary>
        /// Throws FormatException if the source is not valid Base64.
        /// </summary>
        public static string ConvertFromBase64(string source)
        {
            byte[] unencodedData = Convert.FromBase64String(source);
            string value = ConvertToString(unencodedData);
            return value;
        }

        public static string ConvertToString(byte[] data)
        {
            string value = string.Empty;

            // StreamReader decodes as UTF-8 unless a byte order mark selects another encoding, and
            // disposing the reader also disposes this stream.
            MemoryStream outStream = new MemoryStream(data);
            using (StreamReader reader = new StreamReader(outStream))
            {
                value = reader.ReadToEnd();
            }

            return value;
        }

        /// <summary>
        /// Parses the input and writes it back with 4-space indentation; malformed XML throws
        /// XmlException.
        /// </summary>
        public static string ToFormattedXml(string unformattedXml)
        {
            string formattedXml = string.Empty;
            using (StringWriter stringWriter = new StringWriter())
            {
                using (XmlTextWriter xmlTextWriter = new XmlTextWriter(stringWriter))
                {
                    xmlTextWriter.Formatting = Formatting.Indented;
                    xmlTextWriter.Indentation = 4;

                    XmlDocument formattedDocument = new XmlDocument();
                    // With no resolver, external DTDs and entities are not fetched while loading.
                    formattedDocument.XmlResolver = null;
                    formattedDocument.LoadXml(unformattedXml);
                    formattedDocument.WriteContentTo(xmlTextWriter);

                    xmlTextWriter.Flush();
                    stringWriter.Flush();

                    // Read only after both flushes, so the writer's buffered output is included.
                    formattedXml = stringWriter.ToString();
                }
            }

            return formattedXml;
        }
    }
}
