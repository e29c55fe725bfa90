using System;
using Sage.AOF;
using Sage.Data.AOF;

namespace Sage.Business.CRE.Tax
{
    /// <summary>
    /// The agent factory of the entity-service group TX_Entity_Commands: the tax groups, read through
    /// the tax command group CRE_TX_DbCommands.
    /// </summary>
    public class TXAgentFactory : IAgentFactory
    {
        public TXAgentFactory()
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
                case "GetTXTaxGroups":
                    {
                        GetDataAgent getTaxGroupsAgent = new GetDataAgent();
                        getTaxGroupsAgent.CommandGroup = "CRE_TX_DbCommands";
                        getTaxGroupsAgent.Command = "TXTaxGroups";
                        getTaxGroupsAgent.ResultingTableName = "TXTaxGroups";

                        agent.AddAgent(getTaxGroupsAgent);

                        break;
                    }
            }

            if (agent.SubAgents.Count == 0)
            {
                agent = null;
            }

            return agent;
        }
    }
}
