/*
 * Holds the element and attribute names of the client info XML. ClientInformation is the root that
 * CreateEmptyXml writes, and each PendingActivation element below it is built by
 * PendingActivation.BuildNode and parsed by PendingActivation.Create.
 */
namespace Sage.CRE300.Licensing
{
    public class ClientInfoXmlTags
    {
        public static readonly string XmlClientInformationString = "ClientInformation";
        public static readonly string XmlComputerString = "Computer";
        /// <summary>
        /// Stored as an attribute of PendingActivation rather than a child element, and matched
        /// case-insensitively by the lookup XPath in ClientInfoXml.
        /// </summary>
        public static readonly string XmlComputerNameString = "ComputerName";
        public static readonly string XmlPendingActivationString = "PendingActivation";
        public static readonly string XmlSoftwareIDString = "SoftwareID";
        public static readonly string XmlProductString = "Product";
        public static readonly string XmlVersionString = "Version";
        /// <summary>
        /// Also stored as an attribute, and together with ComputerName it identifies one pending
        /// activation.
        /// </summary>
        public static readonly string XmlSerialNumberString = "SerialNumber";
        public static readonly string XmlHardwareSignatureString = "HardwareSignature";
        public static readonly string XmlActivationStatusString = "ActivationStatus";
        public static readonly string XmlInstallationDateTimeString = "InstallationDateTime";
        public static readonly string XmlPervasiveLicenseDataString = "PervasiveLicenseData";
        public static readonly string XmlIsLocalDataPathString = "IsLocalDataPath";
        public static readonly string XmlMacAddressString = "MAC_Address";
        public static readonly string XmlMachineHasPervasiveKeyString = "MachineHasPervasiveKey";
        public static readonly string XmlPervasiveKeyFailed = "PervasiveKeyFailed";
    }
}
