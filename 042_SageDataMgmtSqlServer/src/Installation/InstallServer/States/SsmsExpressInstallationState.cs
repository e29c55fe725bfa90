/*
 * Installs SQL Server Management Studio Express and then its documentation during a server
 * installation, both as MSI setups run with the shared MsiOptionalParameters. The state starts as
 * Successful. A step fails if its setup path is missing, if its installer reports failure or, for
 * Management Studio only, if the result cannot be verified; it then logs a message, adds an
 * install warning and marks the state Fail. The documentation step runs only after Management
 * Studio installed and was verified. NextStateId ignores the status and always goes to
 * ValidationTestState, so failures here surface as warnings and never stop the run.
 */
using System.Windows.Forms;
using Sage.DataMgmtSqlServer.Installation;
using Sage.DataMgmtSqlServer.Installation.InstallServer;
using Sage.DataMgmtSqlServer.Resources;
using Sage.Installation.StateMachine;
using Sage.Installation.Msi;

namespace Sage.DataMgmtSqlServer.Installation.InstallServer.States
{
    internal class SsmsExpressInstallationState : BaseInstallationState
    {
        //--Private Data Members
        private ServerInstallationStateObj m_serverInstallationObj;

        //--Public functions
        public SsmsExpressInstallationState(ServerInstallationStateObj serverInstallationObj)
            : base(serverInstallationObj)
        {
            m_serverInstallationObj = serverInstallationObj;
        }

        public override int StateId
        {
            get { return (int)ServerInstallationStateId.SsmsExpressInstallationState; }
        }

        public override int NextStateId
        {
            get
            {
                return (int)ServerInstallationStateId.ValidationTestState;
            }
        }

        public override void ExecuteState()
        {
            // Success is assumed first; the helper methods change the status to Fail only on the
            // path that went wrong.
            SetStatus(StateExecutionStatus.Successful);
            StateConfigObj.Notify.WriteLine(ServerInstallationMsg.SsmsExpressInstallationCheckNotInstalledMsg);
            // processDocsInstallation's return value is not used; its failures show up only
            // through the status and warnings it sets.
            if (processSSMSEInstallation())
            {
                processDocsInstallation();
            }
        }

        private bool processSSMSEInstallation()
        {
            // A null or empty path here means CheckFixSetupPaths rejected the configured setup
            // paths.
            string ssmsSetupFile = getSSMSESetupExeFullPath();

            if (string.IsNullOrEmpty(ssmsSetupFile))
            {
                StateConfigObj.Notify.WriteLine(ServerInstallationMsg.SsmsPathInvalidMsg);
                StateConfigObj.AddInstallWarning(ServerInstallationMsg.SsmsExpressInstallationErrorCaption,ServerInstallationMsg.SsmsPathInvalidMsg);
                SetStatus(StateExecutionStatus.Fail);
                return false;
            }
            //Install SSMS Express by a silent install
            MsiInstaller newMsiInstance = new MsiInstaller();
            StateConfigObj.Notify.WriteLine(ServerInstallationMsg.SsmsExpressPrepareInstallMsg);
            newMsiInstance.Setup(ssmsSetupFile, m_serverInstallationObj.MsiOptionalParameters);
            // A failed status from the installer ends the step before any verification is tried.
            if (!newMsiInstance.GetInstallationStatus())
            {
                StateConfigObj.Notify.WriteLine(ServerInstallationMsg.SsmsExpressInstallFailed);
                StateConfigObj.AddInstallWarning(ServerInstallationMsg.InstallationFailedWarningCategory,ServerInstallationMsg.SsmsExpressInstallFailed);
                SetStatus(StateExecutionStatus.Fail);
                return false;
            }
            StateConfigObj.Notify.WriteLine(ServerInstallationMsg.SsmsExpressInstallSucceeded);
            // The installer reporting success is not enough: validateInstallation must also find
            // an installed Management Studio, otherwise the step fails.
            if (validateInstallation())
            {
                //Everything OK
                StateConfigObj.Notify.WriteLine(ServerInstallationMsg.SsmsExpressInstallationVerifiedOK);
                return true;
            }

            StateConfigObj.Notify.WriteLine(ServerInstallationMsg.SsmsExpressInstallationVerifiedNOK);
            // The warning text is the same install-failed message used when the installer itself
            // reports failure; only the notifier line tells the two cases apart.
            StateConfigObj.AddInstallWarning(ServerInstallationMsg.InstallationFailedWarningCategory,ServerInstallationMsg.SsmsExpressInstallFailed);
            SetStatus(StateExecutionStatus.Fail);
            return false;
        }

