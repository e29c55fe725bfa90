/*
 * Builds a composite agent for each GL command ID the setup wizard sends, made of sub-agents that
 * read or write GL records through stored-procedure calls or work out one value. Reads made by
 * NewGetDataAgent land in the DataSet GLData, and CopyTableAgent also sets each such table in the
 * working set under its own name. NewGetTableAgent reads hand back only the table. Every write
 * goes through UpdateWhenGivenAgent, which does nothing when the request carries no such table.
 * ValueAgent opens a data bridge on the request's company database, runs a delegate and, when it
 * has a name, outputs the result; an unknown ID yields null.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using Sage.AOF;
using Sage.Business.CRE.SetupCentral;
using Sage.Data.AOF;
using Sage.Data.CRE;
using Sage.ELNETIA.GeneralLedger.Public;

namespace Sage.Business.CRE.GeneralLedger
{
    /// <summary>
    /// The agent factory of the entity-service group GL_Entity_Commands: the GL records of the setup
    /// wizard (fiscal controls, accounting periods, default and intercompany accounts, companies,
    /// divisions, base accounts, accounts), read into and written from the DataSet "GLData", and the
    /// counts and lengths that the wizard asks.
    /// </summary>
    public class GLAgentFactory : IAgentFactory
    {
        /// <summary>
        /// Reads built by NewGetDataAgent place their tables in this DataSet, and the writes built
        /// by NewUpdateDataAgent look them up in it.
        /// </summary>
        private const string DataSetName = "GLData";

        public GLAgentFactory()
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
                case "GetFiscalControls":
                    agent.AddAgent(NewGetDataAgent("spGLFiscalControls", GLServiceConstants.FiscalControlsTableName));
                    break;

                case "UpdateFiscalControls":
                    agent.AddAgent(NewUpdateDataAgent("spGLFiscalControls", GLServiceConstants.FiscalControlsTableName));
                    break;

                case "GetGLDefaultAccounts":
                    agent.AddAgent(NewGetDataAgent("spGLDefaultAccounts", "GLDefaultAccounts"));
                    break;

                case "UpdateDefaultAccounts":
                    agent.AddAgent(NewUpdateDataAgent("spGLDefaultAccounts", "GLDefaultAccounts"));
                    break;

                case "GetGLCompanies":
                    agent.AddAgent(NewGetDataAgent("spGLCompanies", "GLCompanies"));
                    break;

                case "UpdateGLCompanies":
                    agent.AddAgent(NewUpdateDataAgent("spGLCompanies", "GLCompanies"));
                    break;

                case "GetGLDivisions":
                    agent.AddAgent(NewGetDataAgent("spGLDivisions", "GLDivisions"));
                    break;

                case "UpdateGLDivisions":
                    agent.AddAgent(NewUpdateDataAgent("spGLDivisions", "GLDivisions"));
                    break;

                case "GetGLBaseAccounts":
                    agent.AddAgent(NewGetDataAgent("spGLBaseAccounts", "GLBaseAccounts"));
                    break;

                case "UpdateGLBaseAccounts":
                    agent.AddAgent(NewUpdateDataAgent("spGLBaseAccounts", "GLBaseAccounts"));
                    break;

                case "GetAccounts":
                    // Accounts, accounting periods and intercompany accounts use the table-only
                    // read and write, which work outside GLData.
                    agent.AddAgent(NewGetTableAgent("spGLAccounts", GLServiceConstants.AccountsTableName));
                    break;

                case "GetAccountingPeriods":
                    agent.AddAgent(NewGetTableAgent("spGLAccountingPeriods", GLServiceConstants.AccountingPeriodTableName));
                    break;

                case "UpdateAccountingPeriods":
                    // With an empty DataSet name, this write takes the accounting-period table as
                    // handed in by itself, not from GLData.
                    agent.AddAgent(NewUpdateTableAgent("spGLAccountingPeriods", GLServiceConstants.AccountingPeriodTableName));
                    break;

                case "GetIntercompanyAccounts":
                    agent.AddAgent(NewGetTableAgent("spGLIntercompanyAccounts", GLServiceConstants.IntercompanyAccountsTableName));
                    break;

                case "UpdateIntercompanyAccounts":
                    agent.AddAgent(NewUpdateTableAgent("spGLIntercompanyAccounts", GLServiceConstants.IntercompanyAccountsTableName));
                    break;

                case "GLPrefixAIntercompanyUpdate":
                    // A null name makes ValueAgent drop the result, which here is the number of
                    // records updated. The "PA" prefix turns the working-set values @ICPAY and
                    // @ICREC into the columns PAICPAY and PAICREC of every company record. The
                    // "PB" case below does the same to PBICPAY and PBICREC of every division
                    // record.
                    agent.AddAgent(new ValueAgent(null, (bridge, ws) => SetIntercompanyAccounts(bridge, ws, StoredProcedures.CompanyTable, "PA")));
                    break;

                case "GLPrefixBIntercompanyUpdate":
                    agent.AddAgent(new ValueAgent(null, (bridge, ws) => SetIntercompanyAccounts(bridge, ws, StoredProcedures.DivisionTable, "PB")));
                    break;

                // For an account format of three sections this returns 2. Math.Max keeps a format
                // with no sections at 0 rather than -1, and the result is cast to short.
                case "GetPrefixSectionCount":
                    // the prefix: every section of an account but its base account
                    agent.AddAgent(new ValueAgent("PrefixSectionCount", (bridge, ws) =>
                        (short)Math.Max(Formatting(ws).GetSectionCount(GLServiceConstants.AccountCustomFieldCode) - 1, 0)));
                    break;

                // Both request values pass through Convert.ToInt32, so a missing value becomes 0
                // and a non-numeric string throws FormatException.
                case "GetFieldCodeSectionLength":
                    agent.AddAgent(new ValueAgent("FieldCodeSectionLength", (bridge, ws) =>
                        (short)Formatting(ws).GetSectionLength(Convert.ToInt32(ws.GetValue("@fieldCode")), Convert.ToInt32(ws.GetValue("@fieldSection")))));
                    break;

                // Counts the company records except those whose trimmed PAPRFX equals
                // @excludedSuspensePrefix: with prefixes 01, 02 and 99 and 99 excluded, the result
                // is 2. Convert.ToString turns a missing value into an empty string, not null, so
                // in that case only blank prefixes are left out.
                case "GetPrefixACount":
                    agent.AddAgent(new ValueAgent("PrefixACount", (bridge, ws) =>
                        Count(bridge, StoredProcedures.CompanyTable, "PAPRFX", Convert.ToString(ws.GetValue("@excludedSuspensePrefix")))));
                    break;

                // A null exclusion makes Count include every base-account record.
                case "GetBaseAccountsCount":
                    agent.AddAgent(new ValueAgent("BaseAccountsCount", (bridge, ws) => Count(bridge, StoredProcedures.BaseAccountTable, "BSBASE", null)));
                    break;

                // Three steps run in this order: read the fiscal controls into GLData, let the
                // prefill agent work on that table with the GL account map, then write the table
                // back through spGLFiscalControls. The prefill works on the table the read leaves
                // in GLData, and the write then finds it there.
                case "PrefillGLAccountsFromConfiguration":
                    agent.AddAgent(NewGetDataAgent("spGLFiscalControls", GLServiceConstants.FiscalControlsTableName));
                    PrefillHeaderBaseAccountsAgent prefill = new PrefillHeaderBaseAccountsAgent();
                    prefill.DataMapper = GLAccountMap;
                    prefill.DataSetName = DataSetName;
                    prefill.DataTableName = GLServiceConstants.FiscalControlsTableName;
                    prefill.DataViewName = "DefaultAccounts";
                    prefill.GLBaseAccountsDataTableName = "GLBaseAccounts";
                    agent.AddAgent(prefill);
                    agent.AddAgent(NewUpdateDataAgent("spGLFiscalControls", GLServiceConstants.FiscalControlsTableName));
                    break;
            }

            // Each recognised case adds at least one sub-agent, so an empty composite means an
            // unknown ID and the caller gets null.
            if (agent.SubAgents.Count == 0)
            {
                agent = null;
            }

            return agent;
        }

        /// <summary>The ready-made default accounts of the GL (their FieldEnum) and the GL columns they fill.</summary>
        private static Hashtable GLAccountMap
        {
            get
            {
                // Built anew on each get, so changes made to one copy do not reach another. The
                // single pair maps the account named "GLRetainedEarnings" to REACCT, a column that
                // spGLFiscalControls reads and writes.
                Hashtable accountMapping = new Hashtable();
                accountMapping["GLRetainedEarnings"] = "REACCT";
                return accountMapping;
            }
        }

        private static FormattingService Formatting(WorkingSet workingSet)
        {
            // Each call makes a new FormattingService bound to the request's default connection.
            return new FormattingService(AgentData.DefaultConnection(workingSet));
        }

        /// <summary>The number of records of the table, less those whose field holds the excluded value.</summary>
        private static int Count(IDataBridge bridge, string table, string field, string excluded)
        {
            // The scan asks for this one field only, so row[0] below is that field. An empty table
            // gives 0.
            StringCollection fields = new StringCollection();
            fields.Add(field);
            int count = 0;
            foreach (DataRow row in bridge.ExecuteScan(table, string.Empty, new Hashtable(), new Hashtable(), fields, new Hashtable()).Rows)
            {
                // Both sides are trimmed, so "99 " and " 99" match and that record is not counted.
                if (excluded == null || Convert.ToString(row[0]).Trim() != excluded.Trim())
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>Sets the intercompany payable and receivable accounts (@ICPAY, @ICREC) of every prefix of the table.</summary>
        private static object SetIntercompanyAccounts(IDataBridge bridge, WorkingSet workingSet, string table, string fieldPrefix)
        {
            // The keys are the prefix plus ICPAY or ICREC; for example, "PB" gives PBICPAY and
            // PBICREC.
            Hashtable values = new Hashtable();
            values[fieldPrefix + "ICPAY"] = workingSet.GetValue("@ICPAY");
            values[fieldPrefix + "ICREC"] = workingSet.GetValue("@ICREC");
            int records;
            // The empty condition and empty parameter table make this update reach every record of
            // the table. records receives how many were updated, and that number becomes the
            // agent's value.
            bridge.ExecuteNonQuery(table, string.Empty, new Hashtable(), values, QueryType.Update, out records);
            return records;
        }

        /// <summary>
        /// Reads into GLData under tableName, then wraps the read so that the table is also set in
        /// the working set under that name.
        /// </summary>
        private static IAgent NewGetDataAgent(String procedure, String tableName)
        {
            GetDataAgent getDataAgent = new GetDataAgent();
            getDataAgent.InstanceName = procedure;
            // The command is the shared call prefix plus the procedure name, the same pattern used
            // by all four builders.
            getDataAgent.CommandGroup = GetDataAgent.RawCommandGroup;
            getDataAgent.Command = StoredProcedures.Call + procedure;
            getDataAgent.ParentDataSetName = DataSetName;
            getDataAgent.ResultingTableName = tableName;

            return new CopyTableAgent(getDataAgent, tableName);
        }

        /// <summary>A read whose table is handed back by itself, under its name.</summary>
        private static IAgent NewGetTableAgent(String procedure, String tableName)
        {
            GetDataAgent getDataAgent = new GetDataAgent();
            getDataAgent.InstanceName = procedure;
            getDataAgent.CommandGroup = GetDataAgent.RawCommandGroup;
            getDataAgent.Command = StoredProcedures.Call + procedure;
            getDataAgent.ResultingTableName = tableName;

            return getDataAgent;
        }

        private static IAgent NewUpdateDataAgent(String procedure, String tableName)
        {
            // Built as UpdateWhenGivenAgent, so a request that leaves this table out writes
            // nothing. It looks for the table in GLData under tableName, where NewGetDataAgent's
            // read puts it.
            UpdateFromDataTableAgent updateDataAgent = new UpdateWhenGivenAgent();
            updateDataAgent.InstanceName = procedure;
            updateDataAgent.CommandGroup = GetDataAgent.RawCommandGroup;
            updateDataAgent.Command = StoredProcedures.Call + procedure;
            updateDataAgent.DataSetName = DataSetName;
            updateDataAgent.DataTableName = tableName;

            return updateDataAgent;
        }

        /// <summary>The write of a table that is handed in by itself (the other modules' data sets may come with it).</summary>
        private static IAgent NewUpdateTableAgent(String procedure, String tableName)
        {
            UpdateFromDataTableAgent updateDataAgent = new UpdateWhenGivenAgent();
            updateDataAgent.InstanceName = procedure;
            updateDataAgent.CommandGroup = GetDataAgent.RawCommandGroup;
            updateDataAgent.Command = StoredProcedures.Call + procedure;
            updateDataAgent.DataSetName = string.Empty;
            updateDataAgent.DataTableName = tableName;

            return updateDataAgent;
        }

        /// <summary>
        /// Runs a read into the DataSet GLData and hands its table back by its own name too (the GL
        /// lists ask for the table, the wizard's pages for the DataSet).
        /// </summary>
        private sealed class CopyTableAgent : Agent
        {
            private readonly IAgent _read;
            private readonly string _tableName;

            public CopyTableAgent(IAgent read, string tableName)
            {
                _read = read;
                _tableName = tableName;
            }

            protected override void OnActivate()
            {
                // The read must run first; only after it does the table it produced exist to be
                // looked up and set under its own name.
                _read.Activate(workingSet);
                workingSet.SetValue(_tableName, AgentData.Table(workingSet, DataSetName, _tableName));
            }
        }

        /// <summary>Writes the table when the request holds it; a request without it writes nothing.</summary>
        private sealed class UpdateWhenGivenAgent : UpdateFromDataTableAgent
        {
            protected override void OnActivate()
            {
                // DataSetName and DataTableName here are the properties this agent inherits from
                // UpdateFromDataTableAgent, as the factory set them; for the table-only writes the
                // DataSet name is empty.
                if (AgentData.Table(workingSet, DataSetName, DataTableName) != null)
                {
                    base.OnActivate();
                }
            }
        }

        /// <summary>
        /// Works out a value on the company data of the request's connection and hands it back under
        /// its name (none: nothing is handed back).
        /// </summary>
        private sealed class ValueAgent : Agent
        {
            private readonly string _name;
            private readonly Func<IDataBridge, WorkingSet, object> _value;

            public ValueAgent(string name, Func<IDataBridge, WorkingSet, object> value)
            {
                _name = name;
                _value = value;
            }

            protected override void OnActivate()
            {
                // The connection is cast to AccountingConnectionInfo, so any other kind of
                // connection throws InvalidCastException. The bridge is disposed when the using
                // block ends, so the delegate must finish its database work inside it.
                using (DataBridge bridge = new DataBridge(((AccountingConnectionInfo)AgentData.DefaultConnection(workingSet)).Database))
                {
                    object value = _value(bridge, workingSet);
                    // With a null name the value is computed only for its effect on the database,
                    // as in the intercompany updates.
                    if (_name != null)
                    {
                        workingSet.SetValue(_name, value);
                        AgentData.AddOutput(workingSet, _name);
                    }
                }
            }
        }
    }
}
