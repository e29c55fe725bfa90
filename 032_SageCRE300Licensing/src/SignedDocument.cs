using System;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Security.Cryptography.Xml;
using Org.BouncyCastle.X509;

namespace Sage.CRE300.Licensing
{
	/// <summary>
	/// This class provides validation of a signed XML document.
	/// Sets an explanation message in ErrorMessage if invalid.
	/// </summary>
	public class SignedDocument
	{
		#region Constructor
		/// <summary>
		/// Creates an instance of SignedDocument class with a specific trusted certificate.
		/// </summary>
		public SignedDocument(X509Certificate2 certificate)
		{
			this.TrustedCertificate = certificate;
		}
		#endregion

		#region Private Properties
		/// <summary>
		/// The root certificate used to verify the signature of the document.
		/// </summary>
		private X509Certificate2 TrustedCertificate { get; set; }
		#endregion

		#region Public Properties
		public string ErrorMessage { get; protected set; }
		#endregion

		#region Public Methods
		/// <summary>
		/// Validates the signed xml document and get the Signature in the process.
		/// </summary>
		/// <param name="xml">The signed xml document.</param>
		public bool Validate(string xml)
		{
			bool isValid = false;
			
			try
			{
				XmlDocument document = new XmlDocument();
				document.PreserveWhitespace = false;
				document.XmlResolver = null;
				document.LoadXml(xml);

				SignedXml signedXml = new SignedXml(document);
				// Only the first Signature element in the XML-DSig namespace is used; if none
				// exists, the cast receives null and the later load throws, which the catch turns
				// into an error message.
				XmlElement signature = (XmlElement)document.GetElementsByTagName("Signature", "http://www.w3.org/2000/09/xmldsig#")[0];
				
				signedXml.LoadXml(signature);

				// Gets the certificate used to sign the document.
				X509Certificate2 validateCert = SignedDocument.GetValidationCertFromSignature(signature);
				
				// The certificate provided must be signed by the trusted certificate.

				// Parser used to read the certificates with Bouncy Castle
				X509CertificateParser certParser = new X509CertificateParser();

				// Translate our X509 certs into Bouncy castle certs
				X509Certificate bCastleValidateCert = certParser.ReadCertificate(validateCert.RawData);
				// The trusted certificate must be set before Validate is called, otherwise this
				// line throws and the document is reported as invalid.
				X509Certificate bCastleTrustedCert = certParser.ReadCertificate(this.TrustedCertificate.RawData);

				// First, check that the provided certificate is signed by the trusted certificate
				bCastleValidateCert.Verify(bCastleTrustedCert.GetPublicKey());

				// Then, check the document signature with the public key of the provided certificate.
				isValid = signedXml.CheckSignature(validateCert, verifySignatureOnly: true);

				this.ErrorMessage = isValid ? "" : "Signature is invalid";
			}
			catch (Exception ex)
			{
				// Every failure, from parsing to certificate mismatch, is reported through
				// ErrorMessage instead of being thrown.
				this.ErrorMessage = ex.Message;
				isValid = false;
			}

			return isValid;
		}
		#endregion

		/// <summary>
		/// Gets the certificate used to sign the document.
		/// </summary>
		/// <param name="signature">The signature element of the document.</param>
		/// <returns>The certificate embedded in the signature.</returns>
		internal static X509Certificate2 GetValidationCertFromSignature(XmlElement signature)
		{
			// An indexer returns null when a child element is missing, so a signature without
			// KeyInfo/X509Data/X509Certificate ends in a NullReferenceException that the caller
			// catches.
			XmlElement certNode = signature["KeyInfo"]["X509Data"]["X509Certificate"];
			return new X509Certificate2(Convert.FromBase64String(certNode.InnerText));
		}
	}
}
