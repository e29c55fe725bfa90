/*
 * Builds agent pipelines for cash-management service commands. GetAgent maps a command id to a
 * CompositeAgent and fills it with data loaders, validators, updaters, read-only markers or
 * service callers, returning null when no case matched. The GL accounts, accounting periods and
 * intercompany accounts commands are wrapped by ConditionalCMMAgentBuilder, which asks
 * DataFolderConfigurationService whether master.CMM exists and then calls CM_Entity_Commands with
 * either a "_FromCMM"/"_InCMM" or a "_FromConfig"/"_InConfig" command; those internal ids are
 * themselves cases of the same switch. Agents share data only by name: the dataset "CMData" and
 * table names such as "CMGLAccounts" must match between every loader, validator and updater that
 * touches them. InternalCMServiceConstants repeats the internal command ids as constants.
 */
using System;
using System.Collections;
using System.Data;
using Sage.AOF;
using Sage.Business.CRE;
using Sage.Business.CRE.SetupCentral;
using Sage.Business.Shared;
using Sage.ELNETIA.GeneralLedger.Public;
using Sage.Data.AOF;

namespace Sage.Business.CRE.CashManagement
{

    /// <summary>
    /// IAgentFactory implementation for CM.
    /// </summary>
    public class CMAgentFactory : IAgentFactory
    {
        /// <summary>
        /// Constructs an instance of the CM agent factory.
        /// </summary>
        public CMAgentFactory()
        {
        }

        #region IAgentFactory Members

