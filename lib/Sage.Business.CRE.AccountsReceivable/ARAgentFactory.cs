using System;
using Sage.AOF;
using Sage.Data.AOF;

namespace Sage.Business.CRE.AccountsReceivable
{
    /// <summary>
    /// The agent factory of the entity-service group AR_Entity_Commands: the AR settings (taxes and
    /// finance charges, and the AR default GL accounts of the same record) and the customers, read
    /// into and written from the DataSet "ARData".
    /// </summary>
    public class ARAgentFactory : IAgentFactory
    {
        public ARAgentFactory()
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
                case "GetARSettings":
                    agent.AddAgent(NewGetDataAgent("spARSettings", "ARSettings"));
                    break;

                case "UpdateARSettings":
                    agent.AddAgent(NewUpdateDataAgent("spARSettings", "ARSettings"));
                    break;

                case "GetARGLAccounts":
                    agent.AddAgent(NewGetDataAgent("spARSettings", "ARGLAccounts"));
                    break;

                case "UpdateARGLAccounts":
                    agent.AddAgent(NewUpdateDataAgent("spARSettings", "ARGLAccounts"));
                    break;

                case "GetARCustomers":
                    agent.AddAgent(NewGetDataAgent("spARCustomers", "ARCustomers"));
                    break;

                case "GetARSettingsUsingTax":
                    GetScalarDataAgent usingTax = new GetScalarDataAgent();
                    usingTax.CommandGroup = GetDataAgent.RawCommandGroup;
                    usingTax.Command = "select STAXES from ARM_MASTER_AR_SETTINGS";
                    usingTax.ResultingObjectName = "ARSettingsUsingTax";
                    agent.AddAgent(usingTax);
                    break;
            }

            if (agent.SubAgents.Count == 0)
            {
                agent = null;
            }

            return agent;
        }

        private static IAgent NewGetDataAgent(String procedure, String tableName)
        {
            GetDataAgent getDataAgent = new GetDataAgent();
            getDataAgent.InstanceName = procedure;
            getDataAgent.CommandGroup = GetDataAgent.RawCommandGroup;
            getDataAgent.Command = StoredProcedures.Call + procedure;
            getDataAgent.ParentDataSetName = "ARData";
            getDataAgent.ResultingTableName = tableName;

            return getDataAgent;
        }

        private static IAgent NewUpdateDataAgent(String procedure, String tableName)
        {
            UpdateFromDataTableAgent updateDataAgent = new UpdateFromDataTableAgent();
            updateDataAgent.InstanceName = procedure;
            updateDataAgent.CommandGroup = GetDataAgent.RawCommandGroup;
            updateDataAgent.Command = StoredProcedures.Call + procedure;
            updateDataAgent.DataSetName = "ARData";
            updateDataAgent.DataTableName = tableName;

            return updateDataAgent;
        }
    }
}
