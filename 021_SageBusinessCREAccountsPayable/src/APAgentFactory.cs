/*
 * Maps an agent id string to a newly built CompositeAgent, whose sub-agents run in the order they
 * are added and read, validate, update or create accounts payable data held in the "APData" data
 * set. Top-level ids such as "GetAPGLAccounts" add a conditional service call that checks whether
 * a file exists. It then calls service "AP_Entity_Commands" with a command name that is itself a
 * case label here, such as "GetAPGLAccounts_FromAPM" or "GetAPGLAccounts_FromConfig", so those
 * internal cases hold the real data agents. Static helpers build the repeated agent shapes, and
 * static getters rebuild the column maps and vendor validation chains on every access, so calls
 * share no state. An id with no matching case yields null.
 */
namespace Sage.Business.CRE.AccountsPayable
{
	using System.Collections;

	using Sage.Business.CRE;
	using Sage.Business.CRE.SetupCentral;
	using Sage.Business.Shared;
	using Sage.ELNETIA.GeneralLedger.Public;
	using Sage.Data.AOF;
	using Sage.Logging;
	using Sage.AOF;

	/// <summary>
	/// The factory has no fields, and every agent and map it hands out is constructed inside the
	/// call. Two requests for the same id therefore never get the same agent objects or column
	/// tables.
	/// </summary>
	public class APAgentFactory : IAgentFactory
	{
		/// <summary>
		/// Nothing to set up, because all the helpers below are static.
		/// </summary>
		public APAgentFactory()
		{
		}

