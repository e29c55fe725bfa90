/*
 * Holds one pending activation and converts it to and from a PendingActivation XML element for
 * ClientInfoXml. Create(XmlElement) parses a stored element, while Create(string, bool) fills a
 * new record from the current machine. BuildNode serializes the record into a given document.
 * ComputerName and SerialNumber are stored as attributes and identify the record, and the
 * descriptive fields are child elements. Status and the three bool flags are neither written by
 * BuildNode nor read by Create, so they are not kept through the file; ClientInfoXml sets Status
 * after reading.
 */
using System;
using System.Xml;
using System.Text;

namespace Sage.CRE300.Licensing
{
    public class PendingActivation
    {
        public PendingActivation()
        {
            IsLocalDataPath = false;
        }

        public string ComputerName { get; set; }
        public string SoftwareID { get; set; }
        public string Product { get; set; }
        public string Version { get; set; }
        public string SerialNumber { get; set; }
        public string HardwareSignature { get; set; }
        public DateTime InstallationDateTime { get; set; }
        public string PervasiveLicenseData { get; set; }
        public bool MachineHasPervasiveKey { get; set; }
        public string MACAddress { get; set; }
        public bool IsLocalDataPath { get; set; }
        public bool PervasiveKeyFailed { get; set; }
        public ActivationStatusEnum Status { get; set; }

        /// <summary>
        /// Initializes the object based on a 
        /// PendingActivation element
        /// </summary>
        /// <param name="pendingXmlActivation"></param>
        /// <returns></returns>
        public static PendingActivation Create(XmlElement pendingXmlActivation)
        {
            PendingActivation ta = null;

            // A null element yields null rather than an empty record.
            if (null == pendingXmlActivation)
            {
                return ta;
            }

            string ComputerName = pendingXmlActivation.GetAttribute(
                ClientInfoXmlTags.XmlComputerNameString);
            // GetAttribute returns an empty string for a missing attribute, so an element without
            // a computer name gives null.
            if (string.IsNullOrEmpty(ComputerName))
            {
                return ta;
            }

            string SerialNumber = pendingXmlActivation.GetAttribute(
                ClientInfoXmlTags.XmlSerialNumberString);
            // Likewise, an element without a serial number yields null.
            if (string.IsNullOrEmpty(SerialNumber))
            {
                return ta;
            }

            // Any exception in the loop below, such as a non-element child failing the XmlElement
            // cast or a bad date, is swallowed. The object is returned with only the fields read
            // up to that point.
            try
            {
                // Take the path and write it to the task
                ta = new PendingActivation();
                ta.ComputerName = ComputerName;
                ta.SerialNumber = SerialNumber;

                // Iterate over all child nodes and identify mandatory information for a task
                foreach (XmlElement element in pendingXmlActivation.ChildNodes)
                {
                    // Empty elements, which BuildNode writes for unset values, are skipped, so
                    // those properties stay null or default.
                    if (null != element && !string.IsNullOrEmpty(element.InnerText))
                    {
                        if (element.Name == ClientInfoXmlTags.XmlProductString)
                        {
                            ta.Product = element.InnerText;
                        }
                        else if (element.Name == ClientInfoXmlTags.XmlSoftwareIDString)
                        {
                            ta.SoftwareID = element.InnerText;
                        }
                        else if (element.Name == ClientInfoXmlTags.XmlVersionString)
                        {
                            ta.Version = element.InnerText;
                        }
                        else if (element.Name == ClientInfoXmlTags.XmlHardwareSignatureString)
                        {
                            ta.HardwareSignature = element.InnerText;
                        }
                        else if (element.Name == ClientInfoXmlTags.XmlInstallationDateTimeString)
                        {
                            // Parsed with the current culture, matching the culture-dependent
                            // ToString used by BuildNode. A FormatException here ends the loop as
                            // described above.
                            ta.InstallationDateTime = DateTime.Parse(element.InnerText);
                        }
                        else if (element.Name == ClientInfoXmlTags.XmlPervasiveLicenseDataString)
                        {
                            ta.PervasiveLicenseData = element.InnerText;

                        }
                        else if(element.Name == ClientInfoXmlTags.XmlMacAddressString)
                        {
                            ta.MACAddress = element.InnerText;
                        }
                    }
                }

            }
            catch (Exception)
            {
                ;
            }
            return ta;
        }

