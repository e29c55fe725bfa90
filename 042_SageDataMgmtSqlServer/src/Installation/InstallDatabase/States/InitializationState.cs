/*
 * This is the first installation state, and its steps run in order. It checks for Windows admin
 * rights, then logs in to the database server using connection details from the environment block,
 * then makes sure a connection file exists. Progress is written to the notifier throughout. Status
 * starts as Success, and any failed step records an exit code and sets Failure, which sends
 * NextStateId to TerminateInstallation instead of CheckSqlServerVersion. A successful login stores
 * the engine on the shared installation object, where later states read it.
 */
using Sage.IO;
using Sage.Security;
using Sage.Diagnostics;
using Sage.Installation.StateMachine;

using Sage.DataMgmtCommon.Connection;
using Sage.DataMgmtCommon.Exceptions;
using Sage.DataMgmtSqlServer.Api;
using Sage.DataMgmtSqlServer.Service;
using Sage.DataMgmtSqlServer.Shared;
using Sage.DataMgmtSqlServer.Resources;


namespace Sage.DataMgmtSqlServer.Installation.InstallDatabase.States
{
   /// <summary>
   /// Summary description for class InitializationState.
   /// </summary>
   class InitializationState : BaseInstallationState
   {
      private DatabaseInstallationStateObj m_databaseInstallationObj;

      public InitializationState(DatabaseInstallationStateObj databaseInstallationObj)
         : base(databaseInstallationObj)
      {
         m_databaseInstallationObj = databaseInstallationObj;
      }


      #region BaseInstallationState overrides
      public override int StateId
      {
         get { return (int)DatabaseInstallationStateId.Initialization; }
      }

      public override int NextStateId
      {
         get
         {
            // Status is read after ExecuteState has run, so this property reflects the outcome of
            // the last step that ran.
            if (Status == StateExecutionStatus.Success)
               return (int)DatabaseInstallationStateId.CheckSqlServerVersion;
            else
               return (int)DatabaseInstallationStateId.TerminateInstallation;
         }
      }

		public override void ExecuteState()
		{
         // Success is set up front, so only the failure branches below need to change it.
         SetStatus(StateExecutionStatus.Success);

         StateConfigObj.Notify.WriteLine(DatabaseInstallationMsg.InitializationStateMsg);
         StateConfigObj.Notify.WriteLine(SharedStrings.WindowsAdminRightsVerification);

         // First verify that this user has admin privileges

         if (PrivilegeHelper.DoesCurrentUserHaveAdminRights() == false)
         {

            StateConfigObj.Notify.WriteLine(SharedStrings.WindowsAdminRightsFailedResponse);
            SetExitCodeInfo(DatabaseInstallationStateExitCode.NoWindowsAdminRights, SharedStrings.WindowsAdminRightsFailedResponse);
            SetStatus(StateExecutionStatus.Failure);
            return;
         }

         StateConfigObj.Notify.WriteLine(SharedStrings.WindowsAdminRightsSuccessResponse);
         StateConfigObj.Notify.WriteLine(SharedStrings.RequestAdminLoginMsg);

         if (loginSolvinorServer() == false)
         {
            // Once login has failed, searching for the server tells apart "no server found"
            // (FindDefaultServer) from "server found but login rejected" (AdminLogin).
            if (findSolvinorServer() == false)
            {
               StateConfigObj.Notify.WriteLine(SharedStrings.FoundServerNOK);
               SetExitCodeInfo(DatabaseInstallationStateExitCode.FindDefaultServer, SharedStrings.FoundServerNOK);
               SetStatus(StateExecutionStatus.Failure);

            }
            else
            {
               StateConfigObj.Notify.WriteLine(SharedStrings.RequestAdminLoginNOK);
               SetExitCodeInfo(DatabaseInstallationStateExitCode.AdminLogin, SharedStrings.RequestAdminLoginNOK);
               SetStatus(StateExecutionStatus.Failure);
            }
            return;
         }

         StateConfigObj.Notify.WriteLine(SharedStrings.FoundServerOK);
         StateConfigObj.Notify.WriteLine(SharedStrings.RequestAdminLoginOK);

         // second, perform connection string mgr checks
         if (checkConnectionManager() == false)
         {
            StateConfigObj.Notify.WriteLine(SharedStrings.PerformingConnectionTestNOK);
            // checkConnectionManager has already recorded the exit code and message, so only the
            // failure status is set here.
            SetStatus(StateExecutionStatus.Failure);
            return;
         }
		}