        private bool processDocsInstallation()
        {
            // The docs step repeats the path check, calling CheckFixSetupPaths a second time.
            string docsSetupFile = getSSMSEDocsSetupExeFullPath();

            if (string.IsNullOrEmpty(docsSetupFile))
            {
                StateConfigObj.Notify.WriteLine(ServerInstallationMsg.SsmsDocsPathInvalidMsg);
                StateConfigObj.AddInstallWarning(ServerInstallationMsg.InstallationFailedWarningCategory, ServerInstallationMsg.SsmsDocsPathInvalidMsg);
                SetStatus(StateExecutionStatus.Fail);
                return false;
            }
            //Install SSMSE Docs by a silent install
            MsiInstaller newMsiInstance = new MsiInstaller();
            StateConfigObj.Notify.WriteLine(ServerInstallationMsg.SsmsExpressDocsPrepareInstallMsg);
            // Unlike the Management Studio step, the docs install has no check beyond the
            // installer's own status.
            newMsiInstance.Setup(docsSetupFile, m_serverInstallationObj.MsiOptionalParameters);
            if (!newMsiInstance.GetInstallationStatus())
            {
                StateConfigObj.Notify.WriteLine(ServerInstallationMsg.SsmsExpressDocsInstallFailed);
                StateConfigObj.AddInstallWarning(ServerInstallationMsg.InstallationFailedWarningCategory, ServerInstallationMsg.SsmsExpressDocsInstallFailed);
                SetStatus(StateExecutionStatus.Fail);
                return false;
            }
            StateConfigObj.Notify.WriteLine(ServerInstallationMsg.SsmsExpressDocsInstallSucceeded);
            return true;
        }
        private bool validateInstallation()
        {
            //--Check if at least one Management Studio is installed
            if (m_serverInstallationObj.IsAnyMgmtStudioInstalled())
                return true;

            //--This would be a situation when the SSMSE installer did not return an error code
            //--However we could not verify it.. Inform the user
            if (!m_serverInstallationObj.IsUnattendedInstall)
            {
                // The error dialog is posted only for attended installs, so unattended runs get
                // just the notifier line and the install warning.
                m_serverInstallationObj.Notify.PostSafeMessageBox(ServerInstallationMsg.SsmsExpressInstallationErrorMsg,
                                                                  ServerInstallationMsg.
                                                                      SsmsExpressInstallationErrorCaption,
                                                                  MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// Returns null when CheckFixSetupPaths fails, which processSSMSEInstallation reports as an
        /// invalid path.
        /// </summary>
        private string getSSMSESetupExeFullPath()
        {
            //--Check if the SetupPath value in the config file is valid
            if (m_serverInstallationObj.CheckFixSetupPaths())
                return m_serverInstallationObj.SsmsExpressDocsSetup;
            return null;
        }

        /// <summary>
        /// Follows the same rule as getSSMSESetupExeFullPath: null when CheckFixSetupPaths fails,
        /// which processDocsInstallation reports as an invalid docs path.
        /// </summary>
        private string getSSMSEDocsSetupExeFullPath()
        {
            //--Check if the SetupPath value in the config file is valid
            if (m_serverInstallationObj.CheckFixSetupPaths())
                return m_serverInstallationObj.SsmsExpressSetupPath;
            return null;
        }

        //--Getter Functions
        public override string Name
        {
            get { return ServerInstallationMsg.SsmsExpressInstallationState; }
        }

        public override string Description
        {
            get { return ServerInstallationMsg.SsmsExpressInstallationStateDescription; }
        }
    }
    
}
