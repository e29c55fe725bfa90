/*
 * Checks whether the application login exists on the server engine stored by an earlier state,
 * then resets it through SolvinorConnection. The messages describe this as adding the login when
 * it is missing, or dropping and re-adding it when it is present. Success leads to ValidationTest;
 * any failure records an exit code and leads to TerminateInstallation.
 */
using System;
using Sage.Installation.StateMachine;
using Sage.Diagnostics;

using Sage.DataMgmtSqlServer.Api;
using Sage.DataMgmtSqlServer.Shared;
using Sage.DataMgmtSqlServer.Resources;


namespace Sage.DataMgmtSqlServer.Installation.InstallDatabase.States
{
   /// <summary>
   /// Summary description for class ResetApplicationLoginState.
   /// </summary>
   class ResetApplicationLoginState : BaseInstallationState
   {
      private DatabaseInstallationStateObj m_databaseInstallationObj;

      public ResetApplicationLoginState(DatabaseInstallationStateObj databaseInstallationObj)
         : base(databaseInstallationObj)
      {
         m_databaseInstallationObj = databaseInstallationObj;
      }

      #region BaseInstallationState overrides
      public override int StateId
      {
         get { return (int)DatabaseInstallationStateId.ResetApplicationLogin; }
      }

      public override int NextStateId
      {
         get
         {
            if (Status == StateExecutionStatus.Success)
               return (int)DatabaseInstallationStateId.ValidationTest;
            else
               return (int)DatabaseInstallationStateId.TerminateInstallation;
         }
      }
      
      public override void ExecuteState()
      {
         SetStatus(StateExecutionStatus.Success);

         StateConfigObj.Notify.WriteLine(DatabaseInstallationMsg.CheckSolvinorSaLoginDefinedMsg);

         bool bLoginDefined = isSolvinorAppLoginDefined();
         // isSolvinorAppLoginDefined reports an error by setting Status to Failure, not through
         // its return value, so Status is checked right after the call. A plain false only means
         // the login is absent.
         if (Status == StateExecutionStatus.Failure)
         {
            StateConfigObj.Notify.WriteLine(DatabaseInstallationMsg.CheckSolvinorSaLoginFail);
            SetExitCodeInfo(DatabaseInstallationStateExitCode.CheckSolvinorSaLogin, DatabaseInstallationMsg.CheckSolvinorSaLoginFail);
            return;
         }
         if (bLoginDefined == false)
         {
            StateConfigObj.Notify.WriteLine(DatabaseInstallationMsg.CheckSolvinorSaLoginDefinedNOK);
            StateConfigObj.Notify.WriteLine(DatabaseInstallationMsg.AddSolvinorLoginMsg);

         }
         else
         {
            StateConfigObj.Notify.WriteLine(DatabaseInstallationMsg.CheckSolvinorSaLoginDefinedOK);
            StateConfigObj.Notify.WriteLine(DatabaseInstallationMsg.DropAddSolvinorLoginMsg);

         }
         // The reset runs whether or not the login exists; bLoginDefined only chooses which
         // messages are written.
         if ( resetSolvinorAppLogin() == true)
         {
            if (bLoginDefined == false)
            {
               StateConfigObj.Notify.WriteLine(DatabaseInstallationMsg.AddSolvinorLoginOK);
            }
            else
            {
               StateConfigObj.Notify.WriteLine(DatabaseInstallationMsg.DropAddSolvinorLoginOK);
            }
            SetStatus(StateExecutionStatus.Success);
         }
         else
         {
            string strExitMsg = DatabaseInstallationMsg.DropAddSolvinorLoginNOK;
            // The default drop/add failure text is replaced by the add failure text when the login
            // was not defined. For example, a missing login that then fails to reset reports
            // AddSolvinorLoginNOK.
            if (bLoginDefined == false)
            {
               strExitMsg = DatabaseInstallationMsg.AddSolvinorLoginNOK;

            }
            SetStatus(StateExecutionStatus.Failure);
            SetExitCodeInfo(DatabaseInstallationStateExitCode.AddSolvinorLogin, strExitMsg);
         } 
      }
      #endregion

      private bool isSolvinorAppLoginDefined()
      {
         try
         {
            return m_databaseInstallationObj.SolvinorEngine.ContainsServerLogin(SqlServerDefs.SolvinorAppLogin);

         }
         catch (System.Exception ex)
         {
            // Any exception from the lookup is written to the notifier and turned into a Failure
            // status for ExecuteState to detect.
            StateConfigObj.Notify.WriteLine(ex.Message);
            SetStatus(StateExecutionStatus.Failure);
            return false;
         }
      }

     
      private bool resetSolvinorAppLogin()
      {
         try
         {
            SolvinorConnection solvinorConnection = new SolvinorConnection();
            return solvinorConnection.ResetApplicationConnection(m_databaseInstallationObj.SolvinorEngine,false);   
         }
         catch (System.Exception ex)
         {
           // Exceptions go to ErrorTrace rather than the notifier and come back as false, so the
           // caller takes the same failure path as for a reset that returned false.
           ErrorTrace.WriteLine(this, ex.Message);
           return false;
         }
         
      }
      
      /// <summary>
      /// State display name
      /// </summary>
      public override string Name
      {
         get { return DatabaseInstallationMsg.ResetApplicationLoginState; }
      }

      /// <summary>
      /// State description
      /// </summary>
      public override string Description
      {
         get { return DatabaseInstallationMsg.ResetApplicationLoginStateDescription; }
      }
   }
}