        /// <summary>
        /// Gets the CM Agent.
        /// </summary>
        /// <param name="agentId">ID of the business agent to get.</param>
        /// <returns>An instance of a business agent.</returns>
		public IAgent GetAgent(string agentId)
		{
			// Each case appends its sub-agents to this composite. Read cases add the loader ahead
			// of the validator for its table, and update cases add the validator ahead of the
			// updater.
			CompositeAgent agent = new CompositeAgent();

			// The composite carries the requested id as its instance name, so each built pipeline
			// is labelled with the command it serves.
			agent.InstanceName = agentId;

			#region Services implemented


            // The ids fall into two groups: public commands, and internal ones ending in _FromCMM,
            // _FromConfig, _InCMM or _InConfig or starting with ReadOnly. The conditional builders
            // and config updaters below name the internal ones as commands on CM_Entity_Commands.
            // An id that matches no case leaves the composite empty.
            switch (agentId)
            {
                // If master.CMM exists, CM_Entity_Commands runs GetCMGLAccounts_FromCMM (a
                // database read), otherwise GetCMGLAccounts_FromConfig (a load from the custom
                // file configuration). Both branches pass "CMData" in and return it.
                case "GetCMGLAccounts" :
                    agent.AddAgent(ConditionalCMMAgentBuilder("GetCMGLAccounts_FromCMM", "GetCMGLAccounts_FromConfig"));
                    break;

                // Uses the same master.CMM check as the read. It chooses between the database
                // updater and the config updater for the CMGLAccounts table.
                case "UpdateCMGLAccounts":
                    agent.AddAgent(ConditionalCMMAgentBuilder("UpdateCMGLAccounts_InCMM", "UpdateCMGLAccounts_InConfig"));
                    break;

                // Adds three steps: the conditional load of CMAccountingPeriods, a copy of the GL
                // fiscal year end into CYREND, and a read-only step built by
                // ConditionalCMTAgentBuilder. That last step only has a command for the case where
                // register.CMT exists.
                case "GetCMAccountingPeriods":
                    agent.AddAgent(ConditionalCMMAgentBuilder("GetCMAccountingPeriods_FromCMM", "GetCMAccountingPeriods_FromConfig"));

                    // Propagate GL fiscal year end to CM fiscal year end.
                    Hashtable mappings = new Hashtable();
                    // The key is the GL column and the value is the CM column. The propagate agent
                    // reads the GL accounting period table and writes into
                    // "CMData"/"CMAccountingPeriods" through this map.
                    mappings[GLServiceConstants.FiscalYearEnd] = "CYREND";
                    TableColumnFieldPropagateAgent propagate = new TableColumnFieldPropagateAgent();
                    propagate.SourceDataTableName = GLServiceConstants.AccountingPeriodTableName;
                    propagate.DestinationDataSetWorkingSetName = "CMData";
                    propagate.DestinationDataTableName = "CMAccountingPeriods";
                    propagate.ColumnMappingTable = mappings;
                    agent.AddAgent(propagate);

                    // Make fiscal year end read only because CM overwrite will not work.
                    agent.AddAgent(ConditionalCMTAgentBuilder("ReadOnlyCMAccountingPeriods", GLServiceConstants.AccountingPeriodTableName));

                    break;

                case "UpdateCMAccountingPeriods" :
                    agent.AddAgent(ConditionalCMMAgentBuilder("UpdateCMAccountingPeriods_InCMM", "UpdateCMAccountingPeriods_InConfig"));
                    break;
    
                // Unlike the other conditional calls, this one passes the GL intercompany table
                // name as an extra input parameter name. Both the CMM branch and the config branch
                // then receive that table alongside "CMData".
                case "GetCMIntercompanyAccounts":
                    agent.AddAgent(ConditionalCMMAgentBuilder("GetCMIntercompanyAccounts_FromCMM",
                        "GetCMIntercompanyAccounts_FromConfig", GLServiceConstants.IntercompanyAccountsTableName));
                    break;

                // No extra parameter is given here, so both branches receive only "CMData", unlike
                // the matching read.
                case "UpdateCMIntercompanyAccounts":
                    agent.AddAgent(ConditionalCMMAgentBuilder("UpdateCMIntercompanyAccounts_InCMM", "UpdateCMIntercompanyAccounts_InConfig"));
                    break;

                // Runs one non-query command in CRE_CM_DbCommands. No dataset or table is attached
                // to this agent.
                case "CreateCMM":
                    agent.AddAgent(NewNonQueryCommandAgent("CreateCMM"));
                    break;

                // This scalar count query is the command that the unique-ID validator in
                // GetCMBankAccounts calls. The result is published as "BankAccountsCount", the
                // exact name that validator reads back through ReturnParamName.
                case "CMBankAccountsCountForBankAccountId":
                    GetScalarDataAgent countAgent = new GetScalarDataAgent();
                    countAgent.CommandGroup = "CRE_CM_DbCommands";
                    countAgent.Command = "GetBankAccountsCountForBankAccountId";
                    countAgent.ResultingObjectName = "BankAccountsCount";
                    agent.AddAgent(countAgent);
                    break;

                // The general read passes true so BGENCSH is added as a required field. The
                // file-creation variant in the next case passes false and leaves it optional.
                case "GetCMBankAccounts":
                    agent.AddAgent(GetCMBankAccounts(true));
                    break;

                case "GetCMBankAccounts_FileCreationService" :
                    agent.AddAgent(GetCMBankAccounts(false));
                    break;

                // The constructor takes source metadata table, dataset and table in the same order
                // as the event validator in GetCMBankAccounts. The validator is added ahead of the
                // database update.
                case "UpdateCMBankAccounts":
                    agent.AddAgent(new MetaDataTableValidatorAgent("CMM_MASTER_BANK_ACCOUNT", "CMData", "CMBankAccounts"));
                    agent.AddAgent(NewUpdateDataAgent("CMBankAccounts", "CMBankAccounts"));
                    break;

                // Asks DataFolderConfigurationService whether the application with abbreviation
                // "PR" is installed. ExportReturnParams is set so the "ApplicationInstalled"
                // return value is exported from this agent.
                case "ShouldAutoAddPRBankAccount":
                    ServiceCallerAgent autoAddSCAgent = new ServiceCallerAgent();
                    autoAddSCAgent.Service = "DataFolderConfigurationService";
                    autoAddSCAgent.Command = "ApplicationInstalled";
                    autoAddSCAgent.ReturnParams.Add("ApplicationInstalled");
                    autoAddSCAgent.InputParams.Add("@abbr", "PR");
                    autoAddSCAgent.ExportReturnParams = true;
                    agent.AddAgent(autoAddSCAgent);
                    break;

                // Unlike the GL account, period and intercompany reads, settings always come from
                // the database command, with no master.CMM check. The event validator then checks
                // the loaded table against the CMM_MASTER_CM_SETTINGS metadata.
                case "GetCMSettings":
                    agent.AddAgent(NewGetDataAgent("CMSettings", "CMSettings"));
                    agent.AddAgent(CMMasterCMSettingsEventValidatorAgent("CMSettings"));
                    break;

                // The steps are added as validate, update, then a message post on the "EVENT"
                // board, so the post comes after the update in the composite.
                case "UpdateCMSettings":
                    agent.AddAgent(CMMasterCMSettingsValidatorAgent("CMSettings"));
                    agent.AddAgent(NewUpdateDataAgent("CMSettings", "CMSettings"));
                    // Trigger CM Config Writer
                    DesktopMessageBoardCommandAgent cfgWriter = new DesktopMessageBoardCommandAgent();
                    cfgWriter.MessageBoardName = "EVENT";
                    // The XML descriptor is sent unchanged over the Messaging protocol, and its
                    // MessageId attribute is its only content.
                    cfgWriter.Message = @"<MessageTypeDescriptor MessageId='FileIO.WriteHeader.CMM' />";
                    cfgWriter.MessagingProtocol = DesktopMessageBoardCommandAgent.MessagingProtocols.Messaging;
                    agent.AddAgent(cfgWriter);
                    break;

                // Prefill Header Base Accounts code is called from both Desktop & CustomFileConfigLoaderAgent.
                // Use another Agent to avoid UAC prompt at desktop.
                case "PrefillCMGLAccountsFromConfiguration":
                    // The data mapper comes from CMGLAccountMap, which maps the GL header field
                    // "CMBankTransferClearing" to the file field "BTTRACT". That property builds a
                    // new Hashtable on each get, so this agent receives its own map.
                    PrefillHeaderBaseAccountsAgent prefillAgent = new PrefillHeaderBaseAccountsAgent();
                    prefillAgent.DataMapper = CMGLAccountMap;
                    prefillAgent.DataSetName = "CMData";
                    prefillAgent.DataTableName = "CMGLAccounts";
                    prefillAgent.DataViewName = "DefaultAccounts";
                    prefillAgent.GLBaseAccountsDataTableName = "GLBaseAccounts";
                    agent.AddAgent(prefillAgent);
                    break;

                // Database read of CMGLAccounts into "CMData". The event validator is given
                // ResultingTableName rather than a second literal, so the two table names cannot
                // drift apart.
                case "GetCMGLAccounts_FromCMM":
                    GetDataAgent getCMGLAccounts = new GetDataAgent();
                    getCMGLAccounts.CommandGroup = "CRE_CM_DbCommands";
                    getCMGLAccounts.Command = "CMGLAccounts";
                    getCMGLAccounts.ParentDataSetName = "CMData";
                    getCMGLAccounts.ResultingTableName = "CMGLAccounts";
                    agent.AddAgent(getCMGLAccounts);
                    agent.AddAgent(CMMasterCMSettingsEventValidatorAgent(getCMGLAccounts.ResultingTableName));
                    break;

                // Loads only the BTTRACT column from the CMM_MASTER_CM_SETTINGS source into
                // CMData/CMGLAccounts. UpdateID and the DomainService dataset and table names all
                // point back at that same table.
                case "GetCMGLAccounts_FromConfig":
                    CustomFileConfigLoaderAgent loadCMGLAccounts = new CustomFileConfigLoaderAgent();
                    loadCMGLAccounts.SourceTableName = "CMM_MASTER_CM_SETTINGS";
                    loadCMGLAccounts.Columns.AddRange(new String[] { "BTTRACT"});
                    loadCMGLAccounts.DataSetName = "CMData";
                    loadCMGLAccounts.DataTableName = "CMGLAccounts";
                    loadCMGLAccounts.FileAbbreviation = "CMM";
                    loadCMGLAccounts.UpdateID = "CMGLAccounts";
                    loadCMGLAccounts.DomainServiceDataSetName = "CMData";
                    loadCMGLAccounts.DomainServiceDataTableName = "CMGLAccounts";
                    agent.AddAgent(loadCMGLAccounts);
                    agent.AddAgent(CMMasterCMSettingsEventValidatorAgent(loadCMGLAccounts.DataTableName));
                    break;

                // The validator is built from the updater's DataTableName and added first, ahead
                // of the database update of CMGLAccounts.
                case "UpdateCMGLAccounts_InCMM":
                    UpdateFromDataTableAgent updateCMGLAccounts = new UpdateFromDataTableAgent();
                    updateCMGLAccounts.CommandGroup = "CRE_CM_DbCommands";
                    updateCMGLAccounts.Command = "CMGLAccounts";
                    updateCMGLAccounts.DataSetName = "CMData";
                    updateCMGLAccounts.DataTableName = "CMGLAccounts";
                    agent.AddAgent(CMMasterCMSettingsValidatorAgent(updateCMGLAccounts.DataTableName));
                    agent.AddAgent(updateCMGLAccounts);
                    break;

                // Config updater for CMGLAccounts. It is given the GetCMGLAccounts_FromCMM and
                // UpdateCMGLAccounts_InCMM commands on CM_Entity_Commands by name, and both also
                // exist as cases in this switch.
                case "UpdateCMGLAccounts_InConfig":
                    CustomFileConfigUpdaterAgent updateCMGlAccountFileConfig = new CustomFileConfigUpdaterAgent();
                    updateCMGlAccountFileConfig.DataSetName = "CMData";
                    updateCMGlAccountFileConfig.DataTableName = "CMGLAccounts";
                    updateCMGlAccountFileConfig.FileAbbreviation = "CMM";
                    updateCMGlAccountFileConfig.UpdateID = "CMGLAccounts";
                    updateCMGlAccountFileConfig.DomainServiceName = "CM_Entity_Commands";			
                    updateCMGlAccountFileConfig.GetCommand = "GetCMGLAccounts_FromCMM";
                    updateCMGlAccountFileConfig.UpdateCommand = "UpdateCMGLAccounts_InCMM";
                    updateCMGlAccountFileConfig.DomainServiceDataSetName = "CMData";
                    updateCMGlAccountFileConfig.DomainServiceDataTableName = "CMGLAccounts";
                    agent.AddAgent(CMMasterCMSettingsValidatorAgent(updateCMGlAccountFileConfig.DataTableName));
                    agent.AddAgent(updateCMGlAccountFileConfig);
                    break;

                // Same read-plus-event-validator pattern as GetCMGLAccounts_FromCMM, for the
                // CMAccountingPeriods command and table.
                case "GetCMAccountingPeriods_FromCMM":
                    GetDataAgent getCMAccountingPeriods = new GetDataAgent();
                    getCMAccountingPeriods.CommandGroup = "CRE_CM_DbCommands";
                    getCMAccountingPeriods.Command = "CMAccountingPeriods";
                    getCMAccountingPeriods.ParentDataSetName = "CMData";
                    getCMAccountingPeriods.ResultingTableName = "CMAccountingPeriods";
                    agent.AddAgent(getCMAccountingPeriods);
                    agent.AddAgent(CMMasterCMSettingsEventValidatorAgent(getCMAccountingPeriods.ResultingTableName));
                    break;

                // Loads only CYREND, the column that the GetCMAccountingPeriods case then fills
                // from the GL fiscal year end through its propagate agent.
                case "GetCMAccountingPeriods_FromConfig":
                    CustomFileConfigLoaderAgent loadCMAccountingPeriod = new CustomFileConfigLoaderAgent();
                    loadCMAccountingPeriod.SourceTableName = "CMM_MASTER_CM_SETTINGS";
                    loadCMAccountingPeriod.Columns.AddRange(new String[] { "CYREND" });
                    loadCMAccountingPeriod.DataSetName = "CMData";
                    loadCMAccountingPeriod.DataTableName = "CMAccountingPeriods";
                    loadCMAccountingPeriod.FileAbbreviation = "CMM";
                    loadCMAccountingPeriod.UpdateID = "CMAccountingPeriods";
                    loadCMAccountingPeriod.DomainServiceDataSetName = "CMData";
                    loadCMAccountingPeriod.DomainServiceDataTableName = "CMAccountingPeriods";
                    agent.AddAgent(loadCMAccountingPeriod);
                    agent.AddAgent(CMMasterCMSettingsEventValidatorAgent(loadCMAccountingPeriod.DataTableName));
                    break;

                // The validator comes first and is built from the updater's table name, as in the
                // other _InCMM cases.
                case "UpdateCMAccountingPeriods_InCMM":
                    UpdateFromDataTableAgent updateAccount = new UpdateFromDataTableAgent();
                    updateAccount.CommandGroup = "CRE_CM_DbCommands";
                    updateAccount.Command = "CMAccountingPeriods";
                    updateAccount.DataSetName = "CMData";
                    updateAccount.DataTableName = "CMAccountingPeriods";
                    agent.AddAgent(CMMasterCMSettingsValidatorAgent(updateAccount.DataTableName));
                    agent.AddAgent(updateAccount);
                    break;

                // Same config updater setup as for GL accounts, pointed at the CMAccountingPeriods
                // table and its _FromCMM/_InCMM commands.
                case "UpdateCMAccountingPeriods_InConfig":
                    CustomFileConfigUpdaterAgent updateAccountingPeriodFileConfig = new CustomFileConfigUpdaterAgent();
                    updateAccountingPeriodFileConfig.DataSetName = "CMData";
                    updateAccountingPeriodFileConfig.DataTableName = "CMAccountingPeriods";
                    updateAccountingPeriodFileConfig.FileAbbreviation = "CMM";
                    updateAccountingPeriodFileConfig.UpdateID = "CMAccountingPeriods";
                    updateAccountingPeriodFileConfig.DomainServiceName = "CM_Entity_Commands";			
                    updateAccountingPeriodFileConfig.GetCommand = "GetCMAccountingPeriods_FromCMM";
                    updateAccountingPeriodFileConfig.UpdateCommand = "UpdateCMAccountingPeriods_InCMM";
                    updateAccountingPeriodFileConfig.DomainServiceDataSetName = "CMData";
                    updateAccountingPeriodFileConfig.DomainServiceDataTableName = "CMAccountingPeriods";
                    agent.AddAgent(CMMasterCMSettingsValidatorAgent(updateAccountingPeriodFileConfig.DataTableName));
                    agent.AddAgent(updateAccountingPeriodFileConfig);
                    break;
                    
                // After the read and validation, the two GL intercompany base account columns are
                // made read-only in the GL intercompany table. No DataSetWorkingSetName is set for
                // it, unlike the CM-side read-only agents.
                case "GetCMIntercompanyAccounts_FromCMM":
                    GetDataAgent getCMIntercompanyAccounts = new GetDataAgent();
                    getCMIntercompanyAccounts.CommandGroup = "CRE_CM_DbCommands";
                    getCMIntercompanyAccounts.Command = "CMIntercompanyAccounts";
                    getCMIntercompanyAccounts.ParentDataSetName = "CMData";
                    getCMIntercompanyAccounts.ResultingTableName = "CMIntercompanyAccounts";
                    agent.AddAgent(getCMIntercompanyAccounts);
                    agent.AddAgent(CMMasterCMSettingsEventValidatorAgent(getCMIntercompanyAccounts.ResultingTableName));

                    // Make read only.
                    ReadOnlyColumnsAgent makeReadOnly = new ReadOnlyColumnsAgent();
                    makeReadOnly.DataTableName = GLServiceConstants.IntercompanyAccountsTableName;
                    makeReadOnly.ReadOnlyColumns.Add(GLServiceConstants.IntercompanyPayableBaseAccount);
                    makeReadOnly.ReadOnlyColumns.Add(GLServiceConstants.IntercompanyReceivableBaseAccount);
                    agent.AddAgent(makeReadOnly);
                    break;

                // Loads CGLPYBL and CGLRCVB from the settings source and validates them. A
                // propagate agent is then added that maps the GL intercompany payable and
                // receivable base accounts into those same two columns.
                case "GetCMIntercompanyAccounts_FromConfig":
                    CustomFileConfigLoaderAgent loadCMIntercompanyAccounts = new CustomFileConfigLoaderAgent();
                    loadCMIntercompanyAccounts.SourceTableName = "CMM_MASTER_CM_SETTINGS";
                    loadCMIntercompanyAccounts.Columns.AddRange(new String[] { "CGLPYBL", "CGLRCVB" });
                    loadCMIntercompanyAccounts.DataSetName = "CMData";
                    loadCMIntercompanyAccounts.DataTableName = "CMIntercompanyAccounts";
                    loadCMIntercompanyAccounts.FileAbbreviation = "CMM";
                    loadCMIntercompanyAccounts.UpdateID = "CMIntercompanyAccounts";
                    loadCMIntercompanyAccounts.DomainServiceDataSetName = "CMData";
                    loadCMIntercompanyAccounts.DomainServiceDataTableName = "CMIntercompanyAccounts";
                    agent.AddAgent(loadCMIntercompanyAccounts);
                    agent.AddAgent(CMMasterCMSettingsEventValidatorAgent(loadCMIntercompanyAccounts.DataTableName));

                    // Each key is the GL column and each value is the CM column, e.g.
                    // IntercompanyPayableBaseAccount -> "CGLPYBL".
                    Hashtable cmIntercompanyMappings = new Hashtable();
                    cmIntercompanyMappings[GLServiceConstants.IntercompanyPayableBaseAccount] = "CGLPYBL";
                    cmIntercompanyMappings[GLServiceConstants.IntercompanyReceivableBaseAccount] = "CGLRCVB";
                    TableColumnFieldPropagateAgent intercompanyPropagate = new TableColumnFieldPropagateAgent();
                    intercompanyPropagate.SourceDataTableName = GLServiceConstants.IntercompanyAccountsTableName;
                    intercompanyPropagate.DestinationDataSetWorkingSetName = "CMData";
                    intercompanyPropagate.DestinationDataTableName = "CMIntercompanyAccounts";
                    intercompanyPropagate.ColumnMappingTable = cmIntercompanyMappings;
                    agent.AddAgent(intercompanyPropagate);
                    break;

                // Database update of CMIntercompanyAccounts with its metadata validator added
                // ahead of it, as in the other _InCMM cases.
                case "UpdateCMIntercompanyAccounts_InCMM":
                    UpdateFromDataTableAgent updateCMIntercompanyAccounts = new UpdateFromDataTableAgent();
                    updateCMIntercompanyAccounts.CommandGroup = "CRE_CM_DbCommands";
                    updateCMIntercompanyAccounts.Command = "CMIntercompanyAccounts";
                    updateCMIntercompanyAccounts.DataSetName = "CMData";
                    updateCMIntercompanyAccounts.DataTableName = "CMIntercompanyAccounts";
                    agent.AddAgent(CMMasterCMSettingsValidatorAgent(updateCMIntercompanyAccounts.DataTableName));
                    agent.AddAgent(updateCMIntercompanyAccounts);
                    break;

                // Config updater for CMIntercompanyAccounts, wired to the _FromCMM and _InCMM
                // intercompany commands like the GL account and period variants.
                case "UpdateCMIntercompanyAccounts_InConfig":
                    CustomFileConfigUpdaterAgent updateCMIntercompanyAccountFileConfig = new CustomFileConfigUpdaterAgent();
                    updateCMIntercompanyAccountFileConfig.DataSetName = "CMData";
                    updateCMIntercompanyAccountFileConfig.DataTableName = "CMIntercompanyAccounts";
                    updateCMIntercompanyAccountFileConfig.FileAbbreviation = "CMM";
                    updateCMIntercompanyAccountFileConfig.UpdateID = "CMIntercompanyAccounts";
                    updateCMIntercompanyAccountFileConfig.DomainServiceName = "CM_Entity_Commands";			
                    updateCMIntercompanyAccountFileConfig.GetCommand = "GetCMIntercompanyAccounts_FromCMM";
                    updateCMIntercompanyAccountFileConfig.UpdateCommand = "UpdateCMIntercompanyAccounts_InCMM";
                    updateCMIntercompanyAccountFileConfig.DomainServiceDataSetName = "CMData";
                    updateCMIntercompanyAccountFileConfig.DomainServiceDataTableName = "CMIntercompanyAccounts";
                    agent.AddAgent(CMMasterCMSettingsValidatorAgent(updateCMIntercompanyAccountFileConfig.DataTableName));
                    agent.AddAgent(updateCMIntercompanyAccountFileConfig);
                    break;

                // Make fiscal year end field read only due to CM overwrite will not work.
                case "ReadOnlyCMAccountingPeriods":
                    // Reached through the ConditionalCMTAgentBuilder step of
                    // GetCMAccountingPeriods, which names this id as its command when register.CMT
                    // exists. This agent locks CYREND on the CM side.
                    ReadOnlyColumnsAgent makeFyeReadOnly = new ReadOnlyColumnsAgent();
                    makeFyeReadOnly.DataSetWorkingSetName = "CMData";
                    makeFyeReadOnly.DataTableName = "CMAccountingPeriods";
                    makeFyeReadOnly.ReadOnlyColumns.Add("CYREND");
                    agent.AddAgent(makeFyeReadOnly);

                    // The propagation will wipe out the read only flag at designer.
                    // To resolve this issue, need to set the read only column at the business layer.
                    ReadOnlyColumnsAgent makeGLFiscalYearEndReadOnly = new ReadOnlyColumnsAgent();
                    // The GL table is named without a DataSetWorkingSetName, so only its table
                    // name identifies it. Its fiscal year end column is locked as well.
                    makeGLFiscalYearEndReadOnly.DataTableName = GLServiceConstants.AccountingPeriodTableName;
                    makeGLFiscalYearEndReadOnly.ReadOnlyColumns.Add(GLServiceConstants.FiscalYearEnd);
                    agent.AddAgent(makeGLFiscalYearEndReadOnly);
                    break;

                // Mirrors ReadOnlyCMAccountingPeriods for the two intercompany columns. It locks
                // CGLPYBL and CGLRCVB on the CM side and the matching base account columns in the
                // GL intercompany table.
                case "ReadOnlyCMIntercompanyAccounts":
                    ReadOnlyColumnsAgent makeCMIcPayableReadOnly = new ReadOnlyColumnsAgent();
                    makeCMIcPayableReadOnly.DataSetWorkingSetName = "CMData";
                    makeCMIcPayableReadOnly.DataTableName = "CMIntercompanyAccounts";
                    makeCMIcPayableReadOnly.ReadOnlyColumns.Add("CGLPYBL");
                    makeCMIcPayableReadOnly.ReadOnlyColumns.Add("CGLRCVB");
                    agent.AddAgent(makeCMIcPayableReadOnly);

                    // The propagation will wipe out the read only flag at designer.
                    // To resolve this issue, need to set the read only column at the business layer.
                    ReadOnlyColumnsAgent makeGLIcPayableReadOnly = new ReadOnlyColumnsAgent();
                    makeGLIcPayableReadOnly.DataTableName = GLServiceConstants.IntercompanyAccountsTableName;
                    makeGLIcPayableReadOnly.ReadOnlyColumns.Add(GLServiceConstants.IntercompanyPayableBaseAccount);
                    makeGLIcPayableReadOnly.ReadOnlyColumns.Add(GLServiceConstants.IntercompanyReceivableBaseAccount);
                    agent.AddAgent(makeGLIcPayableReadOnly);
                    break;
    
                default:
                    // Unknown agent - do nothing
                    // Return a nil agent -- do not throw an exception here because it kills services with human intervention
                    break;
			}

			// Every named case adds at least one sub-agent, so an empty composite means the id
			// matched no case. The caller then gets null instead of an agent that does nothing.
			if (agent.SubAgents.Count == 0)
				agent = null;

			// Return assembled agent
			return agent;

			#endregion

        }
        #endregion

