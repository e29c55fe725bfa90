/*
 * Holds the signed software-installations record and answers per-workstation questions from it.
 * Incoming Base64 text is decoded, checked through the inherited Validate, and saved to
 * SoftwareInstallations.xml under ZenvatoPaths.DataPath only when valid. The document is loaded
 * lazily, and LookupWorkstationEntry finds the SoftwareInstallation entry for a serial number and
 * hardware signature, caching the first hit in m_cachedWorkstation. Registration checks and key
 * assembly both build on that lookup. GetPervasivePKYKey joins numbered key fragments taken from
 * the entry's Property children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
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
	/// Synthesized class containing all attributes of a signed Software Installations document
	/// 
	/// </summary>
	public class Installations : SignedDocument
	{
        /// <summary>
        /// Exact, case-sensitive match on the SoftwareSerialNumber child; the caller formats in a
        /// trimmed, upper-cased serial.
        /// </summary>
        private readonly string XPathFindSoftware = "//child::SoftwareInstallation[SoftwareSerialNumber='{0}']";
        /// <summary>
        /// Matches SoftwareInstallation elements whose HardwareSignature child equals the signature
        /// exactly.
        /// </summary>
        private readonly string XPathFindWorkstation = "//child::SoftwareInstallation[HardwareSignature='{0}']";
        private readonly string SoftwareInstallationsFileName = "SoftwareInstallations.xml";
        /// <summary>
        /// Base property name; GetPervasivePKYKey also reads this name with 1, 2, 3 and so on
        /// appended.
        /// </summary>
        private readonly string PervasiveXMLPropertyName = "PervasiveAuthorizationKey";

        private System.Xml.XmlDocument m_xmlDoc;
        private System.Xml.XmlNode m_cachedWorkstation;

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		internal Installations( X509Certificate2 certificate ) : base( certificate ) {}

		#endregion

		#region Public Software Installations Properties

		internal XmlDocument XmlDoc
		{
			get
			{
				if ( m_xmlDoc == null )
				{
					try
					{
						m_xmlDoc = new XmlDocument();
                        m_xmlDoc.Load( ZenvatoPaths.DataPath + SoftwareInstallationsFileName );
                        // The workstation cache is cleared whenever a load is attempted, so it
                        // never holds a node from an earlier document.
                        m_cachedWorkstation = null;
					}
                    catch
                    {
                        m_xmlDoc = null;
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
				bool bSignatureValid = false;

				if ( XmlDoc != null )
					bSignatureValid = Validate( XmlDoc.OuterXml );

				return bSignatureValid;
			}
		}

		#endregion

        XmlNode LookupWorkstationEntry( string hardwareSignature, List<string> validMACAddresses, string serialNumber )
        {
            // Once set, the cached node is returned for every later call on this instance, before
            // the arguments are examined.
            if ( m_cachedWorkstation != null )
                return m_cachedWorkstation;

            // Trimmed and upper-cased before formatting, so a stored serial matches only if it is
            // upper-case.
            string upperCaseSerialNumber = serialNumber.Trim().ToUpper();
            if ( XmlDoc != null )
            {
                var documentElement = XmlDoc.DocumentElement;

                var nodes = documentElement.SelectNodes( string.Format( XPathFindSoftware, upperCaseSerialNumber ) );

                if ( nodes != null )
                {
                    foreach ( XmlNode softwareNode in nodes )
					{
                        var workstationNodes = softwareNode.SelectNodes( string.Format( XPathFindWorkstation, hardwareSignature ) );

                        // only use entries that were fully transferred!
                        if ( workstationNodes.Count >= 1 )
                        {
                            m_cachedWorkstation = workstationNodes[0];
                            return m_cachedWorkstation;
                        }
					}
				}

                return null;
			}
            return null;
        }

        public bool IsWorkstationRegistered( string hardwareSignature, List<string> validMACAddresses, string serialNumber )
        {
            bool result = ( LookupWorkstationEntry( hardwareSignature, validMACAddresses, serialNumber ) != null );

			return result;
		}

        public string GetPervasivePKYKey( string hardwareSignature, List<string> validMACAddresses, string serialNumber )
        {
            StringBuilder key = new StringBuilder();

            XmlNode workstationEntry = LookupWorkstationEntry( hardwareSignature, validMACAddresses, serialNumber );
            if ( workstationEntry != null )
            {
                // Reads the Name and Value child elements of each Property under the workstation
                // entry.
                XmlNodeList properties = workstationEntry.SelectNodes( "Property" );

                Dictionary<string, string> sections = new Dictionary<string, string>();
                foreach ( XmlNode property in properties )
                {
                    // Contains keeps both the base name and its numbered forms, e.g.
                    // PervasiveAuthorizationKey and PervasiveAuthorizationKey1. Dictionary.Add
                    // throws if the same name appears twice.
                    if ( property["Name"].InnerText.Contains( PervasiveXMLPropertyName ) )
                    {
                        sections.Add( property["Name"].InnerText, property["Value"].InnerText );
                    }
                }

                if ( sections.ContainsKey( PervasiveXMLPropertyName ) )
                {
                    key.Append( sections[PervasiveXMLPropertyName] );
                }

                // Fragments are appended in order: the unsuffixed one first, then 1, 2, … up to
                // the first missing number. For example, PervasiveAuthorizationKey='AB',
                // PervasiveAuthorizationKey1='CD', PervasiveAuthorizationKey2='EF' and
                // PervasiveAuthorizationKey4='GH' give 'ABCDEF', with the 4 never reached.
                for ( int i = 1 ; true ; ++i )
                {
                    if ( sections.ContainsKey( PervasiveXMLPropertyName + i.ToString() ) == false )
                    {
                        break;
                    }

                    string value = String.Empty;
                    sections.TryGetValue( PervasiveXMLPropertyName + i.ToString(), out value );
					key.Append( value );
                }
            }

            // Empty when no workstation entry is found or it has none of these properties.
            return key.ToString();
        }

		/// <summary>
		/// Process a Base64 encoded and X509 signed Software Installations document.
		/// </summary>
		/// <param name="signedSoftwareInstallations"></param>
		internal void ProcessSoftwareInstallations( string signedSoftwareInstallations )
		{
			string xml = ConversionTools.ConvertFromBase64( signedSoftwareInstallations );

			// verify signature
			bool bSuccess = Validate( xml );

			// Saved only when Validate accepts the decoded XML. An instance that has already
			// loaded XmlDoc keeps its cached document and workstation node.
			if ( bSuccess )
			{
				string softInstallFileName = ZenvatoPaths.DataPath + SoftwareInstallationsFileName;
				using ( StreamWriter sw = new StreamWriter( softInstallFileName ) )
				{
					sw.Write( xml );
				}
			}
		}
	}
}
