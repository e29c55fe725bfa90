/*
 * Installs SQL Server Express under the fixed instance name. It resolves the setup executable from
 * the command-line paths and checks that the file exists and passes the compatibility check. It
 * then shows the pre-install warnings, asks for confirmation unless the install is unattended, and
 * gets the sa password from the installation GUI. It builds the setup command line from ini
 * options and runs it through MsiInstaller with the shared MSI options. Every failure sets
 * SuspendedWaitingUserResponse and an exit code, which leads to Failed; otherwise the run goes to
 * NewInstallationEngineCheckState to find the new instance.
 */
using Sage.DataMgmtCommon;
using Sage.DataMgmtSqlServer.Api;
using Sage.DataMgmtSqlServer.Compatibility;
using Sage.DataMgmtSqlServer.Resources;
using Sage.DataMgmtSqlServer.Shared;
using Sage.Installation.Msi;
using Sage.Installation.StateMachine;
using Sage.Parser;
using Sage.Parser.Parsers.Ini;
using System;
using System.IO;
using System.Windows.Forms;

namespace Sage.DataMgmtSqlServer.Installation.InstallServer.States
{
   internal class ExpressInstallationState : BaseInstallationState
   {
      #region Constructor

      public ExpressInstallationState(ServerInstallationStateObj serverInstallationObj) : base(serverInstallationObj)
      {
         m_serverInstallationObj = serverInstallationObj;
      }

      #endregion Constructor

      public override int StateId => (int)ServerInstallationStateId.ExpressInstallationState;

      public override int NextStateId
      {
         get
         {
            // Any failure path in ExecuteState or its helpers leaves this status, which routes to
            // Failed.
            if (Status == StateExecutionStatus.SuspendedWaitingUserResponse)
            {
               return (int)ServerInstallationStateId.Failed;
            }
            return (int)ServerInstallationStateId.NewInstallationEngineCheckState;
         }
      }

      #region SetupConfiguration.ini interaction

      /// <summary>
      /// Build the installation arguments
      /// </summary>
      private string getInstallationCommandLineArgs(string saPassword)
      {
         // Options left unset here keep their defaults; the values below override only what this
         // install needs.
         var iniOptions = new SqlExpressIniOptions(); // defaults are fine

         // instance
         iniOptions.AutostartSqlBrowserService = true;
         iniOptions.AutostartSqlService = true;

         // collation
         string collation = SqlServerPlugin.ServerConfigTable[0].DefaultCollation; // app global
         // The default collation comes from the first server config entry; if that is null or
         // empty, "Latin1_General_CI_AS" is used.
         if (String.IsNullOrEmpty(collation))
         {
            collation = "Latin1_General_CI_AS";
         }

         // A non-empty collation argument on the command line wins over the table default. For
         // example, with no such argument and an empty table value, Collation ends up as
         // "Latin1_General_CI_AS".
         if (StateConfigObj.GetCommandLineString(StandardCommandArgs.CollationArgName) != null &&
            StateConfigObj.GetCommandLineString(StandardCommandArgs.CollationArgName) != string.Empty)
         {
            iniOptions.Collation = StateConfigObj.GetCommandLineString(StandardCommandArgs.CollationArgName); // /collation=x
         }
         else
         {
            iniOptions.Collation = collation; // default from table
         }

         // feature list
         iniOptions.ComponentsToInstall = SqlServerInstallationFuncts.CreateInstallComponentList();

         iniOptions.InstanceName = SqlServerDefs.SolvinorInstanceName;

         // do not show installation results
         iniOptions.ReportErrors = false;

         // no data directroy
         iniOptions.SqlDataDirectory = null;

         // sql and internal logins
         iniOptions.SqlSecurityMode = SqlExpressIniOptions.SecurityMode.Sql;

         // named pipes and tcp/ip enabled
         iniOptions.SupportedNetworkProtocols = SqlExpressIniOptions.NetworkProtocols.NamedPipesOnTcpIpOn;

         //sa password
         iniOptions.SysAdminPassword = saPassword;

         // add the current logged in user to the system admin group
         iniOptions.AddUserServerAdminRole = true;

         // Filled from the parser's command line; a ParseException is rethrown, so this method
         // either returns a built command line or throws.
         string rt = "";
         try
         {
            IniParser iniCommandParser = new IniParser();
            iniCommandParser.AddContent(iniOptions);
            iniCommandParser.Parse();

            // get the command line
            rt = iniCommandParser.GetCommandLine();
         } // end try
         catch (ParseException pe)
         {
            throw pe;
         }

         // Runs only after a successful parse, writing the chosen options to the notify output.
         iniOptions.DumpOptions(StateConfigObj.Notify);
         return rt;
      }
      #endregion SetupConfiguration.ini interaction

      public override void ExecuteState()
      {
         StateConfigObj.Notify.WriteLine(String.Format(ServerInstallationMsg.ExpressInstallationMsg,
                                                       SqlServerDefs.SolvinorInstanceName));
         // Returns null and sets the suspended status when no setup path can be resolved; the
         // status check that follows stops before a null path reaches File.Exists.
         string fullPathToSetupFile = getSqlExpressSetupExeFullPath();
         if (Status == StateExecutionStatus.SuspendedWaitingUserResponse)
         {
            return;
         }

         // check sql express setup & verifiy setup
         if (checkExpressExecutableIntegrity(fullPathToSetupFile) == false) // no point in going further
         {
            // checkExpressExecutableIntegrity has already recorded its own exit code and message;
            // this line only suspends the state.
            SetStatus(StateExecutionStatus.SuspendedWaitingUserResponse);
            StateConfigObj.Notify.WriteLine(ServerInstallationMsg.ExpressExecutableNOK);
            return;
         } // end if

         // show pre-installation warnings
         StateConfigObj.ShowPreInstallWarnings();

         // else, all is well, processs op
         processInstallation(fullPathToSetupFile);
      }