        public static PendingActivation Create(string serialNumber, bool registerAdditionalVersions)
        {
            string product;
            string version = "15.1";

            if (registerAdditionalVersions)
            {
                product = "Product";
            }
            else
            {
                product = "Product";
            }

            PendingActivation ta = new PendingActivation()
            {
                Version = version,
                Product = product,
                SerialNumber = serialNumber,
                PervasiveLicenseData = PervasiveLicense.GetPervasiveLicenseData(),
            };

            // Machine name, UUID and MAC address come from ClientSystemInformation, which returns
            // placeholder values instead of throwing when they cannot be read.
            ClientSystemInformation systemInfo = new ClientSystemInformation();

            ta.ComputerName = systemInfo.MachineName;
            ta.HardwareSignature = systemInfo.ComputerUUID;
            ta.SoftwareID = "Sage.US.SBS.300CRE";
            // Local time. BuildNode later stores it as culture-formatted text.
            ta.InstallationDateTime = DateTime.Now;
            ta.MACAddress = systemInfo.FirstMACAddress;


            return ta;
        }

        public XmlElement BuildNode(XmlDocument xmlDoc)
        {
            // Elements are created by the target document so that the caller can append them to
            // that document or replace nodes in it.
            XmlElement xmlPendingActivation = xmlDoc.CreateElement(ClientInfoXmlTags.XmlPendingActivationString);
            XmlElement xmlSoftwareId = xmlDoc.CreateElement(ClientInfoXmlTags.XmlSoftwareIDString);
            XmlElement xmlProduct = xmlDoc.CreateElement(ClientInfoXmlTags.XmlProductString);
            XmlElement xmlVersion = xmlDoc.CreateElement(ClientInfoXmlTags.XmlVersionString);
            XmlElement xmlHardwareSignature = xmlDoc.CreateElement(ClientInfoXmlTags.XmlHardwareSignatureString);
            XmlElement xmlInstallationDateTime = xmlDoc.CreateElement( ClientInfoXmlTags.XmlInstallationDateTimeString);
            XmlElement xmlPervasiveLicenseData = xmlDoc.CreateElement(
                ClientInfoXmlTags.XmlPervasiveLicenseDataString);
            XmlElement xmlMacAddress = xmlDoc.CreateElement(ClientInfoXmlTags.XmlMacAddressString);

            // The attribute is added only when the value is non-empty. An element written without
            // it makes Create return null when read back.
            if (!string.IsNullOrEmpty(ComputerName))
            {
                XmlAttribute attrWorkstationName = xmlDoc.CreateAttribute(ClientInfoXmlTags.XmlComputerNameString);
                attrWorkstationName.Value = ComputerName;
                xmlPendingActivation.Attributes.Append(attrWorkstationName);
            }

            if (!string.IsNullOrEmpty(SoftwareID))
            {
                xmlSoftwareId.InnerText = SoftwareID;
            }

            if (!string.IsNullOrEmpty(Product))
            {
                xmlProduct.InnerText = Product;
            }

            if (!string.IsNullOrEmpty(Version))
            {
                xmlVersion.InnerText = Version;
            }

            if (!string.IsNullOrEmpty(SerialNumber))
            {
                XmlAttribute attrSerialNumber = xmlDoc.CreateAttribute(ClientInfoXmlTags.XmlSerialNumberString);
                attrSerialNumber.Value = SerialNumber;
                xmlPendingActivation.Attributes.Append(attrSerialNumber);
            }

            if (!string.IsNullOrEmpty(HardwareSignature))
            {
                xmlHardwareSignature.InnerText = HardwareSignature;
            }

            if (!string.IsNullOrEmpty(MACAddress))
            {
                xmlMacAddress.InnerText = MACAddress;
            }

            // Always written, even when the value was never set, in which case DateTime.MinValue
            // is formatted.
            xmlInstallationDateTime.InnerText = InstallationDateTime.ToString();

            if (!string.IsNullOrEmpty(PervasiveLicenseData))
            {
                xmlPervasiveLicenseData.InnerText = PervasiveLicenseData;
            }

            // All seven children are appended in this fixed order even when empty, so every stored
            // element has the same shape.
            xmlPendingActivation.AppendChild(xmlSoftwareId);
            xmlPendingActivation.AppendChild(xmlProduct);
            xmlPendingActivation.AppendChild(xmlVersion);
            xmlPendingActivation.AppendChild(xmlHardwareSignature);
            xmlPendingActivation.AppendChild(xmlInstallationDateTime);
            xmlPendingActivation.AppendChild(xmlPervasiveLicenseData);
            xmlPendingActivation.AppendChild(xmlMacAddress);

            return xmlPendingActivation;
        }

        /// <summary>
        /// Joins HardwareSignature, Status, Product and SoftwareID with '|'. Null parts append
        /// nothing, so "H1", Pending, "X" and null give "H1|Pending|X|".
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            builder.Append(HardwareSignature);
            builder.Append("|");

            builder.Append(Status);
            builder.Append("|");

            builder.Append(Product);
            builder.Append("|");

            builder.Append(SoftwareID);

            return builder.ToString();
        }
    }
}
