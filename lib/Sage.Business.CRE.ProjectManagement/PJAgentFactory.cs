using System;
using Sage.AOF;
using Sage.Data.AOF;

namespace Sage.Business.CRE.ProjectManagement
{
    /// <summary>
    /// The agent factory of the entity-service group PJ_Entity_Commands: the PJ job of "PJJobID", read into
    /// and written from the DataSet "PJData" (JC's job saves and prefills through it where PJ is installed).
    /// </summary>
    public class PJAgentFactory : IAgentFactory
    {
        public PJAgentFactory()
        {
        }

        /// <summary>
        /// Returns the agent corresponding to the argument agent identifier.
        /// </summary>
        /// <param name="agentId">Agent ID</param>
        /// <returns>Agent</returns>
        public IAgent GetAgent(String agentId)
        {
            CompositeAgent agent = new CompositeAgent();
            agent.InstanceName = agentId;

            switch (agentId)
            {
                case "GetPJJob":
                    GetDataAgent getDataAgent = new GetDataAgent();
                    getDataAgent.InstanceName = "spPJJob";
                    getDataAgent.CommandGroup = GetDataAgent.RawCommandGroup;
                    getDataAgent.Command = StoredProcedures.Call + "spPJJob [!String:@PJJobID]";
                    getDataAgent.ParentDataSetName = "PJData";
                    getDataAgent.ResultingTableName = "PJJob";
                    agent.AddAgent(getDataAgent);
                    break;

                case "UpdatePJJob":
                    UpdateFromDataTableAgent updateDataAgent = new UpdateFromDataTableAgent();
                    updateDataAgent.InstanceName = "spPJJob";
                    updateDataAgent.CommandGroup = GetDataAgent.RawCommandGroup;
                    updateDataAgent.Command = StoredProcedures.Call + "spPJJob";
                    updateDataAgent.DataSetName = "PJData";
                    updateDataAgent.DataTableName = "PJJob";
                    agent.AddAgent(updateDataAgent);
                    break;
            }

            if (agent.SubAgents.Count == 0)
            {
                agent = null;
            }

            return agent;
        }
    }
}
