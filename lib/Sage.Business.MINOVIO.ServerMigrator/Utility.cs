using System;
using System.IO;
using System.Security.Principal;
using Sage.Business.MINOVIO.Exceptions;
using Sage.Configuration;
using Sage.IO;
using ApplicationException = Sage.Business.MINOVIO.Exceptions.ApplicationException;

namespace Sage.Business.MINOVIO.ServerMigrator
{
    /// <summary>
    /// The migrators' settings and helpers. A server is a folder holding the accounting
    /// installation (Accounting\WinInst), its dictionaries (Accounting\Dictionary), global data
    /// (Accounting\Global) and custom reports, inquiries and formulas (Accounting\Custom\...).
    /// The new server's folder is the setting SAGE_NEW_SERVER_LOCATION.
    /// </summary>
    public static class Utility
    {
        /// <summary>What a validated location is.</summary>
        public enum ServerLocationTypeEnum
        {
            /// <summary>The old server.</summary>
            Source,
            /// <summary>The new server.</summary>
            Destination,
            /// <summary>A company's data folder on the old server.</summary>
            ProjectSource,
            /// <summary>A company's data folder on the new server.</summary>
            ProjectDestination
        }

        /// <summary>The file a migrated data folder keeps its old location in.</summary>
        private const string OldLocationFileName = "MigratedFrom.txt";

        /// <summary>
        /// The new server's folder: the setting SAGE_NEW_SERVER_LOCATION (environment, else
        /// appSettings); empty when it is not set.
        /// </summary>
        public static string DestinationServerLocation
        {
            get { return LibraryManager.Setting("SAGE_NEW_SERVER_LOCATION") ?? string.Empty; }
        }

        /// <summary>
        /// "Migrated" once a server migration has finished on this machine; kept in the data
        /// registry (CRE\ServerMigrator).
        /// </summary>
        public static string ServerMigrationStatus
        {
            get
            {
                if (!DataRegistry.ContainsKeyedValueSet(DataScope.LocalMachine, @"CRE\ServerMigrator", "Status"))
                {
                    return string.Empty;
                }
                return DataRegistry.OpenKeyedValueSet(DataScope.LocalMachine, @"CRE\ServerMigrator", "Status").GetValue("Settings", "ServerMigrationStatus") ?? string.Empty;
            }
            set
            {
                DataRegistry.CreateKeyedValueSet(DataScope.LocalMachine, @"CRE\ServerMigrator", "Status").SetValue("Settings", "ServerMigrationStatus", value);
            }
        }

        /// <summary>Where the new server keeps attachments by default.</summary>
        public static string DefaultGlobalLocationForAttachments
        {
            get { return ServerFolder(DestinationServerLocation, "Accounting", "Global", "Attachments"); }
        }

        /// <summary>The folder of the migration journals, in the user's documents.</summary>
        private static string DefaultMigrationFolder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Server Migration"); }
        }

        public static void CreateDefaultMigrationFolder()
        {
            Directory.CreateDirectory(DefaultMigrationFolder);
        }

        /// <summary>
        /// A journal file name in the migration folder that does not exist yet: the name with the
        /// date and time.
        /// </summary>
        public static string GetDefaultMigrationJournalPath(string name)
        {
            string baseName = Path.Combine(DefaultMigrationFolder, name + " " + DateTime.Now.ToString("yyyy-MM-dd HH.mm.ss"));
            string path = baseName + ".PDF";
            for (int number = 2; File.Exists(path); number++)
            {
                path = baseName + " (" + number + ").PDF";
            }
            return path;
        }

        /// <summary>
        /// The old location a migrated data folder was copied from; empty when it was not
        /// migrated.
        /// </summary>
        public static string ReadOldServerLocation(string dataFolderPath)
        {
            string file = Path.Combine(dataFolderPath, OldLocationFileName);
            return File.Exists(file) ? File.ReadAllText(file).Trim() : string.Empty;
        }

        internal static void WriteOldServerLocation(string dataFolderPath, string oldLocation)
        {
            File.WriteAllText(Path.Combine(dataFolderPath, OldLocationFileName), oldLocation);
        }

        /// <summary>
        /// True when the user can list the folder.
        /// </summary>
        public static bool HasReadAccess(WindowsIdentity user, WindowsPrincipal principal, DirectoryInfo directory)
        {
            try
            {
                directory.GetFileSystemInfos();
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary>
        /// Refuses an empty attachment path, one that is not a server path (when asked) and one
        /// that does not exist (when asked), with an ApplicationException.
        /// </summary>
        public static void ValidateAttachmentPath(string path, bool mustBeUNC = false, bool mustExist = false)
        {
            if (string.IsNullOrEmpty(path) || path.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
            {
                throw new ApplicationException(string.Format("'{0}' is not a valid attachment path.", path), null);
            }
            if (mustBeUNC && !PathUtils.IsPathUNC(path))
            {
                throw new ApplicationException(string.Format("The attachment path {0} must be a server path (\\\\server\\share\\...).", path), null);
            }
            if (mustExist && !Directory.Exists(path))
            {
                throw new ApplicationException(string.Format("The attachment path {0} does not exist or can't be reached.", path), null);
            }
        }

        /// <summary>A folder of the server, given by its parts.</summary>
        internal static string ServerFolder(string server, params string[] parts)
        {
            string folder = server;
            foreach (string part in parts)
            {
                folder = Path.Combine(folder, part);
            }
            return folder;
        }
    }
}
