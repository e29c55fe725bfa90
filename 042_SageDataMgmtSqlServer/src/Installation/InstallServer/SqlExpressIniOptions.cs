/*
 * Holds the answers for an unattended SQL Server Express setup, one property per INI key named in
 * its ParseValue attribute, and picks the accounts the SQL service and SQL Browser run under. The
 * constructor sets both accounts to a built-in Windows identity, and the ConfigureFor* methods let
 * a caller replace them before the options are used. GetServiceAcccountType reads the browser
 * account back to classify that choice. DumpOptions turns a handful of settings into localized
 * summary lines, and its internal overload writes them, numbered, to a writer.
 */
using System;

using System.Collections.Specialized;

using Sage.Configuration;
using Sage.Parser;
using Sage.Security.Service;


namespace Sage.DataMgmtSqlServer.Installation.InstallServer
{
    /// <summary>
    /// Fields hold the values directly and the properties do no validation, so any value a parser
    /// or caller assigns is kept as is.
    /// </summary>
    public class SqlExpressIniOptions
    {
        /// <summary>
        /// Network Protocols Enum
        /// </summary>
        public enum NetworkProtocols
        {
            /// <summary>
            /// Member order fixes the underlying numbers: NamedPipesOnTcpIpOn is 0,
            /// NamedPipesOffTcpIpOff is 1 and NamedPipesOffTcpIpOn is 2. The
            /// DISABLENETWORKPROTOCOLS attribute declares an int conversion, so reordering these
            /// members would change which setting a given number selects.
            /// </summary>
            NamedPipesOnTcpIpOn,
            NamedPipesOffTcpIpOff,
            NamedPipesOffTcpIpOn,
        };

        /// <summary>
        /// The SECURITYMODE attribute asks for a string conversion with upper-casing, unlike the
        /// int-converted keys, so the names of these members matter rather than their numbers.
        /// </summary>
        public enum SecurityMode
        {
            Sql,
            WindowsAuthentication,
        };


        private string m_instanceName = null;
        private string m_installSqlDir = null;       /* root directory for sql instance */

        private string m_installSqlSharedDir = null; /* root directory for sql instance shared files */
        private string m_installSqlDataDir = null;   /* dir for database files */

        /// <summary>
        /// Before any parsing, the SQL service starts automatically and SQL Browser does not.
        /// </summary>
        private bool m_sqlAutoStart = true;
        private bool m_sqlBrowserAutoStart = false;

        private bool m_addUserServerAdminRole = true;

        /// <summary>
        /// The sysadmin password is null until it is set; the SAPWD key is marked required.
        /// </summary>
        private string m_saPassword = null;

        private string m_sqlCollation = null;

        private SecurityMode m_sqlSecurityMode = SecurityMode.Sql;

        /// <summary>
        /// No ConfigureFor* method touches the agent account; it changes only through
        /// SqlAgentAccountName and SqlAgentPassword.
        /// </summary>
        private string m_sqlAgtAccountName = null;
        private string m_sqlAgtPassword = null;

        /// <summary>
        /// Each ConfigureFor* method sets the browser and service accounts together, and
        /// GetServiceAcccountType reads only the browser one.
        /// </summary>
        private string m_sqlBrowserAccountName = null;
        private string m_sqlBrowserPassword = null;

        private string m_sqlServiceAccountName = null;
        private string m_sqlServicePassword = null;

        private bool m_errorReporting = true;

        /// <summary>
        /// Starts as the enum's name for InstalledComponent.ALL.
        /// </summary>
        private string m_componentsToInstall = InstalledComponent.ALL.ToString();

        /// <summary>
        /// The field starts at NamedPipesOffTcpIpOn, while the attribute on
        /// SupportedNetworkProtocols declares NamedPipesOnTcpIpOn as its default. The declared
        /// default takes effect only through the parser.
        /// </summary>
        private NetworkProtocols m_networkProtocols = NetworkProtocols.NamedPipesOffTcpIpOn;


        /// <summary>
        /// Constructor
        /// </summary>
        public SqlExpressIniOptions()
        {
            // The Windows 2000 check runs once, at construction. A later call to any ConfigureFor*
            // method overwrites the accounts chosen here.
            if (WindowsVersionHelper.IsWindows2000() == true)
            {
                // on Win2K, SQL Browser must run as SYSTEM, and SQL Service must run as LocalSystem
                ConfigureForSystemUsage();
            }
            else
            {
                // default, even non-domain machines should run as Network Service
                ConfigureForNetworkDomainUsage();
            }
        }