		/// <summary>
		/// Returns a composite named after agentId, or null when agentId matches no case. Matching
		/// is exact and case-sensitive because a C# string switch compares ordinally, so
		/// "getapcontrols" returns null. Callers must check for null before running the result. The
		/// case "APUpdateVendorTotalsForSimplePage" calls this method again for "UpdateAPVendors".
		/// </summary>
		public Sage.AOF.IAgent GetAgent(string agentId)
		{
			// The wrapper collects the sub-agents for the requested id, and its InstanceName
			// records which id built it.
			CompositeAgent wrapperAgent = new CompositeAgent();
			wrapperAgent.InstanceName = agentId;

			// There is no default branch. An unmatched id leaves the wrapper empty, and the check
			// after the switch turns that into null.
			switch (agentId)
			{
				case "GetAPGLAccounts" :
					// Example: if the FileExists call returns "true" for filename "master" with
					// extension "APM", the success branch calls "AP_Entity_Commands" command
					// "GetAPGLAccounts_FromAPM" with "APData" as input and return parameter.
					// Otherwise the failure branch is set to call "GetAPGLAccounts_FromConfig".
					// Both are case labels further down.
					wrapperAgent.AddAgent(ConditionalAPMAgentBuilder("GetAPGLAccounts_FromAPM", "GetAPGLAccounts_FromConfig"));
					break;

				case "UpdateAPGLAccounts" :
					// Uses the same file check as the read path and routes the save to
					// "UpdateAPGLAccounts_InAPM" or "UpdateAPGLAccounts_InConfig".
					wrapperAgent.AddAgent(ConditionalAPMAgentBuilder("UpdateAPGLAccounts_InAPM", "UpdateAPGLAccounts_InConfig"));
					break;

				case "GetScalarAPTaxUsage":
					// This is a scalar query. The single value from command "APTaxUsageCount" is
					// stored under the name "APTaxUsage" rather than as a table.
					GetScalarDataAgent getScalarUsageAgent = new GetScalarDataAgent();
					getScalarUsageAgent.CommandGroup = "CRE_AP_DbCommands";
					getScalarUsageAgent.Command = "APTaxUsageCount";
					getScalarUsageAgent.ResultingObjectName = "APTaxUsage";

					wrapperAgent.AddAgent(getScalarUsageAgent);
					break;

				case "GetAPControls":
					// The "APControls" query result becomes table "APControls" inside "APData",
					// which is the data set the validator added next is pointed at.
					GetDataAgent getControlsAgent = new GetDataAgent();
					getControlsAgent.CommandGroup = "CRE_AP_DbCommands";
					getControlsAgent.Command = "APControls";
					getControlsAgent.ResultingTableName = "APControls";
					getControlsAgent.ParentDataSetName = "APData"; 

					wrapperAgent.AddAgent(getControlsAgent);
					// Passing ResultingTableName keeps the event validator aimed at the table just
					// loaded, checked against "APM_MASTER_AP_CONTROLS" metadata. If the table name
					// above changes, the validator follows it.
					wrapperAgent.AddAgent(APMMasterAPControlsEventValidatorAgent(getControlsAgent.ResultingTableName));
					break;

				case "UpdateAPControls":
					// The validator is added before the update agent, so the "APControls" rows are
					// checked against "APM_MASTER_AP_CONTROLS" metadata ahead of the write.
					wrapperAgent.AddAgent(APMMasterAPControlsValidatorAgent("APControls"));

					// The update command and the table name match the names the "GetAPControls"
					// case loads, so the row set read there is what gets written back.
					UpdateFromDataTableAgent updateControlsAgent = new UpdateFromDataTableAgent();
					updateControlsAgent.CommandGroup = "CRE_AP_DbCommands";
					updateControlsAgent.Command = "APControls";
					updateControlsAgent.DataSetName = "APData"; 
					updateControlsAgent.DataTableName = "APControls"; 

					wrapperAgent.AddAgent(updateControlsAgent);

					// Added after the update agent, so the "EVENT" message board post comes after
					// the write in the chain. It is sent with the Synchronous protocol.
					DesktopMessageBoardCommandAgent writeHeadersAgent = new DesktopMessageBoardCommandAgent();
					writeHeadersAgent.MessageBoardName = "EVENT";
					writeHeadersAgent.Message = "<MessageTypeDescriptor MessageId='FileIO.WriteHeader.APM' />";
					writeHeadersAgent.MessagingProtocol = DesktopMessageBoardCommandAgent.MessagingProtocols.Synchronous;
					wrapperAgent.AddAgent(writeHeadersAgent);
					break;

				case "GetAPAccountingPeriods":
					// Loads the periods table from the master file or from configuration. The
					// three agents that follow all work on the "APAccountingPeriods" table it
					// fills, so this must stay first.
					wrapperAgent.AddAgent(ConditionalAPMAgentBuilder("GetAPAccountingPeriods_FromAPM", "GetAPAccountingPeriods_FromConfig"));

					// Runs over the "APAccountingPeriods" table in "APData" after it has been
					// loaded by the conditional agent above.
					PrefillAPGovernmentYearEndDateAgent prefillAPGovernmentYearEndDateAgent = new PrefillAPGovernmentYearEndDateAgent();
					prefillAPGovernmentYearEndDateAgent.DataSetName = "APData";
					prefillAPGovernmentYearEndDateAgent.DataTableName = "APAccountingPeriods";

					wrapperAgent.AddAgent(prefillAPGovernmentYearEndDateAgent);

					// Column map for the propagate agent. The key is the GL column named by
					// FiscalYearEnd in the source GL accounting period table, and the value
					// "YREND" is the AP column in the destination table. The agent is therefore
					// set up to copy the GL fiscal year end into YREND.
					Hashtable valuesToPropagateMap = new Hashtable();
					valuesToPropagateMap[GLServiceConstants.FiscalYearEnd] = "YREND";

					// Copies into "APData"."APAccountingPeriods" from the GL table named by
					// AccountingPeriodTableName, using the one-entry map above.
					TableColumnFieldPropagateAgent copyFiscalYearEndAgent = new TableColumnFieldPropagateAgent();
					copyFiscalYearEndAgent.SourceDataTableName = GLServiceConstants.AccountingPeriodTableName;
					copyFiscalYearEndAgent.DestinationDataSetWorkingSetName = "APData";
					copyFiscalYearEndAgent.DestinationDataTableName = "APAccountingPeriods";
					copyFiscalYearEndAgent.ColumnMappingTable = valuesToPropagateMap;

					wrapperAgent.AddAgent(copyFiscalYearEndAgent);

					// Only when a file named "current" with extension "APT" exists does this call
					// "ReadOnlyAPAccountingPeriods". That case locks YREND, GYREND and the GL
					// fiscal year end column. No failure branch is configured, so without the file
					// the columns are left as they are.
					wrapperAgent.AddAgent(ConditionalAPTAgentBuilder("ReadOnlyAPAccountingPeriods", GLServiceConstants.AccountingPeriodTableName));
					break;
				case "UpdateAPAccountingPeriods":
					wrapperAgent.AddAgent(ConditionalAPMAgentBuilder("UpdateAPAccountingPeriods_InAPM", "UpdateAPAccountingPeriods_InConfig"));
					break;

				case "GetAPIntercompanyAccounts":
					// The third argument adds the GL intercompany table name as an extra input
					// parameter, next to "APData", for both the APM command and the config
					// command.
					wrapperAgent.AddAgent(ConditionalAPMAgentBuilder("GetAPIntercompanyAccounts_FromAPM", "GetAPIntercompanyAccounts_FromConfig", GLServiceConstants.IntercompanyAccountsTableName));
					break;
				case "UpdateAPIntercompanyAccounts":
					wrapperAgent.AddAgent(ConditionalAPMAgentBuilder("UpdateAPIntercompanyAccounts_InAPM", "UpdateAPIntercompanyAccounts_InConfig"));
					break;

				case "CreateAPM" :
					// Runs the "CreateAPM" database command first, then adds five subscription
					// calls to "SubscriberService", each as its own agent in sequence.
					wrapperAgent.AddAgent(NewNonQueryCommandAgent("CreateAPM"));
					
					// All five subscriptions send the same PublishingApplicationID, the UseWith
					// value "uwNonEmbeddedData" and the SubscribingApplicationID "AP". Only the
					// interface id, class id, category and description differ. An empty
					// PublishingApplicationCategory is passed as an empty string.
					ServiceCallerAgent subscriberSubscribeABReferenceContact = new ServiceCallerAgent();
					subscriberSubscribeABReferenceContact.InstanceName = "APVendorSubscribeToABReferenceContact";
					subscriberSubscribeABReferenceContact.Service = "SubscriberService";
					subscriberSubscribeABReferenceContact.Command = "Subscribe";
					subscriberSubscribeABReferenceContact.InputParams.Add("PublishingApplicationID", "{5E986E7E-85A2-4f97-A009-C9A517516C2B}");
					subscriberSubscribeABReferenceContact.InputParams.Add("InterfaceID", "{26CF969E-80D1-49a9-A17A-20EDD2C44ADF}");
					subscriberSubscribeABReferenceContact.InputParams.Add("ClassID", "{DDE91C49-1892-4f31-B27B-B2AC37BF9CFD}");
					subscriberSubscribeABReferenceContact.InputParams.Add("UseWith", "uwNonEmbeddedData");
					subscriberSubscribeABReferenceContact.InputParams.Add("SubscribingApplicationID", "AP");
					subscriberSubscribeABReferenceContact.InputParams.Add("PublishingApplicationCategory", "");
					subscriberSubscribeABReferenceContact.InputParams.Add("SubscribingObjectDescription", "AP Reference Contact Data");
					wrapperAgent.AddAgent(subscriberSubscribeABReferenceContact);

					ServiceCallerAgent subscriberSubscribeABDuplicateContact = new ServiceCallerAgent();
					subscriberSubscribeABDuplicateContact.InstanceName = "APVendorSubscribeToABDuplicateContact";
					subscriberSubscribeABDuplicateContact.Service = "SubscriberService";
					subscriberSubscribeABDuplicateContact.Command = "Subscribe";
					subscriberSubscribeABDuplicateContact.InputParams.Add("PublishingApplicationID", "{5E986E7E-85A2-4f97-A009-C9A517516C2B}");
					subscriberSubscribeABDuplicateContact.InputParams.Add("InterfaceID", "{04F288FD-3CA3-4b9d-AE50-59D28FFE3502}");
					subscriberSubscribeABDuplicateContact.InputParams.Add("ClassID", "{5DD543AC-28A6-4ECF-AE6A-835E789A4C87}");
					subscriberSubscribeABDuplicateContact.InputParams.Add("UseWith", "uwNonEmbeddedData");
					subscriberSubscribeABDuplicateContact.InputParams.Add("SubscribingApplicationID", "AP");
					subscriberSubscribeABDuplicateContact.InputParams.Add("PublishingApplicationCategory", "");
					subscriberSubscribeABDuplicateContact.InputParams.Add("SubscribingObjectDescription", "AP Duplicate Contact Data");
					wrapperAgent.AddAgent(subscriberSubscribeABDuplicateContact);

					ServiceCallerAgent subscriberSubscribeABExtendContactSecurity = new ServiceCallerAgent();
					subscriberSubscribeABExtendContactSecurity.InstanceName = "APVendorSubscribeToABExtendContactSecurity";
					subscriberSubscribeABExtendContactSecurity.Service = "SubscriberService";
					subscriberSubscribeABExtendContactSecurity.Command = "Subscribe";
					subscriberSubscribeABExtendContactSecurity.InputParams.Add("PublishingApplicationID", "{5E986E7E-85A2-4f97-A009-C9A517516C2B}");
					subscriberSubscribeABExtendContactSecurity.InputParams.Add("InterfaceID", "{38F66F4C-02F9-42e7-B773-B9F243E4C160}");
					subscriberSubscribeABExtendContactSecurity.InputParams.Add("ClassID", "{99E569EB-0A6E-40EF-8115-FD5493117834}");
					subscriberSubscribeABExtendContactSecurity.InputParams.Add("UseWith", "uwNonEmbeddedData");
					subscriberSubscribeABExtendContactSecurity.InputParams.Add("SubscribingApplicationID", "AP");
					subscriberSubscribeABExtendContactSecurity.InputParams.Add("PublishingApplicationCategory", "");
					subscriberSubscribeABExtendContactSecurity.InputParams.Add("SubscribingObjectDescription", "AP Extend Contact Data");
					wrapperAgent.AddAgent(subscriberSubscribeABExtendContactSecurity);
                
					ServiceCallerAgent subscriberSubscribeABCategorizeContact = new ServiceCallerAgent();
					subscriberSubscribeABCategorizeContact.InstanceName = "APVendorSubscribeToABCategorizeContact";
					subscriberSubscribeABCategorizeContact.Service = "SubscriberService";
					subscriberSubscribeABCategorizeContact.Command = "Subscribe";
					subscriberSubscribeABCategorizeContact.InputParams.Add("PublishingApplicationID", "{5E986E7E-85A2-4f97-A009-C9A517516C2B}");
					subscriberSubscribeABCategorizeContact.InputParams.Add("InterfaceID", "{C83C3EB0-F468-4d21-88FE-1EEA370B1607}");
					subscriberSubscribeABCategorizeContact.InputParams.Add("ClassID", "{57014012-0B3A-4ECA-BF2B-8602F3853C88}");
					subscriberSubscribeABCategorizeContact.InputParams.Add("UseWith", "uwNonEmbeddedData");
					subscriberSubscribeABCategorizeContact.InputParams.Add("SubscribingApplicationID", "AP");
					// Of the five subscriptions, only this one sends a non-empty
					// PublishingApplicationCategory.
					subscriberSubscribeABCategorizeContact.InputParams.Add("PublishingApplicationCategory", "{459DB7DD-ADE4-46b2-9FA9-692F46756583}");
					subscriberSubscribeABCategorizeContact.InputParams.Add("SubscribingObjectDescription", "AP Vendor Categorize");
					wrapperAgent.AddAgent(subscriberSubscribeABCategorizeContact);

					ServiceCallerAgent subscriberSubscribeABDataAccessibilityCheck = new ServiceCallerAgent();
					subscriberSubscribeABDataAccessibilityCheck.InstanceName = "APVendorSubscribeToABDataAccessibilityCheck";
					subscriberSubscribeABDataAccessibilityCheck.Service = "SubscriberService";
					subscriberSubscribeABDataAccessibilityCheck.Command = "Subscribe";
					subscriberSubscribeABDataAccessibilityCheck.InputParams.Add("PublishingApplicationID", "{5E986E7E-85A2-4f97-A009-C9A517516C2B}");
					// The interface id comes from the interop type's GUID. Guid.ToString() gives
					// the hyphenated form without braces, and ToUpper() capitalises the hex
					// letters. The doubled braces in "{{{0}}}" are escapes, so the result is one
					// pair of literal braces around that value, matching the shape of the literal
					// ids above.
					subscriberSubscribeABDataAccessibilityCheck.InputParams.Add("InterfaceID", string.Format("{{{0}}}", typeof(Interop.tsMiddleLayer.ICheckDataAccessibility).GUID.ToString().ToUpper()));
					subscriberSubscribeABDataAccessibilityCheck.InputParams.Add("ClassID", "{D7A1297A-DA57-4066-8C33-0D12034BAB5C}");
					subscriberSubscribeABDataAccessibilityCheck.InputParams.Add("UseWith", "uwNonEmbeddedData");
					subscriberSubscribeABDataAccessibilityCheck.InputParams.Add("SubscribingApplicationID", "AP");
					subscriberSubscribeABDataAccessibilityCheck.InputParams.Add("PublishingApplicationCategory", "");
					subscriberSubscribeABDataAccessibilityCheck.InputParams.Add("SubscribingObjectDescription", "AP Vendor Data Accessibility");
					wrapperAgent.AddAgent(subscriberSubscribeABDataAccessibilityCheck);
					break;

				case "CreateAPL" :
					// Runs only the database command, with no subscriptions.
					wrapperAgent.AddAgent(NewNonQueryCommandAgent("CreateAPL"));
					break;

				case "ApplyAPMOverridesIfJCInstalled" :
					// Each of these three cases asks "DataFolderConfigurationService" whether the
					// application abbreviation passed here is installed. See
					// NewCheckForInstalledAppAgent for the parameters sent.
					wrapperAgent.AddAgent(NewCheckForInstalledAppAgent("JC"));
					break;

				case "ApplyAPMOverridesIfPMInstalled" :
					wrapperAgent.AddAgent(NewCheckForInstalledAppAgent("PM"));
					break;

				case "ApplyAPMOverridesIfEQInstalled" :
					wrapperAgent.AddAgent(NewCheckForInstalledAppAgent("EQ"));
					break;

				case "PrefillAPGLAccountsFromConfiguration":
					// Prefills "APData"."APGLAccounts" from the "GLBaseAccounts" table through the
					// "DefaultAccounts" view. APGLAccountMap supplies the pairing with AP columns,
					// and a new map is built for this agent.
					PrefillHeaderBaseAccountsAgent prefillAPGLAccountsFromConfigAgent = new PrefillHeaderBaseAccountsAgent();

					prefillAPGLAccountsFromConfigAgent.DataMapper = APGLAccountMap;
					prefillAPGLAccountsFromConfigAgent.DataSetName = "APData"; 
					prefillAPGLAccountsFromConfigAgent.DataTableName = "APGLAccounts"; 
					prefillAPGLAccountsFromConfigAgent.DataViewName = "DefaultAccounts"; 
					prefillAPGLAccountsFromConfigAgent.GLBaseAccountsDataTableName = "GLBaseAccounts"; 

					wrapperAgent.AddAgent(prefillAPGLAccountsFromConfigAgent);
					break;

				case "APVendorsCountForVendorId" :
					// Counts vendors for a vendor id. The result name "VendorsCount" is the
					// ReturnParamName that the unique-id validator in GetVendorValidation reads
					// after calling this id through "AP_Entity_Commands".
					GetScalarDataAgent getVendorCountAgent = new GetScalarDataAgent();
					getVendorCountAgent.CommandGroup = "CRE_AP_DbCommands";
					getVendorCountAgent.Command = "APVendorsCountForVendorId";
					getVendorCountAgent.ResultingObjectName = "VendorsCount";

					wrapperAgent.AddAgent(getVendorCountAgent);
					break;

				case "GetAPVendors" :
					// GetAPVendors and GetNonSummaryVendors differ only in the query command. Both
					// add the same vendor validation chain and fill the same "APVendors" table.
					wrapperAgent.AddAgent(GetAPVendors);
					break;

				case "GetNonSummaryVendors" :
					wrapperAgent.AddAgent(GetNonSummaryVendors);
					break;
					
				case "UpdateAPVendors" :
					// Validates the "APVendors" rows against "APM_MASTER_VENDOR" metadata, then
					// saves them with the "APVendors" command of "CRE_AP_DbCommands".
					wrapperAgent.AddAgent(new MetaDataTableValidatorAgent("APM_MASTER_VENDOR", "APData", "APVendors"));
					wrapperAgent.AddAgent(NewUpdateDataAgent("APVendors", "APVendors"));
					break;

				case "APUpdateVendorTotalsForSimplePage":
					// Its ReplaceDescriptions call turns "[6I] totals" into the change log
					// description. The resulting text is decided by that service.
					FormattingService formattingSvc = new FormattingService();

					// Added ahead of the transaction, so it runs over the edited "APVendors" rows
					// before they are saved. It covers columns VYTDPD, VTY1099 and VYTDAMT, labels
					// rows by VENDOR, and leaves its results under the three ReturnParamName keys
					// set below.
					TableChangeLogBuilderAgent vendorTotalsChangeLogAgent =
						new TableChangeLogBuilderAgent("Simple Vendor Totals log builder");
					vendorTotalsChangeLogAgent.DataSetName = "APData";
					vendorTotalsChangeLogAgent.DataTableName = "APVendors";
					vendorTotalsChangeLogAgent.RowHeadingColumns.Add("VENDOR");
					vendorTotalsChangeLogAgent.Columns.Add("VYTDPD");
					vendorTotalsChangeLogAgent.Columns.Add("VTY1099");
					vendorTotalsChangeLogAgent.Columns.Add("VYTDAMT");
					vendorTotalsChangeLogAgent.SourceTableName = "APM_MASTER_VENDOR";
					vendorTotalsChangeLogAgent.Description = formattingSvc.ReplaceDescriptions("[6I] totals");
					vendorTotalsChangeLogAgent.ReturnParamName = "VendorTotalsChangeLog";
					vendorTotalsChangeLogAgent.ReturnParamNameDetail = "VendorTotalsDetailChangeLog";
					vendorTotalsChangeLogAgent.ReturnParamNameDetailStyleSheetId = "VendorTotalsDetailStyleSheetChangeLog"; 
					wrapperAgent.AddAgent(vendorTotalsChangeLogAgent);

					// The vendor save runs inside a transaction wrapper named "APTransaction".
					// This wrapper sits between the log builder and the log writer in the outer
					// chain.
					CompositeTranWrapperAgent updateTransaction = new CompositeTranWrapperAgent();
					wrapperAgent.AddAgent(updateTransaction);
					updateTransaction.InstanceName = "APUpdateVendorTotalsForSimplePageTransactionWrapper";
					updateTransaction.TransactionName = "APTransaction";

					// This recursive call reuses the whole "UpdateAPVendors" chain (metadata
					// validation, then the update). Any change to that case also changes how this
					// page saves.
					updateTransaction.AddAgent(GetAgent("UpdateAPVendors"));

					// Added after the transaction. It reads the log from the working-set keys the
					// builder filled, so its three keys are copied from the builder's
					// ReturnParamName properties instead of being typed again. This keeps both
					// ends in step if a name changes.
					SolvinorLogWriterAgent vendorTotalsChangeLogWriterAgent =
						new SolvinorLogWriterAgent("Vendor Totals log writer");
					vendorTotalsChangeLogWriterAgent.LogWorkingSetKey = vendorTotalsChangeLogAgent.ReturnParamName;
					vendorTotalsChangeLogWriterAgent.LogDetailWorkingSetKey = vendorTotalsChangeLogAgent.ReturnParamNameDetail;
					vendorTotalsChangeLogWriterAgent.LogDetailStyleSheetWorkingSetKey = vendorTotalsChangeLogAgent.ReturnParamNameDetailStyleSheetId;
					vendorTotalsChangeLogWriterAgent.LogType = LogType.Edit;
					vendorTotalsChangeLogWriterAgent.LogSeverity = LogSeverity.Standard;
					wrapperAgent.AddAgent(vendorTotalsChangeLogWriterAgent);
					break;

				case "LockVendor" :
					// Locking is a query command whose result is placed in table "APVendors".
					// UnlockVendor below has the same shape with the opposite command.
					GetDataAgent lockVendor = new GetDataAgent();
					lockVendor.CommandGroup = "CRE_AP_DbCommands";
					lockVendor.Command = "LockVendor";
					lockVendor.ResultingTableName = "APVendors";
					wrapperAgent.AddAgent(lockVendor);
					break;

				case "UnlockVendor" :
					GetDataAgent unlockVendor = new GetDataAgent();
					unlockVendor.CommandGroup = "CRE_AP_DbCommands";
					unlockVendor.Command = "UnlockVendor";
					unlockVendor.ResultingTableName = "APVendors";
					wrapperAgent.AddAgent(unlockVendor);
					break;

				// Internal read from the AP master database. The conditional agent built for
				// "GetAPGLAccounts" reaches it through "AP_Entity_Commands".
				case "GetAPGLAccounts_FromAPM" :
					GetDataAgent getAPGLAccounts = new GetDataAgent();
					getAPGLAccounts.CommandGroup = "CRE_AP_DbCommands";
					getAPGLAccounts.Command = "APGLAccounts";
					getAPGLAccounts.ParentDataSetName = "APData";
					getAPGLAccounts.ResultingTableName = "APGLAccounts";

					wrapperAgent.AddAgent(getAPGLAccounts);
					wrapperAgent.AddAgent(APMMasterAPControlsEventValidatorAgent(getAPGLAccounts.ResultingTableName));
					break;

				case "GetAPGLAccounts_FromConfig" :
					// This is the configuration path. It loads the five listed
					// "APM_MASTER_AP_CONTROLS" columns for file abbreviation "APM" into
					// "APData"."APGLAccounts", keyed by UpdateID "APGLAccounts", and
					// event-validates the same table afterwards.
					CustomFileConfigLoaderAgent getCustomAPGLAccounts = new CustomFileConfigLoaderAgent();
					getCustomAPGLAccounts.SourceTableName = "APM_MASTER_AP_CONTROLS";
					getCustomAPGLAccounts.Columns.AddRange(new string[5]{"GLAPPBL", "GLSBPBL", "GLPOPBL", "GLRTPBL", "GLDSC"});
					getCustomAPGLAccounts.DataSetName = "APData";
					getCustomAPGLAccounts.DataTableName = "APGLAccounts";
					getCustomAPGLAccounts.FileAbbreviation = "APM";
					getCustomAPGLAccounts.UpdateID = "APGLAccounts";
					getCustomAPGLAccounts.DomainServiceDataSetName = "APData";
					getCustomAPGLAccounts.DomainServiceDataTableName = "APGLAccounts";

					wrapperAgent.AddAgent(getCustomAPGLAccounts);
					wrapperAgent.AddAgent(APMMasterAPControlsEventValidatorAgent(getCustomAPGLAccounts.DataTableName));
					break;

				// Same pattern as the GL accounts pair: a database read for the APM path, followed
				// by the control-metadata event validator.
				case "GetAPAccountingPeriods_FromAPM" :
					GetDataAgent getAPAccountingPeriods = new GetDataAgent();
					getAPAccountingPeriods.CommandGroup = "CRE_AP_DbCommands";
					getAPAccountingPeriods.Command = "APAccountingPeriods";
					getAPAccountingPeriods.ParentDataSetName = "APData";
					getAPAccountingPeriods.ResultingTableName = "APAccountingPeriods";

					wrapperAgent.AddAgent(getAPAccountingPeriods);
					wrapperAgent.AddAgent(APMMasterAPControlsEventValidatorAgent(getAPAccountingPeriods.ResultingTableName));
					break;

				case "GetAPAccountingPeriods_FromConfig" :
					CustomFileConfigLoaderAgent getCustomAPAccountingPeriods = new CustomFileConfigLoaderAgent();
					getCustomAPAccountingPeriods.SourceTableName = "APM_MASTER_AP_CONTROLS";
					// Only the two year-end columns come from configuration. These are the same
					// two columns that "ReadOnlyAPAccountingPeriods" locks.
					getCustomAPAccountingPeriods.Columns.AddRange(new string[2]{"YREND", "GYREND"});
					getCustomAPAccountingPeriods.DataSetName = "APData"; 
					getCustomAPAccountingPeriods.DataTableName = "APAccountingPeriods"; 
					getCustomAPAccountingPeriods.FileAbbreviation = "APM"; 
					getCustomAPAccountingPeriods.UpdateID = "APAccountingPeriods"; 
					getCustomAPAccountingPeriods.DomainServiceDataSetName = "APData";
					getCustomAPAccountingPeriods.DomainServiceDataTableName = "APAccountingPeriods";

					wrapperAgent.AddAgent(getCustomAPAccountingPeriods);
					wrapperAgent.AddAgent(APMMasterAPControlsEventValidatorAgent(getCustomAPAccountingPeriods.DataTableName));
					break;

				case "GetAPIntercompanyAccounts_FromAPM" :
					// Reads intercompany accounts into "APData" and validates them, then marks the
					// GL intercompany base account columns read-only.
					GetDataAgent getAPIntercompanyAccountsWrkSet = new GetDataAgent();
					getAPIntercompanyAccountsWrkSet.CommandGroup = "CRE_AP_DbCommands";
					getAPIntercompanyAccountsWrkSet.Command = "APIntercompanyAccounts";
					getAPIntercompanyAccountsWrkSet.ParentDataSetName = "APData";
					getAPIntercompanyAccountsWrkSet.ResultingTableName = "APIntercompanyAccounts";
					wrapperAgent.AddAgent(getAPIntercompanyAccountsWrkSet);
					wrapperAgent.AddAgent(APMMasterAPControlsEventValidatorAgent(getAPIntercompanyAccountsWrkSet.ResultingTableName));

					// This read-only agent names only the GL table and sets no data set name.
					ReadOnlyColumnsAgent readOnlyColumnsAgent = new ReadOnlyColumnsAgent();
					readOnlyColumnsAgent.DataTableName = GLServiceConstants.IntercompanyAccountsTableName;
					readOnlyColumnsAgent.ReadOnlyColumns.Add(GLServiceConstants.IntercompanyPayableBaseAccount);
					readOnlyColumnsAgent.ReadOnlyColumns.Add(GLServiceConstants.IntercompanyReceivableBaseAccount);
					wrapperAgent.AddAgent(readOnlyColumnsAgent);
					break;

				case "GetAPIntercompanyAccounts_FromConfig" :
					// The configuration path loads the GLDTO and GLDFROM columns for "APM" into
					// "APIntercompanyAccounts" before the validator and the propagate agent act on
					// that table.
					CustomFileConfigLoaderAgent getAPIntercompanyAccountsWrkSetFromConfig = new CustomFileConfigLoaderAgent();
					getAPIntercompanyAccountsWrkSetFromConfig.SourceTableName = "APM_MASTER_AP_CONTROLS";
					getAPIntercompanyAccountsWrkSetFromConfig.Columns.AddRange(new string[2]{"GLDTO", "GLDFROM"});
					getAPIntercompanyAccountsWrkSetFromConfig.DataSetName = "APData"; 
					getAPIntercompanyAccountsWrkSetFromConfig.DataTableName = "APIntercompanyAccounts"; 
					getAPIntercompanyAccountsWrkSetFromConfig.FileAbbreviation = "APM"; 
					getAPIntercompanyAccountsWrkSetFromConfig.UpdateID = "APIntercompanyAccounts";
					getAPIntercompanyAccountsWrkSetFromConfig.DomainServiceDataSetName = "APData";
					getAPIntercompanyAccountsWrkSetFromConfig.DomainServiceDataTableName = "APIntercompanyAccounts";
					wrapperAgent.AddAgent(getAPIntercompanyAccountsWrkSetFromConfig);
					wrapperAgent.AddAgent(APMMasterAPControlsEventValidatorAgent(getAPIntercompanyAccountsWrkSetFromConfig.DataTableName));

					// Maps the GL payable base account column to GLDTO and the GL receivable base
					// account column to GLDFROM. The propagate agent copies each GL value into the
					// matching AP column of "APIntercompanyAccounts".
					Hashtable intercompanyValuesToPropagateMap = new Hashtable();
					intercompanyValuesToPropagateMap[GLServiceConstants.IntercompanyPayableBaseAccount] = "GLDTO";
					intercompanyValuesToPropagateMap[GLServiceConstants.IntercompanyReceivableBaseAccount] = "GLDFROM";

					TableColumnFieldPropagateAgent copyIntercompanyBaseAccounts = new TableColumnFieldPropagateAgent();
					copyIntercompanyBaseAccounts.SourceDataTableName = GLServiceConstants.IntercompanyAccountsTableName;
					copyIntercompanyBaseAccounts.DestinationDataSetWorkingSetName = "APData";
					copyIntercompanyBaseAccounts.DestinationDataTableName = "APIntercompanyAccounts";
					copyIntercompanyBaseAccounts.ColumnMappingTable = intercompanyValuesToPropagateMap;
					wrapperAgent.AddAgent(copyIntercompanyBaseAccounts);
					break;

				case "UpdateAPGLAccounts_InAPM" :
					// In each of the three _InAPM update cases, the metadata validator is added
					// before the write.
					UpdateFromDataTableAgent updateAPAccounts = new UpdateFromDataTableAgent();
					updateAPAccounts.CommandGroup = "CRE_AP_DbCommands";
					updateAPAccounts.Command = "APGLAccounts";
					updateAPAccounts.DataSetName = "APData";
					updateAPAccounts.DataTableName = "APGLAccounts";

					wrapperAgent.AddAgent(APMMasterAPControlsValidatorAgent(updateAPAccounts.DataTableName));
					wrapperAgent.AddAgent(updateAPAccounts);
					break;

				case "UpdateAPGLAccounts_InConfig" :

					// Configuration updater. Its GetCommand and UpdateCommand name this factory's
					// "GetAPGLAccounts_FromAPM" and "UpdateAPGLAccounts_InAPM" cases, reached
					// through "AP_Entity_Commands", and it works on "APData"."APGLAccounts".
					CustomFileConfigUpdaterAgent updateCustomAPAccounts = new CustomFileConfigUpdaterAgent();
					updateCustomAPAccounts.DataSetName = "APData"; 
					updateCustomAPAccounts.DataTableName = "APGLAccounts"; 
					updateCustomAPAccounts.FileAbbreviation = "APM"; 
					updateCustomAPAccounts.UpdateID = "APGLAccounts"; 
					updateCustomAPAccounts.DomainServiceName = "AP_Entity_Commands"; 
					updateCustomAPAccounts.GetCommand = "GetAPGLAccounts_FromAPM"; 
					updateCustomAPAccounts.UpdateCommand = "UpdateAPGLAccounts_InAPM"; 
					updateCustomAPAccounts.DomainServiceDataSetName = "APData";
					updateCustomAPAccounts.DomainServiceDataTableName = "APGLAccounts";

					wrapperAgent.AddAgent(APMMasterAPControlsValidatorAgent(updateCustomAPAccounts.DataTableName));
					wrapperAgent.AddAgent(updateCustomAPAccounts);
					break;

				case "UpdateAPAccountingPeriods_InAPM" :
					// The database write for the accounting period columns, using the command
					// group shared by every AP data agent here.
					UpdateFromDataTableAgent updateAPAccountingPeriods = new UpdateFromDataTableAgent();
					updateAPAccountingPeriods.CommandGroup = "CRE_AP_DbCommands";
					updateAPAccountingPeriods.Command = "APAccountingPeriods";
					updateAPAccountingPeriods.DataSetName = "APData"; 
					updateAPAccountingPeriods.DataTableName = "APAccountingPeriods"; 

					wrapperAgent.AddAgent(APMMasterAPControlsValidatorAgent(updateAPAccountingPeriods.DataTableName));
					wrapperAgent.AddAgent(updateAPAccountingPeriods);
					break;

				case "UpdateAPAccountingPeriods_InConfig" :

					// Same updater shape as the GL accounts one, pointing at the accounting period
					// _FromAPM and _InAPM cases.
					CustomFileConfigUpdaterAgent updateCustomAPAccountingPeriods = new CustomFileConfigUpdaterAgent();
					updateCustomAPAccountingPeriods.DataSetName = "APData"; 
					updateCustomAPAccountingPeriods.DataTableName = "APAccountingPeriods"; 
					updateCustomAPAccountingPeriods.FileAbbreviation = "APM"; 
					updateCustomAPAccountingPeriods.UpdateID = "APAccountingPeriods"; 
					updateCustomAPAccountingPeriods.DomainServiceName = "AP_Entity_Commands"; 
					updateCustomAPAccountingPeriods.GetCommand = "GetAPAccountingPeriods_FromAPM"; 
					updateCustomAPAccountingPeriods.UpdateCommand = "UpdateAPAccountingPeriods_InAPM"; 
					updateCustomAPAccountingPeriods.DomainServiceDataSetName = "APData";
					updateCustomAPAccountingPeriods.DomainServiceDataTableName = "APAccountingPeriods";

					wrapperAgent.AddAgent(APMMasterAPControlsValidatorAgent(updateCustomAPAccountingPeriods.DataTableName));
					wrapperAgent.AddAgent(updateCustomAPAccountingPeriods);
					break;

				case "UpdateAPIntercompanyAccounts_InAPM" :
					UpdateFromDataTableAgent updateAPIntercompanyAccounts = new UpdateFromDataTableAgent();
					updateAPIntercompanyAccounts.CommandGroup = "CRE_AP_DbCommands";
					updateAPIntercompanyAccounts.Command = "APIntercompanyAccounts";
					updateAPIntercompanyAccounts.DataSetName = "APData"; 
					updateAPIntercompanyAccounts.DataTableName = "APIntercompanyAccounts";
					wrapperAgent.AddAgent(APMMasterAPControlsValidatorAgent(updateAPIntercompanyAccounts.DataTableName));
					wrapperAgent.AddAgent(updateAPIntercompanyAccounts);
					break;

				case "UpdateAPIntercompanyAccounts_InConfig" :
					// Same updater shape again, for the intercompany table and its _FromAPM and
					// _InAPM cases.
					CustomFileConfigUpdaterAgent updateCustomAPIntercompanyAccounts = new CustomFileConfigUpdaterAgent();
					updateCustomAPIntercompanyAccounts.DataSetName = "APData"; 
					updateCustomAPIntercompanyAccounts.DataTableName = "APIntercompanyAccounts"; 
					updateCustomAPIntercompanyAccounts.FileAbbreviation = "APM"; 
					updateCustomAPIntercompanyAccounts.UpdateID = "APIntercompanyAccounts"; 
					updateCustomAPIntercompanyAccounts.DomainServiceName = "AP_Entity_Commands"; 
					updateCustomAPIntercompanyAccounts.GetCommand = "GetAPIntercompanyAccounts_FromAPM"; 
					updateCustomAPIntercompanyAccounts.UpdateCommand = "UpdateAPIntercompanyAccounts_InAPM"; 
					updateCustomAPIntercompanyAccounts.DomainServiceDataSetName = "APData";
					updateCustomAPIntercompanyAccounts.DomainServiceDataTableName = "APIntercompanyAccounts";
					wrapperAgent.AddAgent(APMMasterAPControlsValidatorAgent(updateCustomAPIntercompanyAccounts.DataTableName));
					wrapperAgent.AddAgent(updateCustomAPIntercompanyAccounts);
					break;

				case "ReadOnlyAPAccountingPeriods": 
					// Two agents. One locks YREND and GYREND in the AP table inside "APData", and
					// the other locks the GL fiscal year end column in the GL accounting period
					// table.
					ReadOnlyColumnsAgent readOnlyColumnsAgent1 = new ReadOnlyColumnsAgent();
					readOnlyColumnsAgent1.DataSetWorkingSetName = "APData"; 
					readOnlyColumnsAgent1.DataTableName = "APAccountingPeriods"; 
					readOnlyColumnsAgent1.ReadOnlyColumns.Add("YREND"); 
					readOnlyColumnsAgent1.ReadOnlyColumns.Add("GYREND"); 
					wrapperAgent.AddAgent(readOnlyColumnsAgent1);

					ReadOnlyColumnsAgent readOnlyColumnsAgent2 = new ReadOnlyColumnsAgent();
					readOnlyColumnsAgent2.DataTableName = GLServiceConstants.AccountingPeriodTableName;
					readOnlyColumnsAgent2.ReadOnlyColumns.Add(GLServiceConstants.FiscalYearEnd);
					wrapperAgent.AddAgent(readOnlyColumnsAgent2);
					break;

				case "ReadOnlyAPIntercompanyAccounts": 
					// Follows ReadOnlyAPAccountingPeriods for the intercompany columns GLDTO and
					// GLDFROM and the two GL base account columns the propagate map pairs them
					// with.
					ReadOnlyColumnsAgent readOnlyColumnsAgent3 = new ReadOnlyColumnsAgent();
					readOnlyColumnsAgent3.DataSetWorkingSetName = "APData"; 
					readOnlyColumnsAgent3.DataTableName = "APIntercompanyAccounts"; 
					readOnlyColumnsAgent3.ReadOnlyColumns.Add("GLDTO"); 
					readOnlyColumnsAgent3.ReadOnlyColumns.Add("GLDFROM"); 
					wrapperAgent.AddAgent(readOnlyColumnsAgent3);
					ReadOnlyColumnsAgent readOnlyColumnsAgent4 = new ReadOnlyColumnsAgent();
					readOnlyColumnsAgent4.DataTableName = GLServiceConstants.IntercompanyAccountsTableName;
					readOnlyColumnsAgent4.ReadOnlyColumns.Add(GLServiceConstants.IntercompanyPayableBaseAccount);
					readOnlyColumnsAgent4.ReadOnlyColumns.Add(GLServiceConstants.IntercompanyReceivableBaseAccount);
					wrapperAgent.AddAgent(readOnlyColumnsAgent4);
					break;
			}

			// An id with no case leaves SubAgents empty. Returning null lets callers tell an
			// unknown id apart from a real chain.
			if (wrapperAgent.SubAgents.Count == 0)
			{
				wrapperAgent = null; 
			}

			return wrapperAgent;
		}

