/*
 * Assembles agent pipelines by command name. GetAgent creates a CompositeAgent named after the
 * requested id, and its switch appends the child agents for that id: fetches, row management,
 * validation, formatting, updates, scalar counts or non-query commands. The combined contract
 * cases call GetAgent recursively, nesting the four per-table pipelines in one parent. Every
 * pipeline shares the "CNData" data set name, the "CRE_CN_DbCommands" command group and
 * DEFAULT_TRANSACTION_NAME. The accounting period cases go through ConditionalCNSAgentBuilder,
 * which picks between two internal command names that are also cases of this same switch.
 */
using System.Collections;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.Shared;
using Sage.Data.AOF;
using Sage.Business.CRE.SetupCentral;
using Sage.ELNETIA.GeneralLedger.Public;

namespace Sage.Business.CRE.Contracts
{
    /// <summary>
    /// DomainServices AgentFactory.
    /// </summary>
    public class CNAgentFactory : IAgentFactory
    {
        /// <summary>
        /// Defines a TransactionName for database calls that want to use a transaction.
        /// </summary>
        protected const string DEFAULT_TRANSACTION_NAME = "CNTransaction";

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public CNAgentFactory()
        {
        }

        /// <summary>
        /// Gets the programmatic interface to a known business service.
        /// </summary>
        /// <param name="agentId">Mnemonic of the agent to get.</param>
        /// <returns>Reference to the specified agent.</returns>
        public IAgent GetAgent(string agentId)
        {
            // Holds the value that is returned. It stays the composite below in every case except
            // UpdateContractDataByContractID, which replaces it with a transaction wrapper.
            IAgent agent = null;

            //Create a top-level composite agent to hold all of the componenet agents.
            CompositeAgent workingAgent = new CompositeAgent();
            // Naming the composite after the requested id means any pipeline built here carries
            // the command name it was asked for.
            workingAgent.InstanceName = agentId;
            // An agentId that matches no case falls through the switch, so the caller gets this
            // composite back with no children rather than null.
            agent = workingAgent;

            // we attempt to load the correct agent based on the command requested.
            switch (agentId)
            {
                // The periods are loaded first into CNData/CNAccountingPeriods, either from the
                // CNS settings file or from configuration. The propagate agent added after the
                // loader then copies the general ledger period columns into that same table.
                case "GetCNAccountingPeriods":
                    // ConditionalCNSAgentBuilder decides at run time which internal get command to
                    // call. For example, when a "settings" file with extension CNS exists, it
                    // calls "GetCNAccountingPeriods_FromCNS"; otherwise it calls
                    // "GetCNAccountingPeriods_FromConfig".
                    workingAgent.AddAgent(
                        ConditionalCNSAgentBuilder(InternalCNServiceConstants.CNAccountingPeriods_FromCNS_GetCommand,
                            InternalCNServiceConstants.CNAccountingPeriods_FromConfig_GetCommand));

                    // Keys are general ledger column names and values are the CN column names.
                    // SMONTH and SYED are the same two columns the config loader reads at the
                    // FromConfig case.
                    Hashtable columnMappingTable = new Hashtable();

                    //map the general ledger accounting period table columns to our cn table columns.
                    columnMappingTable[GLServiceConstants.EntryMonth] = "SMONTH";
                    columnMappingTable[GLServiceConstants.FiscalYearEnd] = "SYED";

                    // Copies the mapped columns from the general ledger accounting period table
                    // into the CN period table. The destination names must match the loader's
                    // table so both agents work on one DataTable.
                    TableColumnFieldPropagateAgent cnAcctPeriodPropagateAgent = new TableColumnFieldPropagateAgent();

                    cnAcctPeriodPropagateAgent.SourceDataTableName = GLServiceConstants.AccountingPeriodTableName;
                    cnAcctPeriodPropagateAgent.DestinationDataSetWorkingSetName = "CNData";
                    cnAcctPeriodPropagateAgent.DestinationDataTableName = "CNAccountingPeriods";
                    cnAcctPeriodPropagateAgent.ColumnMappingTable = columnMappingTable;

                    workingAgent.AddAgent(cnAcctPeriodPropagateAgent);
                    break;

                // Only the conditional agent is added here, so the write goes to the CNS file path
                // or to the config path by the same file-exists test used for the get.
                case "UpdateCNAccountingPeriods":
                    workingAgent.AddAgent(
                       ConditionalCNSAgentBuilder(InternalCNServiceConstants.CNAccountingPeriods_InCNS_UpdateCommand,
                           InternalCNServiceConstants.CNAccountingPeriods_InConfig_UpdateCommand));
                    break;

                // Builds the full read for one contract. Each recursive GetAgent call returns its
                // own composite, and those composites are nested in this one. The relation agent
                // goes last because its OnActivate hooks events only when all four tables already
                // exist in CNData.
                case "GetContractDataByContractID":
                    IAgent getContractAgent = GetAgent("GetCNActiveContract");
                    workingAgent.AddAgent(getContractAgent);

                    IAgent getContractItemsSubAgent = GetAgent("GetCNActiveContractItems");
                    workingAgent.AddAgent(getContractItemsSubAgent);

                    IAgent getContractDerivedAgent = GetAgent("GetCNActiveContractDerived");
                    workingAgent.AddAgent(getContractDerivedAgent);

                    IAgent getContractItemDerivedAgent = GetAgent("GetCNActiveContractItemDerived");
                    workingAgent.AddAgent(getContractItemDerivedAgent);

                    // Keeps the derived tables and amount totals in step with later edits to the
                    // contract and item tables.
                    CNContractDataRelationAgent relationAgent = new CNContractDataRelationAgent();
                    workingAgent.AddAgent(relationAgent);
                    break;

                // Uses a transaction wrapper instead of the plain composite. The four update
                // pipelines nested inside it all share DEFAULT_TRANSACTION_NAME, the same name
                // used by the loaders.
                case "UpdateContractDataByContractID":
                    CompositeTranWrapperAgent updContractAndItemsAgent = new CompositeTranWrapperAgent();
                    updContractAndItemsAgent.InstanceName = "CNContractDataUpdateCommand";
                    updContractAndItemsAgent.TransactionName = DEFAULT_TRANSACTION_NAME;

                    IAgent updateContractAgent = GetAgent("UpdateCNActiveContract");
                    updContractAndItemsAgent.AddAgent(updateContractAgent);

                    IAgent updateContractItemsAgent = GetAgent("UpdateCNActiveContractItems");
                    updContractAndItemsAgent.AddAgent(updateContractItemsAgent);

                    IAgent updateContractDerived = GetAgent("UpdateCNActiveContractDerived");
                    updContractAndItemsAgent.AddAgent(updateContractDerived);

                    IAgent updateContractItemDerived = GetAgent("UpdateCNActiveContractItemDerived");
                    updContractAndItemsAgent.AddAgent(updateContractItemDerived);

                    // Replaces the return value, so the composite named after agentId is not
                    // returned for this id and the wrapper's name, "CNContractDataUpdateCommand",
                    // is used instead.
                    agent = updContractAndItemsAgent;
                    break;

                // Pipeline for the contract header table: fetch into CNData, row management, the
                // CCCOMET default set by CNContractInitializationAgent, a contract ID uniqueness
                // check, then formatting.
                case "GetCNActiveContract":
                    GetDataAgent getActiveContractAgent = new GetDataAgent();
                    getActiveContractAgent.CommandGroup = "CRE_CN_DbCommands";
                    getActiveContractAgent.Command = "ActiveContract";
                    getActiveContractAgent.ResultingTableName = "CNC_ACTIVE_CONTRACT";
                    getActiveContractAgent.ParentDataSetName = "CNData";
                    getActiveContractAgent.TransactionName = DEFAULT_TRANSACTION_NAME;
                    workingAgent.AddAgent(getActiveContractAgent);

                    // Source and target are the same table, so row management works on the freshly
                    // fetched CNC_ACTIVE_CONTRACT rows.
                    RowManagementAgent rowManagementAgent = new RowManagementAgent();
                    rowManagementAgent.DataSet = "CNData";
                    rowManagementAgent.TableName = "CNC_ACTIVE_CONTRACT";
                    rowManagementAgent.SourceTableName = "CNC_ACTIVE_CONTRACT";
                    workingAgent.AddAgent(rowManagementAgent);

                    CNContractInitializationAgent initializationAgent = new CNContractInitializationAgent();
                    workingAgent.AddAgent(initializationAgent);

                    // Checks that a contract ID is not already used. It sends the row's CCC value
                    // as @contract to the "CN_Entity_Commands" command
                    // "GetActiveContractCountByContractId", which is the scalar count case below,
                    // and reads the result named "ContractCount".
                    UniqueIDValidationAgent uniqueIDValidationAgent = new UniqueIDValidationAgent();
                    uniqueIDValidationAgent.DataSetName = "CNData";
                    uniqueIDValidationAgent.DataTableName = "CNC_ACTIVE_CONTRACT";
                    uniqueIDValidationAgent.SourceTableName = "CNC_ACTIVE_CONTRACT";
                    uniqueIDValidationAgent.Service = "CN_Entity_Commands";
                    uniqueIDValidationAgent.Command = "GetActiveContractCountByContractId";
                    uniqueIDValidationAgent.ReturnParamName = "ContractCount";
                    uniqueIDValidationAgent.ParameterMap.Add("CCC", "@contract");
                    workingAgent.AddAgent(uniqueIDValidationAgent);

                    // The header table is the only contract table given a formatting agent. The
                    // item and derived pipelines stop at validation.
                    FormattingAgent formattingAgent = new FormattingAgent();
                    formattingAgent.SourceTableName = "CNC_ACTIVE_CONTRACT";
                    formattingAgent.DataSetWorkingSetName = "CNData";
                    formattingAgent.DataTableWorkingSetName = "CNC_ACTIVE_CONTRACT";
                    workingAgent.AddAgent(formattingAgent);
                    break;

                // Writes back CNC_ACTIVE_CONTRACT with the same "ActiveContract" command name that
                // the fetch uses, so the command group is expected to supply both the select and
                // update forms.
                case "UpdateCNActiveContract":
                    UpdateFromDataTableAgent updContractsAgent = new UpdateFromDataTableAgent();
                    updContractsAgent.CommandGroup = "CRE_CN_DbCommands";
                    updContractsAgent.Command = "ActiveContract";
                    updContractsAgent.DataSetName = "CNData";
                    updContractsAgent.DataTableName = "CNC_ACTIVE_CONTRACT";
                    updContractsAgent.TransactionName = DEFAULT_TRANSACTION_NAME;
                    workingAgent.AddAgent(updContractsAgent);
                    break;

                // Runs "LockContract" as a fetch into CNC_ACTIVE_CONTRACT. Unlike the normal
                // fetches it sets no ParentDataSetName, so its result is not directed into CNData.
                case "LockContract":
                    GetDataAgent lockContractAgent = new GetDataAgent();
                    lockContractAgent.CommandGroup = "CRE_CN_DbCommands";
                    lockContractAgent.Command = "LockContract";
                    lockContractAgent.ResultingTableName = "CNC_ACTIVE_CONTRACT";
                    lockContractAgent.TransactionName = DEFAULT_TRANSACTION_NAME;
                    workingAgent.AddAgent(lockContractAgent);
                    break;

                // Mirror of LockContract, using the "UnlockContract" command with the same
                // settings.
                case "UnlockContract":
                    GetDataAgent unlockContractAgent = new GetDataAgent();
                    unlockContractAgent.CommandGroup = "CRE_CN_DbCommands";
                    unlockContractAgent.Command = "UnlockContract";
                    unlockContractAgent.ResultingTableName = "CNC_ACTIVE_CONTRACT";
                    unlockContractAgent.TransactionName = DEFAULT_TRANSACTION_NAME;
                    workingAgent.AddAgent(unlockContractAgent);
                    break;

                // Pipeline for contract items: fetch, row management, metadata validation and a
                // uniqueness check on the contract and item ID pair.
                case "GetCNActiveContractItems":
                    GetDataAgent getContractItemsAgent = new GetDataAgent();
                    getContractItemsAgent.CommandGroup = "CRE_CN_DbCommands";
                    getContractItemsAgent.Command = "ActiveContractItems";
                    getContractItemsAgent.ResultingTableName = "CNC_ACTIVE_CONTRACT_ITEM";
                    getContractItemsAgent.ParentDataSetName = "CNData";
                    getContractItemsAgent.TransactionName = DEFAULT_TRANSACTION_NAME;
                    workingAgent.AddAgent(getContractItemsAgent);

                    RowManagementAgent rowManagementAgent2 = new RowManagementAgent();
                    rowManagementAgent2.DataSet = "CNData";
                    rowManagementAgent2.TableName = "CNC_ACTIVE_CONTRACT_ITEM";
                    rowManagementAgent2.SourceTableName = "CNC_ACTIVE_CONTRACT_ITEM";
                    // Item rows are the only rows given DeleteAfterChange, so item deletions are
                    // handled differently from those of the other three tables.
                    rowManagementAgent2.ManageRowDeletion = RowManagementAgent.RowDeletionManagement.DeleteAfterChange;
                    workingAgent.AddAgent(rowManagementAgent2);

                    MetaDataTableEventValidatorAgent tableValidator = new MetaDataTableEventValidatorAgent();
                    tableValidator.DataSetName = "CNData";
                    tableValidator.DataTableName = "CNC_ACTIVE_CONTRACT_ITEM";
                    tableValidator.SourceTableName = "CNC_ACTIVE_CONTRACT_ITEM";
                    tableValidator.ValidationControllerName = "ContractValidationController";
                    // IIC and IICI are required on every item row. They are the two values mapped
                    // to @contract and @contractItem in the uniqueness check, and
                    // CNContractDataRelationAgent matches derived rows on them.
                    tableValidator.AdditionalRequiredFields.Add("IIC");
                    tableValidator.AdditionalRequiredFields.Add("IICI");
                    workingAgent.AddAgent(tableValidator);

                    // The uniqueness check uses both key columns. A row with IIC "C1" and IICI
                    // "I1" is checked through "GetActiveContractItemCountByContractAndItemId", and
                    // its result is read as "ContractItemCount".
                    UniqueIDValidationAgent uniqueIDValidationAgent2 = new UniqueIDValidationAgent();
                    uniqueIDValidationAgent2.DataSetName = "CNData";
                    uniqueIDValidationAgent2.DataTableName = "CNC_ACTIVE_CONTRACT_ITEM";
                    uniqueIDValidationAgent2.SourceTableName = "CNC_ACTIVE_CONTRACT_ITEM";
                    uniqueIDValidationAgent2.Service = "CN_Entity_Commands";
                    uniqueIDValidationAgent2.Command = "GetActiveContractItemCountByContractAndItemId";
                    uniqueIDValidationAgent2.ReturnParamName = "ContractItemCount";
                    uniqueIDValidationAgent2.ParameterMap.Add("IIC", "@contract");
                    uniqueIDValidationAgent2.ParameterMap.Add("IICI", "@contractItem");
                    workingAgent.AddAgent(uniqueIDValidationAgent2);
                    break;

                // Writes item rows back with the same "ActiveContractItems" command name used to
                // fetch them.
                case "UpdateCNActiveContractItems":
                    UpdateFromDataTableAgent updContractItemsAgent = new UpdateFromDataTableAgent();
                    updContractItemsAgent.CommandGroup = "CRE_CN_DbCommands";
                    updContractItemsAgent.Command = "ActiveContractItems";
                    updContractItemsAgent.DataSetName = "CNData";
                    updContractItemsAgent.DataTableName = "CNC_ACTIVE_CONTRACT_ITEM";
                    updContractItemsAgent.TransactionName = DEFAULT_TRANSACTION_NAME;
                    workingAgent.AddAgent(updContractItemsAgent);
                    break;
                    
                // Derived contract totals get fetch, row management and validation, but no
                // uniqueness check, because their key values are filled by
                // CNContractDataRelationAgent.
                case "GetCNActiveContractDerived":
                    GetDataAgent getActiveContractDerivedAgent = new GetDataAgent();
                    getActiveContractDerivedAgent.CommandGroup = "CRE_CN_DbCommands";
                    getActiveContractDerivedAgent.Command = "ActiveContractDerived";
                    getActiveContractDerivedAgent.ResultingTableName = "CNA_ACTIVE_CONTRACT_DERIVED";
                    getActiveContractDerivedAgent.ParentDataSetName = "CNData";
                    getActiveContractDerivedAgent.TransactionName = DEFAULT_TRANSACTION_NAME;
                    workingAgent.AddAgent(getActiveContractDerivedAgent);

                    RowManagementAgent rowManagementAgent3 = new RowManagementAgent();
                    rowManagementAgent3.DataSet = "CNData";
                    rowManagementAgent3.TableName = "CNA_ACTIVE_CONTRACT_DERIVED";
                    rowManagementAgent3.SourceTableName = "CNA_ACTIVE_CONTRACT_DERIVED";
                    workingAgent.AddAgent(rowManagementAgent3);

                    MetaDataTableEventValidatorAgent tableValidator2 = new MetaDataTableEventValidatorAgent();
                    tableValidator2.DataSetName = "CNData";
                    tableValidator2.DataTableName = "CNA_ACTIVE_CONTRACT_DERIVED";
                    tableValidator2.SourceTableName = "CNA_ACTIVE_CONTRACT_DERIVED";
                    tableValidator2.ValidationControllerName = "ContractValidationController";
                    workingAgent.AddAgent(tableValidator2);
                    break;

                // Update counterpart for the derived contract table, using the same command name
                // as its fetch.
                case "UpdateCNActiveContractDerived":
                    UpdateFromDataTableAgent updActiveContractDerivedAgent = new UpdateFromDataTableAgent();
                    updActiveContractDerivedAgent.CommandGroup = "CRE_CN_DbCommands";
                    updActiveContractDerivedAgent.Command = "ActiveContractDerived";
                    updActiveContractDerivedAgent.DataSetName = "CNData";
                    updActiveContractDerivedAgent.DataTableName = "CNA_ACTIVE_CONTRACT_DERIVED";
                    updActiveContractDerivedAgent.TransactionName = DEFAULT_TRANSACTION_NAME;
                    workingAgent.AddAgent(updActiveContractDerivedAgent);
                    break;

                // Derived item rows use the same three-step pipeline as derived contract rows,
                // with the same validation controller.
                case "GetCNActiveContractItemDerived":
                    GetDataAgent getActiveContractItemDerivedAgent = new GetDataAgent();
                    getActiveContractItemDerivedAgent.CommandGroup = "CRE_CN_DbCommands";
                    getActiveContractItemDerivedAgent.Command = "ActiveContractItemDerived";
                    getActiveContractItemDerivedAgent.ResultingTableName = "CNA_ACTIVE_CONTRACT_ITEM_DERIVED";
                    getActiveContractItemDerivedAgent.ParentDataSetName = "CNData";
                    getActiveContractItemDerivedAgent.TransactionName = DEFAULT_TRANSACTION_NAME;
                    workingAgent.AddAgent(getActiveContractItemDerivedAgent);

                    RowManagementAgent rowManagementAgent4 = new RowManagementAgent();
                    rowManagementAgent4.DataSet = "CNData";
                    rowManagementAgent4.TableName = "CNA_ACTIVE_CONTRACT_ITEM_DERIVED";
                    rowManagementAgent4.SourceTableName = "CNA_ACTIVE_CONTRACT_ITEM_DERIVED";
                    workingAgent.AddAgent(rowManagementAgent4);

                    MetaDataTableEventValidatorAgent tableValidator3 = new MetaDataTableEventValidatorAgent();
                    tableValidator3.DataSetName = "CNData";
                    tableValidator3.DataTableName = "CNA_ACTIVE_CONTRACT_ITEM_DERIVED";
                    tableValidator3.SourceTableName = "CNA_ACTIVE_CONTRACT_ITEM_DERIVED";
                    tableValidator3.ValidationControllerName = "ContractValidationController";
                    workingAgent.AddAgent(tableValidator3);
                    break;

                // Update counterpart for the derived item table, again reusing the fetch command
                // name.
                case "UpdateCNActiveContractItemDerived":
                    UpdateFromDataTableAgent updActiveContracItemtDerivedAgent = new UpdateFromDataTableAgent();
                    updActiveContracItemtDerivedAgent.CommandGroup = "CRE_CN_DbCommands";
                    updActiveContracItemtDerivedAgent.Command = "ActiveContractItemDerived";
                    updActiveContracItemtDerivedAgent.DataSetName = "CNData";
                    updActiveContracItemtDerivedAgent.DataTableName = "CNA_ACTIVE_CONTRACT_ITEM_DERIVED";
                    updActiveContracItemtDerivedAgent.TransactionName = DEFAULT_TRANSACTION_NAME;
                    workingAgent.AddAgent(updActiveContracItemtDerivedAgent);
                    break;

                // Each Create case adds one non-query command whose command and instance name
                // equal the case label.
                case "CreateCNS":
                    workingAgent.AddAgent(NewNonQueryCommandAgent("CreateCNS"));
                    break;

                case "CreateCNC":
                    workingAgent.AddAgent(NewNonQueryCommandAgent("CreateCNC"));
                    break;

                case "CreateCNA":
                    workingAgent.AddAgent(NewNonQueryCommandAgent("CreateCNA"));
                    break;

                // The return names given here, "ContractCount" and "ContractItemCount", match the
                // ReturnParamName values the uniqueness validators read.
                case "GetActiveContractCountByContractId":
                    workingAgent.AddAgent(
                        NewGetScalarDataAgent("ActiveContractCountByContractId", "ContractCount"));
                    break;

                case "GetActiveContractItemCountByContractAndItemId":
                    workingAgent.AddAgent(
                        NewGetScalarDataAgent("ActiveContractItemCountByContractAndItemId", "ContractItemCount"));
                    break;

                // Counts contracts without a key filter. It reuses the "ContractCount" result
                // name.
                case "GetActiveContractCount":
                    workingAgent.AddAgent(
                        NewGetScalarDataAgent("ActiveContractCount", "ContractCount"));
                    break;

                    //Conditional accounting period commands
                case InternalCNServiceConstants.CNAccountingPeriods_FromCNS_GetCommand:
                    // The file branch of the period get. It reads CNAccountingPeriods from the
                    // database command group into CNData.
                    GetDataAgent cnsAcctPeriod = new GetDataAgent();
                    cnsAcctPeriod.CommandGroup = "CRE_CN_DbCommands";
                    cnsAcctPeriod.Command = "CNAccountingPeriods";
                    cnsAcctPeriod.ParentDataSetName = "CNData";
                    cnsAcctPeriod.ResultingTableName = "CNAccountingPeriods";
                    cnsAcctPeriod.TransactionName = DEFAULT_TRANSACTION_NAME;

                    workingAgent.AddAgent(cnsAcctPeriod);

                    // Passing ResultingTableName keeps the validator pointed at the table that was
                    // just loaded. Its rules come from CNS_SETTINGS_CN_SETTINGS metadata.
                    workingAgent.AddAgent(CNSettingsEventValidatorAgent(cnsAcctPeriod.ResultingTableName));
                    break;

                case InternalCNServiceConstants.CNAccountingPeriods_FromConfig_GetCommand:
                    // The config branch of the period get. It reads only SYED and SMONTH for file
                    // abbreviation "CNS" into the same CNData/CNAccountingPeriods table, so the
                    // validator and propagate step see the same shape whichever branch ran.
                    CustomFileConfigLoaderAgent cnsAcctPeriod2 = new CustomFileConfigLoaderAgent();
                    cnsAcctPeriod2.SourceTableName = "CNS_SETTINGS_CN_SETTINGS";
                    cnsAcctPeriod2.Columns.AddRange(new string[] { "SYED", "SMONTH" });
                    cnsAcctPeriod2.DataSetName = "CNData";
                    cnsAcctPeriod2.DataTableName = "CNAccountingPeriods";
                    cnsAcctPeriod2.FileAbbreviation = "CNS";
                    cnsAcctPeriod2.UpdateID = "CNAccountingPeriods";
                    cnsAcctPeriod2.DomainServiceDataSetName = "CNData";
                    cnsAcctPeriod2.DomainServiceDataTableName = "CNAccountingPeriods";

                    workingAgent.AddAgent(cnsAcctPeriod2);

                    workingAgent.AddAgent(CNSettingsEventValidatorAgent(cnsAcctPeriod2.DataTableName));
                    break;

                // The file branch of the period update. The validator is added before the updater,
                // so the rows are validated ahead of the write.
                case InternalCNServiceConstants.CNAccountingPeriods_InCNS_UpdateCommand:
                    UpdateFromDataTableAgent updCNSAcctPeriod = new UpdateFromDataTableAgent();
                    updCNSAcctPeriod.CommandGroup = "CRE_CN_DbCommands";
                    updCNSAcctPeriod.Command = "CNAccountingPeriods";
                    updCNSAcctPeriod.DataSetName = "CNData";
                    updCNSAcctPeriod.DataTableName = "CNAccountingPeriods";
                    updCNSAcctPeriod.TransactionName = DEFAULT_TRANSACTION_NAME;

                    workingAgent.AddAgent(CNSettingsValidatorAgent(updCNSAcctPeriod.DataTableName));

                    workingAgent.AddAgent(updCNSAcctPeriod);
                    break;

                // The config branch of the period update. GetCommand and UpdateCommand name the
                // CNS-file get and update cases of this switch, both called through
                // "CN_Entity_Commands".
                case InternalCNServiceConstants.CNAccountingPeriods_InConfig_UpdateCommand:
                    CustomFileConfigUpdaterAgent updCNSAcctPeriod2 = new CustomFileConfigUpdaterAgent();
                    updCNSAcctPeriod2.DataSetName = "CNData";
                    updCNSAcctPeriod2.DataTableName = "CNAccountingPeriods";
                    updCNSAcctPeriod2.FileAbbreviation = "CNS";
                    updCNSAcctPeriod2.UpdateID = "CNAccountingPeriods";
                    updCNSAcctPeriod2.DomainServiceName = "CN_Entity_Commands";
                    updCNSAcctPeriod2.GetCommand = InternalCNServiceConstants.CNAccountingPeriods_FromCNS_GetCommand;
                    updCNSAcctPeriod2.UpdateCommand = InternalCNServiceConstants.CNAccountingPeriods_InCNS_UpdateCommand;
                    updCNSAcctPeriod2.DomainServiceDataSetName = "CNData";
                    updCNSAcctPeriod2.DomainServiceDataTableName = "CNAccountingPeriods";

                    // As on the file branch, validation is added ahead of the write.
                    workingAgent.AddAgent(CNSettingsValidatorAgent(updCNSAcctPeriod2.DataTableName));

                    workingAgent.AddAgent(updCNSAcctPeriod2);
                    break;
            }

            // For UpdateContractDataByContractID this is the transaction wrapper. For every other
            // id, including unknown ones, it is the composite built above.
            return agent;
        }

