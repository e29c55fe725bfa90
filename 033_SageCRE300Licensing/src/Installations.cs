/*
 * Reads a software installations XML file from the data folder and checks it through the base
 * class Validate. It looks up the installation entry for a serial number and hardware signature.
 * The entry found is cached in m_cachedWorkstation, and both IsWorkstationRegistered and
 * GetPervasivePKYKey read through that cache. GetPervasivePKYKey joins a key split over several
 * numbered Property entries. ProcessSoftwareInstallations decodes a Base64 payload and rewrites
 * the file only if it validates.
 */
using System.Security.Cryptography.X509Certificates;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Text;

namespace Sage.CRE300.Licensing
{
    public class Installations : SignedDocument
    {
        private XmlDocument m_xmlDoc;
        private readonly string SoftwareInstallationsFileName = "SoftwareInstallations.xml";
        private readonly string PervasiveXMLPropertyName = "PervasiveAuthorizationKey";
        private readonly string XPathFindSoftware = "//child::SoftwareInstallation[SoftwareSerialNumber='{0}']";
        private readonly string XPathFindWorkstation = "//child::SoftwareInstallation[HardwareSignature='{0}']";
        /// <summary>
        /// Set by the first successful lookup and cleared only when XmlDoc reloads the file. Until
        /// then, later lookups return it whatever arguments they pass.
        /// </summary>
        private XmlNode m_cachedWorkstation;

        internal Installations(X509Certificate2 certificate)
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
                        m_xmlDoc.Load(ZenvatoPaths.DataPath + SoftwareInstallationsFileName);
                        // A fresh load makes any earlier cached node stale, because that node
                        // belonged to the previous document.
                        m_cachedWorkstation = null; //Clear the cached workstation node. File has been reloaded.
                    }
                    catch
                    {
                        m_xmlDoc = null;
                        // A failed load leaves both fields null, so the next access retries the
                        // load.
                        m_cachedWorkstation = null;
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
                    bIsValid = Validate(XmlDoc.OuterXml);
                }
                return bIsValid;
            }
        }

        private XmlNode LookupWorkstationEntry(string hardwareSignature, List<string> validMACAddresses, string serialNumber)
        {
            if (m_cachedWorkstation != null)
            {
                //This will get cleared if the file is reloaded.
                return m_cachedWorkstation;
            }

            // Trimmed and upper-cased before matching, so serialNumber must not be null or a
            // NullReferenceException is thrown.
            string uppercaseSerialNumber = serialNumber.Trim().ToUpper();
            if (null != XmlDoc)
            {
                // Selects SoftwareInstallation elements whose SoftwareSerialNumber child equals
                // the upper-cased serial exactly.
                XmlNodeList xnList = XmlDoc.DocumentElement.SelectNodes(
                    string.Format(XPathFindSoftware, uppercaseSerialNumber));
                if (null != xnList)
                {
                    foreach (XmlNode xn in xnList)
                    {
                        XmlNodeList workstationList = xn.SelectNodes(
                            string.Format(XPathFindWorkstation, hardwareSignature));
                        // The first matching node is cached and returned, and the remaining
                        // candidates are not examined.
                        if (workstationList.Count >= 1)
                        {
                            m_cachedWorkstation = workstationList[0];
                            return m_cachedWorkstation;
                        }
                    }
                }
            }
            // A miss is not cached, so the next call searches again.
            return null;
        }

        public bool IsWorkstationRegistered(string hardwareSignature, List<string> validMACAddresses, string serialNumber)
        {
            return (null != LookupWorkstationEntry(hardwareSignature, validMACAddresses, serialNumber));
        }

        public string GetPervasivePKYKey(string hardwareSignature, List<string> validMACAddresses, string serialNumber)
        {
            StringBuilder bldr = new StringBuilder();
            XmlNode workstationNode = LookupWorkstationEntry(hardwareSignature, validMACAddresses, serialNumber);
            if (workstationNode != null)
            {
                // Each Property is expected to have Name and Value child elements.
                XmlNodeList propNodes = workstationNode.SelectNodes("Property");

                Dictionary<string, string> pkCodeParts = new Dictionary<string, string>();

                foreach (XmlNode propNode in propNodes)
                {
                    // Contains matches both the base name and numbered variants such as the base
                    // name followed by 1 or 2.
                    if (propNode["Name"].InnerText.Contains(PervasiveXMLPropertyName))
                    {
                        // Dictionary.Add throws an ArgumentException on a repeated name, and that
                        // exception is not caught here.
                        pkCodeParts.Add(propNode["Name"].InnerText, propNode["Value"].InnerText);
                    }
                }

                // Concatenate all keys together
                if (pkCodeParts.ContainsKey(PervasiveXMLPropertyName))
                {
                    // The unnumbered part, if present, always comes first.
                    bldr.Append(pkCodeParts[PervasiveXMLPropertyName]);
                }

                int suffix = 1;
                // Appends numbered parts from 1 upward and stops at the first gap. With base,
                // base1, base2 and base4 present, the result is base+base1+base2, and base4 is
                // left out.
                while(pkCodeParts.ContainsKey(PervasiveXMLPropertyName + suffix.ToString()))
                {
                    string pkSegment = string.Empty;
                    pkCodeParts.TryGetValue(PervasiveXMLPropertyName + suffix.ToString(), out pkSegment);
                    bldr.Append(pkSegment);
                    suffix++;
                }

            }

            // Empty when no entry was found or it holds no key properties.
            return bldr.ToString();
        }

        internal void ProcessSoftwareInstallations(string signedSoftwareInstallations)
        {
            string decodedText = ConversionTools.ConvertFromBase64(signedSoftwareInstallations);
            // Only content that passes Validate is written, and anything else is ignored.
            if (Validate(decodedText))
            {
                using (StreamWriter writer = new StreamWriter(ZenvatoPaths.DataPath + SoftwareInstallationsFileName))
                {
                    writer.Write(decodedText);
                }
            }
        }
    }
}