		/// <summary>
		/// Read helper: InstanceName equals the command, the group is "CRE_AP_DbCommands", and the
		/// result table is placed inside "APData".
		/// </summary>
		static private IAgent NewGetDataAgent(string command, string tableName)
		{
			GetDataAgent getDataAgent = new GetDataAgent();
			getDataAgent.InstanceName = command;
			getDataAgent.CommandGroup = "CRE_AP_DbCommands";
			getDataAgent.Command = command;
			getDataAgent.ParentDataSetName = "APData";
			getDataAgent.ResultingTableName = tableName;

			return getDataAgent;
		}

		/// <summary>
		/// Write counterpart of NewGetDataAgent. It saves the named "APData" table with the
		/// same-named command of "CRE_AP_DbCommands".
		/// </summary>
		static private IAgent NewUpdateDataAgent(string command, string tableName)
		{
			UpdateFromDataTableAgent updateDataAgent = new UpdateFromDataTableAgent();
			updateDataAgent.InstanceName = command;
			updateDataAgent.CommandGroup = "CRE_AP_DbCommands";
			updateDataAgent.Command = command;
			updateDataAgent.DataSetName = "APData";
			updateDataAgent.DataTableName = tableName;

			return updateDataAgent;
		}

		/// <summary>
		/// Builds the agent for "CreateAPM" and "CreateAPL". InstanceName and Command are both the
		/// given name.
		/// </summary>
		static private IAgent NewNonQueryCommandAgent(string command)
		{
			ExecuteNonQueryCommandAgent agent = new ExecuteNonQueryCommandAgent();
			agent.InstanceName = command;
			agent.CommandGroup = "CRE_AP_DbCommands";
			agent.Command = command;

			return agent;
		}
        
