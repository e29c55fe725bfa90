/*
 * Runs after the Express installation to find the newly installed instance. It stores the instance
 * with isInstalledInstance true, so DidInstallNewInstance reports a fresh install. Success goes to
 * PostInstallCheckState; failure records CantFindNewServer and goes to Failed.
 */
using Sage.DataMgmtSqlServer.Api;
using Sage.DataMgmtSqlServer.Resources;
using Sage.DataMgmtSqlServer.Shared;
using Sage.Installation.StateMachine;
using System;

namespace Sage.DataMgmtSqlServer.Installation.InstallServer.States
{
   /// <summary>
   /// Test if a newly installed instance can be opened
   /// </summary>
   internal class NewInstallationEngineCheckState : BaseInstallationState
   {
      #region Constructor

      public NewInstallationEngineCheckState(ServerInstallationStateObj serverInstallationObj) : base(serverInstallationObj)
      {
         m_serverInstallationObj = serverInstallationObj;
      }

      #endregion Constructor

      public override int StateId => (int)ServerInstallationStateId.NewInstallationEngineCheckState;

      public override int NextStateId
      {
         get
         {
            if (Status == StateExecutionStatus.SuspendedWaitingUserResponse)
            {
               return (int)ServerInstallationStateId.Failed;
            }

            return (int)ServerInstallationStateId.PostInstallCheckState;
         }
      }

      public override void ExecuteState()
      {
         StateConfigObj.Notify.WriteLine(ServerInstallationMsg.ExpressInstallationVerificationMsg);
         // On success, the Running status lets NextStateId move to PostInstallCheckState.
         if (findNewExpressInstallation() == true)
         {
            string expressFoundMsg = String.Format(ServerInstallationMsg.ExpressInstallationVerificationOK, SqlServerDefs.SolvinorInstanceName);
            StateConfigObj.Notify.WriteLine(expressFoundMsg);
            SetStatus(StateExecutionStatus.Running);
            return;
         } // end if

         string expressDidntFindMsg = String.Format(ServerInstallationMsg.ExpressInstallationVerificationNOK, SqlServerDefs.SolvinorInstanceName);
         StateConfigObj.Notify.WriteLine(expressDidntFindMsg);
         SetExitCodeInfo(ServerInstallationStateExitCode.CantFindNewServer, expressDidntFindMsg);
         SetStatus(StateExecutionStatus.SuspendedWaitingUserResponse);
      }

      private bool findNewExpressInstallation()
      {
         SqlServerLocator locator = new SqlServerLocator();

         // An exception from the locator is written to the output and swallowed, so the result is
         // decided only by the check after this block.
         try
         {
            // The "as" cast yields null for anything other than a SqlServerEngine, and in that
            // case nothing is stored.
            SqlServerEngine serverEngine = locator.GetSolvinorServerEngine() as SqlServerEngine;
            if (serverEngine != null)
            {
               m_serverInstallationObj.SetFoundEngine(serverEngine, true);
            } // end if

         } // end try
         catch (Exception ex)
         {
            StateConfigObj.Notify.WriteLine(string.Format(ServerInstallationMsg.ExpressInstallationVerificationExceptionMsg, ex.Message));
         } // end catch

         // The result is read from the shared state object, not from the local engine, so any
         // engine already stored there also counts as found.
         return m_serverInstallationObj.SolvinorEngine != null;
      }

      public override string Name => ServerInstallationMsg.NewInstallationEngineCheckState;

      public override string Description => ServerInstallationMsg.NewInstallationEngineCheckStateDescription;

      private ServerInstallationStateObj m_serverInstallationObj;
   }
}