        #region Private functions
        /// <summary>
        /// Builds a database read: the command runs in CRE_CM_DbCommands and its result lands in
        /// "CMData" under tableName. For example, ("CMSettings", "CMSettings") yields a
        /// CMData.CMSettings table. InstanceName is set to the command name.
        /// </summary>
        private static IAgent NewGetDataAgent( string command, string tableName)
        {
            GetDataAgent agent = new GetDataAgent();
            agent.InstanceName = command ;
            agent.CommandGroup = "CRE_CM_DbCommands";
            agent.Command = command;
            agent.ParentDataSetName = "CMData";
            agent.ResultingTableName = tableName;
            return agent;
        }
         
         /// <summary>
         /// Update counterpart of NewGetDataAgent. It writes "CMData" table tableName back through
         /// the same-named command in CRE_CM_DbCommands.
         /// </summary>
         private static IAgent NewUpdateDataAgent( string command, string tableName)
         {
            UpdateFromDataTableAgent agent = new UpdateFromDataTableAgent();
            agent.InstanceName = command ;
            agent.CommandGroup = "CRE_CM_DbCommands";
            agent.Command = command;
            agent.DataSetName = "CMData";
            agent.DataTableName = tableName;
            return agent;
         }

         /// <summary>
         /// Only the command group, command and instance name are set, since a non-query command
         /// takes no dataset here.
         /// </summary>
         private static IAgent NewNonQueryCommandAgent( string command)
         {
             ExecuteNonQueryCommandAgent agent = new ExecuteNonQueryCommandAgent();
             agent.InstanceName = command;
             agent.CommandGroup = "CRE_CM_DbCommands";
             agent.Command = command;
             return agent;
         }

