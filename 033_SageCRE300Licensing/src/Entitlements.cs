/*
 * Reads an entitlements XML file from the data folder and checks it through the base class
 * Validate. It answers lookups from that file: the activation code for a serial number, the
 * customer identifier, or any XPath the caller supplies. ProcessEntitlements decodes a Base64
 * payload and overwrites the file only when that payload validates. The parsed document is loaded
 * lazily on first use and then kept for the life of the instance.
 */
using System.Security.Cryptography.X509Certificates;
using System.IO;
using System.Xml;

namespace Sage.CRE300.Licensing
{
    public class Entitlements : SignedDocument
    {
        private XmlDocument m_xmlDoc;
        private static readonly string EntitlementsFileName = "Entitlements.xml";
        /// <summary>
        /// {0} is replaced by the serial number as is. This selects the Property children of every
        /// Software element whose SoftwareSerialNumber child equals it exactly, with case
        /// sensitivity.
        /// </summary>
        private const string XPATH_FIND_ACTIVATION_NODE = "//child::Software[SoftwareSerialNumber = '{0}']/Property";
        private const string XPATH_FIND_ACTIVATION_NAME = "sage.activationcode";
        private const string XPATH_FIND_CUSTOMER_ID = "//Entitlement//CustomerIdentifier";

        internal Entitlements(X509Certificate2 certificate)
            : base(certificate)
        {
        }

        internal XmlDocument XmlDoc
        {
            get
            {
                if (null == m_xmlDoc)
                {
                    try
                    {
                        m_xmlDoc = new XmlDocument();
                        // DataPath already ends with a directory separator, so the file name is
                        // appended directly.
                        m_xmlDoc.Load(ZenvatoPaths.DataPath + Entitlements.EntitlementsFileName);
                    }
                    catch
                    {
                        // A missing or malformed file leaves the field null, so the next access
                        // tries to load it again.
                        m_xmlDoc = null;
                    }
                }
                return m_xmlDoc;
            }
        }

        public bool IsValid
        {
            get
            {
                bool bIsValid = false;

                if (null != XmlDoc)
                {
                    // Validates the serialized form of the loaded document. The result is false
                    // when the file could not be loaded.
                    bIsValid = Validate(XmlDoc.OuterXml);
                }

                return bIsValid;
            }
        }

        public string GetActivationCode(string serialNumber)
        {
            string activationCode = "";
            
            if (null != XmlDoc)
            {

                XmlElement documentElement = XmlDoc.DocumentElement;
                XmlNodeList returnedNodes = null;
                returnedNodes = documentElement.SelectNodes(
                    string.Format(XPATH_FIND_ACTIVATION_NODE, serialNumber));
                if (null != returnedNodes)
                {
                    foreach (XmlNode node in returnedNodes)
                    {
                        // The match runs on the lowercased inner XML of the whole Property, so the
                        // name test ignores case but can also match the text anywhere in its
                        // children.
                        if (node.InnerXml.ToLower().Contains(XPATH_FIND_ACTIVATION_NAME))
                        {
                            // Takes the Property's last child as the value holder, and the first
                            // matching Property wins.
                            activationCode = node.LastChild.InnerText;
                            break;
                        }
                    }
                }
            }


            // Empty string when the file is unavailable or no property matched.
            return activationCode;
        }

        public string GetCustomerID()
        {
            string customerID = "";

            if (null != XmlDoc)
            {

                // Takes the first CustomerIdentifier found at any depth under any Entitlement
                // element.
                XmlNode singleNode = XmlDoc.DocumentElement.SelectSingleNode(XPATH_FIND_CUSTOMER_ID);
                if (null != singleNode)
                {
                    customerID = singleNode.InnerText;
                }
            }


            return customerID;
        }

        /// <summary>
        /// General Lookup of any xml node in the Entitlements: Caller responsibility to know the xpath.
        /// </summary>
        /// <param name="XPath">xpath to lookup</param>
        /// <returns>node value if found.</returns>
        /// 
        public string Lookup(string XPath)
        {
            string nodeValue = "";

            if (null != XmlDoc)
            {
                // An invalid expression throws an XPathException, which is not caught here.
                XmlNode singleNode = XmlDoc.DocumentElement.SelectSingleNode(XPath);
                if (null != singleNode)
                {
                    nodeValue = singleNode.InnerText;
                }
            }


            return nodeValue;
        }


        internal void ProcessEntitlements(string signedEntitlements)
        {
            string decodedText = ConversionTools.ConvertFromBase64(signedEntitlements);
            // Invalid content is dropped silently and any existing file is left unchanged.
            if (Validate(decodedText))
            {
                // The StreamWriter overwrites any existing file.
                using (StreamWriter writer = new StreamWriter(ZenvatoPaths.DataPath + Entitlements.EntitlementsFileName))
                {
                    writer.Write(decodedText);
                }
            }
        }
    }
}
