/*
 * Looks for an already installed Express instance with the expected instance name before
 * installing anything. ExecuteState replaces the shared list of discovered servers with a fresh
 * enumeration and then filters it for the named instance. When the instance is found, it starts
 * the local Windows service if needed, logs in, and stores the engine with isInstalledInstance
 * false. NextStateId then skips installation and goes to PostInstallCheckState if an engine was
 * stored, or to PreInstallationCheckState if none was.
 */
using Sage.DataMgmtSqlServer.Api;
using Sage.DataMgmtSqlServer.Compatibility;
using Sage.DataMgmtSqlServer.Resources;
using Sage.DataMgmtSqlServer.Service;
using Sage.DataMgmtSqlServer.Shared;
using Sage.Installation.StateMachine;
using Sage.Instrumenting.Class;
using System;

namespace Sage.DataMgmtSqlServer.Installation.InstallServer.States
{
   internal class ExistingNamedInstanceState : BaseInstallationState
   {
      #region Constructor

      public ExistingNamedInstanceState(ServerInstallationStateObj serverInstallationObj) : base(serverInstallationObj)
      {
         m_serverInstallationObj = serverInstallationObj;
      }

      #endregion Constructor

      public override int StateId => (int)ServerInstallationStateId.ExistingNamedInstanceState;

      public override int NextStateId
      {
         get
         {
            if (Status == StateExecutionStatus.SuspendedWaitingUserResponse)
            {
               return (int)ServerInstallationStateId.Failed;
            }

            // A null engine means no usable existing instance was found, so the run goes on
            // towards a new installation.
            if (m_serverInstallationObj.SolvinorEngine == null)
            {
               return (int)ServerInstallationStateId.PreInstallationCheckState;
            }

            return (int)ServerInstallationStateId.PostInstallCheckState; // next;
         }
      }

      public override void ExecuteState()
      {
         string existingInstance;
         existingInstance = String.Format(ServerInstallationMsg.ExistingNamedInstanceCheckMsg, SqlServerDefs.SolvinorInstanceName);
         StateConfigObj.Notify.WriteLine(existingInstance);

         // enumerate all installed variants
         enumerateAllServers();
         // With no servers at all, the named-instance search and the login are skipped, and this
         // state stores no engine.
         if (m_serverInstallationObj.DiscoveredServers.Count == 0)
         {
            StateConfigObj.Notify.WriteLine(ServerInstallationMsg.ExistingNamedInstanceCheckNoneInstalled);
            return;
         }

         // search for named instance
         checkNamedInstance();
      }

      /// <summary>
      /// Enumerate all installed servers
      /// </summary>
      private void enumerateAllServers()
      {
         StateConfigObj.Notify.WriteLine(ServerInstallationMsg.EnumeratingServerEnginesStartMsg);
         var enumerator = new SqlServerEnumeration();
         var servers = enumerator.EnumerateServers();
         StateConfigObj.Notify.WriteLine(String.Format(ServerInstallationMsg.EnumeratingServerEnginesEndMsg, servers.Count));
         // Passing true replaces any earlier list, so running this state again does not pile up
         // entries.
         m_serverInstallationObj.AddDiscoveredServers(servers, true);
      }

      /// <summary>
      /// Check if we have a suitable named instance
      /// </summary>
      private void checkNamedInstance()
      {
         SqlServerBrowser finder = new SqlServerBrowser(m_serverInstallationObj.DiscoveredServers);
         finder.AddFilters(StandardFilters.GetNamedExpressFilters(SqlServerDefs.SolvinorInstanceName));
         // The named-instance filter is applied to the discovered list; the service start and
         // login happen only on a match.
         if (finder.Search()) // good
         {
            // start windows service if not started
            if (SqlServerEngine.IsEnvBasedMachineNameLocal())
            {
               // The Windows service is looked up and started only when the machine name taken
               // from the environment is local; otherwise the code goes straight to the login.
               var winService = WmiSqlServiceLocator.FindSageCREWindowsService();
               if (winService != null)
               {
                  // Start is called only when the service is not already running.
                  if (winService.Status != Win32_Service.ServiceState.RUNNING)
                  {
                     winService.Start();
                  }
               } // end if
            } // end if

            SqlLoginMgr loginMgr = new SqlLoginMgr(m_serverInstallationObj.InstallationGui);
            // A login that returns null, or something other than a SqlServerEngine, stores
            // nothing, which sends the run to PreInstallationCheckState.
            SqlServerEngine engine = loginMgr.Login(true, SqlServerEngine.BuildEnvBasedConnection()) as SqlServerEngine;
            if (engine != null)
            {
               m_serverInstallationObj.SetFoundEngine(engine, false);
            } // end if
         } // end if
      }
      public override string Name => ServerInstallationMsg.ExistingNamedInstanceState;

      public override string Description => ServerInstallationMsg.ExistingNamedInstanceStateDescription;

      private ServerInstallationStateObj m_serverInstallationObj;
   }
}