         /// <summary>
         /// Event validator for reads. It checks the given CMData table against the
         /// CMM_MASTER_CM_SETTINGS metadata, and every settings-derived read above adds it after
         /// its loader.
         /// </summary>
         private static IAgent CMMasterCMSettingsEventValidatorAgent(string sTableName)
         {
             MetaDataTableEventValidatorAgent validator = new MetaDataTableEventValidatorAgent();
             validator.DataSetName = "CMData";
             validator.DataTableName = sTableName;
             validator.SourceTableName = "CMM_MASTER_CM_SETTINGS";
             return validator;
         }

         /// <summary>
         /// Plain metadata validator used ahead of each settings-derived update. It shares the
         /// dataset and source table with the event validator above.
         /// </summary>
         private static IAgent CMMasterCMSettingsValidatorAgent(string sTableName)
         {
             MetaDataTableValidatorAgent validator = new MetaDataTableValidatorAgent();
             validator.DataSetName = "CMData";
             validator.DataTableName = sTableName;
             validator.SourceTableName = "CMM_MASTER_CM_SETTINGS";
             return validator;
         }

        /// <summary>
        /// Calls the CMM- read from file or config.
        /// </summary>
        /// <param name="internalFileCommand">Internal DataSet Service Command to operate on the CMM file</param>
        /// <param name="internalConfigCommand">Internal DataSet Service Command to operate on the config'ed data</param>
        /// <returns>
        /// A conditional agent that checks the master's existence, and calls the correct service command respectively
        /// </returns>
         private static IAgent ConditionalCMMAgentBuilder(string internalFileCommand, string internalConfigCommand)
         {
             // The empty string selects the path in the overload below where no extra input
             // parameter name is added.
             return ConditionalCMMAgentBuilder(internalFileCommand, internalConfigCommand, "");
         }

