using System;

using Sage.Installation.StateMachine;


namespace Sage.DataMgmtSqlServer.Installation.InstallServer
{
    /// <summary>
    /// Server Installation
    /// </summary>
    public sealed class ServerInstallation : BaseInstallation
    {
       
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="installationStateObj"></param>
        /// <param name="controller"></param>
        public ServerInstallation(ServerInstallationStateObj installationStateObj, ServerStateController controller) : base(installationStateObj, controller)
        {
            ;
        }


        /// <summary>
        /// For SQL, we don't know the status until after the installation complete
        /// because some scenarios SharedStrings.Updates_Required flag still need to be re-run even 
        /// when an instance is already installed.
        /// </summary>
        /// <returns></returns>
        public override InstallationStatus GetInstallationStatus()
        {
            return InstallationStatus.AlreadyInstalled;
        }


        public override int Id
        {
            get { return (int)Sage.DataMgmtCommon.Interfaces.InstallationId.Server; }
        }


        /// <summary>
        /// Name
        /// </summary>
        public override string Name
        {
            get { return DataMgmtSqlServer.Resources.ServerInstallationMsg.ServerInstallationName; }
        }


        /// <summary>
        /// Description
        /// </summary>
        public override string Description
        {
            get { return DataMgmtSqlServer.Resources.ServerInstallationMsg.ServerInstallationDescription; }
        }


        public override void OnPostInstall(bool installResult)
        {
            // Display message whether or not the package was already installed.
            var message = DataMgmtSqlServer.Resources.ServerInstallationMsg.ServerInstallation_Failed;

            if (installResult)
            {
                if (((ServerInstallationStateObj)SharedConfigObj).DidInstallNewInstance)
                {
                    message = DataMgmtSqlServer.Resources.ServerInstallationMsg.ServerInstallation_NewInstallation;
                }
                else if (((ServerInstallationStateObj)SharedConfigObj).DidUpdateExistingServerComponents)
                {
                    message = DataMgmtSqlServer.Resources.ServerInstallationMsg.ServerInstallation_AlreadyInstalledUpdatesRequired;
                }
                else
                {
                    message = DataMgmtSqlServer.Resources.ServerInstallationMsg.ServerInstallation_AlreadyInstalledNoUpdatesRequired;
                }
            }

            SharedConfigObj.Notify.WriteLine(String.Format(message, Shared.SqlServerDefs.SolvinorInstanceName));
        }
    }
}