        /// <summary>
        /// Builds a fetch agent with the shared command group, data set and transaction. It also
        /// sets InstanceName to the command, which the inline fetches in GetAgent do not.
        /// </summary>
        static IAgent NewGetDataAgent(string command, string tableName)
        {
            GetDataAgent agent = new GetDataAgent();
            agent.InstanceName = command;
            agent.CommandGroup = "CRE_CN_DbCommands";
            agent.Command = command;
            agent.ParentDataSetName = "CNData";
            agent.ResultingTableName = tableName;
            agent.TransactionName = DEFAULT_TRANSACTION_NAME;
            return agent;
        }

        /// <summary>
        /// Update counterpart of NewGetDataAgent. The target is CNData plus the given table, and
        /// the instance name equals the command.
        /// </summary>
        static IAgent NewUpdateDataAgent(string command, string tableName)
        {
            UpdateFromDataTableAgent agent = new UpdateFromDataTableAgent();
            agent.InstanceName = command;
            agent.CommandGroup = "CRE_CN_DbCommands";
            agent.Command = command;
            agent.DataSetName = "CNData";
            agent.DataTableName = tableName;
            agent.TransactionName = DEFAULT_TRANSACTION_NAME;
            return agent;
        }

        /// <summary>
        /// Builds the single-step agent used by the Create cases. It has no data set, because a
        /// non-query command returns no rows.
        /// </summary>
        static IAgent NewNonQueryCommandAgent(string command)
        {
            ExecuteNonQueryCommandAgent agent = new ExecuteNonQueryCommandAgent();
            agent.InstanceName = command;
            agent.CommandGroup = "CRE_CN_DbCommands";
            agent.Command = command;
            agent.TransactionName = DEFAULT_TRANSACTION_NAME;
            return agent;
        }

