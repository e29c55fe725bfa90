/*
 * Holds the state that the database installation states share: the action taken, the list of
 * database file groups that still need attaching, and the state ids the controller wires together.
 * GetPotentialDatabaseFiles reads the plugin's database config table and turns each database into
 * one group of mdf/ldf entries, using processDataFileGroup to check that every file exists in the
 * SQL installation folder. The inspection state clears RequiredInstallationDataFiles, then adds
 * each group whose database is not yet present. The attach state walks that list and sets
 * DatabaseInstallationAction, which OnPostInstall later reads to choose its closing message.
 */
using System.Collections.ObjectModel;

using Sage.Installation.StateMachine;
using Sage.Parser;
using Sage.DataMgmtCommon.Interfaces;
using Sage.DataMgmtCommon.DbObjs;
using static Sage.DataMgmtCommon.ServerDefinition;
using Sage.DataMgmtSqlServer.Api;
using Sage.DataMgmtSqlServer.Installation.InstallDatabase.States;

namespace Sage.DataMgmtSqlServer.Installation.InstallDatabase
{
    /// <summary>
    /// the installation state object for the database installation process
    /// </summary>
    public class DatabaseInstallationStateObj : SqlServerInstallationStateObj
    {
        /// <summary>
        /// The inspection and attach states reset this to NoChanges when they run, and the attach
        /// state sets Attached after a successful attach.
        /// </summary>
        private DatabaseAction m_databaseAction;

        // The state ids (and the exit code of the sysadmin check) under the names the controller and
        // the states give them.
        internal const int DatabaseInstallationId = (int)InstallationId.Database;
        internal const int DatabaseInitializationState = (int)DatabaseInstallationStateId.Initialization;
        internal const int DatabaseSysadminState = (int)DatabaseInstallationStateId.SysadminRoleCheck;
        internal const int DatabaseConnectionMgrState = (int)DatabaseInstallationStateId.ConnectionManager;
        internal const int DatabaseSecurityModeState = (int)DatabaseInstallationStateId.SecurityModeCheck;
        internal const int DatabaseCollationState = (int)DatabaseInstallationStateId.CollationCheck;
        internal const int DatabaseInspectionState = (int)DatabaseInstallationStateId.DatabaseInsection;
        internal const int DatabaseAttachDbState = (int)DatabaseInstallationStateId.AttachDatabase;
        internal const int DatabaseFailedState = (int)DatabaseInstallationStateId.Failed;
        internal const int DatabaseSuccessfulState = (int)DatabaseInstallationStateId.Successful;
        internal const int DatabaseEstablishConnectionState = (int)DatabaseInstallationStateExitCode.SysAdminRole;

        // contains the database files which need to be installed 
        private Collection<DatabaseDataFiles> m_requiredInstallationDataFiles = new Collection<DatabaseDataFiles>();

        /// <summary>
        /// constructor
        /// </summary>
        internal DatabaseInstallationStateObj(CoreParser parser, IInstallationGui installationGui)
            : base(parser, installationGui)
        {
        }

        /// <summary>
        /// gets the failed state id
        /// </summary>
        public override int FailedStateId
        {
            // The controller's IsLastState compares against the same failed and successful
            // constants, so these ids and the controller's terminal states stay in step.
            get { return DatabaseInstallationStateObj.DatabaseFailedState; }
        }

        /// <summary>
        /// gets the successful state id
        /// </summary>
        public override int SuccessfulStateId
        {
            get { return DatabaseInstallationStateObj.DatabaseSuccessfulState; }
        }

        /// <summary>
        /// stores the database action
        /// </summary>
        public DatabaseAction DatabaseInstallationAction
        {
            get { return m_databaseAction; }
            set { m_databaseAction = value; }
        }

        /// <summary>
        /// contains the database files which need to be installed
        /// </summary>
        public Collection<DatabaseDataFiles> RequiredInstallationDataFiles
        { 
            get { return m_requiredInstallationDataFiles; }
            // The inspection state fills the existing instance through Clear and Add and does not
            // call this setter.
            set { m_requiredInstallationDataFiles = value; }
        }

        /// <summary>
        /// returns the database files from data base config table
        /// </summary>
        /// <returns></returns>
        public Collection<DatabaseDataFiles> GetPotentialDatabaseFiles()
        {
            Collection<DatabaseDataFiles> retVal = new Collection<DatabaseDataFiles>();

            // Each config row gives at most one group. Rows with no data files, and rows whose
            // files are not all on disk, add nothing, so the result can be empty but never null.
            foreach (DatabaseRow database in SqlServerPlugin.DatabaseConfigTable)
            {
                DataFileRow[] dataFilesArr = database.GetDataFileRows();

                if (dataFilesArr != null && dataFilesArr.Length > 0)
                {
                    // A null result means at least one of this database's files was missing, and
                    // the whole database is left out.
                    DatabaseDataFiles databaseDataFiles = processDataFileGroup(database.Name, database.Description, dataFilesArr);

                    if (databaseDataFiles != null)
                    {
                        retVal.Add(databaseDataFiles);
                    }
                }
            }

            return retVal;
        }
        
        /// <summary>
        /// processes the mdf / ldf file group
        /// </summary> 
        private DatabaseDataFiles processDataFileGroup(string name, string description, DataFileRow[] dataFilesArr)
        {
            if (dataFilesArr == null || dataFilesArr.Length == 0)
            {
                return null;
            }

            DatabaseDataFiles databaseDataFiles = new DatabaseDataFiles(name, description);

            foreach (DataFileRow dataFileRow in dataFilesArr)
            {
                DatabaseFile databaseFile = new DatabaseFile();

                // The row's numeric file type is cast to DatabaseFileType, which lets the attach
                // state look up the Mdf and Ldf entries with GetDatabaseFile.
                databaseFile.Filetype = (DatabaseFileType)dataFileRow.FileType;
                // FullPath starts as the source location inside the SQL installation folder. The
                // attach state later overwrites it with the destination path.
                databaseFile.FullPath = Sage.Configuration.Paths.Sql.FullPathSqlInstallationFolderItem(dataFileRow.Filename);

                // One missing file drops the whole group. For example, if the mdf is present but
                // the ldf is absent, the method returns null instead of a one-file group.
                if (!System.IO.File.Exists(databaseFile.FullPath))
                {
                    return null;
                }

                databaseDataFiles.DataFiles.Add(databaseFile);
            }

            return databaseDataFiles;
        }
    }
}