		static private IAgent NewCheckForInstalledAppAgent(string appAbbr)
		{
            // Uses object and collection initialisers. ReturnParams gets one name, InputParams
            // gets one pair mapping "@abbr" to the abbreviation, and ExportReturnParams is set for
            // the "ApplicationInstalled" result. For example, "JC" sends @abbr = "JC".
            return new ServiceCallerAgent
                   {
                       Service = "DataFolderConfigurationService",
                       Command = "ApplicationInstalled",
					   ReturnParams = {"ApplicationInstalled"},
					   InputParams = { {"@abbr", appAbbr} },
					   ExportReturnParams = true
                   };
		}

		/// <summary>
		/// Event validator over a named "APData" table, using "APM_MASTER_AP_CONTROLS" metadata.
		/// The read cases add it after loading.
		/// </summary>
		static private IAgent APMMasterAPControlsEventValidatorAgent(string sTableName)
		{
			MetaDataTableEventValidatorAgent eventValidatorAgent = new MetaDataTableEventValidatorAgent();
			eventValidatorAgent.DataSetName = "APData"; 
			eventValidatorAgent.DataTableName = sTableName; 
			eventValidatorAgent.SourceTableName = "APM_MASTER_AP_CONTROLS"; 
			return eventValidatorAgent;		
		}