        /// <summary>
        /// Builds a scalar agent whose result is stored under returnParamName. The count cases rely
        /// on those names matching what the uniqueness validators read.
        /// </summary>
        static IAgent NewGetScalarDataAgent(string command, string returnParamName)
        {
            GetScalarDataAgent agent = new GetScalarDataAgent();
            agent.InstanceName = command;
            agent.CommandGroup = "CRE_CN_DbCommands";
            agent.Command = command;
            agent.ResultingObjectName = returnParamName;
            agent.TransactionName = DEFAULT_TRANSACTION_NAME;
            return agent;
        }

        /// <summary>
        /// For the Config file portion of the accounting periods.
        /// </summary>
        /// <param name="sTableName">The name of the table to validate.</param>
        static IAgent CNSettingsEventValidatorAgent(string sTableName)
        {
            // The event-based validator is used after the period loads, while
            // CNSettingsValidatorAgent is used before the period updates. Both take their column
            // rules from CNS_SETTINGS_CN_SETTINGS and apply them to the given CNData table.
            MetaDataTableEventValidatorAgent tableValidator = new MetaDataTableEventValidatorAgent();
            tableValidator.DataSetName = "CNData";
            tableValidator.DataTableName = sTableName;
            tableValidator.SourceTableName = "CNS_SETTINGS_CN_SETTINGS";

            return tableValidator;
        }