        /// <summary>
        /// Configures the services to run under the Local Service account
        /// </summary>
        public void ConfigureForLocalUsage()
        {
            // Passwords are left unchanged, so a password stored by an earlier
            // ConfigureForUserDomainUsage call stays in place.
            m_sqlBrowserAccountName = ServiceAccountDefs.NTAuthorityLocalServiceUsername;
            m_sqlServiceAccountName = ServiceAccountDefs.NTAuthorityLocalServiceUsername;
        }


        /// <summary>
        /// Uses the SYSTEM identity for both services, the same choice the constructor makes on
        /// Windows 2000.
        /// </summary>
        public void ConfigureForSystemUsage()
        {
            m_sqlBrowserAccountName = ServiceAccountDefs.NTAuthoritySystemUsername;
            m_sqlServiceAccountName = ServiceAccountDefs.NTAuthoritySystemUsername;
        }


        /// <summary>
        /// Configures the services to run under the Network Service account
        /// </summary>
        public void ConfigureForNetworkDomainUsage()
        {
            m_sqlBrowserAccountName = ServiceAccountDefs.NTAuthorityNetworkServiceUsername;
            m_sqlServiceAccountName = ServiceAccountDefs.NTAuthorityNetworkServiceUsername;
        }


        /// <summary>
        /// Configures the install to be used on a machine sitting in a domain.
        /// This configuration will force services to run under the appropriate domain account
        /// </summary>
        public void ConfigureForUserDomainUsage(string domainUser, string password)
        {
            // The same user and password go to both services. A null or empty user is stored as
            // given, and GetServiceAcccountType then reports UserDomainAccount.
            m_sqlBrowserAccountName = domainUser;
            m_sqlBrowserPassword = password;

            m_sqlServiceAccountName = domainUser;
            m_sqlServicePassword = password;
        }


        /// <summary>
        /// Compares only the browser account against the built-in names, using ordinal,
        /// case-sensitive string equality. Anything else, including null or a custom
        /// SqlBrowserAccountName, falls through to UserDomainAccount. Example: after
        /// ConfigureForNetworkDomainUsage the result is NetworkServiceAccount.
        /// </summary>
        public Sage.Security.Service.ServiceAccountType GetServiceAcccountType()
        {
            // Assume that we share the account name for both services
            if (m_sqlBrowserAccountName == ServiceAccountDefs.NTAuthorityLocalServiceUsername)
            {
                return ServiceAccountType.LocalServiceAccount;
            }
            else if (m_sqlBrowserAccountName == ServiceAccountDefs.NTAuthoritySystemUsername)
            {
                return ServiceAccountType.LocalSystemAccount;
            }
            else if (m_sqlBrowserAccountName == ServiceAccountDefs.NTAuthorityNetworkServiceUsername)
            {
                return ServiceAccountType.NetworkServiceAccount;
            }

            return ServiceAccountType.UserDomainAccount;
        }


        /// <summary>
        /// The field starts null, and the declared default reaches it only through the parser, so
        /// InstanceName stays null if nothing is parsed or assigned.
        /// </summary>
        [ParseValue("INSTANCENAME", DefaultValue = "SOLVINOROFFICE")]
        public string InstanceName
        {
            get { return m_instanceName; }
            set { m_instanceName = value; }
        }


        [ParseValue("ADDLOCAL", DefaultValue = "ALL", IsRequired = true)]
        public string ComponentsToInstall
        {
            get { return m_componentsToInstall; }
            set { m_componentsToInstall = value; }
        }

        [ParseValue("INSTALLSQLSHAREDDIR")]
        public string SqlInstallSharedDirectory
        {
            get { return m_installSqlSharedDir; }
            set { m_installSqlSharedDir = value; }
        }


        [ParseValue("INSTALLSQLDATADIR")]
        public string SqlDataDirectory
        {
            get { return m_installSqlDataDir; }
            set { m_installSqlDataDir = value; }
        }


        /// <summary>
        /// SQLAUTOSTART and the other bool options declare an int conversion, so these flags are
        /// carried in the INI as numbers.
        /// </summary>
        [ParseValue("SQLAUTOSTART", IsRequired = true, DefaultValue = true, ConversionType = typeof(int))]
        public bool AutostartSqlService
        {
            get { return m_sqlAutoStart; }
            set { m_sqlAutoStart = value; }
        }


        [ParseValue("ADDUSERASADMIN", IsRequired = false, DefaultValue = true, ConversionType = typeof(int))]
        public bool AddUserServerAdminRole
        {
            get { return m_addUserServerAdminRole; }
            set { m_addUserServerAdminRole = value; }
        }


