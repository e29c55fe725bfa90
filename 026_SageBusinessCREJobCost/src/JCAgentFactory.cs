/*
 * Builds the agent graphs that a job-cost service runs to read, validate, format and write jobs,
 * cost codes, categories, extras, standard tables, GL accounts, accounting periods, transactions
 * and batches, each chosen by a string identifier. GetAgent is the single entry point. Each case
 * creates new agent objects and sets their command group, command, data set and table names. It
 * then returns either one agent or several nested in a CompositeAgent in a fixed AddAgent order.
 * Several cases call GetAgent recursively to reuse other recipes, and the class holds no instance
 * state, so every call returns a new graph that no other call shares.
 */
using System.Collections;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.CRE.SetupCentral;
using Sage.Business.Shared;
using Sage.ELNETIA.GeneralLedger.Public;
using Sage.ELNETIA.JobCost.Public;
using Sage.Data.AOF;

namespace Sage.Business.CRE.JobCost
{
    /// <summary>
    /// Summary description for JCAgentFactory.
    /// </summary>
    public class JCAgentFactory : IAgentFactory
    {
        #region Private constants

        /// <summary>
        /// Every GetDataAgent, GetScalarDataAgent, UpdateFromDataTableAgent and
        /// ExecuteNonQueryCommandAgent built in this class sets TransactionName to this one value,
        /// including the helper-built ones, and so does the CompositeTranWrapperAgent. Changing it
        /// changes every recipe at once. Because it is a const, its value is compiled into any code
        /// that reads it, and because it is protected, subclasses can see it.
        /// </summary>
        protected const string DEFAULT_TRANSACTION_NAME = "JCTransaction";

        #endregion

        #region Constructors
      
        /// <summary>
        /// Has nothing to set up. The class keeps no fields, so instances are interchangeable, and
        /// nested GetAgent calls share no state with the graph being built around them.
        /// </summary>
        public JCAgentFactory()
        {
            
        }

        #endregion Constructors

        #region IAgentFactory implementation

