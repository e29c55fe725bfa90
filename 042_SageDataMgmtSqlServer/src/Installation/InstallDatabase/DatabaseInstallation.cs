using Sage.Installation.StateMachine;
using Sage.DataMgmtSqlServer.Resources;

namespace Sage.DataMgmtSqlServer.Installation.InstallDatabase
{
    /// <summary>
    /// contains the necessary implementation for carrying out an database check installation.
    /// </summary>     
    public sealed class DatabaseInstallation : BaseInstallation
    {
        private DatabaseStateController m_controller;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="installationStateObj"></param>
        /// <param name="controller"></param>
        public DatabaseInstallation(DatabaseInstallationStateObj installationStateObj,
                                    DatabaseStateController controller)
            : base(installationStateObj, controller)
        {
        }

        /// <summary>
        /// called by the GetInstallationStatus function
        /// </summary>
        public override InstallationStatus GetInstallationStatus()
        {
            return InstallationStatus.EnoughPrivileges;
        }

        /// <summary>
        /// called from the final successful state
        /// </summary>
        /// <param name="installResult">installation result</param>
        public override void OnPostInstall(bool installResult)
        {
            if (installResult)
            {
                var databaseInstallationObj = (DatabaseInstallationStateObj)SharedConfigObj;

                if (databaseInstallationObj.DatabaseInstallationAction == DatabaseAction.Attached)
                {
                    SharedConfigObj.Notify.WriteLine(DatabaseInstallationMsg.InstallationSuccessfulMsg);
                }
                else if (databaseInstallationObj.DatabaseInstallationAction == DatabaseAction.Upgraded)
                {
                    SharedConfigObj.Notify.WriteLine(DatabaseInstallationMsg.InstallationSuccessfulSomeChangesMsg);
                }
                else
                { 
                    SharedConfigObj.Notify.WriteLine(DatabaseInstallationMsg.InstallationSuccessfulNoChangesMsg);
                }
            }
            else
            {
                SharedConfigObj.Notify.WriteLine(DatabaseInstallationMsg.InstallationFailedMsg);
            }
        }

        /// <summary>
        /// gets the installation id
        /// </summary>
        public override int Id
        {
            get { return DatabaseInstallationStateObj.DatabaseInstallationId; }
        }

        /// <summary>
        /// gets the name of this installation
        /// </summary>
        public override string Name
        {
            get { return DatabaseInstallationMsg.DatabaseInstallationName; }
        }

        /// <summary>
        /// gets the description of this installation
        /// </summary>
        public override string Description
        {
            get { return DatabaseInstallationMsg.DatabaseInstallationDescription; }
        }
    }
}