         /// <summary>
         /// The condition is FileExists for master.CMM. When the returned "FileExists" equals
         /// "true", OnSuccess calls the file command on CM_Entity_Commands; otherwise OnFailure
         /// calls the config command. Both branches send "CMData" plus the extra name when one is
         /// given, and both return "CMData".
         /// </summary>
         private static IAgent ConditionalCMMAgentBuilder(string internalFileCommand, string internalConfigCommand, string additionalInputParamName)
         {
             ConditionalServiceCallerAgent agent = new ConditionalServiceCallerAgent();
             agent.Service = "DataFolderConfigurationService";
             agent.Command = "FileExists";
             agent.InputParams.Add("@filename", "master");
             agent.InputParams.Add("@extension", "CMM");

             agent.ConditionalReturnParamName = "FileExists";
             // The success value is compared against the string "true", the value the "FileExists"
             // return parameter must carry for the CMM branch to run.
             agent.ConditionSuccessValue = "true";
             agent.OnSuccess.Service = "CM_Entity_Commands";
             agent.OnSuccess.Command = internalFileCommand;
             agent.OnSuccess.InputParamNames.Add("CMData");
             // The same extra name is added to both branches so the file and config commands see
             // identical inputs. For example, the intercompany read gives each branch "CMData" and
             // the GL intercompany table.
             if (additionalInputParamName.Length > 0)
             {
                 agent.OnSuccess.InputParamNames.Add(additionalInputParamName);
             }
             agent.OnSuccess.ReturnParams.Add("CMData");
             agent.OnFailure.Service = "CM_Entity_Commands";
             agent.OnFailure.Command = internalConfigCommand;
             agent.OnFailure.InputParamNames.Add("CMData");
             if (additionalInputParamName.Length > 0)
             {
                 agent.OnFailure.InputParamNames.Add(additionalInputParamName);
             }
             agent.OnFailure.ReturnParams.Add("CMData");

             return agent;
         }

