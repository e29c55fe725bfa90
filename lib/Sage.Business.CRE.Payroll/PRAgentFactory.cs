using System;
using Sage.AOF;
using Sage.Data.AOF;

namespace Sage.Business.CRE.Payroll
{
    /// <summary>
    /// The agent factory of the entity-service group PR_Entity_Commands: payroll's GL entry accounts, read into
    /// and written from the DataSet "PRData", and the lists that the JC screens pick from (state and local tax
    /// groups, cost code workers' comp groups), each returned as a table of its own name.
    /// </summary>
    public class PRAgentFactory : IAgentFactory
    {
        public PRAgentFactory()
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
                case "GetPRGLAccounts":
                    agent.AddAgent(NewGetDataAgent("spPRGLAccounts", "PRGLAccounts", "PRData"));
                    break;

                case "UpdatePRGLAccounts":
                    agent.AddAgent(NewUpdateDataAgent("spPRGLAccounts", "PRGLAccounts"));
                    break;

                case "GetPRStateTaxGroups":
                    agent.AddAgent(NewGetDataAgent("spPRStateTaxGroups", "PRStateTaxGroups", string.Empty));
                    break;

                case "GetPRLocalTaxGroups":
                    agent.AddAgent(NewGetDataAgent("spPRLocalTaxGroups", "PRLocalTaxGroups", string.Empty));
                    break;

                case "GetPRCostCodeWorkersCompGroups":
                    agent.AddAgent(NewGetDataAgent("spPRCostCodeWorkersCompGroups", "PRCostCodeWorkersCompGroups", string.Empty));
                    break;
            }

            if (agent.SubAgents.Count == 0)
            {
                agent = null;
            }

            return agent;
        }

        /// <summary>The procedure's table, in the DataSet named (a list's table on its own: no DataSet).</summary>
        private static IAgent NewGetDataAgent(String procedure, String tableName, String dataSetName)
        {
            GetDataAgent getDataAgent = new GetDataAgent();
            getDataAgent.InstanceName = procedure;
            getDataAgent.CommandGroup = GetDataAgent.RawCommandGroup;
            getDataAgent.Command = StoredProcedures.Call + procedure;
            getDataAgent.ParentDataSetName = dataSetName;
            getDataAgent.ResultingTableName = tableName;

            return getDataAgent;
        }

        private static IAgent NewUpdateDataAgent(String procedure, String tableName)
        {
            UpdateFromDataTableAgent updateDataAgent = new UpdateFromDataTableAgent();
            updateDataAgent.InstanceName = procedure;
            updateDataAgent.CommandGroup = GetDataAgent.RawCommandGroup;
            updateDataAgent.Command = StoredProcedures.Call + procedure;
            updateDataAgent.DataSetName = "PRData";
            updateDataAgent.DataTableName = tableName;

            return updateDataAgent;
        }
    }
}