        /// <summary>
        /// Maps an agent identifier to a newly built agent. The C# string switch compares with
        /// ordinary string equality, so matching is exact and case-sensitive. An identifier with no
        /// case leaves retAgent at null, and so does a null identifier, because no case label is
        /// null. Objects reached through the recursive GetAgent calls below are also created fresh,
        /// so one returned graph can be changed or run without touching another.
        /// </summary>
        public IAgent GetAgent(string agentId)
        {
            // Null is the only sign of an unknown identifier, since there is no default branch and
            // nothing is thrown. Callers that add the result to a composite or run it get no error
            // from this method.
            IAgent retAgent = null;
            switch (agentId)
            {
                  
               // Flat read of every job. No ResultingTableName or ParentDataSetName is set, unlike
               // the two list variants below, which name their result tables.
               case "GetAllJobs":
                  GetDataAgent getAllJobsAgent = new GetDataAgent();
                  getAllJobsAgent.CommandGroup = "CRE_JC_DbCommands";
                  getAllJobsAgent.Command = "GetAllJobs";
                  getAllJobsAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  retAgent = getAllJobsAgent;
                  break;

               // Same shape as GetAllJobs, but it runs GetAllJobsGeneralInfo and names the result
               // with JobTableName. That is the same table name the single-job load, lock, unlock
               // and update recipes use.
               case "GetAllJobs_GeneralInfo":
                  GetDataAgent getAllJobGeneralInfoAgent = new GetDataAgent();
                  getAllJobGeneralInfoAgent.CommandGroup = "CRE_JC_DbCommands";
                  getAllJobGeneralInfoAgent.Command = "GetAllJobsGeneralInfo";
                  getAllJobGeneralInfoAgent.ResultingTableName = JCServiceConstants.JobTableName;
                  getAllJobGeneralInfoAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  retAgent = getAllJobGeneralInfoAgent;
                  break;

               // Billing counterpart of the general-info list. Its result goes to
               // AllJobsBillingInfoTableName, so it never shares a table name with the job-table
               // readers.
               case "GetAllJobs_BillingInfo":
                  GetDataAgent getAllJobsBillingInfoAgent = new GetDataAgent();
                  getAllJobsBillingInfoAgent.CommandGroup = "CRE_JC_DbCommands";
                  getAllJobsBillingInfoAgent.Command = "GetAllJobsBillingInfo";
                  getAllJobsBillingInfoAgent.ResultingTableName = JCServiceConstants.AllJobsBillingInfoTableName;
                  getAllJobsBillingInfoAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  retAgent = getAllJobsBillingInfoAgent;
                  break;
                  
               // Full load of one job. Agents are added in this order: the Job read into the job
               // table of the service data set, row management for that table,
               // JCJobInitializationAgent, an event validator driven by JobValidationController, a
               // unique-ID validator and a formatting agent. The read is added first because every
               // later agent names the table it fills. UpdateJobByJobID later validates and writes
               // back this same job table.
               case "GetJobByJobID":
                  CompositeAgent getJobAgent = new CompositeAgent();
                  GetDataAgent getJobDataAgent = new GetDataAgent();
                  getJobDataAgent.CommandGroup = "CRE_JC_DbCommands";
                  getJobDataAgent.Command = "Job";
                  getJobDataAgent.ResultingTableName = JCServiceConstants.JobTableName;
                  // ParentDataSetName places the result table inside the JC data set that all the
                  // other agents in this case name. Without it, the table would not carry the name
                  // the later agents look up.
                  getJobDataAgent.ParentDataSetName = JCServiceConstants.DataSetName;
                  getJobDataAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  getJobAgent.AddAgent(getJobDataAgent);
                  // RowManagementAgent takes its names through DataSet and TableName, whereas the
                  // validators use DataSetName and DataTableName. The property names differ by
                  // agent type, so each must be set on its own property.
                  RowManagementAgent rowMngtAgent = new RowManagementAgent();
                  rowMngtAgent.DataSet = JCServiceConstants.DataSetName;
                  rowMngtAgent.TableName = JCServiceConstants.JobTableName;
                  rowMngtAgent.SourceTableName = "JCM_MASTER_JOB";
                  getJobAgent.AddAgent(rowMngtAgent);
                  // The initialization agent is configured with no names at all. It is added after
                  // row management and before validation, and that position is fixed only by this
                  // AddAgent call order.
                  JCJobInitializationAgent jcJobAgent = new JCJobInitializationAgent();
                  getJobAgent.AddAgent(jcJobAgent);
                  // JCM_MASTER_JOB is the source table for row management, event validation,
                  // unique-ID validation and formatting in this case. It is also used in
                  // GetTempJobByJobID and UpdateJobByJobID, so renaming the source means changing
                  // every one of those places.
                  MetaDataTableEventValidatorAgent jobEventValidatorAgent = new MetaDataTableEventValidatorAgent();
                  jobEventValidatorAgent.DataSetName = JCServiceConstants.DataSetName;
                  jobEventValidatorAgent.DataTableName = JCServiceConstants.JobTableName;
                  jobEventValidatorAgent.SourceTableName = "JCM_MASTER_JOB";
                  jobEventValidatorAgent.ValidationControllerName = "JobValidationController";
                  getJobAgent.AddAgent(jobEventValidatorAgent);
                  // This unique-ID agent sets only its three names. The standard cost code version
                  // below also names a service, a command, a return parameter and a parameter map.
                  UniqueIDValidationAgent jobUniqueIDValidationAgent = new UniqueIDValidationAgent();
                  jobUniqueIDValidationAgent.DataSetName = JCServiceConstants.DataSetName;
                  jobUniqueIDValidationAgent.DataTableName = JCServiceConstants.JobTableName;
                  jobUniqueIDValidationAgent.SourceTableName = "JCM_MASTER_JOB";
                  getJobAgent.AddAgent(jobUniqueIDValidationAgent);
                  // Formatting uses a third naming scheme, DataSetWorkingSetName and
                  // DataTableWorkingSetName, for the same data set and job table. It is added
                  // last, after the validators.
                  FormattingAgent jcJobFormattingAgent = new FormattingAgent();
                  jcJobFormattingAgent.SourceTableName = "JCM_MASTER_JOB";
                  jcJobFormattingAgent.DataSetWorkingSetName = JCServiceConstants.DataSetName;
                  jcJobFormattingAgent.DataTableWorkingSetName = JCServiceConstants.JobTableName;
                  getJobAgent.AddAgent(jcJobFormattingAgent);
                  retAgent = getJobAgent;
                  break;

               // Runs the same Job command but into a table named TempJobTable inside the same
               // data set, so the main job table is not reused. Only row management and event
               // validation follow. There is no initialization, unique-ID or formatting step, and
               // no case in this factory writes TempJobTable back.
               case "GetTempJobByJobID" :
                  CompositeAgent getTempJobAgent = new CompositeAgent();
                  GetDataAgent getTempJobDataAgent = new GetDataAgent();
                  getTempJobDataAgent.CommandGroup = "CRE_JC_DbCommands";
                  getTempJobDataAgent.Command = "Job";
                  getTempJobDataAgent.ResultingTableName = "TempJobTable";
                  getTempJobDataAgent.ParentDataSetName = JCServiceConstants.DataSetName;
                  getTempJobDataAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  getTempJobAgent.AddAgent(getTempJobDataAgent);
                  RowManagementAgent tmpRowMngtAgent = new RowManagementAgent();
                  tmpRowMngtAgent.DataSet = JCServiceConstants.DataSetName;
                  tmpRowMngtAgent.TableName = "TempJobTable";
                  tmpRowMngtAgent.SourceTableName = "JCM_MASTER_JOB";
                  getTempJobAgent.AddAgent(tmpRowMngtAgent);
                  MetaDataTableEventValidatorAgent jobEventValidatorLockAgent = new MetaDataTableEventValidatorAgent();
                  jobEventValidatorLockAgent.DataSetName = JCServiceConstants.DataSetName;
                  jobEventValidatorLockAgent.DataTableName = "TempJobTable";
                  jobEventValidatorLockAgent.SourceTableName = "JCM_MASTER_JOB";
                  jobEventValidatorLockAgent.ValidationControllerName = "JobValidationController";
                  getTempJobAgent.AddAgent(jobEventValidatorLockAgent);
                  retAgent = getTempJobAgent;
                  break;
                  
               // Saves one job in three added steps. First the job table is schema-validated
               // against JCM_MASTER_JOB, then the UpdatePJJobFromJCJob recipe runs, then the Job
               // command writes the job table. The PJ step sits after validation and before the
               // database write, and the table written is the one GetJobByJobID fills.
               case "UpdateJobByJobID":
                  CompositeAgent updateJobAgent = new CompositeAgent();
                  MetaDataTableValidatorAgent updateJobMetaValidatorAgent = new MetaDataTableValidatorAgent();
                  updateJobMetaValidatorAgent.DataSetName = JCServiceConstants.DataSetName;
                  updateJobMetaValidatorAgent.DataTableName = JCServiceConstants.JobTableName;
                  updateJobMetaValidatorAgent.SourceTableName = "JCM_MASTER_JOB";
                  updateJobAgent.AddAgent(updateJobMetaValidatorAgent);
                  // The recursive call builds a fresh UpdatePJJobFromJCJob composite. Its
                  // conditional agent names DoUpdatePJJobFromJCJob only as the success command of
                  // a PJExists test.
                  updateJobAgent.AddAgent(GetAgent("UpdatePJJobFromJCJob"));
                  UpdateFromDataTableAgent updateJobDataAgent = new UpdateFromDataTableAgent();
                  updateJobDataAgent.CommandGroup = "CRE_JC_DbCommands";
                  updateJobDataAgent.Command = "Job";
                  updateJobDataAgent.DataSetName = JCServiceConstants.DataSetName;
                  updateJobDataAgent.DataTableName = JCServiceConstants.JobTableName;
                  updateJobDataAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  updateJobAgent.AddAgent(updateJobDataAgent);
                  retAgent = updateJobAgent;
                  break;
                  
               // Lock and unlock are plain GetDataAgents running the LockJob and UnlockJob
               // commands, with the job table as their result name. They are not wrapped in a
               // composite, so the returned agent is the data agent itself.
               case "LockJob":
                  GetDataAgent lockJobGetAgent = new GetDataAgent();
                  lockJobGetAgent.CommandGroup = "CRE_JC_DbCommands";
                  lockJobGetAgent.Command = "LockJob";
                  lockJobGetAgent.ResultingTableName = JCServiceConstants.JobTableName;
                  lockJobGetAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  retAgent = lockJobGetAgent;
                  break;
                  
               case "UnlockJob":
                  GetDataAgent unlockJobGetAgent = new GetDataAgent();
                  unlockJobGetAgent.CommandGroup = "CRE_JC_DbCommands";
                  unlockJobGetAgent.Command = "UnlockJob";
                  unlockJobGetAgent.ResultingTableName = JCServiceConstants.JobTableName;
                  unlockJobGetAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  retAgent = unlockJobGetAgent;
                  break;
               
               // Delete and insert each wrap one non-query command in a CompositeAgent named after
               // the identifier. NewNonQueryCommandAgent gives the inner agent the command as its
               // InstanceName, so here both instance names are the same string.
               case "DeleteJob":
                  CompositeAgent deleteJobAgent = new CompositeAgent();
                  deleteJobAgent.InstanceName = agentId;
                  deleteJobAgent.AddAgent(NewNonQueryCommandAgent("DeleteJob"));
                  retAgent = deleteJobAgent;
                  break;

               case "InsertJob":
                  CompositeAgent insertJobAgent = new CompositeAgent();
                  insertJobAgent.InstanceName = agentId;
                  insertJobAgent.AddAgent(this.NewNonQueryCommandAgent("InsertJob"));
                  retAgent = insertJobAgent;
                  break;

               // The two link readers differ only in command and result table. Job-to-contract
               // links go to UniqueJobContractLinksTableName and contract-to-job links to
               // UniqueContractJobLinksTableName.
               case "GetUniqueJobContractLinks" : 
                  GetDataAgent getUniqueJobContractLinksAgent = new GetDataAgent();
                  getUniqueJobContractLinksAgent.CommandGroup = "CRE_JC_DbCommands";
                  getUniqueJobContractLinksAgent.Command = "GetUniqueJobContractLinks";
                  getUniqueJobContractLinksAgent.ResultingTableName = JCServiceConstants.UniqueJobContractLinksTableName;
                  getUniqueJobContractLinksAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  retAgent = getUniqueJobContractLinksAgent;
                  break;

               case "GetUniqueContractJobLinks" : 
                  GetDataAgent getUniqueContractJobLinksAgent = new GetDataAgent();
                  getUniqueContractJobLinksAgent.CommandGroup = "CRE_JC_DbCommands";
                  getUniqueContractJobLinksAgent.Command = "GetUniqueContractJobLinks";
                  getUniqueContractJobLinksAgent.ResultingTableName = JCServiceConstants.UniqueContractJobLinksTableName;
                  getUniqueContractJobLinksAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  retAgent = getUniqueContractJobLinksAgent;
                  break;

               // Gathers the reads for a job's extras, cost codes and categories and their
               // standard tables by reusing eight other recipes. They are added in this order: job
               // extras, job cost codes, job categories, standard cost codes, standard categories,
               // the full job load, standard group cost codes and job group cost codes. Every
               // nested identifier has a case in this switch, so none of the added agents is null.
               // Renaming any of those cases means renaming it here too.
               case "GetJobExtraCostCodeData":
                  CompositeAgent costCodesAgent = new CompositeAgent();
                  IAgent getExtraAgent = GetAgent("GetExtraForJob");
                  costCodesAgent.AddAgent(getExtraAgent);
                  IAgent getCostCodeForJobAgent = GetAgent("GetCostCodeForJob");
                  costCodesAgent.AddAgent(getCostCodeForJobAgent);
                  IAgent getCategoriesForJobAgent = GetAgent("GetCategoriesForJob");
                  costCodesAgent.AddAgent(getCategoriesForJobAgent);
                  IAgent getStdCostCodes = GetAgent("GetStdCostCodes");
                  costCodesAgent.AddAgent(getStdCostCodes);
                  IAgent getStdCategoriesAgent = GetAgent("GetStdCategories");
                  costCodesAgent.AddAgent(getStdCategoriesAgent);
                  // GetJobByJobID brings its whole chain along, including initialization,
                  // validators and formatting, not just the job read.
                  IAgent getJobByJobIDAgent = GetAgent("GetJobByJobID");
                  costCodesAgent.AddAgent(getJobByJobIDAgent);
                  // The plural GetGroupCostCodesForJob is the bare read. The singular case further
                  // up, which adds row management and validation, is not used here.
                  IAgent getStdGroupCostCodes = GetAgent("GetStdGroupCostCodes");
                  costCodesAgent.AddAgent(getStdGroupCostCodes);
                  IAgent getGroupCostCodesForJobAgent = GetAgent("GetGroupCostCodesForJob");
                  costCodesAgent.AddAgent(getGroupCostCodesForJobAgent);
                  retAgent = costCodesAgent;
                  break;

               // Writes what GetJobExtraCostCodeData reads, inside a CompositeTranWrapperAgent
               // that names JCTransaction, the same name every child update agent carries.
               // Children are added as job, extras, group cost codes, cost codes, then categories.
               // The job step is the full UpdateJobByJobID chain, PJ update included.
               case "UpdateJobExtraCostCodeCatData" :
                  CompositeTranWrapperAgent updateCodeData = new CompositeTranWrapperAgent();
                  // InstanceName is a fixed string here rather than agentId, unlike the composites
                  // that copy the identifier.
                  updateCodeData.InstanceName = "UpdateJobExtraCostCodeCatDataTranName";
                  updateCodeData.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  IAgent updateJobAgent1 = this.GetAgent("UpdateJobByJobID");
                  updateCodeData.AddAgent(updateJobAgent1);
                  IAgent updateExtraAgent = this.GetAgent("UpdateExtraForJob");
                  updateCodeData.AddAgent(updateExtraAgent);
                  IAgent updateGroupCostCodeAgent = this.GetAgent("UpdateGroupCostCodeForJob");
                  updateCodeData.AddAgent(updateGroupCostCodeAgent);
                  IAgent updateCostCodeAgent = this.GetAgent("UpdateCostCodeForJob");
                  updateCodeData.AddAgent(updateCostCodeAgent);
                  IAgent updateCatAgent = this.GetAgent("UpdateCategoriesForJob");
                  updateCodeData.AddAgent(updateCatAgent);
                  retAgent = updateCodeData;
                  break;

               // Reads the job's extras into ExtraTableName through a composite holding a single
               // GetDataAgent. This read has no row management or validation, while
               // UpdateExtraForJob validates against JCM_MASTER_EXTRA before writing.
               case "GetExtraForJob" :
                  CompositeAgent getExtraForJobAgent = new CompositeAgent();
                  GetDataAgent getExtrasforJobDataAgent = new GetDataAgent();
                  getExtrasforJobDataAgent.CommandGroup = "CRE_JC_DbCommands";
                  getExtrasforJobDataAgent.Command = "ExtrasForJob";
                  getExtrasforJobDataAgent.ResultingTableName = JCServiceConstants.ExtraTableName;
                  getExtrasforJobDataAgent.ParentDataSetName = JCServiceConstants.DataSetName;
                  getExtrasforJobDataAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  getExtraForJobAgent.AddAgent(getExtrasforJobDataAgent);
                  retAgent = getExtraForJobAgent;
                  break;
                  
               // Validates the extras table against JCM_MASTER_EXTRA, then writes it with
               // ExtrasForJob, the same command name the read uses in the same command group.
               case "UpdateExtraForJob" :
                  CompositeAgent updateExtrasAgent = new CompositeAgent();
                  MetaDataTableValidatorAgent updateExtrasMetaValidatorAgent = new MetaDataTableValidatorAgent();
                  updateExtrasMetaValidatorAgent.DataSetName = JCServiceConstants.DataSetName;
                  updateExtrasMetaValidatorAgent.DataTableName = JCServiceConstants.ExtraTableName;
                  updateExtrasMetaValidatorAgent.SourceTableName = "JCM_MASTER_EXTRA";
                  updateExtrasAgent.AddAgent(updateExtrasMetaValidatorAgent);
                  UpdateFromDataTableAgent updateExtrasDataAgent = new UpdateFromDataTableAgent();
                  updateExtrasDataAgent.CommandGroup = "CRE_JC_DbCommands";
                  updateExtrasDataAgent.Command = "ExtrasForJob";
                  updateExtrasDataAgent.DataSetName = JCServiceConstants.DataSetName;
                  updateExtrasDataAgent.DataTableName = JCServiceConstants.ExtraTableName;
                  updateExtrasDataAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  updateExtrasAgent.AddAgent(updateExtrasDataAgent);
                  retAgent = updateExtrasAgent;
                  break;
                  
               // Cost codes for a job. The read uses CostCodesForJob into JobCostCodeTableName,
               // followed by event validation with CostCodeValidationController, then row
               // management. Here the validator is added before row management, the reverse of the
               // order in the job and group cost code reads.
               case "GetCostCodeForJob" :
                  CompositeAgent getCostCodesAgent = new CompositeAgent();
                  GetDataAgent getCostCodesDataAgent = new GetDataAgent();
                  getCostCodesDataAgent.CommandGroup = "CRE_JC_DbCommands";
                  getCostCodesDataAgent.Command = "CostCodesForJob";
                  getCostCodesDataAgent.ResultingTableName = JCServiceConstants.JobCostCodeTableName;
                  getCostCodesDataAgent.ParentDataSetName = JCServiceConstants.DataSetName;
                  getCostCodesDataAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  getCostCodesAgent.AddAgent(getCostCodesDataAgent);
                  MetaDataTableEventValidatorAgent getCodesMetaValidatorAgent = new MetaDataTableEventValidatorAgent();
                  getCodesMetaValidatorAgent.DataSetName = JCServiceConstants.DataSetName;
                  getCodesMetaValidatorAgent.DataTableName = JCServiceConstants.JobCostCodeTableName;
                  getCodesMetaValidatorAgent.SourceTableName = "JCM_MASTER_COST_CODE";
                  getCodesMetaValidatorAgent.ValidationControllerName = "CostCodeValidationController";
                  getCostCodesAgent.AddAgent(getCodesMetaValidatorAgent);
                  RowManagementAgent rowMngtAgent1 = new RowManagementAgent();
                  rowMngtAgent1.DataSet = JCServiceConstants.DataSetName;
                  rowMngtAgent1.TableName = JCServiceConstants.JobCostCodeTableName;
                  rowMngtAgent1.SourceTableName = "JCM_MASTER_COST_CODE";
                  getCostCodesAgent.AddAgent(rowMngtAgent1);
                  retAgent = getCostCodesAgent;
                  break;
                  
               // Mirror of the cost-code read: schema validation against JCM_MASTER_COST_CODE,
               // then a write through the same CostCodesForJob command and the same table.
               case "UpdateCostCodeForJob":
                  CompositeAgent updateCostCodesAgent = new CompositeAgent();
                  MetaDataTableValidatorAgent updateCodesMetaValidatatorAgent = new MetaDataTableValidatorAgent();
                  updateCodesMetaValidatatorAgent.DataSetName = JCServiceConstants.DataSetName;
                  updateCodesMetaValidatatorAgent.DataTableName = JCServiceConstants.JobCostCodeTableName;
                  updateCodesMetaValidatatorAgent.SourceTableName = "JCM_MASTER_COST_CODE";
                  updateCostCodesAgent.AddAgent(updateCodesMetaValidatatorAgent);
                  UpdateFromDataTableAgent updateCostCodesDataAgent = new UpdateFromDataTableAgent();
                  updateCostCodesDataAgent.CommandGroup = "CRE_JC_DbCommands";
                  updateCostCodesDataAgent.Command = "CostCodesForJob";
                  updateCostCodesDataAgent.DataSetName = JCServiceConstants.DataSetName;
                  updateCostCodesDataAgent.DataTableName = JCServiceConstants.JobCostCodeTableName;
                  updateCostCodesDataAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  updateCostCodesAgent.AddAgent(updateCostCodesDataAgent);
                  retAgent = updateCostCodesAgent;
                  break;

               // Group cost codes are read with GroupCostCodesForJob into
               // JobGroupCostCodeTableName and share JCM_MASTER_COST_CODE as their source with the
               // plain cost codes. Validation is driven by GroupCostCodeValidationController and
               // is added after row management.
               case "GetGroupCostCodeForJob":
                  CompositeAgent getGroupCodesAgent = new CompositeAgent();
                  GetDataAgent getGroupCodesDataAgent = new GetDataAgent();
                  getGroupCodesDataAgent.CommandGroup = "CRE_JC_DbCommands";
                  getGroupCodesDataAgent.Command = "GroupCostCodesForJob";
                  getGroupCodesDataAgent.ResultingTableName = JCServiceConstants.JobGroupCostCodeTableName;
                  getGroupCodesDataAgent.ParentDataSetName = JCServiceConstants.DataSetName;
                  getGroupCodesDataAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  getGroupCodesAgent.AddAgent(getGroupCodesDataAgent);
                  RowManagementAgent getGroupCodesRowMngtAgent = new RowManagementAgent();
                  getGroupCodesRowMngtAgent.DataSet = JCServiceConstants.DataSetName;
                  getGroupCodesRowMngtAgent.TableName = JCServiceConstants.JobGroupCostCodeTableName;
                  getGroupCodesRowMngtAgent.SourceTableName = "JCM_MASTER_COST_CODE";
                  getGroupCodesAgent.AddAgent(getGroupCodesRowMngtAgent);
                  MetaDataTableEventValidatorAgent getGroupCodesMetaValidatorAgent = new MetaDataTableEventValidatorAgent();
                  getGroupCodesMetaValidatorAgent.DataSetName = JCServiceConstants.DataSetName;
                  getGroupCodesMetaValidatorAgent.DataTableName = JCServiceConstants.JobGroupCostCodeTableName;
                  getGroupCodesMetaValidatorAgent.SourceTableName = "JCM_MASTER_COST_CODE";
                  getGroupCodesMetaValidatorAgent.ValidationControllerName = "GroupCostCodeValidationController";
                  getGroupCodesAgent.AddAgent(getGroupCodesMetaValidatorAgent);
                  retAgent = getGroupCodesAgent;
                  break;
                  
               // Validates the group cost code table against JCM_MASTER_COST_CODE and writes it
               // with the command it was read with. UpdateJobExtraCostCodeCatData adds this recipe
               // third.
               case "UpdateGroupCostCodeForJob":
                  CompositeAgent updateGroupCostCodesAgent = new CompositeAgent();
                  MetaDataTableValidatorAgent updateGroupCodesMetaValidatatorAgent = new MetaDataTableValidatorAgent();
                  updateGroupCodesMetaValidatatorAgent.DataSetName = JCServiceConstants.DataSetName;
                  updateGroupCodesMetaValidatatorAgent.DataTableName = JCServiceConstants.JobGroupCostCodeTableName;
                  updateGroupCodesMetaValidatatorAgent.SourceTableName = "JCM_MASTER_COST_CODE";
                  updateGroupCostCodesAgent.AddAgent(updateGroupCodesMetaValidatatorAgent);
                  UpdateFromDataTableAgent updateGroupCostCodesDataAgent = new UpdateFromDataTableAgent();
                  updateGroupCostCodesDataAgent.CommandGroup = "CRE_JC_DbCommands";
                  updateGroupCostCodesDataAgent.Command = "GroupCostCodesForJob";
                  updateGroupCostCodesDataAgent.DataSetName = JCServiceConstants.DataSetName;
                  updateGroupCostCodesDataAgent.DataTableName = JCServiceConstants.JobGroupCostCodeTableName;
                  updateGroupCostCodesDataAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  updateGroupCostCodesAgent.AddAgent(updateGroupCostCodesDataAgent);
                  retAgent = updateGroupCostCodesAgent;
                  break;
                  
               // Categories are read with CategoriesForJob into JobCategoryTableName and checked
               // by an event validator named CategoryValidator against JCM_MASTER_CATEGORY. This
               // recipe adds no row management step.
               case "GetCategoriesForJob" :
                  CompositeAgent getCatsAgent = new CompositeAgent();
                  GetDataAgent getCatsDataAgent = new GetDataAgent();
                  getCatsDataAgent.CommandGroup = "CRE_JC_DbCommands";
                  getCatsDataAgent.Command = "CategoriesForJob";
                  getCatsDataAgent.ResultingTableName = JCServiceConstants.JobCategoryTableName;
                  getCatsDataAgent.ParentDataSetName = JCServiceConstants.DataSetName;
                  getCatsDataAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  getCatsAgent.AddAgent(getCatsDataAgent);
                  MetaDataTableEventValidatorAgent getCatsMetaValidatorAgent = new MetaDataTableEventValidatorAgent();
                  getCatsMetaValidatorAgent.DataSetName = JCServiceConstants.DataSetName; 
                  getCatsMetaValidatorAgent.DataTableName = JCServiceConstants.JobCategoryTableName ;
                  getCatsMetaValidatorAgent.SourceTableName = "JCM_MASTER_CATEGORY";
                  getCatsMetaValidatorAgent.ValidationControllerName = "CategoryValidator";
                  getCatsAgent.AddAgent(getCatsMetaValidatorAgent);
                  retAgent = getCatsAgent;
                  break;
                  
               // Validates and writes the category table. UpdateJobExtraCostCodeCatData adds it as
               // its last child.
               case "UpdateCategoriesForJob" :
                  CompositeAgent updateCatsAgent = new CompositeAgent();
                  MetaDataTableValidatorAgent updateCatsMetaValidatatorAgent = new MetaDataTableValidatorAgent();
                  updateCatsMetaValidatatorAgent.DataSetName = JCServiceConstants.DataSetName;
                  updateCatsMetaValidatatorAgent.DataTableName = JCServiceConstants.JobCategoryTableName;
                  updateCatsMetaValidatatorAgent.SourceTableName = "JCM_MASTER_CATEGORY";
                  updateCatsAgent.AddAgent(updateCatsMetaValidatatorAgent);
                  UpdateFromDataTableAgent updateCatsDataAgent = new UpdateFromDataTableAgent();
                  updateCatsDataAgent.CommandGroup = "CRE_JC_DbCommands";
                  updateCatsDataAgent.Command = "CategoriesForJob";
                  updateCatsDataAgent.DataSetName = JCServiceConstants.DataSetName;
                  updateCatsDataAgent.DataTableName = JCServiceConstants.JobCategoryTableName;
                  updateCatsDataAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  updateCatsAgent.AddAgent(updateCatsDataAgent);
                  retAgent = updateCatsAgent;
                  break;
                  
               // Scalar readers such as this one return one value under ResultingObjectName
               // instead of filling a table. Here the name is a fixed string, whereas the count
               // readers below take theirs from JCServiceConstants.
               case "GetTrackingExtras" :
                  GetScalarDataAgent getExtrasDataAgent = new GetScalarDataAgent();
                  getExtrasDataAgent.CommandGroup = "CRE_JC_DbCommands";
                  getExtrasDataAgent.Command = "GetTrackingExtrasInfo";
                  getExtrasDataAgent.ResultingObjectName = "TrackingExtrasField";
                  getExtrasDataAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                   retAgent = getExtrasDataAgent;
                  break ; 
                  
               // Same pattern as GetTrackingExtras; it returns the GetUsingCategoriesInfo result
               // as UsingCategoriesField.
               case "GetUsingCategories" :
                  GetScalarDataAgent getUsingCatsDataAgent = new GetScalarDataAgent();
                  getUsingCatsDataAgent.CommandGroup = "CRE_JC_DbCommands";
                  getUsingCatsDataAgent.Command = "GetUsingCategoriesInfo";
                  getUsingCatsDataAgent.ResultingObjectName = "UsingCategoriesField";
                  getUsingCatsDataAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  retAgent = getUsingCatsDataAgent;
                  break ;

               // Loads standard cost codes with four agents: a read of AllStdCostCodes into
               // StandardCostCodeTableName, then row management, then event validation, then a
               // unique-ID check. Unlike the job recipes, the metadata agents use
               // StandardCostCodeTableName itself as their source rather than a literal.
               // UpdateAllStdCostCodes, by contrast, validates against
               // JCM_MASTER_STANDARD_COST_CODE.
               case "GetAllStdCostCodes":
                  CompositeAgent getStdCodesAgent = new CompositeAgent();
                  GetDataAgent getStdCodesDataAgent = new GetDataAgent();
                  getStdCodesDataAgent.CommandGroup = "CRE_JC_DbCommands";
                  getStdCodesDataAgent.Command = "AllStdCostCodes";
                  getStdCodesDataAgent.ResultingTableName = JCServiceConstants.StandardCostCodeTableName;
                  getStdCodesDataAgent.ParentDataSetName = JCServiceConstants.DataSetName;
                  getStdCodesDataAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  getStdCodesAgent.AddAgent(getStdCodesDataAgent);
                  RowManagementAgent getStdCodesRowMngtAgent = new RowManagementAgent();
                  getStdCodesRowMngtAgent.DataSet = JCServiceConstants.DataSetName;
                  getStdCodesRowMngtAgent.TableName = JCServiceConstants.StandardCostCodeTableName;
                  getStdCodesRowMngtAgent.SourceTableName = JCServiceConstants.StandardCostCodeTableName;
                  // This is the only RowManagementAgent in this class that sets ManageRowDeletion.
                  // The others keep whatever default that agent has.
                  getStdCodesRowMngtAgent.ManageRowDeletion = RowManagementAgent.RowDeletionManagement.ManageSequenceGapsAndRowDeletion;
                  getStdCodesAgent.AddAgent(getStdCodesRowMngtAgent);
                  MetaDataTableEventValidatorAgent getStdCodesMetaValidatorAgent = new MetaDataTableEventValidatorAgent();
                  getStdCodesMetaValidatorAgent.DataSetName = JCServiceConstants.DataSetName;
                  getStdCodesMetaValidatorAgent.DataTableName = JCServiceConstants.StandardCostCodeTableName;
                  getStdCodesMetaValidatorAgent.SourceTableName = JCServiceConstants.StandardCostCodeTableName;
                  getStdCodesMetaValidatorAgent.ValidationControllerName = "StandardCostCodeValidationController";
                  // SPHASE and SPDESC are required in addition to whatever the metadata requires.
                  // SPHASE is also the column mapped to @costcode for the unique-ID check below.
                  getStdCodesMetaValidatorAgent.AdditionalRequiredFields.Add("SPHASE");
                  getStdCodesMetaValidatorAgent.AdditionalRequiredFields.Add("SPDESC");
                  getStdCodesAgent.AddAgent(getStdCodesMetaValidatorAgent);
                  // The unique-ID check calls the JC_Entity_Commands service with
                  // GetStdCostCodesCountByCostCode, a name that is also a case label in this
                  // switch. That case runs the StdCostCodesCountByCostCode database command and
                  // returns its scalar under JCServiceConstants.StdCostCodesCountByCostCode, the
                  // same name set as ReturnParamName here. For a row whose SPHASE holds a code,
                  // that code is passed as @costcode and the count comes back under that shared
                  // name.
                  UniqueIDValidationAgent stdCostCodesUniqueIDAgent = new UniqueIDValidationAgent();
                  stdCostCodesUniqueIDAgent.DataSetName = JCServiceConstants.DataSetName;
                  stdCostCodesUniqueIDAgent.DataTableName = JCServiceConstants.StandardCostCodeTableName;
                  stdCostCodesUniqueIDAgent.SourceTableName = JCServiceConstants.StandardCostCodeTableName;
                  stdCostCodesUniqueIDAgent.Service = "JC_Entity_Commands";
                  stdCostCodesUniqueIDAgent.Command = "GetStdCostCodesCountByCostCode";
                  stdCostCodesUniqueIDAgent.ReturnParamName = JCServiceConstants.StdCostCodesCountByCostCode;
                  stdCostCodesUniqueIDAgent.ParameterMap.Add("SPHASE", "@costcode");
                  getStdCodesAgent.AddAgent(stdCostCodesUniqueIDAgent);
                  retAgent = getStdCodesAgent;
                  break;

               // Bare reader without row management or validation, used by
               // GetJobExtraCostCodeData. It runs StdCostCodes, while GetAllStdCostCodes runs
               // AllStdCostCodes, yet both name StandardCostCodeTableName as their result table.
               case "GetStdCostCodes":
                  GetDataAgent getStandardCostCodesDataAgent = new GetDataAgent();
                  getStandardCostCodesDataAgent.CommandGroup = "CRE_JC_DbCommands";
                  getStandardCostCodesDataAgent.Command = "StdCostCodes";
                  getStandardCostCodesDataAgent.ResultingTableName = JCServiceConstants.StandardCostCodeTableName;
                  getStandardCostCodesDataAgent.ParentDataSetName = JCServiceConstants.DataSetName;
                  getStandardCostCodesDataAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  retAgent = getStandardCostCodesDataAgent;
                  break;

               // Bare reader of standard group cost codes into StandardGroupCostCodeTableName,
               // also used by GetJobExtraCostCodeData.
               case "GetStdGroupCostCodes":
                  GetDataAgent getStandardGroupCostCodesDataAgent = new GetDataAgent();
                  getStandardGroupCostCodesDataAgent.CommandGroup = "CRE_JC_DbCommands";
                  getStandardGroupCostCodesDataAgent.Command = "StdGroupCostCodes";
                  getStandardGroupCostCodesDataAgent.ResultingTableName = JCServiceConstants.StandardGroupCostCodeTableName;
                  getStandardGroupCostCodesDataAgent.ParentDataSetName = JCServiceConstants.DataSetName;
                  getStandardGroupCostCodesDataAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  retAgent = getStandardGroupCostCodesDataAgent;
                  break;
                  
               // Writes the table loaded by GetAllStdCostCodes with the same AllStdCostCodes
               // command, after validating it against JCM_MASTER_STANDARD_COST_CODE.
               case "UpdateAllStdCostCodes":
                  CompositeAgent updateAllStdCodesAgent = new CompositeAgent();
                  MetaDataTableValidatorAgent updateAllStdCodesMetaValidatorAgent = new MetaDataTableValidatorAgent();
                  updateAllStdCodesMetaValidatorAgent.DataSetName = JCServiceConstants.DataSetName;
                  updateAllStdCodesMetaValidatorAgent.DataTableName = JCServiceConstants.StandardCostCodeTableName;
                  updateAllStdCodesMetaValidatorAgent.SourceTableName = "JCM_MASTER_STANDARD_COST_CODE";
                  updateAllStdCodesAgent.AddAgent(updateAllStdCodesMetaValidatorAgent);
                  UpdateFromDataTableAgent updateAllStdCodesDataAgent = new UpdateFromDataTableAgent();
                  updateAllStdCodesDataAgent.CommandGroup = "CRE_JC_DbCommands";
                  updateAllStdCodesDataAgent.Command = "AllStdCostCodes";
                  updateAllStdCodesDataAgent.DataSetName = JCServiceConstants.DataSetName;
                  updateAllStdCodesDataAgent.DataTableName = JCServiceConstants.StandardCostCodeTableName;
                  updateAllStdCodesDataAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  updateAllStdCodesAgent.AddAgent(updateAllStdCodesDataAgent);
                  retAgent = updateAllStdCodesAgent;
                  break;
                  
               // Standard categories are read here without validation. The matching write
               // validates against JCM_MASTER_STANDARD_CATEGORY first.
               case "GetStdCategories" :
                  GetDataAgent getStdCatsDataAgent = new GetDataAgent();
                  getStdCatsDataAgent.CommandGroup = "CRE_JC_DbCommands";
                  getStdCatsDataAgent.Command = "StdCategories";
                  getStdCatsDataAgent.ResultingTableName = JCServiceConstants.StandardCategoryTableName;
                  getStdCatsDataAgent.ParentDataSetName = JCServiceConstants.DataSetName;
                  getStdCatsDataAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  retAgent = getStdCatsDataAgent;
                  break;
                  
               // Validates the standard category table and writes it back through the
               // StdCategories command it was read with.
               case "UpdateStdCategories" :
                  CompositeAgent updateStdCatsAgent = new CompositeAgent();
                  MetaDataTableValidatorAgent updateStdCatsMetaValidatorAgent = new MetaDataTableValidatorAgent();
                  updateStdCatsMetaValidatorAgent.DataSetName = JCServiceConstants.DataSetName;
                  updateStdCatsMetaValidatorAgent.DataTableName = JCServiceConstants.StandardCategoryTableName;
                  updateStdCatsMetaValidatorAgent.SourceTableName = "JCM_MASTER_STANDARD_CATEGORY";
                  updateStdCatsAgent.AddAgent(updateStdCatsMetaValidatorAgent);
                  UpdateFromDataTableAgent updateStdCatsDataAgent = new UpdateFromDataTableAgent();
                  updateStdCatsDataAgent.CommandGroup = "CRE_JC_DbCommands";
                  updateStdCatsDataAgent.Command = "StdCategories";
                  updateStdCatsDataAgent.DataSetName = JCServiceConstants.DataSetName;
                  updateStdCatsDataAgent.DataTableName = JCServiceConstants.StandardCategoryTableName;
                  updateStdCatsDataAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  updateStdCatsAgent.AddAgent(updateStdCatsDataAgent);
                  retAgent = updateStdCatsAgent;
                  break;
                  
               // Pairs the full standard cost code recipe, validators included, with the bare
               // standard category read, cost codes first.
               case "GetStdCostCodesAndCategories":
                  CompositeAgent getStdCodesAndCatsAgent = new CompositeAgent();
                  IAgent getAllStdCodesAgent = this.GetAgent("GetAllStdCostCodes");
                  getStdCodesAndCatsAgent.AddAgent(getAllStdCodesAgent);
                  IAgent getStdCatsAgent = this.GetAgent("GetStdCategories");
                  getStdCodesAndCatsAgent.AddAgent(getStdCatsAgent);
                  retAgent = getStdCodesAndCatsAgent;
                  break;
                  
               // Writes in the opposite order to the read: standard categories first, then all
               // standard cost codes. No transaction wrapper is placed around the two, unlike
               // UpdateJobExtraCostCodeCatData, though each child update names JCTransaction
               // itself.
               case "UpdateStdCostCodesAndCategories":
                  CompositeAgent updateStdCodesAndCatsAgent = new CompositeAgent();
                  IAgent updateStdCatsAgent1 = this.GetAgent("UpdateStdCategories");
                  updateStdCodesAndCatsAgent.AddAgent(updateStdCatsAgent1);
                  IAgent updateAllStdCodesAgent1 = this.GetAgent("UpdateAllStdCostCodes");
                  updateStdCodesAndCatsAgent.AddAgent(updateAllStdCodesAgent1);
                  retAgent = updateStdCodesAndCatsAgent;
                  break;

               // The count readers share one shape: a GetScalarDataAgent whose result name comes
               // from JCServiceConstants, with a database command named after the count.
               case "GetCostCodesCount":
                  GetScalarDataAgent getCodesCountAgent = new GetScalarDataAgent();
                  getCodesCountAgent.CommandGroup = "CRE_JC_DbCommands";
                  getCodesCountAgent.Command = "CostCodesCount";
                  getCodesCountAgent.ResultingObjectName = JCServiceConstants.CostCodesCount;
                  getCodesCountAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  retAgent = getCodesCountAgent;
                  break;

               case "GetStdCostCodesCount":
                  GetScalarDataAgent getStdCodesCountAgent = new GetScalarDataAgent();
                  getStdCodesCountAgent.CommandGroup = "CRE_JC_DbCommands";
                  getStdCodesCountAgent.Command = "StdCostCodesCount";
                  getStdCodesCountAgent.ResultingObjectName = JCServiceConstants.StdCostCodesCount;
                  getStdCodesCountAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  retAgent = getStdCodesCountAgent;
                  break;

               // This is also the command that the standard cost code unique-ID check calls
               // through JC_Entity_Commands. Its ResultingObjectName must stay equal to that
               // check's ReturnParamName.
               case "GetStdCostCodesCountByCostCode":
                  GetScalarDataAgent getStdCodesCountByCostCodeAgent = new GetScalarDataAgent();
                  getStdCodesCountByCostCodeAgent.CommandGroup = "CRE_JC_DbCommands";
                  getStdCodesCountByCostCodeAgent.Command = "StdCostCodesCountByCostCode";
                  getStdCodesCountByCostCodeAgent.ResultingObjectName = JCServiceConstants.StdCostCodesCountByCostCode;
                  getStdCodesCountByCostCodeAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  retAgent = getStdCodesCountByCostCodeAgent;
                  break;

               case "GetStdCategoriesCount":
                  GetScalarDataAgent getStdCatsCountAgent = new GetScalarDataAgent();
                  getStdCatsCountAgent.CommandGroup = "CRE_JC_DbCommands";
                  getStdCatsCountAgent.Command = "StdCategoriesCount";
                  getStdCatsCountAgent.ResultingObjectName = JCServiceConstants.StdCategoriesCount;
                  getStdCatsCountAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  retAgent = getStdCatsCountAgent;
                  break;

               case "GetJobCount":
                  GetScalarDataAgent getJobCountAgent = new GetScalarDataAgent();
                  getJobCountAgent.CommandGroup = "CRE_JC_DbCommands";
                  getJobCountAgent.Command = "GetJobCount";
                  getJobCountAgent.ResultingObjectName = JCServiceConstants.JobCount;
                  getJobCountAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  retAgent = getJobCountAgent;
                  break;

               // Runs the same GroupCostCodesForJob command into the same table as
               // GetGroupCostCodeForJob, but with no row management or validation.
               case "GetGroupCostCodesForJob":
                  GetDataAgent getGroupCodesForJdAgent = new GetDataAgent();
                  getGroupCodesForJdAgent.CommandGroup = "CRE_JC_DbCommands";
                  getGroupCodesForJdAgent.Command = "GroupCostCodesForJob";
                  getGroupCodesForJdAgent.ResultingTableName = JCServiceConstants.JobGroupCostCodeTableName;
                  getGroupCodesForJdAgent.ParentDataSetName = JCServiceConstants.DataSetName;
                  getGroupCodesForJdAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  retAgent = getGroupCodesForJdAgent;
                  break;
                  
               // Reads tracking-unit rows into TrackingUnitsTableName, with no parent data set
               // name set.
               case "GetTrackUnits" :
                  GetDataAgent getTrackUnitsDataAgent = new GetDataAgent();
                  getTrackUnitsDataAgent.CommandGroup = "CRE_JC_DbCommands";
                  getTrackUnitsDataAgent.Command = "GetTrackUnitsInfo";
                  getTrackUnitsDataAgent.ResultingTableName = JCServiceConstants.TrackingUnitsTableName;
                  getTrackUnitsDataAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  retAgent = getTrackUnitsDataAgent;
                  break ;
                  
               // GLRetrievalMethodInfo backs three recipes: this scalar read, the table read into
               // CostControlTableName below, and UpdateGLRetrievalMethod, which writes that table
               // back. The scalar form returns one value as GLRetrievalMethodField.
               case "GetGLRetrievalMethod" :
                  GetScalarDataAgent getGLMethodsDataAgent = new GetScalarDataAgent();
                  getGLMethodsDataAgent.CommandGroup = "CRE_JC_DbCommands";
                  getGLMethodsDataAgent.Command = "GLRetrievalMethodInfo";
                  getGLMethodsDataAgent.ResultingObjectName = "GLRetrievalMethodField";
                  getGLMethodsDataAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  retAgent = getGLMethodsDataAgent;
                  break ;
                  
               case "GetJCSettingsBillingLevel" :
                  GetScalarDataAgent getBillLevelsDataAgent = new GetScalarDataAgent();
                  getBillLevelsDataAgent.CommandGroup = "CRE_JC_DbCommands";
                  getBillLevelsDataAgent.Command = "JCSettingsBillingLevel";
                  getBillLevelsDataAgent.ResultingObjectName = "JCSettingsBillingLevelField";
                  getBillLevelsDataAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  retAgent = getBillLevelsDataAgent;
                  break ;

               // Fills CostControlTableName, the same table GetJCCostControls fills through its
               // CostControls command and UpdateJCCostControls writes.
               case "GetGLRetrievalMethodTable" :
                  GetDataAgent getGLMethodsTableDataAgent = new GetDataAgent();
                  getGLMethodsTableDataAgent.CommandGroup = "CRE_JC_DbCommands";
                  getGLMethodsTableDataAgent.Command = "GLRetrievalMethodInfo";
                  getGLMethodsTableDataAgent.ResultingTableName = JCServiceConstants.CostControlTableName;
                  getGLMethodsTableDataAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  retAgent = getGLMethodsTableDataAgent;
                  break ;
                  
               // A bare update with no validator and no DataSetName. It writes
               // CostControlTableName through GLRetrievalMethodInfo.
               case "UpdateGLRetrievalMethod" :
                  UpdateFromDataTableAgent updateGLMethodsDataAgent = new UpdateFromDataTableAgent();
                  updateGLMethodsDataAgent.CommandGroup = "CRE_JC_DbCommands";
                  updateGLMethodsDataAgent.Command = "GLRetrievalMethodInfo";
                  updateGLMethodsDataAgent.DataTableName = JCServiceConstants.CostControlTableName;
                  updateGLMethodsDataAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  retAgent = updateGLMethodsDataAgent;
                  break ;
                  
               case "GetUsePrefix" :
                  GetScalarDataAgent getUsePrefixDataAgent = new GetScalarDataAgent();
                  getUsePrefixDataAgent.CommandGroup = "CRE_JC_DbCommands";
                  getUsePrefixDataAgent.Command = "GetUsePrefixInfo";
                  getUsePrefixDataAgent.ResultingObjectName = "UsePrefixField";
                  getUsePrefixDataAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  retAgent = getUsePrefixDataAgent;
                  break ;

               // Returns the JCDefaultGLAccount command's single value as DefaultAccountField.
               case "GetJCDefaultGLAccount":
                  GetScalarDataAgent getGLAccountDataAgent = new GetScalarDataAgent();
                  getGLAccountDataAgent.CommandGroup = "CRE_JC_DbCommands";
                  getGLAccountDataAgent.Command = "JCDefaultGLAccount";
                  getGLAccountDataAgent.ResultingObjectName = "DefaultAccountField";
                  getGLAccountDataAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  retAgent = getGLAccountDataAgent;
                  break ;
              
               // GL accounts come from one of two sources chosen when the agent runs, by the test
               // ConditionalJCMAgentBuilder sets up. The two command names passed are case labels
               // further down this switch.
               case "GetJCGLAccounts":
                  retAgent = ConditionalJCMAgentBuilder("GetJCGLAccounts_FromJCM", "GetJCGLAccounts_FromConfig");
                  break;

               // Uses the same file test as the read. With the file state unchanged between the
               // two calls, accounts are written to the same source they were loaded from.
               case "UpdateJCGLAccounts":
                  retAgent = ConditionalJCMAgentBuilder("UpdateJCGLAccounts_InJCM", "UpdateJCGLAccounts_InConfig");
                  break;

               // Loads accounting periods from the JCM or configuration source, then copies GL
               // accounting period values across, then lists the data set as output, and last adds
               // the conditional read-only step. The propagation is added after the load because
               // its destination is the JC accounting periods table that the load fills. The
               // read-only check comes after propagation, so it sees the propagated table.
               case "GetJCAccountingPeriods":
                  CompositeAgent getJCAccountingPeriods = new CompositeAgent();
                  getJCAccountingPeriods.AddAgent(ConditionalJCMAgentBuilder("GetJCAccountingPeriods_FromJCM", "GetJCAccountingPeriods_FromConfig"));

                  // Map GLService to JCService
                  Hashtable columnMappingTable = new Hashtable();
                  // Keys are GL column names and values are JC column names, so EntryMonth feeds
                  // CCURMTH and FiscalYearEnd feeds CFYDATE. Setting a Hashtable key twice keeps
                  // the last value, so each GL column maps to at most one JC column.
                  columnMappingTable[GLServiceConstants.EntryMonth] = "CCURMTH";
                  columnMappingTable[GLServiceConstants.FiscalYearEnd] = "CFYDATE";

                  // This agent pushes the GL accounting period fields into the JC accounting periods table
                  // in the working set of the JCService.
                  TableColumnFieldPropagateAgent glAccountingPeriodToJCAccountingPeriodPropagateAgent = new TableColumnFieldPropagateAgent();
                  // Only a source table name is given, with no source data set. The destination is
                  // named by both data set and table.
                  glAccountingPeriodToJCAccountingPeriodPropagateAgent.SourceDataTableName = GLServiceConstants.AccountingPeriodTableName;
                  glAccountingPeriodToJCAccountingPeriodPropagateAgent.DestinationDataSetWorkingSetName = JCServiceConstants.DataSetName;
                  glAccountingPeriodToJCAccountingPeriodPropagateAgent.DestinationDataTableName = JCServiceConstants.JCAccountingPeriods_TableName;
                  glAccountingPeriodToJCAccountingPeriodPropagateAgent.ColumnMappingTable = columnMappingTable;
                  getJCAccountingPeriods.AddAgent(glAccountingPeriodToJCAccountingPeriodPropagateAgent);

                  OutputParamsAgent getJCAccountingPeriodsOutputParamsAgent = new OutputParamsAgent();
                  // The JC data set name is listed as output after propagation. The read-only
                  // agent added next also names that data set as input and as return on its
                  // success branch.
                  getJCAccountingPeriodsOutputParamsAgent.OutputParams.Add(JCServiceConstants.DataSetName);
                  getJCAccountingPeriods.AddAgent(getJCAccountingPeriodsOutputParamsAgent);
                  getJCAccountingPeriods.AddAgent(ConditionalJCAccountingPeriodsReadOnlyAgent());
                  retAgent = getJCAccountingPeriods;
                  break;

               // Same JCM-or-configuration choice as the read, pointing at the two accounting
               // period update cases below.
               case "UpdateJCAccountingPeriods":
                  retAgent = ConditionalJCMAgentBuilder("UpdateJCAccountingPeriods_InJCM", "UpdateJCAccountingPeriods_InConfig");
                  break;

               // Defines NewTransactionTableName in the data set from JCT_NEW_TRANSACTION
               // metadata, with columns keyed by NewTransactionTableColumns. CreateJCTransactions
               // later validates that same table against the same source and writes it with
               // JCNewTransactions.
               case "CreateTransactionTable":
                  MetaDataTableBuilderAgent createTransactionTable = new MetaDataTableBuilderAgent();
                  createTransactionTable.DataSetName = JCServiceConstants.DataSetName;
                  createTransactionTable.DataTableName = JCServiceConstants.NewTransactionTableName;
                  createTransactionTable.SourceTableName = "JCT_NEW_TRANSACTION";
                  createTransactionTable.WorkingSetColumnsKey = "NewTransactionTableColumns";
                  retAgent = createTransactionTable;
                  break;

               // Validates the new-transaction table against JCT_NEW_TRANSACTION and then writes
               // it. The table and source names must stay equal to those in
               // CreateTransactionTable.
               case "CreateJCTransactions":
                  CompositeAgent createTransactions = new CompositeAgent ();
                  MetaDataTableValidatorAgent createTransactionsMetaValidatorAgent = new MetaDataTableValidatorAgent( );
                  createTransactionsMetaValidatorAgent.DataSetName = JCServiceConstants.DataSetName;
                  createTransactionsMetaValidatorAgent.DataTableName = JCServiceConstants.NewTransactionTableName;
                  createTransactionsMetaValidatorAgent.SourceTableName = "JCT_NEW_TRANSACTION";
                  createTransactions.AddAgent (createTransactionsMetaValidatorAgent);
                  UpdateFromDataTableAgent createTransactionsDataAgent = new UpdateFromDataTableAgent();
                  createTransactionsDataAgent.CommandGroup = "CRE_JC_DbCommands";
                  createTransactionsDataAgent.Command = "JCNewTransactions";
                  createTransactionsDataAgent.DataSetName = JCServiceConstants.DataSetName;
                  createTransactionsDataAgent.DataTableName = JCServiceConstants.NewTransactionTableName;
                  createTransactionsDataAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  createTransactions.AddAgent (createTransactionsDataAgent);
                  retAgent = createTransactions;
                  break;

               // The batch-number and run-number pairs use a literal table name as both the read's
               // result name and the write's DataTableName, so each update writes the very table
               // its read fills. None of these four agents sets a data set name.
               case "GetLastBatchNumber" :
                  GetDataAgent getLastBatchNumberAgent = new GetDataAgent();
                  getLastBatchNumberAgent.CommandGroup = "CRE_JC_DbCommands";
                  getLastBatchNumberAgent.Command = "LastBatchNumber";
                  getLastBatchNumberAgent.ResultingTableName = "JCM_MASTER_JC_PROCESSING_CONTROLS" ;
                  getLastBatchNumberAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  retAgent = getLastBatchNumberAgent ;
               break;
               
               case "UpdateLastBatchNumber" :
                  UpdateFromDataTableAgent updateLastBatchNumberAgent = new UpdateFromDataTableAgent();
                  updateLastBatchNumberAgent.CommandGroup = "CRE_JC_DbCommands";
                  updateLastBatchNumberAgent.Command = "LastBatchNumber";
                  updateLastBatchNumberAgent.DataTableName = "JCM_MASTER_JC_PROCESSING_CONTROLS";
                  updateLastBatchNumberAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  retAgent = updateLastBatchNumberAgent ;
               break;
               
               case "GetLastNewRunNumber" :
                  GetDataAgent getLastNewRunNumberAgent = new GetDataAgent();
                  getLastNewRunNumberAgent.CommandGroup = "CRE_JC_DbCommands";
                  getLastNewRunNumberAgent.Command = "LastNewRunNumber";
                  getLastNewRunNumberAgent.ResultingTableName = "JCT_NEW_GENERAL" ;
                  getLastNewRunNumberAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  retAgent = getLastNewRunNumberAgent ;
               break;
                  
               case "UpdateLastNewRunNumber" :
                  UpdateFromDataTableAgent updateLastNewRunNumberAgent = new UpdateFromDataTableAgent();
                  updateLastNewRunNumberAgent.CommandGroup = "CRE_JC_DbCommands";
                  updateLastNewRunNumberAgent.Command = "LastNewRunNumber";
                  updateLastNewRunNumberAgent.DataTableName = "JCT_NEW_GENERAL";
                  updateLastNewRunNumberAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  retAgent = updateLastNewRunNumberAgent ;
               break;

               // Batch counterpart of CreateTransactionTable: BatchTableName is defined from
               // JCT_NEW_BATCH metadata with columns keyed by BatchTableColumns, and CreateBatches
               // writes it later.
               case "CreateBatchTable":
                  MetaDataTableBuilderAgent createBatchTable = new MetaDataTableBuilderAgent();
                  createBatchTable.DataSetName = JCServiceConstants.DataSetName;
                  createBatchTable.DataTableName = JCServiceConstants.BatchTableName;
                  createBatchTable.SourceTableName = "JCT_NEW_BATCH";
                  createBatchTable.WorkingSetColumnsKey = "BatchTableColumns";
                  retAgent = createBatchTable;
                  break;

               // Validates the batch table against JCT_NEW_BATCH, then writes it with the
               // JCBatches command.
               case "CreateBatches":
                  CompositeAgent createBatches = new CompositeAgent();
                  MetaDataTableValidatorAgent createBatchesMetaValidatorAgent = new MetaDataTableValidatorAgent();
                  createBatchesMetaValidatorAgent.DataSetName = JCServiceConstants.DataSetName;
                  createBatchesMetaValidatorAgent.DataTableName = JCServiceConstants.BatchTableName;
                  createBatchesMetaValidatorAgent.SourceTableName = "JCT_NEW_BATCH";
                  createBatches.AddAgent(createBatchesMetaValidatorAgent);
                  UpdateFromDataTableAgent createBatchesDataAgent = new UpdateFromDataTableAgent();
                  createBatchesDataAgent.CommandGroup = "CRE_JC_DbCommands";
                  createBatchesDataAgent.Command = "JCBatches";
                  createBatchesDataAgent.DataSetName = JCServiceConstants.DataSetName;
                  createBatchesDataAgent.DataTableName = JCServiceConstants.BatchTableName;
                  createBatchesDataAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  createBatches.AddAgent(createBatchesDataAgent);
                  retAgent = createBatches;
                  break;

               // The two field-code section readers are the only ones here in the
               // CRE_System_Commands group. They pass agentId itself as the command, so the case
               // label and the database command name must stay identical.
               case "GetFieldCodeSectionCount":
                  GetScalarDataAgent getFieldCodeSectionCountAgent = new GetScalarDataAgent();
                  getFieldCodeSectionCountAgent.CommandGroup = "CRE_System_Commands";
                  getFieldCodeSectionCountAgent.Command = agentId;
                  getFieldCodeSectionCountAgent.ResultingObjectName = "FieldCodeCount";
                  getFieldCodeSectionCountAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  retAgent = getFieldCodeSectionCountAgent;
                  break;

               case "GetFieldCodeSectionLength":
                  GetScalarDataAgent getFieldCodeSectionLengthAgent = new GetScalarDataAgent();
                  getFieldCodeSectionLengthAgent.CommandGroup = "CRE_System_Commands";
                  getFieldCodeSectionLengthAgent.Command = agentId;
                  getFieldCodeSectionLengthAgent.ResultingObjectName = "FieldCodeSectionLength";
                  getFieldCodeSectionLengthAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  retAgent = getFieldCodeSectionLengthAgent;
                  break;

               // retAgent is assigned before any children are added. This works because it refers
               // to the same composite object that the later AddAgent calls fill.
               case "GetJCCostControls":
                  CompositeAgent getCostControlsAgent = new CompositeAgent() ;
                  getCostControlsAgent.InstanceName = agentId;
                  retAgent = getCostControlsAgent;
                  // NewGetDataAgent sets the data set, table, group and transaction, and uses the
                  // command as the agent's InstanceName.
                  IAgent getJCCostControlsAgent = this.NewGetDataAgent("CostControls", JCServiceConstants.CostControlTableName);
                  getCostControlsAgent.AddAgent( getJCCostControlsAgent );
                  // This validator is built with a constructor taking the source table literal,
                  // the data set name and the cost-control table, and it sets no
                  // ValidationControllerName.
                  getCostControlsAgent.AddAgent(new MetaDataTableEventValidatorAgent("JCM_MASTER_JC_COST_CONTROLS", 
                                                      JCServiceConstants.DataSetName, JCServiceConstants.CostControlTableName));
                  break ;

               // Validates and writes the cost-control table, then posts a fixed message to the
               // EVENT message board.
               case "UpdateJCCostControls":
                  CompositeAgent updateCostControlsAgent = new CompositeAgent();
                  updateCostControlsAgent.InstanceName = agentId;
                  retAgent = updateCostControlsAgent;
                  updateCostControlsAgent.AddAgent(new MetaDataTableValidatorAgent("JCM_MASTER_JC_COST_CONTROLS", 
                                                JCServiceConstants.DataSetName, JCServiceConstants.CostControlTableName));
                  updateCostControlsAgent.AddAgent(this.NewUpdateDataAgent("CostControls", JCServiceConstants.CostControlTableName));
                  // Added after the write with the Synchronous protocol, so the message is the
                  // last step of the composite. The message text is passed exactly as written.
                  DesktopMessageBoardCommandAgent cnvrtThreadedFileCommandAgent = new DesktopMessageBoardCommandAgent();
                  cnvrtThreadedFileCommandAgent.MessageBoardName = "EVENT";
                  cnvrtThreadedFileCommandAgent.Message = "<MessageTypeDescriptor MessageId='FileIO.WriteHeader.JCM' />";
                  cnvrtThreadedFileCommandAgent.MessagingProtocol = Sage.Business.Shared.DesktopMessageBoardCommandAgent.MessagingProtocols.Synchronous;
                  updateCostControlsAgent.AddAgent(cnvrtThreadedFileCommandAgent);
                  break ;

               // CreateJCM and CreateJCT each wrap one non-query command of the same name in a
               // composite named after the identifier.
               case "CreateJCM" :
                  CompositeAgent createJCMAgent = new CompositeAgent();
                  createJCMAgent.InstanceName = agentId;
                  retAgent = createJCMAgent;
                  createJCMAgent.AddAgent(this.NewNonQueryCommandAgent("CreateJCM"));
                  break ;

               case "CreateJCT" :
                  CompositeAgent createJCTAgent = new CompositeAgent();
                  createJCTAgent.InstanceName = agentId;
                  retAgent = createJCTAgent;
                  createJCTAgent.AddAgent(this.NewNonQueryCommandAgent("CreateJCT"));
                  break ;

               // Only the question is built here. The answer is listed as the FileExists return
               // parameter, and nothing in this case acts on it.
               case "OverrideReceivablesJournalsIfARMExists":
               {
                    // Checks whether the A/R Master File already exists.
                    //
                    ServiceCallerAgent fileExistsCommandAgent = new ServiceCallerAgent();
                    fileExistsCommandAgent.Service = "DataFolderConfigurationService";
                    fileExistsCommandAgent.Command = "FileExists";
                    fileExistsCommandAgent.InputParams.Add("@filename", "MASTER");
                    fileExistsCommandAgent.InputParams.Add("@extension", "ARM");
                    fileExistsCommandAgent.ReturnParams.Add("FileExists");

                    retAgent = fileExistsCommandAgent;
               }
               break;

               case "PrefillJCGLAccountsFromConfiguration" :
               {
                    // Prefills JCGLAccounts_TableName in the JC data set from a view named
                    // DefaultAccounts and the GL accounts table, guided by JCGLAccountMap.
                    PrefillHeaderBaseAccountsAgent prefillAccounts = new PrefillHeaderBaseAccountsAgent();
                    // Each read of JCGLAccountMap builds a new Hashtable, so this agent gets a map
                    // no other agent holds.
                    prefillAccounts.DataMapper = this.JCGLAccountMap;
                    prefillAccounts.DataSetName = JCServiceConstants.DataSetName;
                    prefillAccounts.DataTableName = JCServiceConstants.JCGLAccounts_TableName;
                    prefillAccounts.DataViewName = "DefaultAccounts";
                    prefillAccounts.GLFullAccountsDataTableName = Sage.ELNETIA.GeneralLedger.Public.GLServiceConstants.AccountsTableName;

                    retAgent = prefillAccounts;
               }
               break;

               case "PrefillFromPJJob" :
               {
                  // The conditional agent calls PJExists through JC_Entity_Commands and compares
                  // the PJExists return parameter with the string true. Its success command,
                  // DoPrefillFromPJJob, receives the job table name, the data set and PJJobID by
                  // name. PJExists and DoPrefillFromPJJob are both case labels in this switch.
                  CompositeAgent pjJobAgent = new CompositeAgent();
                  pjJobAgent.InstanceName = agentId;

                  ConditionalServiceCallerAgent agent = new ConditionalServiceCallerAgent();
                  agent.Service = "JC_Entity_Commands";
                  agent.Command = "PJExists";
                  agent.ConditionalReturnParamName = JCServiceConstants.PJExists_ReturnParam;
                  agent.ConditionSuccessValue = "true";
                  agent.OnSuccess.Service = "JC_Entity_Commands";
                  agent.OnSuccess.Command = "DoPrefillFromPJJob";
                  agent.OnSuccess.InputParamNames.Add(JCServiceConstants.JobTableName);
                  agent.OnSuccess.InputParamNames.Add(JCServiceConstants.DataSetName);
                  agent.OnSuccess.InputParamNames.Add("PJJobID");
                  pjJobAgent.AddAgent(agent);

                  retAgent = pjJobAgent;
               }
               break;

               // Same PJExists test, but its success command DoUpdatePJJobFromJCJob receives only
               // PJJobID and the data set, not the job table name that the prefill passes.
               // UpdateJobByJobID embeds this recipe between its validator and its write.
               case "UpdatePJJobFromJCJob" :
               {
                  CompositeAgent pjJobAgent = new CompositeAgent();
                  pjJobAgent.InstanceName = agentId;

                  ConditionalServiceCallerAgent agent = new ConditionalServiceCallerAgent();
                  agent.Service = "JC_Entity_Commands";
                  agent.Command = "PJExists";
                  agent.ConditionalReturnParamName = JCServiceConstants.PJExists_ReturnParam;
                  agent.ConditionSuccessValue = "true";
                  agent.OnSuccess.Service = "JC_Entity_Commands";
                  agent.OnSuccess.Command = "DoUpdatePJJobFromJCJob";
                  agent.OnSuccess.InputParamNames.Add("PJJobID");
                  agent.OnSuccess.InputParamNames.Add(JCServiceConstants.DataSetName);
                  pjJobAgent.AddAgent(agent);

                  retAgent = pjJobAgent;
               }
               break;

               // The existence check itself is a single JCPJExistsAgent wrapped in a composite.
               // The three conditional PJ recipes above and below call it by the PJExists command
               // name.
               case "PJExists" :
               {
                  CompositeAgent pjJobAgent = new CompositeAgent();
                  pjJobAgent.InstanceName = agentId;
                  pjJobAgent.AddAgent(new JCPJExistsAgent());
                  retAgent = pjJobAgent;
               }
               break;

               // Adds a second level to the PJExists test. On success it calls DoPJJobExists,
               // which lists PJJobExists_ReturnParam as its return, and ExportReturnParams is set
               // on the conditional agent itself.
               case "PJJobExists" :
               {
                  CompositeAgent pjJobAgent = new CompositeAgent();
                  pjJobAgent.InstanceName = agentId;

                  ConditionalServiceCallerAgent agent = new ConditionalServiceCallerAgent();
                  agent.Service = "JC_Entity_Commands";
                  agent.Command = "PJExists";
                  agent.ConditionalReturnParamName = JCServiceConstants.PJExists_ReturnParam;
                  agent.ConditionSuccessValue = "true";
                  agent.OnSuccess.Service = "JC_Entity_Commands";
                  agent.OnSuccess.Command = "DoPJJobExists";
                  agent.OnSuccess.InputParamNames.Add("PJJobID");
                  agent.OnSuccess.ReturnParams.Add(JCServiceConstants.PJJobExists_ReturnParam);
                  agent.ExportReturnParams = true;
                  pjJobAgent.AddAgent(agent);

                  retAgent = pjJobAgent;
               }
               break;
               
               // Reads GL accounts with the JCGLAccounts command, then attaches an event validator
               // over the cost-control metadata. Passing agent.ResultingTableName keeps the
               // validator pointed at the table the read fills.
               case "GetJCGLAccounts_FromJCM" :
               {
                  CompositeAgent ccAgent = new CompositeAgent();

                  GetDataAgent agent = new GetDataAgent();
                  agent.CommandGroup = "CRE_JC_DbCommands";
                  agent.Command = "JCGLAccounts";
                  agent.ParentDataSetName = JCServiceConstants.DataSetName;
                  agent.ResultingTableName = JCServiceConstants.JCGLAccounts_TableName;
                  agent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  ccAgent.AddAgent(agent);

                  ccAgent.AddAgent(this.JCMasterJCControlsEventValidatorAgent(agent.ResultingTableName));
                  retAgent = ccAgent;
               }
               break;

               // Configuration-side load of the same table. The loader takes CDCSTAC, CREVACC,
               // CARACC and CRETACC from the cost-control source, the same four names
               // JCGLAccountMap uses as values, and places them in JCGLAccounts_TableName.
               // UpdateJCGLAccounts_InConfig sets the same FileAbbreviation and UpdateID.
               case "GetJCGLAccounts_FromConfig" :
               {
                  CompositeAgent ccAgent = new CompositeAgent();
                  CustomFileConfigLoaderAgent agent = new CustomFileConfigLoaderAgent();
                  agent.SourceTableName = JCServiceConstants.CostControlTableName;
                  agent.Columns.AddRange(new string[] { "CDCSTAC", "CREVACC", "CARACC", "CRETACC" });
                  agent.DataSetName = JCServiceConstants.DataSetName;
                  agent.DataTableName = JCServiceConstants.JCGLAccounts_TableName;
                  agent.FileAbbreviation = "JCM";
                  agent.UpdateID = "JCGLAccounts";
                  agent.DomainServiceDataSetName = JCServiceConstants.DataSetName;
                  agent.DomainServiceDataTableName = JCServiceConstants.JCGLAccounts_TableName;
                  ccAgent.AddAgent(agent);
                  ccAgent.AddAgent(JCMasterJCControlsEventValidatorAgent(agent.DataTableName));
                  retAgent = ccAgent;
               }
               break;
               
               // The update agent is built first so its DataTableName can seed the validator. The
               // validator is still added first, so validation precedes the write in the
               // composite.
               case "UpdateJCGLAccounts_InJCM" :
               {
                  CompositeAgent compAgent = new CompositeAgent();
                  UpdateFromDataTableAgent agent = new UpdateFromDataTableAgent();
                  agent.CommandGroup = "CRE_JC_DbCommands";
                  agent.Command = "JCGLAccounts";
                  agent.DataSetName = JCServiceConstants.DataSetName;
                  agent.DataTableName = JCServiceConstants.JCGLAccounts_TableName;
                  agent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  compAgent.AddAgent(this.JCMasterJCControlsValidatorAgent(agent.DataTableName));
                  compAgent.AddAgent(agent);
                  retAgent = compAgent;
               }
               break;

               // Configuration-side write. GetCommand and UpdateCommand name the JCM-side cases
               // GetJCGLAccounts_FromJCM and UpdateJCGLAccounts_InJCM through JC_Entity_Commands.
               // Both sides use the same data set and table names, so this agent and those recipes
               // refer to one table.
               case "UpdateJCGLAccounts_InConfig" :
               {
                  CompositeAgent ccAgent = new CompositeAgent();
                  CustomFileConfigUpdaterAgent agent = new CustomFileConfigUpdaterAgent();
                  agent.DataSetName = JCServiceConstants.DataSetName;
                  agent.DataTableName = JCServiceConstants.JCGLAccounts_TableName;
                  agent.FileAbbreviation = "JCM";
                  agent.UpdateID = "JCGLAccounts";
                  agent.DomainServiceName = "JC_Entity_Commands";
                  agent.GetCommand = "GetJCGLAccounts_FromJCM";
                  agent.UpdateCommand = "UpdateJCGLAccounts_InJCM";
                  agent.DomainServiceDataSetName = JCServiceConstants.DataSetName;
                  agent.DomainServiceDataTableName = JCServiceConstants.JCGLAccounts_TableName;
                  ccAgent.AddAgent(this.JCMasterJCControlsValidatorAgent(agent.DataTableName));
                  ccAgent.AddAgent(agent);
                  retAgent = ccAgent;
               }
               break;

               // Accounting-period version of GetJCGLAccounts_FromJCM: the JCAccountingPeriods
               // command fills JCAccountingPeriods_TableName, checked by the shared cost-control
               // event validator.
               case "GetJCAccountingPeriods_FromJCM":
                  CompositeAgent accountingPeriodacComposite = new CompositeAgent();

                  GetDataAgent accountingPeriodAgent = new GetDataAgent();
                  accountingPeriodAgent.CommandGroup = "CRE_JC_DbCommands";
                  accountingPeriodAgent.Command = "JCAccountingPeriods";
                  accountingPeriodAgent.ParentDataSetName = JCServiceConstants.DataSetName;
                  accountingPeriodAgent.ResultingTableName = JCServiceConstants.JCAccountingPeriods_TableName;
                  accountingPeriodAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  accountingPeriodacComposite.AddAgent(accountingPeriodAgent);
                  accountingPeriodacComposite.AddAgent(this.JCMasterJCControlsEventValidatorAgent(accountingPeriodAgent.ResultingTableName));
                  retAgent = accountingPeriodacComposite;
                  break;

               // Configuration load of CFYDATE and CCURMTH. These are the JC columns that
               // GetJCAccountingPeriods propagates GL values into and that
               // SetJCAccoutingPeriods_ReadOnly locks.
               case "GetJCAccountingPeriods_FromConfig":
                  CompositeAgent getAccountingPeriodsFromConfigAgent = new CompositeAgent();
                  CustomFileConfigLoaderAgent accountingPeriodsConfigLoaderAgent = new CustomFileConfigLoaderAgent();
                  accountingPeriodsConfigLoaderAgent.SourceTableName = JCServiceConstants.CostControlTableName;
                  accountingPeriodsConfigLoaderAgent.Columns.AddRange(new string[] { "CFYDATE", "CCURMTH" });
                  accountingPeriodsConfigLoaderAgent.DataSetName = JCServiceConstants.DataSetName;
                  accountingPeriodsConfigLoaderAgent.DataTableName = JCServiceConstants.JCAccountingPeriods_TableName;
                  accountingPeriodsConfigLoaderAgent.FileAbbreviation = "JCM";
                  accountingPeriodsConfigLoaderAgent.UpdateID = "JCAccountingPeriods";
                  accountingPeriodsConfigLoaderAgent.DomainServiceDataSetName = JCServiceConstants.DataSetName;
                  accountingPeriodsConfigLoaderAgent.DomainServiceDataTableName = JCServiceConstants.JCAccountingPeriods_TableName;
                  getAccountingPeriodsFromConfigAgent.AddAgent(accountingPeriodsConfigLoaderAgent);
                  getAccountingPeriodsFromConfigAgent.AddAgent(this.JCMasterJCControlsEventValidatorAgent(accountingPeriodsConfigLoaderAgent.DataTableName));
                  retAgent = getAccountingPeriodsFromConfigAgent;
                  break;

               // Validator first, then the JCAccountingPeriods write, the same order as the GL
               // accounts update in JCM.
               case "UpdateJCAccountingPeriods_InJCM" :
                  CompositeAgent updateAccountingPeriodComposite = new CompositeAgent() ;
                  UpdateFromDataTableAgent updateAccountingPeriodAgent = new UpdateFromDataTableAgent();
                  updateAccountingPeriodAgent.CommandGroup = "CRE_JC_DbCommands";
                  updateAccountingPeriodAgent.Command = "JCAccountingPeriods";
                  updateAccountingPeriodAgent.DataSetName = JCServiceConstants.DataSetName;
                  updateAccountingPeriodAgent.DataTableName = JCServiceConstants.JCAccountingPeriods_TableName;
                  updateAccountingPeriodAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  updateAccountingPeriodComposite.AddAgent(this.JCMasterJCControlsValidatorAgent(updateAccountingPeriodAgent.DataTableName));
                  updateAccountingPeriodComposite.AddAgent(updateAccountingPeriodAgent);
                  retAgent = updateAccountingPeriodComposite;
                  break;

               // Configuration-side write whose GetCommand and UpdateCommand name the two
               // accounting period JCM cases. It uses UpdateID JCAccountingPeriods, matching the
               // configuration loader above.
               case "UpdateJCAccountingPeriods_InConfig" :
                  CompositeAgent updateAccountingPeriodsInConfigAgent = new CompositeAgent();
                  CustomFileConfigUpdaterAgent accountingPeriodsConfigUpdaterAgent = new CustomFileConfigUpdaterAgent();
                  accountingPeriodsConfigUpdaterAgent.DataSetName = JCServiceConstants.DataSetName;
                  accountingPeriodsConfigUpdaterAgent.DataTableName = JCServiceConstants.JCAccountingPeriods_TableName;
                  accountingPeriodsConfigUpdaterAgent.FileAbbreviation = "JCM";
                  accountingPeriodsConfigUpdaterAgent.UpdateID = "JCAccountingPeriods";
                  accountingPeriodsConfigUpdaterAgent.DomainServiceName = "JC_Entity_Commands";
                  accountingPeriodsConfigUpdaterAgent.GetCommand = "GetJCAccountingPeriods_FromJCM";
                  accountingPeriodsConfigUpdaterAgent.UpdateCommand = "UpdateJCAccountingPeriods_InJCM";
                  accountingPeriodsConfigUpdaterAgent.DomainServiceDataSetName = JCServiceConstants.DataSetName;
                  accountingPeriodsConfigUpdaterAgent.DomainServiceDataTableName = JCServiceConstants.JCAccountingPeriods_TableName;
                  updateAccountingPeriodsInConfigAgent.AddAgent(this.JCMasterJCControlsValidatorAgent(accountingPeriodsConfigUpdaterAgent.DataTableName));
                  updateAccountingPeriodsInConfigAgent.AddAgent(accountingPeriodsConfigUpdaterAgent);
                  retAgent = updateAccountingPeriodsInConfigAgent;
                  break;

               // The identifier and its database command differ. This recipe runs the
               // GetJCCurrentTransactionsExist database command in CRE_JC_DbCommands and returns
               // its scalar as JCCurrentTransactionCount. The case labelled
               // GetJCCurrentTransactionsExist further down names this recipe as its success
               // command and lists the same return name.
               case "GetJCCurrentTransactionCount":
                  GetScalarDataAgent getCountAgent = new GetScalarDataAgent();
                  getCountAgent.CommandGroup = "CRE_JC_DbCommands";
                  getCountAgent.Command = "GetJCCurrentTransactionsExist";
                  getCountAgent.ResultingObjectName = "JCCurrentTransactionCount";
                  getCountAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  retAgent = getCountAgent;
                  break;

               // Returns the GetJCBatchExists scalar as JCBatchExists.
               case "GetJCBatchExists" :
                  GetScalarDataAgent getBatchCountAgent = new GetScalarDataAgent();
                  getBatchCountAgent.CommandGroup = "CRE_JC_DbCommands";
                  getBatchCountAgent.Command = "GetJCBatchExists";
                  getBatchCountAgent.ResultingObjectName = "JCBatchExists";
                  getBatchCountAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
                  retAgent = getBatchCountAgent;
                  break;
                  
               // Marks CCURMTH and CFYDATE in the JC accounting periods table read-only, along
               // with the GL EntryMonth and FiscalYearEnd columns, covering both ends of the
               // mapping GetJCAccountingPeriods propagates. The GL agent names no data set, unlike
               // the JC one. ConditionalJCAccountingPeriodsReadOnlyAgent calls this recipe by its
               // exact label.
               case "SetJCAccoutingPeriods_ReadOnly":
                  CompositeAgent writeProtectFields = new CompositeAgent();
                  
                  ReadOnlyColumnsAgent jcAccountingPeriodReadOnlyAgent = new ReadOnlyColumnsAgent();
                  jcAccountingPeriodReadOnlyAgent.DataSetWorkingSetName = JCServiceConstants.DataSetName;
                  jcAccountingPeriodReadOnlyAgent.DataTableName = JCServiceConstants.JCAccountingPeriods_TableName;
                  jcAccountingPeriodReadOnlyAgent.ReadOnlyColumns.Add("CCURMTH");
                  jcAccountingPeriodReadOnlyAgent.ReadOnlyColumns.Add("CFYDATE");
                  writeProtectFields.AddAgent(jcAccountingPeriodReadOnlyAgent);

                  ReadOnlyColumnsAgent glAccountingPeriodReadOnlyAgent = new ReadOnlyColumnsAgent();
                  glAccountingPeriodReadOnlyAgent.DataTableName = GLServiceConstants.AccountingPeriodTableName;
                  glAccountingPeriodReadOnlyAgent.ReadOnlyColumns.Add(GLServiceConstants.EntryMonth);
                  glAccountingPeriodReadOnlyAgent.ReadOnlyColumns.Add(GLServiceConstants.FiscalYearEnd);
                  writeProtectFields.AddAgent(glAccountingPeriodReadOnlyAgent);

                  retAgent = writeProtectFields;
                  break;
                  
               case "GetJCCurrentTransactionsExist":
                  CompositeAgent getJCCurrentTransactionCountAgent = new CompositeAgent();

                  // Asks DataFolderConfigurationService whether the file named current with
                  // extension JCT exists. On true, it names GetJCCurrentTransactionCount as the
                  // success command, with @jctCurrent set to JCT_CURRENT_TRANSACTION, returning
                  // JCCurrentTransactionCount. No OnFailure command is set.
                  ConditionalServiceCallerAgent currentFileExistsCommandAgent = new ConditionalServiceCallerAgent();
                  currentFileExistsCommandAgent.Service = "DataFolderConfigurationService";
                  currentFileExistsCommandAgent.Command = "FileExists";
                  currentFileExistsCommandAgent.InputParams.Add("@filename", "current");
                  currentFileExistsCommandAgent.InputParams.Add("@extension", "JCT");
                  currentFileExistsCommandAgent.ConditionalReturnParamName = "FileExists";
                  currentFileExistsCommandAgent.ConditionSuccessValue = "true";
                  currentFileExistsCommandAgent.OnSuccess.Service = "JC_Entity_Commands";
                  currentFileExistsCommandAgent.OnSuccess.Command = "GetJCCurrentTransactionCount";
                  currentFileExistsCommandAgent.OnSuccess.InputParams.Add("@jctCurrent", "JCT_CURRENT_TRANSACTION"); 
                  currentFileExistsCommandAgent.OnSuccess.ReturnParams.Add("JCCurrentTransactionCount");
                  getJCCurrentTransactionCountAgent.AddAgent(currentFileExistsCommandAgent);

                  // Added after the conditional file check in every case, whatever that check's
                  // outcome.
                  JCAccountingDateTransactionsExist jcAccountingDateAgent = new JCAccountingDateTransactionsExist();
                  getJCCurrentTransactionCountAgent.AddAgent(jcAccountingDateAgent);

                  retAgent = getJCCurrentTransactionCountAgent;
                  break;

               case "DoPrefillFromPJJob" :
               {
                  CompositeAgent pjJobAgent = new CompositeAgent();
                  pjJobAgent.InstanceName = agentId;

                  // Fetches the PJ job by PJJobID from PJ_Entity_Commands and returns it as PJData
                  // with ExportReturnParams set. JCPrefillFromPJJobAgent is added right after it.
                  ServiceCallerAgent agent = new ServiceCallerAgent();
                  agent.Service = "PJ_Entity_Commands";
                  agent.Command = "GetPJJob";
                  agent.InputParamNames.Add("PJJobID");
                  agent.ReturnParams.Add("PJData");
                  agent.ExportReturnParams = true;
                  pjJobAgent.AddAgent(agent);

                  JCPrefillFromPJJobAgent jcJobupdate = new JCPrefillFromPJJobAgent();
                  pjJobAgent.AddAgent(jcJobupdate);

                  retAgent = pjJobAgent;
               }
               break;

               case "DoUpdatePJJobFromJCJob" :
               {
                  // Read-modify-write of the PJ job. GetPJJob returns PJData,
                  // JCUpdatePJJobFromJCJobAgent is added next, and UpdatePJJob takes PJData as its
                  // input, so the PJData name links the three steps.
                  CompositeAgent pjJobAgent = new CompositeAgent();
                  pjJobAgent.InstanceName = agentId;

                  ServiceCallerAgent agent = new ServiceCallerAgent();
                  agent.Service = "PJ_Entity_Commands";
                  agent.Command = "GetPJJob";
                  agent.InputParamNames.Add("PJJobID");
                  agent.ReturnParams.Add("PJData");
                  agent.ExportReturnParams = true;
                  pjJobAgent.AddAgent(agent);

                  JCUpdatePJJobFromJCJobAgent agent2 = new JCUpdatePJJobFromJCJobAgent();
                  pjJobAgent.AddAgent(agent2);

                  ServiceCallerAgent agent3 = new ServiceCallerAgent();
                  agent3.Service = "PJ_Entity_Commands";
                  agent3.Command = "UpdatePJJob";
                  agent3.InputParamNames.Add("PJData");
                  pjJobAgent.AddAgent(agent3);

                  retAgent = pjJobAgent;
               }
               break;

               case "DoPJJobExists" :
                  // Returned bare rather than wrapped in a composite, unlike the other PJ cases.
                  // PJJobExists names it as its success command.
                  retAgent = new JCPJJobExistsAgent();
                  break;
            }
            return retAgent;
      }

