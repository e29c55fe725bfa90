/*
 * Talks to a SOAP licensing web service for the application: it opens a service session, registers
 * this machine's installation with a set of named properties, and downloads the list of signed
 * installations. Each public operation reuses the instance's LicensingServiceSession while it is
 * still valid for the serial number; otherwise it opens one and closes it again in a finally
 * block, so a session opened by a call does not outlive that call. Every service request goes
 * through CreateLicenseServiceSoap, which takes the endpoint from app settings or from a redirect
 * lookup and attaches a client SSL certificate. The certificate level read from app settings
 * decides which embedded certificates are loaded, both for SSL and for the signing certificate
 * given to the shared, lazily built Entitlements and Installations objects. SOAP faults are turned
 * into LicensingServiceFaultCode values instead of reaching the caller.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Management;
using System.Net;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Web.Services.Protocols;
using System.Xml;
using Microsoft.Win32;
using Sage.CRE300.Licensing.com.sage.staging.licence;
using Sage.Diagnostics;




namespace Sage.CRE300.Licensing
{
    /// <summary>
    /// Each instance owns one session, and disposing the instance disposes that session, which
    /// sends a close request if a session ID is held. The static members, meaning the certificate
    /// caches and the Entitlements and Installations singletons, are shared by all instances.
    /// </summary>
    public sealed class Sage300CRELicensingService : IDisposable
    {
        /// <summary>
        /// Install type sent with each registration as a named property. The constructor sets it
        /// from the machine's role, and callers may overwrite it before registering.
        /// </summary>
        public string installType
        {
            get { return _installType; }
            set { _installType = value; }
        }

        /// <summary>
        /// Account type sent with each registration. The constructor fills it through
        /// GetRegisteredUserInfo.
        /// </summary>
        public string accountType
        {
            get { return _accountType; }
            set { _accountType = value; }
        }

        /// <summary>
        /// Process-wide Entitlements, built on first use with the signing certificate for the
        /// configured level. The null test outside the lock keeps later reads lock-free. The second
        /// test inside the lock stops two threads that both saw null from each building an
        /// instance. The backing field is volatile, which this double-checked pattern relies on for
        /// readers outside the lock.
        /// </summary>
        public static Entitlements Entitlements
        {
            get
            {
                if (s_Entitlements == null)
                {
                    lock (s_syncRoot)
                    {
                        if (s_Entitlements == null)
                        {
                            s_Entitlements = new Entitlements(GetClientSignCertificate());
                        }
                    }
                }

                return s_Entitlements;
            }
        }

        /// <summary>
        /// Same double-checked lazy build as Entitlements, using the same lock. ResetFiles and
        /// ProcessSoftwareInstallationsResponse set the field back to null, so the next read builds
        /// a fresh instance.
        /// </summary>
        public static Installations Installations
        {
            get
            {
                if (s_Installations == null)
                {
                    lock (s_syncRoot)
                    {
                        if (s_Installations == null)
                        {
                            s_Installations = new Installations(GetClientSignCertificate());
                        }
                    }
                }

                return s_Installations;
            }
        }

        /// <summary>
        /// Registers the activation with the service and reports the outcome as a fault code
        /// instead of throwing. A session already open for the same serial number, compared
        /// ignoring case, is reused and left open. Otherwise a session is opened here and closed in
        /// the finally block, even on failure. Any non-SOAP exception, including the one thrown for
        /// empty license data, comes back as UnknownFault.
        /// </summary>
        public LicensingServiceFaultCode RegisterSoftwareInstallation(PendingActivation activation, string clientNumber)
        {
            LicensingServiceFaultCode eLicensingServiceFaultCode = LicensingServiceFaultCode.NoFault;
            bool requiresClose = false;

            try
            {
                // IsValid also fails when the held session belongs to another serial number or has
                // timed out. OpenSession then closes the old session before it asks for a new one.
                if (!this.SessionInfo.IsValid(activation.SerialNumber))
                {
                    eLicensingServiceFaultCode = this.SessionInfo.OpenSession(activation.SerialNumber, clientNumber);

                    // Set even when OpenSession failed. In that case OpenSession has already
                    // emptied the session ID, so CloseSession only clears fields and makes no
                    // network call.
                    requiresClose = true;
                }
               
                if (eLicensingServiceFaultCode == LicensingServiceFaultCode.NoFault)
                {
                    RegisterSoftwareInstallation Request = new RegisterSoftwareInstallation();

                    Request.SessionID = this.SessionInfo.SessionID;
                    Request.SerialNumber = activation.SerialNumber;
                    Request.SoftwareID = activation.SoftwareID;
                    // Registration time is sent in UTC, while the session timestamps use local
                    // time.
                    Request.RegistrationDate = DateTime.UtcNow;
                    // Version
                    Request.VersionID = activation.Version;
                    // Hardware Signature
                    Request.HardwareSignature = activation.HardwareSignature;

                    // The four fixed properties always come first, followed by one property for
                    // each license data chunk.
                    List<Property> propertyItems = new List<Property>();

                    Property machineNameProperty = new Property();
                    machineNameProperty.Name = Sage300CRELicensingService.MACHINE_PROPERTY_NAME;
                    machineNameProperty.Value = activation.ComputerName;
                    
                    propertyItems.Add(machineNameProperty);

                    Property macAddressProperty = new Property();
                    macAddressProperty.Name = Sage300CRELicensingService.MAC_ADDRESS_PROPERTY_NAME;
                    macAddressProperty.Value = activation.MACAddress;
                    
                    propertyItems.Add(macAddressProperty);

                    Property installTypeProperty = new Property();
                    installTypeProperty.Name = Sage300CRELicensingService.INSTALLTYPE_PROPERTY_NAME;
                    installTypeProperty.Value = installType;

                    propertyItems.Add(installTypeProperty);

                    Property accountTypeProperty = new Property();
                    accountTypeProperty.Name = Sage300CRELicensingService.ACCOUNTTYPE_PROPERTY_NAME;
                    accountTypeProperty.Value = accountType;

                    propertyItems.Add(accountTypeProperty);

                    if (!string.IsNullOrEmpty(activation.PervasiveLicenseData))
                    {
                        // The license data is cut into chunks of at most 440 characters, and each
                        // chunk is sent as its own property named with the XML tag plus a 1-based
                        // index. For example, 1000 characters give chunks of 440, 440 and 120
                        // characters, named with the suffixes 1, 2 and 3.
                        string[] pervasiveLicenseData = SplitPervasiveLicesenseData(activation.PervasiveLicenseData);

                        if (pervasiveLicenseData.Length > 0)
                        {
                            for (int i = 0; i < pervasiveLicenseData.Length; i++)
                            {
                                Property pervasiveLicenseProperty = new Property();
                                pervasiveLicenseProperty.Name = ClientInfoXmlTags.XmlPervasiveLicenseDataString + string.Format("{0}", i+1);
                                pervasiveLicenseProperty.Value = pervasiveLicenseData[i];
                                
                                propertyItems.Add(pervasiveLicenseProperty);
                            }
                        }
                    }
                    else
                    {
                        // Thrown inside the try, so the general catch below turns it into
                        // UnknownFault, and the finally block still closes a session opened here.
                        throw new ArgumentException("activation.PervasiveLicenseData is empty");
                    }

                    // Always true at this point, because four properties are added above.
                    if(propertyItems.Count > 0)
                    {
                        Request.Properties = propertyItems.ToArray();
                    }

                    // The client is disposed as soon as the call returns. A SoapException from the
                    // call leaves the using block and is mapped by TransformSoapException.
                    using (LicenceServiceSoap licService = Sage300CRELicensingService.CreateLicenseServiceSoap())
                    {
                        RegisterSoftwareInstallationResponse Response = licService.RegisterSoftwareInstallation(Request);
                    }

                    // Restarts the idle timeout only after a successful call.
                    this.SessionInfo.KeepSessionIDActive();
                }
            }
            catch (SoapException oSoapException)
            {
                eLicensingServiceFaultCode = TransformSoapException(oSoapException);
            }
            catch (Exception)
            {
                eLicensingServiceFaultCode = LicensingServiceFaultCode.UnknownFault;
            }
            finally
            {
                // Only a session opened by this call is closed. A reused session stays open for
                // later calls on the same instance.
                if (requiresClose)
                {
                    this.SessionInfo.CloseSession();
                }
            }

            return eLicensingServiceFaultCode;

        }// RegisterSoftwareInstallation()

        /// <summary>
        /// Downloads the signed installations for the session's serial number and hands them to the
        /// shared Installations object. Returns true only when both the request and the processing
        /// complete. SOAP and other errors are written to the event log and give false.
        /// </summary>
        public bool GetSoftwareInstallations(string serialNumber, string clientNumber)
        {
            bool requiresClose = false;
            bool bSuccess = false;

            try
            {
                // The parameterless IsValid checks the session against its own serial number, so
                // an open, unexpired session is reused whatever serialNumber is passed.
                if (!this.SessionInfo.IsValid())
                {
                     // The returned fault code is not kept. The IsValid test below decides whether
                     // to continue, so a failed open simply yields false.
                     this.SessionInfo.OpenSession(serialNumber, clientNumber);

                    requiresClose = true;
                }

                if (this.SessionInfo.IsValid())
                {
                    GetSoftwareInstallations Request = new GetSoftwareInstallations();

                    Request.SessionID = this.SessionInfo.SessionID;
                    Request.SoftwareID = SOFTWARE_ID;
                    Request.SerialNumber = this.SessionInfo.SerialNumber;
                    Request.VersionID = "13.1";

                    GetSoftwareInstallationsResponse Response = null;

                    using (LicenceServiceSoap licService = Sage300CRELicensingService.CreateLicenseServiceSoap())
                    {
                        Response = licService.GetSoftwareInstallations(Request);
                    }

                    // Processing also drops the cached Installations, so later reads see the new
                    // data.
                    ProcessSoftwareInstallationsResponse(Response.SignedSoftwareInstallations);

                    bSuccess = true;

                    this.SessionInfo.KeepSessionIDActive();
                }
            }
            catch (SoapException oSoapException)
            {
                EventLogger.WriteMessage("Sage 300 CRE Licensing", "GetSoftwareInstallations throws SOAP exception, the error is: " + oSoapException.Message, MessageType.Error);
                TransformSoapException(oSoapException);
            }
            catch (Exception eError)
            {
                EventLogger.WriteMessage("Sage 300 CRE Licensing", "GetSoftwareInstallations throws exception, the error is: " + eError.Message, MessageType.Error);   
            }
            finally
            {
                if (requiresClose)
                {
                    this.SessionInfo.CloseSession();
                }
            }

            return bSuccess;
        }

        /// <summary>
        /// Tracks one service session: its ID, the serial number it was opened for, and when it was
        /// created and last used. An empty ID or serial number means no session is open. A
        /// successful OpenSession fills all four values together, and CloseSession empties them
        /// together.
        /// </summary>
        public class LicensingServiceSession : IDisposable
        {
            public string SessionID { get; private set; }

            public DateTime Created
            {
                get
                {
                    return (m_Created);
                }
                private set
                {
                    m_Created = value;
                }
            }

            public DateTime LastAccessed { get; private set; }
            public string SerialNumber { get; private set; }

            /// <summary>
            /// Starts in the closed state, with empty strings and MinValue times, so IsValid is
            /// false until OpenSession succeeds.
            /// </summary>
            public LicensingServiceSession()
            {
                this.Created = DateTime.MinValue;
                this.LastAccessed = DateTime.MinValue;
                this.SerialNumber = string.Empty;
                this.SessionID = string.Empty;
            }

            /// <summary>
            /// Called after each successful service call to restart the 14-minute idle window. It
            /// does not extend the 29-minute limit counted from creation.
            /// </summary>
            public void KeepSessionIDActive()
            {
                this.LastAccessed = DateTime.Now;
            }

            /// <summary>
            /// True once either limit is passed: more than 29 minutes since creation, or more than
            /// 14 minutes since the last access. For example, a session created 20 minutes ago and
            /// last used 15 minutes ago has timed out on the idle limit, while one used every few
            /// minutes still expires after 29 minutes. With MinValue times both spans are huge, so
            /// a closed session always counts as timed out.
            /// </summary>
            public bool HasSessionTimedOut
            {
                get
                {
                    TimeSpan tsHardSessionElapsed = DateTime.Now - this.Created;
                    TimeSpan tsSoftSessionElapsed = DateTime.Now - this.LastAccessed;

                    return ((tsHardSessionElapsed > s_HARD_SESSION_TIMEOUT) || (tsSoftSessionElapsed > s_SOFT_SESSION_TIMEOUT));
                }
            }

            /// <summary>
            /// A session is usable only when it has a non-empty ID and serial number, has passed
            /// neither timeout, and was opened for the same serial number, compared ignoring case.
            /// </summary>
            public bool IsValid(string serialNumber)
            {
                return !((string.IsNullOrEmpty(this.SessionID)) ||
                         (string.IsNullOrEmpty(this.SerialNumber)) ||
                         (this.HasSessionTimedOut) ||
                         (string.Compare(serialNumber, this.SerialNumber, true) != 0));
            }

            /// <summary>
            /// Compares the serial number with itself, so in effect this checks only for a
            /// non-empty ID and serial number and the two timeouts.
            /// </summary>
            public bool IsValid()
            {
                return (this.IsValid(this.SerialNumber));
            }

            /// <summary>
            /// Returns NoFault at once if a usable session for this serial number already exists.
            /// Otherwise it closes any held session and requests a new ID. The request carries the
            /// client time, customer and serial numbers, source ID and version, three machine
            /// properties and a locale. The ID, serial number and timestamps are stored only when
            /// the call succeeds. Failures are logged and returned as fault codes, and the session
            /// then stays closed.
            /// </summary>
            public LicensingServiceFaultCode OpenSession(string serialNumber, string clientNumber)
            {
                LicensingServiceFaultCode eLicensingServiceFaultCode = LicensingServiceFaultCode.NoFault;
                if (this.IsValid(serialNumber))
                {
                    return eLicensingServiceFaultCode;
                }

                // Closing first releases a stale or mismatched session on the service before it is
                // replaced. It also leaves the fields empty if the request below fails.
                this.CloseSession();

                try
                {
                    GetSessionID Request = new GetSessionID();

                    Request.ClientDateTime = DateTime.Now;
                    Request.CustomerID = clientNumber;
                    Request.SerialNumber = serialNumber;
                    Request.SourceID = SOURCE_ID;
                    // The source version depends on the certificate level, and ClientCertLevel
                    // rereads app settings on each access.
                    Request.SourceVersion = (Sage300CRELicensingService.ClientCertLevel == CertificateLevel.Development) ? Sage300CRELicensingService.DEV_SOURCE_VERSION : Sage300CRELicensingService.SOURCE_VERSION;
                    Request.AdditionalInfo = new Property[3];

                    Request.AdditionalInfo[0] = new Property();
                    Request.AdditionalInfo[0].Name = Sage300CRELicensingService.SOFTWARE_ID_PROPERTY_NAME;
                    Request.AdditionalInfo[0].Value = Sage300CRELicensingService.SOFTWARE_ID;

                    Request.AdditionalInfo[1] = new Property();
                    Request.AdditionalInfo[1].Name = Sage300CRELicensingService.MACHINEID_PROPERTY_NAME;
                    // Supplies the machine UUID and the first MAC address for the additional info.
                    ClientSystemInformation csysinfo = new ClientSystemInformation();
                    Request.AdditionalInfo[1].Value = csysinfo.ComputerUUID;

                    Request.AdditionalInfo[2] = new Property();
                    Request.AdditionalInfo[2].Name = Sage300CRELicensingService.MAC_ADDRESS_PROPERTY_NAME;
                    Request.AdditionalInfo[2].Value = csysinfo.FirstMACAddress;

                    // When the current culture's LCID is 1044, a fixed locale string is sent;
                    // every other culture sends its own name.
                    Request.Locale = (Thread.CurrentThread.CurrentCulture.LCID == 1044) ? "no-NO_B" : Thread.CurrentThread.CurrentCulture.Name;

                    GetSessionIDResponse Response = null;

                    using (LicenceServiceSoap licService = Sage300CRELicensingService.CreateLicenseServiceSoap())
                    {
                        Response = licService.GetSessionID(Request);
                    }

                    this.SessionID = Response.SessionID;
                    this.SerialNumber = serialNumber;
                    // Both times take the local clock value that was sent as ClientDateTime, the
                    // same clock HasSessionTimedOut compares against, so the session starts with
                    // no elapsed time.
                    this.LastAccessed = this.Created = Request.ClientDateTime;
                }
                catch (SoapException oSoapException)
                {
                    eLicensingServiceFaultCode = Sage300CRELicensingService.TransformSoapException(oSoapException);
                }
                catch (Exception)
                {
                    eLicensingServiceFaultCode = LicensingServiceFaultCode.UnknownFault;
                }

                if (eLicensingServiceFaultCode != LicensingServiceFaultCode.NoFault)
                {
                    EventLogger.WriteMessage("Sage 300 CRE Licensing", "OpenSession throws exception, the error is: " + eLicensingServiceFaultCode.ToString(), MessageType.Error);
                }

                return eLicensingServiceFaultCode;
            }

            /// <summary>
            /// Asks the service to close the session when an ID is held, then clears all fields
            /// whether or not that request worked. Errors are logged and never thrown, so this can
            /// run safely from finally blocks and from Dispose.
            /// </summary>
            public void CloseSession()
            {
                // With no ID there is nothing to close on the service, so a never-opened or
                // already-closed session makes no network call.
                if (!string.IsNullOrEmpty(this.SessionID))
                {
                    try
                    {
                        using (LicenceServiceSoap licService = Sage300CRELicensingService.CreateLicenseServiceSoap())
                        {
                            CloseSession Request = new CloseSession();

                            Request.SessionID = this.SessionID;

                            licService.CloseSession(Request);
                        }
                    }
                    catch (Exception eError)
                    {
                        EventLogger.WriteMessage("Sage 300 CRE Licensing", "CloseSession throws exception, the error is: " + eError.Message, MessageType.Error);
                    }
                }

                // The reset runs after the remote attempt whatever its outcome, returning the
                // object to the state that IsValid rejects.
                this.Created = DateTime.MinValue;
                this.LastAccessed = DateTime.MinValue;
                this.SerialNumber = string.Empty;
                this.SessionID = string.Empty;
            }

            private DateTime m_Created = DateTime.MinValue;

            /// <summary>
            /// Idle limit, measured from LastAccessed.
            /// </summary>
            private static readonly TimeSpan s_SOFT_SESSION_TIMEOUT = new TimeSpan(0, 14, 0);
            /// <summary>
            /// Absolute limit, measured from Created.
            /// </summary>
            private static readonly TimeSpan s_HARD_SESSION_TIMEOUT = new TimeSpan(0, 29, 0);
            
            /// <summary>
            /// Only the explicit Dispose path closes the session. The finalizer passes false, so it
            /// never makes a network call.
            /// </summary>
            private void Dispose(bool disposing)
            {
                if (disposing)
                {
                    this.CloseSession();
                }
            }

            #region IDisposable Members

            public void Dispose()
            {
                // takes care of managed resources
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            #endregion

             ~LicensingServiceSession()
            {
               // takes care of just the unmanaged resource, if needed
                Dispose(false);
            }
        }// LicensingServiceSession class

        /// <summary>
        /// Session shared by the calls made on this instance. It is set in the constructor and set
        /// to null by Dispose.
        /// </summary>
        public LicensingServiceSession SessionInfo
        {
            get;
            set;
        }

        /// <summary>
        /// Maps a SOAP fault to a LicensingServiceFaultCode by looking for a known fault element,
        /// in the service's types namespace, directly under the Detail node. The tests run in a
        /// fixed order and the first match wins. A null exception, a missing Detail, or no known
        /// element gives UnknownFault.
        /// </summary>
        public static LicensingServiceFaultCode TransformSoapException(SoapException oSoapException)
        {
            LicensingServiceFaultCode eLicensingServiceFaultCode = LicensingServiceFaultCode.UnknownFault;

            if (oSoapException != null && oSoapException.Detail != null)
            {
                // The manager is built over the detail document's name table, and the "lic" prefix
                // is bound to the service namespace so the XPath queries below can name the fault
                // elements.
                XmlNamespaceManager xmlNamespaceManager = new XmlNamespaceManager(oSoapException.Detail.OwnerDocument.NameTable);
                xmlNamespaceManager.AddNamespace("lic", "http://licence.lic.ssdp.sage.com/types");

                XmlNode faultNode = null;

                faultNode = oSoapException.Detail.SelectSingleNode("lic:UnknownSourceIDFault", xmlNamespaceManager);
                if (faultNode != null)
                {
                    return LicensingServiceFaultCode.UnknownSourceIDFault;
                }

                faultNode = oSoapException.Detail.SelectSingleNode("lic:UnknownSourceVersionFault", xmlNamespaceManager);
                if (faultNode != null)
                {
                    return LicensingServiceFaultCode.UnknownSourceVersionFault;
                }

                faultNode = oSoapException.Detail.SelectSingleNode("lic:UnknownSessionIDFault", xmlNamespaceManager);
                if (faultNode != null)
                {
                    return LicensingServiceFaultCode.UnknownSessionIDFault;
                }

                faultNode = oSoapException.Detail.SelectSingleNode("lic:UnknownSoftwareIDFault", xmlNamespaceManager);
                if (faultNode != null)
                {
                    return LicensingServiceFaultCode.UnknownSoftwareIDFault;
                }

                faultNode = oSoapException.Detail.SelectSingleNode("lic:UnknownSoftwareInstallationFault", xmlNamespaceManager);
                if (faultNode != null)
                {
                    return LicensingServiceFaultCode.UnknownSoftwareInstallationFault;
                }

                faultNode = oSoapException.Detail.SelectSingleNode("lic:DataMismatchFault", xmlNamespaceManager);
                if (faultNode != null)
                {
                    return LicensingServiceFaultCode.DataMismatchFault;
                }

                faultNode = oSoapException.Detail.SelectSingleNode("lic:VerificationMismatchFault", xmlNamespaceManager);
                if (faultNode != null)
                {
                    return LicensingServiceFaultCode.VerificationMismatchFault;
                }

                faultNode = oSoapException.Detail.SelectSingleNode("lic:CustomerAlreadyExistsFault", xmlNamespaceManager);
                if (faultNode != null)
                {
                    return LicensingServiceFaultCode.CustomerAlreadyExistsFault;
                }

                faultNode = oSoapException.Detail.SelectSingleNode("lic:MissingCustomerFieldsFault", xmlNamespaceManager);
                if (faultNode != null)
                {
                    return LicensingServiceFaultCode.MissingCustomerFieldsFault;
                }

                faultNode = oSoapException.Detail.SelectSingleNode("lic:InvalidParametersFault", xmlNamespaceManager);
                if (faultNode != null)
                {
                    return LicensingServiceFaultCode.InvalidParametersFault;
                }

                faultNode = oSoapException.Detail.SelectSingleNode("lic:SoftwareAlreadyRegisteredFault", xmlNamespaceManager);
                if (faultNode != null)
                {
                    return LicensingServiceFaultCode.SoftwareAlreadyRegisteredFault;
                }

                faultNode = oSoapException.Detail.SelectSingleNode("lic:MaintenanceFault", xmlNamespaceManager);
                if (faultNode != null)
                {
                    return LicensingServiceFaultCode.MaintenanceFault;
                }

                faultNode = oSoapException.Detail.SelectSingleNode("lic:ClientCertificateFault", xmlNamespaceManager);
                if (faultNode != null)
                {
                    return LicensingServiceFaultCode.ClientCertificateFault;
                }

                faultNode = oSoapException.Detail.SelectSingleNode("lic:GeneralFault", xmlNamespaceManager);
                if (faultNode != null)
                {
                    return LicensingServiceFaultCode.GeneralFault;
                }

                faultNode = oSoapException.Detail.SelectSingleNode("lic:CustomerAccountLockedFault", xmlNamespaceManager);
                if (faultNode != null)
                {
                    return LicensingServiceFaultCode.CustomerAccountLockedFault;
                }

                faultNode = oSoapException.Detail.SelectSingleNode("lic:IndirectSerialNumberFault", xmlNamespaceManager);
                if (faultNode != null)
                {
                    return LicensingServiceFaultCode.IndirectSerialNumberFault;
                }

                faultNode = oSoapException.Detail.SelectSingleNode("lic:ConstraintViolationFault", xmlNamespaceManager);
                if (faultNode != null)
                {
                    return LicensingServiceFaultCode.ConstraintViolationFault;
                }

                eLicensingServiceFaultCode = LicensingServiceFaultCode.UnknownFault;
            }

            return eLicensingServiceFaultCode;
        }

        /// <summary>
        /// Drops both cached singletons under the shared lock. The next read of Entitlements or
        /// Installations builds a new instance with the signing certificate for whatever level is
        /// configured at that time.
        /// </summary>
        public static void ResetFiles()
        {
            lock (s_syncRoot)
            {
                s_Entitlements = null;
                s_Installations = null;
            }
        }

        /// <summary>
        /// Creates a client for one request. The LicenseServiceURL app setting takes priority;
        /// without it, the endpoint is the Location header returned by a HEAD request to the fixed
        /// redirect address. The SSL certificate for the configured level is attached before the
        /// client is returned, and the caller disposes it.
        /// </summary>
        private static LicenceServiceSoap CreateLicenseServiceSoap()
        {
            LicenceServiceSoap licService = null;

            string LicenseServiceURL = GetLicenseServiceURLString();

            if (LicenseServiceURL == null)
            {
                string redirectURL = GetRedirectURL(LicensingServiceRedirectURL);

                if (redirectURL != null)
                {
                    licService = new LicenceServiceSoap(redirectURL);
                }
            }
            else
            {

                licService = new LicenceServiceSoap(LicenseServiceURL);
            }

            // The getters cache the certificate, so the same certificate object is attached to
            // every client at a given level.
            licService.ClientCertificates.Add(GetClientSSLCertificate());

            return licService;
        }

        /// <summary>
        /// Passes the signed installation data to the shared Installations object, building it
        /// first if needed. It then clears the cached instance under the lock, so the next read
        /// builds a new one.
        /// </summary>
        private void ProcessSoftwareInstallationsResponse(string signedSoftwareInstallations)
        {
            Installations.ProcessSoftwareInstallations(signedSoftwareInstallations);

            lock (s_syncRoot)
            {
                s_Installations = null;
            }
        }//ProcessSoftwareInstallationsResponse

        /// <summary>
        /// Cuts the string into consecutive 440-character pieces, with the last piece holding the
        /// remainder. Null or empty input returns null. For 880 characters, the second piece is
        /// taken by the final-chunk branch, which breaks out of the loop; for 881 characters, a
        /// third, one-character piece is added.
        /// </summary>
        private static string[] SplitPervasiveLicesenseData(string pervasiveData)
        {
            const int PERVASIVE_DATA_BLOCK_SIZE = 440;
            string[] pervasiveLicenseData = null;

            if (string.IsNullOrEmpty(pervasiveData))
            {
                return pervasiveLicenseData;
            }

            try
            {
                List<string> list = new List<string>();

                int start = 0;
                int iCount = 0;
                while (pervasiveData.Length > start)
                { 
                    int chunkLen = pervasiveData.Length - start;
                    if (chunkLen <= PERVASIVE_DATA_BLOCK_SIZE)
                    {
                        list.Add(pervasiveData.Substring(start, chunkLen));
                        break;
                    }

                    list.Add(pervasiveData.Substring(start, PERVASIVE_DATA_BLOCK_SIZE));
                    iCount++;
                    // Start is recomputed from the count of full pieces, so it advances by exactly
                    // 440 characters on each pass.
                    start = iCount * PERVASIVE_DATA_BLOCK_SIZE;
                };
                pervasiveLicenseData = list.ToArray();
            }
            catch (Exception) { }
           
            return pervasiveLicenseData;

        }//SplitPervasiveLicesenseData()

        /// <summary>
        /// Use HttpWebRequest to get the redirect url
        /// </summary>
        private static string GetRedirectURL(string strCommonURL)
        {
            string redirectURL = null;
            try
            {
                HttpWebRequest webReq = WebRequest.Create(strCommonURL) as HttpWebRequest;
                webReq.Method = "HEAD";
                // Auto-redirect is off, so the redirect response itself is returned and its
                // Location header can be read.
                webReq.AllowAutoRedirect = false;
                HttpWebResponse webResp = webReq.GetResponse() as HttpWebResponse;

                // Only 301 and 302 count as redirects. Any other status, such as 200 or 307,
                // leaves the result null.
                if ((webResp.StatusCode == HttpStatusCode.Found) || (webResp.StatusCode == HttpStatusCode.MovedPermanently))
                {
                    redirectURL = webResp.GetResponseHeader("Location");
                }

            }
            catch (System.Exception ex)
            {
                // The error is logged and rethrown as ServiceConnectionFailedException. The public
                // operations catch it as a general exception: OpenSession and registration return
                // UnknownFault, and the installation download returns false.
                EventLogger.WriteMessage("Sage 300 CRE Licensing", "Get Re-direct URL exception, the error is: " + ex.Message, MessageType.Error);
                throw new ServiceConnectionFailedException(ex.Message);
            }


            return redirectURL;

        }//GetRedirectURL()

        /// <summary>
        /// Just a placeholder to get the root configuration definition
        /// </summary>
        public static System.Configuration.Configuration GetCREConfiguration()
        {
            System.Configuration.Configuration config = null;

            return config;
        }

        /// <summary>
        /// Returns null when the key is absent, which sends CreateLicenseServiceSoap to the
        /// redirect lookup.
        /// </summary>
        private static string GetLicenseServiceURLString()
        {
            string LicenseServiceURL = ConfigurationManager.AppSettings.Get(LICENSE_SERVICE_URL_KEY);
            return (LicenseServiceURL);
        }

        /// <summary>
        /// Returns the certificate level text from app settings, or null when the key is absent.
        /// </summary>
        private static string GetLicenseCertificateLevelString()
        {
            string CertificateLevelString = null;
            System.Configuration.Configuration culture = null;

            CertificateLevelString = ConfigurationManager.AppSettings.Get(Sage300CRELicensingService.LICENSE_CERTIFICATE_LEVEL_KEY);
            if (culture != null)
            {
                KeyValueConfigurationElement element;
                AppSettingsSection section = culture.AppSettings;
                if (section != null)
                {
                    element = section.Settings[Sage300CRELicensingService.LICENSE_CERTIFICATE_LEVEL_KEY];
                    if (element != null)
                    {
                        CertificateLevelString = element.Value;
                    }
                }
            }

            return (CertificateLevelString);
        }

        /// <summary>
        /// Sets up an empty session and the account type, then picks the install type. A server
        /// install reported by PervasiveLicense gives the server value; otherwise a server
        /// operating system gives the workgroup-service value, and anything else gives the
        /// workstation value.
        /// </summary>
        public Sage300CRELicensingService()
        {
            SessionInfo = new LicensingServiceSession();

            GetRegisteredUserInfo();

            if (PervasiveLicense.IsPervasiveServerInstall())
            {
                installType = _accountingServer;
                return;
            }
            else
            {
                if (PervasiveLicense.IsServerOS())
                {
                    installType = _WGEASSERVICE;
                    return;
                }
            }

            installType = _accountingWorkstation;
        }

        /// <summary>
        /// Defaults to the customer account code and switches to the internal code only when the
        /// user's domain matches one of two names. The comparison ignores case by upper-casing the
        /// domain first. The method sets the accountType property as well as returning it.
        /// </summary>
        public string GetRegisteredUserInfo()
        {
            accountType = KGACustomerUse;

            String strDomain = Environment.UserDomainName;

            if (!string.IsNullOrEmpty(strDomain))
            {
                if (strDomain.ToUpper().Equals("BEST") || strDomain.ToUpper().Equals("ORBDEV"))
                {
                    accountType = KGAInternalUse;
                }
            }

            return accountType;
        }

        /// <summary>
        /// True only when an accounting server name is configured and equals this machine's name
        /// exactly, including case.
        /// </summary>
        public static bool IsAccountingServer()
        {
            if (string.IsNullOrEmpty(Sage.Configuration.Paths.Accounting.AccountingServerName) || !Sage.Configuration.Paths.Accounting.AccountingServerName.Equals(Environment.MachineName))
                return false;

            return true;
        }

    #region IDisposable Members

        /// <summary>
        /// Disposes the session, which closes it on the service, and then sets SessionInfo to null.
        /// </summary>
        public void Dispose()
        {
            // takes care of managed resources
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (SessionInfo != null)
                {
                    SessionInfo.Dispose();
                    SessionInfo = null;
                }
            }
        }
    
        /// <summary>
        /// The finalizer passes false, so it never touches the session object or the network.
        /// </summary>
        ~Sage300CRELicensingService()
        {
            // takes care of just the unmanaged resource, if needed
            Dispose(false);
        }

        #region Consts

        public const string LicensingServiceRedirectURL = "http://www.licensing-redirect.example/licensingredirect";
        private const string SOURCE_VERSION = "1";
        private const string DEV_SOURCE_VERSION = "1";
        private const string SOURCE_ID = "Sage.US.SBS.CRE";
        public const string SOFTWARE_ID = "Sage.US.SBS.300CRE";
        private const string PRODUCT_YEAR_PROPERTY_NAME = "sage.productYear";
        private const string STOCK_CODE_PROPERTY_NAME = "sage.stockCode";
        private const string SOFTWARE_ID_PROPERTY_NAME = "sage.softwareID";
        private const string MACHINE_PROPERTY_NAME = "sage.machinename";
        private const string MAC_ADDRESS_PROPERTY_NAME = "sage.macaddress";
        private const string MACHINEID_PROPERTY_NAME = "sage.machineid";

        public const string INSTALLTYPE_PROPERTY_NAME = "sage.installtype";
        public const string ACCOUNTTYPE_PROPERTY_NAME = "sage.accounttype";

        private const string LICENSE_SERVICE_URL_KEY = "LicenseServiceURL";
        private const string LICENSE_CERTIFICATE_LEVEL_KEY = "LicenseCertificateLevel";
        private const int PERVASIVE_DATA_BLOCK_SIZE = 440;
        
        private static readonly string StagingCertPassword = "<STAGING_CERT_PASSWORD>";
        private static readonly string LiveCertPassword = "<LIVE_CERT_PASSWORD>";

        private static readonly string DevStagingCACertResourceName = "Sage.CRE300.Licensing.st_clientsign_Sage.US.SBS.CRE_1.pfx";
        private static readonly string DevStagingSSLResourceName = "Sage.CRE300.Licensing.st_clientssl_Sage.US.SBS.CRE_1.pfx";

        private static readonly string StagingCACertResourceName = "Sage.CRE300.Licensing.st_clientsign_Sage.US.SBS.CRE_2.pfx";
        private static readonly string LiveCACertResourceName = "Sage.CRE300.Licensing.lv_clientsign_Sage.US.SBS.CRE_1.pfx";

        private static readonly string StagingSSLResourceName = "Sage.CRE300.Licensing.st_clientssl_Sage.US.SBS.CRE_2.pfx";
        private static readonly string LiveSSLResourceName = "Sage.CRE300.Licensing.lv_clientssl_Sage.US.SBS.CRE_1.pfx";

        /// <summary>
        /// Volatile for the double-checked reads in Entitlements and Installations. Every write to
        /// these fields happens under s_syncRoot.
        /// </summary>
        private static volatile Entitlements s_Entitlements = null;
        private static volatile Installations s_Installations = null;

        /// <summary>
        /// Single lock shared by both singletons and by both reset paths.
        /// </summary>
        private static object s_syncRoot = new Object();

        private string _installType = string.Empty;

        private string _accountType = string.Empty;

        /// <summary>
        /// Each cache holds a certificate after its first successful load. A failed load leaves the
        /// cache null, so the next access tries to load again.
        /// </summary>
        private static X509Certificate2 StagingClientSignCertCache { get; set; }

        private static X509Certificate2 DevStagingClientSignCertCache { get; set; }

        private static X509Certificate2 LiveClientSignCertCache { get; set; }

        private static X509Certificate2 StagingClientSSLCertCache { get; set; }
        private static X509Certificate2 DevStagingClientSSLCertCache { get; set; }
        private static X509Certificate2 LiveClientSSLCertCache { get; set; }
       
        /// <summary>
        /// Each certificate getter loads from its embedded resource on first use and then returns
        /// the cached copy.
        /// </summary>
        private static X509Certificate2 StagingClientSSLCert
        {
            get
            {
                if (StagingClientSSLCertCache == null)
                {
                    StagingClientSSLCertCache = LoadCertificateFromResource(Sage300CRELicensingService.StagingSSLResourceName, Sage300CRELicensingService.StagingCertPassword);
                }
                return StagingClientSSLCertCache;
            }
        }

        private static X509Certificate2 DevStagingClientSSLCert
        {
            get
            {
                if (DevStagingClientSSLCertCache == null)
                {
                    DevStagingClientSSLCertCache = LoadCertificateFromResource(Sage300CRELicensingService.DevStagingSSLResourceName, Sage300CRELicensingService.StagingCertPassword);
                }
                return DevStagingClientSSLCertCache;
            }
        }

        private static X509Certificate2 LiveClientSSLCert
        {
            get
            {
                if (LiveClientSSLCertCache == null)
                {
                    LiveClientSSLCertCache = LoadCertificateFromResource(Sage300CRELicensingService.LiveSSLResourceName, Sage300CRELicensingService.LiveCertPassword);
                }
                return LiveClientSSLCertCache;
            }
        }

        private static X509Certificate2 LiveClientSignCert
        {
            get
            {
                if (LiveClientSignCertCache == null)
                {
                    LiveClientSignCertCache = LoadCertificateFromResource(Sage300CRELicensingService.LiveCACertResourceName, Sage300CRELicensingService.LiveCertPassword);
                }
                return LiveClientSignCertCache;
            }
        }

        private static X509Certificate2 StagingClientSignCert
        {
            get
            {
                if (StagingClientSignCertCache == null)
                {
                    StagingClientSignCertCache = LoadCertificateFromResource(Sage300CRELicensingService.StagingCACertResourceName, Sage300CRELicensingService.StagingCertPassword);
                }
                return StagingClientSignCertCache;
            }
        }

        private static X509Certificate2 DevStagingClientSignCert
        {
            get
            {
                if (DevStagingClientSignCertCache == null)
                {
                    DevStagingClientSignCertCache = LoadCertificateFromResource(Sage300CRELicensingService.DevStagingCACertResourceName, Sage300CRELicensingService.StagingCertPassword);
                }
                return DevStagingClientSignCertCache;
            }
        }

        /// <summary>
        /// Maps the app setting to a level: "1" is Development, "2" is Staging and "0" is
        /// Production. A missing or unrecognised value falls back to Development, so a machine
        /// without the setting uses the development certificates. The setting is reread on every
        /// access.
        /// </summary>
        private static CertificateLevel ClientCertLevel
        {
            get
            {
                CertificateLevel certificateLevel = CertificateLevel.Development;
                string certString = GetLicenseCertificateLevelString();

                if (certString != null)
                {
                    if (certString.Equals("1"))
                    {
                        certificateLevel = CertificateLevel.Development;
                    }
                    else if (certString.Equals("2"))
                    {
                        certificateLevel = CertificateLevel.Staging;
                    }
                    else if (certString.Equals("0"))
                    {
                        certificateLevel = CertificateLevel.Production;
                    }
                }

                return certificateLevel;
            }
        }

        /// <summary>
        /// Reads the whole embedded resource into a buffer and builds the certificate from those
        /// bytes and the password. Any failure, including a missing resource whose stream is null,
        /// returns null instead of throwing.
        /// </summary>
        private static X509Certificate2 LoadCertificateFromResource(string resourceName, string password)
        {
            X509Certificate2 cert = null;

            byte[] fileBytes = null;

            try
            {
                Assembly executingAssembly = Assembly.GetExecutingAssembly();
                using (Stream certStream = executingAssembly.GetManifestResourceStream(resourceName))
                {
                    fileBytes = new byte[certStream.Length];
                    certStream.Read(fileBytes, 0, (int)certStream.Length);
                }

                cert = new X509Certificate2(fileBytes, password, X509KeyStorageFlags.DefaultKeySet);     
            }
            catch
            {
                // Denying this for security purposes.
            }

            return cert;
        }

        /// <summary>
        /// Starts from the production certificate and replaces it for Staging or Development, so
        /// only the Production level keeps it. Because the production getter runs first in every
        /// case, that certificate is loaded and cached even at the other levels.
        /// </summary>
        private static X509Certificate2 GetClientSignCertificate()
        {
            X509Certificate2 certificate = Sage300CRELicensingService.LiveClientSignCert;

            if (Sage300CRELicensingService.ClientCertLevel == CertificateLevel.Staging)
            {
                certificate = Sage300CRELicensingService.StagingClientSignCert;
            }
            else if (Sage300CRELicensingService.ClientCertLevel == CertificateLevel.Development)
            {
                certificate = Sage300CRELicensingService.DevStagingClientSignCert;
            }
            return certificate;
        }

        /// <summary>
        /// Same selection as GetClientSignCertificate, applied to the SSL certificate that
        /// CreateLicenseServiceSoap attaches to each client.
        /// </summary>
        private static X509Certificate2 GetClientSSLCertificate()
        {
            X509Certificate2 certificate = LiveClientSSLCert;

            if (Sage300CRELicensingService.ClientCertLevel == CertificateLevel.Staging)
            {
                certificate = Sage300CRELicensingService.StagingClientSSLCert;
            }
            else if (Sage300CRELicensingService.ClientCertLevel == CertificateLevel.Development)
            {
                certificate = Sage300CRELicensingService.DevStagingClientSSLCert;
            }

            return certificate;
        }

        #endregion

        #region Private Data Members

        private ClientSystemInformation m_csi = new ClientSystemInformation();

        private const string REG_KEY_PROCARCH = "System\\CurrentControlSet\\Control\\Session Manager\\Environment";
        private const string REG_KEY_SOLVINOR = "Software\\Solvinor\\Solvinor Office Desktop";

        //Account Types
        private const string KGAInternalUse = "KGA2";
        /// <summary>
        /// The customer code is the default set by GetRegisteredUserInfo; the internal code
        /// replaces it for the two listed domains.
        /// </summary>
        private const string KGACustomerUse = "KGA1";
        private const string KGASpecialUse = "KGA3";

        //Installation Types
        private const string _accountingServer = "Server";
        /// <summary>
        /// Install type values; the constructor picks one of them.
        /// </summary>
        private const string _accountingWorkstation = "Workstation";

        private const string _WGEASSERVICE = "Workgroup as Service";

        #endregion Private Data Members
    }
}
