using System;
using System.Collections.Generic;
using System.IO;
using Sage.Data.AOF;

namespace Sage.Data.CRE
{
    /// <summary>
    /// The company-data connection of the process: that of the session's company
    /// (<see cref="CRESessionFactory.GetCRESession"/>).
    /// </summary>
    public static class CurrentConnectionInfo
    {
        /// <summary>The company-data connection of the session; null while it has no company.</summary>
        public static AccountingConnectionInfo GetAccountingInfo()
        {
            return CRESessionFactory.GetCRESession().CompanyDataFolderConnection;
        }

        /// <summary>
        /// The service-management database of the company: the server SAGE_SM_SERVER (default: the host of
        /// SAGE_PG_CONNECTION) and the data source name SAGE_SM_DSN (default "SM"); its history is the
        /// database of the same name with "H".
        /// </summary>
        public static IConnectionInfo GetSMConnectionInfo()
        {
            string server = Sage.Configuration.LibraryManager.Setting("SAGE_SM_SERVER")
                ?? new Npgsql.NpgsqlConnectionStringBuilder(DataBridge.ConnectionString(null)).Host;
            return new SMConnectionInfo(server, Sage.Configuration.LibraryManager.Setting("SAGE_SM_DSN") ?? "SM");
        }

        /// <summary>Makes the connection's company folder, user and password the session's.</summary>
        public static void SetAccountingInfo(AccountingConnectionInfo accountingInfo)
        {
            CRESession session = CRESessionFactory.GetCRESession();
            session.CompanyDataFolder = accountingInfo.Database;
            session.UserName = accountingInfo.UserId;
            session.Password = accountingInfo.Password;
        }
    }

    /// <summary>
    /// Opens the data files of the session's company for the callers that hand a file's number on
    /// (the accounting repositories): a number stands for the file of the company folder until it is
    /// closed.
    /// </summary>
    public class FileOpenerUtility
    {
        private static readonly Dictionary<short, string> s_openFiles = new Dictionary<short, string>();
        private static short s_lastNumber;

        /// <summary>
        /// The number of the company's data file "name.extension" (in any case), now open; throws
        /// FileNotFoundException when the company folder holds no such file.
        /// </summary>
        public short OpenDataFile(string name, string extension)
        {
            string folder = CRESessionFactory.GetCRESession().CompanyDataFolder;
            folder = folder == null ? null : folder.Replace('\\', Path.DirectorySeparatorChar);
            string wanted = name + "." + extension;
            string found = null;
            if (!string.IsNullOrEmpty(folder) && Directory.Exists(folder))
            {
                found = Array.Find(Directory.GetFiles(folder), file => string.Equals(Path.GetFileName(file), wanted, StringComparison.OrdinalIgnoreCase));
            }
            if (found == null)
            {
                throw new FileNotFoundException(string.Format("The company folder '{0}' holds no data file {1}.", folder, wanted), wanted);
            }
            lock (s_openFiles)
            {
                do
                {
                    s_lastNumber = (short)(s_lastNumber == short.MaxValue ? 1 : s_lastNumber + 1);
                }
                while (s_openFiles.ContainsKey(s_lastNumber));
                s_openFiles.Add(s_lastNumber, found);
                return s_lastNumber;
            }
        }

        /// <summary>Closes the file of the number; a number not open is ignored.</summary>
        public void CloseDataFile(short fileNumber)
        {
            lock (s_openFiles)
            {
                s_openFiles.Remove(fileNumber);
            }
        }
    }
}

namespace Sage.Data.CRE
{
    /// <summary>
    /// The service-management database of a server and data source name: a database of the data store
    /// (SAGE_PG_CONNECTION with the server as its host and the data source name as its database).
    /// </summary>
    public class SMConnectionInfo : ConnectionInfo
    {
        private readonly string _serverName;
        private readonly string _serverDSN;

        public SMConnectionInfo(string serverName, string serverDSN)
            : base(DataAccessor.SystemDBType)
        {
            _serverName = serverName;
            _serverDSN = serverDSN;
        }

        public string ServerName
        {
            get { return _serverName; }
        }

        public string ServerDSN
        {
            get { return _serverDSN; }
        }

        protected override IConnectionInfo CreateType()
        {
            return new SMConnectionInfo(_serverName, _serverDSN);
        }

        protected override string GetConnectionString()
        {
            Npgsql.NpgsqlConnectionStringBuilder builder = new Npgsql.NpgsqlConnectionStringBuilder(DataBridge.ConnectionString(null));
            builder.Host = _serverName;
            builder.Database = _serverDSN;
            return builder.ConnectionString;
        }
    }
}
