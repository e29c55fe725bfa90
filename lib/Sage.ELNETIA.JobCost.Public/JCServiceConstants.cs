namespace Sage.ELNETIA.JobCost.Public
{
    /// <summary>
    /// The names under which the job cost service (JC_Entity_Commands) hands out its data: the DataSet,
    /// its tables and the values it returns. Where the code uses a name both ways the value follows it:
    /// the tables of records are named as the records (the screens bind "JCM_MASTER_JOB",
    /// "JCM_MASTER_COST_CODE", "JCM_MASTER_EXTRA"; the factory reads JCM_MASTER_STANDARD_COST_CODE and
    /// JCM_MASTER_JC_COST_CONTROLS under these names). The tree gives no other value, so the rest are
    /// chosen: the DataSet and the tables of settings as the other modules name theirs ("CNData",
    /// "CMAccountingPeriods"), the group cost-code tables and the returned values by what they hold.
    /// </summary>
    public sealed class JCServiceConstants
    {
        public const string DataSetName = "JCData";

        public const string JobTableName = "JCM_MASTER_JOB";
        public const string ExtraTableName = "JCM_MASTER_EXTRA";
        public const string JobCostCodeTableName = "JCM_MASTER_COST_CODE";
        public const string JobGroupCostCodeTableName = "JCM_MASTER_GROUP_COST_CODE";
        public const string JobCategoryTableName = "JCM_MASTER_CATEGORY";
        public const string StandardCostCodeTableName = "JCM_MASTER_STANDARD_COST_CODE";
        public const string StandardGroupCostCodeTableName = "JCM_MASTER_STANDARD_GROUP_COST_CODE";
        public const string StandardCategoryTableName = "JCM_MASTER_STANDARD_CATEGORY";
        public const string CostControlTableName = "JCM_MASTER_JC_COST_CONTROLS";
        public const string NewTransactionTableName = "JCT_NEW_TRANSACTION";
        public const string BatchTableName = "JCT_NEW_BATCH";

        public const string AllJobsBillingInfoTableName = "JCAllJobsBillingInfo";
        public const string TrackingUnitsTableName = "JCTrackingUnits";
        public const string UniqueJobContractLinksTableName = "JCUniqueJobContractLinks";
        public const string UniqueContractJobLinksTableName = "JCUniqueContractJobLinks";
        public const string JCAccountingPeriods_TableName = "JCAccountingPeriods";
        public const string JCGLAccounts_TableName = "JCGLAccounts";

        public const string JobCount = "JobCount";
        public const string CostCodesCount = "CostCodesCount";
        public const string StdCostCodesCount = "StdCostCodesCount";
        public const string StdCostCodesCountByCostCode = "StdCostCodesCountByCostCode";
        public const string StdCategoriesCount = "StdCategoriesCount";
        public const string PJExists_ReturnParam = "PJExists";
        public const string PJJobExists_ReturnParam = "PJJobExists";

        // Values of the company's job-cost fields. Billing levels (JBLEVEL of a job, PBLEVEL of the
        // settings) count from the job: 1 is the job, 2 to 6 the sections of the cost code (the
        // transaction-service add-in reads them so). The billing method (JBMETH) and the category
        // usage (CCATUSG) are chosen: the tree gives no value.
        public const short JobBillingLevel_Job = 1;
        public const short JCSettingsBillingLevel_Job = 1;
        public const short JobBillingMethod_UseQuickBill = 1;
        public const short JobBillingMethod_UseContracts = 2;
        public const short CategoryUsage_AlwaysUse = 1;

        // Whether the company tracks extras (PTRACKX of the cost controls).
        public const short TrackingExtras_YES = 1;

        // Where a job's costs find their GL account (CGLRETM of the cost controls), in the order of the
        // JC setup wizard's cost account group options: by job, by cost code, by category, by the
        // hierarchy (category, else cost code, else job).
        public const short GLRetrievalMethod_RetrieveByJob = 1;
        public const short GLRetrievalMethod_RetrieveCostCode = 2;
        public const short GLRetrievalMethod_RetrieveByCategory = 3;
        public const short GLRetrievalMethod_UseHierarchy = 4;

        private JCServiceConstants()
        {
        }
    }
}
