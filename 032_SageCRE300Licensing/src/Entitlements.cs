/*
 * Holds the signed entitlements record. Incoming Base64 text is decoded, checked through the
 * inherited Validate, and written to Entitlements.xml under ZenvatoPaths.DataPath only when that
 * check passes. Reads go through a document loaded lazily from that file and cached per instance.
 * Validity, activation codes, the customer identifier and arbitrary XPath lookups are answered
 * from that cache, with false or an empty string when the file cannot be loaded.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;

using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;

namespace Sage.CRE300.Licensing
{
	/// <summary>
	/// 
	/// Synthesized class containing all attributes of a signed Entitlements document
	/// 
	/// </summary>
	public class Entitlements : SignedDocument
	{
		private static readonly string EntitlementsFileName = "Entitlements.xml";
		/// <summary>
		/// Selects the Property children of the Software element whose SoftwareSerialNumber child
		/// equals the given serial exactly, case included.
		/// </summary>
		private const string XPATH_FIND_ACTIVATION_NODE = "//child::Software[SoftwareSerialNumber = '{0}']/Property";
		/// <summary>
		/// Used as a plain substring rather than an XPath: GetActivationCode looks for it in each
		/// Property's lower-cased inner XML.
		/// </summary>
		private const string XPATH_FIND_ACTIVATION_NAME = "sage.activationcode";
		private const string XPATH_FIND_CUSTOMER_ID = "//Entitlement//CustomerIdentifier";

		private System.Xml.XmlDocument m_xmlDoc;

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		internal Entitlements( X509Certificate2 certificate ) : base( certificate ) {}

		#endregion

		#region Public Entitlements Properties

		/// <summary>
		/// Loaded once per instance. A failed load leaves null so the next access retries, and a
		/// file written later by ProcessEntitlements is not reloaded into an instance that already
		/// holds a document.
		/// </summary>
		internal XmlDocument XmlDoc
		{
			get
			{
				if ( m_xmlDoc == null )
				{
					try
					{
						m_xmlDoc = new XmlDocument();
						m_xmlDoc.Load( ZenvatoPaths.DataPath + EntitlementsFileName );
					}
					catch { m_xmlDoc = null; }
				}
				return m_xmlDoc;
			}
		}

		/// <summary>
		/// Re-runs Validate on the cached document's OuterXml on every call. Returns false when the
		/// file cannot be loaded.
		/// </summary>
		public bool IsValid
		{
			get
			{
				bool bSignatureValid = false;

				if ( XmlDoc != null )
					bSignatureValid = Validate( XmlDoc.OuterXml );

				return bSignatureValid;
			}
		}

		#endregion

		public string GetActivationCode( string serialNumber )
		{
			string activationCode = "";

			if ( XmlDoc != null )
			{
				var documentElement = XmlDoc.DocumentElement;

				XmlNodeList nodes = null;

				nodes = documentElement.SelectNodes(string.Format(XPATH_FIND_ACTIVATION_NODE, serialNumber));

				if ( nodes != null )
				{
					foreach ( XmlNode node in nodes )
					{
						// The first Property whose inner XML contains the name wins, and its last
						// child's text is taken as the code, so the value must be the final child.
						if ( node.InnerXml.ToLower().Contains( XPATH_FIND_ACTIVATION_NAME ) )
						{
							activationCode = node.LastChild.InnerText;
							break;
						}
					}
				}
			}
			
			// Empty when the file is missing or no Property matches.
			return activationCode;
		}

		public string GetCustomerID()
		{
			string customerID = "";

			if ( XmlDoc != null )
			{
				var documentElement = XmlDoc.DocumentElement;

				// Returns only the first CustomerIdentifier found under any Entitlement element.
				var node = documentElement.SelectSingleNode( XPATH_FIND_CUSTOMER_ID );

				if ( node != null )
				{
					customerID = node.InnerText;
				}
			}
			
			return customerID;
		}
		/// <summary>
		/// Runs the caller's XPath from the root and returns the first match's InnerText, or an
		/// empty string when the file is missing or nothing matches. An invalid expression makes
		/// SelectSingleNode throw to the caller.
		/// </summary>
		public string Lookup(string XPath)
		{
			string result = "";

			if (XmlDoc != null)
			{
				var documentElement = XmlDoc.DocumentElement;

				var node = documentElement.SelectSingleNode(XPath);

				if (node != null)
				{
					result = node.InnerText;
				}
			}

			return result;
		}

		/// <summary>
		/// Process a Base64 encoded and X509 signed Entitlements document.
		/// </summary>
		/// <param name="signedEntitlements"></param>
		internal void ProcessEntitlements( string signedEntitlements )
		{
			string xml = ConversionTools.ConvertFromBase64( signedEntitlements );

			// verify signature
			bool bSuccess = Validate( xml );

			// The file is written only when Validate accepts the decoded XML, so a rejected
			// document leaves any existing Entitlements.xml in place. StreamWriter overwrites the
			// file as UTF-8.
			if ( bSuccess )
			{
				string entitlementsFileName = ZenvatoPaths.DataPath + EntitlementsFileName;
				using ( StreamWriter sw = new StreamWriter( entitlementsFileName ) )
				{
					sw.Write( xml );
				}
			}
		}
	}
}