        #endregion
       
      /// <summary>
      /// Shared shape for a read into a named table of the JC data set, used only by
      /// GetJCCostControls. The command doubles as InstanceName, so two agents built with the same
      /// command share an instance name.
      /// </summary>
      private IAgent NewGetDataAgent(string command, string tableName)
      {
         GetDataAgent retAgent = new GetDataAgent();
         retAgent.InstanceName = command;
         retAgent.CommandGroup = "CRE_JC_DbCommands";
         retAgent.Command = command;
         retAgent.ParentDataSetName = JCServiceConstants.DataSetName;
         retAgent.ResultingTableName = tableName;
         retAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
         return retAgent;
      }

      /// <summary>
      /// Write counterpart of NewGetDataAgent, used only by UpdateJCCostControls, with the same
      /// group, data set, transaction and instance-name rules.
      /// </summary>
      private IAgent NewUpdateDataAgent(string command, string tableName)
      {
         UpdateFromDataTableAgent retAgent = new UpdateFromDataTableAgent();
         retAgent.InstanceName = command;
         retAgent.CommandGroup = "CRE_JC_DbCommands";
         retAgent.Command = command;
         retAgent.DataSetName = JCServiceConstants.DataSetName;
         retAgent.DataTableName = tableName;
         retAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
         return retAgent;
      }

