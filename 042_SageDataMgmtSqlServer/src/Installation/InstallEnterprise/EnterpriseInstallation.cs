/*
 * Represents the enterprise installation to the installer framework: it hands its state object and
 * EnterpriseStateController to BaseInstallation, reports the outcome once the run ends and
 * supplies its id, name and description from resources.
 */
using System;
using Sage.DataMgmtSqlServer.Installation.InstallEnterprise;
using Sage.Installation.StateMachine;
using Sage.DataMgmtSqlServer.Resources;

namespace Sage.DataMgmtSqlServer.Installation.InstallEnterprise
{
    public sealed class EnterpriseInstallation : BaseInstallation
    {
        EnterpriseStateController m_controller;
        public EnterpriseInstallation(EnterpriseInstallationStateObj installationStateObj,
            EnterpriseStateController controller)
            : base(installationStateObj, controller)
        {
        }
        /// <summary>
        /// Reports a successful completion however the state machine ended; the real result reaches
        /// this class only through OnPostInstall.
        /// </summary>
        public override InstallationStatus GetInstallationStatus()
        {
            return InstallationStatus.CompletedSuccessfully;
        }

        public override void OnPostInstall(bool installResult)
        {
            // installResult only chooses which of two resource messages goes to the shared
            // notifier; nothing else is done with it here.
            if (installResult)
            {
                SharedConfigObj.Notify.WriteLine(EnterpriseInstallationMsg.InstallationSuccessfulMsg);
            }
            else
            {
                SharedConfigObj.Notify.WriteLine(EnterpriseInstallationMsg.InstallationFailedMsg);
            }
        }

        #region Properties
        public override Int32 Id { get { return (int)Sage.DataMgmtCommon.Interfaces.InstallationId.Enterprise; } }
        public override string Name
        {
            get { return EnterpriseInstallationMsg.EnterpriseInstallationName; }
        }
        public override string Description
        {
            get { return EnterpriseInstallationMsg.EnterpriseInstallationDescription; }
        }
        #endregion
    }
}
