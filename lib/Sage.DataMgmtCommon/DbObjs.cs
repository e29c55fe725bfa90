using System;
using System.Collections.ObjectModel;
using System.IO;
using Sage.DataMgmtCommon.Connection;

namespace Sage.DataMgmtCommon.DbObjs
{
    /// <summary>
    /// The kinds of a database's files.
    /// </summary>
    public enum DatabaseFileType
    {
        Mdf,
        Ldf
    }

    /// <summary>
    /// One file of a database.
    /// </summary>
    public class DatabaseFile
    {
        public DatabaseFileType Filetype { get; set; }

        public string FullPath { get; set; }

        /// <summary>The file's name without its folder.</summary>
        public string Filename
        {
            get { return Path.GetFileName(FullPath); }
        }
    }

    /// <summary>
    /// A database and its files.
    /// </summary>
    public class DatabaseDataFiles
    {
        private readonly Collection<DatabaseFile> m_dataFiles = new Collection<DatabaseFile>();

        public DatabaseDataFiles(string databaseName, string description)
        {
            DatabaseName = databaseName;
            Description = description;
        }

        public string DatabaseName { get; private set; }

        public string Description { get; private set; }

        public Collection<DatabaseFile> DataFiles
        {
            get { return m_dataFiles; }
        }

        /// <summary>The database's first file of that kind; null when it has none.</summary>
        public DatabaseFile GetDatabaseFile(DatabaseFileType fileType)
        {
            foreach (DatabaseFile file in m_dataFiles)
            {
                if (file.Filetype == fileType)
                {
                    return file;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Which connection values a login dialog lets the user change.
    /// </summary>
    public enum ConnectionFlag
    {
        MachineName,
        Server,
        Login,
        Password,
        ConnectionType
    }

    /// <summary>
    /// What a login dialog shows and lets the user change, and the connection it hands back.
    /// </summary>
    public class LoginOptions
    {
        private readonly bool[] m_modificationFlags = new bool[Enum.GetValues(typeof(ConnectionFlag)).Length];

        public LoginOptions()
        {
            SetAllConnectionModificationFlags(true);
        }

        public ConnectionParams Connection { get; set; }

        public bool IsAllowedToCancel { get; set; }

        /// <summary>The attempt this dialog is for (1 for the first).</summary>
        public int LoginAttemptNumber { get; set; }

        public void SetAllConnectionModificationFlags(bool canModify)
        {
            for (int i = 0; i < m_modificationFlags.Length; i++)
            {
                m_modificationFlags[i] = canModify;
            }
        }

        public void SetConnectionModificationFlag(ConnectionFlag flag, bool canModify)
        {
            m_modificationFlags[(int)flag] = canModify;
        }

        public bool CanModify(ConnectionFlag flag)
        {
            return m_modificationFlags[(int)flag];
        }
    }
}