         /// <summary>
         /// Same FileExists check, but for register.CMT, and only an OnSuccess branch is
         /// configured. Unlike the CMM builder, the extra name is checked for null as well as
         /// empty.
         /// </summary>
         private static IAgent ConditionalCMTAgentBuilder(string sSuccessCommand, string sInputParamName)
         {
             ConditionalServiceCallerAgent agent = new ConditionalServiceCallerAgent();
             agent.Service = "DataFolderConfigurationService";
             agent.Command = "FileExists";
             agent.InputParams.Add("@filename", "register");
             agent.InputParams.Add("@extension", "CMT");

             agent.ConditionalReturnParamName = "FileExists";
             agent.ConditionSuccessValue = "true";
             agent.OnSuccess.Service = "CM_Entity_Commands";
             agent.OnSuccess.Command = sSuccessCommand;
             agent.OnSuccess.InputParamNames.Add("CMData");
             // A null or empty name both mean that only "CMData" is passed to the success command.
             if ((sInputParamName != null) && (sInputParamName.Length > 0))
             {
                 agent.OnSuccess.InputParamNames.Add(sInputParamName);
             }
             agent.OnSuccess.ReturnParams.Add("CMData");

             return agent;
         }

        /// <summary>Map that the GL accounts for a given entity.</summary>
        private static Hashtable CMGLAccountMap
        {
            get
            {
                // A new map is built on every get. Each key is a GL header field and each value is
                // the matching CMM file header field.
                Hashtable map = new Hashtable();

                // Mapping GL header fields to file header fields
                map["CMBankTransferClearing"] = "BTTRACT";

                return map;
            }
        }