		/// <summary>
		/// Table validator with the same data set and metadata source. The update cases add it
		/// ahead of the write.
		/// </summary>
		static private IAgent APMMasterAPControlsValidatorAgent(string sTableName)
		{
			MetaDataTableValidatorAgent tableValidatorAgent = new MetaDataTableValidatorAgent();
			tableValidatorAgent.DataSetName = "APData"; 
			tableValidatorAgent.DataTableName = sTableName; 
			tableValidatorAgent.SourceTableName = "APM_MASTER_AP_CONTROLS"; 
			return tableValidatorAgent;		
		}

		/// <summary>
		/// The two-argument form passes an empty string, which the overload below treats as having
		/// no extra input parameter.
		/// </summary>
		static private IAgent ConditionalAPMAgentBuilder(string internalFileCommand, string internalConfigCommand)
		{
			return ConditionalAPMAgentBuilder(internalFileCommand, internalConfigCommand, "");
		}

		/// <summary>
		/// Builds a FileExists check on "master" with extension "APM" and compares the result with
		/// "true" to choose between OnSuccess (the file command) and OnFailure (the config
		/// command). Both branches call "AP_Entity_Commands" with "APData" as input and return, so
		/// the data set passes back out. additionalInputParameterName must not be null, because its
		/// Length is read without a check.
		/// </summary>
		static private IAgent ConditionalAPMAgentBuilder(string internalFileCommand, string internalConfigCommand, string additionalInputParameterName)
		{
			ConditionalServiceCallerAgent checkForFile = new ConditionalServiceCallerAgent();
			checkForFile.Service = "DataFolderConfigurationService";
			checkForFile.Command = "FileExists";
			checkForFile.InputParams.Add("@filename", "master");
			checkForFile.InputParams.Add("@extension", "APM");
			checkForFile.ConditionalReturnParamName = "FileExists";
			checkForFile.ConditionSuccessValue = "true";

			checkForFile.OnSuccess.Service = "AP_Entity_Commands";
			checkForFile.OnSuccess.Command = internalFileCommand;
			checkForFile.OnSuccess.InputParamNames.Add("APData");
			// When present, the extra parameter is added to both branches alike, so the two paths
			// receive the same inputs.
			if (additionalInputParameterName.Length > 0)
			{
				checkForFile.OnSuccess.InputParamNames.Add(additionalInputParameterName);
			}
			checkForFile.OnSuccess.ReturnParams.Add("APData");

			checkForFile.OnFailure.Service = "AP_Entity_Commands";
			checkForFile.OnFailure.Command = internalConfigCommand;
			checkForFile.OnFailure.InputParamNames.Add("APData");
			if (additionalInputParameterName.Length > 0)
			{
				checkForFile.OnFailure.InputParamNames.Add(additionalInputParameterName);
			}
			checkForFile.OnFailure.ReturnParams.Add("APData");

			return checkForFile;
		}

