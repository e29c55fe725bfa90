/*
 * Decides whether the management studio tools still have to be installed. It comes after the
 * communication test and sends the run either to ExpressToolsInstallationState or straight to
 * Successful.
 */
using Sage.DataMgmtSqlServer.Resources;
using Sage.Installation.StateMachine;

namespace Sage.DataMgmtSqlServer.Installation.InstallServer.States
{
   /// <summary>
   /// A state to perform any checks that are required for current installation steps
   /// </summary>
   internal class AdditionalSoftwareCheckState : BaseInstallationState
   {
      #region Constructor

      public AdditionalSoftwareCheckState(ServerInstallationStateObj serverInstallationObj) : base(serverInstallationObj)
      {
         m_serverInstallationObj = serverInstallationObj;
      }

      #endregion Constructor

      public override int StateId => (int)ServerInstallationStateId.AdditionalSoftwareCheckState;

      public override int NextStateId
      {
         get
         {
            // The flag is set only by ExecuteState, so this property gives the right answer only
            // after the state has run; before that it yields Successful.
            if (m_requiresAdditionalSoftware == true)
            {
               return (int)ServerInstallationStateId.ExpressToolsInstallationState;
            } // end if

            return (int)ServerInstallationStateId.Successful; // end of the line
         }
      }

      public override void ExecuteState()
      {
         SetStatus(StateExecutionStatus.Running);

         // check what additional software is required
         StateConfigObj.Notify.WriteLine(ServerInstallationMsg.AdditionalSoftwareCheckMsg);

         if (m_serverInstallationObj.IsAnyMgmtStudioInstalled() == true)
         {
            StateConfigObj.Notify.WriteLine(ServerInstallationMsg.SsmsExpressInstallationCheckAlreadyInstalledMsg);
            // Management studio is already present, so the flag stays false and the run ends
            // successfully.
            return;
         } // end if

         StateConfigObj.Notify.WriteLine(ServerInstallationMsg.SsmsExpressInstallationCheckNotInstalledMsg);
         // No management studio was found, so NextStateId routes to the tools installation.
         m_requiresAdditionalSoftware = true;
      }

      public override string Name => ServerInstallationMsg.AdditionalSoftwareCheckState;

      public override string Description => ServerInstallationMsg.AdditionalSoftwareCheckStateDescription;

      private ServerInstallationStateObj m_serverInstallationObj;
      private bool m_requiresAdditionalSoftware = false;
   }
}
