using System;

namespace Sage.Data.CRE
{
    public partial class CRESessionFactory
    {
        private static readonly CRESession s_session = new CRESession();

        /// <summary>
        /// The session of the process: the company that the program works on.
        /// </summary>
        public static CRESession GetCRESession()
        {
            return s_session;
        }
    }

    /// <summary>
    /// The company of a session: its data folder (what the session is given, at first the setting
    /// SAGE_COMPANY_FOLDER, environment else appSettings) and the user that opens it. The company-data
    /// connection of the folder is the session object "CREAccountingConnectionInfo"; it is made once for
    /// the folder and user, so changes a caller makes to it hold for the session.
    /// </summary>
    public partial class CRESession
    {
        /// <summary>The session object name of the company-data connection.</summary>
        public const string CompanyConnectionType = "CREAccountingConnectionInfo";

        private string _companyDataFolder = Sage.Configuration.LibraryManager.Setting("SAGE_COMPANY_FOLDER");
        private string _userName;
        private string _password;
        private AccountingConnectionInfo _companyConnection;

        public string CompanyDataFolder
        {
            get { return _companyDataFolder; }
            set { SetCompany(value, _userName, _password); }
        }

        /// <summary>The company's name: the name of its data folder.</summary>
        public string Company
        {
            get { return string.IsNullOrEmpty(_companyDataFolder) ? string.Empty : System.IO.Path.GetFileName(_companyDataFolder.Replace('\\', '/').TrimEnd('/')); }
        }

        public string UserName
        {
            get { return _userName; }
            set { SetCompany(_companyDataFolder, value, _password); }
        }

        public string Password
        {
            get { return _password; }
            set { SetCompany(_companyDataFolder, _userName, value); }
        }

        /// <summary>The company-data connection of the folder; null while the session has no folder.</summary>
        public AccountingConnectionInfo CompanyDataFolderConnection
        {
            get
            {
                lock (_objects)
                {
                    if (_companyConnection == null && !string.IsNullOrEmpty(_companyDataFolder))
                    {
                        _companyConnection = new AccountingConnectionInfo(_companyDataFolder, _userName, _password);
                    }
                    return _companyConnection;
                }
            }
        }

        private void SetCompany(string folder, string userName, string password)
        {
            lock (_objects)
            {
                _companyDataFolder = folder;
                _userName = userName;
                _password = password;
                _companyConnection = null;
            }
        }
    }
}
