/*
 * Builds named composite agents for billing data access: each known agent identifier adds one or
 * more sub-agents that run commands from the "CRE_BL_DbCommands" group against the "BLData" data
 * set. The helper methods create the query, update and non-query sub-agents, using the command
 * name as the instance name. GetAgent returns null for an identifier it does not recognise.
 */
using System;
using Sage.AOF;
using Sage.Data.AOF;

namespace Sage.Business.CRE.Billing
{
    public class BLAgentFactory : IAgentFactory
    {
        public BLAgentFactory()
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
                case "GetBLInvoiceFormats":
                    {
                        // This agent is set up inline rather than through NewGetDataAgent, so it
                        // gets no InstanceName or ParentDataSetName.
                        GetDataAgent getInvoiceFormatAgent = new GetDataAgent();
                        getInvoiceFormatAgent.CommandGroup = "CRE_BL_DbCommands";
                        getInvoiceFormatAgent.Command = "BLInvoiceFormats";
                        getInvoiceFormatAgent.ResultingTableName = "BLInvoiceFormats";

                        agent.AddAgent(getInvoiceFormatAgent);

                        break;
                    }

                case "GetBLInvoiceFormatByID":
                    {
                        GetDataAgent getInvoiceFormatByIDAgent = new GetDataAgent();
                        getInvoiceFormatByIDAgent.CommandGroup = "CRE_BL_DbCommands";
                        getInvoiceFormatByIDAgent.Command = "BLInvoiceFormatByID";
                        // Uses the same result table name as the unfiltered query above, so both
                        // identifiers fill a table called "BLInvoiceFormats".
                        getInvoiceFormatByIDAgent.ResultingTableName = "BLInvoiceFormats";

                        agent.AddAgent(getInvoiceFormatByIDAgent);

                        break;
                    }
                case "GetStandardAddOns":
                    {
                        // Command and result table share the name "BLStandardAddOns", which the
                        // row manager and validator below also use as their table name.
                        agent.AddAgent(NewGetDataAgent("BLStandardAddOns", "BLStandardAddOns"));

                        // add row manager agent
                        RowManagementAgent rowMgmtAgent = new RowManagementAgent();
                        // The row manager links the database source table to the
                        // "BLStandardAddOns" table in "BLData".
                        rowMgmtAgent.SourceTableName = "BLS_STANDARD_STANDARD_ADD_ON";
                        rowMgmtAgent.DataSet = "BLData";
                        rowMgmtAgent.TableName = "BLStandardAddOns";
                        rowMgmtAgent.InstanceName = "BLStandardAddOnsRowManager";
                        agent.AddAgent(rowMgmtAgent);

                        // add event validation agent
                        agent.AddAgent(new MetaDataTableEventValidatorAgent("BLS_STANDARD_STANDARD_ADD_ON",
                                                                     "BLData", "BLStandardAddOns"));

                        break;
                    }
                case "UpdateStandardAddOns":
                    {
                        // The validator is added to the composite ahead of the update agent, so it
                        // comes first in SubAgents.
                        agent.AddAgent(new MetaDataTableValidatorAgent("BLS_STANDARD_STANDARD_ADD_ON",
                                                                        "BLData", "BLStandardAddOns"));
                        agent.AddAgent(NewUpdateDataAgent("BLStandardAddOns", "BLStandardAddOns"));

                        break;
                    }
                case "CreateBLM":
                    {
                        // CreateBLM and CreateBLS each wrap a single command of the same name that
                        // returns no rows.
                        agent.AddAgent(NewNonQueryCommandAgent("CreateBLM"));
                        break;
                    }
                case "CreateBLS":
                    {
                        agent.AddAgent(NewNonQueryCommandAgent("CreateBLS"));
                        break;
                    }
                case "GetBLSettings":
                    {
                        agent.AddAgent(NewGetDataAgent("BLSettings", "BLSettings"));
                        agent.AddAgent(new MetaDataTableEventValidatorAgent("BLM_MASTER_BL_SETTINGS",
                                                                     "BLData", "BLSettings"));

                        break;
                    }
                case "UpdateBLSettings":
                    {
                        agent.AddAgent(new MetaDataTableValidatorAgent("BLM_MASTER_BL_SETTINGS",
                                                            "BLData", "BLSettings"));
                        agent.AddAgent(NewUpdateDataAgent("BLSettings", "BLSettings"));

                        break;
                    }
            }

            // A composite with no sub-agents means no case matched. For example, "GetBLSettingsX"
            // falls through the switch, so the method returns null and callers must check for it.
            if (agent.SubAgents.Count == 0)
            {
                agent = null;
            }

            return agent;
        }

        /// <summary>
        /// The command name also serves as the instance name, and the result is placed under the
        /// "BLData" parent data set.
        /// </summary>
        private static IAgent NewGetDataAgent(String command, String tableName)
        {
            GetDataAgent getDataAgent = new GetDataAgent();
            getDataAgent.InstanceName = command;
            getDataAgent.CommandGroup = "CRE_BL_DbCommands";
            getDataAgent.Command = command;
            getDataAgent.ParentDataSetName = "BLData";
            getDataAgent.ResultingTableName = tableName;

            return getDataAgent;
        }

        /// <summary>
        /// Writes the rows of tableName in the "BLData" data set back through the named command.
        /// </summary>
        private static IAgent NewUpdateDataAgent(String command, String tableName)
        {
            UpdateFromDataTableAgent updateDataAgent = new UpdateFromDataTableAgent();
            updateDataAgent.InstanceName = command;
            updateDataAgent.CommandGroup = "CRE_BL_DbCommands";
            updateDataAgent.Command = command;
            updateDataAgent.DataSetName = "BLData";
            updateDataAgent.DataTableName = tableName;

            return updateDataAgent;
        }

        /// <summary>
        /// Only the command and group are set. No data set or table is attached, so the command
        /// affects the database but loads nothing into "BLData".
        /// </summary>
        private static IAgent NewNonQueryCommandAgent(string command)
        {
            ExecuteNonQueryCommandAgent nonQueryAgent = new ExecuteNonQueryCommandAgent();
            nonQueryAgent.InstanceName = command;
            nonQueryAgent.CommandGroup = "CRE_BL_DbCommands";
            nonQueryAgent.Command = command;

            return nonQueryAgent;
        }
    }
}