      /// <summary>
      /// Non-query agent with no data set or table, used by DeleteJob, InsertJob, CreateJCM and
      /// CreateJCT. The command string doubles as InstanceName.
      /// </summary>
      private IAgent NewNonQueryCommandAgent(string command)
      {
         ExecuteNonQueryCommandAgent retAgent = new ExecuteNonQueryCommandAgent();
         retAgent.InstanceName = command;
         retAgent.CommandGroup = "CRE_JC_DbCommands";
         retAgent.Command = command;
         retAgent.TransactionName = JCAgentFactory.DEFAULT_TRANSACTION_NAME;
         return retAgent;
      }

      /// <summary>
      /// Event validator over the cost-control source metadata for whichever JC table is passed.
      /// The four read recipes for GL accounts and accounting periods use it, and it sets no
      /// ValidationControllerName.
      /// </summary>
      private IAgent JCMasterJCControlsEventValidatorAgent(string sTableName)
      {
         MetaDataTableEventValidatorAgent retAgent = new MetaDataTableEventValidatorAgent();
         retAgent.DataSetName = JCServiceConstants.DataSetName;
         retAgent.DataTableName = sTableName;
         retAgent.SourceTableName = JCServiceConstants.CostControlTableName;
         return retAgent;
      }

      /// <summary>
      /// Update-side twin, added before the four GL account and accounting period writes, so reads
      /// and writes of those tables check against the same CostControlTableName metadata.
      /// </summary>
      private IAgent JCMasterJCControlsValidatorAgent(string sTableName)
      {
         MetaDataTableValidatorAgent retAgent = new MetaDataTableValidatorAgent();
         retAgent.DataSetName = JCServiceConstants.DataSetName;
         retAgent.DataTableName = sTableName;
         retAgent.SourceTableName = JCServiceConstants.CostControlTableName;
         return retAgent;
      }

