/*
 * Opens the server installation by checking that the current Windows user has admin rights and
 * that the default installation path passes the MDF directory test. Either failure records its own
 * exit code and sends the run to Failed; success leads to ExistingNamedInstanceState.
 */
using Sage.DataMgmtSqlServer.DataFile;
using Sage.DataMgmtSqlServer.Resources;
using Sage.DataMgmtSqlServer.Shared;
using Sage.Installation.StateMachine;
using Sage.Security;
using System;

namespace Sage.DataMgmtSqlServer.Installation.InstallServer.States
{
   /// <summary>
   /// Init the installation process
   /// </summary>
   internal class InitializationState : BaseInstallationState
   {
      #region Constructor

      public InitializationState(ServerInstallationStateObj serverInstallationObj) : base(serverInstallationObj)
      {
         m_serverInstallationObj = serverInstallationObj;
      }

      #endregion Constructor

      public override int StateId => (int)ServerInstallationStateId.InitializationState;

      public override int NextStateId
      {
         get
         {
            if (Status == StateExecutionStatus.SuspendedWaitingUserResponse)
            {
               return (int)ServerInstallationStateId.Failed;
            }

            return (int)ServerInstallationStateId.ExistingNamedInstanceState;
         }
      }

      public override void ExecuteState()
      {
         // check for admin login
         StateConfigObj.Notify.WriteLine(SharedStrings.WindowsAdminRightsVerification);
         // The volume check runs only after the admin check passes.
         if (checkForAdminRights() == false)
         {
            StateConfigObj.Notify.WriteLine(SharedStrings.WindowsAdminRightsFailedResponse);
            SetExitCodeInfo(ServerInstallationStateExitCode.NoWindowsAdminRights,
                            SharedStrings.WindowsAdminRightsFailedResponse);

            SetStatus(StateExecutionStatus.SuspendedWaitingUserResponse);
            return;
         }

         StateConfigObj.Notify.WriteLine(SharedStrings.WindowsAdminRightsSuccessResponse);
         StateConfigObj.Notify.WriteLine(ServerInstallationMsg.CheckMainVolumeMsg);

         string errorMsg = null;
         // On failure, errorMsg carries the checker's result message, which may be null or empty.
         if (checkMainVolume(out errorMsg) == false)
         {
            StateConfigObj.Notify.WriteLine(ServerInstallationMsg.CheckMainVolumeNOK);
            // With no checker message, the generic UnsupportedVolume text is used; both branches
            // use the same UnsupportedVolume exit code.
            if (String.IsNullOrEmpty(errorMsg))
            {
               SetExitCodeInfo(ServerInstallationStateExitCode.UnsupportedVolume,
                  ServerInstallationMsg.UnsupportedVolume);
            } // end if
            else
            {
               SetExitCodeInfo(ServerInstallationStateExitCode.UnsupportedVolume, errorMsg);
            } // end else

            SetStatus(StateExecutionStatus.SuspendedWaitingUserResponse);
            return;
         }

         StateConfigObj.Notify.WriteLine(ServerInstallationMsg.CheckMainVolumeOK);
         // Running status lets NextStateId move on to ExistingNamedInstanceState.
         SetStatus(StateExecutionStatus.Running);
      }

      /// <summary>
      /// check if current user is in 'Administrators' group
      /// </summary>
      private bool checkForAdminRights()
      {
         return PrivilegeHelper.DoesCurrentUserHaveAdminRights();
      }

      /// <summary>
      /// check if the proposed main drive is valid for hosting SQL express, legal filesystem ntfs
      /// </summary>
      private bool checkMainVolume(out string errorMessage)
      {
         errorMessage = null;
         // The directory tested is the default installation path from SqlServerDefs, and any
         // result other than TestSuccessful counts as failure.
         MdfDirectoryChecker checker = new MdfDirectoryChecker(SqlServerDefs.GetDefaultInstallationPath());
         if (checker.TestProposedMdfAttachDirectory() != MdfAttachPathTestResult.TestSuccessful)
         {
            errorMessage = checker.GetTestResultMessage();
            return false;
         }

         return true;
      }

      public override string Name => ServerInstallationMsg.InitializationState;

      public override string Description => ServerInstallationMsg.InitializationStateDescription;

      private ServerInstallationStateObj m_serverInstallationObj;
   }
}