		/// <summary>
		/// Checks "current" with extension "APT" and configures only OnSuccess. sInputParamName may
		/// be null or empty, in which case only "APData" is passed.
		/// </summary>
		static private IAgent ConditionalAPTAgentBuilder(string sSuccessCommand, string sInputParamName)
		{
			ConditionalServiceCallerAgent checkForFile = new ConditionalServiceCallerAgent();
			checkForFile.Service = "DataFolderConfigurationService";
			checkForFile.Command = "FileExists";
			checkForFile.InputParams.Add("@filename", "current");
			checkForFile.InputParams.Add("@extension", "APT");
			checkForFile.ConditionalReturnParamName = "FileExists";
			checkForFile.ConditionSuccessValue = "true";

			checkForFile.OnSuccess.Service = "AP_Entity_Commands";
			checkForFile.OnSuccess.Command = sSuccessCommand;
			checkForFile.OnSuccess.InputParamNames.Add("APData");
			if (sInputParamName != null && sInputParamName.Length > 0)
			{
				checkForFile.OnSuccess.InputParamNames.Add(sInputParamName);
			}
			checkForFile.OnSuccess.ReturnParams.Add("APData");
			return checkForFile;
		}

		/// <summary>
		/// Builds a new composite on each access: the "APVendors" query, then the shared vendor
		/// validation chain.
		/// </summary>
		static private IAgent GetAPVendors
		{
			get
			{
				CompositeAgent apVendorAgent = new CompositeAgent();

				apVendorAgent.AddAgent(NewGetDataAgent("APVendors", "APVendors"));
				apVendorAgent.AddAgent(GetVendorValidation);

				return apVendorAgent;
			}
		}

