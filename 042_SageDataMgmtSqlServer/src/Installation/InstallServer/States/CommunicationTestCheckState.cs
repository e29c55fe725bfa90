/*
 * Tests whether the engine stored on the shared state object accepts connections. On success it
 * goes on to the additional-software check; on failure it records the CommunicationTestCheck exit
 * code and goes to Failed.
 */
using Sage.DataMgmtSqlServer.Resources;
using Sage.Installation.StateMachine;
using System;

namespace Sage.DataMgmtSqlServer.Installation.InstallServer.States
{
   /// <summary>
   /// Test to see if we can communicate with an installed instance
   /// </summary>
   internal class CommunicationTestCheckState : BaseInstallationState
   {
      #region Constructor

      public CommunicationTestCheckState(ServerInstallationStateObj serverInstallationObj) : base(serverInstallationObj)
      {
         m_serverInstallationObj = serverInstallationObj;
      }

      #endregion Constructor

      public override int StateId => (int)ServerInstallationStateId.CommunicationTestCheckState;

      public override int NextStateId
      {
         get
         {
            // Failure is signalled only through the SuspendedWaitingUserResponse status that
            // ExecuteState sets.
            if (Status == StateExecutionStatus.SuspendedWaitingUserResponse)
            {
               return (int)ServerInstallationStateId.Failed;
            }

            return (int)ServerInstallationStateId.AdditionalSoftwareCheckState;
         }
      }

      public override void ExecuteState()
      {
         StateConfigObj.Notify.WriteLine(ServerInstallationMsg.CommunicationTestCheckStateMsg);
         try
         {
            // Needs SolvinorEngine to have been stored by an earlier state. A false result and any
            // exception thrown here, including one from a null engine, are both treated as a
            // failed test.
            if (m_serverInstallationObj.SolvinorEngine.PerformConnectionTest(false) == false)
            {
               SetStatus(StateExecutionStatus.SuspendedWaitingUserResponse);
            } // end if
            else
            {
               SetStatus(StateExecutionStatus.Running);
            } // end else
         } // end try
         catch (Exception)
         {
            // The exception is not logged; only the generic failure message below is written.
            SetStatus(StateExecutionStatus.SuspendedWaitingUserResponse);
         } // end cactch

         // done
         if (Status == StateExecutionStatus.SuspendedWaitingUserResponse)
         {
            // SUSPEND
            StateConfigObj.Notify.WriteLine(ServerInstallationMsg.CommunicationTestCheckNOK);
            // set the pending exit code and message
            SetExitCodeInfo(ServerInstallationStateExitCode.CommunicationTestCheck, ServerInstallationMsg.CommunicationTestCheck);
            // Leaves before the OK message; the exit code set above is what the run reports once
            // NextStateId moves to Failed.
            return;
         } // end if

         StateConfigObj.Notify.WriteLine(ServerInstallationMsg.CommunicationTestCheckOK);
      }

      public override string Name => ServerInstallationMsg.CommunicationTestCheckState;

      public override string Description => ServerInstallationMsg.CommunicationTestCheckStateDescription;

      private ServerInstallationStateObj m_serverInstallationObj;
   }
}