      private string getSqlExpressSetupExeFullPath()
      {
         // CheckFixSetupPaths may involve the insert-CD2 path check; on success the first
         // collected path is used as the setup executable.
         if (m_serverInstallationObj.CheckFixSetupPaths())
         {
            return m_serverInstallationObj.ServerSetupPath;
         } // end if

         // Server Setup Path is mandatory
         string serverSetupPath = m_serverInstallationObj.Parser[StandardCommandArgs.ServerSetupPathArgName] as string;
         // The raw argument is read again only for this message, and it is null when the argument
         // was not given.
         string noServerExecutableMsg = String.Format(ServerInstallationMsg.ExpressSetupNotFound, serverSetupPath);
         SetStatus(StateExecutionStatus.SuspendedWaitingUserResponse);
         SetExitCodeInfo(ServerInstallationStateExitCode.ExpressSetupNotFound, noServerExecutableMsg);
         StateConfigObj.Notify.WriteLine(noServerExecutableMsg);

         return null;
      }

      private void processInstallation(string fullPathToSetupExe)
      {
         // confirm user wants express installed
         if (m_serverInstallationObj.IsUnattendedInstall == false) // show if parameter is not found
         {
            // The confirmation is shown only in attended mode; any answer other than Yes stops
            // with the UserDeclinedInstallation exit code.
            string confirmUserMsg = String.Format(ServerInstallationMsg.ConfirmExpressInstallMsg, SqlServerDefs.SolvinorInstanceName);
            if (StateConfigObj.Notify.PostSafeMessageBox(confirmUserMsg, ServerInstallationMsg.ConfirmExpressInstallCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
               SetStatus(StateExecutionStatus.SuspendedWaitingUserResponse);
               SetExitCodeInfo(ServerInstallationStateExitCode.UserDeclinedInstallation, ServerInstallationMsg.UserDeclinedInstallation);
               return; // time to leave
            } // end if
         } // end if

         // get installation options
         string strongSaPassword = string.Empty;
         // "sa" is passed to the options dialog, and the password it returns becomes
         // SysAdminPassword in the ini options.
         m_serverInstallationObj.InstallationGui.ShowInstallationOptionsDlg("sa", out strongSaPassword);
         string commandLineArgs = getInstallationCommandLineArgs(strongSaPassword);
         StateConfigObj.Notify.WriteLine(ServerInstallationMsg.InstallationOptionsMsg);

         // call msiexec
         MsiInstaller msiInstaller = new MsiInstaller();
         StateConfigObj.Notify.WriteLine(ServerInstallationMsg.ExecutingExpressInstallationMsg);
         // The installer gets the executable path, the built arguments and the shared MSI options.
         msiInstaller.Setup(fullPathToSetupExe, commandLineArgs, m_serverInstallationObj.MsiOptionalParameters);
         if (msiInstaller.GetInstallationStatus() == false)
         {
            StateConfigObj.Notify.WriteLine(ServerInstallationMsg.ExpressInstallationNOK);
            SetStatus(StateExecutionStatus.SuspendedWaitingUserResponse);
            // The exit code comes from the installer itself rather than from the state's own
            // exit-code list.
            SetExitCodeInfo(msiInstaller.ExitCode, ServerInstallationMsg.MSIInstallationFailed);
            return;
         } // end if

         StateConfigObj.Notify.WriteLine(ServerInstallationMsg.ExpressInstallationOK);
      }

      /// <summary>
      /// Check that the setup executable exists and has a compatible version
      /// </summary>
      private bool checkExpressExecutableIntegrity(string fullPathToSetupFile)
      {
         // check if file exists
         if (File.Exists(fullPathToSetupFile) == false)
         {
            // Existence is checked first, so a missing file reports ExpressSetupNotFound instead
            // of a version error.
            string notFoundMsg = String.Format(ServerInstallationMsg.ExpressSetupNotFound, fullPathToSetupFile);
            StateConfigObj.Notify.WriteLine(notFoundMsg);
            SetExitCodeInfo(ServerInstallationStateExitCode.ExpressSetupNotFound, notFoundMsg);
            return false;
         }

         // compare with compatibility table for version and version length
         if (SqlServerCompatibilityFuncts.CheckSetupEXECompatibility(fullPathToSetupFile, StateConfigObj.Notify) == false)
         {
            // The compatibility check gets the notify object for its own output; a false result is
            // reported as ExpressSetupWrongVersion.
            string wrongVersionMsg = String.Format(ServerInstallationMsg.ExpressSetupWrongVersion, fullPathToSetupFile);
            StateConfigObj.Notify.WriteLine(wrongVersionMsg);
            SetExitCodeInfo(ServerInstallationStateExitCode.ExpressSetupWrongVersion, wrongVersionMsg);
            return false;
         }

         return true;
      }

      public override string Name => ServerInstallationMsg.ExpressInstallationState;

      public override string Description => ServerInstallationMsg.ExpressInstallationStateDescription;

      private ServerInstallationStateObj m_serverInstallationObj;
   }
}