		static private IAgent GetNonSummaryVendors
		{
			get
			{
				CompositeAgent apVendorAgent = new CompositeAgent();

				apVendorAgent.AddAgent(NewGetDataAgent("NonSummaryVendors", "APVendors"));
				apVendorAgent.AddAgent(GetVendorValidation);

				return apVendorAgent;
			}
		}

		/// <summary>
		/// Order: row management, metadata event validation, unique vendor id check,
		/// synchronisation using ABVendorMap and ABVendorAddressMap, then payment day validation.
		/// All of these work on "APData"."APVendors".
		/// </summary>
		static private IAgent GetVendorValidation
		{
			get
			{
				CompositeAgent getVendorValidationAgents = new CompositeAgent();

				RowManagementAgent vendorsRowManagement = new RowManagementAgent();
				vendorsRowManagement.SourceTableName = "APM_MASTER_VENDOR"; 
				vendorsRowManagement.DataSet = "APData"; 
				vendorsRowManagement.TableName = "APVendors"; 
				vendorsRowManagement.InstanceName = "APVendorsRowManager";
				// DeleteUnknownKeys is the row deletion mode chosen for the vendor table, with
				// "APM_MASTER_VENDOR" as the source.
				vendorsRowManagement.ManageRowDeletion = RowManagementAgent.RowDeletionManagement.DeleteUnknownKeys;
				getVendorValidationAgents.AddAgent(vendorsRowManagement);

				getVendorValidationAgents.AddAgent(new MetaDataTableEventValidatorAgent("APM_MASTER_VENDOR", "APData", "APVendors"));

				UniqueIDValidationAgent vendorIdUniqueValidationAgent = new UniqueIDValidationAgent();
				vendorIdUniqueValidationAgent.DataSetName = "APData"; 
				vendorIdUniqueValidationAgent.DataTableName = "APVendors"; 
				vendorIdUniqueValidationAgent.Service = "AP_Entity_Commands"; 
				vendorIdUniqueValidationAgent.Command = "APVendorsCountForVendorId"; 
				// The VENDOR column value is sent as @vendorId to "APVendorsCountForVendorId",
				// which this factory builds as a scalar count named "VendorsCount", the name read
				// back here.
				vendorIdUniqueValidationAgent.ParameterMap.Add("VENDOR", "@vendorId"); 
				vendorIdUniqueValidationAgent.ReturnParamName = "VendorsCount"; 
				vendorIdUniqueValidationAgent.SourceTableName = "APM_MASTER_VENDOR"; 
				getVendorValidationAgents.AddAgent(vendorIdUniqueValidationAgent);

				// The two maps are fetched from getters that build new tables, so the agent owns
				// its own copies.
				SynchronizeAPVendorsAgent synchronizeAPVendors = new SynchronizeAPVendorsAgent();
				synchronizeAPVendors.DataSetName = "APData"; 
				synchronizeAPVendors.DataTableName = "APVendors"; 
				synchronizeAPVendors.ABEntityToAPVendorMap = ABVendorMap; 
				synchronizeAPVendors.ABAddressToAPVendorMap = ABVendorAddressMap; 
				getVendorValidationAgents.AddAgent(synchronizeAPVendors);

				PaymentDayValidationAgent paymentDayValidation = new PaymentDayValidationAgent();
				paymentDayValidation.DataSetName = "APData";
				paymentDayValidation.DataTableName = "APVendors";
				getVendorValidationAgents.AddAgent(paymentDayValidation);

				return getVendorValidationAgents;
			}
		}

