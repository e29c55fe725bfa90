using System;

namespace Sage.CRE300.Licensing
{
	/// <summary>
	/// Contains the collection of tag names that are used to save data in the client information file.
	/// </summary>
	public class ClientInfoXmlTags
	{
		/// <summary>
		/// The master xml node for client information.
		/// </summary>
		public static readonly string XmlClientInformationString = "ClientInformation";
		/// <summary>
		/// The xml node for computer information.
		/// </summary>
		public static readonly string XmlComputerString = "Computer";
		/// <summary>
		/// The xml node for the equipment's name.
		/// </summary>
		public static readonly string XmlComputerNameString = "ComputerName";
		/// <summary>
		/// The xml node for pending activations.
		/// </summary>
		public static readonly string XmlPendingActivationString = "PendingActivation";
		/// <summary>
		/// The xml node for the product's software id.
		/// </summary>
		public static readonly string XmlSoftwareIDString = "SoftwareID";
		/// <summary>
		/// The xml node for product information.
		/// </summary>
		public static readonly string XmlProductString = "Product";
		/// <summary>
		/// The xml node for product version information.
		/// </summary>
		public static readonly string XmlVersionString = "Version";
		/// <summary>
		/// The xml node for the product's serial number.
		/// </summary>
		public static readonly string XmlSerialNumberString = "SerialNumber";
		/// <summary>
		/// The xml node for the equipment's hardware signature.
		/// </summary>
		public static readonly string XmlHardwareSignatureString = "HardwareSignature";
		/// <summary>
		/// The xml node for the product's current activation status.
		/// </summary>
		public static readonly string XmlActivationStatusString = "ActivationStatus";
		/// <summary>
		/// The xml node for the product's installation date.
		/// </summary>
		public static readonly string XmlInstallationDateTimeString = "InstallationDateTime";
		/// <summary>
		/// The xml node for the encrypted pervasive data.
		/// </summary>
		public static readonly string XmlPervasiveLicenseDataString = "PervasiveLicenseData";
		/// <summary>
		/// The xml node for the value which indicates whether the client's data location is local.
		/// </summary>
		public static readonly string XmlIsLocalDataPathString = "IsLocalDataPath";
		/// <summary>
		/// The xml node for the mac address of the client's machine.
		/// </summary>
		public static readonly string XmlMacAddressString = "MAC_Address";
		/// <summary>
		/// The xml node for the value which indicates machine-based pervasive key.
		/// </summary>
		public static readonly string XmlMachineHasPervasiveKeyString = "MachineHasPervasiveKey";
		/// <summary>
		/// The xml node for the value which indicates whether the pervasive key is invalid.
		/// </summary>
		public static readonly string XmlPervasiveKeyFailed = "PervasiveKeyFailed";
	}
}