      /// <summary>
      /// Builds a conditional agent which determines which service should be called to retrieve data.
      /// If the specified JCM file is found then the first internalFileCommand service is called otherwise
      /// the specified internalConfigCommand service is called.
      /// </summary>
      /// <param name="internalFileCommand">
      /// Name of the first service, on the JC_Entity_Commands service to be called if jcmMaster is found.
      /// </param>
      /// <param name="internalConfigCommand">
      /// Name of the second service, on the JC_Entity_Commands service to be called if jcmMaster is not found.
      /// </param>
      /// <returns></returns>
      private IAgent ConditionalJCMAgentBuilder(string internalFileCommand, string internalConfigCommand)
      {
         // Tests for the file named master with extension JCM. Both branches send the JC data set
         // name as input and list it as a return parameter, so whichever command runs gets and
         // hands back the same data set. All four callers differ only in the two command names
         // they pass.
         ConditionalServiceCallerAgent retAgent = new ConditionalServiceCallerAgent();
         retAgent.Service = "DataFolderConfigurationService";
         retAgent.Command = "FileExists";
         retAgent.InputParams.Add("@filename", "master");
         retAgent.InputParams.Add("@extension", "JCM");
         retAgent.ConditionalReturnParamName = "FileExists";
         retAgent.ConditionSuccessValue = "true";
         retAgent.OnSuccess.Service = "JC_Entity_Commands";
         retAgent.OnSuccess.Command = internalFileCommand;
         retAgent.OnSuccess.InputParamNames.Add(JCServiceConstants.DataSetName);
         retAgent.OnSuccess.ReturnParams.Add(JCServiceConstants.DataSetName);
         retAgent.OnFailure.Service = "JC_Entity_Commands";
         retAgent.OnFailure.Command = internalConfigCommand;
         retAgent.OnFailure.InputParamNames.Add(JCServiceConstants.DataSetName);
         retAgent.OnFailure.ReturnParams.Add(JCServiceConstants.DataSetName);
         return retAgent;
      }

