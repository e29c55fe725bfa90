/*
 * Stops a server installation when adding one more SQL Server instance would exceed
 * SqlServerDefs.MaxInstances. It counts the SQL Server 2005 engines among the servers discovered
 * on the shared state object and adds one for the instance about to be installed. If that total is
 * over the limit it vetoes with a MaxInstances exit code; otherwise it marks success and moves on
 * to ExpressInstallation.
 */
using System;
using Sage.DataMgmtCommon.Interfaces;
using Sage.DataMgmtSqlServer.Installation;
using Sage.DataMgmtSqlServer.Installation.InstallServer;
using Sage.DataMgmtSqlServer.Resources;
using Sage.DataMgmtSqlServer.Shared;
using Sage.DataMgmtSqlServer.Compatibility;
using Sage.Installation.StateMachine;

namespace Sage.DataMgmtSqlServer.Installation.InstallServer.States
{
    internal class MaxInstancesCheckState : BaseInstallationState
    {
        private ServerInstallationStateObj m_serverInstallationObj;

        public MaxInstancesCheckState(ServerInstallationStateObj serverInstallationObj)
            :base(serverInstallationObj)
        {
            m_serverInstallationObj = serverInstallationObj;
        }

        #region Overwriting Functions

        public override int StateId
        {
            get { return (int)ServerInstallationStateId.MaxInstancesCheckState; }
        }

        public override int NextStateId
        {
            get
            {
                if (Status == StateExecutionStatus.VetoRollback)
                    return (int)ServerInstallationStateId.FailedState;

                return (int)ServerInstallationStateId.ExpressInstallation;
            }
        }

        public override void ExecuteState()
        {
            StateConfigObj.Notify.WriteLine(ServerInstallationMsg.MaxInstancesCheckStateMsg);
            // The +1 stands for the new instance, so the check fails once the existing count
            // already equals the limit: with a limit of 3, three counted instances give 4 > 3 and
            // veto, while two give 3 and pass.
            if (getInstanceCount() + 1 > SqlServerDefs.MaxInstances)
            {
                StateConfigObj.Notify.WriteLine(ServerInstallationMsg.MaxInstancesNOK);
                // The message is formatted with the limit itself, so the user sees the maximum
                // allowed, not the number found.
                SetExitCodeInfo(ServerInstallationStateExitCode.MaxInstances, String.Format(ServerInstallationMsg.MaxInstances, SqlServerDefs.MaxInstances));
                SetStatus(StateExecutionStatus.VetoRollback);
            }
            else
            {
                StateConfigObj.Notify.WriteLine(ServerInstallationMsg.MaxInstancesOK);
                SetStatus(StateExecutionStatus.Successful);
            }
            
        }

        private int getInstanceCount()
        {
            var instanceCount = 0;

            // A missing discovery result counts as zero instances, so the check then passes for
            // any limit of at least one.
            if (null == m_serverInstallationObj.DiscoveredServers)
                return instanceCount;

            foreach (var dbServerInfo in m_serverInstallationObj.DiscoveredServers)
            {
                // Entries that are not SqlServerEngineInfo are skipped, and of the rest only those
                // reporting SQL Server 2005 count towards the limit.
                var sqlInfo = dbServerInfo as Sage.DataMgmtSqlServer.Api.SqlServerEngineInfo;
                if (null == sqlInfo)
                    continue;

                if (sqlInfo.SqlServerVersion == SqlVersionHelper.SqlServerVersion.SqlServer2005)
                    instanceCount++;
            }

            return instanceCount;
        }

        public override string Name
        {
            get { return ServerInstallationMsg.MaxInstancesCheckState; }
        }

        public override string Description
        {
            get { return ServerInstallationMsg.MaxInstancesCheckStateDescription; }
        }

        #endregion
    }
}