      #endregion

      private bool findSolvinorServer()
      {
         SqlServerLocator SqlServerLocator = new SqlServerLocator(StateConfigObj.Notify);
         return SqlServerLocator.IsSolvinorServerEngineFound();
      
      }
      
      private bool loginSolvinorServer()
      {
         // if user is logging on to local machine, attempt to start the database service before logging in
         if (SqlServerEngine.IsEnvBasedMachineNameLocal() == true)
         {
            // On the local machine, the service is started when it is found and not running, so
            // the login below can reach the server; if no service is found, this is skipped
            // without error.
            Sage.DataMgmtCommon.Interfaces.IWindowsService CRESvc = WmiSqlServiceLocator.FindSageCREWindowsService();

            if (CRESvc != null)
            {
               if (CRESvc.Status != Sage.Instrumenting.Class.Win32_Service.ServiceState.ServiceRunning)
                  CRESvc.Start();
            }
         }

         SqlLoginMgr sqlLoginMgr = new SqlLoginMgr(m_databaseInstallationObj.InstallationGui);

         // this is resume mode - login using pwd in env block
         m_databaseInstallationObj.SolvinorEngine = sqlLoginMgr.Login(true,SqlServerEngine.BuildEnvBasedConnection());
         // A null engine means the login failed; the engine stays on the shared object for later
         // states.
         return (m_databaseInstallationObj.SolvinorEngine != null);
      }
      private bool checkConnectionManager()
      {

         StateConfigObj.Notify.WriteLine(SharedStrings.ConnectionStringMgrCheckMsg);
         SolvinorConnection solvinorConnection = new SolvinorConnection();
         ConnectionMgr connectionMgr = solvinorConnection.GetConnectionMgr();

         // An existing connection file is accepted without further checks; otherwise one is
         // created below.
         if (connectionMgr.HasConnectionFile() == true)
         {
            StateConfigObj.Notify.WriteLine(SharedStrings.ConnectionStringMgrCheckMsgOK);
            return true;
         }

         // create the file
         string strError = "";
         // A false return from CreateConnectionFile and a ConnectionMgrException end in the same
         // notice and exit code. Only the recorded message differs: the generic NOK text in one
         // case, the exception message in the other.
         try
         {
            if (connectionMgr.CreateConnectionFile() == true)
            {
               StateConfigObj.Notify.WriteLine(SharedStrings.ConnectionStringMgrCheckMsgOK);
               return true;
            }
            strError = SharedStrings.ConnectionStringMgrCheckMsgNOK;
         }
         catch (ConnectionMgrException cmEx)
         {
            strError = cmEx.Message;
         }

         StateConfigObj.Notify.WriteLine(SharedStrings.ConnectionStringMgrCheckMsgNOK);
         // This exit code comes from ConnectionMgrStatus, not from
         // DatabaseInstallationStateExitCode like the other failures in this state.
         SetExitCodeInfo(ConnectionMgrStatus.CreateFailed, strError);
         return false;

      }

      
      /// <summary>
      /// Similar to StateID, but gives a human readable state name
      /// </summary>
      public override string Name
      {
         get { return DatabaseInstallationMsg.InitializationState; }
      }

      /// <summary>
      /// State description
      /// </summary>
      public override string Description
      {
         get { return DatabaseInstallationMsg.InitializationStateDescription; }
      }
   }
}
