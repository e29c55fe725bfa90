/*
 * Holds the state shared by the server installation states while the state machine runs. It keeps
 * MSI options, which are set to a quiet run when the object is built, and setup paths read from
 * the command line. It also keeps the discovered SQL Server engines, the engine that was found or
 * installed, and flags for what the run did. The existing-instance and new-engine checks store
 * their results here through AddDiscoveredServers and SetFoundEngine. The Express installation
 * state calls CheckFixSetupPaths before it reads ServerSetupPath and MsiOptionalParameters. The
 * additional-software check calls IsAnyMgmtStudioInstalled, and FailedStateId and
 * SuccessfulStateId give the ids of the two end states.
 */
using Sage.DataMgmtCommon.Interfaces;
using Sage.DataMgmtSqlServer.Api;
using Sage.DataMgmtSqlServer.Installation.InstallServer.States;
using Sage.DataMgmtSqlServer.Shared;
using Sage.Installation.Msi;
using Sage.Parser;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Sage.DataMgmtSqlServer.Installation.InstallServer
{
   public class ServerInstallationStateObj : SqlServerInstallationStateObj
   {
      #region ctor

      internal ServerInstallationStateObj(CoreParser parser, IInstallationGui installationGui) : base(parser, installationGui)
      {
         // Runs once at construction, so the options are configured before any state can pass them
         // to an installer.
         setupDefaultMsiOptions();
      }

      #endregion ctor

      private void setupDefaultMsiOptions()
      {
         // Sets no display, quiet UI, suppressed reboot and no exit on restart, then turns every
         // logging option off so that only the log argument below can turn logging back on.
         m_msiOptionalParameters.SetDisplayOptions(MsiOptionalParameters.DisplayOption.NoDisplay);
         m_msiOptionalParameters.SetUserInterfaceLevel(MsiOptionalParameters.UserInterfaceLevel.Quiet);
         m_msiOptionalParameters.SetSuppressReboot(true);
         m_msiOptionalParameters.SetRestartOption(MsiOptionalParameters.RestartOption.DoNotExit);
         m_msiOptionalParameters.DisableLoggingOptions();

         // When the log argument is present, its value is used both to switch on verbose logging
         // and as the full path of the log file.
         if (Parser[Sage.DataMgmtCommon.StandardCommandArgs.LogArgName] != null)
         {
            m_msiOptionalParameters.SetLoggingOption(MsiOptionalParameters.LoggingOption.Verbose, true);
            m_msiOptionalParameters.SetFullPathToLogile(Parser[Sage.DataMgmtCommon.StandardCommandArgs.LogArgName].ToString());
         } // end if
      }

      /// <summary>
      /// exit code
      /// </summary>
      public override int FailedStateId => (int)ServerInstallationStateId.Failed;

      /// <summary>
      /// exit code
      /// </summary>
      public override int SuccessfulStateId => (int)ServerInstallationStateId.Successful;

      /// <summary>
      /// Check if the server setup path is found
      /// </summary>
      internal bool CheckFixSetupPaths()
      {
         // Once any path has been collected, later calls return true at once, without reading the
         // command line again or repeating the path check.
         if (m_setupPaths.Count > 0)
         {
            return true;
         }

         // Each of the three path arguments is added only when it is present, so the list can end
         // with zero to three entries, in the order the arguments are checked.
         if (Parser.Contains(Sage.DataMgmtCommon.StandardCommandArgs.ServerSetupPathArgName))
         {
            m_setupPaths.Add(Parser[Sage.DataMgmtCommon.StandardCommandArgs.ServerSetupPathArgName] as string);
         }

         if (Parser.Contains(SqlExpressInstallCommandArgs.SsmsExpressSetupPathArgName))
         {
            m_setupPaths.Add(Parser[SqlExpressInstallCommandArgs.SsmsExpressSetupPathArgName] as string);
         }

         if (Parser.Contains(SqlExpressInstallCommandArgs.SsmsExpressDocsSetupPathArgName))
         {
            m_setupPaths.Add(Parser[SqlExpressInstallCommandArgs.SsmsExpressDocsSetupPathArgName] as string);
         }

         if (m_setupPaths.Count > 0)
         {
            // The collected paths go to Notify.CheckPathInvokeCD together with the insert-CD2
            // label and description; a false result clears the list, so the path getters return
            // null and the next call starts over.
            if (Notify.CheckPathInvokeCD(m_setupPaths, Sage.DataMgmtSqlServer.Resources.ServerInstallationMsg.PleaseInsertCD2Label,
                                         Sage.DataMgmtSqlServer.Resources.ServerInstallationMsg.PleaseInsertCD2Description) == false)
            {
               m_setupPaths.Clear();
               return false;
            } // end if
            return true;
         } // end if
         // None of the three path arguments was given.
         return false;
      }

      /// <summary>
      /// See if a valid setup path is found
      /// </summary>
      internal string ServerSetupPath
      {
         get
         {
            // Null until CheckFixSetupPaths has collected at least one path.
            return (m_setupPaths.Count > 0) ? m_setupPaths[0] : null;
         }
      }

      /// <summary>
      /// See if a valid setup path is found
      /// </summary>
      internal string SsmsExpressDocsSetup
      {
         get
         {
            // Reads a fixed position in the list and returns null when the list is shorter than
            // that.
            return (m_setupPaths.Count > 1) ? m_setupPaths[1] : null;
         }
      }

      /// <summary>
      /// See if a valid setup path is found
      /// </summary>
      internal string SsmsExpressSetupPath
      {
         get
         {
            return (m_setupPaths.Count > 2) ? m_setupPaths[2] : null;
         }
      }

      /// <summary>
      /// The options configured in setupDefaultMsiOptions, which are handed to the MSI installer.
      /// </summary>
      internal MsiOptionalParameters MsiOptionalParameters => m_msiOptionalParameters;

      /// <summary>
      /// Discovered servers
      /// </summary>
      internal ReadOnlyCollection<SqlServerEngineInfo> DiscoveredServers => m_discoveredServers.AsReadOnly();

      internal void AddDiscoveredServer(SqlServerEngineInfo sqlServerEngingeInfo)
      {
         // Appends without checking for duplicates.
         m_discoveredServers.Add(sqlServerEngingeInfo);
      }

      /// <summary>
      /// Did install new instance
      /// </summary>
      internal bool DidInstallNewInstance => m_didInstallNewInstance;
      
      /// <summary>
      /// Did we update a client/server installation
      /// </summary>
      internal bool DidUpdateExistingServerComponents { get => m_didUpdateExistingServerComponents; set => m_didUpdateExistingServerComponents = value; }

      /// <summary>
      /// Sets the solvinor engine
      /// </summary>
      internal void SetFoundEngine(IDbServerEngine solvinorEngine, bool isInstalledInstance)
      {
         // The "as" cast leaves SolvinorEngine null for any engine that is not a SqlServerEngine,
         // and the states that follow treat null as no engine found.
         SolvinorEngine = solvinorEngine as SqlServerEngine;
         // NewInstallationEngineCheckState passes true and ExistingNamedInstanceState passes
         // false, so DidInstallNewInstance shows whether this run created the instance.
         m_didInstallNewInstance = isInstalledInstance;
      }

      /// <summary>
      /// Adds discovered servers
      /// </summary>
      internal void AddDiscoveredServers(ReadOnlyCollection<SqlServerEngineInfo> servers, bool clearExistingList)
      {
         // With clearExistingList false the new servers are appended, so repeated calls can add
         // the same server twice.
         if (clearExistingList)
         {
            m_discoveredServers.Clear();
         } //  end if

         // A null list adds nothing; combined with clearExistingList true, it just empties the
         // list.
         if (servers != null)
         {
            m_discoveredServers.AddRange(servers);
         } // end if
      }

      /// <summary>
      /// Determines if SSMS is installed
      /// </summary>
      internal bool IsAnyMgmtStudioInstalled()
      {
         bool rt = false;
         // Counts as installed when either registry value matches its constant; the second
         // registry read is done only when the first does not match.
         if (Registry.SqlRegistryFuncts.GetSsmsInstallPackage() == m_ssmsPackageValue)
         {
            rt = true;
         }
         else if (Registry.SqlRegistryFuncts.GetSsmseInstallValue() == m_ssemsInstallValue)
         {
            rt = true;
         }

         return rt;
      }

      #region Members
      /// <summary>
      /// Filled by CheckFixSetupPaths and cleared by it when the path check fails.
      /// </summary>
      private StringCollection m_setupPaths = new StringCollection();
      private List<SqlServerEngineInfo> m_discoveredServers = new List<SqlServerEngineInfo>();
      /// <summary>
      /// Configured in place by setupDefaultMsiOptions during construction.
      /// </summary>
      private MsiOptionalParameters m_msiOptionalParameters = MsiOptionalParameters.Empty;
      private bool m_didInstallNewInstance = false;
      private bool m_didUpdateExistingServerComponents = false;

      /// <summary>
      /// The two values that IsAnyMgmtStudioInstalled compares against the registry.
      /// </summary>
      private const string m_ssemsInstallValue = "1";
      private const string m_ssmsPackageValue = "{C3507EB2-B615-4870-BCDB-10990EED0CC4}";
      #endregion Members
   }
}