        /// <summary>
        /// Plain validator placed ahead of the period updaters, so table contents are checked
        /// before they are written.
        /// </summary>
        static IAgent CNSettingsValidatorAgent(string sTableName)
        {
            MetaDataTableValidatorAgent tableValidator = new MetaDataTableValidatorAgent();
            tableValidator.DataSetName = "CNData";
            tableValidator.DataTableName = sTableName;
            tableValidator.SourceTableName = "CNS_SETTINGS_CN_SETTINGS";

            return tableValidator;
        }
        /// <summary>
        /// Gets a conditional file agent that changes agent to use based on if the file exists or not.
        /// </summary>
        /// <param name="internalFileCommand">The file command that is called if successful.</param>
        /// <param name="internalConfigCommand">The config command that is called if the file command is unsuccessful.</param>
        static IAgent ConditionalCNSAgentBuilder(string internalFileCommand, string internalConfigCommand)
        {
            // Asks "DataFolderConfigurationService" whether a file named "settings" with extension
            // "CNS" exists. The branch is chosen by comparing the "FileExists" result with "true".
            ConditionalServiceCallerAgent conditionalCNSCallerAgent = new ConditionalServiceCallerAgent();
            conditionalCNSCallerAgent.Service = "DataFolderConfigurationService";
            conditionalCNSCallerAgent.Command = "FileExists";
            conditionalCNSCallerAgent.InputParams.Add("@filename", "settings");
            conditionalCNSCallerAgent.InputParams.Add("@extension", "CNS");
            conditionalCNSCallerAgent.ConditionalReturnParamName = "FileExists";
            conditionalCNSCallerAgent.ConditionSuccessValue = "true";

            // Both branches call the same service and differ only in the command name. CNData is
            // listed as both the input and the return parameter in each branch.
            conditionalCNSCallerAgent.OnSuccess.Service = "CN_Entity_Commands";
            conditionalCNSCallerAgent.OnSuccess.Command = internalFileCommand;
            conditionalCNSCallerAgent.OnSuccess.InputParamNames.Add("CNData");
            conditionalCNSCallerAgent.OnSuccess.ReturnParams.Add("CNData");

            conditionalCNSCallerAgent.OnFailure.Service = "CN_Entity_Commands";
            conditionalCNSCallerAgent.OnFailure.Command = internalConfigCommand;
            conditionalCNSCallerAgent.OnFailure.InputParamNames.Add("CNData");
            conditionalCNSCallerAgent.OnFailure.ReturnParams.Add("CNData");

            return conditionalCNSCallerAgent;
        }
    }
}
