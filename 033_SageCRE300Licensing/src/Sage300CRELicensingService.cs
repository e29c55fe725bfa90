/*
 * Runs a SOAP client for a licensing service. A nested session object opens, tracks and closes a
 * service session ID. The registration and installation-list calls reuse that session, or open and
 * close one around their own work. Every SOAP proxy is built fresh and points at a configured URL
 * or at the location a redirect lookup returns. Each proxy carries a client SSL certificate,
 * loaded lazily from embedded resources for the level set in app settings. SOAP faults are mapped
 * to fault codes, fetched data sits in static caches guarded by one lock, and SignedDocument
 * checks that an XML signature was made by a certificate the trusted certificate issued.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Threading;
using System.Security.Cryptography.X509Certificates;
using System.Collections.Generic;
using System.Net;
using System.Security.Cryptography.Xml;
using System.Xml.XPath;
using System.Configuration;
using Org.BouncyCastle.X509;
using Sage.CRE300.Licensing.com.sage.staging.licence;

namespace Sage.CRE300.Licensing
{
    /// <summary>
    /// This class implements all the Webservice calls to the Licensing Service.
    /// </summary>     
    public sealed class Sage300CRELicensingService : IDisposable
    {
        /// <summary>
        /// This key is for customer to override the default branding URL 
        /// </summary>
        public const string LicensingServiceRedirectURL = "http://licensing.example/licensingredirect";        
        /// <summary>
        /// Only OpenSession reads the two source version constants: the Development level sends
        /// DEV_SOURCE_VERSION and every other level sends SOURCE_VERSION.
        /// </summary>
        private const string SOURCE_VERSION = "1";
        private const string DEV_SOURCE_VERSION = "1";
        private const string SOURCE_ID = "Sage.US.SBS.CRE";
        public const string SOFTWARE_ID = "Sage.US.SBS.300CRE";
        /// <summary>
        /// These are the names of the name/value properties sent in the AdditionalInfo array of a
        /// session request and in the Properties array of a registration request.
        /// </summary>
        private const string PRODUCT_YEAR_PROPERTY_NAME = "sage.productYear";
        private const string STOCK_CODE_PROPERTY_NAME = "sage.stockCode";
        private const string SOFTWARE_ID_PROPERTY_NAME = "sage.softwareID";
        private const string MACHINE_PROPERTY_NAME = "sage.machinename";
        private const string MAC_ADDRESS_PROPERTY_NAME = "sage.macaddress";
        private const string MACHINEID_PROPERTY_NAME = "sage.machineid";
        public const string INSTALLTYPE_PROPERTY_NAME = "sage.installtype";
        public const string ACCOUNTTYPE_PROPERTY_NAME = "sage.accounttype";
        /// <summary>
        /// App settings keys. When the URL key is missing, CreateLicenseServiceSoap falls back to
        /// the redirect lookup. When the level key is missing, ClientCertLevel gives Development.
        /// </summary>
        private const string LICENSE_SERVICE_URL_KEY = "LicenseServiceURL";
        private const string LICENSE_CERTIFICATE_LEVEL_KEY = "LicenseCertificateLevel";
        /// <summary>
        /// Licence data longer than this many characters is cut into chunks, and each chunk is sent
        /// as its own numbered property.
        /// </summary>
        private const int PERVASIVE_DATA_BLOCK_SIZE = 440;
        private const string REG_KEY_PROCARCH = "System\\CurrentControlSet\\Control\\Session Manager\\Environment";
        private const string REG_KEY_SOLVINOR = "Software\\Solvinor\\Solvinor Office Desktop";

        /// <summary>
        /// Passwords for the embedded PFX resources. The staging password opens both the staging
        /// and the dev staging files, and the live password opens both live files.
        /// </summary>
        private static readonly string StagingCertPassword = "<staging-certificate-password>";
        private static readonly string LiveCertPassword = "<live-certificate-password>";

        //Staging certificates for both CA Cert and SSL Cert
        private static readonly string DevStagingCACertResourceName = "Sage.CRE300.Licensing.st_clientsign_Sage.US.SBS.CRE_1.pfx";
        /// <summary>
        /// Each level (dev staging, staging, live) has one signing resource and one SSL resource.
        /// ClientCertLevel decides which pair the getters below load.
        /// </summary>
        private static readonly string DevStagingSSLResourceName = "Sage.CRE300.Licensing.st_clientssl_Sage.US.SBS.CRE_1.pfx";
        private static readonly string StagingCACertResourceName = "Sage.CRE300.Licensing.st_clientsign_Sage.US.SBS.CRE_2.pfx";
        private static readonly string LiveCACertResourceName = "Sage.CRE300.Licensing.lv_clientsign_Sage.US.SBS.CRE_1.pfx";
        private static readonly string StagingSSLResourceName = "Sage.CRE300.Licensing.st_clientssl_Sage.US.SBS.CRE_2.pfx";
        private static readonly string LiveSSLResourceName = "Sage.CRE300.Licensing.lv_clientssl_Sage.US.SBS.CRE_1.pfx";

        /// <summary>
        /// Backing caches for the lazily loaded certificates. A null value means the certificate is
        /// not loaded yet or its last load returned null, so the getter tries again on its next
        /// access.
        /// </summary>
        private static X509Certificate2 StagingClientSignCertCache { get; set; }
        private static X509Certificate2 DevStagingClientSignCertCache { get; set; }
        private static X509Certificate2 LiveClientSignCertCache { get; set; } 
        private static X509Certificate2 StagingClientSSLCertCache { get; set; }
        private static X509Certificate2 DevStagingClientSSLCertCache { get; set; }
        private static X509Certificate2 LiveClientSSLCertCache { get; set; }
        
        /// <summary>
        /// Loads the staging SSL certificate on first access and returns the cached object after
        /// that. A null load result is stored as null, so every later access retries the load.
        /// </summary>
        private static X509Certificate2 StagingClientSSLCert
        {
            get
            {
                if (StagingClientSSLCertCache == null)
                {
                    StagingClientSSLCertCache = LoadCertificateFromResource(StagingSSLResourceName, StagingCertPassword);
                }
                return StagingClientSSLCertCache;
            }
        }

        /// <summary>
        /// Same lazy pattern as above, for the dev staging SSL resource, opened with the staging
        /// password.
        /// </summary>
        private static X509Certificate2 DevStagingClientSSLCert
        {
            get
            {
                if (DevStagingClientSSLCertCache == null)
                {
                    DevStagingClientSSLCertCache = LoadCertificateFromResource(DevStagingSSLResourceName, StagingCertPassword);
                }
                return DevStagingClientSSLCertCache;
            }
        }        

        /// <summary>
        /// Same lazy pattern, for the live SSL resource, opened with the live password.
        /// </summary>
        private static X509Certificate2 LiveClientSSLCert
        {
            get
            {
                if (LiveClientSSLCertCache == null)
                {
                    LiveClientSSLCertCache = LoadCertificateFromResource(LiveSSLResourceName, LiveCertPassword);
                }
                return LiveClientSSLCertCache;
            }
        }
        /// <summary>
        /// Same lazy pattern, for the live signing resource. GetClientSignCertificate falls back to
        /// this one by default.
        /// </summary>
        private static X509Certificate2 LiveClientSignCert
        {
            get
            {
                if (LiveClientSignCertCache == null)
                {
                    LiveClientSignCertCache = LoadCertificateFromResource(LiveCACertResourceName, LiveCertPassword);
                }
                return LiveClientSignCertCache;
            }
        }
        /// <summary>
        /// Same lazy pattern, for the staging signing resource.
        /// </summary>
        private static X509Certificate2 StagingClientSignCert
        {
            get
            {
                if (StagingClientSignCertCache == null)
                {
                    StagingClientSignCertCache = LoadCertificateFromResource(StagingCACertResourceName, StagingCertPassword);
                }
                return StagingClientSignCertCache;
            }
        }

        /// <summary>
        /// Same lazy pattern, for the dev staging signing resource, opened with the staging
        /// password.
        /// </summary>
        private static X509Certificate2 DevStagingClientSignCert
        {
            get
            {
                if (DevStagingClientSignCertCache == null)
                {
                    DevStagingClientSignCertCache = LoadCertificateFromResource(DevStagingCACertResourceName, StagingCertPassword);
                }
                return DevStagingClientSignCertCache;
            }
        }        

        /// <summary>
        /// Maps the certificate-level setting to the enum, and does so on every read: "1" gives
        /// Development, "2" gives Staging and "0" gives Production. A missing value or any other
        /// text, such as "3" or " 2", stays Development, because Equals compares exactly.
        /// </summary>
        private static CertificateLevel ClientCertLevel
        {
            get
            {
                CertificateLevel nClientCertLevel = CertificateLevel.Development;

                string sCertLel = GetLicenseCertificateLevelString();

                if (sCertLel != null)
                {
                    if(sCertLel.Equals("1"))
                    {
                        nClientCertLevel = CertificateLevel.Development;
                    }
                    else if (sCertLel.Equals("2"))
                    {                        
                        nClientCertLevel = CertificateLevel.Staging;
                    }
                    else if(sCertLel.Equals("0"))
                    {
                        nClientCertLevel = CertificateLevel.Production;
                    }
                }
                return nClientCertLevel;                
            }
        }  

        /// <summary>
        /// Reads the named manifest resource of this assembly into a byte array and builds a
        /// certificate from it with the password, in the default key set. Any exception is
        /// swallowed and null is returned. Examples are a missing resource, where the stream is
        /// null and reading its Length throws, or a wrong password.
        /// </summary>
        private static X509Certificate2 LoadCertificateFromResource(string resourceName, string password)
        {
            X509Certificate2 cert = null;

            byte[] rawData = null;
            try
            {
                using (Stream certStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
                {
                    rawData = new byte[certStream.Length];
                    certStream.Read(rawData, 0, (int)certStream.Length);
                }
                cert = new X509Certificate2(rawData, password, X509KeyStorageFlags.DefaultKeySet);
            }
            catch
            {
            }
            return cert;
        }

        /// <summary>
        /// Picks the signing certificate for the current level. Production, and any level not
        /// matched below, keeps the live certificate. Each comparison reads ClientCertLevel again.
        /// </summary>
        private static X509Certificate2 GetClientSignCertificate()
        {
            X509Certificate2 cert = LiveClientSignCert; // Default to live

            if (ClientCertLevel == CertificateLevel.Staging)
            {
                cert = StagingClientSignCert;
            }
            else if (ClientCertLevel == CertificateLevel.Development)
            {
                cert = DevStagingClientSignCert;
            }

            return cert;
        }

        /// <summary>
        /// Picks the SSL certificate the same way. CreateLicenseServiceSoap calls this for every
        /// proxy, so a change to the level setting takes effect on the next call.
        /// </summary>
        private static X509Certificate2 GetClientSSLCertificate()
        {
            X509Certificate2 cert = LiveClientSSLCert; // Default to live
            if(ClientCertLevel == CertificateLevel.Staging)
            {
                cert = StagingClientSSLCert;
            }
            else if(ClientCertLevel == CertificateLevel.Development)
            {
                cert = DevStagingClientSSLCert;
            }
            return cert;
        }               

        /// <summary>
        /// Holds one service session: its ID, the serial number it was opened for, and the two
        /// times that decide when it expires. An empty SessionID means no session is open.
        /// OpenSession and CloseSession call the service, and Dispose ends with CloseSession.
        /// </summary>
        public class LicensingServiceSession : IDisposable
        {
            #region Constructors

            /// <summary>
            /// Starts in the closed state: empty ID and serial, and both times at MinValue. IsValid
            /// stays false until OpenSession succeeds.
            /// </summary>
            public LicensingServiceSession()
            {
                this.Created = DateTime.MinValue;
                this.LastAccessed = DateTime.MinValue;
                this.SerialNumber = string.Empty;
                this.SessionID = string.Empty;
            }

            #endregion

            #region Public Methods

            /// <summary>
            /// Resets only the inactivity clock; the hard limit counted from Created still applies.
            /// Callers invoke this after each successful service call that uses the session.
            /// </summary>
            public void KeepSessionIDActive()
            {
                LastAccessed = DateTime.Now;
            }

            /// <summary>
            /// The session has expired when more than 29 minutes have passed since Created or more
            /// than 14 minutes since LastAccessed. Example: opened at 10:00 and used at 10:20, it
            /// is still live at 10:25, but at 10:30 the hard span of 30 minutes exceeds 29. With
            /// both times at MinValue the spans are huge, so a closed session always counts as
            /// timed out.
            /// </summary>
            public bool HasSessionTimedOut
            {
                get
                {
                    TimeSpan hardTimeSpan = DateTime.Now - Created;
                    TimeSpan softTimeSpan = DateTime.Now - LastAccessed;
                    return (hardTimeSpan > s_HARD_SESSION_TIMEOUT) || (softTimeSpan > s_SOFT_SESSION_TIMEOUT);
                }
            }

            /// <summary>
            /// Valid only when the ID and serial are both non-empty, neither limit has passed, and
            /// the argument matches the stored serial ignoring case. For example, "abc" matches a
            /// stored "ABC". A null argument never matches a non-empty stored serial.
            /// </summary>
            public bool IsValid(string serialNumber)
            {
                return (!string.IsNullOrEmpty(this.SessionID) && !string.IsNullOrEmpty(this.SerialNumber) && !HasSessionTimedOut && (string.Compare(serialNumber, this.SerialNumber, true) == 0));
            }

            /// <summary>
            /// Compares the stored serial with itself, so only the empty checks and the timeouts
            /// decide the result.
            /// </summary>
            public bool IsValid()
            {
                return IsValid(this.SerialNumber);
            }

            /// <summary>
            /// Returns NoFault at once when the current session is already valid for this serial,
            /// and the caller reuses it. Otherwise it closes any old session first, requests a new
            /// ID, and records the ID, serial and times only after the call returns. Errors are
            /// logged and returned as fault codes, never thrown. On failure the object stays in the
            /// cleared state CloseSession left.
            /// </summary>
            public LicensingServiceFaultCode OpenSession(string serialNumber, string clientNumber)
            {
                LicensingServiceFaultCode fault = LicensingServiceFaultCode.NoFault;

                if (IsValid(serialNumber))
                {
                    return fault;
                }

                CloseSession();

                try
                {
                    var sessionID = new GetSessionID();
                    sessionID.ClientDateTime = System.DateTime.Now;
                    sessionID.CustomerID = clientNumber;
                    sessionID.SerialNumber = serialNumber;
                    sessionID.SourceID = SOURCE_ID;
                    sessionID.SourceVersion = Sage300CRELicensingService.ClientCertLevel == CertificateLevel.Development ? Sage300CRELicensingService.DEV_SOURCE_VERSION : Sage300CRELicensingService.SOURCE_VERSION;
                    // The array has exactly three slots: software ID, machine UUID and first MAC
                    // address, written by fixed index. Adding a property means changing the size
                    // here too.
                    sessionID.AdditionalInfo = new Property[3];
                    sessionID.AdditionalInfo[0] = new Property();
                    sessionID.AdditionalInfo[0].Name = SOFTWARE_ID_PROPERTY_NAME;
                    sessionID.AdditionalInfo[0].Value = SOFTWARE_ID;
                    sessionID.AdditionalInfo[1] = new Property();
                    sessionID.AdditionalInfo[1].Name = MACHINEID_PROPERTY_NAME;

                    ClientSystemInformation csi = new ClientSystemInformation();

                    sessionID.AdditionalInfo[1].Value = csi.ComputerUUID;
                    sessionID.AdditionalInfo[2] = new Property();
                    sessionID.AdditionalInfo[2].Name = MAC_ADDRESS_PROPERTY_NAME;
                    sessionID.AdditionalInfo[2].Value = csi.FirstMACAddress;
                    // When the thread culture's LCID is 1044, the fixed string "no-NO_B" is sent
                    // as the locale. Every other culture sends its name, such as "en-US".
                    sessionID.Locale = System.Threading.Thread.CurrentThread.CurrentCulture.LCID == 1044 ? "no-NO_B" : System.Threading.Thread.CurrentThread.CurrentCulture.Name;

                    GetSessionIDResponse sessionIDResponse = null;
                    // Each call builds a new proxy, and the using block disposes it right after
                    // the request.
                    using (LicenceServiceSoap licenseServiceSoap = CreateLicenseServiceSoap())
                    {
                        sessionIDResponse = licenseServiceSoap.GetSessionID(sessionID);
                    }
                    // A null response would throw here; the general catch below turns that into
                    // UnknownFault before any field is set.
                    this.SessionID = sessionIDResponse.SessionID;
                    this.SerialNumber = serialNumber;
                    // Both times come from ClientDateTime, which was set before the request. The
                    // 14 and 29 minute limits therefore count from before the network call, not
                    // from the reply.
                    this.LastAccessed = sessionID.ClientDateTime;
                    this.Created = sessionID.ClientDateTime;
                }
                catch (SoapException oSoapException)
                {
                    fault = TransformSoapException(oSoapException);
                }
                catch (Exception)
                {
                   fault = LicensingServiceFaultCode.UnknownFault;
                }

                // Any fault, mapped or unknown, is written to the event log with the fault name
                // before it is returned.
                if (fault != LicensingServiceFaultCode.NoFault)
                {
                    Sage.Diagnostics.EventLogger.WriteMessage("Sage 300 CRE Licensing", "OpenSession throws exception, the error is: " + fault.ToString(), Sage.Diagnostics.MessageType.Error);
                }
                return fault;
            }

            /// <summary>
            /// Asks the service to close the ID only when one is held, and a failed remote close is
            /// only logged. The local fields are reset in every case, so afterwards IsValid is
            /// false and the next OpenSession requests a new ID.
            /// </summary>
            public void CloseSession()
            {
                if (!string.IsNullOrEmpty(this.SessionID))
                {
                    try
                    {
                        using (LicenceServiceSoap licenseServiceSoap = Sage300CRELicensingService.CreateLicenseServiceSoap())
                        {
                            CloseSession closeSession = new CloseSession();
                            closeSession.SessionID = SessionID;
                            licenseServiceSoap.CloseSession(closeSession);
                        }
                    }
                    catch (Exception ex)
                    {
                        Sage.Diagnostics.EventLogger.WriteMessage("Sage 300 CRE Licensing", "CloseSession throws exception, the error is: " + ex.Message, Sage.Diagnostics.MessageType.Error);
                    }
                }
                this.Created = DateTime.MinValue;
                this.LastAccessed = DateTime.MinValue;
                this.SerialNumber = string.Empty;
                this.SessionID = string.Empty;
            }

            #endregion

            #region Protected Methods

            /// <summary>
            /// Only the disposing path closes the session. From the finalizer nothing runs, so a
            /// session that is never disposed is not closed with the service.
            /// </summary>
            private void Dispose(bool disposing)
            {
                if (disposing)
                {
                    // Dispose Managed objects
                    CloseSession();
                }
            }

            #endregion

            #region Public Properties
            /// <summary>
            /// Only OpenSession and CloseSession set these values; callers read them to build
            /// requests.
            /// </summary>
            public string SessionID { get; private set; }
            public DateTime Created
            {
                get
                {
                    return m_Created;
                }
                private set
                {
                    m_Created = value;
                }
            }
            /// <summary>
            /// Moved forward by KeepSessionIDActive and by OpenSession. The soft timeout is
            /// measured from this value.
            /// </summary>
            public DateTime LastAccessed { get; private set; }
            public string SerialNumber { get; private set; }
            #endregion

            #region Private members

            #region Private Members

            /// <summary>
            /// Is used by class Web Service call to maintain the license session ID so the session ID does not expire
            /// </summary>
            private DateTime m_Created = DateTime.MinValue;

            #endregion

            /// <summary>
            /// Soft-Cutoff Timeout after 14 minutes of inactivity
            /// </summary>
            private static readonly TimeSpan s_SOFT_SESSION_TIMEOUT = new TimeSpan(0, 14, 0);

            /// <summary>
            /// Hard-Cutoff Timeout after 29 minutes the sessionID is opened
            /// </summary>
            private static readonly TimeSpan s_HARD_SESSION_TIMEOUT = new TimeSpan(0, 29, 0);

            #endregion

            #region IDisposable Members

            /// <summary>
            /// The finalizer calls Dispose(false), which does nothing, so finalization makes no
            /// service call.
            /// </summary>
            ~LicensingServiceSession()
            {
                Dispose(false);
            }

            /// <summary>
            /// Release resources used by LicensingServiceSession and its
            /// members.
            /// </summary>
            public void Dispose()
            {
                // Dispose(true) closes the session with the service, and SuppressFinalize then
                // skips the finalizer that would do nothing anyway.
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            #endregion
        }

        /// <summary>
        /// This function will release the internal License objects from Memory
        /// </summary>
        public static void ResetFiles()
        {
            // Clears both static caches under the same lock the getters use. The next read of
            // Entitlements or Installations then builds a new object with the signing certificate
            // of the current level.
            lock (s_syncRoot)
            {
                s_Entitlements = null;
                s_Installations = null;
            }
        }

        /// <summary>
        /// This function will build a license service object based on the setting of the client
        /// </summary>
        /// <returns>license service object</returns>
        private static LicenceServiceSoap CreateLicenseServiceSoap()
        {

            // The configured URL wins. Without it, the redirect URL is looked up over HTTP on
            // every call, and that lookup throws ServiceConnectionFailedException when it fails.
            // Every proxy gets the client SSL certificate for the current level. The caller owns
            // the returned proxy and must dispose it, as every caller here does with using.
            LicenceServiceSoap licenseServiceSoap = null;

            string strLic = GetLicenseServiceURLString();
            if (strLic == null)
            {
                // Use branding URL
                string redirectURL = GetRedirectURL(Sage300CRELicensingService.LicensingServiceRedirectURL);
                if (redirectURL != null)
                {
                    licenseServiceSoap = new LicenceServiceSoap(redirectURL);
                }
            }
            else
            {
                licenseServiceSoap = new LicenceServiceSoap(strLic);
            }

            // attach Client Certificate
            licenseServiceSoap.ClientCertificates.Add(GetClientSSLCertificate());
            return licenseServiceSoap;
        }

        /// <summary>
        /// Sent as properties with each registration. The constructor sets both before any call can
        /// use them.
        /// </summary>
        private string _installType = string.Empty;
        private string _accountType = string.Empty;
        private ClientSystemInformation m_csi = new ClientSystemInformation();
        /// <summary>
        /// The three install type values the constructor chooses from.
        /// </summary>
        private const string _WGEASSERVICE = "Workgroup as Service";
        private const string _accountingWorkstation = "Workstation";
        private const string _accountingServer = "Server";
        /// <summary>
        /// Account type codes; GetRegisteredUserInfo sets either the customer code or the internal
        /// code.
        /// </summary>
        private const string KGAInternalUse = "KGA2";
        private const string KGACustomerUse = "KGA1";
        private const string KGASpecialUse = "KGA3";

        /// <summary>
        /// Default Constructor
        /// </summary>
        public Sage300CRELicensingService()
        {
            // The session object is created first; Dispose later disposes it and sets it to null.
            this.SessionInfo = new LicensingServiceSession();

            //Determine what type of environment the customer wants
            GetRegisteredUserInfo();
            // Checked in order: a server install of the database comes first, then a server
            // operating system, then the workstation fallback. Example: a server install on a
            // server OS yields "Server", not "Workgroup as Service".
            if (PervasiveLicense.IsPervasiveServerInstall()) // Accounting Server
            {
                this.installType = _accountingServer;
            }
            else if (PervasiveLicense.IsServerOS())  // Workstation Edition (formerly WGE)
            {
                this.installType = _WGEASSERVICE;
            }
            else // Desktop Edition (formerly Workstation)
            {
                this.installType = _accountingWorkstation;
            }
        }

        /// <summary>
        /// Sets accountType to the customer code, then switches to the internal code when the
        /// user's domain, upper-cased, equals one of the two listed names; for example, "orbdev"
        /// matches. An empty domain keeps the customer code. Returns the value it stored.
        /// </summary>
        public string GetRegisteredUserInfo()
        {
            this.accountType = KGACustomerUse;
            string sDomainName = Environment.UserDomainName;
            if (!String.IsNullOrEmpty(sDomainName))
            {
                if (sDomainName.ToUpper().Equals("BEST") || sDomainName.ToUpper().Equals("ORBDEV"))
                {
                    this.accountType = KGAInternalUse;
                }
            }
            return accountType;
        }

        /// <summary>
        /// True only when a server name is configured and it equals this machine's name exactly.
        /// Equals is case-sensitive, so "SRV01" against "srv01" gives false.
        /// </summary>
        public static bool IsAccountingServer()
        {
            if (string.IsNullOrEmpty(Sage.Configuration.Paths.Accounting.AccountingServerName) ||
               !Sage.Configuration.Paths.Accounting.AccountingServerName.Equals(Environment.MachineName))
            {
                return false;
            }
            return true;
        }

        public string installType
        {
            get
            {
                return _installType;
            }
            set
            {
                _installType = value;
            }
        }

        public string accountType
        {
            get
            {
                return _accountType;
            }
            set
            {
                _accountType = value;
            }
        }

        /// <summary>
        /// Builds the object on first access with the signing certificate of the current level. The
        /// field is checked again inside the lock, so threads that race past the first null check
        /// still create only one object. After ResetFiles the object is built again.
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
                            s_Entitlements = new Entitlements(Sage300CRELicensingService.GetClientSignCertificate());
                        }
                    }
                }
                return s_Entitlements;
            }
        }

        /// <summary>
        /// Same double-checked pattern as Entitlements. ProcessSoftwareInstallationsResponse also
        /// sets this cache to null after each use.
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
                            s_Installations = new Installations(Sage300CRELicensingService.GetClientSignCertificate());
                        }
                    }
                }
                return s_Installations;
            }
        }

        /// <summary>
        /// Null after Dispose, so registration and installation calls must not be made on a
        /// disposed service object.
        /// </summary>
        public LicensingServiceSession SessionInfo { get; set; }

        /// <summary>
        /// Reuses SessionInfo when it is valid for the activation's serial. Otherwise it opens a
        /// session and closes it again in the finally block. It sends machine name, MAC, install
        /// type, account type and the numbered licence data chunks. Every failure becomes a fault
        /// code and nothing is thrown, so the caller checks the return value. NoFault means the
        /// service accepted the call.
        /// </summary>
        public LicensingServiceFaultCode RegisterSoftwareInstallation(PendingActivation activation, string clientNumber)
        {
            // Assume no faults first...
            LicensingServiceFaultCode fault = LicensingServiceFaultCode.NoFault;

            // Are we managing the session or is the composite application?
            bool sessionOpenedLocally = false;
            
            try
            {
                if (!SessionInfo.IsValid(activation.SerialNumber))
                {
                    fault = SessionInfo.OpenSession(activation.SerialNumber, clientNumber);
                    // The flag is set even when OpenSession returned a fault. The finally block
                    // then calls CloseSession, which only resets fields that are already clear.
                    sessionOpenedLocally = true;
                }

                if (fault == LicensingServiceFaultCode.NoFault)
                {                    

                    var reg1 = new com.sage.staging.licence.RegisterSoftwareInstallation();
                    reg1.SessionID = SessionInfo.SessionID; 
                    reg1.SerialNumber = activation.SerialNumber;
                    reg1.SoftwareID = activation.SoftwareID;
                    // The registration date is sent in UTC, while the session request sends local
                    // time.
                    reg1.RegistrationDate = System.DateTime.UtcNow;
                    reg1.VersionID = activation.Version;
                    reg1.HardwareSignature = activation.HardwareSignature;

                    // Friendly name of the machine on which the software is activated i.e. server01
                    var propertyList = new System.Collections.Generic.List<Property>();
                    var property1 = new Property();
                    property1.Name = MACHINE_PROPERTY_NAME;
                    property1.Value = activation.ComputerName;
                    propertyList.Add(property1);

                    var property2 = new Property();
                    property2.Name = MAC_ADDRESS_PROPERTY_NAME;
                    property2.Value = activation.MACAddress;
                    propertyList.Add(property2);

                    var property3 = new Property();
                    property3.Name = INSTALLTYPE_PROPERTY_NAME;
                    property3.Value = installType;
                    propertyList.Add(property3);

                    var property5 = new Property();
                    property5.Name = ACCOUNTTYPE_PROPERTY_NAME;
                    property5.Value = accountType;
                    propertyList.Add(property5);

                    // Null or empty licence data throws ArgumentException here, after a session
                    // may already be open. The general catch turns it into UnknownFault, and the
                    // finally block still closes the session.
                    if (!String.IsNullOrEmpty((activation.PervasiveLicenseData)))
                    {
                        string[] pervasiveLicenseData = SplitPervasiveLicesenseData(activation.PervasiveLicenseData);
                        if (pervasiveLicenseData.Length > 0)
                        {
                            for(int i=0;i<pervasiveLicenseData.Length;i++)
                            {
                                var property = new Sage.CRE300.Licensing.com.sage.staging.licence.Property();
                                // Each name is the XML tag string followed by a 1-based index.
                                // Example: 1000 characters give chunks of 440, 440 and 120, named
                                // tag+"1", tag+"2" and tag+"3".
                                property.Name = string.Format(Sage.CRE300.Licensing.ClientInfoXmlTags.XmlPervasiveLicenseDataString + "{0}", i + 1);
                                property.Value = pervasiveLicenseData[i];

                                propertyList.Add(property);
                            }
                        }
                    }
                    else
                    {
                        throw new ArgumentException("activation.PervasiveLicenseData is empty");
                    }
                    

                    if (propertyList.Count > 0)
                    {
                       reg1.Properties = propertyList.ToArray();
                    }

                    // A rejection from the service arrives as a SoapException, which the catch
                    // below maps to a specific fault code.
                    using (LicenceServiceSoap licenseServiceSoap = CreateLicenseServiceSoap())
                    {
                        licenseServiceSoap.RegisterSoftwareInstallation(reg1);
                    }

                    // The inactivity clock moves only after success. When the session was opened
                    // here, the finally block closes it anyway.
                    SessionInfo.KeepSessionIDActive();
                }

            }
            catch (SoapException oSoapException)
            {
                fault = TransformSoapException(oSoapException);
            }
            catch (Exception)
            {
                fault = LicensingServiceFaultCode.UnknownFault;
            }
            finally
            {
                // Close session if we opened it locally
                if (sessionOpenedLocally)
                {
                    SessionInfo.CloseSession();
                }
            }

            return fault;
        }                

        /// <summary>
        /// Splits a pervsive license data string into a fixed sized array of strings.
        /// </summary>
        /// <param name="pervasiveData">pervasive data to split into array based on the BlockSize</param>
        /// <returns>string array of pervasive license data size BlockSize</returns>
        private static string[] SplitPervasiveLicesenseData(string pervasiveData)
        {            
            // Returns null for null or empty input. Otherwise each pass takes 440 characters from
            // startIndex, and the remainder becomes the last chunk. Example: 880 characters give
            // two full chunks and no empty third one, because on the second pass the leftover of
            // 440 is not more than 440, so that chunk is added and the loop breaks. 441 characters
            // give chunks of 440 and 1.
            string[] returnData = null;

            if (string.IsNullOrEmpty(pervasiveData))
            {
                return returnData;
            }            

            try
            {                
                List<string> splitData = new List<string>();
               
                int startIndex = 0;
                int index = 0;
                while (pervasiveData.Length > startIndex)
                {                                        
                    int leftOverLength = pervasiveData.Length - startIndex;
                    if (leftOverLength <= PERVASIVE_DATA_BLOCK_SIZE)
                    {
                        splitData.Add(pervasiveData.Substring(startIndex, leftOverLength));
                        break;
                    }
                    else
                    {
                        splitData.Add(pervasiveData.Substring(startIndex, PERVASIVE_DATA_BLOCK_SIZE));
                    }
                    index++;
                    // Recomputing from index gives the same value as the previous start plus 440.
                    startIndex = (index) * PERVASIVE_DATA_BLOCK_SIZE;
                }

                returnData = splitData.ToArray();
             }
            catch (Exception)
            {
            }          
            return returnData;
        }

        /// <summary>
        /// Processes the Software Installations Signed Document
        /// </summary>
        /// <param name="signedSoftwareInstallations"></param>
        private void ProcessSoftwareInstallationsResponse(string signedSoftwareInstallations)
        {
            // Order matters: the signed document goes to the current cached Installations object,
            // which is built first if needed. Only then is the cache cleared, so the next read of
            // Installations builds a new object.
            Installations.ProcessSoftwareInstallations(signedSoftwareInstallations);
            lock (s_syncRoot)
            {
                s_Installations = null;
            }
        }

        /// <summary>
        /// This function will get the software installations from the licensing service
        /// and hand the signed document over for processing.
        /// </summary>
        /// <param name="serialNumber">Serial number used when a session has to be opened</param>
        /// <param name="clientNumber">Client number used when a session has to be opened</param>
        /// <returns>true if the installations were retrieved and processed</returns>
        public bool GetSoftwareInstallations(string serialNumber, string clientNumber)
        {
            // IsValid() compares the stored serial with itself, so a valid session opened for
            // another serial is reused. The serialNumber and clientNumber arguments are used only
            // when a new session must be opened.
            bool sessionOpenedLocally = false;
            bool getSoftwareInstallationSucceed = false;

            GetSoftwareInstallationsResponse response = null;
            try
            {                
                if (!SessionInfo.IsValid())
                {
                    // The returned fault is ignored here; the IsValid check below decides whether
                    // to go on. When opening failed, the method skips the call and returns false.
                    SessionInfo.OpenSession(serialNumber, clientNumber);
                    sessionOpenedLocally = true;
                }

                // At this point, the session ID has been opened
                if (SessionInfo.IsValid())
                {
                    GetSoftwareInstallations swInstall = new GetSoftwareInstallations();
                    swInstall.SessionID = SessionInfo.SessionID;
                    swInstall.SoftwareID = SOFTWARE_ID;
                    swInstall.SerialNumber = SessionInfo.SerialNumber;
                    // The version is always sent as the fixed literal "15.1".
                    swInstall.VersionID = "15.1";
                    using (LicenceServiceSoap licenseServiceSoap = CreateLicenseServiceSoap())
                    {
                        response = licenseServiceSoap.GetSoftwareInstallations(swInstall);
                    }
                    
                    // If the response is null or processing throws, the general catch logs it and
                    // the method returns false.
                    ProcessSoftwareInstallationsResponse(response.SignedSoftwareInstallations);
                    
                    // Set only after processing returns without an exception, so true means the
                    // installations were fetched and handed over.
                    getSoftwareInstallationSucceed = true;

                    // Update the Session ID
                    SessionInfo.KeepSessionIDActive();
                }
            }
            catch (SoapException oSoapException)
            {
                // The SOAP error is logged and mapped to a fault code, but the method still only
                // reports false.
                Sage.Diagnostics.EventLogger.WriteMessage("Sage 300 CRE Licensing", "GetSoftwareInstallations throws SOAP exception, the error is: " + oSoapException.Message, Sage.Diagnostics.MessageType.Error);
                LicensingServiceFaultCode fault = TransformSoapException(oSoapException);
            }
            catch (Exception exGeneral)
            {
                Sage.Diagnostics.EventLogger.WriteMessage("Sage 300 CRE Licensing", "GetSoftwareInstallations throws exception, the error is: " + exGeneral.Message, Sage.Diagnostics.MessageType.Error);
            }
            finally
            {
                // If we opened the session, close it
                if (sessionOpenedLocally)
                {
                    SessionInfo.CloseSession();
                }
            }

            return getSoftwareInstallationSucceed;
        }

        /// <summary>
        /// This function will take the SOAPException and convert it into a type-safe error code 
        /// </summary>
        /// <param name="oSoapException">SOAP Exception</param>
        /// <returns>Strongly typed LSS Service Fault</returns>
        public static LicensingServiceFaultCode TransformSoapException(SoapException oSoapException)
        {
            // Starts as UnknownFault, which is returned when the exception or its Detail is null.
            // Each fault name is looked up as a child element of Detail in the types namespace,
            // and the first match in this order wins. A detail holding both DataMismatchFault and
            // GeneralFault yields DataMismatchFault. A detail with no recognised child yields
            // UnknownFault.
            LicensingServiceFaultCode fault = LicensingServiceFaultCode.UnknownFault;
            if (oSoapException != null && oSoapException.Detail != null)
            {
                // The prefixed XPath queries need a namespace manager built on the detail
                // document's name table.
                System.Xml.XmlNamespaceManager ns = new System.Xml.XmlNamespaceManager(oSoapException.Detail.OwnerDocument.NameTable);
                ns.AddNamespace("lic", "http://licence.lic.ssdp.sage.com/types");

                if (oSoapException.Detail.SelectSingleNode("lic:UnknownSourceIDFault", ns) != null)
                {
                    return LicensingServiceFaultCode.UnknownSourceIDFault;
                }
                else if (oSoapException.Detail.SelectSingleNode("lic:UnknownSourceVersionFault", ns) != null)
                {
                    return LicensingServiceFaultCode.UnknownSourceVersionFault;
                }
                else if (oSoapException.Detail.SelectSingleNode("lic:UnknownSessionIDFault", ns) != null)
                {
                    return LicensingServiceFaultCode.UnknownSessionIDFault;
                }
                else if (oSoapException.Detail.SelectSingleNode("lic:UnknownSoftwareIDFault", ns) != null)
                {
                    return LicensingServiceFaultCode.UnknownSoftwareIDFault;
                }
                else if (oSoapException.Detail.SelectSingleNode("lic:UnknownSoftwareInstallationFault", ns) != null)
                {
                    return LicensingServiceFaultCode.UnknownSoftwareInstallationFault;
                }
                else if (oSoapException.Detail.SelectSingleNode("lic:DataMismatchFault", ns) != null)
                {
                    return LicensingServiceFaultCode.DataMismatchFault;
                }
                else if (oSoapException.Detail.SelectSingleNode("lic:VerificationMismatchFault", ns) != null)
                {
                    return LicensingServiceFaultCode.VerificationMismatchFault;
                }
                else if (oSoapException.Detail.SelectSingleNode("lic:CustomerAlreadyExistsFault", ns) != null)
                {
                    return LicensingServiceFaultCode.CustomerAlreadyExistsFault;
                }
                else if (oSoapException.Detail.SelectSingleNode("lic:MissingCustomerFieldsFault", ns) != null)
                {
                    return LicensingServiceFaultCode.MissingCustomerFieldsFault;
                }
                else if (oSoapException.Detail.SelectSingleNode("lic:InvalidParametersFault", ns) != null)
                {
                    return LicensingServiceFaultCode.InvalidParametersFault;
                }
                else if (oSoapException.Detail.SelectSingleNode("lic:SoftwareAlreadyRegisteredFault", ns) != null)
                {
                    return LicensingServiceFaultCode.SoftwareAlreadyRegisteredFault;
                }
                else if (oSoapException.Detail.SelectSingleNode("lic:MaintenanceFault", ns) != null)
                {
                    return LicensingServiceFaultCode.MaintenanceFault;
                }
                else if (oSoapException.Detail.SelectSingleNode("lic:ClientCertificateFault", ns) != null)
                {
                    return LicensingServiceFaultCode.ClientCertificateFault;
                }
                else if (oSoapException.Detail.SelectSingleNode("lic:GeneralFault", ns) != null)
                {
                    return LicensingServiceFaultCode.GeneralFault;
                }
                else if (oSoapException.Detail.SelectSingleNode("lic:CustomerAccountLockedFault", ns) != null)
                {
                    return LicensingServiceFaultCode.CustomerAccountLockedFault;
                }
                else if (oSoapException.Detail.SelectSingleNode("lic:IndirectSerialNumberFault", ns) != null)
                {
                    return LicensingServiceFaultCode.IndirectSerialNumberFault;
                }
                else if (oSoapException.Detail.SelectSingleNode("lic:ConstraintViolationFault", ns) != null)
                {
                    return LicensingServiceFaultCode.ConstraintViolationFault;
                }
                else
                {
                    fault = LicensingServiceFaultCode.UnknownFault;
                }
            }
            return fault;
        }

        /// <summary>
        /// This function will ask the given URL where it redirects to and return
        /// that location, so the user is sent there instead of the default URL
        /// </summary>
        /// <param name="strCommonURL">The URL that redirects</param>
        /// <returns>Redirect URL</returns>
        private static string GetRedirectURL(string strCommonURL)
        {
            // Sends a HEAD request with automatic redirects turned off, so the server's own
            // redirect reply is read. For 302 Found or 301 MovedPermanently the Location header is
            // returned; any other success status, such as 200 or 307, returns null. Errors,
            // including error statuses that GetResponse throws as WebException, are logged and
            // rethrown as ServiceConnectionFailedException with the same message.
            string redirectURL = null;

            try
            {
                HttpWebRequest request = HttpWebRequest.Create(strCommonURL) as HttpWebRequest;
                request.Method = "HEAD";
                request.AllowAutoRedirect = false;

                HttpWebResponse response = request.GetResponse() as HttpWebResponse;

                if ((response.StatusCode == HttpStatusCode.Found) || (response.StatusCode == HttpStatusCode.MovedPermanently))
                {
                    redirectURL = response.GetResponseHeader("Location");
                }
            }
            catch (Exception ex)
            {
                Sage.Diagnostics.EventLogger.WriteMessage("Sage 300 CRE Licensing", "Get Re-direct URL exception, the error is: " + ex.Message, Sage.Diagnostics.MessageType.Error);
                throw new ServiceConnectionFailedException(ex.Message);
            }

            return redirectURL;
        }

        /// <summary>
        /// Get the current configuration (none is used)
        /// </summary>
        /// <returns></returns>
        public static System.Configuration.Configuration GetCREConfiguration()
        {
            return null;
        }

        /// <summary>
        /// Helper function to get to Web services URL from the application settings
        /// </summary>
        /// <returns></returns>
        private static string GetLicenseServiceURLString()
        {
            // Null when the key is absent, which sends CreateLicenseServiceSoap to the redirect
            // lookup instead.
            return System.Configuration.ConfigurationManager.AppSettings[LICENSE_SERVICE_URL_KEY];
        }

        /// <summary>
        /// Helper fuction to get the licensing Client Certificate Level to use from the application settings.
        /// </summary>
        /// <returns></returns>
        private static string GetLicenseCertificateLevelString()
        {
            string nCertLevel = null;
            System.Configuration.Configuration configLocal = null;
         
            // Null when the key is absent, which ClientCertLevel turns into Development.
            nCertLevel = System.Configuration.ConfigurationManager.AppSettings[LICENSE_CERTIFICATE_LEVEL_KEY];

            if (configLocal != null)
            {
                System.Configuration.AppSettingsSection appSection = configLocal.AppSettings;
                if (appSection != null)
                {
                    System.Configuration.KeyValueConfigurationElement keyValueElem = appSection.Settings[LICENSE_CERTIFICATE_LEVEL_KEY];
                    if (keyValueElem != null)
                    {
                        nCertLevel = keyValueElem.Value;
                    }
                }
            }
            return nCertLevel;
        }

        #region Protected Methods

        /// <summary>
        /// Dispose pattern.
        /// </summary>
        /// <param name="disposing">If true, dispose of managed objects. If false, don't
        /// dispose of managed objects (since we don't have access to them).</param>
        private void Dispose(bool disposing)
        {
            // When disposing, the session is disposed, which closes it with the service, and
            // SessionInfo is set to null. The finalizer path does nothing.
            if (disposing)
            {
                // Dispose Managed objects
                if (this.SessionInfo != null)
                {
                    this.SessionInfo.Dispose();
                    this.SessionInfo = null;
                }
            }
        }

        #endregion

        #region Private static members

        // Where the entitlements structures are cached after fetching from LSS.
        private static volatile Entitlements s_Entitlements = null;

        // Where the installation structures are cached after fetching from LSS.
        private static volatile Installations s_Installations = null;

        /// <summary>
        /// Synchronize access to the entitlements and installation caches.
        /// </summary>
        private static object s_syncRoot = new System.Object();
        #endregion

        #region IDisposable Members

        /// <summary>
        /// The finalizer calls Dispose(false), which does nothing, so the session is closed only
        /// through an explicit Dispose.
        /// </summary>
        ~Sage300CRELicensingService()
        {
            Dispose(false);
        }

        /// <summary>
        /// Release resources used by Sage300CRELicensingService and its
        /// members.
        /// </summary>
        public void Dispose()
        {
            // Closes the held session and skips the finalizer. Afterwards SessionInfo is null.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }


    /// <summary>
    /// Class for validating signed documents.  To use it, the document must be signed with a
    /// certificate issued by the certificate being passed to the constructor.
    /// </summary>
    public class SignedDocument
    {
        /// <summary>
        /// Construct the signed document
        /// </summary>
        /// <param name="certificate">The trusted certificate, used to validate that the signer actually did sign this document.</param>
        public SignedDocument(X509Certificate2 certificate)
        {
            // Stores the certificate that must have issued the signing certificate. Validate reads
            // it for every check, and if it is null, Validate fails inside its try block and
            // returns false.
            this.TrustedCertificate = certificate;
        }

        /// <summary>
        /// the trusted certificate, used to validate that the ObjectSigner actually did sign this document.
        /// </summary>
        private X509Certificate2 TrustedCertificate { get; set; }


        /// <summary>
        /// If Validate fails, this will return the error message.
        /// </summary>
        public string ErrorMessage { get; protected set; }


        /// <summary>
        /// Validate the signature on the xml.
        /// </summary>
        /// <param name="xml">xml to validate.</param>
        /// <returns>true if valid, false if invalid (see ErrorMessage)</returns>
        public bool Validate(string xml)
        {
            // Loads the XML, takes the first Signature element, and reads the certificate embedded
            // in its KeyInfo. It checks with BouncyCastle that this certificate was signed by the
            // trusted certificate's key, then checks the XML signature with that certificate.
            // Every exception, from malformed XML or a missing element to a wrong issuer, is
            // caught and gives false, with ErrorMessage set to the exception message.
            bool validated = false;

            try
            {
                // <Signature> element located under root
                XmlDocument document = new XmlDocument();
                // With no resolver, loading does not fetch external entities or DTDs. With
                // PreserveWhitespace off, whitespace-only text is dropped on load, and the
                // signature is checked against the document as loaded.
                document.XmlResolver = null;
                document.PreserveWhitespace = false;
                document.LoadXml(xml);
                SignedXml signedXml = new SignedXml(document);
                // Takes the first Signature element in the XMLDSig namespace, anywhere in document
                // order. If there is none, the indexer returns null and LoadXml throws, which ends
                // in false.
                XmlElement signature = (XmlElement)document.GetElementsByTagName(
                    "Signature", SignedXml.XmlDsigNamespaceUrl)[0];
                signedXml.LoadXml(signature);


                // Get the signing certificate from the signature
                X509Certificate2 certificate = GetValidationCertFromSignature(signature);

                // Chain policy that trusts the root certificate
                X509ChainPolicy policy = new X509ChainPolicy();
                policy.RevocationMode = X509RevocationMode.Online;
                policy.ExtraStore.Add(this.TrustedCertificate);
                policy.VerificationFlags = X509VerificationFlags.AllowUnknownCertificateAuthority | X509VerificationFlags.IgnoreEndRevocationUnknown;

                X509Chain chain = new X509Chain(false);
                chain.ChainPolicy = policy;

                // Verify that the signing certificate was issued by the trusted certificate
                X509CertificateParser bcCertParser = new X509CertificateParser();
                // Both certificates are parsed from their DER raw data into BouncyCastle objects
                // so the issuer signature can be checked directly.
                Org.BouncyCastle.X509.X509Certificate bcCertificate = bcCertParser.ReadCertificate(certificate.RawData);

                Org.BouncyCastle.X509.X509Certificate rootBcCertificate = bcCertParser.ReadCertificate(this.TrustedCertificate.RawData);

                // Verify throws when the embedded certificate was not signed by the trusted
                // certificate's key, which ends validation with false. It checks that signature
                // only, not validity dates.
                bcCertificate.Verify(rootBcCertificate.GetPublicKey());

                // Verify signature
                validated = signedXml.CheckSignature(certificate, true);
                // ErrorMessage is the empty string on success and a fixed text when only the XML
                // signature check fails.
                this.ErrorMessage = (validated) ? "" : "Signature is invalid";
            }
            catch (Exception ex)
            {
                this.ErrorMessage = ex.Message;
                validated = false;
            }
            return validated;
        }
        /// <summary>
        /// Reads the signing certificate embedded in the signature's KeyInfo.
        /// </summary>
        /// <param name="signature"></param>
        /// <returns></returns>
        internal static X509Certificate2 GetValidationCertFromSignature(XmlElement signature)
        {
            // Pass the base-64 data to a .NET certificate object.
            // This is necessary because .NET signing does not copy all the
            // properties over from the source PFX file.
            return new X509Certificate2(
                Convert.FromBase64String(
                    signature["KeyInfo"]["X509Data"]["X509Certificate"].InnerText));
        }
    }
}
