using System;
using System.IO;
using System.Xml;

namespace Sage.Business.CRE
{
    /// <summary>
    /// The texts of a screen or wizard, kept in an XML file beside the suite's shared configuration:
    /// each text is the content of the element an XPath names (e.g. "//TaxSetupPage//Tip"), looked up
    /// from the document's root element.
    /// </summary>
    public class TextService
    {
        private readonly XmlDocument _document = new XmlDocument();

        /// <summary>
        /// Reads the text file; a file that does not exist gives no texts.
        /// </summary>
        public TextService(string path)
        {
            string file = path.Replace('\\', Path.DirectorySeparatorChar);
            if (File.Exists(file))
            {
                _document.Load(file);
            }
        }

        /// <summary>
        /// The text of the element the XPath names; empty when there is none.
        /// </summary>
        public string GetText(string xpath)
        {
            XmlNode node = _document.DocumentElement == null ? null : _document.DocumentElement.SelectSingleNode(xpath);
            return node == null ? string.Empty : node.InnerText;
        }
    }
}
