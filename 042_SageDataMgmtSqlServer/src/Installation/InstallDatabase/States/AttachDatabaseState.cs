/*
 * Places the files of each required database in a data folder and attaches that database to the
 * engine. If every file of every group already exists in the instance's default data path, read
 * from the registry, that path is used. Otherwise invokeDestinationPathDlg keeps asking the user
 * for a folder, creating it and validating it with MdfDirectoryChecker. For each group,
 * attachDatabase copies any missing files from the installation folder, repoints FullPath and
 * calls AddDatabase. The first group that fails ends the loop and marks the state FAILED. The
 * inspection state routes here only when it left at least one group in
 * RequiredInstallationDataFiles.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Sage.Diagnostics;
using Sage.Installation.StateMachine;
using Sage.DataMgmtCommon.DbObjs;
using Sage.DataMgmtCommon.Interfaces;

using Sage.DataMgmtSqlServer.DataFile;
using Sage.DataMgmtSqlServer.Registry;
using Sage.DataMgmtSqlServer.Resources;
using Sage.DataMgmtSqlServer.Shared;

namespace Sage.DataMgmtSqlServer.Installation.InstallDatabase.States
{
    /// <summary>
    /// attaches the database to the DB Engine
    /// </summary>
    internal class AttachDatabaseState : BaseInstallationState
    {
        private DatabaseInstallationStateObj m_databaseInstallationObj;

        /// <summary>
        /// constructor
        /// </summary>
        public AttachDatabaseState(DatabaseInstallationStateObj databaseInstallationObj)
            : base(databaseInstallationObj)
        {
            m_databaseInstallationObj = databaseInstallationObj;
        }

        /// <summary>
        /// gets the unique state id
        /// </summary>
        public override int StateId
        {
            get { return DatabaseInstallationStateObj.DatabaseAttachDbState; }
        }

        /// <summary>
        /// gets the next state id that will be executed depending on the outcome of the execution of this state
        /// </summary>
        public override int NextStateId
        {
            get
            {
                if (Status == StateExecutionStatus.SUCCEEDED)
                {
                    return 3;
                }
                else
                {
                    return DatabaseInstallationStateObj.DatabaseFailedState;
                }
            }
        }

        /// <summary>
        /// executes the installation action depending on the properties set inside the shared config object
        /// </summary>
        public override void ExecuteState()
        {
            // Status starts as SUCCEEDED and only the failure paths downgrade it. If the required
            // list is empty, the loop below does nothing and the state succeeds.
            SetStatus(StateExecutionStatus.SUCCEEDED);

            // The action is reset so that it reads Attached only if an attach in this run
            // succeeds.
            m_databaseInstallationObj.DatabaseInstallationAction = DatabaseAction.NoChanges;

            string destinationPath = null;

            // check if the files are already in the default data path
            string defaulDataPath = SqlRegistryFuncts.GetInstanceAttribute(SqlServerDefs.SolvinorInstanceName, InstanceAttribute.SqlDefaultDataPath);
            
            // default path did not pass the test - invoke destination dlg
            if (!checkDataFilesInDefaultLocation(defaulDataPath))
            {
                // A cancelled folder browser, or a No after a folder fails the check, ends the
                // state here before anything is copied or attached.
                if (!invokeDestinationPathDlg(defaulDataPath, ref destinationPath))
                {
                    SetStatus(StateExecutionStatus.FAILED);
                    SetExitCodeInfo(DatabaseInstallationStateExitCode.AttachDatabase, DatabaseInstallationMsg.AttachDatabaseOverallNOK);
                    return;
                }
            }
            // default path did pass the test - directly attach db, no need to ask for destination path
            else
            {
                // Every file is already in the default folder, so handleCopyFiles finds each
                // destination present and copies nothing.
                destinationPath = defaulDataPath;   
            }

            // Groups are handled in list order. If the second group fails, the first stays
            // attached and the action stays Attached, but the state is still FAILED.
            foreach (DatabaseDataFiles dataFiles in m_databaseInstallationObj.RequiredInstallationDataFiles)
            {
                bool ret = false;

                DatabaseFile installationMdf = dataFiles.GetDatabaseFile(DatabaseFileType.Mdf);
                DatabaseFile installationLdf = dataFiles.GetDatabaseFile(DatabaseFileType.Ldf);

                // A group that lacks either an mdf or an ldf entry leaves ret false, so it is
                // counted as a failed attach and is not skipped.
                if (installationMdf == null || installationLdf == null)
                {
                    string msg = string.Format(DatabaseInstallationMsg.DatafilesInvalidMsg, dataFiles.DatabaseName);;
                    ErrorTrace.WriteLine(this, msg);
                    StateConfigObj.Notify.WriteLine(msg);
                }
                else
                {
                    ret = attachDatabase(destinationPath, installationMdf, installationLdf, dataFiles);
                }

                // attach db operation failed
                if (!ret)
                {
                    // attachDatabase may already have written the exception text. This adds the
                    // per-database failure line and records it as the exit code message.
                    string message = string.Format(DatabaseInstallationMsg.AttachDatabaseNOK, dataFiles.DatabaseName);
                    StateConfigObj.Notify.WriteLine(message);
                    SetStatus(StateExecutionStatus.FAILED);
                    SetExitCodeInfo(DatabaseInstallationStateExitCode.AttachDatabase, message);
                    return;
                }
            }
        }

        /// <summary>
        /// perform the attach db operation
        /// </summary>
        private bool attachDatabase(string destinationPath, DatabaseFile installationMdf, DatabaseFile installationLdf, DatabaseDataFiles dataFiles)
        {
            // The source paths are saved before FullPath on the file objects is overwritten with
            // the destination, because the copy step needs both paths.
            string installationFullPathMdf = installationMdf.FullPath;
            string installationFullPathLdf = installationLdf.FullPath;

            // For example, a file named data.mdf with destinationPath D:\Sql\Data becomes
            // D:\Sql\Data\data.mdf.
            installationMdf.FullPath = Path.Combine(destinationPath, installationMdf.Filename);
            installationLdf.FullPath = Path.Combine(destinationPath, installationLdf.Filename);

            // handle copy files
            handleCopyFiles(installationFullPathMdf, installationFullPathLdf, installationMdf, installationLdf);

            // The copy step above sits outside the try block, so an exception from File.Copy
            // leaves this method before this message is written.
            StateConfigObj.Notify.WriteLine(string.Format(DatabaseInstallationMsg.AttachDatabaseMsg, dataFiles.DatabaseName));

            try
            {
                // If AddDatabase returns false, the method falls through to return false without
                // writing a message of its own. Exceptions are written both to the user and to the
                // error trace.
                if (m_databaseInstallationObj.SolvinorEngine.AddDatabase(dataFiles))
                {
                    m_databaseInstallationObj.SolvinorEngine.Refresh();
                    
                    StateConfigObj.Notify.WriteLine(string.Format(DatabaseInstallationMsg.AttachDatabaseOK, dataFiles.DatabaseName));

                    // action taken 
                    m_databaseInstallationObj.DatabaseInstallationAction = DatabaseAction.Attached;

                    return true;
                }
            }
            catch (Exception ex)
            {
                StateConfigObj.Notify.WriteLine(ex.Message);
                ErrorTrace.WriteLine(this, "Error attaching database: '{0}'", ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// invokes the destination path dialog
        /// </summary>
        private bool invokeDestinationPathDlg(string defaultDataPath, ref string destinationPath)
        {
            // Loops until the user picks a folder that passes the check, cancels the browser, or
            // answers No to trying another folder.
            bool proceed = false;

            bool running = true;

            while (running)
            {
                // Resets the path on every pass, so the browser reopens at the default path and
                // not at the folder just rejected.
                destinationPath = defaultDataPath;

                // let the user specify the destination folder 
                if (m_databaseInstallationObj.InstallationGui.ShowInstallationFolderBrowserDlg(ref destinationPath, m_databaseInstallationObj.RequiredInstallationDataFiles) == DialogResult.OK)
                {
                    // create destination directory if not exists
                    if (!Directory.Exists(destinationPath))
                    {
                        try
                        {
                            Directory.CreateDirectory(destinationPath);
                        }
                        catch (Exception e)
                        {
                            StateConfigObj.Notify.WriteLine(e.Message);
                            // A folder that cannot be created sends the user straight back to the
                            // browser without a Yes/No question, so from this branch only
                            // cancelling ends the loop.
                            continue;
                        }
                    }

                    // Any test result other than TestSuccessful counts as rejecting the folder.
                    // The checker supplies the text explaining why.
                    MdfDirectoryChecker mdfDir = new MdfDirectoryChecker(destinationPath);

                    // destination directory does not pass the check
                    if (mdfDir.TestProposedMdfAttachDirectory() != MdfAttachPathTestResult.TestSuccessful)
                    {
                        string msg = mdfDir.GetTestResultMessage();

                        StateConfigObj.Notify.WriteLine(msg);

                        // The message box asks whether to choose a different path. Yes leaves
                        // running true, so the loop shows the browser again.
                        msg += string.Format(" {0}", DatabaseInstallationMsg.DirectoryFailedChooseDifferentPathMsg);

                        // get user confirmation to try again
                        if (StateConfigObj.Notify.PostSafeMessageBox(msg, DatabaseInstallationMsg.DirectoryFailedChooseDifferentPathCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            running = false;
                            proceed = false;
                        }
                    }
                    else
                    {
                        running = false;
                        proceed = true;
                    }
                }
                else
                {
                    // Cancelling the browser returns false, and the caller then sets FAILED with
                    // the overall attach message.
                    running = false;
                    proceed = false;
                }
            }

            return proceed;
        }

        /// <summary>
        /// check if mdf and ldf files are already in the specified data path
        /// </summary>
        private bool checkDataFilesInDefaultLocation(string defaultDataPath)
        {
            // Returns true only when every file of every required group exists under
            // defaultDataPath; one missing file sends the caller to the dialog. With an empty list
            // it returns true.
            foreach (DatabaseDataFiles dataFiles in m_databaseInstallationObj.RequiredInstallationDataFiles)
            {
                foreach (DatabaseFile file in dataFiles.DataFiles)
                {
                    if (!File.Exists(Path.Combine(defaultDataPath, file.Filename)))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// copy files if required
        /// </summary>
        private void handleCopyFiles(
            string installationFullPathMdf,
            string installationFullPathLdf,
            DatabaseFile mdfFile, DatabaseFile ldfFile)
        {
            // A file already at the destination, such as one left by an earlier run, is kept as it
            // is. Copying happens only when the destination is absent.
            if(!File.Exists(mdfFile.FullPath))
            {
                        File.Copy(installationFullPathMdf, mdfFile.FullPath, true);
                    }

            if(!File.Exists(ldfFile.FullPath))
                    {
                        File.Copy(installationFullPathLdf, ldfFile.FullPath, true);
                    }
                }

        /// <summary>
        /// gets the name of the attach database state
        /// </summary>
        public override string Name
        {
            get { return DatabaseInstallationMsg.AttachDatabaseState; }
        }

        /// <summary>
        /// gets the description of the attach database state
        /// </summary>
        public override string Description
        {
            get { return DatabaseInstallationMsg.AttachDatabaseStateDescription; }
        }
    }
}
