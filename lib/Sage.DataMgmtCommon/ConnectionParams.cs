using Sage.Security.Cryptography;

namespace Sage.DataMgmtCommon.Connection
{
    /// <summary>
    /// Where and as whom to connect to a database server: machine, server (instance), port, database,
    /// login and password (kept as sensitive strings). No login and no password means the Windows login.
    /// </summary>
    public class ConnectionParams
    {
        private ISensitiveString m_login;
        private ISensitiveString m_password;

        public ConnectionParams()
        {
        }

        public ConnectionParams(string login, string password)
        {
            SetLogin(SensitiveStringBuilder.Build(login));
            SetPassword(SensitiveStringBuilder.Build(password));
        }

        public ConnectionParams(ConnectionParams copyConnection)
        {
            MachineName = copyConnection.MachineName;
            Server = copyConnection.Server;
            Port = copyConnection.Port;
            Database = copyConnection.Database;
            m_login = copyConnection.m_login;
            m_password = copyConnection.m_password;
        }

        public ConnectionParams(ConnectionParams copyConnection, string login, string password)
            : this(copyConnection)
        {
            SetLogin(SensitiveStringBuilder.Build(login));
            SetPassword(SensitiveStringBuilder.Build(password));
        }

        /// <summary>The machine the server runs on.</summary>
        public string MachineName { get; set; }

        /// <summary>The server (instance) name.</summary>
        public string Server { get; set; }

        public int Port { get; set; }

        /// <summary>The database to open; null for the server alone.</summary>
        public string Database { get; set; }

        public bool IsDatabaseConnection
        {
            get { return !string.IsNullOrEmpty(Database); }
        }

        /// <summary>True when a login is set (else the Windows login is used).</summary>
        public bool IsLoginDefined
        {
            get { return m_login != null && m_login.HasStringData(); }
        }

        public ISensitiveString GetLogin()
        {
            return m_login;
        }

        public ISensitiveString GetPassword()
        {
            return m_password;
        }

        public void SetLogin(ISensitiveString login)
        {
            m_login = login;
        }

        public void SetPassword(ISensitiveString password)
        {
            m_password = password;
        }
    }
}
