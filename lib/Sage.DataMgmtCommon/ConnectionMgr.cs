/*
 * Keeps a database connection in memory and saves it to, or loads it from, an XML file in a given
 * folder. ConnectionMgr holds one ConnectionParams: SetConnection and Clear replace it,
 * GetConnection loads it from the file, and Save or CreateConnectionFile writes it out. The
 * password is stored in the file as Base64 text encrypted with DPAPI for the local machine.
 * SqlSanityCheck opens a connection built by a BaseSqlConnection and runs a query to see whether
 * the server answers.
 */
using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using Sage.Security.Cryptography;

namespace Sage.DataMgmtCommon.Connection
{
    /// <summary>
    /// The application's connection file (<c>Connection.xml</c> in the connection folder): machine,
    /// server, port, database, login, and the password protected for this machine.
    /// </summary>
    public class ConnectionMgr
    {
        private const string FileName = "Connection.xml";

        private readonly string m_fullPathToConnectionFolder;
        /// <summary>
        /// Starts empty, so saving before SetConnection or GetConnection writes a file holding only
        /// Port 0, because the other values are null and Add skips nulls.
        /// </summary>
        private ConnectionParams m_connection = new ConnectionParams();

        public ConnectionMgr(string fullPathToConnectionFolder)
        {
            m_fullPathToConnectionFolder = fullPathToConnectionFolder;
        }

        public string FullPathToConnectionFolder
        {
            get { return m_fullPathToConnectionFolder; }
        }

        private string FullPathToConnectionFile
        {
            get { return Path.Combine(m_fullPathToConnectionFolder, FileName); }
        }

        public bool HasConnectionFile()
        {
            return File.Exists(FullPathToConnectionFile);
        }

        /// <summary>Writes the file with the connection held now (none yet: an empty one).</summary>
        public bool CreateConnectionFile()
        {
            Save();
            return HasConnectionFile();
        }

        /// <summary>The connection of the file.</summary>
        public ConnectionParams GetConnection()
        {
            try
            {
                XmlDocument document = new XmlDocument();
                document.Load(FullPathToConnectionFile);
                XmlElement element = document.DocumentElement;
                ConnectionParams connection = new ConnectionParams();
                connection.MachineName = Text(element, "MachineName");
                connection.Server = Text(element, "Server");
                // A file without a Port element reads as port 0; files written by Save always have
                // one.
                connection.Port = int.Parse(Text(element, "Port") ?? "0", CultureInfo.InvariantCulture);
                connection.Database = Text(element, "Database");
                connection.SetLogin(SensitiveStringBuilder.Build(Text(element, "Login") ?? string.Empty));
                string password = Text(element, "Password");
                // Reverses Save: the text is decoded from Base64, unprotected with no extra
                // entropy in LocalMachine scope, and read as UTF-8. A file written on another
                // machine fails to unprotect and ends in the wrapping exception below.
                connection.SetPassword(SensitiveStringBuilder.Build(password == null ? string.Empty
                    : Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(password), null, DataProtectionScope.LocalMachine))));
                // The held connection is replaced only after every value has been read, so a
                // failed read leaves the earlier one in place.
                m_connection = connection;
                return connection;
            }
            catch (Exception exception)
            {
                // Every failure, such as a missing file, bad XML, a port that is not a number, or
                // bad Base64, becomes a ConnectionMgrException that keeps the original as its
                // inner exception.
                throw new ConnectionMgrException("The connection file '" + FullPathToConnectionFile + "' can't be read: " + exception.Message, exception);
            }
        }

        public void SetConnection(ConnectionParams connection)
        {
            // Copies the plain values, so later changes to the caller's object do not reach the
            // held one; the login and password objects themselves are shared.
            m_connection = new ConnectionParams(connection);
        }

        /// <summary>Forgets the connection held (Save then writes an empty one).</summary>
        public void Clear()
        {
            m_connection = new ConnectionParams();
        }

        /// <summary>Writes the connection held to the file.</summary>
        public void Save()
        {
            try
            {
                // Creates the folder first so a fresh folder can be saved to; a folder that
                // already exists is left as it is.
                Directory.CreateDirectory(m_fullPathToConnectionFolder);
                XmlDocument document = new XmlDocument();
                XmlElement element = document.CreateElement("Connection");
                document.AppendChild(element);
                Add(element, "MachineName", m_connection.MachineName);
                Add(element, "Server", m_connection.Server);
                Add(element, "Port", m_connection.Port.ToString(CultureInfo.InvariantCulture));
                Add(element, "Database", m_connection.Database);
                // The login and the password are each written only when they hold data, so a
                // Windows-login connection writes neither.
                if (m_connection.IsLoginDefined)
                {
                    Add(element, "Login", m_connection.GetLogin().GetValue());
                }
                ISensitiveString password = m_connection.GetPassword();
                if (password != null && password.HasStringData())
                {
                    Add(element, "Password", Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(password.GetValue()), null, DataProtectionScope.LocalMachine)));
                }
                // Replaces any file already there.
                document.Save(FullPathToConnectionFile);
            }
            catch (Exception exception)
            {
                throw new ConnectionMgrException("The connection file '" + FullPathToConnectionFile + "' can't be written: " + exception.Message, exception);
            }
        }

        private static string Text(XmlElement element, string name)
        {
            // The indexer returns the first child element with that name, or null when there is
            // none.
            XmlElement child = element[name];
            return child == null ? null : child.InnerText;
        }

        private static void Add(XmlElement element, string name, string value)
        {
            // Null values write no element, so GetConnection reads them back as null.
            if (value != null)
            {
                element.AppendChild(element.OwnerDocument.CreateElement(name)).InnerText = value;
            }
        }
    }

    /// <summary>
    /// Tells whether a connection reaches a working server: it opens the connection and runs a query.
    /// </summary>
    public class SqlSanityCheck
    {
        private readonly BaseSqlConnection m_connection;

        public SqlSanityCheck(BaseSqlConnection connection)
        {
            m_connection = connection;
        }

        /// <summary>True when the server answers a query on the connection.</summary>
        public bool PerformSanityCheck()
        {
            using (System.Data.IDbConnection connection = m_connection.CreateConnection())
            {
                // A failure to open or to query throws rather than returning false; the using
                // blocks dispose the command and the connection either way.
                connection.Open();
                using (System.Data.IDbCommand command = connection.CreateCommand())
                {
                    command.CommandText = "SELECT 1";
                    // True only when the scalar converts to exactly 1.
                    return Convert.ToInt32(command.ExecuteScalar(), CultureInfo.InvariantCulture) == 1;
                }
            }
        }
    }
}
