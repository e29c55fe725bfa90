/*
 * Client proxy of the licensing web service (SOAP 1.1, document/literal), holding the operations and
 * messages that the licensing client sends; the service's WSDL is not in the tree.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Sage.CRE300.Licensing.com.sage.staging.licence
{
    /// <summary>
    /// SOAP client for the licensing service; every operation goes synchronously through the base
    /// class's Invoke, which throws a SoapException when the service answers with a fault, so
    /// callers must be ready to catch it.
    /// </summary>
    [WebServiceBinding(Name = "LicenceServiceSoap", Namespace = LicenceServiceSoap.TypesNamespace)]
    public class LicenceServiceSoap : SoapHttpClientProtocol
    {
        /// <summary>
        /// XML namespace shared by every message type and used as the prefix of each SOAPAction, so
        /// changing it changes every element name and action the service receives.
        /// </summary>
        internal const string TypesNamespace = "http://licence.lic.ssdp.sage.com/types";

        /// <summary>
        /// Takes the endpoint from the caller, so the same proxy can target whichever service
        /// address the caller picks.
        /// </summary>
        public LicenceServiceSoap(string url)
        {
            this.Url = url;
        }

        /// <summary>
        /// Bare parameter style makes the request object itself the body element named
        /// GetSessionID; Invoke returns the response values as an array whose first item is the
        /// deserialized GetSessionIDResponse.
        /// </summary>
        [SoapDocumentMethod(TypesNamespace + "/GetSessionID", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("GetSessionIDResponse", Namespace = TypesNamespace)]
        public GetSessionIDResponse GetSessionID([XmlElement("GetSessionID", Namespace = TypesNamespace)] GetSessionID request)
        {
            return (GetSessionIDResponse)this.Invoke("GetSessionID", new object[] { request })[0];
        }

        /// <summary>
        /// No response element is declared, so the only result the caller sees is whether Invoke
        /// throws.
        /// </summary>
        [SoapDocumentMethod(TypesNamespace + "/CloseSession", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        public void CloseSession([XmlElement("CloseSession", Namespace = TypesNamespace)] CloseSession request)
        {
            this.Invoke("CloseSession", new object[] { request });
        }

        /// <summary>
        /// Like CloseSession it returns nothing; a failed registration shows up only as an
        /// exception from Invoke.
        /// </summary>
        [SoapDocumentMethod(TypesNamespace + "/RegisterSoftwareInstallation", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        public void RegisterSoftwareInstallation([XmlElement("RegisterSoftwareInstallation", Namespace = TypesNamespace)] RegisterSoftwareInstallation request)
        {
            this.Invoke("RegisterSoftwareInstallation", new object[] { request });
        }

        [SoapDocumentMethod(TypesNamespace + "/GetSoftwareInstallations", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("GetSoftwareInstallationsResponse", Namespace = TypesNamespace)]
        public GetSoftwareInstallationsResponse GetSoftwareInstallations([XmlElement("GetSoftwareInstallations", Namespace = TypesNamespace)] GetSoftwareInstallations request)
        {
            // The signed installation list comes back as one string and is handed to the caller
            // unparsed.
            return (GetSoftwareInstallationsResponse)this.Invoke("GetSoftwareInstallations", new object[] { request })[0];
        }
    }

    /// <summary>
    /// Name and value pair used for the repeated AdditionalInfo and Properties elements.
    /// </summary>
    [XmlType(Namespace = LicenceServiceSoap.TypesNamespace)]
    public class Property
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    [XmlType(Namespace = LicenceServiceSoap.TypesNamespace)]
    public class GetSessionID
    {
        public string SourceID { get; set; }
        public string SourceVersion { get; set; }
        public string SerialNumber { get; set; }
        public string CustomerID { get; set; }
        /// <summary>
        /// DateTime is a value type, so the client time is always serialized, even when left at its
        /// default value.
        /// </summary>
        public DateTime ClientDateTime { get; set; }
        public string Locale { get; set; }
        /// <summary>
        /// XmlElement on the array writes each Property as its own AdditionalInfo element with no
        /// wrapper element, and a null array writes none.
        /// </summary>
        [XmlElement("AdditionalInfo")]
        public Property[] AdditionalInfo { get; set; }
    }

    [XmlType(Namespace = LicenceServiceSoap.TypesNamespace)]
    public class GetSessionIDResponse
    {
        public string SessionID { get; set; }
    }

    [XmlType(Namespace = LicenceServiceSoap.TypesNamespace)]
    public class CloseSession
    {
        public string SessionID { get; set; }
    }

    [XmlType(Namespace = LicenceServiceSoap.TypesNamespace)]
    public class RegisterSoftwareInstallation
    {
        public string SessionID { get; set; }
        public string SerialNumber { get; set; }
        public string SoftwareID { get; set; }
        public string VersionID { get; set; }
        public DateTime RegistrationDate { get; set; }
        public string HardwareSignature { get; set; }
        [XmlElement("Properties")]
        public Property[] Properties { get; set; }
    }

    [XmlType(Namespace = LicenceServiceSoap.TypesNamespace)]
    public class GetSoftwareInstallations
    {
        public string SessionID { get; set; }
        public string SoftwareID { get; set; }
        public string SerialNumber { get; set; }
        public string VersionID { get; set; }
    }

    [XmlType(Namespace = LicenceServiceSoap.TypesNamespace)]
    public class GetSoftwareInstallationsResponse
    {
        public string SignedSoftwareInstallations { get; set; }
    }
}