		/// <summary>
		/// Holds four entries pairing payable account names with APM control columns. A new table
		/// is returned on each access.
		/// </summary>
		static private Hashtable APGLAccountMap
		{
			get
			{
				Hashtable accountMapping = new Hashtable();
				accountMapping["APAccountsPayable"] = "GLAPPBL"; 
				accountMapping["APCommitmentPayable"] = "GLSBPBL"; 
				accountMapping["APPOPayable"] = "GLPOPBL"; 
				accountMapping["APRetainagePayable"] = "GLRTPBL"; 

				return accountMapping;
			}
		}

		/// <summary>
		/// Pairs ID, Name, PrimaryPhone and PrimaryFax with vendor columns for
		/// SynchronizeAPVendorsAgent, returning a new table each time.
		/// </summary>
		static private Hashtable ABVendorMap
		{
			get
			{
				Hashtable accountMapping = new Hashtable();
				accountMapping["ID"] = "VCOMPID"; 
				accountMapping["Name"] = "VNAME"; 
				accountMapping["PrimaryPhone"] = "VPHONE"; 
				accountMapping["PrimaryFax"] = "VFAX"; 

				return accountMapping;
			}
		}

		/// <summary>
		/// Address counterpart used alongside ABVendorMap, covering two address lines, city, state
		/// and postal code.
		/// </summary>
		static private Hashtable ABVendorAddressMap
		{
			get
			{
				Hashtable accountMapping = new Hashtable();
				accountMapping["Address1"] = "VADDR1"; 
				accountMapping["Address2"] = "VADDR2"; 
				accountMapping["City"] = "VCITY"; 
				accountMapping["State"] = "VSTATE"; 
				accountMapping["PostalCode"] = "VZIP"; 

				return accountMapping;
			}
		}

		/// <summary>
		/// Returns an empty composite with the given InstanceName.
		/// </summary>
		static private CompositeAgent NewComposite(string instanceName)
		{
			CompositeAgent newAgent = new CompositeAgent();
			newAgent.InstanceName = instanceName;
			return newAgent;
		}
	}
}