        /// <summary>
        /// Provides a composite agent that pulls bank account data from CMM and validates it
        /// </summary>
        /// <param name="bRequireGenCashAccount">Indicate whether to add a validation agent to check the existence of BGENCSH column</param>
        /// <returns>      
        /// A composite agent that can pull data from CMM only
        /// </returns>
        private static IAgent GetCMBankAccounts(bool bRequireGenCashAccount)
        {
            // Builds four steps in order: database read of CMBankAccounts, row management,
            // metadata event validation, then a unique bank account id check.
            CompositeAgent agent = new CompositeAgent();
            agent.AddAgent(NewGetDataAgent("CMBankAccounts", "CMBankAccounts"));

            // Initialize the row management for bank account table.
            RowManagementAgent bankRowAgent = new RowManagementAgent();
            bankRowAgent.SourceTableName = "CMM_MASTER_BANK_ACCOUNT";
            bankRowAgent.DataSet = "CMData";
            bankRowAgent.TableName = "CMBankAccounts";
            bankRowAgent.InstanceName = "CMBankAccountRowManager";
            // Row deletion for CMBankAccounts uses the AlwaysDelete mode. The row manager is named
            // "CMBankAccountRowManager" and is tied to the CMM_MASTER_BANK_ACCOUNT metadata.
            bankRowAgent.ManageRowDeletion = RowManagementAgent.RowDeletionManagement.AlwaysDelete;
            agent.AddAgent(bankRowAgent);

            // MetaDataTableEventValidatorAgent adds required field validations and sets the given table as read/write for every DB binding.
            // MetaDataTableValidatorAgent does NOT have this second function since it would cause an infinite loop between it and the overwrite agent.
            MetaDataTableEventValidatorAgent validator = new MetaDataTableEventValidatorAgent("CMM_MASTER_BANK_ACCOUNT", "CMData", "CMBankAccounts");
            // BGENCSH becomes required only for GetCMBankAccounts. The file creation service
            // variant passes false.
            if (bRequireGenCashAccount)
            {
                validator.AdditionalRequiredFields.Add("BGENCSH");
            }
            agent.AddAgent(validator);

            // For the BANKACC column, the validator calls CMBankAccountsCountForBankAccountId on
            // CM_Entity_Commands with the value as @bankAccountId. That is the scalar case in
            // GetAgent, and the validator reads the count back as "BankAccountsCount".
            UniqueIDValidationAgent uniqueIDValidator = new UniqueIDValidationAgent();
            uniqueIDValidator.DataSetName = "CMData";
            uniqueIDValidator.DataTableName = "CMBankAccounts";
            uniqueIDValidator.Service = "CM_Entity_Commands";
            uniqueIDValidator.Command = "CMBankAccountsCountForBankAccountId";
            uniqueIDValidator.ParameterMap.Add("BANKACC", "@bankAccountId");
            uniqueIDValidator.ReturnParamName = "BankAccountsCount";
            uniqueIDValidator.SourceTableName = "CMM_MASTER_BANK_ACCOUNT";

            agent.AddAgent(uniqueIDValidator);

            return agent;
        }
        #endregion
    }

