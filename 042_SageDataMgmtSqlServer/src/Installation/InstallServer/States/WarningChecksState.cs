/*
 * Runs the pre-install hardware requirement checks, CPU and then memory, before a server
 * installation starts. Each check's pass or fail message is written as a numbered line. A failing
 * check marks the state Fail and adds a pre-install warning, but NextStateId always continues to
 * InitializationState, so failed requirements only warn.
 */
using System;
using Sage.DataMgmtSqlServer.WarningChecks;
using System.Collections.Generic;
using System.Threading;
using Sage.DataMgmtSqlServer.Installation;
using Sage.DataMgmtSqlServer.Installation.InstallServer;
using Sage.DataMgmtSqlServer.Resources;
using Sage.Installation.StateMachine;

namespace Sage.DataMgmtSqlServer.Installation.InstallServer.States
{
    internal class WarningChecksState : BaseInstallationState
    {
        private ServerInstallationStateObj m_serverInstallationObj;
        /// <summary>
        /// The list is built once in the constructor, so every run of the state reuses the same
        /// check objects in the same order.
        /// </summary>
        private List<BaseWarningCheck> m_warningChecks = new List<BaseWarningCheck>();

        public WarningChecksState(ServerInstallationStateObj serverInstallationObj)
            : base(serverInstallationObj)
        {
            m_serverInstallationObj = serverInstallationObj;

            m_warningChecks.Add(new CpuWarningCheck());
            m_warningChecks.Add(new MemoryWarningCheck());
        }

        public override int StateId
        {
            get { return (int)ServerInstallationStateId.PreInstallWarningCheckState; }
        }

        public override int NextStateId
        {
            get
            {
                return (int)ServerInstallationStateId.InitializationState;
            }
        }

        public override void ExecuteState()
        {
            Reset();

            StateConfigObj.Notify.WriteLine(ServerInstallationMsg.RequirementsStatement);
            // The counter is local, so numbering restarts at 1 on each run: with CPU passing and
            // memory failing, the lines read "1. " plus the CPU pass message and "2. " plus the
            // memory fail message, and one warning is added.
            int counter = 1;

            // The status starts as Successful, and any single failing check turns it to Fail for
            // the rest of the run; a later passing check does not set it back.
            SetStatus(StateExecutionStatus.Successful);
            foreach (BaseWarningCheck check in m_warningChecks)
            {
                bool result = check.Exec();
                string formattedMsg = check.CreatePassFailMsg(result);
                string msg = String.Format("{0}. {1}", counter++, formattedMsg);
                StateConfigObj.Notify.WriteLine(msg);
                StateConfigObj.Notify.WriteLine();
                if (result == false)
                {
                    SetStatus(StateExecutionStatus.Fail);
                    StateConfigObj.AddPreInstallWarning(ServerInstallationMsg.RequirementCheckWarningCategory, check.CreateShortWarningFailMsg());
                }
                // Pauses 500 ms after every check, the last one included, so the two checks add
                // about a second to the state.
                Thread.Sleep(500);
            }
        }

        public override string Name
        {
            get { return ServerInstallationMsg.WarningCheckState; }
        }

        public override string Description
        {
            get { return ServerInstallationMsg.WarningCheckStateDescription; }
        }
    }
}