        [ParseValue("SQLBROWSERAUTOSTART", ConversionType = typeof(int))]
        public bool AutostartSqlBrowserService
        {
            get { return m_sqlBrowserAutoStart; }
            set { m_sqlBrowserAutoStart = value; }
        }


        [ParseValue("SQLACCOUNT")]
        public string SqlServiceAccountName
        {
            get { return m_sqlServiceAccountName; }
            set { m_sqlServiceAccountName = value; }
        }


        [ParseValue("SQLPASSWORD")]
        public string SqlServicePassword
        {
            get { return m_sqlServicePassword; }
            set { m_sqlServicePassword = value; }
        }


        [ParseValue("AGTACCOUNT")]
        public string SqlAgentAccountName
        {
            get { return m_sqlAgtAccountName; }
            set { m_sqlAgtAccountName = value; }
        }


        [ParseValue("AGTPASSWORD")]
        public string SqlAgentPassword
        {
            get { return m_sqlAgtPassword; }
            set { m_sqlAgtPassword = value; }
        }


        [ParseValue("SQLBROWSERACCOUNT")]
        public string SqlBrowserAccountName
        {
            get { return m_sqlBrowserAccountName; }
            set { m_sqlBrowserAccountName = value; }
        }


        [ParseValue("SQLBROWSERPASSWORD")]
        public string SqlBrowserPassword
        {
            get { return m_sqlBrowserPassword; }
            set { m_sqlBrowserPassword = value; }
        }


        [ParseValue("SECURITYMODE", DefaultValue = SecurityMode.Sql, IsRequired = true, ConversionType = typeof(string), ToUpperCase = true)]
        public SecurityMode SqlSecurityMode
        {
            get { return m_sqlSecurityMode; }
            set { m_sqlSecurityMode = value; }
        }


        [ParseValue("SAPWD", IsRequired = true)]
        public string SysAdminPassword
        {
            get { return m_saPassword; }
            set { m_saPassword = value; }
        }


        [ParseValue("SQLCOLLATION", DefaultValue = "SQL_Latin1_General_CP1_CI_AS", IsRequired = true)]
        public string Collation
        {
            get { return m_sqlCollation; }
            set { m_sqlCollation = value; }
        }


        [ParseValue("DISABLENETWORKPROTOCOLS", DefaultValue = NetworkProtocols.NamedPipesOnTcpIpOn, IsRequired = true, ConversionType = typeof(int))]
        public NetworkProtocols SupportedNetworkProtocols
        {
            get { return m_networkProtocols; }
            set { m_networkProtocols = value; }
        }


        /// <summary>
        /// ERRORREPORTING declares no default, and the field starts true.
        /// </summary>
        [ParseValue("ERRORREPORTING", IsRequired = false, ConversionType = typeof(int))]
        public bool ReportErrors
        {
            get { return m_errorReporting; }
            set { m_errorReporting = value; }
        }


        [ParseValue("INSTALLSQLDIR")]
        public string SqlInstallDirectory
        {
            get { return m_installSqlDir; }
            set { m_installSqlDir = value; }
        }


        /// <summary>
        /// Builds five lines in a fixed order: instance name, security mode, the service account
        /// type from GetServiceAcccountType, components, and network protocols. Each line is a
        /// resource format string filled with one value, and String.Format renders a null value as
        /// empty text.
        /// </summary>
        public StringCollection DumpOptions()
        {
            StringCollection dumpStrings = new StringCollection();

            dumpStrings = new StringCollection
            {                    
                String.Format(DataMgmtSqlServer.Resources.ServerInstallationMsg.DumpInstanceName, InstanceName),

                String.Format(DataMgmtSqlServer.Resources.ServerInstallationMsg.DumpSecurityMode, SqlSecurityMode.ToString()),

                String.Format(DataMgmtSqlServer.Resources.ServerInstallationMsg.DumpServiceAccount, GetServiceAcccountType().ToString()),

                String.Format(DataMgmtSqlServer.Resources.ServerInstallationMsg.DumpInstallingComponents, ComponentsToInstall),
                String.Format(DataMgmtSqlServer.Resources.ServerInstallationMsg.DumpNetworkProtocols, SupportedNetworkProtocols)
            };

            return dumpStrings;
        }


        internal void DumpOptions(IO.IStringWriter stringWriter)
        {
            var dumpStrings = DumpOptions();

            // Numbering starts at 1 and goes up by one per line, so the first entry is written as
            // "1. " followed by the instance line.
            var lineNumber = 1;

            foreach (var dumpString in dumpStrings)
            {
                // With a null writer, each write is skipped, so the call does nothing beyond
                // building the lines.
                stringWriter?.WriteLine(String.Format("{0}. {1}", lineNumber++, dumpString));
            }
        }
    }
}