    /// <summary>
    /// These are CM defined constants that the Agent Factory (and maybe other agents) use.
    /// They are CM specific constants that are used locally when the agent factory calls
    /// CM Services.  The names of the data objects related to different service commands
    /// have to be the same between different agents so this abstraction makes sense.
    /// 
    /// It should not be exposed to the rest of the product so they have been marked internal.
    /// </summary>
    internal class InternalCMServiceConstants
    {
        #region CM GL Accounts
        /// <summary>
        /// Each value equals a case label in GetAgent and a command string passed to the builders.
        /// GetAgent matches on literals, so changing a constant here does not change which case it
        /// selects.
        /// </summary>
        public const string CMGLAccounts_FromCMM_GetCommand = "GetCMGLAccounts_FromCMM";
        public const string CMGLAccounts_FromConfig_GetCommand = "GetCMGLAccounts_FromConfig";
        public const string CMGLAccounts_InCMM_UpdateCommand = "UpdateCMGLAccounts_InCMM";
        public const string CMGLAccounts_InConfig_UpdateCommand = "UpdateCMGLAccounts_InConfig";
        #endregion
        #region CM Accounting Periods
        public const string CMAccountingPeriods_FromCMM_GetCommand = "GetCMAccountingPeriods_FromCMM";
        public const string CMAccountingPeriods_FromConfig_GetCommand = "GetCMAccountingPeriods_FromConfig";
        public const string CMAccountingPeriods_InCMM_UpdateCommand = "UpdateCMAccountingPeriods_InCMM";
        public const string CMAccountingPeriods_InConfig_UpdateCommand = "UpdateCMAccountingPeriods_InConfig";
        public const string CMAccountingPeriods_ReadOnlyPeriodsCommand = "ReadOnlyCMAccountingPeriods";
        #endregion
        #region CM Intercompany Accounts
        public const string CMIntercompanyAccounts_ReadOnlyIntercompanyCommand = "ReadOnlyCMIntercompanyAccounts";
        public const string CMIntercompanyAccounts_FromCMM_GetCommand = "GetCMIntercompanyAccounts_FromCMM";
        public const string CMIntercompanyAccounts_FromConfig_GetCommand = "GetCMIntercompanyAccounts_FromConfig";
        public const string CMIntercompanyAccounts_InCMM_UpdateCommand = "UpdateCMIntercompanyAccounts_InCMM";
        public const string CMIntercompanyAccounts_InConfig_UpdateCommand = "UpdateCMIntercompanyAccounts_InConfig";
        #endregion

        /// <summary>
        /// The private constructor leaves the type usable only through its constants.
        /// </summary>
        private InternalCMServiceConstants()
        {
        }
    }
}