      private IAgent ConditionalJCAccountingPeriodsReadOnlyAgent()
      {
         // Calls GetJCCurrentTransactionsExist through JC_Entity_Commands and compares the
         // JCCurrentTransactionsExist return parameter with the string 1, not true as the file
         // tests do. On success it calls SetJCAccoutingPeriods_ReadOnly with the JC data set and
         // the GL accounting period table, and returns the data set. Only GetJCAccountingPeriods
         // uses it.
         ConditionalServiceCallerAgent retAgent = new ConditionalServiceCallerAgent() ;

         retAgent.Service = "JC_Entity_Commands";
         retAgent.Command = "GetJCCurrentTransactionsExist" ;
         retAgent.ConditionalReturnParamName = "JCCurrentTransactionsExist" ;
         retAgent.ConditionSuccessValue = "1";
         retAgent.OnSuccess.Service = "JC_Entity_Commands";
         retAgent.OnSuccess.Command = "SetJCAccoutingPeriods_ReadOnly";
         retAgent.OnSuccess.InputParamNames.Add(JCServiceConstants.DataSetName);
         retAgent.OnSuccess.InputParamNames.Add(GLServiceConstants.AccountingPeriodTableName);
         retAgent.OnSuccess.ReturnParams.Add(JCServiceConstants.DataSetName);
         return retAgent;
      }

      /// <summary>
      /// Builds a new four-entry map on every get, from account names to cost-control column names.
      /// Its values are the four columns GetJCGLAccounts_FromConfig loads. Only
      /// PrefillJCGLAccountsFromConfiguration reads it.
      /// </summary>
      private Hashtable JCGLAccountMap
      {
         get
         {
            Hashtable map = new Hashtable();
            map["JCDefaultCostAccount"] = "CDCSTAC" ;
            map["JCAccountsReceivable"] = "CARACC" ;
            map["JCRetainageReceivable"] = "CRETACC" ;
            map["JCRevenue"] = "CREVACC" ;

            return map ;
         }
      }
   }
}
